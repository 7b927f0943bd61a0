/*
 * Enumerations for job ticket settings, together with the result of writing a setting. The
 * settings cover resolution, rotation, quality, render and rasterization modes, media source,
 * rendering intent, color options, crop marks, roll switching and job source.
 */
namespace IXVEVO.Interop
{
    /// <summary>
    /// Result of writing a setting into a ticket.
    /// </summary>
    public enum SettingResult
    {
        /// <summary>
        /// Ok is 0, so a default SettingResult reads as success.
        /// </summary>
        Ok,
        WrongKey,
        WrongValue,
        NoChange
    }

    /// <summary>
    /// Numbering is positional: Res150 is 0 and Res1200 is 5. The integer value is an index, not
    /// the number in the name.
    /// </summary>
    public enum RenderingResolution
    {
        Res150,
        Res200,
        Res300,
        Res400,
        Res600,
        Res1200
    }

    /// <summary>
    /// Same members in the same order as RotationMN, so a cast between the two keeps the rotation.
    /// For example, Rot90 is 1 in both.
    /// </summary>
    public enum Rotation
    {
        Rot0,
        Rot90,
        Rot180,
        Rot270
    }

    public enum PrintQuality
    {
        Fast,
        Normal,
        Best
    }

    public enum RenderMode
    {
        None,
        Color,
        Grayscale,
        TrueGrayscale,
        BlackAndWhite
    }

    public enum RasterizationMode
    {
        None,
        RasterizationAutomatic,
        RasterizationDisabled,
        RasterizationSelective,
        RasterizationForced
    }

    /// <summary>
    /// ManualFeed is 0, Roll1 to Roll6 are 1 to 6, and Roll is a separate member, 7.
    /// </summary>
    public enum MediaSource
    {
        ManualFeed,
        Roll1,
        Roll2,
        Roll3,
        Roll4,
        Roll5,
        Roll6,
        Roll,
        Auto
    }

    public enum RenderIntent
    {
        Perceptual,
        RelativeColorimetric,
        Saturation,
        AbsoluteColorimetric
    }

    /// <summary>
    /// False is 0 and True is 1, and Default, 2, is a third state that is neither.
    /// </summary>
    public enum BooleanPlusDefault
    {
        False,
        True,
        Default
    }

    public enum FoldingStyleType
    {
        Top,
        Standard
    }

    public enum ColorPreference
    {
        VividColors,
        LegacyColors,
        CustomColors
    }

    public enum ContentOutputColorSpace
    {
        None,
        Blueprint,
        Grayscale
    }

    public enum ColorSpace
    {
        SRGB,
        DeviceCalibrated
    }

    public enum CropMarks
    {
        None,
        HpCutLines
    }

    public enum RollSwitchPolicy
    {
        MaximizeProductivity,
        LessRemainingPaper
    }

    /// <summary>
    /// Where a job came from.
    /// </summary>
    public enum JobSourceMN
    {
        UserWeb,
        UserIo,
        Scanner,
        Internal,
        ScannerBuiltIn,
        Cloud,
        Ipp,
        Usb,
        Mail,
        Application
    }
}
