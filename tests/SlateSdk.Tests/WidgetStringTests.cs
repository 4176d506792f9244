/*
 * Checks that IWidget.Dispose releases its native widget only once, and that a copied Slate.String
 * points at its own data, so Destroy on the copy leaves the original readable.
 */
using Autodesk.Max.SlateSdk;
using Xunit;

namespace SlateSdk.Tests
{
    public unsafe class WidgetStringTests
    {
        [Fact]
        public void DisposeReleasesTheHostWidgetOnce()
        {
            var native = Host.slate_widget_new();
            var widget = new IWidget(native);

            widget.Dispose();
            Assert.Equal(1, Host.slate_widget_releases(native));

            // A second Dispose does not release the widget again.
            widget.Dispose();
            Assert.Equal(1, Host.slate_widget_releases(native));
        }

        [Fact]
        public void StringCopyIsTheHostsOwnAndDestroyZeroesIt()
        {
            Slate.String original, copy;
            Host.slate_string_make(&original, "Diffuse");

            Slate.String.CopyFrom(&copy, &original);
            Assert.Equal("Diffuse", new string(Host.slate_string_text(&copy)));
            // Different first 8 bytes show the copy got its own data rather than sharing the
            // original's pointer.
            Assert.NotEqual(*(long*)&original, *(long*)&copy);

            Slate.String.Destroy(&copy);
            Assert.Equal(0L, *(long*)&copy);
            // Destroying the copy leaves the original intact.
            Assert.Equal("Diffuse", new string(Host.slate_string_text(&original)));
            Slate.String.Destroy(&original);
        }
    }
}
