namespace IXVEVO.Interop
{
    #region Using directives

    using System;
    using System.Collections.ObjectModel;
    using System.Windows;

    #endregion Using directives

    /// <summary>
    ///  Represents a printable area within a document.
    /// </summary>
    public class SurfaceMN : ISurfaceMN
    {
        #region Members

        /// <summary>
        ///  unique id for this surface.
        /// </summary>
        internal int m_surfaceID;

        /// <summary>
        ///  flag indicating whether the TopLeftCorner is defined.
        /// </summary>
        internal bool m_isTopLeftCornerDefined;

        /// <summary>
        ///  Specifies a Boolean value that indicates whether the surface's
        ///  top-left corner is locked
        ///  If m_isTopLeftCornerLocked is true, the surface can only be at a specific
        ///  top-left corner location.
        ///  If m_isTopLeftCornerLocked is false, the surface can be at any top-left corner
        ///  location.
        /// </summary>
        internal bool m_isTopLeftCornerLocked;

        /// <summary>
        ///  flag indicating whether the surface's width is defined.
        /// </summary>
        internal bool m_isBoxWidthDefined;

        /// <summary>
        ///  Specifies a Boolean value that indicates whether the surface's width is locked
        ///  If m_isBoxWidthLocked is true, the surface can only have a specific width.
        ///  If m_isBoxWidthLocked is false, the surface can be of any given width.
        /// </summary>
        internal bool m_isBoxWidthLocked;

        /// <summary>
        ///  flag indicating whether the surface's height is defined.
        /// </summary>
        internal bool m_isBoxHeightDefined;

        /// <summary>
        ///  Specifies a Boolean value that indicates whether the surface's height is locked
        ///  If m_isBoxHeightLocked is true, the surface can only have a specific height.
        ///  If m_isBoxHeightLocked is false, the surface can be of any given height.
        /// </summary>
        internal bool m_isBoxHeightLocked;

        /// <summary>
        ///  minimum width of the output device in the same unit of measurement as this surface
        ///  (x.XX mm).
        /// </summary>
        internal double m_minWidthOutputDevice;

        /// <summary>
        ///  flag indicating whether the minimum width of the output device is defined
        /// </summary>
        internal bool m_isMinWidthOutputDeviceDefined;

        /// <summary>
        ///  maximum width of the output device in the same unit of measurement as this surface
        ///  (x.XX mm).
        /// </summary>
        internal double m_maxWidthOutputDevice;

        /// <summary>
        ///  flag indicating whether the maximum width of the output device is defined
        /// </summary>
        internal bool m_isMaxWidthOutputDeviceDefined;

        /// <summary>
        ///  minimum height of the output device in the same unit of measurement as this surface
        ///  (x.xx mm).
        /// </summary>
        internal double m_minHeightOutputDevice;

        /// <summary>
        ///  flag indicating whether the minimum height of the output device is defined
        /// </summary>
        internal bool m_isMinHeightOutputDeviceDefined;

        /// <summary>
        ///  maximum height of the output device in the same unit of measurement as
        ///  this surface (x.xx mm).
        /// </summary>
        internal double m_maxHeightOutputDevice;

        /// <summary>
        ///  flag indicating whether the maximum height of the output device is defined
        /// </summary>
        internal bool m_isMaxHeightOutputDeviceDefined;

        /// <summary>
        ///  the surface's bounding box in the same unit of measurement as
        ///  this surface (x.xx mm).
        ///
        ///  the top-left corner is represented by position b.x_coord, b.y_coord and
        ///  the surface's width and height are represented by b.w, b.h.
        /// </summary>
        internal Rect m_box;

        /// <summary>
        ///  flag indicating whether the bounding box was defined
        /// </summary>
        internal bool m_isBoxDefined;

        /// <summary>
        ///  media type name for output feed
        /// </summary>
        internal string m_mediaType;

        /// <summary>
        ///  flag indicating whether the media type for output feed is defined
        /// </summary>
        internal bool m_isMediaTypeDefined;

        /// <summary>
        ///  flag indicating whether the media type for output feed is locked
        /// </summary>
        internal bool m_isMediaTypeLocked;

        /// <summary>
        ///  media source name for output feed
        /// </summary>
        internal string m_mediaSource;

