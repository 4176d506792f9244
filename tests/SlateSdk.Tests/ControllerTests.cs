/*
 * Checks that a managed Controller, made through the class descriptor, drives the native view and
 * raises its managed notifications. Each test makes a fresh native controller with
 * Host.CreateController, calls methods on the wrapper, then reads the native state back through
 * Host.ViewState (zoom, offset x, offset y, shown, node count) or Host.NodeState (x, y, selected)
 * and compares float arrays. Nodes are added straight to the native view with slate_add_node. The
 * last test builds an event by hand and passes it to the module's drag-drop dispatch.
 */
using System.Collections.Generic;
using Autodesk.Max.SlateSdk;
using Xunit;

namespace SlateSdk.Tests
{
    public unsafe class ControllerTests
    {
        [Fact]
        public void HostCreatesControllerThroughClassDescriptor()
        {
            var native = Host.CreateController(out var controller);

            Assert.NotNull(controller);
            // The wrapper must lead back to the native object the descriptor made, so GetUnmanaged
            // returns the same pointer that CreateController returned.
            Assert.True(controller.GetUnmanaged() == native);
            // A new view starts at zoom 1 with zero offset, not shown, and with no nodes.
            Assert.Equal(new float[] { 1, 0, 0, 0, 0 }, Host.ViewState(native));
        }

        [Fact]
        public void SetZoomAndOffsetAndShowReachTheView()
        {
            var native = Host.CreateController(out var controller);

            controller.Show(true);
            controller.SetZoomAndOffset(10, 20, 1.5f);
            // The arguments (10, 20, 1.5) land as offset 10, 20 and zoom 1.5, and Show(true) sets
            // the shown flag to 1.
            Assert.Equal(new float[] { 1.5f, 10, 20, 1, 0 }, Host.ViewState(native));

            controller.Show(false);
            Assert.Equal(0, Host.ViewState(native)[3]);
        }

        [Fact]
        public void ZoomExtentsFitsTheNodes()
        {
            var native = Host.CreateController(out var controller);
            Host.slate_add_node(native, 100, 50);
            Host.slate_add_node(native, 300, 450);

            // Nodes at (100, 50) and (300, 450) give a box 200 wide and 400 tall; shown stays 0
            // because Show is never called, and the last field is the node count, 2.
            controller.ZoomExtents();

            // Offset is minus the box's corner; the larger side, 400, fills the 800-wide viewport.
            Assert.Equal(new float[] { 2, -100, -50, 0, 2 }, Host.ViewState(native));
        }

        [Fact]
        public void AutoLayoutNodesPutsThemInARow()
        {
            var native = Host.CreateController(out var controller);
            Host.slate_add_node(native, 70, 80);
            Host.slate_add_node(native, -5, 9);
            Host.slate_add_node(native, 3, 3);

            controller.AutoLayoutNodes();

            // The starting positions, including the negative one, are ignored: nodes go in the
            // order they were added, at x = 0, 150 and 300 with y = 0, and stay unselected.
            Assert.Equal(new float[] { 0, 0, 0 }, Host.NodeState(native, 0));
            Assert.Equal(new float[] { 150, 0, 0 }, Host.NodeState(native, 1));
            Assert.Equal(new float[] { 300, 0, 0 }, Host.NodeState(native, 2));
        }

        [Fact]
        public void SelectionAndClearReachEveryNode()
        {
            var native = Host.CreateController(out var controller);
            Host.slate_add_node(native, 1, 2);
            Host.slate_add_node(native, 3, 4);

            // SelectAll sets the selected flag, index 2 of NodeState, on each node, and
            // ClearSelection resets it on each node.
            controller.SelectAll();
            Assert.Equal(1, Host.NodeState(native, 0)[2]);
            Assert.Equal(1, Host.NodeState(native, 1)[2]);

            controller.ClearSelection();
            Assert.Equal(0, Host.NodeState(native, 0)[2]);
            Assert.Equal(0, Host.NodeState(native, 1)[2]);

            // Clear removes the nodes, so the node count at index 4 drops to 0.
            controller.Clear();
            Assert.Equal(0, Host.ViewState(native)[4]);
        }

        [Fact]
        public void NotificationsReachSubscribers()
        {
            Host.CreateController(out var controller);
            var seen = new List<string>();
            var item = new MenuItem { Text = "Delete" };
            // The handler records whether the sender is the wrapper itself, followed by the event
            // type.
            controller.Event += (sender, type) => seen.Add((sender == controller) + " " + type);
            controller.PopulateContextMenu += sender => new[] { item };
            controller.ContextMenuItemSelected += (sender, selected) => seen.Add(selected.Text);
            controller.ItemDropped += sender => seen.Add("dropped");

            // The expected "True 2001" shows that the sender is the wrapper and that User + 1,
            // which has no name of its own, prints as its number.
            controller.NotifyEvent(EventType.User + 1);
            // The menu is whatever the handler returned, here the one item.
            var menu = controller.InvokePopulateContextMenu();
            controller.InvokeContextMenuItemSelected(item);
            controller.InvokeItemDropped();

            // The recorded strings appear in the order the notifications were raised.
            Assert.Same(item, Assert.Single(menu));
            Assert.Equal(new[] { "True 2001", "Delete", "dropped" }, seen);
        }

        [Fact]
        public void WithoutHandlersNotificationsDoNothingAndTheMenuIsNull()
        {
            Host.CreateController(out var controller);

            // With no subscribers these calls return quietly, and the menu comes back null rather
            // than empty.
            controller.NotifyEvent(EventType.Paint);
            controller.InvokeItemDropped();

            Assert.Null(controller.InvokePopulateContextMenu());
        }

        [Fact]
        public void DragDropEventHasItsDataDroppedAndItsBaseEventTornDown()
        {
            var native = Host.CreateController(out _);
            var evt = default(Slate.DragDropEvent);
            *(int*)&evt.@base = 63; // the stand-in's event type
            // Any non-null pointer will do for mimeData, because the test only checks that
            // dispatch clears it.
            evt.mimeData = (Slate.MimeData*)&native;

            // After dispatch the mime data pointer is null and the first 8 bytes of the base event
            // are zeroed.
            Module1.DispatchDragDropToController(native, &evt);

            Assert.True(evt.mimeData == null);
            Assert.Equal(0L, *(long*)&evt.@base);
        }
    }
}
