namespace Autodesk.Max.SlateSdk
{
    public partial class IWidget
    {
        /// <summary>
        /// Releases the wrapped host widget. It does not clear the pointer, so each Dispose
        /// releases it again.
        /// </summary>
        private unsafe void bhi()
        {
            Module1.azq(unmanaged_);
        }
    }
}