        /// <summary>
        ///  flag indicating whether the media source for output feed is defined
        /// </summary>
        internal bool m_isMediaSourceDefined;

        /// <summary>
        ///  flag indicating whether the media source for output feed is locked
        /// </summary>
        internal bool m_isMediaSourceLocked;

        /// <summary>
        ///  top margin in the same unit of measurement as this surface (x.xx mm).
        /// </summary>
        internal double m_topMargin;

        /// <summary>
        ///  bottom margin in the same unit of measurement as this surface (x.xx mm).
        /// </summary>
        internal double m_bottomMargin;

        /// <summary>
        ///  left margin in the same unit of measurement as this surface (x.xx mm).
        /// </summary>
        internal double m_leftMargin;

        /// <summary>
        ///  right margin in the same unit of measurement as this surface (x.xx mm).
        /// </summary>
        internal double m_rightMargin;

        /// <summary>
        ///  Source field for surface.
        /// </summary>
        internal string m_source;

        /// <summary>
        ///  Input links of the surface.
        /// </summary>
        internal Collection<ILinkMN> m_links;

        #endregion Members

        /// <summary>
        /// Initializes a new instance of the <see cref="SurfaceMN"/> class.
        /// </summary>
        public SurfaceMN()
        {
            // The collection is created here so that AddInputLink and InputLinks never meet a null
            // list; a new surface starts with zero input links, never null.
            this.m_links = new Collection<ILinkMN>();
        }

        #region ISurfaceMN Members

        /// <summary>
        ///  Gets or sets the ID for this surface.
        /// </summary>
        public virtual int SurfaceId
        {
            get
            {
                return this.m_surfaceID;
            }

            set
            {
                this.m_surfaceID = value;
            }
        }

        /// <summary>
        ///  Gets or sets the top-left corner of the surface.
        ///  Units = Chunits.
        /// </summary>
        public virtual Point TopLeftCorner
        {
            get
            {
                // A new Point is built from the box on every read, so changing the returned value
                // does not move the surface; assign TopLeftCorner again to move it.
                Point topLeft = new Point(this.m_box.X, this.m_box.Y);
                return topLeft;
            }

            set
            {
                // The defined flag is set before the coordinates are written and is never cleared,
                // so IsTopLeftCornerDefined stays true even if the corner is later set back to
                // (0,0).
                this.m_isTopLeftCornerDefined = true;
                // Only X and Y of the box change here; width, height and their defined flags keep
                // their values.
                this.m_box.X = value.X;
                this.m_box.Y = value.Y;
            }
        }

        /// <summary>
        ///  Indicates whether the top-left corner was set.
        /// </summary>
        public virtual bool IsTopLeftCornerDefined()
        {
            return this.m_isTopLeftCornerDefined;
        }

        /// <summary>
        ///  Restricts the positioning of a surface to the topleft coordinates.
        ///  Surfaces whose position have been locked cannot be moved
        /// </summary>
        public virtual void LockTopLeftCorner()
        {
            // The lock only sets a flag. The TopLeftCorner and Box setters do not check it, so
            // code in this class can still move a locked surface; the flag is for the placement
            // code that reads IsTopLeftCornerLocked.
            this.m_isTopLeftCornerLocked = true;
        }

        /// <summary>
        ///  Indicates whether this is a top-left locked surface.
        ///  Surfaces whose topleft position have been locked cannot be moved by a separate surface placement algorithm
        /// </summary>
        /// <returns>true if the surface is locked, false otherwise</returns>
        public virtual bool IsTopLeftCornerLocked()
        {
            // There is no unlock method, so once locked a surface reports true for the rest of its
            // life.
            return this.m_isTopLeftCornerLocked;
        }

        /// <summary>
        ///  Gets or sets the width of the surface.
        ///  Units = Chunits.
        /// </summary>
        public virtual double Width
        {
            get
            {
                return this.m_box.Width;
            }

            set
            {
                // Rect.Width rejects a negative value with an ArgumentException. The flag is set
                // after the write, so a rejected value leaves IsWidthDefined as it was.
                this.m_box.Width = value;
                this.m_isBoxWidthDefined = true;
            }
        }

