// Stand-in for the native print engine, a host program these machines lack. It declares the
// engine's types that this assembly passes around (as pointers, by-value tags and enums) and its
// entry point NativeMethods.GetJobManager. The engine's structures are read only through raw
// offsets in Module1, so they carry no fields, except IPrinter.Printer.m_inkSystem and the
// reference count that IJob.Release works on.
using System;
using System.Runtime.InteropServices;

public struct DjString { }
public struct IAnalyzer { }
public struct IAnalysisTicket { }
public struct IPageData { }
public struct IThumbnail { }
public struct PixelFormat { }

public struct IInkSystemStatus
{
    public struct ISlotGroup { }
    public struct ISlot { }
}

public static class IAnalysisManager
{
    public struct SysFontAttrib { }
}

public static class IDocumentGenerator
{
    public enum Result
    {
        ResultSucceeded, ResultGenericError, ResultWritePermissionDenied, ResultPathNotExist, ResultFileNotSaved,
        ResultFileNotReadable, ResultFileNotFound, ResultNotEnoughMemory, ResultExtractPagesNotAllowed,
        ResultUnsupportedOutput, ResultCanceled
    }
}

public static class IVideoBuffer
{
    public enum VideoOrigin { TopLeft }
    public enum PixelFormat { }
}

namespace Viewing
{
    public enum ViewerResult
    {
        ViewerNoError, ViewerFileNotFound, ViewerFileNoReadAccess, ViewerFileFormatUnknown, ViewerFileCorrupted,
        ViewerFileNoTempDir, ViewerOutOfMemory, ViewerOutOfDisk, ViewerCanceled, ViewerFileNeedsPassword,
        ViewerFileNeedsCertificate, ViewerFailed, ViewerLastAnalysisError
    }
}

namespace IPrinter
{
    /// <summary>A connected printer; the engine fills in its ink system once it has one.</summary>
    public unsafe struct Printer
    {
        public IInkSystemStatus* m_inkSystem;
    }
}

namespace JobTicket
{
    public struct IDocumentTicket { }
    public struct IJobSettings { }
    public struct ILinkTicket { }
    public struct IPageTicket { }
    public struct ISurfaceTicket { }
    public struct IWatermarkSettings { }
    public struct IWatermarkTicket { }
    public struct IJobTicket { }

    public enum SurfaceStatus
    {
        NotStarted, Success, Failed, Canceled, Ripping, WaitingForDisk, WaitingToPrint, QueuedInEngine, Saving,
        Sending, PreparingToPrint, Printing, Drying, Finishing, Folding, Stacking, Canceling, HoldToRetrieve,
        Paused, Servicing, WaitingToConnect
    }

    public static class ITicketSettings
    {
        public static class SetResult { public enum type { kElementDoesNotExist, kElementHasIncorrectType, kElementHasCorrectType, kElementHasCorrectValue } }
        /// <summary>The value is the resolution in DPI.</summary>
        public static class RenderingResolution { public enum type { } }
        /// <summary>The value is the angle in degrees.</summary>
        public static class Rotation { public enum type { } }
        public static class PrintQuality { public enum type { kPrintQuality_Fast, kPrintQuality_Normal, kPrintQuality_Best } }
        public static class RenderMode { public enum type { kRenderMode_Color, kRenderMode_Grayscale, kRenderMode_TrueGrayscale, kRenderMode_BlackAndWhite } }
        public static class RasterizationMode { public enum type { kRasterizationMode_Disabled, kRasterizationMode_Automatic, kRasterizationMode_Forced, kRasterizationMode_Selective } }
        public static class MediaSource
        {
            public enum type
            {
                kMediaSource_Manual, kMediaSource_Roll1_Manual, kMediaSource_Roll2_Auto, kMediaSource_Roll3, kMediaSource_Roll4,
                kMediaSource_Roll5, kMediaSource_Roll6, kMediaSource_Roll, kMediaSource_Auto
            }
        }
        public static class RenderIntent { public enum type { kRenderIntent_Perceptual, kRenderIntent_RelativeColorimetric, kRenderIntent_Saturation, kRenderIntent_AbsoluteColorimetric } }
        public static class BooleanPlusDefault { public enum type { kBooleanPlusDefaultFalse, kBooleanPlusDefaultTrue, kBooleanPlusDefaultDefault } }
        public static class FoldingStyle { public enum type { kStandardFolding, kTop } }
        public static class ColorSpace { public enum type { kSRGB, kDeviceCalibrated } }
        public static class CropMarks { public enum type { kNone, kHpCutLines } }
        public static class RollSwitchPolicy { public enum type { kMaximizeProductivity, kLessRemainingPaper } }
        public static class JobSource { public enum type { UserWeb, UserIo, Scanner, Internal, ScannerBuiltIn, Cloud, Ipp, Usb, Mail, Application } }
    }

