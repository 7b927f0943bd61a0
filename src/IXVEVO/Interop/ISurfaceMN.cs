/*
 * Describes a surface: its corner, size, output-device size limits, box, media, margins and string
 * properties, plus the links placed on it. Links are added one at a time with AddInputLink and
 * read back through InputLinks. ToXml returns the surface as a string.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace IXVEVO.Interop
{
    public interface ISurfaceMN : IDisposable
    {
        int SurfaceId { get; set; }
        Point TopLeftCorner { get; set; }
        /// <summary>
        /// The corner, width, height, media type and media source can each be locked. The device
        /// limits and Box only report whether they are defined.
        /// </summary>
        bool IsTopLeftCornerDefined();
        void LockTopLeftCorner();
        bool IsTopLeftCornerLocked();
        double Width { get; set; }
        bool IsWidthDefined();
        void LockWidth();
        bool IsWidthLocked();
        double Height { get; set; }
        bool IsHeightDefined();
        void LockHeight();
        bool IsHeightLocked();
        double MinWidthOutputDevice { get; set; }
        bool IsMinWidthOutputDeviceDefined();
        double MaxWidthOutputDevice { get; set; }
        bool IsMaxWidthOutputDeviceDefined();
        double MinHeightOutputDevice { get; set; }
        bool IsMinHeightOutputDeviceDefined();
        double MaxHeightOutputDevice { get; set; }
        bool IsMaxHeightOutputDeviceDefined();
        Rect Box { get; set; }
        bool IsBoxDefined();
        string MediaType { get; set; }
        bool IsMediaTypeDefined();
        void LockMediaType();
        bool IsMediaTypeLocked();
        string MediaSource { get; set; }
        bool IsMediaSourceDefined();
        void LockMediaSource();
        bool IsMediaSourceLocked();
        /// <summary>
        /// The four margins have neither a Defined check nor a lock.
        /// </summary>
        double TopMargin { get; set; }
        double BottomMargin { get; set; }
        double LeftMargin { get; set; }
        double RightMargin { get; set; }
        void SetProperty(string keyMN, string valueMN);
        string GetPropertyAsString(string keyMN);
        bool IsPropertyDefined(string keyMN);
        void LockProperty(string keyMN);
        bool IsPropertyLocked(string keyMN);
        string Source { get; set; }
        void AddInputLink(ILinkMN linkMN);
        Collection<ILinkMN> InputLinks { get; }
        string ToXml();
    }
}