        /// <summary>
        ///  Indicates whether the width was set.
        /// </summary>
        public virtual bool IsWidthDefined()
        {
            return this.m_isBoxWidthDefined;
        }

        /// <summary>
        ///  Restricts the positioning of a surface to this width for surface placement purposes.
        ///  Surfaces whose width have been locked cannot be changed.
        /// </summary>
        public virtual void LockWidth()
        {
            // Like the corner lock, this is only a flag; the Width and Box setters do not check it
            // and there is no way to clear it.
            this.m_isBoxWidthLocked = true;
        }

        /// <summary>
        ///  Indicates whether this is a width locked surface.
        ///  Surfaces whose width have been locked cannot be changed.
        /// </summary>
        /// <returns>true if the surface is locked, false otherwise</returns>
        public virtual bool IsWidthLocked()
        {
            return this.m_isBoxWidthLocked;
        }

        /// <summary>
        ///  Gets or sets the height of the surface.
        ///  Units = Chunits.
        /// </summary>
        public virtual double Height
        {
            get
            {
                return this.m_box.Height;
            }

            set
            {
                // Rect.Height rejects a negative value. The flag is set after the write, so a
                // rejected value leaves IsHeightDefined as it was.
                this.m_box.Height = value;
                this.m_isBoxHeightDefined = true;
            }
        }

        /// <summary>
        ///  Indicates whether the height was set.
        /// </summary>
        public virtual bool IsHeightDefined()
        {
            return this.m_isBoxHeightDefined;
        }

        /// <summary>
        ///  Restricts the positioning of a surface to this height for surface placement purposes.
        ///  Surfaces whose height have been locked cannot be changed.
        /// </summary>
        public virtual void LockHeight()
        {
            // This is only a flag read by placement code; the Height setter in this class still
            // accepts new values after the lock.
            this.m_isBoxHeightLocked = true;
        }

        /// <summary>
        ///  Indicates whether this is a height locked surface.
        ///  Surfaces whose height have been locked cannot be changed.
        /// </summary>
        /// <returns>true if the surface is locked, false otherwise</returns>
        public virtual bool IsHeightLocked()
        {
            return this.m_isBoxHeightLocked;
        }

        /// <summary>
        ///  Gets or sets the minimum width of the output device in the same unit of measurement
        ///  as this surface (Chunits.XX mm).
        /// </summary>
        public virtual double MinWidthOutputDevice
        {
            get
            {
                return this.m_minWidthOutputDevice;
            }

            set
            {
                // Each device bound carries its own defined flag, so a bound of zero is told apart
                // from a bound never set. The setter does not compare the minimum and maximum;
                // keeping min below max is left to the caller.
                this.m_isMinWidthOutputDeviceDefined = true;
                this.m_minWidthOutputDevice = value;
            }
        }

        /// <summary>
        ///  Specifies a Boolean value that indicates whether the minimum width of the output device
        ///  has been defined.
        /// </summary>
        public virtual bool IsMinWidthOutputDeviceDefined()
        {
            return this.m_isMinWidthOutputDeviceDefined;
        }

        /// <summary>
        ///  Gets or sets the maximum width of the output device in the same unit of measurement
        ///  as this surface (Chunits.xx mm).
        /// </summary>
        public virtual double MaxWidthOutputDevice
        {
            get
            {
                return this.m_maxWidthOutputDevice;
            }

            set
            {
                // Setting the maximum width marks it defined even when the value is zero or less
                // than the minimum width; no check is made here.
                this.m_isMaxWidthOutputDeviceDefined = true;
                this.m_maxWidthOutputDevice = value;
            }
        }

        /// <summary>
        ///  Specifies a Boolean value that indicates whether the maximum width of the output device
        ///  has been defined.
        /// </summary>
        public virtual bool IsMaxWidthOutputDeviceDefined()
        {
            return this.m_isMaxWidthOutputDeviceDefined;
        }

        /// <summary>
        ///  Gets or sets the minimum height of the output device in the same unit of measurement
        ///  as this surface (Chunits.xx mm).
        /// </summary>
        public virtual double MinHeightOutputDevice
        {
            get
            {
                return this.m_minHeightOutputDevice;
            }

            set
            {
                // The defined flag never returns to false, so a caller cannot unset a bound once
                // it has been given.
                this.m_isMinHeightOutputDeviceDefined = true;
                this.m_minHeightOutputDevice = value;
            }
        }

