/*
 * Stores the native schematic-node pointer given to the constructor and returns it unchanged from
 * GetUnmanaged; nothing here allocates or frees it.
 */
using Autodesk.Max;

namespace Autodesk.Max.SlateSdk
{
    public class NativeSchematicNodeBase
    {
        unsafe Native.SchematicNode* unmanaged_;

        public unsafe Native.SchematicNode* GetUnmanaged()
        {
            return unmanaged_;
        }

        protected unsafe NativeSchematicNodeBase(Native.SchematicNode* @unmanaged)
        {
            unmanaged_ = @unmanaged;
        }
    }
}
