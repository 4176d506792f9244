/*
 * Drives the library the way the host would, printing the native view after each step. It gets a
 * controller from Module1.CreateControllerObject and adds three nodes through SlateCore exports
 * that are used only here. It then runs each controller operation, raises the controller,
 * schematic node and value node events, and exercises the value node controller, widget release,
 * string copy and drag-and-drop dispatch. The static view pointer is shared with Print, so it must
 * be set before the first Print call.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Max.SlateSdk;

namespace SlateSdk.Example
{
    /// <summary>
    /// Plays the host's part: asks the class descriptor for a controller, puts nodes in its view
    /// and uses each part of the library once, printing what comes back.
    /// </summary>
    internal static unsafe class Program
    {
        [DllImport("SlateCore")]
        static extern int slate_add_node(void* view, float x, float y);

        /// <summary>
        /// Print passes five floats and reads the first four: zoom, offset x, offset y, and a flag
        /// where nonzero means shown.
        /// </summary>
        [DllImport("SlateCore")]
        static extern void slate_view_state(void* view, float[] state);

        /// <summary>
        /// Fills x, y and a selected flag for node i. Print's loop stops when this returns zero.
        /// </summary>
        [DllImport("SlateCore")]
        static extern int slate_node_state(void* view, int i, float[] state);

        [DllImport("SlateCore")]
        static extern Slate.String* slate_string_make(Slate.String* s, string text);

        /// <summary>
        /// The result is read as a null-terminated byte string by new string(sbyte*).
        /// </summary>
        [DllImport("SlateCore")]
        static extern sbyte* slate_string_text(Slate.String* s);

        [DllImport("SlateCore")]
        static extern Slate.IWidget* slate_widget_new();

        [DllImport("SlateCore")]
        static extern int slate_widget_releases(Slate.IWidget* widget);

        [DllImport("SlateCore")]
        static extern int slate_slot_events(Slate.SlotController* slotController);

        /// <summary>
        /// Print reads this field, so Main assigns it before anything is printed.
        /// </summary>
        static Autodesk.Max.SlateSdk.Native.Controller* view;

        static void Main()
        {
            Console.WriteLine("start-up complete: " + Module1.IsStartupComplete());

            // The descriptor is all zero and only its address is passed.
            var desc = default(Autodesk.Max.SlateSdk.Native.ControllerClassDesc);
            view = (Autodesk.Max.SlateSdk.Native.Controller*)Module1.CreateControllerObject(&desc, false);
            // Handle is the 8-byte record that follows the view controller part in
            // Native.Controller. It is reinterpreted as ControllerHandleRecord, which has the same
            // single-long layout, so the managed Controller can be looked up from the native
            // block.
            var controller = Module1.GetControllerFromHandle((ControllerHandleRecord*)&view->Handle);
            // Three nodes, which Print lists in index order with their coordinates.
            slate_add_node(view, 40, 30);
            slate_add_node(view, 440, 230);
            slate_add_node(view, 240, 630);
            Print("created");

            controller.SetZoomAndOffset(10, 20, 1.5f);
            Print("SetZoomAndOffset(10, 20, 1.5)");
            controller.Show(true);
            Print("Show(true)");
            controller.ZoomExtents();
            Print("ZoomExtents");
            controller.AutoLayoutNodes();
            Print("AutoLayoutNodes");
            controller.SelectAll();
            Print("SelectAll");
            controller.ClearSelection();
            Print("ClearSelection");

            // The populate handler returns this same instance each time. The loop below therefore
            // hands it back to ContextMenuItemSelected, which prints its Text.
            var item = new MenuItem { Text = "Frame selected" };
            controller.Event += (sender, type) => Console.WriteLine("Event: " + type);
            controller.PopulateContextMenu += sender => new[] { item };
            controller.ContextMenuItemSelected += (sender, selected) => Console.WriteLine("menu item selected: " + selected.Text);
            controller.NotifyEvent(EventType.SelectionChanged);
            foreach (var entry in controller.InvokePopulateContextMenu())
            {
                controller.InvokeContextMenuItemSelected(entry);
            }

            var nativeNode = default(Autodesk.Max.SlateSdk.Native.SchematicNode);
            var node = new SchematicNode(&nativeNode, controller);
            node.HeaderCheckboxValueChanged += (sender, index, value) => Console.WriteLine("checkbox " + index + ": " + value);
            node.InvokeHeaderCheckboxValueChanged(0, true);
            // Called before any NameChanged handler is attached, so this shows the result with no
            // handler. The handler added next returns true for "Mix" because its length is 3.
            Console.WriteLine("rename with no handler accepted: " + node.InvokeNameChanged("Mix"));
            node.NameChanged += name => name.Length > 0;
            Console.WriteLine("rename to Mix accepted: " + node.InvokeNameChanged("Mix"));

            // A C# stackalloc block is zeroed by default. Element 0 acts as the output node and
            // element 1 as the input node.
            var values = stackalloc Autodesk.Max.SlateSdk.Native.ValueNode[2];
            var output = ValueNode.GetOrAddValueWrapper(&values[0]);
            var input = ValueNode.GetOrAddValueWrapper(&values[1]);
            // A second lookup for the same native address is compared by reference with the first
            // wrapper.
            Console.WriteLine("one wrapper per value node: " + (output == ValueNode.GetOrAddValueWrapper(&values[0])));
            Console.WriteLine("can connect with no handler: " + output.InvokeCanConnect(output, input));
            // The handler refuses only a node connected to itself. Output and input are different
            // wrappers here, so it returns true.
            output.CanConnect += (from, to) => from != to;
            Console.WriteLine("can connect output to input: " + output.InvokeCanConnect(output, input));
            output.SetDirection(ValueNodeDirection.Direction_Out);
            // The ValueNode pointer is cast to Model* because the model part is its first field.
            // Direction_Out is 2 in Slate.IModel.Direction order.
            Console.WriteLine("direction read back: " + Module1.atj((Slate.Model*)&values[0]));

            var valueController = default(Autodesk.Max.SlateSdk.Native.ValueNodeController);
            var hostEvent = default(Slate.Event);
            // The same host event is dispatched twice before the slot controller's event count is
            // read.
            Module1.DispatchValueNodeEvent(&valueController, &hostEvent);
            Module1.DispatchValueNodeEvent(&valueController, &hostEvent);
            Console.WriteLine("slot controller events: " + slate_slot_events(&valueController.SlotController));
            Module1.ReleaseValueNodeController(&valueController);
            Console.WriteLine("slot controller events after release: " + slate_slot_events(&valueController.SlotController));

            var nativeWidget = slate_widget_new();
            new IWidget(nativeWidget).Dispose();
            Console.WriteLine("widget releases after Dispose: " + slate_widget_releases(nativeWidget));

            // Both strings start as raw storage. slate_string_make and CopyFrom build them, and
            // each one gets exactly one Destroy, the copy first.
            Slate.String text, copy;
            slate_string_make(&text, "Diffuse");
            Slate.String.CopyFrom(&copy, &text);
            Console.WriteLine("string copied: " + new string(slate_string_text(&copy)));
            Slate.String.Destroy(&copy);
            Slate.String.Destroy(&text);

            var drop = default(Slate.DragDropEvent);
            // Points at hostEvent's memory only to give a non-null value. The line after the
            // dispatch prints True only if the pointer was cleared, as
            // Module1.DestroyDragDropEvent does.
            drop.mimeData = (Slate.MimeData*)&hostEvent;
            Module1.DispatchDragDropToController(view, &drop);
            Console.WriteLine("drag-and-drop data dropped: " + (drop.mimeData == null));

            controller.Clear();
            Print("Clear");
        }

        static void Print(string step)
        {
            // The node array is reused for every node in the loop below.
            var state = new float[5];
            var node = new float[3];
            slate_view_state(view, state);
            Console.Write($"{step}: zoom {state[0]}, offset ({state[1]}, {state[2]}), shown {state[3] != 0}, nodes");
            for (var i = 0; slate_node_state(view, i, node) != 0; i++)
            {
                // The selected marker is added only when the third float is nonzero.
                Console.Write($" ({node[0]}, {node[1]}{(node[2] != 0 ? ", selected" : "")})");
            }

            Console.WriteLine();
        }
    }
}
