/*
 * Result codes for extracting pages and for opening a document in a viewer. Both rely on numbering
 * from zero, so ResultSucceeded and ViewerNoError are 0.
 */
namespace IXVEVO.Interop
{
    public enum ExtractResult
    {
        ResultSucceeded,
        ResultGenericError,
        ResultWritePermissionDenied,
        ResultPathNotExist,
        ResultFileNotSaved,
        ResultFileNotReadable,
        ResultFileNotFound,
        ResultNotEnoughMemory,
        ResultExtractPagesNotAllowed,
        ResultUnsupportedOutput,
        ResultCanceled
    }

    public enum ViewerResultMN
    {
        ViewerNoError,
        ViewerFileNotFound,
        ViewerFileNoReadAccess,
        ViewerFileFormatUnknown,
        ViewerFileCorrupted,
        ViewerFileNoTempDir,
        ViewerOutOfMemory,
        ViewerOutOfDisk,
        ViewerCanceled,
        ViewerFileNeedsPassword,
        ViewerFileNeedsCertificate,
        ViewerFailed,
        /// <summary>
        /// The last member, 12.
        /// </summary>
        ViewerLastAnalysisError
    }
}
