/*
 * Checks the node wrappers. SchematicNode and ValueNode raise their managed events through their
 * Invoke methods and return defaults when no handler is attached. ValueNode has one wrapper per
 * native node, and direction changes and events reach native code. The native nodes are structs on
 * the stack, and the wrappers take their addresses.
 */
using System.Collections.Generic;
using Autodesk.Max.SlateSdk;
using Xunit;

namespace SlateSdk.Tests
{
    public unsafe class NodeTests
    {
        [Fact]
        public void SchematicNodeRaisesCheckboxMenuAndRename()
        {
            var native = default(Autodesk.Max.SlateSdk.Native.SchematicNode);
            Host.CreateController(out var controller);
            // The wrapper keeps the native pointer, so the native struct must outlive it; here
            // both live for the whole method.
            var node = new SchematicNode(&native, controller);
            var seen = new List<string>();
            var item = new MenuItem { Text = "Bypass" };
            node.HeaderCheckboxValueChanged += (sender, index, value) => seen.Add(index + "=" + value);
            node.PopulateContextMenu += sender => new[] { item };
            node.ContextMenuItemSelected += (sender, selected) => seen.Add(selected.Text);
            // The handler's bool is what InvokeNameChanged returns, so a handler can accept or
            // refuse a name.
            node.NameChanged += name => name.Length > 0;

            node.InvokeHeaderCheckboxValueChanged(2, true);
            // The single item from the menu handler is passed back to ContextMenuItemSelected.
            node.InvokeContextMenuItemSelected(Assert.Single(node.InvokePopulateContextMenu()));

            // The checkbox index and value reach the handler in that order.
            Assert.Equal(new[] { "2=True", "Bypass" }, seen);
            Assert.True(node.InvokeNameChanged("Blend"));
            Assert.False(node.InvokeNameChanged(""));
        }

        [Fact]
        public void RenameIsRefusedWithNoHandler()
        {
            var native = default(Autodesk.Max.SlateSdk.Native.SchematicNode);
            // The controller argument may be null.
            var node = new SchematicNode(&native, null);

            // With no handler a rename is refused, and the menu is null.
            Assert.False(node.InvokeNameChanged("Blend"));
            Assert.Null(node.InvokePopulateContextMenu());
        }

        [Fact]
        public void ValueNodeWrapperIsOnePerNativeNodeAndRaisesItsEvents()
        {
            var natives = stackalloc Autodesk.Max.SlateSdk.Native.ValueNode[2];
            // The first call for a native address makes a wrapper, and later calls for that
            // address return the same one.
            var output = ValueNode.GetOrAddValueWrapper(&natives[0]);
            var input = ValueNode.GetOrAddValueWrapper(&natives[1]);
            var seen = new List<string>();
            // Only connections into input are allowed, so the checks below give true for input and
            // false for output.
            output.CanConnect += (from, to) => to == input;
            output.ConnectionAdded += (from, to) => seen.Add("added");
            output.ConnectionRemoved += (from, to) => seen.Add("removed");
            output.ValueChanged += sender => seen.Add("value");
            output.HasHiddenConnection += sender => true;
            output.UnhideConnection += sender => seen.Add("unhide");

            Assert.Same(output, ValueNode.GetOrAddValueWrapper(&natives[0]));
            Assert.NotSame(output, input);
            Assert.True(output.InvokeCanConnect(output, input));
            Assert.False(output.InvokeCanConnect(output, output));
            output.InvokeConnectionAdded(output, input);
            output.InvokeConnectionRemoved(output, input);
            output.InvokeValueChanged();
            Assert.True(output.InvokeHasHiddenConnection());
            output.InvokeUnhideConnection();
            Assert.Equal(new[] { "added", "removed", "value", "unhide" }, seen);
        }

        [Fact]
        public void ValueNodeWithNoHandlersRefusesConnections()
        {
            var native = default(Autodesk.Max.SlateSdk.Native.ValueNode);
            var node = new ValueNode(&native);

            // With no handlers both checks default to false.
            Assert.False(node.InvokeCanConnect(node, node));
            Assert.False(node.InvokeHasHiddenConnection());
        }

        [Fact]
        public void SetDirectionReachesTheHostModel()
        {
            var native = default(Autodesk.Max.SlateSdk.Native.ValueNode);
            var node = new ValueNode(&native);

            node.SetDirection(ValueNodeDirection.Direction_Both);
            // The direction read back through Module1.atj from the same native struct matches the
            // one just set.
            Assert.Equal(Slate.IModel.Direction.Direction_Both, Module1.atj((Slate.Model*)&native));

            // A second call replaces the direction rather than adding to it.
            node.SetDirection(ValueNodeDirection.Direction_In);
            Assert.Equal(Slate.IModel.Direction.Direction_In, Module1.atj((Slate.Model*)&native));
        }

        [Fact]
        public void ValueNodeControllerPassesEventsToItsSlotControllerAndReleaseTearsItDown()
        {
            var native = default(Autodesk.Max.SlateSdk.Native.ValueNodeController);
            var evt = default(Slate.Event);

            // Each dispatch passes the event to the embedded SlotController, so two calls give a
            // count of 2.
            Module1.DispatchValueNodeEvent(&native, &evt);
            Module1.DispatchValueNodeEvent(&native, &evt);
            Assert.Equal(2, Host.slate_slot_events(&native.SlotController));

            // Releasing the controller resets its slot controller, and the count reads 0 again.
            Module1.ReleaseValueNodeController(&native);
            Assert.Equal(0, Host.slate_slot_events(&native.SlotController));
        }
    }
}
