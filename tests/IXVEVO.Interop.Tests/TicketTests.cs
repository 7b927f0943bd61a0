/*
 * Covers the ticket wrappers and the mappings in TicketSettings and Module1 between managed enums
 * and the JobTicket engine's values. Each wrapper stores one engine pointer and hands it back
 * until Dispose clears it; the document ticket also disposes its analyzer once. Mappings are
 * checked value by value, by name pattern and by round trip. The listed mappings, given an unknown
 * value, must return a fixed default after one logged line and one failed Trace.Assert, which
 * TraceCapture records. One-way folds and the print-alert bit mask are checked separately.
 */
using System;
using System.Linq;
using Xunit;
using Settings = JobTicket.ITicketSettings;
using Preferences = JobTicket.JobTicketPreferences;

namespace IXVEVO.Interop.Tests
{
    public unsafe class TicketTests
    {
        /// <summary>
        /// Analyzer that counts its Dispose calls, so the test can see the document ticket dispose
        /// it once and not again.
        /// </summary>
        private sealed class CountingAnalyzer : IAnalyzerManaged
        {
            public int Disposed;
            public void Dispose() { Disposed++; }
        }

        [Fact]
        public void TicketWrappersHandBackAndForgetTheEngineTickets()
        {
            var analyzer = new CountingAnalyzer();
            var document = new DocumentTicket { m_analyzerMN = analyzer };
            var page = new PageTicket();
            var link = new LinkTicket();
            var surface = new SurfaceTicket();
            var watermark = new WatermarkTicket();
            var watermarkSettings = new WatermarkSettings();
            var jobSettings = new JobSettings();
            // Each wrapper gets a different pointer value, so a wrapper handing back another's
            // pointer would show in the comparison below.
            document.AssignDocumentTicketUM((JobTicket.IDocumentTicket*)0x1000);
            page.AssignPageTicketUM((JobTicket.IPageTicket*)0x2000);
            link.AssignLinkTicketUM((JobTicket.ILinkTicket*)0x3000);
            surface.AssignSurfaceTicketUM((JobTicket.ISurfaceTicket*)0x4000);
            watermark.AssignWatermarkTicketUM((JobTicket.IWatermarkTicket*)0x5000);
            watermarkSettings.AssignWatermarkSettingsUM((JobTicket.IWatermarkSettings*)0x6000);
            jobSettings.AssignJobSettingsUM((JobTicket.IJobSettings*)0x7000);

            // Retrieve returns exactly the pointer that Assign stored.
            Assert.Equal(new long[] { 0x1000, 0x2000, 0x3000, 0x4000, 0x5000, 0x6000, 0x7000 }, new[]
            {
                (long)document.RetrieveDocumentTicketUM(), (long)page.RetrievePageTicketUM(), (long)link.RetrieveLinkTicketUM(),
                (long)surface.RetrieveSurfaceTicketUM(), (long)watermark.RetrieveWatermarkTicketUM(),
                (long)watermarkSettings.RetrieveWatermarkSettingsUM(), (long)jobSettings.RetrieveJobSettingsUM()
            });

            // Disposes every wrapper through IDisposable; afterwards each must hand back a null
            // pointer.
            foreach (IDisposable ticket in new IDisposable[] { document, page, link, surface, watermark, watermarkSettings, jobSettings })
            {
                ticket.Dispose();
            }
            // new long[7] is seven zeros, so every stored pointer has been cleared.
            Assert.Equal(new long[7], new[]
            {
                (long)document.RetrieveDocumentTicketUM(), (long)page.RetrievePageTicketUM(), (long)link.RetrieveLinkTicketUM(),
                (long)surface.RetrieveSurfaceTicketUM(), (long)watermark.RetrieveWatermarkTicketUM(),
                (long)watermarkSettings.RetrieveWatermarkSettingsUM(), (long)jobSettings.RetrieveJobSettingsUM()
            });
            // Disposing the document ticket disposed its analyzer exactly once.
            Assert.Equal(1, analyzer.Disposed);
            // A second Dispose leaves the analyzer count at 1.
            document.Dispose();
            Assert.Equal(1, analyzer.Disposed);
            // A document ticket with neither analyzer nor engine ticket must dispose without
            // throwing.
            new DocumentTicket().Dispose();
        }