    public static class JobTicketPreferences
    {
        public enum ColorPreference { VividColors, LegacyColors, CustomColors }
        public enum ContentOutputCS { ContentOutputCSNone, ContentOutputCSBlueprint, ContentOutputCSGrayscale }
    }
}

namespace JobManager
{
    /// <summary>
    /// A job that the engine hands out with one reference per holder; Release gives one back and
    /// the engine frees the job when none is left.
    /// </summary>
    public struct IJob
    {
        public int m_references;

        public static unsafe void Release(IJob* job)
        {
            if (--job->m_references == 0)
            {
                Marshal.FreeHGlobal((IntPtr)job);
            }
        }
    }

    public struct JobOperationParams { }

    public struct IJobManager
    {
        public struct JobManagerConfig { }
    }

    public static class IJobQueue
    {
        public enum Status { }
        public enum ChangeType { }
    }

    public static class IJobQueueChangesCallback
    {
        public struct JobQueueChange { }
    }

    public enum JobPhase { }
    public enum JobPhaseEvent { }

    public enum JobResult
    {
        NotStarted = -1, Success, FileNotFound, FileNoReadAccess, FileFormatUnknown, FileNoTempDir, OutOfMemory,
        Unauthorized, PDLError, JDFError, PrinterError, Canceled, Failed, Deleted
    }

    public enum JobStates
    {
        WaitingForDisk, WaitingToRender, Rendering, WaitingToPrint, AboutToPrint, Printing, Printed, Paused,
        Canceling, Canceled, OnHold, Failed, Servicing, WaitingToConnect, LastState
    }

    public enum HoldReason
    {
        None, Preview, Accounting, Conflict, AttendedMode, StackerOpen, RecoveredFromDisk, Privacy, User,
        ManualRelease, LastReason
    }

    public enum JobOperation { Start, Hold, Resume, Cancel, Remove, Delete, MoveAfter, Reprint }
    public enum JobOperationResult { Success, Fail }
}

namespace LayoutManager_2_0
{
    public struct ILayoutCalculator { }
    public struct INestingCalculator { }
    public struct OptionalBool { }
    public struct OptionalHorizontalAlignment { }
    public struct OptionalVerticalAlignment { }
    public struct OptionalRotation { }
    public struct OptionalMetricDistance { }
    public struct MetricDistance { }

    public static class IRollSelector
    {
        public struct Roll { }
    }

    public enum HorizontalAlignment { AlignHCenter, AlignLeft, AlignRight, NoHAlignment }
    public enum VerticalAlignment { AlignVCenter, AlignTop, AlignBottom, NoVAlignment }

    public static class Rotation
    {
        /// <summary>The value is the angle in degrees.</summary>
        public enum type { }
    }
}

namespace PrinterInterface
{
    public static class IAlertSnapshot
    {
        public enum Severity { Info, Warning, Error, Critical }
    }

    /// <summary>Each status value is a flag byte at 0 and the value at 4.</summary>
    public static class IDeviceStatusTypes
    {
        public struct StatusType { public enum enum_name { } }
        public struct ActivityName { public enum enum_name { } }
        public struct LegacyUserReportedCategory { public enum enum_name { } }
        public struct StatusSeverity { public enum enum_name { } }
    }

    public static class IInkSystemTypes
    {
        public struct InkCartridgeUserReportedStatus { public enum enum_name { } }
        public struct InkGroupUserReportedStatus { public enum enum_name { } }
    }
}

namespace IXVEVO.Interop
{
    /// <summary>The engine's exported entry points.</summary>
    internal static unsafe class NativeMethods
    {
        private static JobManager.IJobManager* s_jobManager;

        /// <summary>Returns the engine's one job manager, created on the first call.</summary>
        internal static JobManager.IJobManager* GetJobManager()
        {
            if (s_jobManager == null)
            {
                s_jobManager = (JobManager.IJobManager*)Marshal.AllocHGlobal(sizeof(JobManager.IJobManager));
            }
            return s_jobManager;
        }
    }
}

/// <summary>The engine's constructors and destructors that Module1 calls.</summary>
internal unsafe partial class Module1
{
    /// <summary>DjString copy constructor.</summary>
    internal static DjString* CopyDjString(DjString* destination, DjString* source)
    {
        return destination;
    }

    /// <summary>DjString destructor.</summary>
    internal static void DestroyDjString(DjString* self)
    {
    }

    /// <summary>SysFontAttrib scalar deleting destructor: frees the object when bit 1 is set.</summary>
    internal static void* DeletingDestructor(IAnalysisManager.SysFontAttrib* self, uint flags)
    {
        if ((flags & 1U) != 0U)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>IRollSelector::Roll destructor.</summary>
    internal static void DestroyRoll(LayoutManager_2_0.IRollSelector.Roll* self)
    {
    }

    /// <summary>MetricDistance destructor.</summary>
    internal static void DestroyMetricDistance(LayoutManager_2_0.MetricDistance* self)
    {
    }
}
