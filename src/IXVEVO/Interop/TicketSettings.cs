/*
 * Translates settings between the managed enums of this layer and the nested enum types of the
 * unmanaged JobTicket settings, and turns an unmanaged set-result code into a managed
 * SettingResult. Most mappers are a static switch that starts from a fixed fallback and overwrites
 * it for each known input. For an input that no case matches, they log under the ASSERT tag and
 * raise a Trace assertion, then return the fallback; folding style instead falls back silently.
 * Most mappers go managed to unmanaged, while print quality, render mode and rasterization mode
 * also have reverse overloads, picked by parameter type. The print alert mapper builds a 64-bit
 * mask instead, and the class holds no state, so its IDisposable members release nothing.
 */
using System;

namespace IXVEVO.Interop
{
  /// <summary>
  /// Helpers that map managed setting values to and from the unmanaged job ticket values.
  /// </summary>
  public class TicketSettings : IDisposable
  {
    /// <summary>
    /// Internal, so instances are made only inside this assembly. Every mapping method is static
    /// and needs no instance, so an instance matters only for its Dispose members.
    /// </summary>
    internal TicketSettings()
    {
    }

    #region Private Methods

    /// <summary>
    /// Has nothing to release because the class declares no fields; Dispose(true) reaches it and
    /// returns with no effect.
    /// </summary>
    private void DisposeManaged()
    {
    }

    #endregion Private Methods

    #region Internal Methods

