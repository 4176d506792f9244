/*
 * Wraps a native schematic node and exposes header checkbox changes, context menu building and
 * selection, and renames as managed events. Each Invoke method passes this node as the sender and
 * copies the delegate to a local before calling it. Two flags shape the flow:
 * isSettingHeaderCheckboxValue_ drops checkbox notifications while it is true, and
 * isSuppressingNameAssignments_ is set to true only while the NameChanged handler runs.
 */
using System;
using System.Collections.Generic;
using Autodesk.Max;
using System.Runtime.InteropServices;

namespace Autodesk.Max.SlateSdk
{
    public class SchematicNode : SchematicNodeBase
    {
        public unsafe SchematicNode(Native.SchematicNode* @unmanaged, Controller controller) : base(@unmanaged) 
        {
            controller_ = controller;
            isSettingHeaderCheckboxValue_ = false;
        }

        Controller controller_;

        #region events
        #region HeaderCheckboxValueChanged

        public event Action<SchematicNode, int, bool> HeaderCheckboxValueChanged;

        /// <nodoc/>
        protected void raise_HeaderCheckboxValueChanged(SchematicNode value0, int value1, [MarshalAs(UnmanagedType.U1)] bool value2)
        {
            var d = HeaderCheckboxValueChanged;
            if (d != null) d(value0, value1, value2);
        }
        #endregion

        #region PopulateContextMenu

        public event Func<SchematicNode, IEnumerable<MenuItem>> PopulateContextMenu;

        /// <nodoc/>
        protected IEnumerable<MenuItem> raise_PopulateContextMenu(SchematicNode value0)
        {
            var d = PopulateContextMenu;
            return d != null ? d(value0) : default(IEnumerable<MenuItem>);
        }
        #endregion

        #region ContextMenuItemSelected

        public event Action<SchematicNode, MenuItem> ContextMenuItemSelected;

        /// <nodoc/>
        protected void raise_ContextMenuItemSelected(SchematicNode value0, MenuItem value1)
        {
            var d = ContextMenuItemSelected;
            if (d != null) d(value0, value1);
        }
        #endregion

        #region NameChanged

        /// <summary>
        /// The handler's bool answer goes back to the caller. With no subscriber the answer is
        /// false, and with several subscribers only the last handler's answer counts.
        /// </summary>
        public event Func<System.String, bool> NameChanged;

        /// <nodoc/>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool raise_NameChanged(System.String value0)
        {
            var d = NameChanged;
            return d != null ? d(value0) : default(bool);
        }
        #endregion
        #endregion

        #region public methods
        #region CSharpMethods
        bool isSettingHeaderCheckboxValue_;

        /// <summary>
        /// Returns without notifying anyone while isSettingHeaderCheckboxValue_ is true; the
        /// constructor starts it at false, so notifications go through by default.
        /// </summary>
        public void InvokeHeaderCheckboxValueChanged(int index, [MarshalAs(UnmanagedType.U1)] bool value)
        {
            if (isSettingHeaderCheckboxValue_)
                return;

            var d = HeaderCheckboxValueChanged;
            if (d != null) d(this, index, value);
        }

        public IEnumerable<MenuItem> InvokePopulateContextMenu()
        {
            var d = PopulateContextMenu;
            return d != null ? d(this) : default(IEnumerable<MenuItem>);
        }

        public void InvokeContextMenuItemSelected(MenuItem item)
        {
            var d = ContextMenuItemSelected;
            if (d != null) d(this, item);
        }

        /// <summary>
        /// Unlike raise_NameChanged, this sets isSuppressingNameAssignments_ to true before the
        /// handler runs and back to false after it returns, so the flag reads true only during the
        /// handler call. With no handler the result is false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InvokeNameChanged(string value)
        {
            isSuppressingNameAssignments_ = true;
            var d = NameChanged;
            var result = d != null ? d(value) : false;
            isSuppressingNameAssignments_ = false;

            return result;
        }
        #endregion
        #endregion
    }
}