        [Fact]
        public void SettingsTurnIntoTheEngineValuesAndBack()
        {
            // Engine set results, in value order, map to WrongKey, WrongValue, Ok and NoChange.
            Assert.Equal(new[] { SettingResult.WrongKey, SettingResult.WrongValue, SettingResult.Ok, SettingResult.NoChange },
                Enum.GetValues(typeof(Settings.SetResult.type)).Cast<Settings.SetResult.type>().Select(TicketSettings.CheckResultSettings).ToArray());
            // Rendering resolutions map in value order to the integers 150 through 1200, and
            // rotations to 0, 90, 180 and 270.
            Assert.Equal(new[] { 150, 200, 300, 400, 600, 1200 },
                Enum.GetValues(typeof(RenderingResolution)).Cast<RenderingResolution>().Select(r => (int)TicketSettings.MappingRenderingResolution(r)).ToArray());
            Assert.Equal(new[] { 0, 90, 180, 270 },
                Enum.GetValues(typeof(Rotation)).Cast<Rotation>().Select(r => (int)TicketSettings.MappingRotation(r)).ToArray());
            // Print quality and render mode map by name under a kPrintQuality_ or kRenderMode_
            // prefix, and mapping there and back returns the starting value.
            foreach (PrintQuality quality in Enum.GetValues(typeof(PrintQuality)))
            {
                Assert.Equal("kPrintQuality_" + quality, TicketSettings.MappingPrintQuality(quality).ToString());
                Assert.Equal(quality, TicketSettings.MappingPrintQuality(TicketSettings.MappingPrintQuality(quality)));
            }
            // RenderMode.None is left out because it folds one way into Color, as
            // MeantOneWayFoldsPassWithoutAssert checks.
            foreach (RenderMode mode in new[] { RenderMode.Color, RenderMode.Grayscale, RenderMode.TrueGrayscale, RenderMode.BlackAndWhite })
            {
                Assert.Equal("kRenderMode_" + mode, TicketSettings.MappingRenderMode(mode).ToString());
                Assert.Equal(mode, TicketSettings.MappingRenderMode(TicketSettings.MappingRenderMode(mode)));
            }
            // Skip(1) drops the first rasterization value in value order. The rest map by
            // replacing the Rasterization prefix, so RasterizationAutomatic becomes
            // kRasterizationMode_Automatic.
            foreach (RasterizationMode mode in Enum.GetValues(typeof(RasterizationMode)).Cast<RasterizationMode>().Skip(1))
            {
                Assert.Equal(mode.ToString().Replace("Rasterization", "kRasterizationMode_"), TicketSettings.MappingRasterizationMode(mode).ToString());
                Assert.Equal(mode, TicketSettings.MappingRasterizationMode(TicketSettings.MappingRasterizationMode(mode)));
            }
            // Media sources map position for position onto the engine's media source values.
            Assert.Equal(Enum.GetValues(typeof(Settings.MediaSource.type)),
                Enum.GetValues(typeof(MediaSource)).Cast<MediaSource>().Select(TicketSettings.MappingMediaSource).ToArray());
            // Render intents, booleans-plus-default, color preferences and content color spaces
            // map by name. Their prefixes are kRenderIntent_, kBooleanPlusDefault with no
            // underscore, none at all, and ContentOutputCS.
            Assert.Equal(Enum.GetNames(typeof(RenderIntent)).Select(name => "kRenderIntent_" + name),
                Enum.GetValues(typeof(RenderIntent)).Cast<RenderIntent>().Select(i => TicketSettings.MappingRenderIntent(i).ToString()));
            Assert.Equal(Enum.GetNames(typeof(BooleanPlusDefault)).Select(name => "kBooleanPlusDefault" + name),
                Enum.GetValues(typeof(BooleanPlusDefault)).Cast<BooleanPlusDefault>().Select(b => TicketSettings.MappingBooleanPlusDefault(b).ToString()));
            // Folding style, color space, crop marks and roll switch policy are spot-checked on
            // two members each.
            Assert.Equal(Settings.FoldingStyle.type.kTop, TicketSettings.MappingFoldingType(FoldingStyleType.Top));
            Assert.Equal(Settings.FoldingStyle.type.kStandardFolding, TicketSettings.MappingFoldingType(FoldingStyleType.Standard));
            Assert.Equal(Enum.GetNames(typeof(ColorPreference)),
                Enum.GetValues(typeof(ColorPreference)).Cast<ColorPreference>().Select(c => TicketSettings.MappingColorPreference(c).ToString()));
            Assert.Equal(Enum.GetNames(typeof(ContentOutputColorSpace)).Select(name => "ContentOutputCS" + name),
                Enum.GetValues(typeof(ContentOutputColorSpace)).Cast<ContentOutputColorSpace>().Select(c => TicketSettings.MappingContentOutputColorSpace(c).ToString()));
            Assert.Equal(Settings.ColorSpace.type.kDeviceCalibrated, TicketSettings.MappingColorSpace(ColorSpace.DeviceCalibrated));
            Assert.Equal(Settings.ColorSpace.type.kSRGB, TicketSettings.MappingColorSpace(ColorSpace.SRGB));
            Assert.Equal(Settings.CropMarks.type.kHpCutLines, TicketSettings.MappingCropMarks(CropMarks.HpCutLines));
            Assert.Equal(Settings.CropMarks.type.kNone, TicketSettings.MappingCropMarks(CropMarks.None));
            Assert.Equal(Settings.RollSwitchPolicy.type.kLessRemainingPaper, TicketSettings.MappingRollSwitchPolicy(RollSwitchPolicy.LessRemainingPaper));
            Assert.Equal(Settings.RollSwitchPolicy.type.kMaximizeProductivity, TicketSettings.MappingRollSwitchPolicy(RollSwitchPolicy.MaximizeProductivity));
        }

