using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;

internal static partial class Module1
{
    /// <summary>
    /// Runs the module's start-up when the assembly is loaded. The failure message record lives
    /// only for the start-up, so it is released whether the start-up succeeds or throws.
    /// </summary>
    [ModuleInitializer]
    internal unsafe static void StartModule()
    {
        LanguageSupport languageSupport;
        var i = AsLanguageSupportPointer(&languageSupport);
        try
        {
            InitializeModule(i);
        }
        finally
        {
            ReleaseLanguageSupport(i);
        }
    }

    /// <summary>
    /// Builds a controller in the block from CreateControllerObject: the host's view controller
    /// part first, then the handle record that holds the managed Controller for this block.
    /// </summary>
    internal unsafe static Autodesk.Max.SlateSdk.Native.Controller* ConstructController(Autodesk.Max.SlateSdk.Native.Controller* i)
    {
        awh((Slate.NodeViewController*)i);
        var handle = AllocControllerHandle((ControllerHandleRecord*)&i->Handle);
        SetControllerHandle(handle, new Autodesk.Max.SlateSdk.Controller(i));
        return i;
    }

    internal unsafe static void ClearController(Autodesk.Max.SlateSdk.Native.Controller* i)
    {
        azj(asy((Slate.NodeViewController*)i));
    }

    internal unsafe static void ZoomControllerExtents(Autodesk.Max.SlateSdk.Native.Controller* i)
    {
        azk(asy((Slate.NodeViewController*)i));
    }

    internal unsafe static void SetControllerZoomAndOffset(Autodesk.Max.SlateSdk.Native.Controller* i, float offsetX, float offsetY, float zoom)
    {
        azl(asy((Slate.NodeViewController*)i), offsetX, offsetY, zoom);
    }

    internal unsafe static void ShowController(Autodesk.Max.SlateSdk.Native.Controller* i, [MarshalAs(UnmanagedType.U1)] bool show)
    {
        azm(asy((Slate.NodeViewController*)i), show);
    }

    internal unsafe static void SelectAllInController(Autodesk.Max.SlateSdk.Native.Controller* i)
    {
        azn(asy((Slate.NodeViewController*)i));
    }

    internal unsafe static void ClearControllerSelection(Autodesk.Max.SlateSdk.Native.Controller* i)
    {
        azo(asy((Slate.NodeViewController*)i));
    }

    internal unsafe static void LayOutControllerNodes(Autodesk.Max.SlateSdk.Native.Controller* i)
    {
        // The layouter's 56-byte block is owned by the dn holder from the moment it is built, so
        // DisposeNodeLayouterBlock tears it down even when the layout throws. A null allocation
        // leaves the holder empty.
        var ptr = (Slate.NodeLayouter*)@new(56uL);
        dn holder;
        *(Slate.NodeLayouter**)&holder = (ptr != null) ? avr(ptr, asy((Slate.NodeViewController*)i)) : null;
        try
        {
            // An empty node list lays out every node of the view.
            dl nodes = default;
            avu(*(Slate.NodeLayouter**)&holder, &nodes);
        }
        finally
        {
            DisposeNodeLayouterBlock(&holder);
        }
    }

    internal unsafe static void SetValueNodeDirection(Autodesk.Max.SlateSdk.Native.ValueNode* i, Slate.IModel.Direction direction)
    {
        azp((Slate.Model*)i, direction);
    }

    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void azj(Slate.INodeView* p0);

    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void azk(Slate.INodeView* p0);

    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void azl(Slate.INodeView* p0, float p1, float p2, float p3);

    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void azm(Slate.INodeView* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void azn(Slate.INodeView* p0);

    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void azo(Slate.INodeView* p0);

    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void azp(Slate.Model* p0, Slate.IModel.Direction p1);

    [DllImport("SlateCore", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void azq(Slate.IWidget* p0);
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// net48 does not declare it; the compiler only needs the name to emit the module initializer.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
