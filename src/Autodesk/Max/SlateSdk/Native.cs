using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Autodesk.Max.SlateSdk.Native
{
    /// <summary>
    /// The native controller, 384 bytes as CreateControllerObject allocates it: the host's view
    /// controller part, then the record that holds the managed Controller.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 384, CharSet = CharSet.Ansi)]
    [NativeCppClass]
    public unsafe struct Controller
    {
        internal Slate.NodeViewController NodeViewController;
        internal ControllerHandle Handle;
    }

    /// <summary>
    /// The native schematic node: the host's model part, then the record that holds its managed
    /// SchematicNode.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [NativeCppClass]
    public unsafe struct SchematicNode
    {
        internal Slate.Model Model;
        internal SchematicNodeHandle Handle;
    }

    /// <summary>
    /// The native value node: the host's connectable model part, then the record that holds its
    /// managed ValueNode.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [NativeCppClass]
    public unsafe struct ValueNode
    {
        internal Slate.ConnectableModel Model;
        internal ValueNodeHandle Handle;
    }

    /// <summary>
    /// Records of a GCHandle in IntPtr form, the same records as ControllerHandleRecord,
    /// SchematicNodeHandleRecord and ValueNodeHandleRecord.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8, CharSet = CharSet.Ansi)]
    [NativeCppClass]
    public struct ControllerHandle
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8, CharSet = CharSet.Ansi)]
    [NativeCppClass]
    public struct SchematicNodeHandle
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8, CharSet = CharSet.Ansi)]
    [NativeCppClass]
    public struct ValueNodeHandle
    {
        private long instance;
    }

    /// <summary>
    /// The class descriptor that the host asks to create controllers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8, CharSet = CharSet.Ansi)]
    [NativeCppClass]
    public struct ControllerClassDesc
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 104, CharSet = CharSet.Ansi)]
    [NativeCppClass]
    public struct SearchItemModel
    {
        private long instance;
    }

    /// <summary>
    /// The host's slot controller part of a value node's controller.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [NativeCppClass]
    public unsafe struct ValueNodeController
    {
        internal Slate.SlotController SlotController;
    }
}
