/*
 * Holds the layout settings for placing one input item onto a page and an output surface:
 * identifiers, input and bounding boxes, scale, rotation, media and crop boxes, fit-to and page
 * sizes, alignments and margins. Many options come as a value, a defined flag raised by its
 * setter, and sometimes a locked flag raised only by a Lock method, so callers can tell an
 * explicit value from a default zero. No method lowers a flag once raised, and the setters do not
 * consult the locked flags. The string-keyed property methods check their arguments and return
 * fixed answers.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using DjRipInterop.FrameWork;
using DjRipInterop.FrameWork.Enums;

namespace IXVEVO.Interop
{
	public class LinkMN : ILinkMN
	{
        #region Link Managed.
		/// <summary>
		/// Plain identifiers with no checks; zero until set, which cannot be told apart from an
		/// explicitly set zero.
		/// </summary>
		internal int m_linkID;
		internal int m_surfaceID;
		internal int m_pageID;
		internal int m_groupID;
		/// <summary>
		/// Input and bounding boxes are stored and returned unchanged; nothing here relates one to
		/// the other or to the media box.
		/// </summary>
		internal Rect m_inputBox;
		internal Rect m_boundingBox;
        /// <summary>
        /// Each scale factor and the rotation pair a value with a defined flag, set by the property
        /// setter, and a locked flag, set only by the Lock method; both flags start false.
        /// </summary>
        internal double m_XScaleFactor;
        internal bool m_isXScaleFactorDefined;
        internal bool m_isXScaleFactorLocked;
        internal double m_YScaleFactor;
        internal bool m_isYScaleFactorDefined;
        internal bool m_isYScaleFactorLocked;
        internal RotationMN m_rotation;
        internal bool m_isRotationDefined;
        internal bool m_isRotationLocked;
        /// <summary>
        /// Raised by both the corner setter and SetOutputMediaBox; there is no separate flag for
        /// the media box size.
        /// </summary>
        internal bool m_isOutputMediaBoxTopLeftCornerDefined;
        /// <summary>
        /// A default Rect is all zeros, so width and height read as 0 until SetOutputMediaBox
        /// supplies them; the corner setter alone never changes the size.
        /// </summary>
        internal Rect m_outputMediaBox;
        /// <summary>
        /// Unlike the media box, the crop box has no defined flag, so a zero box and an unset box
        /// look the same.
        /// </summary>
        internal Rect m_outputCropBox;
		/// <summary>
		/// Stored as WPF Size structs so the width and height properties can write into them in
		/// place; Size rejects negative values with ArgumentException.
		/// </summary>
		internal Size m_fitToSize;
		internal Size m_pageSize;
        internal HorizontalAlignmentMN m_cropToMediaBoxHorizontalAlignment;
        internal VerticalAlignmentMN m_cropToMediaBoxVerticalAlignment;
        /// <summary>
        /// Requested margins carry defined flags; the PageMargin fields below have none and no code
        /// here links them to these.
        /// </summary>
        internal double m_requestedPageMarginTop;
        internal bool m_isRequestedPageMarginTopDefined;
        internal double m_requestedPageMarginBottom;
        internal bool m_isRequestedPageMarginBottomDefined;
        internal double m_requestedPageMarginLeft;
        internal bool m_isRequestedPageMarginLeftDefined;
        internal double m_requestedPageMarginRight;
        internal bool m_isRequestedPageMarginRightDefined;
        /// <summary>
        /// Set independently of the requested margins; writing one never changes the other.
        /// </summary>
        internal double m_pageMarginTop;
        internal double m_pageMarginBottom;
        internal double m_pageMarginLeft;
        internal double m_pageMarginRight;
        internal HorizontalAlignmentMN m_linkToSurfaceHorizontalAlignment;
        internal VerticalAlignmentMN m_linkToSurfaceVerticalAlignment;
        /// <summary>
        /// Same value-plus-defined-flag pattern as the requested page margins, applied to the
        /// link's placement on the surface.
        /// </summary>
        internal double m_requestedLinkToSurfaceMarginTop;
        internal bool m_isRequestedLinkToSurfaceMarginTopDefined;
        internal double m_requestedLinkToSurfaceMarginBottom;
        internal bool m_isRequestedLinkToSurfaceMarginBottomDefined;
        internal double m_requestedLinkToSurfaceMarginLeft;
        internal bool m_isRequestedLinkToSurfaceMarginLeftDefined;
        internal double m_requestedLinkToSurfaceMarginRight;
        internal bool m_isRequestedLinkToSurfaceMarginRightDefined;    
        /// <summary>
        /// Plain switches with no defined flags; false until set.
        /// </summary>
        internal bool m_avoidClipping;
        internal bool m_avoidClippingAddsMinimumRequiredMargin;
        internal bool m_nestInSingleSurface;        
        #endregion

        #region Constructors

        public LinkMN()
        {

        }

        #endregion

        #region System.IDisposable Support
		
        private void ReleaseResources()
        {

        }

        #endregion
	
        #region Public Properties
        /// <summary>
        /// Get and set pass straight through to the field, with no range or uniqueness check.
        /// </summary>
        public virtual int LinkId
        {
            get
            {
                return m_linkID;
            }
            set
            {
                m_linkID = value;
            }
        }
        public virtual int SurfaceId
        {
            get
            {
                return m_surfaceID;
            }
            set
            {
                m_surfaceID = value;
            }
        }
        public virtual int PageId
        {
            get
            {
                return m_pageID;
            }
            set
            {
                m_pageID = value;
            }
        }
        public virtual int GroupId
        {
            get
            {
                return m_groupID;
            }
            set
            {
                m_groupID = value;
            }
        }
        /// <summary>
        /// Rect is a struct, so the getter hands out a copy; changing X on the returned value does
        /// not change the stored box.
        /// </summary>
        public virtual Rect InputBox
        {
            get
            {
                return m_inputBox;
            }
            set
            {
                m_inputBox = value;
            }
        }
        public virtual Rect BoundingBox
        {
            get
            {
                return m_boundingBox;
            }
            set
            {
                m_boundingBox = value;
            }
        }
        /// <summary>
        /// Setting any value, even 0, marks the factor as defined: after XScaleFactor = 0,
        /// IsXScaleFactorDefined() is true, while a link never assigned also reads 0 but with the
        /// flag false.
        /// </summary>
        public virtual double XScaleFactor
        {
            get
            {
                return m_XScaleFactor;
            }
            set
            {
                m_isXScaleFactorDefined = true;
                m_XScaleFactor = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsXScaleFactorDefined()
        {
            return m_isXScaleFactorDefined;
        }
        /// <summary>
        /// Only raises the flag; the setter above still writes new values after locking, so callers
        /// that honour locks must check IsXScaleFactorLocked themselves.
        /// </summary>
        public virtual void LockXScaleFactor()
        {
            m_isXScaleFactorLocked = true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsXScaleFactorLocked()
        {
            return m_isXScaleFactorLocked;
        }
        /// <summary>
        /// Mirrors XScaleFactor with its own pair of flags; the two axes are defined and locked
        /// independently.
        /// </summary>
        public virtual double YScaleFactor
        {
            get
            {
                return m_YScaleFactor;
            }
            set
            {
                m_isYScaleFactorDefined = true;
                m_YScaleFactor = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsYScaleFactorDefined()
        {
            return m_isYScaleFactorDefined;
        }
        public virtual void LockYScaleFactor()
        {
            m_isYScaleFactorLocked = true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsYScaleFactorLocked()
        {
            return m_isYScaleFactorLocked;
        }
        /// <summary>
        /// Assigning any RotationMN value, including its default, marks rotation as defined.
        /// </summary>
        public virtual RotationMN RotationManaged
        {
            get
            {
                return m_rotation;
            }
            set
            {
                m_isRotationDefined = true;
                m_rotation = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsRotationDefined()
        {
            return m_isRotationDefined;
        }
        public virtual void LockRotation()
        {
            m_isRotationLocked = true;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsRotationLocked()
        {
            return m_isRotationLocked;
        }
        /// <summary>
        /// Reads and writes only X and Y of the media box and keeps its size: with a box at (0,0)
        /// sized 100 by 50, setting (10,20) leaves a box at (10,20) still 100 by 50.
        /// </summary>
        public virtual Point OutputMediaBoxTopLeftCorner
        {
            get
            {
                Point point = new Point(m_outputMediaBox.X, m_outputMediaBox.Y);
                return point;
            }
            set
            {
                m_isOutputMediaBoxTopLeftCornerDefined = true;
                // Writing X on Rect.Empty throws InvalidOperationException, so after
                // SetOutputMediaBox(Rect.Empty) this setter fails, with the defined flag above
                // already raised.
                m_outputMediaBox.X = value.X;
                m_outputMediaBox.Y = value.Y;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsOutputMediaBoxTopLeftCornerDefined()
        {
            return m_isOutputMediaBoxTopLeftCornerDefined;
        }
        /// <summary>
        /// Width and height have no setters of their own; they change only through
        /// SetOutputMediaBox.
        /// </summary>
        public virtual double GetOutputMediaBoxWidth()
        {
            return m_outputMediaBox.Width;
        }
        public virtual double GetOutputMediaBoxHeight()
        {
            return m_outputMediaBox.Height;
        }
        public virtual Rect GetOutputMediaBox()
        {
            return m_outputMediaBox;
        }
        /// <summary>
        /// Replaces position and size together and raises the corner flag too, so
        /// IsOutputMediaBoxTopLeftCornerDefined also reports true after a whole-box assignment.
        /// </summary>
        public virtual void SetOutputMediaBox(Rect outputMediaBox)
        {
            m_isOutputMediaBoxTopLeftCornerDefined = true;
            m_outputMediaBox = outputMediaBox;
        }
        public virtual Point OutputCropBoxTopLeftCorner
        {
            get
            {
                Point point = new Point(m_outputCropBox.X, m_outputCropBox.Y);
                return point;
            }
            set
            {
                // Moves the crop box without touching its size and without raising any flag.
                m_outputCropBox.X = value.X;
                m_outputCropBox.Y = value.Y;
            }
        }
        /// <summary>
        /// Read-only; the crop box size changes only through the OutputCropBox setter.
        /// </summary>
        public virtual double OutputCropBoxWidth
        {
            get
            {
                return m_outputCropBox.Width;
            }
        }
        public virtual double OutputCropBoxHeight
        {
            get
            {
                return m_outputCropBox.Height;
            }
        }
        public virtual Rect OutputCropBox
        {
            get
            {
                return m_outputCropBox;
            }
            set
            {
                m_outputCropBox = value;
            }
        }
        /// <summary>
        /// Writes the field's Width in place; a negative value throws ArgumentException from Size
        /// and leaves the stored size unchanged.
        /// </summary>
        public virtual double FitToWidth
        {
            get
            {
                return m_fitToSize.Width;
            }
            set
            {
                m_fitToSize.Width = value;
            }
        }
        public virtual double FitToHeight
        {
            get
            {
                return m_fitToSize.Height;
            }
            set
            {
                m_fitToSize.Height = value;
            }
        }
        /// <summary>
        /// Replaces both dimensions; assigning Size.Empty makes later FitToWidth or FitToHeight
        /// writes throw InvalidOperationException, as Size forbids changing an empty size.
        /// </summary>
        public virtual Size FitToSize
        {
            get
            {
                return m_fitToSize;
            }
            set
            {
                m_fitToSize = value;
            }
        }
        /// <summary>
        /// Same in-place pattern as FitToWidth, so the same ArgumentException applies to negative
        /// page sizes.
        /// </summary>
        public virtual double PageWidth
        {
            get
            {
                return m_pageSize.Width;
            }
            set
            {
                m_pageSize.Width = value;
            }
        }
        public virtual double PageHeight
        {
            get
            {
                return m_pageSize.Height;
            }
            set
            {
                m_pageSize.Height = value;
            }
        }
        public virtual Size PageSize
        {
            get
            {
                return m_pageSize;
            }
            set
            {
                m_pageSize = value;
            }
        }
        /// <summary>
        /// Alignment values are stored as given, with no defined flag, so the enum's default value
        /// stands until set.
        /// </summary>
        public virtual HorizontalAlignmentMN CropToMediaBoxHorizontalAlignment
        {
            get
            {
                return m_cropToMediaBoxHorizontalAlignment;
            }
            set
            {
                m_cropToMediaBoxHorizontalAlignment = value;
            }
        }
        public virtual VerticalAlignmentMN CropToMediaBoxVerticalAlignment
        {
            get
            {
                return m_cropToMediaBoxVerticalAlignment;
            }
            set
            {
                m_cropToMediaBoxVerticalAlignment = value;
            }
        }
        /// <summary>
        /// Setting the value marks it defined; page margins have no lock and no check on sign or
        /// size.
        /// </summary>
        public virtual double RequestedPageMarginTop
        {
            get
            {
                return m_requestedPageMarginTop;
            }
            set
            {
                m_isRequestedPageMarginTopDefined = true;
                m_requestedPageMarginTop = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsRequestedPageMarginTopDefined()
        {
            return m_isRequestedPageMarginTopDefined;
        }
        public virtual double RequestedPageMarginBottom
        {
            get
            {
                return m_requestedPageMarginBottom;
            }
            set
            {
                m_isRequestedPageMarginBottomDefined = true;
                m_requestedPageMarginBottom = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsRequestedPageMarginBottomDefined()
        {
            return m_isRequestedPageMarginBottomDefined;
        }
        public virtual double RequestedPageMarginLeft
        {
            get
            {
                return m_requestedPageMarginLeft;
            }
            set
            {
                m_isRequestedPageMarginLeftDefined = true;
                m_requestedPageMarginLeft = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsRequestedPageMarginLeftDefined()
        {
            return m_isRequestedPageMarginLeftDefined;
        }
        public virtual double RequestedPageMarginRight
        {
            get
            {
                return m_requestedPageMarginRight;
            }
            set
            {
                m_isRequestedPageMarginRightDefined = true;
                m_requestedPageMarginRight = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsRequestedPageMarginRightDefined()
        {
            return m_isRequestedPageMarginRightDefined;
        }
        /// <summary>
        /// Plain value with no defined flag, held separately from RequestedPageMarginTop.
        /// </summary>
        public virtual double PageMarginTop
        {
            get
            {
                return m_pageMarginTop;
            }
            set
            {
                m_pageMarginTop = value;
            }
        }
        public virtual double PageMarginBottom
        {
            get
            {
                return m_pageMarginBottom;
            }
            set
            {
                m_pageMarginBottom = value;
            }
        }
        public virtual double PageMarginLeft
        {
            get
            {
                return m_pageMarginLeft;
            }
            set
            {
                m_pageMarginLeft = value;
            }
        }
        public virtual double PageMarginRight
        {
            get
            {
                return m_pageMarginRight;
            }
            set
            {
                m_pageMarginRight = value;
            }
        }
        /// <summary>
        /// Like the crop-to-media-box pair, these alignments carry no defined flag.
        /// </summary>
        public virtual HorizontalAlignmentMN LinkToSurfaceHorizontalAlignment
        {
            get
            {
                return m_linkToSurfaceHorizontalAlignment;
            }
            set
            {
                m_linkToSurfaceHorizontalAlignment = value;
            }
        }
        public virtual VerticalAlignmentMN LinkToSurfaceVerticalAlignment
        {
            get
            {
                return m_linkToSurfaceVerticalAlignment;
            }
            set
            {
                m_linkToSurfaceVerticalAlignment = value;
            }
        }
        /// <summary>
        /// Same defined-on-set rule as the requested page margins; each side is tracked on its own,
        /// so setting Top leaves Bottom, Left and Right undefined.
        /// </summary>
        public virtual double RequestedLinkToSurfaceMarginTop
        {
            get
            {
                return m_requestedLinkToSurfaceMarginTop;
            }
            set
            {
                m_isRequestedLinkToSurfaceMarginTopDefined = true;
                m_requestedLinkToSurfaceMarginTop = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsRequestedLinkToSurfaceMarginTopDefined()
        {
            return m_isRequestedLinkToSurfaceMarginTopDefined;
        }
        public virtual double RequestedLinkToSurfaceMarginBottom
        {
            get
            {
                return m_requestedLinkToSurfaceMarginBottom;
            }
            set
            {
                m_isRequestedLinkToSurfaceMarginBottomDefined = true;
                m_requestedLinkToSurfaceMarginBottom = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsRequestedLinkToSurfaceMarginBottomDefined()
        {
            return m_isRequestedLinkToSurfaceMarginBottomDefined;
        }
        public virtual double RequestedLinkToSurfaceMarginLeft
        {
            get
            {
                return m_requestedLinkToSurfaceMarginLeft;
            }
            set
            {
                m_isRequestedLinkToSurfaceMarginLeftDefined = true;
                m_requestedLinkToSurfaceMarginLeft = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsRequestedLinkToSurfaceMarginLeftDefined()
        {
            return m_isRequestedLinkToSurfaceMarginLeftDefined;
        }
        public virtual double RequestedLinkToSurfaceMarginRight
        {
            get
            {
                return m_requestedLinkToSurfaceMarginRight;
            }
            set
            {
                m_isRequestedLinkToSurfaceMarginRightDefined = true;
                m_requestedLinkToSurfaceMarginRight = value;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsRequestedLinkToSurfaceMarginRightDefined()
        {
            return m_isRequestedLinkToSurfaceMarginRightDefined;
        }
        /// <summary>
        /// The U1 attributes marshal this bool as a single byte when it crosses to unmanaged code.
        /// </summary>
        public virtual bool AvoidClipping
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_avoidClipping;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_avoidClipping = value;
            }
        }
        public virtual bool AvoidClippingAddsMinimumRequiredMargin
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_avoidClippingAddsMinimumRequiredMargin;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_avoidClippingAddsMinimumRequiredMargin = value;
            }
        }

        /// <summary>
        /// No defined flag: false means either never set or set to false.
        /// </summary>
        public virtual bool NestInSingleSurface
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_nestInSingleSurface;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_nestInSingleSurface = value;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Both arguments are checked, key first, and a null throws ArgumentNullException naming
        /// that parameter; with both non-null the call returns without reading them.
        /// </summary>
        public virtual void SetProperty(string keyMN, string valueMN)
        {
            if (keyMN == null)
            {
                throw new ArgumentNullException("keyMN");
            }
            if (valueMN == null)
            {
                throw new ArgumentNullException("valueMN");
            }
        }
        /// <summary>
        /// Any non-null key yields the empty string; only a null key throws.
        /// </summary>
        public virtual string GetPropertyAsString(string keyMN)
        {
            if (keyMN == null)
            {
                throw new ArgumentNullException("keyMN");
            }
            return string.Empty;
        }
        /// <summary>
        /// Returns false for every non-null key, so string-keyed properties never read as defined
        /// here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsPropertyDefined(string keyMN)
        {
            if (keyMN == null)
            {
                throw new ArgumentNullException("keyMN");
            }
            return false;
        }
        /// <summary>
        /// Validates the key and returns; IsPropertyLocked still reports false afterwards.
        /// </summary>
        public virtual void LockProperty(string keyMN)
        {
            if (keyMN == null)
            {
                throw new ArgumentNullException("keyMN");
            }
        }
        /// <summary>
        /// Returns false for any non-null key, including one passed to LockProperty earlier.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool IsPropertyLocked(string keyMN)
        {
            if (keyMN == null)
            {
                throw new ArgumentNullException("keyMN");
            }
            return false;
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Empty here; a subclass override receives true from Dispose().
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
        }
        /// <summary>
        /// Calls the virtual overload with true, then tells the garbage collector not to run a
        /// finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion


    }
}