        /// <summary>
        ///  Specifies a Boolean value that indicates whether the minimum height of the output device
        ///  has been defined.
        /// </summary>
        public virtual bool IsMinHeightOutputDeviceDefined()
        {
            return this.m_isMinHeightOutputDeviceDefined;
        }

        /// <summary>
        ///  Gets or sets the maximum height of the output device in the same unit of measurement
        ///  as this surface (Chunits.xx mm).
        /// </summary>
        public virtual double MaxHeightOutputDevice
        {
            get
            {
                return this.m_maxHeightOutputDevice;
            }

            set
            {
                // The maximum height is stored as given; it is not compared with the minimum
                // height or the surface height.
                this.m_isMaxHeightOutputDeviceDefined = true;
                this.m_maxHeightOutputDevice = value;
            }
        }

        /// <summary>
        ///  Specifies a Boolean value that indicates whether the maximum height of the output device
        ///  has been defined.
        /// </summary>
        public virtual bool IsMaxHeightOutputDeviceDefined()
        {
            return this.m_isMaxHeightOutputDeviceDefined;
        }

        /// <summary>
        ///  Gets or sets the bounding box for this surface (x, y, width, height).
        ///  Units = Chunits
        /// </summary>
        public virtual Rect Box
        {
            get
            {
                // Rect is a struct, so callers get a copy; changing the returned Rect does not
                // change the surface.
                return this.m_box;
            }

            set
            {
                // A whole box defines the corner, width and height together, so all four flags are
                // set. The corner, width and height setters never set m_isBoxDefined, so
                // IsBoxDefined is true only after this setter is used.
                this.m_isTopLeftCornerDefined = true;
                this.m_isBoxWidthDefined = true;
                this.m_isBoxHeightDefined = true;
                this.m_isBoxDefined = true;
                // Assigning Rect.Empty stores infinite X and Y and negative-infinity width and
                // height, yet all the defined flags still become true.
                this.m_box = value;
            }
        }

        /// <summary>
        ///  Indicates whether the bounding box has been defined.
        /// </summary>
        /// <returns>true if the bounding box is defined, false otherwise</returns>
        public virtual bool IsBoxDefined()
        {
            return this.m_isBoxDefined;
        }

        /// <summary>
        ///  Gets or sets the media type name for the output feed. A surface definition may or may not specify
        ///  a media type.
        ///  If media type is not specified, the page will be printed using the default media type.
        /// </summary>
        public virtual string MediaType
        {
            get
            {
                return this.m_mediaType;
            }

            set
            {
                // The flag is set even for a null or empty name, so IsMediaTypeDefined reports
                // that a value was assigned, not that it is usable.
                this.m_isMediaTypeDefined = true;
                this.m_mediaType = value;
            }
        }

        /// <summary>
        ///  Indicates whether the media type name for the output feed is defined.
        /// </summary>
        /// <returns>true if the media type is defined, false otherwise</returns>
        public virtual bool IsMediaTypeDefined()
        {
            return this.m_isMediaTypeDefined;
        }

        /// <summary>
        ///  Locks the print settings so that the driver will honor all your media type selections.
        ///  If the print settings are locked, the drivers will ignore manual feed settings.
        /// </summary>
        public virtual void LockMediaType()
        {
            // There is no unlock; the MediaType setter still accepts changes after the lock, which
            // only the code reading IsMediaTypeLocked acts on.
            this.m_isMediaTypeLocked = true;
        }

        /// <summary>
        ///  Indicates whether the media type for output feed has been locked.
        /// </summary>
        /// <returns>true if the media type is locked, false otherwise</returns>
        public virtual bool IsMediaTypeLocked()
        {
            return this.m_isMediaTypeLocked;
        }

        /// <summary>
        ///  Gets or sets the media source name for the output feed. A surface definition may or may not specify
        ///  a media source.
        ///  If media source is not specified, the default paperSource for the page size will be used.
        /// </summary>
        public virtual string MediaSource
        {
            get
            {
                return this.m_mediaSource;
            }

            set
            {
                // A null name still marks the media source as defined; callers who need a name
                // must check the value as well as the flag.
                this.m_isMediaSourceDefined = true;
                this.m_mediaSource = value;
            }
        }