        [Fact]
        public void UnknownSettingsAreLoggedAssertedAndGetTheirDefault()
        {
            using (var trace = new TraceCapture())
            {
                // Each unknown value below returns its default. AssertOneLoggedFailure then checks
                // one failure with its matching ASSERT line and clears both lists for the next
                // call; set result 9, for example, becomes Ok.
                Assert.Equal(SettingResult.Ok, TicketSettings.CheckResultSettings((Settings.SetResult.type)9));
                trace.AssertOneLoggedFailure();
                // An unknown resolution falls back to 300, and an unknown rotation to 0.
                Assert.Equal(300, (int)TicketSettings.MappingRenderingResolution((RenderingResolution)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(0, (int)TicketSettings.MappingRotation((Rotation)9));
                trace.AssertOneLoggedFailure();
                // Defaults differ by direction: an unknown engine print quality gives Normal, but
                // an unknown managed one gives kPrintQuality_Fast.
                Assert.Equal(PrintQuality.Normal, TicketSettings.MappingPrintQuality((Settings.PrintQuality.type)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(Settings.PrintQuality.type.kPrintQuality_Fast, TicketSettings.MappingPrintQuality((PrintQuality)9));
                trace.AssertOneLoggedFailure();
                // Render mode falls back to Color in both directions, and rasterization mode to
                // Automatic in both.
                Assert.Equal(RenderMode.Color, TicketSettings.MappingRenderMode((Settings.RenderMode.type)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(Settings.RenderMode.type.kRenderMode_Color, TicketSettings.MappingRenderMode((RenderMode)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(RasterizationMode.RasterizationAutomatic, TicketSettings.MappingRasterizationMode((Settings.RasterizationMode.type)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(Settings.RasterizationMode.type.kRasterizationMode_Automatic, TicketSettings.MappingRasterizationMode((RasterizationMode)9));
                trace.AssertOneLoggedFailure();
                // An unknown media source gives kMediaSource_Roll1_Manual.
                Assert.Equal(Settings.MediaSource.type.kMediaSource_Roll1_Manual, TicketSettings.MappingMediaSource((MediaSource)99));
                trace.AssertOneLoggedFailure();
                Assert.Equal(Settings.RenderIntent.type.kRenderIntent_Perceptual, TicketSettings.MappingRenderIntent((RenderIntent)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(Settings.BooleanPlusDefault.type.kBooleanPlusDefaultFalse, TicketSettings.MappingBooleanPlusDefault((BooleanPlusDefault)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(Preferences.ColorPreference.VividColors, TicketSettings.MappingColorPreference((ColorPreference)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(Preferences.ContentOutputCS.ContentOutputCSNone, TicketSettings.MappingContentOutputColorSpace((ContentOutputColorSpace)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(Settings.ColorSpace.type.kSRGB, TicketSettings.MappingColorSpace((ColorSpace)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(Settings.CropMarks.type.kNone, TicketSettings.MappingCropMarks((CropMarks)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(Settings.RollSwitchPolicy.type.kMaximizeProductivity, TicketSettings.MappingRollSwitchPolicy((RollSwitchPolicy)9));
                trace.AssertOneLoggedFailure();
                // Job source, mapped by Module1 rather than TicketSettings, falls back to
                // Application in both directions.
                Assert.Equal(JobSourceMN.Application, Module1.MappingJobSource((Settings.JobSource.type)99));
                trace.AssertOneLoggedFailure();
                Assert.Equal(Settings.JobSource.type.Application, Module1.MappingJobSource((JobSourceMN)99));
                trace.AssertOneLoggedFailure();
            }
        }

        [Fact]
        public void MeantOneWayFoldsPassWithoutAssert()
        {
            using (var trace = new TraceCapture())
            {
                // RenderMode.None and RasterizationMode.None come back as Color and Automatic, and
                // an unknown folding style gives kStandardFolding. None of these writes a trace
                // line or fails an assertion.
                Assert.Equal(RenderMode.Color, TicketSettings.MappingRenderMode(TicketSettings.MappingRenderMode(RenderMode.None)));
                Assert.Equal(RasterizationMode.RasterizationAutomatic, TicketSettings.MappingRasterizationMode(TicketSettings.MappingRasterizationMode(RasterizationMode.None)));
                Assert.Equal(Settings.FoldingStyle.type.kStandardFolding, TicketSettings.MappingFoldingType((FoldingStyleType)9));
                Assert.Empty(trace.Lines);
                Assert.Empty(trace.Failures);
            }
        }

        [Fact]
        public void PrintAlertBitsComeBackAsTheyWentOut()
        {
            PrintAlerts all = PrintAlerts.None;
            foreach (PrintAlerts flag in Enum.GetValues(typeof(PrintAlerts)))
            {
                // Each single flag survives the round trip through the engine mask, and so does
                // the union of all of them.
                Assert.Equal(flag, Module1.GetPrintAlerts(TicketSettings.MappingPrintAlerts(flag)));
                all |= flag;
            }
            Assert.Equal(all, Module1.GetPrintAlerts(TicketSettings.MappingPrintAlerts(all)));
            // Busy together with MediaEmpty must yield the mask 0x2002, which fixes the bit
            // positions of those two flags.
            Assert.Equal(0x2002UL, TicketSettings.MappingPrintAlerts(PrintAlerts.Busy | PrintAlerts.MediaEmpty));
        }

        [Fact]
        public void JobSourceMapsBothWaysForEverySource()
        {
            // Every JobSourceMN member has an engine member of the same name and maps back to
            // itself.
            foreach (JobSourceMN source in Enum.GetValues(typeof(JobSourceMN)))
            {
                Settings.JobSource.type native = Module1.MappingJobSource(source);
                Assert.Equal(source.ToString(), native.ToString());
                Assert.Equal(source, Module1.MappingJobSource(native));
            }
        }
    }
}
