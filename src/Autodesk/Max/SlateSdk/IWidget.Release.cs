namespace Autodesk.Max.SlateSdk
{
    public partial class IWidget
    {
        /// <summary>
        /// Releases the wrapped host widget once and clears the pointer, so a later Dispose finds
        /// nothing to release.
        /// </summary>
        private unsafe void ReleaseWidget()
        {
            if (unmanaged_ != null)
            {
                Module1.azq(unmanaged_);
                unmanaged_ = null;
            }
        }
    }
}