        /// <summary>
        ///  Indicates whether the media source name for the output feed is defined.
        /// </summary>
        /// <returns>true if the media source is defined, false otherwise</returns>
        public virtual bool IsMediaSourceDefined()
        {
            return this.m_isMediaSourceDefined;
        }

        /// <summary>
        ///  Locks the print settings so that the driver will honor all your media source selections.
        ///  If the print settings are locked, the drivers will ignore manual feed settings.
        /// </summary>
        public virtual void LockMediaSource()
        {
            // This only sets a flag; the MediaSource setter in this class does not check it.
            this.m_isMediaSourceLocked = true;
        }

        /// <summary>
        ///  Indicates whether the media source for output feed has been locked.
        /// </summary>
        /// <returns>true if the media source is locked, false otherwise</returns>
        public virtual bool IsMediaSourceLocked()
        {
            return this.m_isMediaSourceLocked;
        }

        /// <summary>
        ///  Gets or sets the top margin of this surface.
        ///  Margins allow chunits to be added or subtracted from the printable area of a surface.
        ///  These margins are positive numbers in chunits. Surfaces that are lesser in size
        ///  and wish to be placed in the center can have representations of larger surfaces,
        ///  and use the filled margin values to represent the same effect (see ASIC documentation).
        /// </summary>
        public virtual double TopMargin
        {
            get
            {
                return this.m_topMargin;
            }

            set
            {
                // Margins have no defined flag and no range check; a never-set margin reads as 0,
                // and a negative value is stored unchanged.
                this.m_topMargin = value;
            }
        }

        /// <summary>
        ///  Gets or sets the bottom margin of this surface.
        ///  Margins allow chunits to be added or subtracted from the printable area of a surface.
        ///  These margins are positive numbers in chunits. Surfaces that are lesser in size
        ///  and wish to be placed in the center can have representations of larger surfaces,
        ///  and use the filled margin values to represent the same effect (see ASIC documentation).
        /// </summary>
        public virtual double BottomMargin
        {
            get
            {
                return this.m_bottomMargin;
            }

            set
            {
                this.m_bottomMargin = value;
            }
        }

        /// <summary>
        ///  Gets or sets the left margin of this surface.
        ///  Margins allow chunits to be added or subtracted from the printable area of a surface.
        ///  These margins are positive numbers in chunits. Surfaces that are lesser in size
        ///  and wish to be placed in the center can have representations of larger surfaces,
        ///  and use the filled margin values to represent the same effect (see ASIC documentation).
        /// </summary>
        public virtual double LeftMargin
        {
            get
            {
                return this.m_leftMargin;
            }

            set
            {
                this.m_leftMargin = value;
            }
        }

        /// <summary>
        ///  Gets or sets the right margin of this surface.
        ///  Margins allow chunits to be added or subtracted from the printable area of a surface.
        ///  These margins are positive numbers in chunits. Surfaces that are lesser in size
        ///  and wish to be placed in the center can have representations of larger surfaces,
        ///  and use the filled margin values to represent the same effect (see ASIC documentation).
        /// </summary>
        public virtual double RightMargin
        {
            get
            {
                return this.m_rightMargin;
            }

            set
            {
                this.m_rightMargin = value;
            }
        }

        #region Extensions

        /// <summary>
        ///  Extend the interface in order to permit the definition of the surface's
        ///  input stream (e.g.: 'Input' = '%p01%1[m]').
        /// </summary>
        /// <param name="keyMN">Keyword</param>
        /// <param name="valueMN">Value to assign to keyword</param>
        public virtual void SetProperty(string keyMN, string valueMN)
        {
            // Both arguments are checked before the key is compared, so a null value throws even
            // for a key that would be ignored.
            if (keyMN == null)
            {
                throw new System.ArgumentNullException("keyMN");
            }

            if (valueMN == null)
            {
                throw new System.ArgumentNullException("valueMN");
            }

            // The comparison is ordinal and case-sensitive: only the exact key "SOURCE" is stored,
            // and every other key is silently dropped. This writes the same field as the Source
            // property.
            if (keyMN.Equals("SOURCE"))
            {
                this.m_source = valueMN;
            }
        }

