/*
 * Wraps a native value node and turns connection checks, connection changes, value changes and
 * hidden-connection queries into managed events. A static table, WrappersByModels, maps each
 * native pointer to one wrapper, so repeated lookups share the same object and its subscriptions.
 * SetDirection forwards to Module1. While isBypassingCanConnect_ is true, InvokeCanConnect
 * approves every pair, and the connection-added and connection-removed notifications stay silent.
 */
using System;
using System.Collections.Generic;
using Autodesk.Max;
using System.Runtime.InteropServices;

namespace Autodesk.Max.SlateSdk
{
    public class ValueNode : ValueNodeBase
    {
        public unsafe ValueNode(Native.ValueNode* @unmanaged)
            : base(@unmanaged)
        {
        }

        public unsafe void SetDirection(ValueNodeDirection direction)
        {
            // The enum cast converts by underlying integer value, so ValueNodeDirection and
            // Slate.IModel.Direction members must share numbers for the direction to carry over.
            Module1.SetValueNodeDirection(GetUnmanaged(), (Slate.IModel.Direction)direction);
        }
        
        /// <summary>
        /// Keyed by the native pointer's address. Entries are stored as object, and no method in
        /// this class removes them.
        /// </summary>
        public static Dictionary<IntPtr, object> WrappersByModels = new Dictionary<IntPtr, object>();

        /// <summary>
        /// Example: the first call with pointer P finds no key, builds a ValueNode and stores it. A
        /// second call with P returns that same instance, so events subscribed on it stay attached.
        /// A non-ValueNode object stored under the key would make the final cast throw
        /// InvalidCastException.
        /// </summary>
        public static unsafe ValueNode GetOrAddValueWrapper(Native.ValueNode* model)
        {
            object wrapper;

            var modelKey = (IntPtr)model;

            if (!WrappersByModels.TryGetValue(modelKey, out wrapper))
            {
                wrapper = new ValueNode(model);
                WrappersByModels.Add(modelKey, wrapper);
            }

            return (ValueNode)wrapper;
        }

        private bool isBypassingCanConnect_;

        #region events
        #region CanConnect

        public event Func<ValueNode, ValueNode, bool> CanConnect;

        /// <nodoc/>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool raise_CanConnect(ValueNode value0, ValueNode value1)
        {
            var d = CanConnect;
            return d != null ? d(value0, value1) : default(bool);
        }
        #endregion

        #region ConnectionRemoved

        public event Action<ValueNode, ValueNode> ConnectionRemoved;

        /// <nodoc/>
        protected void raise_ConnectionRemoved(ValueNode value0, ValueNode value1)
        {
            var d = ConnectionRemoved;
            if (d != null) d(value0, value1);
        }
        #endregion

        #region ConnectionAdded

        public event Action<ValueNode, ValueNode> ConnectionAdded;

        /// <nodoc/>
        protected void raise_ConnectionAdded(ValueNode value0, ValueNode value1)
        {
            var d = ConnectionAdded;
            if (d != null) d(value0, value1);
        }
        #endregion

        #region ValueChanged

        public event Action<ValueNode> ValueChanged;

        /// <nodoc/>
        protected void raise_ValueChanged(ValueNode value0)
        {
            var d = ValueChanged;
            if (d != null) d(value0);
        }
        #endregion

        #region HasHiddenConnection

        public event Func<ValueNode, bool> HasHiddenConnection;

        /// <nodoc/>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool raise_HasHiddenConnection(ValueNode value0)
        {
            var d = HasHiddenConnection;
            return d != null ? d(value0) : default(bool);
        }
        #endregion

        #region UnhideConnection

        public event Action<ValueNode> UnhideConnection;

        /// <nodoc/>
        protected void raise_UnhideConnection(ValueNode value0)
        {
            var d = UnhideConnection;
            if (d != null) d(value0);
        }
        #endregion
        #endregion

        #region public methods
        #region CSharpMethods

        [return: MarshalAs(UnmanagedType.U1)]
        public bool InvokeCanConnect(ValueNode output, ValueNode input)
        {
            // The bypass wins over any handler: the pair is accepted without calling CanConnect.
            // Otherwise the answer is false when nobody subscribes, and the last handler's answer
            // when several do.
            if (isBypassingCanConnect_)
                return true;

            var d = CanConnect;
            return d != null ? d(output, input) : false;
        }

        /// <nodoc/>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool InvokeHasHiddenConnection()
        {
            var d = HasHiddenConnection;
            return d != null ? d(this) : false;
        }

        /// <nodoc/>
        public void InvokeUnhideConnection()
        {
            var d = UnhideConnection;
            if (d != null) d(this);
        }

        /// <nodoc/>
        public void InvokeConnectionRemoved(ValueNode output, ValueNode input)
        {
            // Shares the bypass flag with InvokeCanConnect, so neither ConnectionRemoved nor
            // ConnectionAdded fires during a bypass.
            if (isBypassingCanConnect_)
                return;

            var d = ConnectionRemoved;
            if (d != null) d(output, input);
        }

        /// <nodoc/>
        public void InvokeConnectionAdded(ValueNode output, ValueNode input)
        {
            if (isBypassingCanConnect_)
                return;

            var d = ConnectionAdded;
            if (d != null) d(output, input);
        }

        /// <nodoc/>
        public void InvokeValueChanged()
        {
            var d = ValueChanged;
            if (d != null) d(this);
        }
        #endregion
        #endregion
    }
}
