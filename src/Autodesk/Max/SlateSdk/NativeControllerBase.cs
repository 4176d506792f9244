/*
 * Holds the native controller pointer passed at construction and hands it back unchanged through
 * GetUnmanaged; nothing here allocates or frees it.
 */
using Autodesk.Max;

namespace Autodesk.Max.SlateSdk
{
    public class NativeControllerBase
    {
        unsafe Native.Controller* unmanaged_;

        protected unsafe NativeControllerBase(Native.Controller* @unmanaged)
        {
            unmanaged_ = @unmanaged;
        }

        public unsafe Native.Controller* GetUnmanaged()
        {
            return unmanaged_;
        }
    }
}
