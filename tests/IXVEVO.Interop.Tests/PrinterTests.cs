/*
 * Checks the managed wrappers around the printer interface. InkSystemMN decides whether it is
 * connected from the ink-system pointer it reads through its connection, and its Dispose releases
 * the cached group slots once. Module1 converts native status, activity, severity, category and
 * alert values to managed enums and falls back to a default on unlisted input. The ActivityName
 * helpers keep a flag byte with an int value beside it. Native structs are built on the unmanaged
 * heap or the stack and passed by pointer, which is why the class is unsafe.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;
using Types = PrinterInterface.IDeviceStatusTypes;

namespace IXVEVO.Interop.Tests
{
    public unsafe class PrinterTests
    {
        /// <summary>
        /// Empty callback: the tests only need a non-null callback instance, since a null one
        /// leaves InkSystemMN unconnected.
        /// </summary>
        private sealed class InkSlotCallback : IInkSlotCallbackManaged
        {
        }

        /// <summary>
        /// Slot that counts its Dispose calls, so the test can see that InkSystemMN disposes each
        /// cached slot exactly once.
        /// </summary>
        private sealed class DisposableSlot : InkSlotSystem, IDisposable
        {
            public int Disposed;
            public void Dispose() { Disposed++; }
        }

        [Fact]
        public void InkSystemFindsThePrintersInkSystemAndReleasesItsCache()
        {
            // The printer needs a non-null ink-system pointer; this unmanaged block supplies it
            // and is released by FreeHGlobal at the end of the test.
            var inkSystemStatus = (IInkSystemStatus*)Marshal.AllocHGlobal(sizeof(IInkSystemStatus));
            var printer = new IPrinter.Printer { m_inkSystem = inkSystemStatus };
            var inkSystem = new InkSystemMN(new PrinterConnectionMN(&printer), new InkSlotCallback());
            // A fresh InkSystemMN reports not connected until UpdateSystemData has read the
            // printer through the connection.
            Assert.False(inkSystem.IsConnected());

            inkSystem.UpdateSystemData();
            Assert.True(inkSystem.IsConnected());

            // The group holds a real slot and a null slot, and the cache holds the group and a
            // null group, so Dispose has to skip null entries at both levels.
            var slot = new DisposableSlot();
            var group = new InkGroupSlotSystem();
            group.SlotCollection.Add(slot);
            group.SlotCollection.Add(null);
            inkSystem.m_cachedGroupInkSlots = new System.Collections.ObjectModel.Collection<InkGroupSlotSystem> { group, null };
            // Dispose disposes the slot, sets the group's slot collection to null and drops the
            // cache itself.
            inkSystem.Dispose();
            Assert.Equal(1, slot.Disposed);
            Assert.Null(group.m_slotCollection);
            Assert.Null(inkSystem.m_cachedGroupInkSlots);
            // A second Dispose finds no cache, so the slot count stays at 1.
            inkSystem.Dispose();
            Assert.Equal(1, slot.Disposed);
            Marshal.FreeHGlobal((IntPtr)inkSystemStatus);
        }

        [Fact]
        public void InkSystemIsNotConnectedWithoutDeviceCallbackOrInkSystem()
        {
            // A default printer has no ink system, so UpdateSystemData leaves the wrapper
            // unconnected.
            var printer = new IPrinter.Printer();
            var withoutInk = new InkSystemMN(new PrinterConnectionMN(&printer), new InkSlotCallback());
            withoutInk.UpdateSystemData();
            Assert.False(withoutInk.IsConnected());
            // Each case lacks one part: a null printer pointer, a null callback, a null
            // connection, or everything. UpdateSystemData must not throw on any of them, and none
            // may report connected.
            foreach (var unconnected in new[] { new InkSystemMN(new PrinterConnectionMN(null), new InkSlotCallback()),
                new InkSystemMN(new PrinterConnectionMN(&printer), null), new InkSystemMN(null, new InkSlotCallback()), new InkSystemMN() })
            {
                unconnected.UpdateSystemData();
                Assert.False(unconnected.IsConnected());
            }
        }

        [Fact]
        public void PrinterStateTurnsIntoManagedValues()
        {
            // Native values 0..9 map onto PrinterDeviceStatus, 0..10 onto PrinterDeviceActivity
            // and 0..4 onto PrinterDeviceSeverity. Enum.GetValues returns members sorted by value,
            // so each match is position for position.
            Assert.Equal(Enum.GetValues(typeof(PrinterDeviceStatus)),
                Enumerable.Range(0, 10).Select(v => Module1.GetPrinterStatusSnapshot((Types.StatusType.enum_name)v)).ToArray());
            Assert.Equal(Enum.GetValues(typeof(PrinterDeviceActivity)),
                Enumerable.Range(0, 11).Select(v => Module1.GetPrinterActivitySnapshot((Types.ActivityName.enum_name)v)).ToArray());
            Assert.Equal(Enum.GetValues(typeof(PrinterDeviceSeverity)),
                Enumerable.Range(0, 5).Select(v => Module1.GetPrinterSeveritySnapshot((Types.StatusSeverity.enum_name)v)).ToArray());
            // Legacy categories start at 1, not 0, and of the six only category 5 maps to Error.
            Assert.Equal(new[] { PrinterDeviceSeverity.Ok, PrinterDeviceSeverity.Warning, PrinterDeviceSeverity.Ok, PrinterDeviceSeverity.Warning, PrinterDeviceSeverity.Error, PrinterDeviceSeverity.Ok },
                Enumerable.Range(1, 6).Select(v => Module1.GetPrinterSeverityFromCategorySnapshot((Types.LegacyUserReportedCategory.enum_name)v)).ToArray());
            // Each alert severity converts to the AlertSeverity member in the same position.
            Assert.Equal(Enum.GetValues(typeof(AlertSeverity)),
                Enum.GetValues(typeof(PrinterInterface.IAlertSnapshot.Severity)).Cast<PrinterInterface.IAlertSnapshot.Severity>().Select(Module1.ConvertSeverity).ToArray());
        }

        [Fact]
        public void UnlistedPrinterValuesFallBack()
        {
            // One step outside each listed range falls back: status 10 gives Unknown, activity 11
            // and -1 give NoActivity, severity 5 and categories 0 and 7 give Ok, and alert
            // severity 9 gives Error.
            Assert.Equal(PrinterDeviceStatus.Unknown, Module1.GetPrinterStatusSnapshot((Types.StatusType.enum_name)10));
            Assert.Equal(PrinterDeviceActivity.NoActivity, Module1.GetPrinterActivitySnapshot((Types.ActivityName.enum_name)11));
            Assert.Equal(PrinterDeviceActivity.NoActivity, Module1.GetPrinterActivitySnapshot((Types.ActivityName.enum_name)(-1)));
            Assert.Equal(PrinterDeviceSeverity.Ok, Module1.GetPrinterSeveritySnapshot((Types.StatusSeverity.enum_name)5));
            Assert.Equal(PrinterDeviceSeverity.Ok, Module1.GetPrinterSeverityFromCategorySnapshot((Types.LegacyUserReportedCategory.enum_name)0));
            Assert.Equal(PrinterDeviceSeverity.Ok, Module1.GetPrinterSeverityFromCategorySnapshot((Types.LegacyUserReportedCategory.enum_name)7));
            Assert.Equal(AlertSeverity.Error, Module1.ConvertSeverity((PrinterInterface.IAlertSnapshot.Severity)9));
        }

        [Fact]
        public void ActivityNameKeepsItsFlagAndValueLayout()
        {
            // Eight bytes on the stack, set to all ones so the test can see exactly which bytes
            // Init and Set write.
            long* block = stackalloc long[1];
            var activity = (Types.ActivityName*)block;
            *block = -1;
            // An out-of-range name (11) writes a flag byte of 0, and the value reads back as 0
            // although the memory held all ones.
            Module1.InitActivityName(activity, (Types.ActivityName.enum_name)11);
            Assert.Equal(0, *(byte*)activity);
            Assert.Equal(0, (int)Module1.GetActivityNameValue(activity));

            // A valid value sets the flag byte to 1 and stores the int at byte offset 4.
            Module1.SetActivityNameValue(activity, (Types.ActivityName.enum_name)10);
            Assert.Equal(1, *(byte*)activity);
            Assert.Equal(10, *((int*)activity + 1));
            // After an out-of-range Set with -1, the value still reads back as the earlier 10.
            Module1.SetActivityNameValue(activity, (Types.ActivityName.enum_name)(-1));
            Assert.Equal(10, (int)Module1.GetActivityNameValue(activity));

            // Init with a valid name writes the flag and the value the same way Set does.
            Module1.InitActivityName(activity, (Types.ActivityName.enum_name)3);
            Assert.Equal(1, *(byte*)activity);
            Assert.Equal(3, *((int*)activity + 1));
            *((int*)block + 1) = 4;
            // StatusSeverity and LegacyUserReportedCategory are read from the same offset 4, shown
            // by writing 4 there directly.
            Assert.Equal(4, (int)Module1.GetStatusSeverityValue((Types.StatusSeverity*)block));
            Assert.Equal(4, (int)Module1.GetLegacyCategoryValue((Types.LegacyUserReportedCategory*)block));
        }
    }
}
