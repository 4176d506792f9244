/*
 * Checks the module's runtime support: handle records that tie native structs to managed objects,
 * the startup and unload bookkeeping, and the exception thrown when a load fails with a nested
 * error. The startup test reads static state in Module1 that loading the library has already set,
 * and the unload test changes the same static state.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Autodesk.Max.SlateSdk;
using Xunit;

namespace SlateSdk.Tests
{
    public unsafe class RuntimeTests
    {
        [Fact]
        public void HandleRecordHoldsTheObjectUntilFreed()
        {
            Autodesk.Max.SlateSdk.Native.ValueNode native;
            // The handle record is the native node's own Handle field, viewed as a
            // ValueNodeHandleRecord.
            var record = (ValueNodeHandleRecord*)&native.Handle;
            var node = new ValueNode(&native);
            Module1.AllocValueNodeHandle(record);
            // A newly allocated record holds no object yet, so reading it gives null.
            Assert.Null(Module1.GetValueNode(record));

            Module1.SetValueNodeHandle(record, node);
            Assert.Same(node, Module1.GetValueNode(record));

            // Releasing zeroes the record, and reading it afterwards throws instead of returning
            // null.
            Module1.ReleaseNativeValueNodeHandle(&native.Handle);
            Assert.Equal(0L, *(long*)record);
            Assert.Throws<InvalidOperationException>(() => Module1.GetValueNode(record));
        }

        [Fact]
        public void ControllerRecordRejectsAnotherType()
        {
            var menu = stackalloc MenuItemsHandleRecord[1];
            Module1.AllocMenuItemsHandle(menu);
            Module1.SetMenuItems(menu, new MenuItem[0]);

            // A record that holds a MenuItem array can't be read as a controller: the type check
            // throws InvalidCastException.
            Assert.Throws<InvalidCastException>(() => Module1.GetControllerFromHandle((ControllerHandleRecord*)menu));
            Module1.FreeMenuItemsHandle(menu);
        }

        [Fact]
        public void StartupHasRunWhenTheLibraryIsLoaded()
        {
            Assert.True(Module1.IsStartupComplete());
            Assert.Equal(1, Module1.ManagedStartupDepth);
            var handlers = CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.Cast<EventHandler>();
            // OnAppDomainUnload must be among the registered uninitializer handlers.
            Assert.Contains(handlers, h => h.Method.Name == nameof(Module1.OnAppDomainUnload));
        }

        [Fact]
        public void UnloadWorkRunsOnce()
        {
            // The first call marks unload as started and drops the active startup count to 0.
            Module1.OnAppDomainUnload(null, EventArgs.Empty);
            Assert.Equal(1, Module1.UnloadStarted);
            Assert.Equal(0, Module1.ActiveStartupCount);
            Assert.False(Module1.HasManagedState());

            // A second call leaves the count at 0, so the unload work does not run twice.
            Module1.OnAppDomainUnload(null, EventArgs.Empty);
            Assert.Equal(0, Module1.ActiveStartupCount);
        }

        [Fact]
        public void NestedLoadExceptionKeepsBothThroughSerialization()
        {
            var thrown = Assert.Throws<CrtImplementationDetails.ModuleLoadExceptionHandlerException>(
                () => Module1.ThrowNestedLoadException(new InvalidOperationException("primary"), new ArgumentException("nested")));
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            formatter.Serialize(stream, thrown);
            stream.Position = 0;

            // After the round trip through BinaryFormatter the nested exception is kept, and
            // ToString shows both, joined by the nested-exception marker.
            var copy = (CrtImplementationDetails.ModuleLoadExceptionHandlerException)formatter.Deserialize(stream);

            Assert.Equal("nested", copy.NestedException.Message);
            Assert.Contains("primary", copy.ToString());
            Assert.Contains("--- Start of nested exception ---\nSystem.ArgumentException: nested", copy.ToString());
        }
    }
}
