/*
 * Declares entry points into the native library and wraps them in helpers for the tests.
 * CreateController builds a native controller through a zeroed class descriptor, then gets its
 * managed wrapper from the handle record held in the native object's Handle field. ViewState and
 * NodeState copy native state into fresh float arrays for assertions.
 */
using System.Runtime.InteropServices;
using Autodesk.Max.SlateSdk;

namespace SlateSdk.Tests
{
    /// <summary>
    /// The host's part: the stand-in's host-side calls, and a controller made the way the host
    /// makes one, through the class descriptor.
    /// </summary>
    internal static unsafe class Host
    {
        /// <summary>
        /// The int return value is ignored by the tests.
        /// </summary>
        [DllImport("SlateCore")]
        internal static extern int slate_add_node(void* view, float x, float y);

        /// <summary>Fills zoom, offset x, offset y, shown, node count.</summary>
        [DllImport("SlateCore")]
        internal static extern void slate_view_state(void* view, float[] state);

        /// <summary>Fills x, y, selected.</summary>
        [DllImport("SlateCore")]
        internal static extern int slate_node_state(void* view, int i, float[] state);

        /// <summary>
        /// Fills the caller's String in place.
        /// </summary>
        [DllImport("SlateCore")]
        internal static extern Slate.String* slate_string_make(Slate.String* s, string text);

        [DllImport("SlateCore")]
        internal static extern sbyte* slate_string_text(Slate.String* s);

        [DllImport("SlateCore")]
        internal static extern Slate.IWidget* slate_widget_new();

        /// <summary>
        /// Counts how often the widget has been released, which the tests use to check Dispose.
        /// </summary>
        [DllImport("SlateCore")]
        internal static extern int slate_widget_releases(Slate.IWidget* widget);

        /// <summary>
        /// Counts the events that reached the slot controller.
        /// </summary>
        [DllImport("SlateCore")]
        internal static extern int slate_slot_events(Slate.SlotController* slotController);

        internal static Autodesk.Max.SlateSdk.Native.Controller* CreateController(out Controller controller)
        {
            var desc = default(Autodesk.Max.SlateSdk.Native.ControllerClassDesc);
            var native = (Autodesk.Max.SlateSdk.Native.Controller*)Module1.CreateControllerObject(&desc, false);
            // The wrapper is found through the native object's Handle field, so that field must
            // already hold the handle when CreateControllerObject returns.
            controller = Module1.GetControllerFromHandle((ControllerHandleRecord*)&native->Handle);
            return native;
        }

        internal static float[] ViewState(Autodesk.Max.SlateSdk.Native.Controller* native)
        {
            // The array length must match the number of fields the native side fills: five here,
            // three in NodeState.
            var state = new float[5];
            slate_view_state(native, state);
            return state;
        }

        internal static float[] NodeState(Autodesk.Max.SlateSdk.Native.Controller* native, int i)
        {
            var state = new float[3];
            slate_node_state(native, i, state);
            return state;
        }
    }
}
