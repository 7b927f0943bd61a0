/*
 * Tests the job interop wrappers by acting as the engine. The first tests call through the
 * function pointers that a callback object exposes and check what arrives in the managed
 * delegates. Another gives a job wrapper a hand-made native job and checks that Dispose returns
 * exactly one reference. The rest feed native enum values through Module1's converters in both
 * directions. Inputs the converters do not know run inside a TraceCapture, and each one is
 * expected to log exactly one failure and then return a default.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using Xunit;

namespace IXVEVO.Interop.Tests
{
    public unsafe class JobTests
    {
        [Fact]
        public void JobEventsReachTheApplicationThroughTheNativeCallback()
        {
            object[] progress = null;
            JobResult? completed = null;
            object[] status = null;
            // The first constructor argument is null, and each lambda copies its arguments into a
            // local, so the assertions can compare exactly what each managed delegate received.
            var callback = new PrintingJobCallback(null,
                (s, a, p, r, page, copy) => progress = new object[] { s, a, p, r, page, copy },
                result => completed = result,
                (s, hold) => status = new object[] { s, hold });
            // The returned native struct holds one function pointer per event. Calling through
            // them below is the same path the engine takes into managed code.
            JobCallbackII* native = callback.RetrieveCallbackUM();

            // The engine calls through the function pointers that the native callback holds.
            Marshal.GetDelegateForFunctionPointer<PrintingJobCallback.JobProgressChangedMarshallCallback>(native->m_jobProgressChanged)
                (JobTicket.SurfaceStatus.Printing, 0x6UL, 0.25, 40.0, 3U, 2U);
            // The job pointer is null here, so this call only checks that the result value reaches
            // the completion delegate.
            Marshal.GetDelegateForFunctionPointer<PrintingJobCallback.JobCompleteMarshallCallback>(native->m_jobComplete)
                (null, JobManager.JobResult.Canceled);
            Marshal.GetDelegateForFunctionPointer<PrintingJobCallback.JobStatusChangedMarshallCallback>(native->m_jobStatusChanged)
                (JobManager.JobStates.OnHold, JobManager.HoldReason.Accounting);

            // The native surface status, alert mask, two doubles and page and copy numbers are
            // expected to arrive as the managed SurfaceStatus, a PrintAlerts flag set built from
            // the mask 0x6, the same doubles, and 3 and 2.
            Assert.Equal(new object[] { SurfaceStatus.Printing, PrintAlerts.Busy | PrintAlerts.Mechanical, 0.25, 40.0, 3, 2 }, progress);
            Assert.Equal(JobResult.Canceled, completed);
            Assert.Equal(new object[] { JobStatus.OnHold, HoldReason.HoldAccounting }, status);

            // After Dispose the wrapper hands out no native callback and has released all three GC
            // handles.
            callback.Dispose();
            Assert.True(callback.RetrieveCallbackUM() == null);
            Assert.False(callback.m_jobProgressChangedMarshallGCHandle.IsAllocated);
            Assert.False(callback.m_jobCompleteMarshallGCHandle.IsAllocated);
            Assert.False(callback.m_jobStatusChangedMarshallGCHandle.IsAllocated);
            // A second Dispose must not throw once everything has already been released.
            callback.Dispose();
        }

        [Fact]
        public void OperationResultReachesTheApplicationThroughTheNativeCallback()
        {
            object[] received = null;
            var callback = new PrintingJobManagerCallback((operation, first, second, result) => received = new object[] { operation, first, second, result });
            var operation = JobManager.JobOperation.MoveAfter;
            var result = JobManager.JobOperationResult.Fail;
            // The two ints are laid out as the operation parameters. They are expected to come
            // back as the first and second values, 3 and 7.
            int* parameters = stackalloc int[] { 3, 7 };

            // The operation and the result are passed by pointer, as the native signature takes
            // them. MoveAfter and Fail are used because neither is the default that an unknown
            // value maps to.
            Marshal.GetDelegateForFunctionPointer<PrintingJobManagerCallback.OperationResultMarshallCallback>(callback.RetrieveCallbackUM()->m_operationResult)
                (&operation, (JobManager.JobOperationParams*)parameters, &result);
            Assert.Equal(new object[] { JobManagerOperation.MoveAfter, 3, 7, JobManagerOperationResult.Fail }, received);

            callback.Dispose();
            Assert.True(callback.RetrieveCallbackUM() == null);
            Assert.False(callback.m_operationResultMarshallGCHandle.IsAllocated);
        }

        [Fact]
        public void DisposedJobGoesBackToTheEngine()
        {
            var jobUM = (JobManager.IJob*)Marshal.AllocHGlobal(sizeof(JobManager.IJob));
            // Two references make the release done by Dispose leave one, so the memory is not
            // freed and m_references can still be read afterwards.
            jobUM->m_references = 2;
            var job = new PrintingJob();
            job.AssignJobUM(jobUM);
            Assert.True(job.RetrieveJobUM() == jobUM);

            job.Dispose();
            Assert.Equal(1, jobUM->m_references);
            Assert.True(job.RetrieveJobUM() == null);
            // A second Dispose leaves the count at 1. The wrapper dropped its pointer on the first
            // call, so it releases only once.
            job.Dispose();
            Assert.Equal(1, jobUM->m_references);
            // This final release takes the count to 0, and IJob.Release frees the block.
            JobManager.IJob.Release(jobUM);

            // The job manager that GetInstance keeps is private; read it as the class itself does.
            var read = new DynamicMethod("ReadJobManager", typeof(IntPtr), Type.EmptyTypes, typeof(PrintingJobManager), true);
            // The DynamicMethod is owned by PrintingJobManager with visibility checks skipped.
            // That lets its IL load the private static field, which a normal typed delegate could
            // not reach.
            ILGenerator il = read.GetILGenerator();
            il.Emit(OpCodes.Ldsfld, typeof(PrintingJobManager).GetField("s_jobManagerInstance", BindingFlags.NonPublic | BindingFlags.Static));
            il.Emit(OpCodes.Ret);
            // GetInstance must run before the delegate is invoked so that the field is set.
            // NativeMethods.GetJobManager keeps returning the pointer it created on its first
            // call, so the two pointers can be compared.
            PrintingJobManager.GetInstance();
            Assert.Equal((IntPtr)NativeMethods.GetJobManager(), ((Func<IntPtr>)read.CreateDelegate(typeof(Func<IntPtr>)))());
        }

        [Fact]
        public void UnknownNativeValuesAreLoggedAssertedAndGetTheirDefault()
        {
            using (var trace = new TraceCapture())
            {
                // 99 lies outside every native enum used in this block. Each call checks the
                // fallback value and then checks that exactly one failure was logged.
                Assert.Equal(SurfaceStatus.NotStarted, Module1.GetSurfaceStatus((JobTicket.SurfaceStatus)99));
                trace.AssertOneLoggedFailure();
                Assert.Equal(JobResult.NotStarted, Module1.GetJobResult((JobManager.JobResult)99));
                trace.AssertOneLoggedFailure();
                Assert.Equal(JobResult.NotStarted, Module1.JobResultConverter((JobManager.JobResult)99));
                trace.AssertOneLoggedFailure();
                // LastState ends the enum and has no managed job status, so it falls back to
                // NotStarted. The reverse mapping on the next line sends NotStarted back to
                // LastState.
                Assert.Equal(JobStatus.NotStarted, Module1.GetJobStatus(JobManager.JobStates.LastState));
                trace.AssertOneLoggedFailure();
                Assert.Equal(JobManager.JobStates.LastState, Module1.MapJobStatus(JobStatus.NotStarted));
                trace.AssertOneLoggedFailure();
                Assert.Equal(HoldReason.HoldLastReason, Module1.GetHoldReasonStatus(JobManager.HoldReason.LastReason));
                trace.AssertOneLoggedFailure();
                Assert.Equal(JobManager.HoldReason.LastReason, Module1.MapHoldReason(HoldReason.HoldLastReason));
                trace.AssertOneLoggedFailure();
                Assert.Equal(JobManagerOperation.Start, Module1.GetJobManagerOperation((JobManager.JobOperation)99));
                trace.AssertOneLoggedFailure();
                Assert.Equal(JobManagerOperationResult.Success, Module1.GetJobManagerOperationResult((JobManager.JobOperationResult)99));
                trace.AssertOneLoggedFailure();
                // Only 0 and 1 are queue states (Running and Paused, as the next test checks), so
                // 2 takes the Running default.
                Assert.Equal(JobQueueStatus.Running, Module1.GetJobQueueStatus((JobManager.IJobQueue.Status)2));
                trace.AssertOneLoggedFailure();
                // Change types 0 to 4 are known, so 5 is the first unknown value and falls back to
                // StatusChanged.
                Assert.Equal(JobQueueChangeType.StatusChanged, Module1.GetJobQueueChange((JobManager.IJobQueue.ChangeType)5));
                trace.AssertOneLoggedFailure();
            }
        }

        [Fact]
        public void PrintAlertsTakeBitsZeroToThirtyOnly()
        {
            PrintAlerts all = PrintAlerts.None;
            foreach (PrintAlerts flag in Enum.GetValues(typeof(PrintAlerts)))
            {
                all |= flag;
            }
            // 0x7FFFFFFF sets bits 0 to 30, so the result must equal the union of every
            // PrintAlerts value.
            Assert.Equal(all, Module1.GetPrintAlerts(0x7FFFFFFFUL));
            // This mask sets only bits 31 to 63, which lie outside the range that is read, so no
            // alert survives.
            Assert.Equal(PrintAlerts.None, Module1.GetPrintAlerts(0xFFFFFFFF80000000UL));
            // Bit 32 is dropped, which leaves 0x2000, and that is expected to give MediaEmpty
            // alone.
            Assert.Equal(PrintAlerts.MediaEmpty, Module1.GetPrintAlerts(0x100002000UL));
        }

        [Fact]
        public void NativeAndManagedJobValuesMapBothWays()
        {
            foreach (JobManager.JobStates state in Enum.GetValues(typeof(JobManager.JobStates)))
            {
                // LastState is skipped because converting it logs a failure, as the previous test
                // shows.
                if (state != JobManager.JobStates.LastState)
                {
                    Assert.Equal(state, Module1.MapJobStatus(Module1.GetJobStatus(state)));
                    Assert.Equal(state.ToString(), Module1.GetJobStatus(state).ToString());
                }
            }
            foreach (JobManager.HoldReason reason in Enum.GetValues(typeof(JobManager.HoldReason)))
            {
                if (reason != JobManager.HoldReason.LastReason)
                {
                    Assert.Equal(reason, Module1.MapHoldReason(Module1.GetHoldReasonStatus(reason)));
                    // Each managed hold reason has the native name with a "Hold" prefix, for
                    // example Accounting becomes HoldAccounting.
                    Assert.Equal("Hold" + reason, Module1.GetHoldReasonStatus(reason).ToString());
                }
            }
            foreach (JobManager.JobResult result in Enum.GetValues(typeof(JobManager.JobResult)))
            {
                // The two result converters must agree on every native value, including NotStarted
                // at -1.
                Assert.Equal(Module1.GetJobResult(result), Module1.JobResultConverter(result));
                Assert.Equal(result.ToString(), Module1.GetJobResult(result).ToString());
            }
            foreach (JobTicket.SurfaceStatus surfaceStatus in Enum.GetValues(typeof(JobTicket.SurfaceStatus)))
            {
                Assert.Equal(surfaceStatus.ToString(), Module1.GetSurfaceStatus(surfaceStatus).ToString());
            }
            foreach (JobManager.JobOperation operation in Enum.GetValues(typeof(JobManager.JobOperation)))
            {
                Assert.Equal(operation.ToString(), Module1.GetJobManagerOperation(operation).ToString());
            }
            // Only Fail is checked, because Success is also the default for unknown input and
            // would pass even if the value were ignored.
            Assert.Equal(JobManagerOperationResult.Fail, Module1.GetJobManagerOperationResult(JobManager.JobOperationResult.Fail));
        }

        [Fact]
        public void JobQueueStatusAndChangesConvert()
        {
            Assert.Equal(JobQueueStatus.Running, Module1.GetJobQueueStatus((JobManager.IJobQueue.Status)0));
            Assert.Equal(JobQueueStatus.Paused, Module1.GetJobQueueStatus((JobManager.IJobQueue.Status)1));
            Assert.Equal(new[] { JobQueueChangeType.StatusChanged, JobQueueChangeType.JobAdded, JobQueueChangeType.JobChanged, JobQueueChangeType.JobMoved, JobQueueChangeType.JobDeleted },
                new[] { 0, 1, 2, 3, 4 }.Select(change => Module1.GetJobQueueChange((JobManager.IJobQueue.ChangeType)change)).ToArray());
        }
    }
}
