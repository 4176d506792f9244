// Stand-in for the host application's native node-editor core (namespace Slate): the managed
// projections of its C++ types. Apart from the sizes and members given here they are opaque, and
// only used through pointers; the native side is stubs/SlateCore/SlateCore.c.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Slate
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ConnectionMgr
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct Container
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct Controller
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct DataStream
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct DelayedUpdateEvent
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct DynamicGroupModel
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct Event
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct EventHandler
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct GroupModel
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct IAction
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct IClassDesc
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct IConnection
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct IIconDataSource
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct IMenu
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct INode
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct INodeView
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct IProperty
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct IWeakPointer
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct IWinWidget
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct MAXDADMimeData
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct MimeData
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct Model
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ModelEvent
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct MouseEvent
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct NodeController
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct Object
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct Point
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct SlateCore
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct SlotController
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct Variant
    {
        private long instance;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct dk
    {
        private long instance;
    }

    /// <summary>
    /// A connectable model; the stand-in keeps its direction in the first 4 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal unsafe struct ConnectableModel
    {
        private long instance;
    }

    /// <summary>
    /// A drag-and-drop event: its base Event, the drop position and the dragged data, which it
    /// does not own.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal unsafe struct DragDropEvent
    {
        internal Event @base;
        internal Point position;
        internal MimeData* mimeData;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    public unsafe struct IWidget
    {
        private long instance;
    }

    /// <summary>
    /// Lays out the nodes of one view; the module allocates its 56 bytes and the host builds it
    /// there.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    [NativeCppClass]
    internal unsafe struct NodeLayouter
    {
        private long instance;
    }

    /// <summary>
    /// Equal in size to the stand-in's View (sizeof(View) in SlateCore.c): zoom, offsets, shown
    /// flag and up to 16 nodes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 212)]
    [NativeCppClass]
    internal unsafe struct NodeViewController
    {
        private long instance;
    }

    internal struct IModel
    {
        /// <summary>
        /// Same values as Autodesk.Max.SlateSdk.ValueNodeDirection, which is cast to it.
        /// </summary>
        internal enum Direction
        {
            Direction_None,
            Direction_In,
            Direction_Out,
            Direction_Both
        }
    }

    internal struct Icon
    {
        internal enum Mode { }

        internal enum State { }
    }

    internal struct Pixmap
    {
        internal enum HBitmapFormat { }
    }

    internal enum MouseButton { }
}
