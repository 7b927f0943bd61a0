/*
 * Converts between the job manager's enumerations and this module's own status, hold, surface,
 * alert and operation values, and manages raw memory for two native-layout containers: a vector of
 * JobStates and a doubly linked list of Roll nodes. The switch-based mappers return a fixed
 * default for any value they do not list, after logging an "ASSERT" entry and calling
 * Trace.Assert(false). GetPrintAlerts instead tests a ulong bit mask one bit at a time. The
 * pointer helpers read and write fixed 32-bit word offsets, so the vector, list, node and optional
 * layouts they assume must match the native structures they are passed. The allocators share one
 * pattern: a zero count gives null, and an oversized count or a failed allocation calls
 * ThrowBadAlloc.
 */
using IXVEVO.Interop;
using std;
using LayoutManager_2_0;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Maps a job manager completion result to this module's JobResult one case to one case; for
    /// example JobManager.JobResult.PDLError becomes JobResult.PDLError.
    /// </summary>
    internal static JobResult GetJobResult(JobManager.JobResult result)
    {
        // NotStarted is the value returned when the switch reaches its default branch, so an
        // unrecognised result reports as not started.
        var mapped = JobResult.NotStarted;
        switch (result)
        {
            case JobManager.JobResult.NotStarted:
                mapped = JobResult.NotStarted;
                break;

            case JobManager.JobResult.Success:
                mapped = JobResult.Success;
                break;

            case JobManager.JobResult.FileNotFound:
                mapped = JobResult.FileNotFound;
                break;

            case JobManager.JobResult.FileNoReadAccess:
                mapped = JobResult.FileNoReadAccess;
                break;

            case JobManager.JobResult.FileFormatUnknown:
                mapped = JobResult.FileFormatUnknown;
                break;

            case JobManager.JobResult.FileNoTempDir:
                mapped = JobResult.FileNoTempDir;
                break;

            case JobManager.JobResult.OutOfMemory:
                mapped = JobResult.OutOfMemory;
                break;

            case JobManager.JobResult.Unauthorized:
                mapped = JobResult.Unauthorized;
                break;

            case JobManager.JobResult.PDLError:
                mapped = JobResult.PDLError;
                break;

            case JobManager.JobResult.JDFError:
                mapped = JobResult.JDFError;
                break;

            case JobManager.JobResult.PrinterError:
                mapped = JobResult.PrinterError;
                break;

            case JobManager.JobResult.Canceled:
                mapped = JobResult.Canceled;
                break;

            case JobManager.JobResult.Failed:
                mapped = JobResult.Failed;
                break;

            case JobManager.JobResult.Deleted:
                mapped = JobResult.Deleted;
                break;

            // Any value not listed above is logged under "ASSERT" and passed to
            // Trace.Assert(false), which reports through the configured trace listeners; if
            // execution continues, the method still returns the NotStarted default.
            default:
                string message = "ERROR: ASSERTION FAILED in file \"JobProcessing.cpp\". Undefined Value of result of job complete";
                Logger.Log("ASSERT", message);
                Trace.Assert(false, message);
                break;
        }
        return mapped;
    }

    /// <summary>
    /// Maps a job manager hold reason to this module's HoldReason by adding the "Hold" prefixed
    /// counterpart, such as Privacy to HoldPrivacy; MapHoldReason performs the reverse mapping for
    /// the same ten values.
    /// </summary>
    internal static HoldReason GetHoldReasonStatus(JobManager.HoldReason printingHoldReason)
    {
        // HoldLastReason is returned for any reason not listed, after the assert below.
        var mapped = HoldReason.HoldLastReason;
        switch (printingHoldReason)
        {
            case JobManager.HoldReason.None:
                mapped = HoldReason.HoldNone;
                break;

            case JobManager.HoldReason.Preview:
                mapped = HoldReason.HoldPreview;
                break;

            case JobManager.HoldReason.Accounting:
                mapped = HoldReason.HoldAccounting;
                break;

            case JobManager.HoldReason.Conflict:
                mapped = HoldReason.HoldConflict;
                break;

            case JobManager.HoldReason.AttendedMode:
                mapped = HoldReason.HoldAttendedMode;
                break;

            case JobManager.HoldReason.StackerOpen:
                mapped = HoldReason.HoldStackerOpen;
                break;

            case JobManager.HoldReason.RecoveredFromDisk:
                mapped = HoldReason.HoldRecoveredFromDisk;
                break;

            case JobManager.HoldReason.Privacy:
                mapped = HoldReason.HoldPrivacy;
                break;

            case JobManager.HoldReason.User:
                mapped = HoldReason.HoldUser;
                break;

            case JobManager.HoldReason.ManualRelease:
                mapped = HoldReason.HoldManualRelease;
                break;

            default:
                string message = "ERROR: ASSERTION FAILED in file \"JobProcessing.cpp\". Undefined Value of result of hold reason";
                Logger.Log("ASSERT", message);
                Trace.Assert(false, message);
                break;
        }
        return mapped;
    }

    /// <summary>
    /// Reverse of GetHoldReasonStatus: for the ten listed values,
    /// GetHoldReasonStatus(MapHoldReason(x)) gives back x. HoldLastReason has no case of its own,
    /// so it falls to the default branch and returns JobManager.HoldReason.LastReason after the
    /// assert.
    /// </summary>
    internal static JobManager.HoldReason MapHoldReason(HoldReason holdReason)
    {
        // LastReason is the fallback for any hold reason missing from the switch.
        var mapped = JobManager.HoldReason.LastReason;
        switch (holdReason)
        {
            case HoldReason.HoldNone:
                mapped = JobManager.HoldReason.None;
                break;

            case HoldReason.HoldPreview:
                mapped = JobManager.HoldReason.Preview;
                break;

            case HoldReason.HoldAccounting:
                mapped = JobManager.HoldReason.Accounting;
                break;

            case HoldReason.HoldConflict:
                mapped = JobManager.HoldReason.Conflict;
                break;

            case HoldReason.HoldAttendedMode:
                mapped = JobManager.HoldReason.AttendedMode;
                break;

            case HoldReason.HoldStackerOpen:
                mapped = JobManager.HoldReason.StackerOpen;
                break;

            case HoldReason.HoldRecoveredFromDisk:
                mapped = JobManager.HoldReason.RecoveredFromDisk;
                break;

            case HoldReason.HoldPrivacy:
                mapped = JobManager.HoldReason.Privacy;
                break;

            case HoldReason.HoldUser:
                mapped = JobManager.HoldReason.User;
                break;

            case HoldReason.HoldManualRelease:
                mapped = JobManager.HoldReason.ManualRelease;
                break;

            default:
                string message = "ERROR: ASSERTION FAILED in file \"JobProcessing.cpp\". Undefined Value of result of hold reasons when mapping to UM object.";
                Logger.Log("ASSERT", message);
                Trace.Assert(false, message);
                break;
        }
        return mapped;
    }

    /// <summary>
    /// Maps a job manager state to JobStatus. The switch has no NotStarted case, so JobStates
    /// values outside the fourteen listed, including LastState, take the default branch and come
    /// back as JobStatus.NotStarted.
    /// </summary>
    internal static JobStatus GetJobStatus(JobManager.JobStates status)
    {
        // Default returned when the state is not one of the listed cases.
        var mapped = JobStatus.NotStarted;
        switch (status)
        {
            case JobManager.JobStates.WaitingForDisk:
                mapped = JobStatus.WaitingForDisk;
                break;

            case JobManager.JobStates.WaitingToRender:
                mapped = JobStatus.WaitingToRender;
                break;

            case JobManager.JobStates.Rendering:
                mapped = JobStatus.Rendering;
                break;

            case JobManager.JobStates.WaitingToPrint:
                mapped = JobStatus.WaitingToPrint;
                break;

            case JobManager.JobStates.AboutToPrint:
                mapped = JobStatus.AboutToPrint;
                break;

            case JobManager.JobStates.Printing:
                mapped = JobStatus.Printing;
                break;

            case JobManager.JobStates.Printed:
                mapped = JobStatus.Printed;
                break;

            case JobManager.JobStates.Paused:
                mapped = JobStatus.Paused;
                break;

            case JobManager.JobStates.Canceling:
                mapped = JobStatus.Canceling;
                break;

            case JobManager.JobStates.Canceled:
                mapped = JobStatus.Canceled;
                break;

            case JobManager.JobStates.OnHold:
                mapped = JobStatus.OnHold;
                break;

            case JobManager.JobStates.Failed:
                mapped = JobStatus.Failed;
                break;

            case JobManager.JobStates.Servicing:
                mapped = JobStatus.Servicing;
                break;

            case JobManager.JobStates.WaitingToConnect:
                mapped = JobStatus.WaitingToConnect;
                break;

            // Logs and asserts before returning the NotStarted default, so unknown states are
            // visible in the log even when the assert does not stop execution.
            default:
                string message = "ERROR: ASSERTION FAILED in file \"JobProcessing.cpp\". Undefined Value of result of job status";
                Logger.Log("ASSERT", message);
                Trace.Assert(false, message);
                break;
        }
        return mapped;
    }

    /// <summary>
    /// Reverse of GetJobStatus for the fourteen listed states. JobStatus.NotStarted has no case
    /// here, so it takes the default branch, logs, asserts and returns
    /// JobManager.JobStates.LastState. A NotStarted status therefore does not round-trip.
    /// </summary>
    internal static JobManager.JobStates MapJobStatus(JobStatus status)
    {
        // LastState is the result for any status not matched below.
        var mapped = JobManager.JobStates.LastState;
        switch (status)
        {
            case JobStatus.WaitingForDisk:
                mapped = JobManager.JobStates.WaitingForDisk;
                break;

            case JobStatus.WaitingToRender:
                mapped = JobManager.JobStates.WaitingToRender;
                break;

            case JobStatus.Rendering:
                mapped = JobManager.JobStates.Rendering;
                break;

            case JobStatus.WaitingToPrint:
                mapped = JobManager.JobStates.WaitingToPrint;
                break;

            case JobStatus.AboutToPrint:
                mapped = JobManager.JobStates.AboutToPrint;
                break;

            case JobStatus.Printing:
                mapped = JobManager.JobStates.Printing;
                break;

            case JobStatus.Printed:
                mapped = JobManager.JobStates.Printed;
                break;

            case JobStatus.Paused:
                mapped = JobManager.JobStates.Paused;
                break;

            case JobStatus.Canceling:
                mapped = JobManager.JobStates.Canceling;
                break;

            case JobStatus.Canceled:
                mapped = JobManager.JobStates.Canceled;
                break;

            case JobStatus.OnHold:
                mapped = JobManager.JobStates.OnHold;
                break;

            case JobStatus.Failed:
                mapped = JobManager.JobStates.Failed;
                break;

            case JobStatus.Servicing:
                mapped = JobManager.JobStates.Servicing;
                break;

            case JobStatus.WaitingToConnect:
                mapped = JobManager.JobStates.WaitingToConnect;
                break;

            // Unmatched statuses are logged and asserted; the LastState default is still returned
            // if execution continues.
            default:
                string message = "ERROR: ASSERTION FAILED in file \"JobProcessing.cpp\". Undefined Value of result of job status when mapping to UM object.";
                Logger.Log("ASSERT", message);
                Trace.Assert(false, message);
                break;
        }
        return mapped;
    }

    /// <summary>
    /// Maps a job ticket surface status to SurfaceStatus one case to one case, covering the stages
    /// listed below. Values not listed fall back to NotStarted after the assert.
    /// </summary>
    internal static SurfaceStatus GetSurfaceStatus(JobTicket.SurfaceStatus status)
    {
        // NotStarted doubles as both a real mapped value and the fallback for unknown input, so
        // callers cannot tell the two apart from the result.
        var mapped = SurfaceStatus.NotStarted;
        switch (status)
        {
            case JobTicket.SurfaceStatus.NotStarted:
                mapped = SurfaceStatus.NotStarted;
                break;

            case JobTicket.SurfaceStatus.Success:
                mapped = SurfaceStatus.Success;
                break;

            case JobTicket.SurfaceStatus.Failed:
                mapped = SurfaceStatus.Failed;
                break;

            case JobTicket.SurfaceStatus.Canceled:
                mapped = SurfaceStatus.Canceled;
                break;

            case JobTicket.SurfaceStatus.Ripping:
                mapped = SurfaceStatus.Ripping;
                break;

            case JobTicket.SurfaceStatus.WaitingForDisk:
                mapped = SurfaceStatus.WaitingForDisk;
                break;

            case JobTicket.SurfaceStatus.WaitingToPrint:
                mapped = SurfaceStatus.WaitingToPrint;
                break;

            case JobTicket.SurfaceStatus.QueuedInEngine:
                mapped = SurfaceStatus.QueuedInEngine;
                break;

            case JobTicket.SurfaceStatus.Saving:
                mapped = SurfaceStatus.Saving;
                break;

            case JobTicket.SurfaceStatus.Sending:
                mapped = SurfaceStatus.Sending;
                break;

            case JobTicket.SurfaceStatus.PreparingToPrint:
                mapped = SurfaceStatus.PreparingToPrint;
                break;

            case JobTicket.SurfaceStatus.Printing:
                mapped = SurfaceStatus.Printing;
                break;

            case JobTicket.SurfaceStatus.Drying:
                mapped = SurfaceStatus.Drying;
                break;

            case JobTicket.SurfaceStatus.Finishing:
                mapped = SurfaceStatus.Finishing;
                break;

            case JobTicket.SurfaceStatus.Folding:
                mapped = SurfaceStatus.Folding;
                break;

            case JobTicket.SurfaceStatus.Stacking:
                mapped = SurfaceStatus.Stacking;
                break;

            case JobTicket.SurfaceStatus.Canceling:
                mapped = SurfaceStatus.Canceling;
                break;

            case JobTicket.SurfaceStatus.HoldToRetrieve:
                mapped = SurfaceStatus.HoldToRetrieve;
                break;

            case JobTicket.SurfaceStatus.Paused:
                mapped = SurfaceStatus.Paused;
                break;

            case JobTicket.SurfaceStatus.Servicing:
                mapped = SurfaceStatus.Servicing;
                break;

            case JobTicket.SurfaceStatus.WaitingToConnect:
                mapped = SurfaceStatus.WaitingToConnect;
                break;

            default:
                string message = "ERROR: ASSERTION FAILED in file \"JobProcessing.cpp\". Undefined Value of surface status changed";
                Logger.Log("ASSERT", message);
                Trace.Assert(false, message);
                break;
        }
        return mapped;
    }

    /// <summary>
    /// Builds a PrintAlerts flag set from a ulong bit mask by testing bits 0 through 30 one at a
    /// time and adding the matching flag for each bit that is set. Bit 31 and higher are not
    /// tested, so they have no effect on the result. For example, alert 0x2005 tests true for 0x1,
    /// 0x4 and 0x2000 and yields System | Mechanical | MediaEmpty.
    /// </summary>
    internal static PrintAlerts GetPrintAlerts(ulong alert)
    {
        // Starting from None means an input of zero returns None.
        var mapped = PrintAlerts.None;
        // Bit 0 is tested first and assigns System directly; every later test ORs its flag into
        // whatever has been gathered so far.
        if ((alert & 1) != 0L)
        {
            mapped = PrintAlerts.System;
        }
        if ((alert & 2) != 0L)
        {
            mapped = (mapped | PrintAlerts.Busy);
        }
        if ((alert & 4) != 0L)
        {
            mapped = (mapped | PrintAlerts.Mechanical);
        }
        if ((alert & 8) != 0L)
        {
            mapped = (mapped | PrintAlerts.InkSystem);
        }
        if ((alert & 0x10) != 0L)
        {
            mapped = (mapped | PrintAlerts.MediaSystem);
        }
        if ((alert & 0x20) != 0L)
        {
            mapped = (mapped | PrintAlerts.SystemError);
        }
        if ((alert & 0x40) != 0L)
        {
            mapped = (mapped | PrintAlerts.Maintenance);
        }
        if ((alert & 0x80) != 0L)
        {
            mapped = (mapped | PrintAlerts.MediaDestination);
        }
        if ((alert & 0x100) != 0L)
        {
            mapped = (mapped | PrintAlerts.MediaSource);
        }
        if ((alert & 0x200) != 0L)
        {
            mapped = (mapped | PrintAlerts.MediaType);
        }
        if ((alert & 0x400) != 0L)
        {
            mapped = (mapped | PrintAlerts.MediaSize);
        }
        if ((alert & 0x800) != 0L)
        {
            mapped = (mapped | PrintAlerts.MediaFit);
        }
        if ((alert & 0x1000) != 0L)
        {
            mapped = (mapped | PrintAlerts.MediaEstimatedFit);
        }
        if ((alert & 0x2000) != 0L)
        {
            mapped = (mapped | PrintAlerts.MediaEmpty);
        }
        if ((alert & 0x4000) != 0L)
        {
            mapped = (mapped | PrintAlerts.MediaSourceNotAvailable);
        }
        if ((alert & 0x8000) != 0L)
        {
            mapped = (mapped | PrintAlerts.MediaProtected);
        }
        if ((alert & 0x10000) != 0L)
        {
            mapped = (mapped | PrintAlerts.Clipping);
        }
        if ((alert & 0x20000) != 0L)
        {
            mapped = (mapped | PrintAlerts.Cutter);
        }
        if ((alert & 0x40000) != 0L)
        {
            mapped = (mapped | PrintAlerts.FinisherOffline);
        }
        if ((alert & 0x80000) != 0L)
        {
            mapped = (mapped | PrintAlerts.FinisherFull);
        }
        if ((alert & 0x100000) != 0L)
        {
            mapped = (mapped | PrintAlerts.FinisherJam);
        }
        if ((alert & 0x200000) != 0L)
        {
            mapped = (mapped | PrintAlerts.FinisherError);
        }
        if ((alert & 0x400000) != 0L)
        {
            mapped = (mapped | PrintAlerts.FinisherNotReady);
        }
        if ((alert & 0x800000) != 0L)
        {
            mapped = (mapped | PrintAlerts.FinisherProfile);
        }
        if ((alert & 0x1000000) != 0L)
        {
            mapped = (mapped | PrintAlerts.FinisherSize);
        }
        if ((alert & 0x2000000) != 0L)
        {
            mapped = (mapped | PrintAlerts.FinisherType);
        }
        if ((alert & 0x4000000) != 0L)
        {
            mapped = (mapped | PrintAlerts.FinisherAttendedMode);
        }
        if ((alert & 0x8000000) != 0L)
        {
            mapped = (mapped | PrintAlerts.WaitingUI);
        }
        if ((alert & 0x10000000) != 0L)
        {
            mapped = (mapped | PrintAlerts.PrinterPaused);
        }
        if ((alert & 0x20000000) != 0L)
        {
            mapped = (mapped | PrintAlerts.FinisherToBeEmpty);
        }
        if ((alert & 0x40000000) != 0L)
        {
            mapped = (mapped | PrintAlerts.FinisherOutOfTabs);
        }
        return mapped;
    }

    /// <summary>
    /// Maps the job manager's operation code to JobManagerOperation for the eight listed
    /// operations; anything else is logged and asserted and returns the Start default.
    /// </summary>
    internal static JobManagerOperation GetJobManagerOperation(JobManager.JobOperation operation)
    {
        // Start is both the first mapped case and the fallback, so an unknown operation is
        // indistinguishable from Start in the result.
        JobManagerOperation mapped = JobManagerOperation.Start;
        switch (operation)
        {
            case JobManager.JobOperation.Start:
                mapped = JobManagerOperation.Start;
                break;

            case JobManager.JobOperation.Hold:
                mapped = JobManagerOperation.Hold;
                break;

            case JobManager.JobOperation.Resume:
                mapped = JobManagerOperation.Resume;
                break;

            case JobManager.JobOperation.Cancel:
                mapped = JobManagerOperation.Cancel;
                break;

            case JobManager.JobOperation.Remove:
                mapped = JobManagerOperation.Remove;
                break;

            case JobManager.JobOperation.Delete:
                mapped = JobManagerOperation.Delete;
                break;

            case JobManager.JobOperation.MoveAfter:
                mapped = JobManagerOperation.MoveAfter;
                break;

            case JobManager.JobOperation.Reprint:
                mapped = JobManagerOperation.Reprint;
                break;

            default:
                string message = "ERROR: ASSERTION FAILED in file \"JobProcessingPrintingJob.cpp\". Undefined Value of job manager operation.";
                Logger.Log("ASSERT", message);
                Trace.Assert(false, message);
                break;
        }
        return mapped;
    }

    /// <summary>
    /// Maps an operation result to Success or Fail. Any other value is logged and asserted, and the
    /// method then returns the Success default.
    /// </summary>
    internal static JobManagerOperationResult GetJobManagerOperationResult(JobManager.JobOperationResult operationResult)
    {
        // Success is the initial value and is what an unrecognised result produces if the assert
        // lets execution continue.
        JobManagerOperationResult mapped = JobManagerOperationResult.Success;
        switch (operationResult)
        {
            case JobManager.JobOperationResult.Success:
                mapped = JobManagerOperationResult.Success;
                break;

            case JobManager.JobOperationResult.Fail:
                mapped = JobManagerOperationResult.Fail;
                break;

            default:
                string message = "ERROR: ASSERTION FAILED in file \"JobProcessingPrintingJob.cpp\". Undefined Value of job manager operation result.";
                Logger.Log("ASSERT", message);
                Trace.Assert(false, message);
                break;
        }
        return mapped;
    }

    /// <summary>
    /// Destroying the vector is the same as tidying it: the buffer is released and the three header
    /// words are zeroed.
    /// </summary>
    internal static unsafe void JobStatesVectorDestroy(JobStatesVector* self)
    {
        JobStatesVectorTidy(self);
    }

    /// <summary>
    /// Returns the address of element _Pos by adding _Pos * 4 bytes to the buffer address held in
    /// the vector's first word. For example, _Pos 3 gives buffer + 12. The position is not compared
    /// with any size, so the caller must keep it within the stored elements.
    /// </summary>
    internal static unsafe JobManager.JobStates* JobStatesVectorAt(JobStatesVector* self, uint _Pos)
    {
        // The buffer address is read and added as a 32-bit int, so this arithmetic holds only
        // where pointers are four bytes wide.
        return (JobManager.JobStates*) ((int) (_Pos * 4) + *((int*) self));
    }

    /// <summary>
    /// Releases the vector's buffer and resets the header to empty. A vector whose first word is
    /// already zero is left untouched, so calling this twice is harmless.
    /// </summary>
    internal static unsafe void JobStatesVectorTidy(JobStatesVector* self)
    {
        // The first word holds the buffer address; zero means nothing was allocated.
        if (*((int*) self) != 0)
        {
            // Outstanding iterators are orphaned through the container base before the memory they
            // point into is freed.
            OrphanAll((_Container_base0*) self);
            // After the buffer is deleted, all three header words are cleared, so the vector reads
            // as empty and a later Tidy or Destroy skips the delete.
            delete((void*) (*((int*) self)));
            *((int*) self) = 0;
            *((int*) ((byte*) self + 4)) = 0;
            *((int*) ((byte*) self + 8)) = 0;
        }
    }

    internal static unsafe JobStatesWrapAllocator* JobStatesWrapAllocatorGet(JobStatesWrapAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Initialises the three header words to zero so the vector starts with no buffer; the
    /// allocator argument is not read.
    /// </summary>
    internal static unsafe JobStatesVectorValue* JobStatesVectorValueConstruct(JobStatesVectorValue* self, JobStatesWrapAllocator* allocator)
    {
        *((int*) self) = 0;
        *((int*) ((byte*) self + 4)) = 0;
        *((int*) ((byte*) self + 8)) = 0;
        return self;
    }

    /// <summary>
    /// Returns the caller-supplied allocator pointer unchanged; nothing is read from self.
    /// </summary>
    internal static unsafe JobStatesAllocator* JobStatesVectorValueGetAllocator(JobStatesVectorValue* self, JobStatesAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Largest element count the vector allows. At 4 bytes per element, 0x3fffffff elements need
    /// 0xFFFFFFFC bytes, which still fits in a uint.
    /// </summary>
    internal static unsafe uint JobStatesVectorMaxSize(JobStatesVector* self)
    {
        return 0x3fffffff;
    }

    /// <summary>
    /// Empty body: JobStates elements are released only when the whole buffer is deleted.
    /// </summary>
    internal static unsafe void JobStatesVectorDestroyRange(JobStatesVector* self, JobManager.JobStates* _First, JobManager.JobStates* _Last)
    {
    }

    internal static unsafe JobStatesAllocator* JobStatesAllocatorGet(JobStatesAllocator* self)
    {
        return self;
    }

    internal static unsafe JobManager.JobStates* JobStatesAllocate(JobStatesAllocator* self, uint _Count)
    {
        // Stays null when _Count is zero, which is the value returned in that case.
        var _Ptr = (void*) 0;
        if (_Count != 0)
        {
            // The count check runs before the shift, so _Count << 2 is at most 0xFFFFFFFC and
            // cannot wrap; for example, _Count 10 requests 40 bytes.
            if (0x3fffffff < _Count || (_Ptr = @new(_Count << 2)) == null)
            {
                // On an oversized count or a failed allocation ThrowBadAlloc is called before returning
                // null; callers must not use the result without checking it.
                ThrowBadAlloc();
                return (JobManager.JobStates*) 0;
            }
        }
        return (JobManager.JobStates*) _Ptr;
    }

    /// <summary>
    /// Frees the block with delete; _Count is ignored, so the same call works for any size that
    /// JobStatesAllocate returned.
    /// </summary>
    internal static unsafe void JobStatesDeallocate(JobStatesAllocator* self, JobManager.JobStates* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Zeroes the three storage header words, giving the same empty state that JobStatesVectorTidy
    /// leaves behind.
    /// </summary>
    internal static unsafe JobStatesVectorStorage* JobStatesVectorStorageConstruct(JobStatesVectorStorage* self)
    {
        *((int*) self) = 0;
        *((int*) ((byte*) self + 4)) = 0;
        *((int*) ((byte*) self + 8)) = 0;
        return self;
    }

    /// <summary>
    /// Like JobStatesDeallocate, this deletes the block regardless of count.
    /// </summary>
    internal static unsafe void JobStatesWrapDeallocate(JobStatesWrapAllocator* self, JobManager.JobStates* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static unsafe JobManager.JobStates* JobStatesWrapAllocate(JobStatesWrapAllocator* self, uint _Count)
    {
        var _Ptr = (void*) 0;
        if (_Count != 0)
        {
            if (0x3fffffff < _Count || (_Ptr = @new(_Count << 2)) == null)
            {
                ThrowBadAlloc();
                return (JobManager.JobStates*) 0;
            }
        }
        return (JobManager.JobStates*) _Ptr;
    }

    /// <summary>
    /// All four JobStates max-size functions return the same 0x3fffffff cap that the allocate
    /// functions test against, and they must stay in step with it.
    /// </summary>
    internal static unsafe uint JobStatesAllocatorMaxSize(JobStatesAllocator* self)
    {
        return 0x3fffffff;
    }

    internal static unsafe uint JobStatesAllocTraitsMaxSize(JobStatesWrapAllocator* _Al)
    {
        return 0x3fffffff;
    }

    internal static unsafe uint JobStatesWrapAllocatorMaxSize(JobStatesWrapAllocator* self)
    {
        return 0x3fffffff;
    }

    /// <summary>
    /// No per-element work is done for this range either; the allocator is unused.
    /// </summary>
    internal static unsafe void JobStatesDestroyRange(JobManager.JobStates* _First, JobManager.JobStates* _Last, JobStatesAllocator* _Al)
    {
    }

    /// <summary>
    /// Free-standing form of the JobStates allocation: the typeHint pointer is never read and only
    /// selects the element type, while the count rules match JobStatesAllocate.
    /// </summary>
    internal static unsafe JobManager.JobStates* JobStatesAllocateBlock(uint _Count, JobManager.JobStates* typeHint)
    {
        var _Ptr = (void*) 0;
        if (_Count != 0)
        {
            if (0x3fffffff < _Count || (_Ptr = @new(_Count << 2)) == null)
            {
                ThrowBadAlloc();
                return (JobManager.JobStates*) 0;
            }
        }
        return (JobManager.JobStates*) _Ptr;
    }

    /// <summary>
    /// Always returns a null JobStates pointer; the argument is ignored.
    /// </summary>
    internal static unsafe JobManager.JobStates* JobStatesNullPointer(JobManager.JobStates* pointer)
    {
        return (JobManager.JobStates*) 0;
    }

    /// <summary>
    /// Returns a fresh scalar-pointer iterator tag regardless of the two pointers, which selects
    /// the overload of JobStatesDestroyRange that takes a category.
    /// </summary>
    internal static unsafe _Scalar_ptr_iterator_tag JobStatesPointerCategory(JobManager.JobStates* first, JobManager.JobStates* last)
    {
        var _Di3 = new _Scalar_ptr_iterator_tag();
        return _Di3;
    }

    /// <summary>
    /// Also empty, so destroying a JobStates range under any category has no effect.
    /// </summary>
    internal static unsafe void JobStatesDestroyRange(JobManager.JobStates* _First, JobManager.JobStates* _Last, JobStatesAllocator* _Al, _Scalar_ptr_iterator_tag category)
    {
    }

    /// <summary>
    /// Writes the 4-byte value at _Val into _Count consecutive slots starting at _Dest and returns
    /// the address just past the last slot written.
    /// </summary>
    internal static unsafe JobManager.JobStates* JobStatesFillN(JobManager.JobStates* _Dest, uint _Count, JobManager.JobStates* _Val)
    {
        // A zero count skips the loop, and _Dest comes back unchanged.
        if (0 < _Count)
        {
            do
            {
                *((int*) _Dest) = *((int*) _Val);
                _Count -= 1;
                // Advances by 4 bytes per element; with _Count 3, the returned pointer is _Dest +
                // 12.
                _Dest = (JobManager.JobStates*) ((byte*) _Dest + 4);
            } while (_Count > 0);
        }
        // Callers can continue filling from the returned end pointer.
        return _Dest;
    }

    /// <summary>
    /// Destroys the optional by destroying a MetricDistance at the same address, so the contained
    /// value is taken to start at offset 0.
    /// </summary>
    internal static unsafe void OptionalMetricDistanceDestroy(LayoutManager_2_0.OptionalMetricDistance* self)
    {
        DestroyMetricDistance((MetricDistance*) self);
    }

    /// <summary>
    /// Reports whether the optional holds a value by reading the flag byte at offset 0x10, after
    /// the contained MetricDistance.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OptionalMetricDistanceHasValue(LayoutManager_2_0.OptionalMetricDistance* self)
    {
        return (*((byte*) self + 0x10) != 0);
    }

    /// <summary>
    /// An empty OptionalBool uses byte 0 for the value and byte 1 for the has-value flag, and both
    /// are set to 0 here.
    /// </summary>
    internal static unsafe LayoutManager_2_0.OptionalBool* OptionalBoolConstruct(LayoutManager_2_0.OptionalBool* self)
    {
        *((sbyte*) self) = 0;
        *((sbyte*) ((byte*) self + 1)) = 0;
        return self;
    }

    /// <summary>
    /// Copies the bool into byte 0 and sets the flag byte to 1, so the result always reports a
    /// value, even when that value is false.
    /// </summary>
    internal static unsafe LayoutManager_2_0.OptionalBool* OptionalBoolConstruct(LayoutManager_2_0.OptionalBool* self, bool* value)
    {
        *((byte*) self) = *((byte*) value);
        *((sbyte*) ((byte*) self + 1)) = 1;
        return self;
    }

    /// <summary>
    /// Copies both the value byte and the flag byte from rhs, so an empty source produces an empty
    /// copy.
    /// </summary>
    [SpecialName]
    internal static unsafe LayoutManager_2_0.OptionalBool* OptionalBoolConstruct(LayoutManager_2_0.OptionalBool* self, LayoutManager_2_0.OptionalBool* rhs)
    {
        *((byte*) self) = *((byte*) rhs);
        *((byte*) self + 1) = *((byte*) rhs + 1);
        return self;
    }

    /// <summary>
    /// The alignment optional keeps a 4-byte value at offset 0 and the has-value flag at offset 4.
    /// This constructor zeroes both, giving an empty optional.
    /// </summary>
    internal static unsafe LayoutManager_2_0.OptionalHorizontalAlignment* OptionalHorizontalAlignmentConstruct(LayoutManager_2_0.OptionalHorizontalAlignment* self)
    {
        *((int*) self) = 0;
        *((sbyte*) ((byte*) self + 4)) = 0;
        return self;
    }

    /// <summary>
    /// Copies the 4-byte alignment value and sets the flag at offset 4 to 1.
    /// </summary>
    internal static unsafe LayoutManager_2_0.OptionalHorizontalAlignment* OptionalHorizontalAlignmentConstruct(LayoutManager_2_0.OptionalHorizontalAlignment* self, LayoutManager_2_0.HorizontalAlignment* value)
    {
        *((int*) self) = *((int*) value);
        *((sbyte*) ((byte*) self + 4)) = 1;
        return self;
    }

    /// <summary>
    /// Copies the value word and the flag byte from rhs, keeping the source's empty or set state.
    /// </summary>
    [SpecialName]
    internal static unsafe LayoutManager_2_0.OptionalHorizontalAlignment* OptionalHorizontalAlignmentConstruct(LayoutManager_2_0.OptionalHorizontalAlignment* self, LayoutManager_2_0.OptionalHorizontalAlignment* rhs)
    {
        *((int*) self) = *((int*) rhs);
        *((byte*) self + 4) = *((byte*) rhs + 4);
        return self;
    }

    /// <summary>
    /// Same layout as the horizontal form: value at offset 0, flag at offset 4, both cleared here.
    /// </summary>
    internal static unsafe LayoutManager_2_0.OptionalVerticalAlignment* OptionalVerticalAlignmentConstruct(LayoutManager_2_0.OptionalVerticalAlignment* self)
    {
        *((int*) self) = 0;
        *((sbyte*) ((byte*) self + 4)) = 0;
        return self;
    }

    internal static unsafe LayoutManager_2_0.OptionalVerticalAlignment* OptionalVerticalAlignmentConstruct(LayoutManager_2_0.OptionalVerticalAlignment* self, LayoutManager_2_0.VerticalAlignment* value)
    {
        *((int*) self) = *((int*) value);
        *((sbyte*) ((byte*) self + 4)) = 1;
        return self;
    }

    [SpecialName]
    internal static unsafe LayoutManager_2_0.OptionalVerticalAlignment* OptionalVerticalAlignmentConstruct(LayoutManager_2_0.OptionalVerticalAlignment* self, LayoutManager_2_0.OptionalVerticalAlignment* rhs)
    {
        *((int*) self) = *((int*) rhs);
        *((byte*) self + 4) = *((byte*) rhs + 4);
        return self;
    }

    /// <summary>
    /// The rotation optional uses the same value-at-0, flag-at-4 layout; the three constructors
    /// below create an empty optional, one set from a value, or a copy of rhs.
    /// </summary>
    internal static unsafe LayoutManager_2_0.OptionalRotation* OptionalRotationConstruct(LayoutManager_2_0.OptionalRotation* self)
    {
        *((int*) self) = 0;
        *((sbyte*) ((byte*) self + 4)) = 0;
        return self;
    }

    internal static unsafe LayoutManager_2_0.OptionalRotation* OptionalRotationConstruct(LayoutManager_2_0.OptionalRotation* self, LayoutManager_2_0.Rotation.type* value)
    {
        *((int*) self) = *((int*) value);
        *((sbyte*) ((byte*) self + 4)) = 1;
        return self;
    }

    [SpecialName]
    internal static unsafe LayoutManager_2_0.OptionalRotation* OptionalRotationConstruct(LayoutManager_2_0.OptionalRotation* self, LayoutManager_2_0.OptionalRotation* rhs)
    {
        *((int*) self) = *((int*) rhs);
        *((byte*) self + 4) = *((byte*) rhs + 4);
        return self;
    }

    /// <summary>
    /// Zeroes both list words, then stores a node bought with null links in the first word. The
    /// second word stays 0, so a new list is one allocated node plus a zero second word.
    /// </summary>
    internal static unsafe RollList* RollListConstruct(RollList* self)
    {
        *((int*) self) = 0;
        *((int*) ((byte*) self + 4)) = 0;
        *((int*) self) = (int) BuyListNode((RollListValue*) self, null, null);
        return self;
    }

    /// <summary>
    /// Deletes only the node whose address is in the first word; other nodes and any Roll values
    /// are not visited here.
    /// </summary>
    internal static unsafe void RollListStorageDestroy(RollListStorage* self)
    {
        delete((void*) (*((int*) self)));
    }

    /// <summary>
    /// Copies the list's first word, the node bought at construction, into the iterator and returns
    /// the iterator.
    /// </summary>
    internal static unsafe RollListIterator* RollListBegin(RollList* self, RollListIterator* result)
    {
        *((int*) result) = *((int*) self);
        return result;
    }

    /// <summary>
    /// Hands the whole list to TidyList for release.
    /// </summary>
    internal static unsafe void RollListDestroy(RollList* self)
    {
        TidyList(self);
    }

    /// <summary>
    /// Same steps as RollListConstruct: clear both words, then buy a node with null links and store
    /// its address in the first word. The allocator argument is not read.
    /// </summary>
    internal static unsafe RollListStorage* RollListStorageConstruct(RollListStorage* self, RollAllocator* _Al)
    {
        *((int*) self) = 0;
        *((int*) ((byte*) self + 4)) = 0;
        *((int*) self) = (int) BuyListNode((RollListValue*) self, null, null);
        return self;
    }

    internal static unsafe RollAllocator* RollAllocatorGet(RollAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Frees the node held in the first word; the second word is left as it was.
    /// </summary>
    internal static unsafe void RollListValueDestroy(RollListValue* self)
    {
        delete((void*) (*((int*) self)));
    }

    /// <summary>
    /// Initialises the list value the same way as the list itself, with a fresh node in the first
    /// word and 0 in the second.
    /// </summary>
    internal static unsafe RollListValue* RollListValueConstruct(RollListValue* self, RollAllocator* allocator)
    {
        *((int*) self) = 0;
        *((int*) ((byte*) self + 4)) = 0;
        *((int*) self) = (int) BuyListNode(self, null, null);
        return self;
    }

    /// <summary>
    /// Frees the node memory without destroying its Roll; RollListStorageFreeNode is the variant
    /// that runs DestroyRoll first.
    /// </summary>
    internal static unsafe void RollListValueFreeNode(RollListValue* self, RollListNode* _Pnode)
    {
        delete(_Pnode);
    }

    /// <summary>
    /// The iterator stores only the node address; _Plist is ignored.
    /// </summary>
    internal static unsafe RollListIterator* RollListIteratorConstruct(RollListIterator* self, RollListNode* _Pnode, RollListReference* _Plist)
    {
        *((int*) self) = (int) (_Pnode);
        return self;
    }

    internal static unsafe void RollListStorageFreeNode(RollListStorage* self, RollListNode* _Pnode)
    {
        // The Roll value sits 8 bytes into the node, after the next and previous pointers, and
        // must be destroyed with DestroyRoll before the node memory is freed.
        DestroyRoll((LayoutManager_2_0.IRollSelector.Roll*) ((byte*) _Pnode + 8));
        delete(_Pnode);
    }

    /// <summary>
    /// Buys an unlinked node (null next and previous), the same call the constructors use for the
    /// first word.
    /// </summary>
    internal static unsafe RollListNode* RollListValueBuyHead(RollListValue* self)
    {
        return BuyListNode(self, null, null);
    }

    internal static unsafe RollNodeAllocator* RollListValueGetAllocator(RollListValue* self, RollNodeAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe void RollNodeDeallocate(RollNodeAllocator* self, RollListNode* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal static unsafe RollListReference* RollListReferenceConstruct(RollListReference* self)
    {
        *((int*) self) = 0;
        *((int*) ((byte*) self + 4)) = 0;
        return self;
    }

    /// <summary>
    /// The next-node pointer is the node's first 4-byte word, so the node address itself is
    /// returned.
    /// </summary>
    internal static unsafe RollListNode** RollListNodeNext(RollListNode* _Pnode)
    {
        return (RollListNode**) _Pnode;
    }

    /// <summary>
    /// The previous-node pointer is the second word, at byte offset 4.
    /// </summary>
    internal static unsafe RollListNode** RollListNodePrevious(RollListNode* _Pnode)
    {
        return (RollListNode**) ((byte*) _Pnode + 4);
    }

    internal static unsafe RollListConstIterator* RollListConstIteratorConstruct(RollListConstIterator* self, RollListNode* _Pnode, RollListReference* _Plist)
    {
        *((int*) self) = (int) (_Pnode);
        return self;
    }

    internal static unsafe RollNodeAllocator* RollNodeAllocatorGet(RollNodeAllocator* self)
    {
        return self;
    }

    internal static unsafe void RollNodeWrapDeallocate(RollNodeWrapAllocator* self, RollListNode* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The Roll value begins at byte offset 8, right after the two link words, matching the offset
    /// RollListStorageFreeNode destroys.
    /// </summary>
    internal static unsafe LayoutManager_2_0.IRollSelector.Roll* RollListNodeValue(RollListNode* _Pnode)
    {
        return (LayoutManager_2_0.IRollSelector.Roll*) ((byte*) _Pnode + 8);
    }

    /// <summary>
    /// Allocates _Count list nodes at 160 bytes each.
    /// </summary>
    internal static unsafe RollListNode* RollNodeAllocate(RollNodeAllocator* self, uint _Count)
    {
        var _Ptr = (void*) 0;
        // A zero count returns null without allocating; oversized counts and failed allocations
        // call ThrowBadAlloc and also return null.
        if (_Count != 0)
        {
            // 0x1999999 nodes * 160 bytes = 4,294,967,200, just under the uint limit of
            // 4,294,967,295, so the check keeps the multiplication from wrapping; for example, 2
            // nodes request 320 bytes.
            if (0x1999999 < _Count || (_Ptr = @new(_Count * 160)) == null)
            {
                ThrowBadAlloc();
                return (RollListNode*) 0;
            }
        }
        return (RollListNode*) _Ptr;
    }

    internal static unsafe RollNodeWrapAllocator* RollNodeWrapAllocatorGet(RollNodeWrapAllocator* self)
    {
        return self;
    }

    internal static unsafe RollListNode* RollNodeWrapAllocate(RollNodeWrapAllocator* self, uint _Count)
    {
        var _Ptr = (void*) 0;
        if (_Count != 0)
        {
            if (0x1999999 < _Count || (_Ptr = @new(_Count * 160)) == null)
            {
                ThrowBadAlloc();
                return (RollListNode*) 0;
            }
        }
        return (RollListNode*) _Ptr;
    }

    internal static unsafe RollListNode** RollNodePointerForward(RollListNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Empty: node pointers need no teardown, so only the node memory itself is ever freed.
    /// </summary>
    internal static unsafe void RollNodePointerDestroy(RollNodeAllocator* self, RollListNode** _Ptr)
    {
    }

    internal static unsafe LayoutManager_2_0.IRollSelector.Roll* RollForward(LayoutManager_2_0.IRollSelector.Roll* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Runs the Roll destructor in place without freeing memory; the node holding it is released
    /// separately.
    /// </summary>
    internal static unsafe void RollDestroy(RollNodeAllocator* self, LayoutManager_2_0.IRollSelector.Roll* _Ptr)
    {
        DestroyRoll(_Ptr);
    }

    /// <summary>
    /// Stores the 4-byte node pointer from value into the slot at _Ptr. A null slot writes nothing.
    /// The flag is set on every path that finishes normally, so the finally block deletes the slot
    /// only if the copy throws.
    /// </summary>
    internal static unsafe void RollNodePointerConstruct(RollNodeAllocator* self, RollListNode** _Ptr, RollListNode** value)
    {
        var _Ptr1 = _Ptr;
        var flag = false;
        try
        {
            // A null destination returns at once; setting the flag first keeps the finally block
            // from deleting it.
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *((int*) _Ptr) = *((int*) value);
            flag = true;
        }
        finally
        {
            // This branch is reached only when the copy above throws before the flag is set.
            if (!flag)
            {
                delete(_Ptr1, _Ptr);
            }
        }
    }

    /// <summary>
    /// Free-standing form of RollNodeAllocate with the same 160-byte node size and 0x1999999 cap;
    /// typeHint is never read.
    /// </summary>
    internal static unsafe RollListNode* RollNodeAllocateBlock(uint _Count, RollListNode* typeHint)
    {
        var _Ptr = (void*) 0;
        if (_Count != 0)
        {
            if (0x1999999 < _Count || (_Ptr = @new(_Count * 160)) == null)
            {
                ThrowBadAlloc();
                return (RollListNode*) 0;
            }
        }
        return (RollListNode*) _Ptr;
    }

    /// <summary>
    /// Reads back the node address stored in the iterator's single word.
    /// </summary>
    internal static unsafe RollListNode* RollListConstIteratorNode(RollListConstIterator* self)
    {
        return (RollListNode*) (*((int*) self));
    }

    /// <summary>
    /// The list's maximum size is the same node cap that the node allocators enforce, and all four
    /// max-size functions must agree with that check.
    /// </summary>
    internal static unsafe uint RollListMaxSize(RollList* self)
    {
        return 0x1999999;
    }

    internal static unsafe uint RollNodeAllocatorMaxSize(RollNodeAllocator* self)
    {
        return 0x1999999;
    }

    internal static unsafe uint RollNodeAllocTraitsMaxSize(RollNodeWrapAllocator* _Al)
    {
        return 0x1999999;
    }

    internal static unsafe uint RollNodeWrapAllocatorMaxSize(RollNodeWrapAllocator* self)
    {
        return 0x1999999;
    }

    internal static unsafe LayoutManager_2_0.IRollSelector.Roll* RollForwardValue(LayoutManager_2_0.IRollSelector.Roll* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Empty, as in RollNodePointerDestroy.
    /// </summary>
    internal static unsafe void RollNodeWrapPointerDestroy(RollNodeWrapAllocator* _Al, RollListNode** _Ptr)
    {
    }

    /// <summary>
    /// Destroys the Roll in place through DestroyRoll and leaves the node memory allocated.
    /// </summary>
    internal static unsafe void RollNodeWrapDestroy(RollNodeWrapAllocator* _Al, LayoutManager_2_0.IRollSelector.Roll* _Ptr)
    {
        DestroyRoll(_Ptr);
    }

    internal static unsafe RollListNode** RollNodePointerForwardValue(RollListNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same behaviour as RollNodePointerConstruct: a null slot is skipped, a successful copy sets
    /// the flag, and only an exception during the copy leads to the delete in the finally block.
    /// </summary>
    internal static unsafe void RollNodeWrapPointerConstruct(RollNodeWrapAllocator* _Al, RollListNode** _Ptr, RollListNode** value)
    {
        var _Ptr1 = _Ptr;
        var flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *((int*) _Ptr) = *((int*) value);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(_Ptr1, _Ptr);
            }
        }
    }
}
