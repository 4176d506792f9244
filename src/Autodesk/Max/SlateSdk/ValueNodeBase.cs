using System;
using Autodesk.Max;

namespace Autodesk.Max.SlateSdk
{
    /// <summary>
    /// Adds a managed Name to the native value node wrapper.
    /// </summary>
    public class ValueNodeBase : NativeValueNodeBase
    {
        /// <summary>
        /// Set by subclasses while a rename callback runs.
        /// </summary>
        protected System.Boolean isSuppressingNameAssignments_;

        public System.String Name { get; set; }

        public unsafe ValueNodeBase(Native.ValueNode* @unmanaged)
            : base(@unmanaged)
        {
        }
    }
}
