namespace IXVEVO.Interop
{
    public partial class PrintingJob
    {
        /// <summary>
        /// Hands the job back to the engine and forgets it.
        /// </summary>
        private unsafe void ReleaseJob()
        {
            if (m_jobUM != null)
            {
                JobManager.IJob.Release(m_jobUM);
                m_jobUM = null;
            }
        }
    }
}
