using System;
using System.Runtime.InteropServices;

namespace Autodesk.Max.SlateSdk
{
    public partial class IWidget : IDisposable
    {
        /// <summary>
        /// Native widget pointer; dispose releases it through ReleaseWidget.
        /// </summary>
        private unsafe Slate.IWidget* unmanaged_;

        public unsafe IWidget(Slate.IWidget* @unmanaged)
        {
            unmanaged_ = @unmanaged;
        }

        #region IDisposable Pattern
        /// <summary>
        /// Native release runs only on explicit disposal; with no finalizer, an undisposed widget
        /// is never released.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseWidget();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Dispose does not guard against a second call, so ReleaseWidget runs again each time.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
