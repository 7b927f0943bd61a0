/*
 * Managed job types: printer alerts, job results and states, hold reasons, surface states, queue
 * states and changes, and job-manager operations. It also holds the delegates through which
 * progress, completion, status and operation results reach the application. A progress report
 * pairs one SurfaceStatus with a PrintAlerts set, so several alerts can arrive together.
 */
using System;

namespace IXVEVO.Interop
{
    /// <summary>
    /// The printer's alerts; a job's progress carries the ones that pause it.
    /// </summary>
    [Flags]
    public enum PrintAlerts
    {
        /// <summary>
        /// Each alert is its own bit, using bits 0 through 30, so alerts combine with | and are
        /// tested with &amp;. For example, Busy | MediaEmpty is 0x2002. None has no bit set.
        /// </summary>
        None = 0,
        System = 0x1,
        Busy = 0x2,
        Mechanical = 0x4,
        InkSystem = 0x8,
        MediaSystem = 0x10,
        SystemError = 0x20,
        Maintenance = 0x40,
        MediaDestination = 0x80,
        MediaSource = 0x100,
        MediaType = 0x200,
        MediaSize = 0x400,
        MediaFit = 0x800,
        MediaEstimatedFit = 0x1000,
        MediaEmpty = 0x2000,
        MediaSourceNotAvailable = 0x4000,
        MediaProtected = 0x8000,
        Clipping = 0x10000,
        Cutter = 0x20000,
        FinisherOffline = 0x40000,
        FinisherFull = 0x80000,
        FinisherJam = 0x100000,
        FinisherError = 0x200000,
        FinisherNotReady = 0x400000,
        FinisherProfile = 0x800000,
        FinisherSize = 0x1000000,
        FinisherType = 0x2000000,
        FinisherAttendedMode = 0x4000000,
        WaitingUI = 0x8000000,
        PrinterPaused = 0x10000000,
        FinisherToBeEmpty = 0x20000000,
        FinisherOutOfTabs = 0x40000000
    }

    /// <summary>
    /// NotStarted is 0, so a default JobResult reads as NotStarted and not as Success.
    /// </summary>
    public enum JobResult
    {
        NotStarted,
        Success,
        FileNotFound,
        FileNoReadAccess,
        FileFormatUnknown,
        FileNoTempDir,
        OutOfMemory,
        Unauthorized,
        PDLError,
        JDFError,
        PrinterError,
        Canceled,
        Failed,
        Deleted
    }

    /// <summary>
    /// NotStarted is 0 here too, so a default value means the job has not started.
    /// </summary>
    public enum JobStatus
    {
        NotStarted,
        WaitingForDisk,
        WaitingToRender,
        Rendering,
        WaitingToPrint,
        AboutToPrint,
        Printing,
        Printed,
        Paused,
        Canceling,
        Canceled,
        OnHold,
        Failed,
        Servicing,
        WaitingToConnect
    }

    /// <summary>
    /// HoldNone is 0 and HoldLastReason, the final member, is 10.
    /// </summary>
    public enum HoldReason
    {
        HoldNone,
        HoldPreview,
        HoldAccounting,
        HoldConflict,
        HoldAttendedMode,
        HoldStackerOpen,
        HoldRecoveredFromDisk,
        HoldPrivacy,
        HoldUser,
        HoldManualRelease,
        HoldLastReason
    }

    /// <summary>
    /// NotStarted is 0, so a default SurfaceStatus reads as NotStarted.
    /// </summary>
    public enum SurfaceStatus
    {
        NotStarted,
        Success,
        Failed,
        Canceled,
        Ripping,
        WaitingForDisk,
        WaitingToPrint,
        QueuedInEngine,
        Saving,
        Sending,
        PreparingToPrint,
        Printing,
        Drying,
        Finishing,
        Folding,
        Stacking,
        Canceling,
        HoldToRetrieve,
        Paused,
        Servicing,
        WaitingToConnect
    }

    public enum JobQueueStatus
    {
        Running,
        Paused
    }

    public enum JobQueueChangeType
    {
        StatusChanged,
        JobAdded,
        JobChanged,
        JobMoved,
        JobDeleted
    }

    public enum JobManagerOperation
    {
        Start,
        Hold,
        Resume,
        Cancel,
        Remove,
        Delete,
        MoveAfter,
        Reprint
    }

    public enum JobManagerOperationResult
    {
        Success,
        Fail
    }

    public delegate void SurfaceStatusChangedCallback(SurfaceStatus status);

    /// <summary>
    /// The alerts and the counters are managed types here. The native marshall delegate in
    /// PrintingJobCallback receives the alerts as a ulong pause reason and the counters as uint.
    /// </summary>
    public delegate void JobProgressChangedCallback(SurfaceStatus status, PrintAlerts alerts, double progress, double remainingTime, int lastPagePrinted, int lastCopyPrinted);

    public delegate void JobCompleteCallback(JobResult result);

    /// <summary>
    /// Every status change comes with a HoldReason.
    /// </summary>
    public delegate void JobStatusChangedCallback(JobStatus status, HoldReason holdReason);

    /// <summary>
    /// Reports which operation ran, two int parameters and whether it succeeded or failed.
    /// </summary>
    public delegate void OperationResultCallback(JobManagerOperation operation, int firstParam, int secondParam, JobManagerOperationResult result);
}
