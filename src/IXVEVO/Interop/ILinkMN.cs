/*
 * Describes one link, which ties a PageId and a GroupId to a SurfaceId through boxes, scale,
 * rotation, margins and alignment, plus free string properties. Scale, rotation, the requested
 * margins and properties each have an Is…Defined query, so a caller can tell an unset value from
 * one that was assigned. Scale, rotation and single properties can also be locked and checked with
 * Is…Locked. Plain PageMargin values, by contrast, have neither a Defined check nor a lock.
 */
using System;
using System.Windows;

namespace IXVEVO.Interop
{
    public interface ILinkMN : IDisposable
    {
        int LinkId { get; set; }
        int SurfaceId { get; set; }
        int PageId { get; set; }
        int GroupId { get; set; }
        Rect InputBox { get; set; }
        Rect BoundingBox { get; set; }
        double XScaleFactor { get; set; }
        bool IsXScaleFactorDefined();
        void LockXScaleFactor();
        bool IsXScaleFactorLocked();
        double YScaleFactor { get; set; }
        bool IsYScaleFactorDefined();
        void LockYScaleFactor();
        bool IsYScaleFactorLocked();
        RotationMN RotationManaged { get; set; }
        bool IsRotationDefined();
        void LockRotation();
        bool IsRotationLocked();
        Point OutputMediaBoxTopLeftCorner { get; set; }
        bool IsOutputMediaBoxTopLeftCornerDefined();
        /// <summary>
        /// The output media box is offered whole, through GetOutputMediaBox and SetOutputMediaBox,
        /// and also as a top-left corner plus read-only width and height.
        /// </summary>
        double GetOutputMediaBoxWidth();
        double GetOutputMediaBoxHeight();
        Rect GetOutputMediaBox();
        void SetOutputMediaBox(Rect outputMediaBox);
        Point OutputCropBoxTopLeftCorner { get; set; }
        /// <summary>
        /// This interface gives the crop box width and height no setter; OutputCropBox takes the
        /// whole rectangle.
        /// </summary>
        double OutputCropBoxWidth { get; }
        double OutputCropBoxHeight { get; }
        Rect OutputCropBox { get; set; }
        /// <summary>
        /// Fit-to and page dimensions come both as separate width and height values and as a Size,
        /// so either form can be used.
        /// </summary>
        double FitToWidth { get; set; }
        double FitToHeight { get; set; }
        Size FitToSize { get; set; }
        double PageWidth { get; set; }
        double PageHeight { get; set; }
        Size PageSize { get; set; }
        HorizontalAlignmentMN CropToMediaBoxHorizontalAlignment { get; set; }
        VerticalAlignmentMN CropToMediaBoxVerticalAlignment { get; set; }
        /// <summary>
        /// Each requested margin has a Defined check, unlike the PageMargin values further down.
        /// </summary>
        double RequestedPageMarginTop { get; set; }
        bool IsRequestedPageMarginTopDefined();
        double RequestedPageMarginBottom { get; set; }
        bool IsRequestedPageMarginBottomDefined();
        double RequestedPageMarginLeft { get; set; }
        bool IsRequestedPageMarginLeftDefined();
        double RequestedPageMarginRight { get; set; }
        bool IsRequestedPageMarginRightDefined();
        double PageMarginTop { get; set; }
        double PageMarginBottom { get; set; }
        double PageMarginLeft { get; set; }
        double PageMarginRight { get; set; }
        /// <summary>
        /// Alignment of the link on its surface, which comes with its own four requested margins,
        /// each with a Defined check.
        /// </summary>
        HorizontalAlignmentMN LinkToSurfaceHorizontalAlignment { get; set; }
        VerticalAlignmentMN LinkToSurfaceVerticalAlignment { get; set; }
        double RequestedLinkToSurfaceMarginTop { get; set; }
        bool IsRequestedLinkToSurfaceMarginTopDefined();
        double RequestedLinkToSurfaceMarginBottom { get; set; }
        bool IsRequestedLinkToSurfaceMarginBottomDefined();
        double RequestedLinkToSurfaceMarginLeft { get; set; }
        bool IsRequestedLinkToSurfaceMarginLeftDefined();
        double RequestedLinkToSurfaceMarginRight { get; set; }
        bool IsRequestedLinkToSurfaceMarginRightDefined();
        bool AvoidClipping { get; set; }
        bool AvoidClippingAddsMinimumRequiredMargin { get; set; }
        bool NestInSingleSurface { get; set; }
        /// <summary>
        /// Keyed string values outside the typed members. Each key can be tested for being defined
        /// and locked on its own.
        /// </summary>
        void SetProperty(string keyMN, string valueMN);
        string GetPropertyAsString(string keyMN);
        bool IsPropertyDefined(string keyMN);
        void LockProperty(string keyMN);
        bool IsPropertyLocked(string keyMN);
    }
}
