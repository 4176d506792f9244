// Stand-in for the C++ runtime support that the compiler links into a mixed module: the records
// that carry GCHandles for native code, and the module's start-up and shut-down state. Nothing
// here calls Windows on the start-up path.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// Eight-byte records that native code carries as plain data: a GCHandle in IntPtr form, made and
/// freed by Module1's Alloc... and Free... methods.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ControllerHandleRecord
{
    private long instance;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SchematicNodeHandleRecord
{
    private long instance;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ValueNodeHandleRecord
{
    private long instance;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct MenuItemsHandleRecord
{
    private long instance;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct FailureMessageHandleRecord
{
    private long instance;
}

/// <summary>
/// Start-up support for one module load; its first 8 bytes are the record of the failure message.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LanguageSupport
{
    private FailureMessageHandleRecord message;
}

/// <summary>
/// Names this module, for GetThisModuleHandle.
/// </summary>
internal class ThisModule
{
}

/// <summary>
/// Progress of a DLL entry step; declared here so that Module1's Progress is this one and not
/// System.Progress&lt;T&gt;.
/// </summary>
internal enum Progress
{
    none,
    started,
    done
}

internal enum __scrt_native_startup_state
{
    __scrt_native_startup_not_initialized,
    __scrt_native_startup_initializing,
    __scrt_native_startup_initialized
}

internal static partial class Module1
{
    [FixedAddressValueType]
    internal static Guid GUID_NULL;

    [FixedAddressValueType]
    internal static Guid gp, lj, ow, sa, to, xq, yp, yv, zh;

    [FixedAddressValueType]
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    /// <summary>
    /// The reason of the DLL entry call in progress: 0 and 1 for process detach and attach, 2 and
    /// 3 for thread attach and detach.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __scrt_native_dllmain_reason;

    /// <summary>
    /// The exit list run by _exit_callback: begin and end are stored encoded, __exit_list_size is
    /// its capacity in slots. _initatexit_m sets it up; until then it is absent (__exit_list_size
    /// is 0).
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_m, __onexitend_m;

    [FixedAddressValueType]
    internal static ulong __exit_list_size;

    /// <summary>
    /// The shut-down flags, for the default and for another domain: a shut-down recorded, which
    /// ShouldRunManagedShutdown does not run again; RunExitCallbackAndCleanup clears them.
    /// NativeRuntimeStarted: the native C runtime was started here, so _cexit must run.
    /// </summary>
    [FixedAddressValueType]
    internal static bool StartupComplete, DefaultDomainShutdownDone, OtherDomainShutdownDone,
        NativeRuntimeStarted;

    /// <summary>
    /// Start-ups not yet shut down; the last one to go runs TearDownDefaultDomain.
    /// </summary>
    [FixedAddressValueType]
    internal static int ActiveStartupCount;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDefaultDomain()
    {
        return AppDomain.CurrentDomain.IsDefaultAppDomain();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonDefaultDomain()
    {
        return !AppDomain.CurrentDomain.IsDefaultAppDomain();
    }

    /// <summary>
    /// Start-up work that belongs to the default domain: the keep-alive callback, then the managed
    /// state that TearDownDefaultDomain releases again.
    /// </summary>
    internal unsafe static void SetUpDefaultDomain()
    {
        KeepManagedAlive(null);
        EnsureManagedState();
    }

    /// <summary>
    /// The start-up steps, run by InitializeModule after the start-up is counted in
    /// ActiveStartupCount. Each step stores its own failure message first.
    /// </summary>
    internal unsafe static void RunStartupSteps(LanguageSupport* i)
    {
        ResetGpGuid();
        ResetLjGuid();
        ResetOwGuid();
        ResetSaGuid();
        ResetToGuid();
        ResetXqGuid();
        ResetYpGuid();
        ResetYvGuid();
        ResetZhGuid();
        ResetManagedStartupDepth();
        ResetUnloadStarted();
        ResetIsManagedHosted();
        ResetThreadAttachProgress();
        ResetDllMainProgress();
        ResetThreadDetachProgress();
        ResetProcessAttachProgress();
        if (IsDefaultDomain())
        {
            InitializeDefaultAppDomain(i);
        }

        Interlocked.Increment(ref ManagedStartupDepth);
        RegisterForUnloadEvents(i);
        StartupComplete = true;
    }

    /// <summary>
    /// Shut-down work of the default domain, run once the last start-up is gone: the exit list and
    /// its cleanup, then the managed state that SetUpDefaultDomain made.
    /// </summary>
    internal unsafe static void TearDownDefaultDomain()
    {
        RunExitCallbackAndCleanup(null);
        if (HasManagedState())
        {
            ReleaseInitNesting();
        }
    }

    internal unsafe static void StoreManagedState(object value)
    {
        ManagedStateHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
    }

    internal unsafe static object ReadManagedState()
    {
        return ManagedStateHandle == null ? null : GCHandle.FromIntPtr(new IntPtr(ManagedStateHandle)).Target;
    }

    internal unsafe static void FreeManagedState()
    {
        GCHandle.FromIntPtr(new IntPtr(ManagedStateHandle)).Free();
        ManagedStateHandle = null;
    }

    /// <summary>
    /// Runs the module's exit list. __exit_list_size is set together with the list, so a list that
    /// was never set up is not read.
    /// </summary>
    internal static void _exit_callback()
    {
        if (__exit_list_size != 0)
        {
            RunModuleExitList();
        }
    }

    internal static void _app_exit_callback()
    {
        if (__exit_list_size_app_domain != 0)
        {
            RunAppDomainExitList();
        }
    }

    // Mono cannot compile a method that reads a delegate*<void>* field, so only these two read
    // the lists' ends, and they are not inlined into the callbacks above.
    [MethodImpl(MethodImplOptions.NoInlining)]
    private unsafe static void RunModuleExitList()
    {
        RunExitList(__onexitbegin_m, __onexitend_m);
        __onexitbegin_m = __onexitend_m = null;
        __exit_list_size = 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private unsafe static void RunAppDomainExitList()
    {
        RunExitList(__onexitbegin_app_domain, __onexitend_app_domain);
        __onexitbegin_app_domain = __onexitend_app_domain = null;
        __exit_list_size_app_domain = 0;
    }

    /// <summary>
    /// Calls the entries of an exit list, last first, then frees the list. Its ends are stored
    /// encoded; an empty list calls nothing.
    /// </summary>
    private unsafe static void RunExitList(void* begin, void* end)
    {
        var first = (delegate*<void>*)DecodePointer(begin);
        for (var p = (delegate*<void>*)DecodePointer(end); p > first;)
        {
            (*--p)();
        }

        Marshal.FreeHGlobal(new IntPtr(first));
    }

    /// <summary>
    /// Tears down what a drag-and-drop event holds beyond its base Event: it drops its reference
    /// to the dragged data, which it does not own.
    /// </summary>
    internal unsafe static void DestroyDragDropEvent(Slate.DragDropEvent* evt)
    {
        evt->mimeData = null;
    }
}