    /// <summary>
    /// Converts an unmanaged set-result code into the managed SettingResult. kElementDoesNotExist
    /// becomes WrongKey and kElementHasIncorrectType becomes WrongValue. kElementHasCorrectType
    /// becomes Ok, while kElementHasCorrectValue becomes NoChange rather than Ok, so callers can
    /// tell those two codes apart.
    /// </summary>
    internal static SettingResult CheckResultSettings(JobTicket.ITicketSettings.SetResult.type result)
    {
      // Ok is the fallback, so a code that matches no case still comes back as Ok once the
      // assertion below has reported it, not as an error result.
      SettingResult resultMN = SettingResult.Ok;

      switch (result)
      {
        case JobTicket.ITicketSettings.SetResult.type.kElementDoesNotExist: resultMN = SettingResult.WrongKey; break;
        case JobTicket.ITicketSettings.SetResult.type.kElementHasIncorrectType: resultMN = SettingResult.WrongValue; break;
        case JobTicket.ITicketSettings.SetResult.type.kElementHasCorrectType: resultMN = SettingResult.Ok; break;
        case JobTicket.ITicketSettings.SetResult.type.kElementHasCorrectValue: resultMN = SettingResult.NoChange; break;
        // Logs first and then asserts, so the message reaches the Logger even where Trace
        // assertions are not shown; if execution continues past the assertion, the break leaves
        // the fallback in place.
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value: result of a setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return resultMN;
    }

    /// <summary>
    /// Maps a managed resolution choice by casting the number in the member's name to the unmanaged
    /// type, so Res600 becomes the unmanaged value 600 and Res1200 becomes 1200. A C# cast to an
    /// enum accepts any integer, so the result is exactly the number written in each case.
    /// </summary>
    internal static JobTicket.ITicketSettings.RenderingResolution.type MappingRenderingResolution(RenderingResolution renderResolution)
    {
      // The fallback of 300 equals the Res300 case, so an unmatched value is sent as 300 after the
      // assertion reports it.
      JobTicket.ITicketSettings.RenderingResolution.type renderResolutionUM = (JobTicket.ITicketSettings.RenderingResolution.type)300;
      switch (renderResolution)
      {
        case RenderingResolution.Res150: renderResolutionUM = (JobTicket.ITicketSettings.RenderingResolution.type)150; break;
        case RenderingResolution.Res200: renderResolutionUM = (JobTicket.ITicketSettings.RenderingResolution.type)200; break;
        case RenderingResolution.Res300: renderResolutionUM = (JobTicket.ITicketSettings.RenderingResolution.type)300; break;
        case RenderingResolution.Res400: renderResolutionUM = (JobTicket.ITicketSettings.RenderingResolution.type)400; break;
        case RenderingResolution.Res600: renderResolutionUM = (JobTicket.ITicketSettings.RenderingResolution.type)600; break;
        case RenderingResolution.Res1200: renderResolutionUM = (JobTicket.ITicketSettings.RenderingResolution.type)1200; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Rendering resolution setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return renderResolutionUM;
    }

    /// <summary>
    /// Maps a managed rotation by casting the number in the member's name, so Rot90 gives 90 and
    /// Rot270 gives 270. An unmatched value asserts and returns the 0 fallback, the same result as
    /// Rot0.
    /// </summary>
    internal static JobTicket.ITicketSettings.Rotation.type MappingRotation(Rotation rotationMN)
    {
      JobTicket.ITicketSettings.Rotation.type rotationUM = (JobTicket.ITicketSettings.Rotation.type)0;
      switch (rotationMN)
      {
        case Rotation.Rot0: rotationUM = (JobTicket.ITicketSettings.Rotation.type)0; break;
        case Rotation.Rot90: rotationUM = (JobTicket.ITicketSettings.Rotation.type)90; break;
        case Rotation.Rot180: rotationUM = (JobTicket.ITicketSettings.Rotation.type)180; break;
        case Rotation.Rot270: rotationUM = (JobTicket.ITicketSettings.Rotation.type)270; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file jobprocessing.cpp. Undefined Value for Content Rotation setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return rotationUM;
    }

    /// <summary>
    /// Takes the unmanaged print quality and returns the managed one, one case per unmanaged
    /// member. An unmatched code asserts and reads back as Normal.
    /// </summary>
    internal static PrintQuality MappingPrintQuality(JobTicket.ITicketSettings.PrintQuality.type printQualityMN)
    {
      PrintQuality printQualityUM = PrintQuality.Normal;
      switch (printQualityMN)
      {
        case JobTicket.ITicketSettings.PrintQuality.type.kPrintQuality_Fast: printQualityUM = PrintQuality.Fast; break;
        case JobTicket.ITicketSettings.PrintQuality.type.kPrintQuality_Normal: printQualityUM = PrintQuality.Normal; break;
        case JobTicket.ITicketSettings.PrintQuality.type.kPrintQuality_Best: printQualityUM = PrintQuality.Best; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Print Quality UM setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return printQualityUM;
    }

    /// <summary>
    /// Managed-to-unmanaged counterpart of the overload above, chosen by parameter type. Its
    /// fallback is kPrintQuality_Fast, not Normal. So an unmatched managed value is sent as Fast,
    /// while an unmatched unmanaged code reads back as Normal.
    /// </summary>
    internal static JobTicket.ITicketSettings.PrintQuality.type MappingPrintQuality(PrintQuality printQualityMN)
    {
      JobTicket.ITicketSettings.PrintQuality.type printQualityUM = JobTicket.ITicketSettings.PrintQuality.type.kPrintQuality_Fast;
      switch (printQualityMN)
      {
        case PrintQuality.Fast: printQualityUM = JobTicket.ITicketSettings.PrintQuality.type.kPrintQuality_Fast; break;
        case PrintQuality.Normal: printQualityUM = JobTicket.ITicketSettings.PrintQuality.type.kPrintQuality_Normal; break;
        case PrintQuality.Best: printQualityUM = JobTicket.ITicketSettings.PrintQuality.type.kPrintQuality_Best; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Print Quality setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return printQualityUM;
    }

    /// <summary>
    /// Unmanaged-to-managed render mode, with one case for each of the four unmanaged members. Any
    /// other code asserts and reads back as Color.
    /// </summary>
    internal static RenderMode MappingRenderMode(JobTicket.ITicketSettings.RenderMode.type renderModeUM)
    {
      RenderMode renderModeMN = RenderMode.Color;
      switch (renderModeUM)
      {
        case JobTicket.ITicketSettings.RenderMode.type.kRenderMode_Color: renderModeMN = RenderMode.Color; break;
        case JobTicket.ITicketSettings.RenderMode.type.kRenderMode_Grayscale: renderModeMN = RenderMode.Grayscale; break;
        case JobTicket.ITicketSettings.RenderMode.type.kRenderMode_TrueGrayscale: renderModeMN = RenderMode.TrueGrayscale; break;
        case JobTicket.ITicketSettings.RenderMode.type.kRenderMode_BlackAndWhite: renderModeMN = RenderMode.BlackAndWhite; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Render Mode setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return renderModeMN;
    }

    /// <summary>
    /// Managed-to-unmanaged render mode. None falls through into the Color case, so it is sent as
    /// kRenderMode_Color. Reading that back through the overload above gives Color, so a None
    /// setting does not survive a round trip.
    /// </summary>
    internal static JobTicket.ITicketSettings.RenderMode.type MappingRenderMode(RenderMode renderModeMN)
    {
      JobTicket.ITicketSettings.RenderMode.type renderModeUM = JobTicket.ITicketSettings.RenderMode.type.kRenderMode_Color;
      switch (renderModeMN)
      {
        case RenderMode.None:
        case RenderMode.Color: renderModeUM = JobTicket.ITicketSettings.RenderMode.type.kRenderMode_Color; break;
        case RenderMode.Grayscale: renderModeUM = JobTicket.ITicketSettings.RenderMode.type.kRenderMode_Grayscale; break;
        case RenderMode.BlackAndWhite: renderModeUM = JobTicket.ITicketSettings.RenderMode.type.kRenderMode_BlackAndWhite; break;
        case RenderMode.TrueGrayscale: renderModeUM = JobTicket.ITicketSettings.RenderMode.type.kRenderMode_TrueGrayscale; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Render Mode setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return renderModeUM;
    }

    /// <summary>
    /// Unmanaged-to-managed rasterization mode. Each of the four codes maps to its namesake, and an
    /// unmatched code asserts and reads back as RasterizationAutomatic.
    /// </summary>
    internal static RasterizationMode MappingRasterizationMode(JobTicket.ITicketSettings.RasterizationMode.type rasterizationModeUM)
    {
      RasterizationMode rasterizationModeMN = RasterizationMode.RasterizationAutomatic;
      switch (rasterizationModeUM)
      {
        case JobTicket.ITicketSettings.RasterizationMode.type.kRasterizationMode_Disabled: rasterizationModeMN = RasterizationMode.RasterizationDisabled; break;
        case JobTicket.ITicketSettings.RasterizationMode.type.kRasterizationMode_Automatic: rasterizationModeMN = RasterizationMode.RasterizationAutomatic; break;
        case JobTicket.ITicketSettings.RasterizationMode.type.kRasterizationMode_Forced: rasterizationModeMN = RasterizationMode.RasterizationForced; break;
        case JobTicket.ITicketSettings.RasterizationMode.type.kRasterizationMode_Selective: rasterizationModeMN = RasterizationMode.RasterizationSelective; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Rasterization Mode setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return rasterizationModeMN;
    }

    /// <summary>
    /// Managed-to-unmanaged rasterization mode. As with render mode, None shares the automatic
    /// case, so None is sent as kRasterizationMode_Automatic and comes back as
    /// RasterizationAutomatic.
    /// </summary>
    internal static JobTicket.ITicketSettings.RasterizationMode.type MappingRasterizationMode(RasterizationMode rasterizationModeMN)
    {
      JobTicket.ITicketSettings.RasterizationMode.type rasterizationModeUM = JobTicket.ITicketSettings.RasterizationMode.type.kRasterizationMode_Automatic;
      switch (rasterizationModeMN)
      {
        case RasterizationMode.None:
        case RasterizationMode.RasterizationAutomatic: rasterizationModeUM = JobTicket.ITicketSettings.RasterizationMode.type.kRasterizationMode_Automatic; break;
        case RasterizationMode.RasterizationDisabled: rasterizationModeUM = JobTicket.ITicketSettings.RasterizationMode.type.kRasterizationMode_Disabled; break;
        case RasterizationMode.RasterizationSelective: rasterizationModeUM = JobTicket.ITicketSettings.RasterizationMode.type.kRasterizationMode_Selective; break;
        case RasterizationMode.RasterizationForced: rasterizationModeUM = JobTicket.ITicketSettings.RasterizationMode.type.kRasterizationMode_Forced; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Rasterization Mode setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return rasterizationModeUM;
    }

    /// <summary>
    /// Maps a managed media source to the unmanaged one, and the member names do not pair one to
    /// one. Roll1 maps to kMediaSource_Roll1_Manual and Roll2 to kMediaSource_Roll2_Auto; Roll3 to
    /// Roll6, Roll, Auto and ManualFeed go to members without such suffixes. An unmatched value
    /// asserts and falls back to the same member as Roll1.
    /// </summary>
    internal static JobTicket.ITicketSettings.MediaSource.type MappingMediaSource(MediaSource mediaSourceMN)
    {
      JobTicket.ITicketSettings.MediaSource.type mediaSourceUM = JobTicket.ITicketSettings.MediaSource.type.kMediaSource_Roll1_Manual;
      switch (mediaSourceMN)
      {
        case MediaSource.ManualFeed: mediaSourceUM = JobTicket.ITicketSettings.MediaSource.type.kMediaSource_Manual; break;
        case MediaSource.Roll1: mediaSourceUM = JobTicket.ITicketSettings.MediaSource.type.kMediaSource_Roll1_Manual; break;
        case MediaSource.Roll2: mediaSourceUM = JobTicket.ITicketSettings.MediaSource.type.kMediaSource_Roll2_Auto; break;
        case MediaSource.Roll3: mediaSourceUM = JobTicket.ITicketSettings.MediaSource.type.kMediaSource_Roll3; break;
        case MediaSource.Roll4: mediaSourceUM = JobTicket.ITicketSettings.MediaSource.type.kMediaSource_Roll4; break;
        case MediaSource.Roll5: mediaSourceUM = JobTicket.ITicketSettings.MediaSource.type.kMediaSource_Roll5; break;
        case MediaSource.Roll6: mediaSourceUM = JobTicket.ITicketSettings.MediaSource.type.kMediaSource_Roll6; break;
        case MediaSource.Roll: mediaSourceUM = JobTicket.ITicketSettings.MediaSource.type.kMediaSource_Roll; break;
        case MediaSource.Auto: mediaSourceUM = JobTicket.ITicketSettings.MediaSource.type.kMediaSource_Auto; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Media Source setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return mediaSourceUM;
    }

    /// <summary>
    /// Maps the four managed render intents to their unmanaged namesakes. An unmatched value
    /// asserts and is sent as kRenderIntent_Perceptual, the same as Perceptual.
    /// </summary>
    internal static JobTicket.ITicketSettings.RenderIntent.type MappingRenderIntent(RenderIntent renderIntentMN)
    {
      JobTicket.ITicketSettings.RenderIntent.type renderIntentUM = JobTicket.ITicketSettings.RenderIntent.type.kRenderIntent_Perceptual;
      switch (renderIntentMN)
      {
        case RenderIntent.Perceptual: renderIntentUM = JobTicket.ITicketSettings.RenderIntent.type.kRenderIntent_Perceptual; break;
        case RenderIntent.RelativeColorimetric: renderIntentUM = JobTicket.ITicketSettings.RenderIntent.type.kRenderIntent_RelativeColorimetric; break;
        case RenderIntent.Saturation: renderIntentUM = JobTicket.ITicketSettings.RenderIntent.type.kRenderIntent_Saturation; break;
        case RenderIntent.AbsoluteColorimetric: renderIntentUM = JobTicket.ITicketSettings.RenderIntent.type.kRenderIntent_AbsoluteColorimetric; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Render Intent setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return renderIntentUM;
    }

    /// <summary>
    /// Maps the three managed states False, True and Default to the unmanaged type. An unmatched
    /// value asserts and becomes kBooleanPlusDefaultFalse, not the Default state.
    /// </summary>
    internal static JobTicket.ITicketSettings.BooleanPlusDefault.type MappingBooleanPlusDefault(BooleanPlusDefault booleanPlusDefaultMN)
    {
      JobTicket.ITicketSettings.BooleanPlusDefault.type BooleanPlusDefaultUM = JobTicket.ITicketSettings.BooleanPlusDefault.type.kBooleanPlusDefaultFalse;
      switch (booleanPlusDefaultMN)
      {
        case BooleanPlusDefault.False: BooleanPlusDefaultUM = JobTicket.ITicketSettings.BooleanPlusDefault.type.kBooleanPlusDefaultFalse; break;
        case BooleanPlusDefault.True: BooleanPlusDefaultUM = JobTicket.ITicketSettings.BooleanPlusDefault.type.kBooleanPlusDefaultTrue; break;
        case BooleanPlusDefault.Default: BooleanPlusDefaultUM = JobTicket.ITicketSettings.BooleanPlusDefault.type.kBooleanPlusDefaultDefault; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Boolean Plus Default";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return BooleanPlusDefaultUM;
    }

    /// <summary>
    /// Unlike the other mappers, this switch has no default branch. A value other than Top or
    /// Standard therefore neither logs nor asserts, and quietly returns kStandardFolding.
    /// </summary>
    internal static JobTicket.ITicketSettings.FoldingStyle.type MappingFoldingType(FoldingStyleType foldingStyleType)
    {
      JobTicket.ITicketSettings.FoldingStyle.type foldingTypeUm = JobTicket.ITicketSettings.FoldingStyle.type.kStandardFolding;
      switch (foldingStyleType)
      {
        case FoldingStyleType.Top: foldingTypeUm = JobTicket.ITicketSettings.FoldingStyle.type.kTop; break;
        case FoldingStyleType.Standard: foldingTypeUm = JobTicket.ITicketSettings.FoldingStyle.type.kStandardFolding; break;
      }

      return foldingTypeUm;
    }

    /// <summary>
    /// Targets the JobTicketPreferences enum rather than an ITicketSettings type. Each of the three
    /// managed preferences maps to its namesake, and an unmatched value asserts and becomes
    /// VividColors.
    /// </summary>
    internal static JobTicket.JobTicketPreferences.ColorPreference MappingColorPreference(ColorPreference colorPreferenceMN)
    {
      JobTicket.JobTicketPreferences.ColorPreference colorPreferenceUM = JobTicket.JobTicketPreferences.ColorPreference.VividColors;
      switch (colorPreferenceMN)
      {
        case ColorPreference.VividColors: colorPreferenceUM = JobTicket.JobTicketPreferences.ColorPreference.VividColors; break;
        case ColorPreference.LegacyColors: colorPreferenceUM = JobTicket.JobTicketPreferences.ColorPreference.LegacyColors; break;
        case ColorPreference.CustomColors: colorPreferenceUM = JobTicket.JobTicketPreferences.ColorPreference.CustomColors; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Color Preference setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return colorPreferenceUM;
    }

    /// <summary>
    /// Maps the managed content output color space to the preferences enum. The fallback
    /// ContentOutputCSNone equals the None case, so an unmatched value also ends as None, but only
    /// after the assertion.
    /// </summary>
    internal static JobTicket.JobTicketPreferences.ContentOutputCS MappingContentOutputColorSpace(ContentOutputColorSpace colorSpaceMN)
    {
      JobTicket.JobTicketPreferences.ContentOutputCS colorSpaceUM = JobTicket.JobTicketPreferences.ContentOutputCS.ContentOutputCSNone;
      switch (colorSpaceMN)
      {
        case ContentOutputColorSpace.None: colorSpaceUM = JobTicket.JobTicketPreferences.ContentOutputCS.ContentOutputCSNone; break;
        case ContentOutputColorSpace.Blueprint: colorSpaceUM = JobTicket.JobTicketPreferences.ContentOutputCS.ContentOutputCSBlueprint; break;
        case ContentOutputColorSpace.Grayscale: colorSpaceUM = JobTicket.JobTicketPreferences.ContentOutputCS.ContentOutputCSGrayscale; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Content Output Color Space setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return colorSpaceUM;
    }

    /// <summary>
    /// Only SRGB and DeviceCalibrated have cases. Any other managed value asserts and is sent as
    /// kSRGB.
    /// </summary>
    internal static JobTicket.ITicketSettings.ColorSpace.type MappingColorSpace(ColorSpace colorSpaceMN)
    {
      JobTicket.ITicketSettings.ColorSpace.type colorSpaceUM = JobTicket.ITicketSettings.ColorSpace.type.kSRGB;
      switch (colorSpaceMN)
      {
        case ColorSpace.SRGB: colorSpaceUM = JobTicket.ITicketSettings.ColorSpace.type.kSRGB; break;
        case ColorSpace.DeviceCalibrated: colorSpaceUM = JobTicket.ITicketSettings.ColorSpace.type.kDeviceCalibrated; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Color Space setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return colorSpaceUM;
    }

    /// <summary>
    /// Two cases, None and HpCutLines. An unmatched value asserts and becomes kNone, the same as
    /// None.
    /// </summary>
    internal static JobTicket.ITicketSettings.CropMarks.type MappingCropMarks(CropMarks cropMarksMN)
    {
      JobTicket.ITicketSettings.CropMarks.type cropMarksUM = JobTicket.ITicketSettings.CropMarks.type.kNone;
      switch (cropMarksMN)
      {
        case CropMarks.None: cropMarksUM = JobTicket.ITicketSettings.CropMarks.type.kNone; break;
        case CropMarks.HpCutLines: cropMarksUM = JobTicket.ITicketSettings.CropMarks.type.kHpCutLines; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Crop Marks setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return cropMarksUM;
    }

    /// <summary>
    /// Two policies map to their namesakes. An unmatched value asserts and becomes
    /// kMaximizeProductivity.
    /// </summary>
    internal static JobTicket.ITicketSettings.RollSwitchPolicy.type MappingRollSwitchPolicy(RollSwitchPolicy rollSwitchPolicyMN)
    {
      JobTicket.ITicketSettings.RollSwitchPolicy.type rollSwitchPolicyUM = JobTicket.ITicketSettings.RollSwitchPolicy.type.kMaximizeProductivity;
      switch (rollSwitchPolicyMN)
      {
        case RollSwitchPolicy.MaximizeProductivity: rollSwitchPolicyUM = JobTicket.ITicketSettings.RollSwitchPolicy.type.kMaximizeProductivity; break;
        case RollSwitchPolicy.LessRemainingPaper: rollSwitchPolicyUM = JobTicket.ITicketSettings.RollSwitchPolicy.type.kLessRemainingPaper; break;
        default:
          {
            string tttexception = "ERROR: ASSERTION FAILED in file JobProcessing.cpp. Undefined Value for Roll Switch Policy setting";
            Logger.Log("ASSERT", tttexception);
            System.Diagnostics.Trace.Assert(false, tttexception);
            break;
          }
      }

      return rollSwitchPolicyUM;
    }

    /// <summary>
    /// Builds the unmanaged alert mask by testing each managed PrintAlerts flag in turn and OR-ing
    /// in its fixed bit, so flags combine freely. For example, System with Busy gives 0x1 | 0x2 =
    /// 0x3, and adding MediaSize gives 0x403. A managed value with no tested flag set returns 0,
    /// and any managed bit not tested here is left out of the result.
    /// </summary>
    internal static UInt64 MappingPrintAlerts(PrintAlerts printAlertsMN)
    {
      // Starts at zero, so the plain assignment in the first test has the same effect as the
      // OR-ing used by every later test.
      UInt64 alertsUM = 0;
      if ((printAlertsMN & PrintAlerts.System) != 0)
      {
        alertsUM = 0x1UL;
      }
      if ((printAlertsMN & PrintAlerts.Busy) != 0)
      {
        alertsUM |= 0x2UL;
      }
      if ((printAlertsMN & PrintAlerts.Mechanical) != 0)
      {
        alertsUM |= 0x4UL;
      }
      if ((printAlertsMN & PrintAlerts.InkSystem) != 0)
      {
        alertsUM |= 0x8UL;
      }
      if ((printAlertsMN & PrintAlerts.MediaSystem) != 0)
      {
        alertsUM |= 0x10UL;
      }
      if ((printAlertsMN & PrintAlerts.SystemError) != 0)
      {
        alertsUM |= 0x20UL;
      }
      if ((printAlertsMN & PrintAlerts.Maintenance) != 0)
      {
        alertsUM |= 0x40UL;
      }
      if ((printAlertsMN & PrintAlerts.MediaDestination) != 0)
      {
        alertsUM |= 0x80UL;
      }
      if ((printAlertsMN & PrintAlerts.MediaSource) != 0)
      {
        alertsUM |= 0x100UL;
      }
      if ((printAlertsMN & PrintAlerts.MediaType) != 0)
      {
        alertsUM |= 0x200UL;
      }
      if ((printAlertsMN & PrintAlerts.MediaSize) != 0)
      {
        alertsUM |= 0x400UL;
      }
      if ((printAlertsMN & PrintAlerts.MediaFit) != 0)
      {
        alertsUM |= 0x800UL;
      }
      if ((printAlertsMN & PrintAlerts.MediaEmpty) != 0)
      {
        alertsUM |= 0x2000UL;
      }
      if ((printAlertsMN & PrintAlerts.MediaSourceNotAvailable) != 0)
      {
        alertsUM |= 0x4000UL;
      }
      if ((printAlertsMN & PrintAlerts.Clipping) != 0)
      {
        alertsUM |= 0x10000UL;
      }
      if ((printAlertsMN & PrintAlerts.Cutter) != 0)
      {
        alertsUM |= 0x20000UL;
      }
      if ((printAlertsMN & PrintAlerts.FinisherOffline) != 0)
      {
        alertsUM |= 0x40000UL;
      }
      if ((printAlertsMN & PrintAlerts.FinisherFull) != 0)
      {
        alertsUM |= 0x80000UL;
      }
      if ((printAlertsMN & PrintAlerts.FinisherJam) != 0)
      {
        alertsUM |= 0x100000UL;
      }
      if ((printAlertsMN & PrintAlerts.FinisherError) != 0)
      {
        alertsUM |= 0x200000UL;
      }
      if ((printAlertsMN & PrintAlerts.FinisherNotReady) != 0)
      {
        alertsUM |= 0x400000UL;
      }
      if ((printAlertsMN & PrintAlerts.FinisherProfile) != 0)
      {
        alertsUM |= 0x800000UL;
      }
      if ((printAlertsMN & PrintAlerts.FinisherSize) != 0)
      {
        alertsUM |= 0x1000000UL;
      }
      if ((printAlertsMN & PrintAlerts.FinisherType) != 0)
      {
        alertsUM |= 0x2000000UL;
      }
      if ((printAlertsMN & PrintAlerts.WaitingUI) != 0)
      {
        alertsUM |= 0x8000000UL;
      }
      // These three tests come after the higher bits yet fill 0x1000, 0x8000 and 0x4000000. The
      // order of the tests does not matter, because each one only ORs in a bit and never clears
      // one.
      if ((printAlertsMN & PrintAlerts.MediaEstimatedFit) != 0)
      {
        alertsUM |= 0x1000UL;
      }
      if ((printAlertsMN & PrintAlerts.MediaProtected) != 0)
      {
        alertsUM |= 0x8000UL;
      }
      if ((printAlertsMN & PrintAlerts.FinisherAttendedMode) != 0)
      {
        alertsUM |= 0x4000000UL;
      }
      if ((printAlertsMN & PrintAlerts.PrinterPaused) != 0)
      {
        alertsUM |= 0x10000000UL;
      }
      if ((printAlertsMN & PrintAlerts.FinisherToBeEmpty) != 0)
      {
        alertsUM |= 0x20000000UL;
      }
      if ((printAlertsMN & PrintAlerts.FinisherOutOfTabs) != 0)
      {
        alertsUM |= 0x40000000UL;
      }
      // The highest bit set is 0x40000000, so with every tested flag present the result is
      // 0x7FFFFFFF and never uses the upper 33 bits of the 64-bit value.
      return alertsUM;
    }

    #endregion Internal Methods

    #region IDisposable implementation

    /// <summary>
    /// dispose of the object.
    /// </summary>
    /// <param name="disposing"></param>
    protected virtual void Dispose(bool disposing)
    {
      // Managed cleanup runs only when the call comes from Dispose(); with false nothing happens.
      // Here DisposeManaged has no work in either case.
      if (disposing)
      {
        // managed resources are disposed here
        DisposeManaged();
      }
    }

    /// <summary>
    /// Dispose of the object - tell the GC it no longer needs to finalize.
    /// </summary>
    public void Dispose()
    {
      // Dispose(true) runs the managed cleanup first; SuppressFinalize then tells the GC that no
      // finalizer needs to run for this object.
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    #endregion IDisposable implementation
  }
}
