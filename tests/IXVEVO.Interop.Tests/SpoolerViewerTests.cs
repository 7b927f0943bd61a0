/*
 * Exercises the spooler and viewer interop helpers in Module1. A printer handle placed inside a
 * callback adapter forwards name changes to its managed printer. Readers turn fixed native layouts
 * of names, ids and sizes into managed items. The file also covers the Win32-to-HRESULT rule,
 * viewer and extraction result conversions, video-buffer field readers, and the checks on the
 * recorded DllMain reason and the module load exceptions. Records are laid out by hand in stack
 * memory at the byte offsets the readers expect.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using Xunit;

namespace IXVEVO.Interop.Tests
{
    public unsafe class SpoolerViewerTests
    {
        /// <summary>
        /// Copies the text as UTF-16 chars and adds a terminating null, so the destination needs
        /// room for Length + 1 chars.
        /// </summary>
        private static void WriteChars(char* destination, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                destination[i] = text[i];
            }
            destination[text.Length] = '\0';
        }

        [Fact]
        public void PrinterHandleRoundTripCarriesNameChanges()
        {
            var printer = new WinspoolerAgent.Printer();
            // Allocates 8 bytes for the adapter; the handle is constructed 4 bytes in, and both
            // DestroyCallbackAdapter calls act on that same block.
            var adapter = (IXVEVO.Native.AgentCallbackAdapter*)Module1.@new(8U);
            var handle = (PrinterHandle*)((byte*)adapter + 4);
            Module1.ConstructPrinterHandle(handle, printer);
            // The handle gives back the same printer object it was constructed with.
            Assert.Same(printer, Module1.GetPrinter(handle));

            fixed (char* name = "Plotter 2")
            {
                // A name change reported to the adapter reaches the managed printer's Name through
                // the handle.
                Module1.OnAdapterNameChanged(adapter, name);
            }
            Assert.Equal("Plotter 2", printer.Name);

            // Destroying with argument 0 zeroes the handle's first int. The test then rebuilds the
            // handle and destroys again with argument 1.
            Module1.DestroyCallbackAdapter(adapter, 0U);
            Assert.Equal(0, *(int*)handle);
            Module1.ConstructPrinterHandle(handle, printer);
            Module1.DestroyCallbackAdapter(adapter, 1U);
        }

        [Fact]
        public void SpoolerRecordsAreReadFromTheirLayouts()
        {
            // 140 bytes cover every offset written below; the furthest is the ushort at 136. The
            // same block is reused for each layout.
            byte* block = stackalloc byte[140];
            // NameIdTuple layout: name chars from offset 0 and a uint id at offset 128. The value
            // 70000 does not fit in 16 bits, so the full uint is read.
            WriteChars((char*)block, "Roll 1");
            *(uint*)(block + 128) = 70000U;
            WinspoolerAgent.NamedItem named = Module1.ToNamedItem((std.NameIdTuple*)block, default(std.NamedItemTag));
            Assert.Equal(70000U, named.Id);
            Assert.Equal("Roll 1", named.Name);

            *(ushort*)(block + 48) = 7;
            // ShortNameIdTuple keeps the name at offset 0 but reads a ushort id at offset 48.
            named = Module1.ToNamedItem((std.ShortNameIdTuple*)block, default(std.NamedItemTag));
            Assert.Equal(7U, named.Id);
            Assert.Equal("Roll 1", named.Name);
            // Twenty-four chars put their terminator at offset 48, and the id written there
            // overwrites it. The name still comes back with all 24 chars, so the reader takes at
            // most the first 48 bytes without needing a null.
            WriteChars((char*)block, new string('x', 24));
            *(ushort*)(block + 48) = 7;
            Assert.Equal(new string('x', 24), Module1.ToNamedItem((std.ShortNameIdTuple*)block, default(std.NamedItemTag)).Name);

            *(int*)block = 2100;
            *(int*)(block + 4) = 2970;
            // SizeNameIdTuple layout: width and height as ints at offsets 0 and 4, name from
            // offset 8, and a ushort id at offset 136.
            WriteChars((char*)(block + 8), "A4");
            *(ushort*)(block + 136) = 9;
            WinspoolerAgent.SizedItem sized = Module1.ToSizedItem((std.SizeNameIdTuple*)block, default(std.SizedItemTag));
            Assert.Equal((ushort)9, sized.Id);
            Assert.Equal("A4", sized.Name);
            Assert.Equal(new Size(2100, 2970), sized.Size);
            // The same first 8 bytes also read as a tagSIZE, through both MarshalSize and ToSize.
            Assert.Equal(new Size(2100, 2970), Module1.MarshalSize((tagSIZE*)block));
            Assert.Equal(new Size(2100, 2970), Module1.ToSize((tagSIZE*)block));

            *(short*)block = -1;
            *(short*)(block + 2) = 300;
            // tagPOINTS holds two shorts; -1 in x comes back as 65535, so the fields are read as
            // unsigned 16-bit values.
            Assert.Equal(new Size(65535, 300), Module1.ToSize((tagPOINTS*)block));
        }

        [Fact]
        public void Win32CodesBecomeHResults()
        {
            // Follows the HRESULT_FROM_WIN32 rule. Zero stays 0. A positive code keeps its low 16
            // bits under 0x8007, so 5 becomes 0x80070005 and 0x1FFFF drops its high bit to give
            // 0x8007FFFF. A value already negative as an int, such as 0x80004005, passes through
            // unchanged.
            Assert.Equal(0, Module1.HRESULT_FROM_WIN32(0U));
            Assert.Equal(unchecked((int)0x80070005), Module1.HRESULT_FROM_WIN32(5U));
            Assert.Equal(unchecked((int)0x8007FFFF), Module1.HRESULT_FROM_WIN32(0x1FFFFU));
            Assert.Equal(unchecked((int)0x80004005), Module1.HRESULT_FROM_WIN32(0x80004005U));
        }

        [Fact]
        public void ViewerAndExtractionResultsConvert()
        {
            // Each viewer and extraction result converts to the managed member with the same name;
            // both sides are listed in value order.
            Assert.Equal(Enum.GetNames(typeof(ViewerResultMN)),
                Enum.GetValues(typeof(Viewing.ViewerResult)).Cast<Viewing.ViewerResult>().Select(r => Module1.ConvertViewerResult(r).ToString()));
            Assert.Equal(Enum.GetNames(typeof(ExtractResult)),
                Enum.GetValues(typeof(IDocumentGenerator.Result)).Cast<IDocumentGenerator.Result>().Select(r => Module1.ConvertExtractTypeCode(r).ToString()));

            // Fourteen uints holding 100..113, so each reader's result shows which slot it takes.
            uint* buffer = stackalloc uint[14];
            for (uint i = 0; i < 14; i++)
            {
                buffer[i] = 100U + i;
            }
            var video = (VideoBufferII*)buffer;
            // Width, height, stride and the two resolutions come from slots 1 to 5 (101..105),
            // while both offsets read 0 even though their memory is non-zero.
            Assert.Equal(new uint[] { 101, 102, 103, 104, 105, 0, 0 }, new[]
            {
                Module1.VideoBufferWidth(video), Module1.VideoBufferHeight(video), Module1.VideoBufferStride(video),
                Module1.VideoBufferResolutionX(video), Module1.VideoBufferResolutionY(video),
                Module1.VideoBufferOffsetX(video), Module1.VideoBufferOffsetY(video)
            });
            // The pixel format comes from slot 6 (106), and the origin reads TopLeft with this
            // memory.
            Assert.Equal(106, (int)Module1.VideoBufferPixelFormat(video));
            Assert.Equal(IVideoBuffer.VideoOrigin.TopLeft, Module1.VideoBufferOrigin(video));
        }

        [Fact]
        public void UnknownViewerAndExtractionResultsFallBack()
        {
            using (var trace = new TraceCapture())
            {
                // An unknown viewer result becomes ViewerFailed after logging one failed
                // assertion.
                Assert.Equal(ViewerResultMN.ViewerFailed, Module1.ConvertViewerResult((Viewing.ViewerResult)99));
                trace.AssertOneLoggedFailure();
                // An unknown extraction result becomes ResultSucceeded without any assertion.
                Assert.Equal(ExtractResult.ResultSucceeded, Module1.ConvertExtractTypeCode((IDocumentGenerator.Result)99));
                Assert.Empty(trace.Failures);
            }
        }

        [Fact]
        public void StartUpChecksFollowTheRecordedReason()
        {
            // The reason is static state shared with the module, so it is saved and restored in
            // finally to leave later tests unaffected.
            uint saved = Module1.__native_dllmain_reason;
            try
            {
                // uint.MaxValue counts as unknown, 0 as process detach and 1 as process attach.
                // Only the unknown reason and 2 are safe for managed code.
                var seen = new[] { uint.MaxValue, 0U, 1U, 2U }.Select(reason =>
                {
                    Module1.__native_dllmain_reason = reason;
                    return new[] { Module1.IsDllMainReasonKnown(), Module1.IsProcessAttach(), Module1.IsProcessDetach(), Module1.IsSafeForManagedCode() };
                }).ToArray();
                Assert.Equal(new[]
                {
                    new[] { false, false, false, true },
                    new[] { true, false, true, false },
                    new[] { true, true, false, false },
                    new[] { true, false, false, true }
                }, seen);
            }
            finally
            {
                Module1.__native_dllmain_reason = saved;
            }

            var inner = new InvalidOperationException("inner");
            var nested = new ArgumentException("nested");
            // ThrowModuleLoadException keeps the message and the inner exception; with no inner
            // exception, InnerException is null.
            var thrown = Assert.Throws<CrtImplementationDetails.ModuleLoadException>(() => Module1.ThrowModuleLoadException("load failed", inner));
            Assert.Equal("load failed", thrown.Message);
            Assert.Same(inner, thrown.InnerException);
            Assert.Null(Assert.Throws<CrtImplementationDetails.ModuleLoadException>(() => Module1.ThrowModuleLoadException("plain")).InnerException);
            // A nested failure carries both exceptions, the first as InnerException and the second
            // as NestedException, under a fixed message prefix.
            var handlerFailure = Assert.Throws<CrtImplementationDetails.ModuleLoadExceptionHandlerException>(() => Module1.ThrowNestedModuleLoadException(inner, nested));
            Assert.StartsWith("A nested exception occurred after the primary exception", handlerFailure.Message);
            Assert.Same(inner, handlerFailure.InnerException);
            Assert.Same(nested, handlerFailure.NestedException);
        }
    }
}
