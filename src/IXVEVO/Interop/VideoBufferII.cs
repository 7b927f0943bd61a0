namespace IXVEVO.Interop
{
    /// <summary>
    /// The native video buffer of a viewer: width at 4, height at 8, stride at 12, resolutions at
    /// 16 and 20, pixel format at 24 and the data pointer at 52.
    /// </summary>
    internal struct VideoBufferII
    {
    }
}
