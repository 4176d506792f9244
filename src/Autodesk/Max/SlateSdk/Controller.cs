/*
 * Wraps a native Slate controller for managed code. The view commands hand the pointer kept by
 * NativeControllerBase to matching Module1 functions and add no logic of their own. The events run
 * the other way: the protected raise_ methods take the sender as an argument, while the public
 * Invoke and Notify methods pass this controller as the sender. Handlers that return menus or
 * items yield null when nobody is subscribed.
 */
using System;
using System.Collections.Generic;
using Autodesk.Max;
using System.Runtime.InteropServices;

namespace Autodesk.Max.SlateSdk
{
    public class Controller : NativeControllerBase
    {
        public unsafe Controller(Native.Controller* @unmanaged)
            : base(@unmanaged)
        {
        }

        /// <summary>
        /// Each command reads the pointer through GetUnmanaged at call time, so it acts on the
        /// native controller this wrapper was built with; no null check happens here.
        /// </summary>
        public unsafe void Clear()
        {
            Module1.ClearController(GetUnmanaged());
        }

        public unsafe void AutoLayoutNodes()
        {
            Module1.AutoLayoutControllerNodes(GetUnmanaged());
        }

        public unsafe void ZoomExtents()
        {
            Module1.ZoomControllerExtents(GetUnmanaged());
        }

        public unsafe void SetZoomAndOffset(float offsetX, float offsetY, float zoom)
        {
            Module1.SetControllerZoomAndOffset(GetUnmanaged(), offsetX, offsetY, zoom);
        }

        /// <summary>
        /// MarshalAs U1 sends the flag as a single byte, matching a one-byte native bool.
        /// </summary>
        public unsafe void Show([MarshalAs(UnmanagedType.U1)] bool show)
        {
            Module1.ShowController(GetUnmanaged(), show);
        }

        public unsafe void SelectAll()
        {
            Module1.SelectAllInController(GetUnmanaged());
        }

        public unsafe void ClearSelection()
        {
            Module1.ClearControllerSelection(GetUnmanaged());
        }

        #region events
        #region PopulateDragOutMenu

        /// <summary>
        /// Asked for the menu entries offered for a value node; with several subscribers, only the
        /// last handler's list is returned, as for any multicast Func.
        /// </summary>
        public event Func<ValueNode, IList<string>> PopulateDragOutMenu;

        /// <nodoc/>
        protected IList<string> raise_PopulateDragOutMenu(ValueNode value0)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation; every raise and Invoke method below
            // does the same.
            var d = PopulateDragOutMenu;
            return d != null ? d(value0) : default(IList<string>);
        }
        #endregion

        #region DragOutMenuSelected

        public event Action<ValueNode, string> DragOutMenuSelected;

        /// <nodoc/>
        protected void raise_DragOutMenuSelected(ValueNode value0, string value1)
        {
            var d = DragOutMenuSelected;
            if (d != null) d(value0, value1);
        }
        #endregion

        #region Event

        public event Action<Controller, EventType> Event;

        /// <nodoc/>
        protected void raise_Event(Controller value0, EventType value1)
        {
            var d = Event;
            if (d != null) d(value0, value1);
        }
        #endregion

        #region PopulateContextMenu

        public event Func<Controller, IEnumerable<MenuItem>> PopulateContextMenu;

        /// <nodoc/>
        protected IEnumerable<MenuItem> raise_PopulateContextMenu(Controller value0)
        {
            var d = PopulateContextMenu;
            return d != null ? d(value0) : default(IEnumerable<MenuItem>);
        }
        #endregion

        #region ContextMenuItemSelected

        public event Action<Controller, MenuItem> ContextMenuItemSelected;

        /// <nodoc/>
        protected void raise_ContextMenuItemSelected(Controller value0, MenuItem value1)
        {
            var d = ContextMenuItemSelected;
            if (d != null) d(value0, value1);
        }
        #endregion

        #region ItemDropped

        public event Action<Controller> ItemDropped;

        /// <nodoc/>
        protected void raise_ItemDropped(Controller value0)
        {
            var d = ItemDropped;
            if (d != null) d(value0);
        }
        #endregion
        #endregion

        #region public methods
        #region CSharpMethods

        public void InvokeItemDropped()
        {
            var d = ItemDropped;
            if (d != null) d(this);
        }

        /// <summary>
        /// Raises Event with this controller as the sender, unlike raise_Event, where the caller
        /// names the sender.
        /// </summary>
        public void NotifyEvent(EventType eventType)
        {
            var d = Event;
            if (d != null) d(this, eventType);
        }

        public IEnumerable<MenuItem> InvokePopulateContextMenu()
        {
            var d = PopulateContextMenu;
            // Null, not an empty sequence, comes back when no handler is attached, so callers must
            // test for it before enumerating.
            return d != null ? d(this) : default(IEnumerable<MenuItem>);
        }

        public void InvokeContextMenuItemSelected(MenuItem item)
        {
            var d = ContextMenuItemSelected;
            if (d != null) d(this, item);
        }
        #endregion
        #endregion
    }
}
