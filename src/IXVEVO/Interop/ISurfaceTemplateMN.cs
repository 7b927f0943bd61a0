/*
 * Output template that a layout calculator receives. It holds maximum sizes, media source and
 * type, a protection flag and string properties, and three of these values report whether they
 * were defined.
 */
using System;

namespace IXVEVO.Interop
{
    public interface ISurfaceTemplateMN : IDisposable
    {
        double MaximumWidth { get; set; }
        double MaximumHeight { get; set; }
        string MediaSource { get; set; }
        bool IsMediaSourceDefined();
        string MediaType { get; set; }
        bool IsMediaTypeDefined();
        bool MediaSourceProtected { get; set; }
        bool IsMediaSourceProtectedDefined();
        void SetProperty(string keyMN, string valueMN);
        string GetPropertyAsString(string keyMN);
        string Source { get; set; }
    }
}
