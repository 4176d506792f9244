/*
 * Provides the interop plumbing behind the managed SlateSdk wrappers: GCHandle slots stored inside
 * native records, size-checked block allocators, small release and pointer-cast helpers, module
 * start-up and unload bookkeeping, and Cdecl imports from SlateCore. A handle record keeps a
 * GCHandle as a long in its first 8 bytes. The matching Alloc helper must run before any Set or
 * Get call, and the Free helper releases the handle and zeroes the slot, so any later Set or Get
 * throws. InitializeModule counts itself into ActiveStartupCount before it runs RunStartupSteps,
 * RollBackStartup undoes that count on failure, and OnAppDomainUnload does the final decrement and
 * teardown. The managed-state helpers keep a nesting count that decides when FreeManagedState
 * runs, and the lock helpers synchronize on the object read back from that state.
 */
using CrtImplementationDetails;
using std;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ConstrainedExecution;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

internal static partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static at one address for the life of the app domain, so
    /// native code may hold a pointer to it. The first OnAppDomainUnload call that sees a nonzero
    /// ManagedStartupDepth sets it to 1 through Interlocked.Exchange, which makes later calls skip
    /// the unload work. ResetUnloadStarted sets it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int UnloadStarted;

    /// <summary>
    /// Progress marker for DllMain handling. The only write in this class is ResetDllMainProgress,
    /// which sets it to Progress.none.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress DllMainProgress;

    /// <summary>
    /// Progress marker for process attach. ResetProcessAttachProgress returns it to Progress.none.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress ProcessAttachProgress;

    /// <summary>
    /// OnAppDomainUnload does nothing while this is 0, and in that case it does not touch
    /// UnloadStarted either. ResetManagedStartupDepth sets it to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int ManagedStartupDepth;

    /// <summary>
    /// Cleared to false by ResetIsManagedHosted.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsManagedHosted;

    /// <summary>
    /// Progress marker for thread attach. ResetThreadAttachProgress returns it to Progress.none.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress ThreadAttachProgress;

    /// <summary>
    /// Progress marker for thread detach. ResetThreadDetachProgress returns it to Progress.none.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress ThreadDetachProgress;

    /// <summary>
    /// End cursor of the app-domain exit list. _initatexit_app_domain sets it equal to the begin
    /// pointer, so a freshly created list holds no entries.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw pointer form of the GCHandle for the managed state. GetManagedState returns null while
    /// it is null, and SetManagedState clears it before storing a new value.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* ManagedStateHandle;

    /// <summary>
    /// Counts IncrementInitNesting calls not yet matched by DecrementInitNesting. It restarts at 0
    /// whenever a new state object is created, and reaching 0 again triggers FreeManagedState.
    /// </summary>
    [FixedAddressValueType]
    internal static int InitNestingCount;

    /// <summary>
    /// Capacity of the app-domain exit list in entries. 32 entries of 8-byte function pointers
    /// exactly fill the 256-byte block that _initatexit_app_domain allocates.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the app-domain exit list. It holds an EncodePointer-encoded value, so it must go
    /// through DecodePointer before it can be dereferenced.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Kernel32 counterpart of EncodePointer. It turns the stored exit-list pointers back into
    /// usable addresses.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Kernel32 pointer encoding. Both _initatexit methods store their list start through it, so
    /// the raw address is never kept in plain form in the static fields.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Sets the field gp to GUID_NULL. The other Reset...Guid methods follow the same one-line
    /// pattern for their own fields.
    /// </summary>
    internal static void ResetGpGuid()
    {
        gp = GUID_NULL;
    }

    /// <summary>
    /// The body is empty, so calling it leaves the ao record and anything it points to unchanged.
    /// </summary>
    internal unsafe static void ReleaseAoStorage(ao* i)
    {
    }

    /// <summary>
    /// Empty body, so the call has no effect on the ap record.
    /// </summary>
    internal unsafe static void ReleaseApStorage(ap* i)
    {
    }

    /// <summary>
    /// Reads the first 8 bytes of the ax record as a node pointer and releases that node as a
    /// 48-byte block through FreeNodeAw. The ax record itself is not released.
    /// </summary>
    internal unsafe static void DestroyAxObject(ax* i)
    {
        FreeNodeAw((aw*)i, (au*)*(long*)i);
    }

    /// <summary>
    /// Reinterprets the address as az with no offset adjustment, so both views share one address.
    /// </summary>
    internal unsafe static az* AsAzPointer(ay* i)
    {
        return (az*)i;
    }

    /// <summary>
    /// Returns the same record pointer, so it can be chained after AllocSchematicNodeHandle.
    /// Because the slot holds a Normal (strong) GCHandle, t stays reachable from native memory
    /// until FreeSchematicNodeHandle runs.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static SchematicNodeHandleRecord* SetSchematicNodeHandle(SchematicNodeHandleRecord* i, Autodesk.Max.SlateSdk.SchematicNode t)
    {
        // The first 8 bytes of the record hold a GCHandle in IntPtr form, created by
        // AllocSchematicNodeHandle. Replacing Target re-points the same handle without allocating a
        // new one. If the slot is 0 because the handle was already freed, the conversion throws
        // InvalidOperationException.
        var handle = (GCHandle)new IntPtr(*(long*)i);
        handle.Target = t;
        return i;
    }

    /// <summary>
    /// Returns i unchanged. The Normal handle keeps the managed Controller alive for as long as the
    /// record's slot is not freed.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static ControllerHandleRecord* SetControllerHandle(ControllerHandleRecord* i, Autodesk.Max.SlateSdk.Controller t)
    {
        // The slot must hold a live handle from AllocControllerHandle. A slot already zeroed by
        // FreeControllerHandle makes the conversion throw.
        var handle = (GCHandle)new IntPtr(*(long*)i);
        handle.Target = t;
        return i;
    }

    /// <summary>
    /// Empty body, so the call has no effect on the aq._Bxty record.
    /// </summary>
    internal unsafe static void ReleaseBxtyAq(aq._Bxty* i)
    {
    }

    /// <summary>
    /// Empty body, so the call has no effect on the ar._Bxty record.
    /// </summary>
    internal unsafe static void ReleaseBxtyAr(ar._Bxty* i)
    {
    }

    /// <summary>
    /// Constant element ceiling reported for v.
    /// </summary>
    internal unsafe static ulong MaxAllocCountV(v* i)
    {
        // long.MaxValue widens to 9223372036854775807 as a ulong. The pointer argument is never
        // read.
        return long.MaxValue;
    }

    /// <summary>
    /// Returns uninitialized storage for _Count elements of 32 bytes each. The az argument is not
    /// used for the size.
    /// </summary>
    internal unsafe static u* AllocateUnitArray(az* i, ulong _Count)
    {
        ulong num = _Count * 32;
        // Each allocator here guards the multiply before using it. 576460752303423487 is
        // ulong.MaxValue / 32, so the largest accepted count gives 576460752303423487 * 32 =
        // 18446744073709551584 bytes, which still fits. Any larger count would wrap, so
        // AllocateLargeBlock receives ulong.MaxValue instead of the wrapped product. Requests of
        // 4096 bytes or more also go through AllocateLargeBlock, a count of zero returns null
        // without allocating, and everything else uses @new.
        void* ptr = (_Count > 576460752303423487uL) ? AllocateLargeBlock(ulong.MaxValue) : ((num >= 4096) ? AllocateLargeBlock(num) : ((num == 0) ? null : @new(num)));
        return (u*)ptr;
    }

    /// <summary>
    /// Forwards _First and _Last unchanged to DestroyUnitRange, with the z record reinterpreted as
    /// az.
    /// </summary>
    internal unsafe static void DestroyUnitArrayRange(z* i, u* _First, u* _Last)
    {
        DestroyUnitRange(_First, _Last, (az*)i);
    }

    /// <summary>
    /// Releases one node as a 48-byte block. The allocator argument _Al is ignored. The size
    /// matches the element size that AllocateNodeArray multiplies by, so nodes allocated there must
    /// be released here.
    /// </summary>
    internal unsafe static void FreeNodeAw(aw* _Al, au* _Ptr)
    {
        delete(_Ptr, 48uL);
    }

    /// <summary>
    /// Uses the same guarded scheme as AllocateUnitArray, with 48-byte elements.
    /// </summary>
    internal unsafe static au* AllocateNodeArray(aw* i, ulong _Count)
    {
        ulong num = _Count * 48;
        // 384307168202282325 is ulong.MaxValue / 48 rounded down, and 384307168202282325 * 48 =
        // 18446744073709551600 still fits. A count of 86 gives 4128 bytes and goes to
        // AllocateLargeBlock, 85 gives 4080 bytes from @new, and 0 returns null.
        void* ptr = (_Count > 384307168202282325uL) ? AllocateLargeBlock(ulong.MaxValue) : ((num >= 4096) ? AllocateLargeBlock(num) : ((num == 0) ? null : @new(num)));
        return (au*)ptr;
    }

    /// <summary>
    /// Reinterprets ax as aw and delegates, so both node kinds share the 48-byte release.
    /// </summary>
    internal unsafe static void FreeNodeAx(ax* i, au* _Pnode)
    {
        FreeNodeAw((aw*)i, _Pnode);
    }

    /// <summary>
    /// Sets the field lj to GUID_NULL.
    /// </summary>
    internal static void ResetLjGuid()
    {
        lj = GUID_NULL;
    }

    /// <summary>
    /// The native ControllerHandle is read as a ControllerHandleRecord, so its first 8 bytes must
    /// be a slot filled by AllocControllerHandle. After the call that slot reads 0.
    /// </summary>
    internal unsafe static void ReleaseNativeControllerHandle(Autodesk.Max.SlateSdk.Native.ControllerHandle* i)
    {
        FreeControllerHandle((ControllerHandleRecord*)i);
    }

    /// <summary>
    /// Allocates a 384-byte block, constructs a controller in it with ConstructController, and
    /// returns it viewed as Slate.Object. The loading argument is never read.
    /// </summary>
    internal unsafe static Slate.Object* CreateControllerObject(Autodesk.Max.SlateSdk.Native.ControllerClassDesc* i, [MarshalAs(UnmanagedType.U1)] bool loading)
    {
        // 384 must match both the size that ConstructController initializes and the size passed to
        // delete on the failure path.
        var ptr = (Autodesk.Max.SlateSdk.Native.Controller*)@new(384uL);
        var flag = false;
        Autodesk.Max.SlateSdk.Native.Controller* result;
        // If ConstructController throws, the flag stays false and the finally frees the raw block.
        // This way a failed construction never leaks memory. A null allocation skips construction
        // and returns null.
        try
        {
            result = (ptr != null) ? ConstructController(ptr) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, 384uL);
            }
        }

        // The cast only reinterprets the address. No base-offset adjustment is applied.
        return (Slate.Object*)result;
    }

    /// <summary>
    /// Passes the same pointer straight to LayOutControllerNodes.
    /// </summary>
    internal unsafe static void AutoLayoutControllerNodes(Autodesk.Max.SlateSdk.Native.Controller* i)
    {
        LayOutControllerNodes(i);
    }

    internal unsafe static void DispatchDragDropToController(Autodesk.Max.SlateSdk.Native.Controller* i, Slate.DragDropEvent* evt)
    {
        // DestroyDragDropEvent runs on the event before awc receives it as a base Event. The
        // controller argument is not used.
        DestroyDragDropEvent(evt);
        awc((Slate.Event*)evt);
    }

    /// <summary>
    /// Follows the same steps as DispatchDragDropToController: DestroyDragDropEvent runs on evt,
    /// then awc receives it as Slate.Event. The controller argument i is ignored.
    /// </summary>
    internal unsafe static void DispatchDragDropToControllerAlt(Autodesk.Max.SlateSdk.Native.Controller* i, Slate.DragDropEvent* evt)
    {
        DestroyDragDropEvent(evt);
        awc((Slate.Event*)evt);
    }

    /// <summary>
    /// Empty body, so the SearchItemModel is left as it is.
    /// </summary>
    internal unsafe static void ReleaseSearchItemModel(Autodesk.Max.SlateSdk.Native.SearchItemModel* i)
    {
    }

    /// <summary>
    /// Reads the first 8 bytes of dn as an owned NodeLayouter pointer. A zero pointer means there
    /// is nothing to release, and the method returns without calling anything.
    /// </summary>
    internal unsafe static void DisposeNodeLayouterBlock(dn* i)
    {
        var ptr = *(long*)i;
        if (ptr != 0)
        {
            // avs must run on the layouter before its 56-byte block is released. Reversing these
            // two calls would pass released memory to avs.
            avs((Slate.NodeLayouter*)ptr);
            delete((void*)ptr, 56uL);
        }
    }

    /// <summary>
    /// Forwards the dp record to ReleaseArrayStorage.
    /// </summary>
    internal unsafe static void ReleaseDpStorage(dp* i)
    {
        ReleaseArrayStorage(i);
    }

    /// <summary>
    /// Forwards the z record to ReleaseUnitArray.
    /// </summary>
    internal unsafe static void ReleaseZStorage(z* i)
    {
        ReleaseUnitArray(i);
    }

    /// <summary>
    /// Frees the GCHandle held in the record, then zeroes the slot. A second call, or a later
    /// GetMenuItems or SetMenuItems call, then fails in the GCHandle conversion instead of reaching
    /// a freed handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeMenuItemsHandle(MenuItemsHandleRecord* i)
    {
        var handle = (GCHandle)new IntPtr(*(long*)i);
        handle.Free();
        *(long*)i = 0L;
    }

    /// <summary>
    /// Creates a Normal GCHandle with a null target and stores its pointer value in the record's
    /// first 8 bytes, where SetMenuItems later fills in the target. Any value already in the slot
    /// is overwritten, so call it once per record before freeing.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static MenuItemsHandleRecord* AllocMenuItemsHandle(MenuItemsHandleRecord* i)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)i = (long)value.ToPointer();
        return i;
    }

    /// <summary>
    /// Applies the controller slot's free-and-zero step. Reading the slot afterwards through
    /// GetControllerFromHandle throws.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeControllerHandle(ControllerHandleRecord* i)
    {
        // Same free-then-zero rule as FreeMenuItemsHandle, applied to the controller record.
        var handle = (GCHandle)new IntPtr(*(long*)i);
        handle.Free();
        *(long*)i = 0L;
    }

    /// <summary>
    /// Must run before SetControllerHandle or GetControllerFromHandle on the same record. It
    /// returns i, so the calls can be chained.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal unsafe static ControllerHandleRecord* AllocControllerHandle(ControllerHandleRecord* i)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)i = (long)value.ToPointer();
        return i;
    }

    /// <summary>
    /// Forwards the an record to ReleaseModelArray.
    /// </summary>
    internal unsafe static void ReleaseAnStorage(an* i)
    {
        ReleaseModelArray(i);
    }

    /// <summary>
    /// Reads ds as eb, so the block released is the 24-byte one handled by ReleaseEbStorage.
    /// </summary>
    internal unsafe static void ReleaseDsStorage(ds* i)
    {
        ReleaseEbStorage((eb*)i);
    }

    /// <summary>
    /// Uses the first 8 bytes of dx as a dv pointer and releases it as a 40-byte block through
    /// FreeEiBlock.
    /// </summary>
    internal unsafe static void ReleaseDxStorage(dx* i)
    {
        FreeEiBlock((ei*)i, (dv*)*(long*)i);
    }

    /// <summary>
    /// Reinterprets the address as bd with no offset adjustment.
    /// </summary>
    internal unsafe static bd* AsBdPointer(bb* i)
    {
        return (bd*)i;
    }

    /// <summary>
    /// Returns null while only AllocControllerHandle has run, because the handle starts with a null
    /// target. The cast throws InvalidCastException if the target holds some other type.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Autodesk.Max.SlateSdk.Controller GetControllerFromHandle(ControllerHandleRecord* i)
    {
        var handle = (GCHandle)new IntPtr(*(long*)i);
        return (Autodesk.Max.SlateSdk.Controller)handle.Target;
    }

    /// <summary>
    /// Releases the 24-byte block addressed by the first 8 bytes of the record. The eb record
    /// itself stays allocated.
    /// </summary>
    internal unsafe static void ReleaseEbStorage(eb* i)
    {
        delete((void*)*(long*)i, 24uL);
    }

    /// <summary>
    /// Reads ed as eg and releases through ReleaseEgStorage, which frees a 32-byte block.
    /// </summary>
    internal unsafe static void ReleaseEdStorage(ed* i)
    {
        ReleaseEgStorage((eg*)i);
    }

    /// <summary>
    /// Reinterprets the address as ee with no offset adjustment.
    /// </summary>
    internal unsafe static ee* AsEePointer(dt* i)
    {
        return (ee*)i;
    }

    /// <summary>
    /// Releases the 32-byte block addressed by the first 8 bytes of the record, leaving the eg
    /// record itself allocated.
    /// </summary>
    internal unsafe static void ReleaseEgStorage(eg* i)
    {
        delete((void*)*(long*)i, 32uL);
    }

    /// <summary>
    /// Empty body, so the pointers in the given range are left untouched.
    /// </summary>
    internal unsafe static void ClearModelRange(an* i, Slate.IModel** _First, Slate.IModel** _Last)
    {
    }

    /// <summary>
    /// Forwards to MoveModelPointers with the an record viewed as bd. The source range and the
    /// destination pass through unchanged.
    /// </summary>
    internal unsafe static void MoveModelRange(an* i, Slate.IModel** _First, Slate.IModel** _Last, Slate.IModel** _Dest)
    {
        MoveModelPointers(_First, _Last, _Dest, (bd*)i);
    }

    /// <summary>
    /// Allocates room for _Count model pointers of 8 bytes each, using the same size guard as the
    /// other allocators.
    /// </summary>
    internal unsafe static Slate.IModel** AllocateModelPointers(bd* i, ulong _Count)
    {
        ulong num = _Count * 8;
        // 2305843009213693951 is ulong.MaxValue / 8. One more element would wrap the multiply. 512
        // pointers make 4096 bytes and already take the AllocateLargeBlock path, while 511 make
        // 4088 bytes and use @new.
        void* ptr = (_Count > 2305843009213693951uL) ? AllocateLargeBlock(ulong.MaxValue) : ((num >= 4096) ? AllocateLargeBlock(num) : ((num == 0) ? null : @new(num)));
        return (Slate.IModel**)ptr;
    }

    /// <summary>
    /// Returns 9223372036854775806, one less than long.MaxValue. The argument is not read.
    /// </summary>
    internal unsafe static ulong MaxAllocCountU(u* i)
    {
        return 9223372036854775806uL;
    }

    /// <summary>
    /// _Count is in 2-byte chars, not bytes, so the size passed on is twice the count.
    /// </summary>
    internal unsafe static char* AllocateCharBuffer(be* i, ulong _Count)
    {
        ulong num = _Count * 2;
        // 9223372036854775807 is ulong.MaxValue / 2. A request for 2048 chars is 4096 bytes and
        // goes to AllocateLargeBlock, while 2047 chars (4094 bytes) uses @new.
        void* ptr = (_Count > 9223372036854775807uL) ? AllocateLargeBlock(ulong.MaxValue) : ((num >= 4096) ? AllocateLargeBlock(num) : ((num == 0) ? null : @new(num)));
        return (char*)ptr;
    }

    /// <summary>
    /// Allocates _Count elements of 40 bytes each. Blocks from here are released one element at a
    /// time by FreeEiBlock.
    /// </summary>
    internal unsafe static dv* AllocateDvBlock(ei* i, ulong _Count)
    {
        ulong num = _Count * 40;
        // 461168601842738790 is ulong.MaxValue / 40 rounded down. 103 elements make 4120 bytes and
        // go to AllocateLargeBlock, while 102 make 4080 bytes and use @new.
        void* ptr = (_Count > 461168601842738790uL) ? AllocateLargeBlock(ulong.MaxValue) : ((num >= 4096) ? AllocateLargeBlock(num) : ((num == 0) ? null : @new(num)));
        return (dv*)ptr;
    }

    /// <summary>
    /// Uses 32-byte elements, so it has the same bound, 576460752303423487, and the same 4096-byte
    /// switch point at 128 elements as AllocateUnitArray.
    /// </summary>
    internal unsafe static ef* AllocateEfBlock(ej* i, ulong _Count)
    {
        ulong num = _Count * 32;
        void* ptr = (_Count > 576460752303423487uL) ? AllocateLargeBlock(ulong.MaxValue) : ((num >= 4096) ? AllocateLargeBlock(num) : ((num == 0) ? null : @new(num)));
        return (ef*)ptr;
    }

    /// <summary>
    /// Releases one 40-byte element, the size AllocateDvBlock uses. The allocator argument _Al is
    /// ignored.
    /// </summary>
    internal unsafe static void FreeEiBlock(ei* _Al, dv* _Ptr)
    {
        delete(_Ptr, 40uL);
    }

    /// <summary>
    /// Allocates uninitialized storage for _Count SearchItemModel records of 104 bytes each. No
    /// constructor runs here.
    /// </summary>
    internal unsafe static Autodesk.Max.SlateSdk.Native.SearchItemModel* AllocateSearchItemModels(ee* i, ulong _Count)
    {
        ulong num = _Count * 104;
        // 177372539170284150 is ulong.MaxValue / 104 rounded down. 40 models need 4160 bytes and
        // go to AllocateLargeBlock, while 39 need 4056 bytes and use @new.
        void* ptr = (_Count > 177372539170284150uL) ? AllocateLargeBlock(ulong.MaxValue) : ((num >= 4096) ? AllocateLargeBlock(num) : ((num == 0) ? null : @new(num)));
        return (Autodesk.Max.SlateSdk.Native.SearchItemModel*)ptr;
    }

    /// <summary>
    /// Allocates _Count elements of 24 bytes each.
    /// </summary>
    internal unsafe static eh* AllocateEhBlock(ec* i, ulong _Count)
    {
        ulong num = _Count * 24;
        // 768614336404564650 is ulong.MaxValue / 24 rounded down. 171 elements give 4104 bytes and
        // go to AllocateLargeBlock, while 170 give 4080 bytes and use @new.
        void* ptr = (_Count > 768614336404564650uL) ? AllocateLargeBlock(ulong.MaxValue) : ((num >= 4096) ? AllocateLargeBlock(num) : ((num == 0) ? null : @new(num)));
        return (eh*)ptr;
    }

    /// <summary>
    /// Sets the field ow to GUID_NULL.
    /// </summary>
    internal static void ResetOwGuid()
    {
        ow = GUID_NULL;
    }

    /// <summary>
    /// Reads the native handle as a SchematicNodeHandleRecord and frees its slot. The first 8 bytes
    /// must come from AllocSchematicNodeHandle.
    /// </summary>
    internal unsafe static void ReleaseNativeSchematicNodeHandle(Autodesk.Max.SlateSdk.Native.SchematicNodeHandle* i)
    {
        FreeSchematicNodeHandle((SchematicNodeHandleRecord*)i);
    }

    /// <summary>
    /// Always returns false, without reading element or the node.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TryLoadSchematicNode(Autodesk.Max.SlateSdk.Native.SchematicNode* i, tinyxml2.XMLElement* element)
    {
        return false;
    }

    /// <summary>
    /// Same as TryLoadSchematicNode: always false, and neither argument is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TryLoadSchematicNodeAlt(Autodesk.Max.SlateSdk.Native.SchematicNode* i, tinyxml2.XMLElement* element)
    {
        return false;
    }

    /// <summary>
    /// Frees the schematic node's GCHandle and zeroes the slot. GetSchematicNode and
    /// SetSchematicNodeHandle throw on the record afterwards.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeSchematicNodeHandle(SchematicNodeHandleRecord* i)
    {
        var handle = (GCHandle)new IntPtr(*(long*)i);
        handle.Free();
        *(long*)i = 0L;
    }

    /// <summary>
    /// Creates the Normal handle with a null target. It must precede SetSchematicNodeHandle and
    /// GetSchematicNode on the same record.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static SchematicNodeHandleRecord* AllocSchematicNodeHandle(SchematicNodeHandleRecord* i)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)i = (long)value.ToPointer();
        return i;
    }

    /// <summary>
    /// Sets the field sa to GUID_NULL.
    /// </summary>
    internal static void ResetSaGuid()
    {
        sa = GUID_NULL;
    }

    /// <summary>
    /// Returns the collection last stored by SetMenuItems, or null if only AllocMenuItemsHandle has
    /// run on the record.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static IEnumerable<Autodesk.Max.SlateSdk.MenuItem> GetMenuItems(MenuItemsHandleRecord* i)
    {
        var handle = (GCHandle)new IntPtr(*(long*)i);
        return (IEnumerable<Autodesk.Max.SlateSdk.MenuItem>)handle.Target;
    }

    /// <summary>
    /// Re-points the existing handle at t without allocating a new one. The slot must still hold a
    /// live handle from AllocMenuItemsHandle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static MenuItemsHandleRecord* SetMenuItems(MenuItemsHandleRecord* i, IEnumerable<Autodesk.Max.SlateSdk.MenuItem> t)
    {
        var handle = (GCHandle)new IntPtr(*(long*)i);
        handle.Target = t;
        return i;
    }

    /// <summary>
    /// Returns null until SetSchematicNodeHandle stores a node. The cast throws if the target is of
    /// another type.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Autodesk.Max.SlateSdk.SchematicNode GetSchematicNode(SchematicNodeHandleRecord* i)
    {
        var handle = (GCHandle)new IntPtr(*(long*)i);
        return (Autodesk.Max.SlateSdk.SchematicNode)handle.Target;
    }

    /// <summary>
    /// Sets the field to to GUID_NULL.
    /// </summary>
    internal static void ResetToGuid()
    {
        to = GUID_NULL;
    }

    /// <summary>
    /// Reads the native handle as a ValueNodeHandleRecord and frees its slot, which then reads 0.
    /// </summary>
    internal unsafe static void ReleaseNativeValueNodeHandle(Autodesk.Max.SlateSdk.Native.ValueNodeHandle* i)
    {
        FreeValueNodeHandle((ValueNodeHandleRecord*)i);
    }

    /// <summary>
    /// Always returns false, without reading element or the node.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TryLoadValueNode(Autodesk.Max.SlateSdk.Native.ValueNode* i, tinyxml2.XMLElement* element)
    {
        return false;
    }

    /// <summary>
    /// Same as TryLoadValueNode: always false, and neither argument is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TryLoadValueNodeAlt(Autodesk.Max.SlateSdk.Native.ValueNode* i, tinyxml2.XMLElement* element)
    {
        return false;
    }

    /// <summary>
    /// Always returns true and stores nothing. The Variant is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TrySetValueNode(Autodesk.Max.SlateSdk.Native.ValueNode* i, Slate.Variant* value)
    {
        return true;
    }

    /// <summary>
    /// Frees the value node's GCHandle and zeroes the slot, so GetValueNode and SetValueNodeHandle
    /// throw afterwards.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeValueNodeHandle(ValueNodeHandleRecord* i)
    {
        var handle = (GCHandle)new IntPtr(*(long*)i);
        handle.Free();
        *(long*)i = 0L;
    }

    /// <summary>
    /// Must run before SetValueNodeHandle or GetValueNode. The handle starts with a null target.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static ValueNodeHandleRecord* AllocValueNodeHandle(ValueNodeHandleRecord* i)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)i = (long)value.ToPointer();
        return i;
    }

    /// <summary>
    /// Returns null until SetValueNodeHandle stores a node. The cast throws if the target is of
    /// another type.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Autodesk.Max.SlateSdk.ValueNode GetValueNode(ValueNodeHandleRecord* i)
    {
        var handle = (GCHandle)new IntPtr(*(long*)i);
        return (Autodesk.Max.SlateSdk.ValueNode)handle.Target;
    }

    /// <summary>
    /// Sets the field xq to GUID_NULL.
    /// </summary>
    internal static void ResetXqGuid()
    {
        xq = GUID_NULL;
    }

    /// <summary>
    /// Reinterprets the controller as Slate.SlotController and passes it to ayv.
    /// </summary>
    internal unsafe static void ReleaseValueNodeController(Autodesk.Max.SlateSdk.Native.ValueNodeController* i)
    {
        ayv((Slate.SlotController*)i);
    }

    /// <summary>
    /// Reinterprets the controller as Slate.SlotController and passes it, with evt unchanged, to
    /// ayw.
    /// </summary>
    internal unsafe static void DispatchValueNodeEvent(Autodesk.Max.SlateSdk.Native.ValueNodeController* i, Slate.Event* evt)
    {
        ayw((Slate.SlotController*)i, evt);
    }

    /// <summary>
    /// Sets the field yp to GUID_NULL.
    /// </summary>
    internal static void ResetYpGuid()
    {
        yp = GUID_NULL;
    }

    /// <summary>
    /// Sets the field yv to GUID_NULL.
    /// </summary>
    internal static void ResetYvGuid()
    {
        yv = GUID_NULL;
    }

    /// <summary>
    /// Re-points the value node slot's existing handle at t and returns i. The slot must hold a
    /// live handle from AllocValueNodeHandle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static ValueNodeHandleRecord* SetValueNodeHandle(ValueNodeHandleRecord* i, Autodesk.Max.SlateSdk.ValueNode t)
    {
        var handle = (GCHandle)new IntPtr(*(long*)i);
        handle.Target = t;
        return i;
    }

    /// <summary>
    /// Sets the field zh to GUID_NULL.
    /// </summary>
    internal static void ResetZhGuid()
    {
        zh = GUID_NULL;
    }

    /// <summary>
    /// Forwards the fg record to ReleaseFgArray.
    /// </summary>
    internal unsafe static void ReleaseFgStorage(fg* i)
    {
        ReleaseFgArray(i);
    }

    /// <summary>
    /// RollBackStartup calls this when cleanup itself throws. Both the original start-up exception
    /// and the cleanup exception travel in one ModuleLoadExceptionHandlerException. It never
    /// returns normally.
    /// </summary>
    internal static void ThrowNestedLoadException(Exception innerException, Exception nestedException)
    {
        throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Never returns normally. The overload below also carries the causing exception.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new ModuleLoadException(errorMessage);
    }

    /// <summary>
    /// InitializeModule passes the message stored in the failure record. That text is whatever the
    /// last start-up stage set before the throw, for example the default-appdomain text from
    /// InitializeDefaultAppDomain.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds handler to ModuleUninitializer. RegisterForUnloadEvents passes OnAppDomainUnload
    /// through here.
    /// </summary>
    internal static void RegisterUninitializer(EventHandler handler)
    {
        ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// True only when __scrt_native_dllmain_reason is greater than 1. Values 0 and 1 report false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        return __scrt_native_dllmain_reason > 1;
    }

    /// <summary>
    /// Ignores cookie and always returns 0.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static int KeepManagedAlive(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ShouldRunManagedShutdown()
    {
        // True when IsDefaultDomain() holds and DefaultDomainShutdownDone is clear, or when
        // IsNonDefaultDomain() holds, OtherDomainShutdownDone is clear and native start-up has not
        // been initialized. Both branches require their flag to be false, so a shutdown already
        // recorded by that flag is not run twice.
        return (IsDefaultDomain() && !DefaultDomainShutdownDone) || (IsNonDefaultDomain() && !OtherDomainShutdownDone && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_native_startup_not_initialized);
    }

    /// <summary>
    /// Declared extern with Unmanaged and PreserveSig and no DllImport attribute, so it binds to
    /// native code rather than a named DLL export. It returns a raw pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// Plain read of StartupComplete, with no locking.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsStartupComplete()
    {
        return StartupComplete;
    }

    /// <summary>
    /// RunExitCallbackAndCleanup calls this only while NativeRuntimeStarted is set, and then clears
    /// that flag. Without the flag check, this runtime shutdown call could run a second time.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    /// <summary>
    /// Setting it to 0 makes every later OnAppDomainUnload call return without doing anything.
    /// </summary>
    internal static void ResetManagedStartupDepth()
    {
        ManagedStartupDepth = 0;
    }

    /// <summary>
    /// Setting it back to 0 lets the next OnAppDomainUnload call win the Interlocked.Exchange
    /// again.
    /// </summary>
    internal static void ResetUnloadStarted()
    {
        UnloadStarted = 0;
    }

    /// <summary>
    /// Sets IsManagedHosted back to false.
    /// </summary>
    internal static void ResetIsManagedHosted()
    {
        IsManagedHosted = false;
    }

    /// <summary>
    /// Sets ThreadAttachProgress back to Progress.none.
    /// </summary>
    internal static void ResetThreadAttachProgress()
    {
        ThreadAttachProgress = Progress.none;
    }

    /// <summary>
    /// Sets DllMainProgress back to Progress.none.
    /// </summary>
    internal static void ResetDllMainProgress()
    {
        DllMainProgress = Progress.none;
    }

    /// <summary>
    /// Sets ThreadDetachProgress back to Progress.none.
    /// </summary>
    internal static void ResetThreadDetachProgress()
    {
        ThreadDetachProgress = Progress.none;
    }

    /// <summary>
    /// Sets ProcessAttachProgress back to Progress.none.
    /// </summary>
    internal static void ResetProcessAttachProgress()
    {
        ProcessAttachProgress = Progress.none;
    }

    /// <summary>
    /// Reads the failure-message slot of i, so AsLanguageSupportPointer must already have allocated
    /// it. If that handle is missing, setting the message throws before SetUpDefaultDomain runs.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static void InitializeDefaultAppDomain(LanguageSupport* i)
    {
        // The message is stored first so the failure raised from SetUpDefaultDomain carries
        // this text.
        SetModuleFailureMessage((FailureMessageHandleRecord*)i, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        SetUpDefaultDomain();
    }

    /// <summary>
    /// Stores its own failure text first, then hooks OnAppDomainUnload. If the hook throws, reading
    /// the failure message afterwards gives this text.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void RegisterForUnloadEvents(LanguageSupport* i)
    {
        SetModuleFailureMessage((FailureMessageHandleRecord*)i, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUninitializer(OnAppDomainUnload);
    }

    [SecurityCritical]
    internal static void RunAppExitCallback()
    {
        // Runs the app-domain exit list. OnAppDomainUnload and RollBackStartup both call it
        // before checking whether TearDownDefaultDomain must run.
        _app_exit_callback();
    }

    [SecurityCritical]
    internal unsafe static int RunExitCallbackAndCleanup(void* cookie)
    {
        // The order matters. The exit callback runs first, then the flags are cleared. _cexit runs
        // only when NativeRuntimeStarted is set, and afterwards the native start-up state goes back
        // to not-initialized so a later start-up can begin again. The cookie is ignored and 0 is
        // always returned.
        _exit_callback();
        DefaultDomainShutdownDone = false;
        if (NativeRuntimeStarted)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_native_startup_not_initialized;
            NativeRuntimeStarted = false;
        }

        OtherDomainShutdownDone = false;
        return 0;
    }

    /// <summary>
    /// Neither obj nor evt is read. Both the reliability contract and PrePrepareMethod apply, so
    /// the method is prepared ahead of time for the unload path.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [PrePrepareMethod]
    internal static void OnAppDomainUnload(object obj, EventArgs evt)
    {
        // The && short-circuits, so while ManagedStartupDepth is 0 the Exchange never runs and
        // UnloadStarted keeps its value. Otherwise only the caller that finds UnloadStarted at 0
        // enters the block.
        if (ManagedStartupDepth != 0 && Interlocked.Exchange(ref UnloadStarted, 1) == 0)
        {
            // The decrement is read before the exit callback runs, so only the caller that takes
            // ActiveStartupCount to zero goes on to TearDownDefaultDomain afterwards. Every
            // other caller just runs its own exit callback.
            var flag = Interlocked.Decrement(ref ActiveStartupCount) == 0;
            RunAppExitCallback();
            if (flag)
            {
                TearDownDefaultDomain();
            }
        }
    }

    /// <summary>
    /// Undoes one increment made by InitializeModule. With ActiveStartupCount at 1, the decrement
    /// gives 0, the exit callback runs, and TearDownDefaultDomain follows. With it at 2, the
    /// decrement gives 1 and only the exit callback runs. Any exception from this cleanup is
    /// rethrown as a nested-load exception that keeps innerException.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void RollBackStartup(LanguageSupport* i, Exception innerException)
    {
        try
        {
            var flag = Interlocked.Decrement(ref ActiveStartupCount) == 0;
            RunAppExitCallback();
            if (flag)
            {
                TearDownDefaultDomain();
            }
        }
        catch (Exception ex)
        {
            ThrowNestedLoadException(innerException, ex);
        }
    }

    /// <summary>
    /// Allocates the failure-message GCHandle inside the record and returns the same pointer. It
    /// must run before InitializeModule or any stage that sets or reads the message.
    /// </summary>
    [SecurityCritical]
    internal unsafe static LanguageSupport* AsLanguageSupportPointer(LanguageSupport* i)
    {
        AllocFailureMessageHandle((FailureMessageHandleRecord*)i);
        return i;
    }

    /// <summary>
    /// Frees the failure-message handle and zeroes its slot. A later GetModuleFailureMessage or
    /// SetModuleFailureMessage on the record throws.
    /// </summary>
    [SecurityCritical]
    internal unsafe static void ReleaseLanguageSupport(LanguageSupport* i)
    {
        FreeFailureMessageHandle((FailureMessageHandleRecord*)i);
    }

    /// <summary>
    /// Returns normally on success. Any failure leaves as a ModuleLoadException, after
    /// RollBackStartup has run if the count was already taken.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void InitializeModule(LanguageSupport* i)
    {
        var flag = false;
        // The counter is incremented inside the finally of a constrained region, so it cannot be
        // torn by a thread abort. The flag is set together with it and tells the catch whether the
        // increment happened and must be undone through RollBackStartup.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // Generic default text. Later stages such as InitializeDefaultAppDomain and
            // RegisterForUnloadEvents overwrite it with a more specific message before they do
            // their work.
            SetModuleFailureMessage((FailureMessageHandleRecord*)i, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref ActiveStartupCount);
                flag = true;
            }

            // RunStartupSteps runs only after ActiveStartupCount is counted. If it throws, the
            // catch undoes the count first, then rethrows as a ModuleLoadException that carries the
            // stored message.
            RunStartupSteps(i);
        }
        catch (Exception ex)
        {
            if (flag)
            {
                // The counter is rolled back only if it was incremented. An exception raised
                // before the finally ran leaves ActiveStartupCount untouched.
                RollBackStartup(i, ex);
            }

            ThrowModuleLoadException(GetModuleFailureMessage((FailureMessageHandleRecord*)i), ex);
        }
    }

    /// <summary>
    /// Returns the last string stored by SetModuleFailureMessage, or null if none has been stored
    /// since AllocFailureMessageHandle.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static string GetModuleFailureMessage(FailureMessageHandleRecord* i)
    {
        var handle = (GCHandle)new IntPtr(*(long*)i);
        return (string)handle.Target;
    }

    /// <summary>
    /// Replaces the target of the existing handle. Each call overwrites the previous message, so
    /// only the most recent one survives.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static FailureMessageHandleRecord* SetModuleFailureMessage(FailureMessageHandleRecord* i, string t)
    {
        var handle = (GCHandle)new IntPtr(*(long*)i);
        handle.Target = t;
        return i;
    }

    /// <summary>
    /// Frees the failure-message handle and zeroes the slot. Calling it again throws, because the
    /// slot then holds 0.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeFailureMessageHandle(FailureMessageHandleRecord* i)
    {
        var handle = (GCHandle)new IntPtr(*(long*)i);
        handle.Free();
        *(long*)i = 0L;
    }

    /// <summary>
    /// Creates the Normal handle with a null target and stores it in the record's first 8 bytes.
    /// AsLanguageSupportPointer calls it on the LanguageSupport record.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static FailureMessageHandleRecord* AllocFailureMessageHandle(FailureMessageHandleRecord* i)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(long*)i = (long)value.ToPointer();
        return i;
    }

    /// <summary>
    /// Wraps the stored pointer in a GCHandle and returns it boxed as ValueType, or null when no
    /// pointer is stored. The handle's target is not read here.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static ValueType GetManagedState()
    {
        if (ManagedStateHandle != null)
        {
            var value = new IntPtr(ManagedStateHandle);
            return (ValueType)GCHandle.FromIntPtr(value);
        }

        return null;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void SetManagedState(object value)
    {
        // The stored handle is cleared before StoreManagedState receives the new value, so the old
        // handle is never read again.
        ManagedStateHandle = null;
        StoreManagedState(value);
    }

    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasManagedState()
    {
        // The state exists exactly when ReadManagedState() returns non-null. Both lock helpers
        // depend on this.
        if (ReadManagedState() == null)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// On the first call, when no state exists, it creates a new object to lock on and resets the
    /// count, so the count is 1 after that call. Each later call adds one: three calls in all leave
    /// InitNestingCount at 3.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void IncrementInitNesting()
    {
        if (!HasManagedState())
        {
            SetManagedState(new object());
            InitNestingCount = 0;
        }

        InitNestingCount++;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void DecrementInitNesting()
    {
        // The count must go back to zero exactly when every increment has been matched. Only then
        // does FreeManagedState run. An unmatched decrement would call FreeManagedState too early.
        InitNestingCount--;
        if (InitNestingCount == 0)
        {
            FreeManagedState();
        }
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnterManagedLock()
    {
        // Locks on the object returned by ReadManagedState(). This throws if no state exists yet,
        // so use TryEnterManagedLock when that is possible.
        Monitor.Enter(ReadManagedState());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ExitManagedLock()
    {
        // Must run on the thread that entered, with the same ReadManagedState() object. Otherwise
        // Monitor.Exit throws SynchronizationLockException.
        Monitor.Exit(ReadManagedState());
    }

    /// <summary>
    /// Returns false instead of throwing when no state exists. A true result must be paired with
    /// TryExitManagedLock or ExitManagedLock on the same thread.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterManagedLock()
    {
        var flag = false;
        if (HasManagedState())
        {
            EnterManagedLock();
            flag = true;
        }

        return flag;
    }

    /// <summary>
    /// Mirrors TryEnterManagedLock: when HasManagedState is false it returns false and calls
    /// nothing.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitManagedLock()
    {
        var flag = false;
        if (HasManagedState())
        {
            ExitManagedLock();
            flag = true;
        }

        return flag;
    }

    /// <summary>
    /// Every call adds one nesting level, whatever it returns, because IncrementInitNesting always
    /// increments. Each call therefore needs a matching ReleaseInitNesting.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureManagedState()
    {
        IncrementInitNesting();
        return HasManagedState();
    }

    /// <summary>
    /// Removes one nesting level. When the level count reaches 0, the managed state is freed.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseInitNesting()
    {
        DecrementInitNesting();
    }

    /// <summary>
    /// Sets up the module exit list: a 256-byte HGlobal block holding 32 eight-byte entries, with
    /// begin and end starting equal so the list is empty. Returns 1 on success, and 0 when
    /// EnsureManagedState reports no state, in which case the list fields stay as they were.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static int _initatexit_m()
    {
        var result = 0;
        if (EnsureManagedState())
        {
            var block = Marshal.AllocHGlobal(256);
            // Only the begin address passes through EncodePointer. The end cursor copies the
            // already encoded value, so both fields must be decoded before use.
            __onexitbegin_m = (delegate*<void>*)EncodePointer(block.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32uL;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Same setup as _initatexit_m but for the app-domain list, with one difference: it returns 1
    /// even when EnsureManagedState fails and no list is created.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        if (EnsureManagedState())
        {
            var block = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }

        return 1;
    }

    /// <summary>
    /// Takes a uint and returns nothing. It is declared with the same SlateCore Cdecl settings as
    /// the other imports.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Returns the handle of the module that defines ThisModule. ResolveMethodPointer resolves
    /// tokens against this module.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Takes a NodeViewController and returns a Slate.INodeView pointer. Every SlateCore import
    /// here uses Cdecl with SetLastError, so the native last-error value can be read right after
    /// the call returns.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.INodeView* asy(Slate.NodeViewController* p0);

    /// <summary>
    /// Treats the incoming function-pointer value as a method token, resolves it in this module,
    /// and returns the callable entry address.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        var moduleHandle = GetThisModuleHandle();
        // The (int) cast keeps only the low 32 bits of the pointer value. ResolveMethodHandle
        // throws if those bits are not a method token valid in this module.
        var methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        // GetFunctionPointer gives the real entry point, which replaces the token value the caller
        // passed in.
        var pointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }

    /// <summary>
    /// asz, ata and atb share one shape: a Slate.Model and a Slate.String pointer in, and a
    /// Slate.String pointer back.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.String* asz(Slate.Model* p0, Slate.String* p1);

    /// <summary>
    /// Same parameter and return types as asz.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.String* ata(Slate.Model* p0, Slate.String* p1);

    /// <summary>
    /// Same parameter and return types as asz.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.String* atb(Slate.Model* p0, Slate.String* p1);

    /// <summary>
    /// Takes a Slate.Model and a Class_ID pointer and returns a Class_ID pointer. atd has the same
    /// shape.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Class_ID* atc(Slate.Model* p0, Class_ID* p1);

    /// <summary>
    /// Same parameter and return types as atc.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Class_ID* atd(Slate.Model* p0, Class_ID* p1);

    /// <summary>
    /// Takes a Slate.Model and returns a Slate.IModel pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IModel* ate(Slate.Model* p0);

    /// <summary>
    /// Takes a Slate.Model and a Slate.IModel pointer and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void atf(Slate.Model* p0, Slate.IModel* p1);

    /// <summary>
    /// Takes a Slate.Model and a Variant pointer and returns a Variant pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Variant* atg(Slate.Model* p0, Slate.Variant* p1);

    /// <summary>
    /// Takes a Slate.Model and a Variant pointer and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ath(Slate.Model* p0, Slate.Variant* p1);

    /// <summary>
    /// The U1 return marshaling reads a one-byte native bool. The same attribute appears on every
    /// bool-returning import below.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ati(Slate.Model* p0, Slate.Variant* p1);

    /// <summary>
    /// Returns a Slate.IModel.Direction enum by value.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IModel.Direction atj(Slate.Model* p0);

    /// <summary>
    /// Takes a Slate.Model and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int atk(Slate.Model* p0);

    /// <summary>
    /// Takes a Slate.Model and an int and returns a Slate.IConnection pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IConnection* atl(Slate.Model* p0, int p1);

    /// <summary>
    /// atm and atn share one shape: a Slate.Model and a Slate.IConnection pointer in, and no return
    /// value.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void atm(Slate.Model* p0, Slate.IConnection* p1);

    /// <summary>
    /// Same parameter types as atm.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void atn(Slate.Model* p0, Slate.IConnection* p1);

    /// <summary>
    /// ato and atp both take a Slate.Model and an IConnection and return a one-byte bool.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ato(Slate.Model* p0, Slate.IConnection* p1);

    /// <summary>
    /// Same shape as ato.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool atp(Slate.Model* p0, Slate.IConnection* p1);

    /// <summary>
    /// Takes a Slate.Container and returns a Class_ID pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Class_ID* atq(Slate.Container* p0);

    /// <summary>
    /// Takes a Container, a Slate.String and an int, and returns a Container pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Container* atr(Slate.Container* p0, Slate.String* p1, int p2);

    /// <summary>
    /// Takes a Container and a Slate.String pointer and returns a Slate.String pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.String* ats(Slate.Container* p0, Slate.String* p1);

    /// <summary>
    /// Takes no arguments and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Takes an untyped object pointer and a _s__ThrowInfo pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Takes a Slate.Model and returns a Slate.IProperty pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IProperty* att(Slate.Model* p0);

    /// <summary>
    /// Takes a Slate.Model and a Slate.Event pointer and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void atu(Slate.Model* p0, Slate.Event* p1);

    /// <summary>
    /// atv and atw share one shape: a Container and a Slate.DataStream in, and a one-byte bool
    /// back.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool atv(Slate.Container* p0, Slate.DataStream* p1);

    /// <summary>
    /// Same shape as atv.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool atw(Slate.Container* p0, Slate.DataStream* p1);

    /// <summary>
    /// atx and aty both take a Container and a tinyxml2 XMLElement and return a one-byte bool.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool atx(Slate.Container* p0, tinyxml2.XMLElement* p1);

    /// <summary>
    /// Same shape as atx.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool aty(Slate.Container* p0, tinyxml2.XMLElement* p1);

    /// <summary>
    /// Takes only a Container and returns a one-byte bool.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool atz(Slate.Container* p0);

    /// <summary>
    /// Takes a Container and two int values and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aua(Slate.Container* p0, int p1, int p2);

    /// <summary>
    /// Takes a Container and a Slate.IModel pointer and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aub(Slate.Container* p0, Slate.IModel* p1);

    /// <summary>
    /// Takes a Container, a Slate.Object and a cz pointer, and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void auc(Slate.Container* p0, Slate.Object* p1, cz* p2);

    /// <summary>
    /// aud and aue share one shape: a Slate.Object and a Slate.IWeakPointer in, and no return
    /// value.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aud(Slate.Object* p0, Slate.IWeakPointer* p1);

    /// <summary>
    /// Same shape as aud.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aue(Slate.Object* p0, Slate.IWeakPointer* p1);

    /// <summary>
    /// Takes only a Slate.Object and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void auf(Slate.Object* p0);

    /// <summary>
    /// The bool argument is marshaled as one byte, 1 for true and 0 for false.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aug(Slate.Object* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// auh has four overloads, whose second parameter is a Slate.String pointer, an sbyte pointer,
    /// a char pointer or a single sbyte. With no EntryPoint set, all four bind to the same export
    /// name, auh.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.String* auh(Slate.String* p0, Slate.String* p1);

    /// <summary>
    /// Overload of auh whose second argument is an sbyte pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.String* auh(Slate.String* p0, sbyte* p1);

    /// <summary>
    /// Takes only a Slate.String pointer and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aui(Slate.String* p0);

    /// <summary>
    /// Takes a Slate.GroupModel and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int auj(Slate.GroupModel* p0);

    /// <summary>
    /// auk has two overloads, one looking up by Slate.String pointer and one by int. Both bind to
    /// the export auh-style single name auk.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IModel* auk(Slate.GroupModel* p0, Slate.String* p1);

    /// <summary>
    /// The int overload of auk. It shares the same export name as the Slate.String overload above.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IModel* auk(Slate.GroupModel* p0, int p1);

    /// <summary>
    /// Takes a GroupModel and a Slate.IModel and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aul(Slate.GroupModel* p0, Slate.IModel* p1);

    /// <summary>
    /// Takes a GroupModel and an int and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aum(Slate.GroupModel* p0, int p1);

    /// <summary>
    /// Takes a GroupModel, an int and a Slate.IModel pointer, and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aun(Slate.GroupModel* p0, int p1, Slate.IModel* p2);

    /// <summary>
    /// Takes an untyped pointer and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// Takes an untyped pointer and an int and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    /// <summary>
    /// Takes three untyped pointers plus an int, and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// Takes three untyped pointers and two int values, and returns an untyped pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    /// <summary>
    /// Bound by EntryPoint to free in libc. FreeNodeAw, FreeEiBlock, ReleaseEbStorage,
    /// ReleaseEgStorage, DisposeNodeLayouterBlock and CreateControllerObject all release through
    /// it, each passing its own block size.
    /// </summary>
    [DllImport("libc", EntryPoint = "free")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);

    /// <summary>
    /// Takes two __std_exception_data pointers and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    /// <summary>
    /// Takes an sbyte pointer and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void auo(sbyte* p0);

    /// <summary>
    /// Bound by EntryPoint to malloc in libc. The array allocators call it only for byte counts
    /// from 1 to 4095 and leave larger requests to AllocateLargeBlock. CreateControllerObject asks
    /// it for 384 bytes directly.
    /// </summary>
    [DllImport("libc", EntryPoint = "malloc")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong p0);

    /// <summary>
    /// Takes two untyped pointers and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Takes an untyped pointer and a ulong. It has no DllImport attribute and uses Unmanaged with
    /// PreserveSig.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aup(void* p0, ulong p1);

    /// <summary>
    /// Takes one __std_exception_data pointer and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

    /// <summary>
    /// Takes a Slate.IClassDesc pointer and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void auq(Slate.IClassDesc* p0);

    /// <summary>
    /// Takes a tinyxml2 XMLNode and an sbyte pointer, and returns an XMLElement pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe tinyxml2.XMLElement* aur(tinyxml2.XMLNode* p0, sbyte* p1);

    /// <summary>
    /// Takes a tinyxml2 XMLPrinter and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aus(tinyxml2.XMLPrinter* p0);

    /// <summary>
    /// Takes an XMLPrinter and returns an sbyte pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* aut(tinyxml2.XMLPrinter* p0);

    /// <summary>
    /// Takes a Slate.Object and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void auu(Slate.Object* p0);

    /// <summary>
    /// Takes a Slate.Event and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int auv(Slate.Event* p0);

    /// <summary>
    /// Returns a Slate.MouseButton enum by value from a MouseEvent.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.MouseButton auw(Slate.MouseEvent* p0);

    /// <summary>
    /// Takes a DragDropEvent and returns a Slate.Point pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Point* aux(Slate.DragDropEvent* p0);

    /// <summary>
    /// Takes a DragDropEvent and returns a Slate.MimeData pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.MimeData* auy(Slate.DragDropEvent* p0);

    /// <summary>
    /// Takes a ModelEvent, an int, an IModel and an EventHandler, and returns a ModelEvent pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.ModelEvent* auz(Slate.ModelEvent* p0, int p1, Slate.IModel* p2, Slate.EventHandler* p3);

    /// <summary>
    /// Takes a DelayedUpdateEvent and returns a Slate.Object pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Object* ava(Slate.DelayedUpdateEvent* p0);

    /// <summary>
    /// Takes an INodeView and a Slate.Point pointer and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avb(Slate.INodeView* p0, Slate.Point* p1);

    /// <summary>
    /// Takes a NodeViewController and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avc(Slate.NodeViewController* p0);

    /// <summary>
    /// avd, ave and avf share one shape: a NodeLayouter and an int in, and no return value.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avd(Slate.NodeLayouter* p0, int p1);

    /// <summary>
    /// Same shape as avd.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ave(Slate.NodeLayouter* p0, int p1);

    /// <summary>
    /// Same shape as avd.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avf(Slate.NodeLayouter* p0, int p1);

    /// <summary>
    /// Takes a MAXDADMimeData and a bool marshaled as one byte.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avg(Slate.MAXDADMimeData* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Takes an IncrementalSearchListBox.ISearchItemModel and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avh(IncrementalSearchListBox.ISearchItemModel* p0);

    /// <summary>
    /// Takes an IncrementalSearchListBox.ISearchModel and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avi(IncrementalSearchListBox.ISearchModel* p0);

    /// <summary>
    /// Takes a Slate.IClassDesc and returns a Slate.IClassDesc pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IClassDesc* avj(Slate.IClassDesc* p0);

    /// <summary>
    /// avk has a one-argument overload here and a two-argument overload further down. Both bind to
    /// the export name avk.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IncrementalSearchListBox.ISearchItemModel* avk(IncrementalSearchListBox.ISearchItemModel* p0);

    /// <summary>
    /// Takes an ISearchModel and returns an ISearchModel pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IncrementalSearchListBox.ISearchModel* avl(IncrementalSearchListBox.ISearchModel* p0);

    /// <summary>
    /// Takes a bool marshaled as one byte and returns a Slate.SlateCore pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.SlateCore* avm([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// Takes two ISearchItemModel pointers and returns one.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IncrementalSearchListBox.ISearchItemModel* avn(IncrementalSearchListBox.ISearchItemModel* p0, IncrementalSearchListBox.ISearchItemModel* p1);

    /// <summary>
    /// Two-argument overload of avk, sharing its export name with the one-argument form.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IncrementalSearchListBox.ISearchItemModel* avk(IncrementalSearchListBox.ISearchItemModel* p0, IncrementalSearchListBox.ISearchItemModel* p1);

    /// <summary>
    /// Takes an FPInterfaceDesc pointer and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avp(FPInterfaceDesc* p0);

    /// <summary>
    /// Takes two int values and an ISearchModel, and returns an ISearchItemModel pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IncrementalSearchListBox.ISearchItemModel* avq(int p0, int p1, IncrementalSearchListBox.ISearchModel* p2);

    /// <summary>
    /// Takes a NodeLayouter and an INodeView and returns a NodeLayouter pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.NodeLayouter* avr(Slate.NodeLayouter* p0, Slate.INodeView* p1);

    /// <summary>
    /// DisposeNodeLayouterBlock calls this on a non-null layouter just before releasing its 56-byte
    /// block.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avs(Slate.NodeLayouter* p0);

    /// <summary>
    /// Takes a NodeLayouter, a dl pointer and a Slate.Point pointer, and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avt(Slate.NodeLayouter* p0, dl* p1, Slate.Point* p2);

    /// <summary>
    /// Takes a NodeLayouter and a dl pointer and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avu(Slate.NodeLayouter* p0, dl* p1);

    /// <summary>
    /// avv has overloads whose second parameter is a Variant, a Pixmap, a Slate.String, a float, a
    /// one-byte bool or an int, plus a one-argument form. All bind to the export name avv.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Variant* avv(Slate.Variant* p0, Slate.Variant* p1);

    /// <summary>
    /// One-argument overload of avv.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Variant* avv(Slate.Variant* p0);

    /// <summary>
    /// Takes a Variant and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void avw(Slate.Variant* p0);

    /// <summary>
    /// avx and avy both take a Variant and return a one-byte bool.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool avx(Slate.Variant* p0);

    /// <summary>
    /// Same shape as avx.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool avy(Slate.Variant* p0);

    /// <summary>
    /// Overload of auh whose second argument is a char pointer, that is, 2-byte characters.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.String* auh(Slate.String* p0, char* p1);

    /// <summary>
    /// Takes two Slate.String pointers and returns a one-byte bool.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool avz(Slate.String* p0, Slate.String* p1);

    /// <summary>
    /// Takes an EventHandler, a uint and a second EventHandler, and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awa(Slate.EventHandler* p0, uint p1, Slate.EventHandler* p2);

    /// <summary>
    /// The two-pointer overload of awb. The uint overload further down shares the export name awb.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awb(Slate.EventHandler* p0, Slate.EventHandler* p1);

    /// <summary>
    /// Both drag-drop dispatchers pass their event here after DestroyDragDropEvent has run on it,
    /// reinterpreted as Slate.Event.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awc(Slate.Event* p0);

    /// <summary>
    /// Takes a Slate.Icon and returns a Slate.Icon pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Icon* awd(Slate.Icon* p0);

    /// <summary>
    /// Takes a Slate.Icon and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awe(Slate.Icon* p0);

    /// <summary>
    /// Takes an Icon and an HBITMAP__ pointer, plus Icon.Mode and Icon.State enums passed by value.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awf(Slate.Icon* p0, HBITMAP__* p1, Slate.Icon.Mode p2, Slate.Icon.State p3);

    /// <summary>
    /// Takes a Slate.Point and returns a Slate.Point pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Point* awg(Slate.Point* p0);

    /// <summary>
    /// Takes a NodeViewController and returns a NodeViewController pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.NodeViewController* awh(Slate.NodeViewController* p0);

    /// <summary>
    /// Takes a NodeViewController and a Slate.IModel and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awi(Slate.NodeViewController* p0, Slate.IModel* p1);

    /// <summary>
    /// Takes a NodeViewController and a Slate.Event and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awj(Slate.NodeViewController* p0, Slate.Event* p1);

    /// <summary>
    /// Takes a NodeViewController and a MouseEvent and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awk(Slate.NodeViewController* p0, Slate.MouseEvent* p1);

    /// <summary>
    /// Takes three Slate.String pointers and returns a Slate.String pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.String* awl(Slate.String* p0, Slate.String* p1, Slate.String* p2);

    /// <summary>
    /// Takes a SlateCore, a Class_ID and a one-byte bool, and returns a Slate.Object pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Object* awm(Slate.SlateCore* p0, Class_ID* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Takes a SlateCore and a Slate.IWidget and returns a Slate.IMenu pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IMenu* awn(Slate.SlateCore* p0, Slate.IWidget* p1);

    /// <summary>
    /// Takes an IModel, an INodeView and a Slate.dk pointer, and returns a one-byte bool.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool awo(Slate.IModel* p0, Slate.INodeView* p1, Slate.dk* p2);

    /// <summary>
    /// awp and awq share one shape: a Slate.IClassDesc pointer in, and no return value.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awp(Slate.IClassDesc* p0);

    /// <summary>
    /// Same shape as awp.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awq(Slate.IClassDesc* p0);

    /// <summary>
    /// Takes a tinyxml2 XMLDocument and a one-byte bool, and returns an XMLDocument pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe tinyxml2.XMLDocument* awr(tinyxml2.XMLDocument* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Takes an XMLDocument and an sbyte pointer and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aws(tinyxml2.XMLDocument* p0, sbyte* p1);

    /// <summary>
    /// Takes an XMLDocument and an sbyte pointer and returns an XMLElement pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe tinyxml2.XMLElement* awt(tinyxml2.XMLDocument* p0, sbyte* p1);

    /// <summary>
    /// Takes an XMLPrinter, an _iobuf pointer and a one-byte bool, and returns an XMLPrinter
    /// pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe tinyxml2.XMLPrinter* awu(tinyxml2.XMLPrinter* p0, _iobuf* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Takes no arguments and returns an IPathConfigMgr pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IPathConfigMgr* awv();

    /// <summary>
    /// Declared with the C memmove signature (destination, source, byte count, returning the
    /// destination). memmove's contract allows the source and destination ranges to overlap.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    /// <summary>
    /// Takes a Slate.IModel and returns a Slate.IModel pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IModel* aww(Slate.IModel* p0);

    /// <summary>
    /// Takes a Slate.IModel and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awx(Slate.IModel* p0);

    /// <summary>
    /// awy and awz share one shape: a Slate.Model and a Class_ID pointer in, and no return value.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awy(Slate.Model* p0, Class_ID* p1);

    /// <summary>
    /// Same shape as awy.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awz(Slate.Model* p0, Class_ID* p1);

    /// <summary>
    /// Takes a DynamicGroupModel, a Slate.String and an int, and returns a DynamicGroupModel
    /// pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.DynamicGroupModel* axa(Slate.DynamicGroupModel* p0, Slate.String* p1, int p2);

    /// <summary>
    /// Takes a DynamicGroupModel and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void axb(Slate.DynamicGroupModel* p0);

    /// <summary>
    /// axc and axd both take a DynamicGroupModel and a DataStream and return a one-byte bool.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool axc(Slate.DynamicGroupModel* p0, Slate.DataStream* p1);

    /// <summary>
    /// Same shape as axc.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool axd(Slate.DynamicGroupModel* p0, Slate.DataStream* p1);

    /// <summary>
    /// Takes only a DynamicGroupModel and returns a one-byte bool.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool axe(Slate.DynamicGroupModel* p0);

    /// <summary>
    /// Takes a DynamicGroupModel and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int axf(Slate.DynamicGroupModel* p0);

    /// <summary>
    /// axg has a Slate.String overload here and an int overload next. Both bind to the export name
    /// axg.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IModel* axg(Slate.DynamicGroupModel* p0, Slate.String* p1);

    /// <summary>
    /// The int overload of axg.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IModel* axg(Slate.DynamicGroupModel* p0, int p1);

    /// <summary>
    /// Takes a DynamicGroupModel and an IModel and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int axh(Slate.DynamicGroupModel* p0, Slate.IModel* p1);

    /// <summary>
    /// Takes a DynamicGroupModel and two int values, and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void axi(Slate.DynamicGroupModel* p0, int p1, int p2);

    /// <summary>
    /// Takes a DynamicGroupModel, an int and an IModel pointer, and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void axj(Slate.DynamicGroupModel* p0, int p1, Slate.IModel* p2);

    /// <summary>
    /// Takes a DynamicGroupModel and an int and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void axk(Slate.DynamicGroupModel* p0, int p1);

    /// <summary>
    /// Takes a DynamicGroupModel, a Slate.Object and a cz pointer, and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void axl(Slate.DynamicGroupModel* p0, Slate.Object* p1, cz* p2);

    /// <summary>
    /// Takes a NodeController and returns a Slate.INode pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.INode* axm(Slate.NodeController* p0);

    /// <summary>
    /// Takes a NodeController, an IMenu and a Slate.Point pointer, and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void axn(Slate.NodeController* p0, Slate.IMenu* p1, Slate.Point* p2);

    /// <summary>
    /// Takes a NodeController, an IAction and a Slate.Point pointer, and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void axo(Slate.NodeController* p0, Slate.IAction* p1, Slate.Point* p2);

    /// <summary>
    /// Takes a NodeController and returns a NodeController pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.NodeController* axp(Slate.NodeController* p0);

    /// <summary>
    /// Takes a NodeController and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void axq(Slate.NodeController* p0);

    /// <summary>
    /// Takes two Slate.String pointers and returns a Slate.String pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.String* bhs(Slate.String* p0, Slate.String* p1);

    /// <summary>
    /// Overload of awb with a uint between the two EventHandler pointers. It binds to the same
    /// export name as the two-argument form.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void awb(Slate.EventHandler* p0, uint p1, Slate.EventHandler* p2);

    /// <summary>
    /// Takes a Slate.Event and returns a Slate.EventHandler pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.EventHandler* axr(Slate.Event* p0);

    /// <summary>
    /// Takes a NodeController and a Slate.Event and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void axs(Slate.NodeController* p0, Slate.Event* p1);

    /// <summary>
    /// Takes a Slate.Controller and returns a Slate.Controller pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Controller* axt(Slate.Controller* p0);

    /// <summary>
    /// Takes an IIconDataSource and returns an IIconDataSource pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IIconDataSource* axu(Slate.IIconDataSource* p0);

    /// <summary>
    /// Takes a Slate.Controller and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void axv(Slate.Controller* p0);

    /// <summary>
    /// Takes a Slate.Controller and a Slate.IModel and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void axw(Slate.Controller* p0, Slate.IModel* p1);

    /// <summary>
    /// Takes a Slate.Controller and a Slate.Event and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void axx(Slate.Controller* p0, Slate.Event* p1);

    /// <summary>
    /// Takes a Slate.Model and returns a one-byte bool.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool axy(Slate.Model* p0);

    /// <summary>
    /// Takes a Slate.Model and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int axz(Slate.Model* p0);

    /// <summary>
    /// aya has an int overload here and a Slate.String overload next. Both bind to the export name
    /// aya.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IModel* aya(Slate.Model* p0, int p1);

    /// <summary>
    /// The Slate.String overload of aya.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IModel* aya(Slate.Model* p0, Slate.String* p1);

    /// <summary>
    /// Takes a Slate.Model and an IModel and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ayb(Slate.Model* p0, Slate.IModel* p1);

    /// <summary>
    /// Takes a Slate.Model, an int and an IModel pointer, and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ayc(Slate.Model* p0, int p1, Slate.IModel* p2);

    /// <summary>
    /// Takes a Slate.Model and an int and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ayd(Slate.Model* p0, int p1);

    /// <summary>
    /// Takes a Slate.Model and two int values, and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aye(Slate.Model* p0, int p1, int p2);

    /// <summary>
    /// Takes a ConnectableModel and a Slate.String and returns a Slate.String pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.String* ayf(Slate.ConnectableModel* p0, Slate.String* p1);

    /// <summary>
    /// Takes a ConnectableModel and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ayg(Slate.ConnectableModel* p0);

    /// <summary>
    /// Takes a Slate.Model and a uint and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ayh(Slate.Model* p0, uint p1);

    /// <summary>
    /// Takes two Variant pointers and returns a Variant pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Variant* ayi(Slate.Variant* p0, Slate.Variant* p1);

    /// <summary>
    /// Takes two Variant pointers and returns a one-byte bool.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ayj(Slate.Variant* p0, Slate.Variant* p1);

    /// <summary>
    /// Overload of auh whose second argument is a single sbyte passed by value, not a pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.String* auh(Slate.String* p0, sbyte p1);

    /// <summary>
    /// Takes a ConnectableModel, a Slate.String, an IModel.Direction enum and an int, and returns a
    /// ConnectableModel pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.ConnectableModel* ayk(Slate.ConnectableModel* p0, Slate.String* p1, Slate.IModel.Direction p2, int p3);

    /// <summary>
    /// ayl and aym both take a ConnectableModel and a DataStream and return a one-byte bool.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ayl(Slate.ConnectableModel* p0, Slate.DataStream* p1);

    /// <summary>
    /// Same shape as ayl.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool aym(Slate.ConnectableModel* p0, Slate.DataStream* p1);

    /// <summary>
    /// ayn and ayo share one shape: a ConnectableModel and an IConnection in, and no return value.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ayn(Slate.ConnectableModel* p0, Slate.IConnection* p1);

    /// <summary>
    /// Same shape as ayn.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ayo(Slate.ConnectableModel* p0, Slate.IConnection* p1);

    /// <summary>
    /// Takes a ConnectableModel and an IConnection and returns a one-byte bool.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ayp(Slate.ConnectableModel* p0, Slate.IConnection* p1);

    /// <summary>
    /// Takes a ConnectableModel and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ayq(Slate.ConnectableModel* p0);

    /// <summary>
    /// Takes a ConnectableModel and an int and returns an IConnection pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IConnection* ayr(Slate.ConnectableModel* p0, int p1);

    /// <summary>
    /// Takes a ConnectableModel, a Slate.Object and a cz pointer, and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ays(Slate.ConnectableModel* p0, Slate.Object* p1, cz* p2);

    /// <summary>
    /// Takes a ConnectableModel and a Slate.Event and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ayt(Slate.ConnectableModel* p0, Slate.Event* p1);

    /// <summary>
    /// Takes a SlotController and returns a SlotController pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.SlotController* ayu(Slate.SlotController* p0);

    /// <summary>
    /// ReleaseValueNodeController reaches this with a ValueNodeController reinterpreted as
    /// Slate.SlotController.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ayv(Slate.SlotController* p0);

    /// <summary>
    /// DispatchValueNodeEvent reaches this with the reinterpreted controller and its event,
    /// unchanged.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ayw(Slate.SlotController* p0, Slate.Event* p1);

    /// <summary>
    /// Takes a Slate.String and a char pointer and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ayx(Slate.String* p0, char* p1);

    /// <summary>
    /// Overload of avv whose second argument is a Slate.Pixmap pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Variant* avv(Slate.Variant* p0, Slate.Pixmap* p1);

    /// <summary>
    /// Takes a Slate.Pixmap and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ayy(Slate.Pixmap* p0);

    /// <summary>
    /// Takes a Pixmap, an HBITMAP__ pointer and a Pixmap.HBitmapFormat enum, and returns a Pixmap
    /// pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Pixmap* ayz(Slate.Pixmap* p0, HBITMAP__* p1, Slate.Pixmap.HBitmapFormat p2);

    /// <summary>
    /// Takes an EventHandler and a Slate.Event and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aza(Slate.EventHandler* p0, Slate.Event* p1);

    /// <summary>
    /// Takes a Slate.Event, an int and an EventHandler, and returns a Slate.Event pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Event* azb(Slate.Event* p0, int p1, Slate.EventHandler* p2);

    /// <summary>
    /// Takes a SlateCore and returns an INodeView pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.INodeView* azc(Slate.SlateCore* p0);

    /// <summary>
    /// Takes a SlateCore and an HWND__ pointer, and returns a Slate.IWinWidget pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.IWinWidget* azd(Slate.SlateCore* p0, HWND__* p1);

    /// <summary>
    /// Overload of avv whose second argument is a Slate.String pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Variant* avv(Slate.Variant* p0, Slate.String* p1);

    /// <summary>
    /// Overload of avv that passes a float by value.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Variant* avv(Slate.Variant* p0, float p1);

    /// <summary>
    /// Overload of avv that passes a bool marshaled as one byte.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Variant* avv(Slate.Variant* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Overload of avv that passes an int by value.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.Variant* avv(Slate.Variant* p0, int p1);

    /// <summary>
    /// aze and azf take a Variant plus the address of a one-byte C# bool. aze returns an int and
    /// azf returns a float.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aze(Slate.Variant* p0, bool* p1);

    /// <summary>
    /// Same bool-pointer shape as aze, returning a float.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe float azf(Slate.Variant* p0, bool* p1);

    /// <summary>
    /// Takes a Variant and a Slate.String and returns a Slate.String pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.String* azg(Slate.Variant* p0, Slate.String* p1);

    /// <summary>
    /// Takes a SlateCore and returns a Slate.ConnectionMgr pointer.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Slate.ConnectionMgr* azh(Slate.SlateCore* p0);

    /// <summary>
    /// Takes a Slate.String and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int azi(Slate.String* p0);

    /// <summary>
    /// Takes an _EXCEPTION_POINTERS pointer and returns an int.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Declared with the standard C abort signature, with no arguments and no return value.
    /// </summary>
    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    /// <summary>
    /// Takes no arguments and returns nothing. It has no DllImport attribute.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// The four _Init_thread_ declarations share Unmanaged with PreserveSig and have no DllImport
    /// attribute. This is the only one of them that takes an argument, a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_wait(uint p0);

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_notify();

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_unlock();

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_lock();
}
