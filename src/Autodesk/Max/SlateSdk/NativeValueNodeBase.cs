/*
 * Holds the native value-node pointer passed at construction and returns it unchanged through
 * GetUnmanaged; nothing here allocates or frees it.
 */
using Autodesk.Max;

namespace Autodesk.Max.SlateSdk
{
    public class NativeValueNodeBase
    {
        unsafe Native.ValueNode* unmanaged_;

        protected unsafe NativeValueNodeBase(Native.ValueNode* @unmanaged)
        {
            unmanaged_ = @unmanaged;
        }

        public unsafe Native.ValueNode* GetUnmanaged()
        {
            return unmanaged_;
        }
    }
}
