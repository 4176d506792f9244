/*
 * Adds a plain Name auto-property and a protected flag, isSuppressingNameAssignments_, which
 * SchematicNode toggles around its NameChanged handler.
 */
using System;
using Autodesk.Max;

namespace Autodesk.Max.SlateSdk
{
    public class SchematicNodeBase : NativeSchematicNodeBase
    {
        protected System.Boolean isSuppressingNameAssignments_;

        public System.String Name { get; set; }

        public unsafe SchematicNodeBase(Native.SchematicNode* @unmanaged)
            : base(@unmanaged)
        {
        }
    }
}