        /// <summary>
        ///  Extend the interface in order to provide the surface's input stream.
        ///  (e.g.: 'Input' = '%p01%1[m]').
        /// </summary>
        /// <param name="keyMN">The keyword to query for</param>
        ///
        /// <AdditionalInformation>
        ///  if key is not found, return blank string.
        /// </AdditionalInformation>
        /// <returns>Value associated with keyword, empty string if keyword not found</returns>
        public virtual string GetPropertyAsString(string keyMN)
        {
            if (keyMN == null)
            {
                throw new System.ArgumentNullException("keyMN");
            }

            // For "SOURCE" this returns m_source as stored, which is null until a source is set,
            // so a caller can get null here as well as an empty string.
            if (keyMN.Equals("SOURCE"))
            {
                return this.m_source;
            }

            // An unknown key gives an empty string rather than an exception, so an empty result
            // cannot tell an unknown key from a source set to empty.
            return string.Empty;
        }

        /// <summary>
        ///  Unsupported functionality.
        /// </summary>
        /// <param name="keyMN">The keyword to query for</param>
        ///
        /// <returns>false</returns>
        public virtual bool IsPropertyDefined(string keyMN)
        {
            if (keyMN == null)
            {
                throw new System.ArgumentNullException("keyMN");
            }

            // This always returns false, even for "SOURCE" after SetProperty has stored a value.
            return false;
        }

        /// <summary>
        ///  Unsupported functionality.
        /// </summary>
        public virtual void LockProperty(string keyMN)
        {
            if (keyMN == null)
            {
                // The null check still throws even though the call has no other effect.
                throw new System.ArgumentNullException("keyMN");
            }

            // unsupported functionality.
        }

        /// <summary>
        ///  Unsupported functionality.
        /// </summary>
        /// <param name="keyMN">The keyword to query for</param>
        ///
        /// <returns>false</returns>
        public virtual bool IsPropertyLocked(string keyMN)
        {
            if (keyMN == null)
            {
                throw new System.ArgumentNullException("keyMN");
            }

            // unsupported functionality.
            return false;
        }

        #endregion Extensions

        /// <summary>
        ///  Gets or sets the Source of which the surface was defined from (i.e. XDO).
        /// </summary>
        public virtual string Source
        {
            get
            {
                return this.m_source;
            }

            set
            {
                // Unlike SetProperty, this setter accepts null.
                this.m_source = value;
            }
        }

        /// <summary>
        ///  Adds links to the list of Input links for the surface. Surfaces
        ///  can have zero to n input links.
        ///  The input links for the surface are input objects that can be sent to
        ///  the surface for placement.
        /// </summary>
        ///
        /// <param name="linkMN">Input link for the surface</param>
        public virtual void AddInputLink(ILinkMN linkMN)
        {
            if (linkMN == null)
            {
                throw new System.ArgumentNullException("linkMN");
            }

            // Duplicates are allowed; the same link can be added more than once and the list keeps
            // insertion order.
            this.m_links.Add(linkMN);
        }

        /// <summary>
        ///  Gets a list of the input links for this surface.
        /// </summary>
        public virtual Collection<ILinkMN> InputLinks
        {
            // The live collection is returned, not a copy, so callers can add or remove links
            // without going through AddInputLink and its null check.
            get { return this.m_links; }
        }

        #endregion ISurfaceMN Members

        #region ISerializableMN Members

        /// <summary>
        /// Converts this instance to an XML representation.
        /// </summary>
        /// <returns>A string in XML representing this instance.</returns>
        public virtual string ToXml()
        {
            // This always returns an empty string; no surface state is written out.
            return string.Empty;
        }

        #endregion ISerializableMN Members

        #region IDisposable Members

        /// <summary>
        /// <para>Releases resources and performs other cleanup operations before the
        /// current managed instance is permanently destroyed by the garbage collector.</para>
        /// </summary>
        /// <param name="disposing">Flag.</param>
        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// <para>Releases resources before this object goes out of scope.</para>
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) does nothing in this class; it is the hook for subclasses that
            // override Dispose(bool).
            this.Dispose(true);
            // The class has no finalizer, so this call only stops a finalizer that a subclass
            // might add from running after Dispose.
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Members
    }
}
