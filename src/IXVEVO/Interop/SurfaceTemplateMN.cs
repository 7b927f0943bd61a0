namespace IXVEVO.Interop
{
    #region Using directives

    using System;

    #endregion Using directives

    /// <summary>
    ///  Represents the defined size of output devices that can accept SurfaceMN objects.
    /// </summary>
    public class SurfaceTemplateMN : ISurfaceTemplateMN
    {
        #region Members

        /// <summary>
        ///  Specifies the maximum width the device supports.
        /// </summary>
        internal double m_maximumWidth;

        /// <summary>
        ///  Specifies the maximum height the device supports.
        /// </summary>
        internal double m_maximumHeight;

        /// <summary>
        ///  media source for output feed
        /// </summary>
        internal string m_mediaSource;

        /// <summary>
        ///  flag indicating whether the media source for output feed is defined
        /// </summary>
        internal bool m_isMediaSourceDefined;

        /// <summary>
        ///  media type name for output feed
        /// </summary>
        internal string m_mediaType;

        /// <summary>
        ///  flag indicating whether the media type for output feed is defined
        /// </summary>
        internal bool m_isMediaTypeDefined;

        /// <summary>
        ///  media source protected boolean for output feed
        /// </summary>
        internal bool m_mediaSourceProtected;

        /// <summary>
        ///  flag indicating whether the media source protected is defined
        /// </summary>
        internal bool m_isMediaSourceProtectedDefined;

        /// <summary>
        ///  Source field for surfacetemplate.
        /// </summary>
        internal string m_source;

        #endregion Members

        /// <summary>
        /// Initializes a new instance of the <see cref="SurfaceTemplateMN"/> class.
        /// </summary>
        internal SurfaceTemplateMN()
        {
        }

        #region ISurfaceTemplateMN Members

        /// <summary>
        ///  Gets or sets the maximum width the device supports (in Chunits).
        /// </summary>
        public virtual double MaximumWidth
        {
            get
            {
                return this.m_maximumWidth;
            }

            set
            {
                // The maximum sizes have no defined flag, so an unset template reads 0 for width
                // and height. The setter does not reject zero or negative values.
                this.m_maximumWidth = value;
            }
        }

        /// <summary>
        ///  Gets or sets the maximum height the device supports (in Chunits).
        /// </summary>
        public virtual double MaximumHeight
        {
            get
            {
                return this.m_maximumHeight;
            }

            set
            {
                this.m_maximumHeight = value;
            }
        }

        /// <summary>
        ///  Gets or sets the media source name for the output feed.
        /// </summary>
        public virtual string MediaSource
        {
            get
            {
                return this.m_mediaSource;
            }

            set
            {
                // The defined flag is set even for a null name and stays true from then on.
                this.m_isMediaSourceDefined = true;
                this.m_mediaSource = value;
            }
        }

        /// <summary>
        ///  Indicates whether the media source name for the output feed is defined.
        /// </summary>
        public virtual bool IsMediaSourceDefined()
        {
            return this.m_isMediaSourceDefined;
        }

        /// <summary>
        ///  Gets or sets the media type name for the output feed.
        /// </summary>
        public virtual string MediaType
        {
            get
            {
                return this.m_mediaType;
            }

            set
            {
                // As with the media source, assigning null still marks the media type as defined.
                this.m_isMediaTypeDefined = true;
                this.m_mediaType = value;
            }
        }

        /// <summary>
        ///  Indicates whether the media type name for the output feed is defined.
        /// </summary>
        public virtual bool IsMediaTypeDefined()
        {
            return this.m_isMediaTypeDefined;
        }

        /// <summary>
        ///  Gets or sets a Boolean value that indicates whether the
        ///  media source name for the output feed can be changed. Specifies whether
        ///  the attached stream can be reassigned to another media source.
        ///  Use the LockMediaSource method to
        ///  freeze the System.Printing.PrintTicket.PageMediaSource property.
        ///  If the System.Printing.PrintSchema.Keyword.MediaSourceProtected proeprty
        ///  is locked, the driver will put the page in the specified bin even if more
        ///  pages follow. If the System.Printing.PrintSchema.Keyword.MediaSourceProtected
        ///  property is unlocked, driver will check the other pages in the output bin,
        ///  and if a page follows that fits the attached stream better, it will be
        ///  put in this page's place.
        /// </summary>
        public virtual bool MediaSourceProtected
        {
            get
            {
                return this.m_mediaSourceProtected;
            }

            set
            {
                // A separate defined flag is kept because false is both the default and a real
                // setting; callers check IsMediaSourceProtectedDefined before trusting the value.
                this.m_isMediaSourceProtectedDefined = true;
                this.m_mediaSourceProtected = value;
            }
        }

        /// <summary>
        ///  Indicates whether the media source protected flag for the output feed is defined.
        /// </summary>
        public virtual bool IsMediaSourceProtectedDefined()
        {
            return this.m_isMediaSourceProtectedDefined;
        }

        #region Extensions

        /// <summary>
        ///  Extend the interface in order to permit the definition of the surfaces
        ///  input source (e.g.: 'Input' = '%p01%1[m]').
        /// </summary>
        /// <param name="keyMN">Keyword</param>
        /// <param name="valueMN">Value to assign to keyword</param>
        public virtual void SetProperty(string keyMN, string valueMN)
        {
            // Both arguments are validated before the key is compared, so a null value throws for
            // any key.
            if (keyMN == null)
            {
                throw new System.ArgumentNullException("keyMN");
            }

            if (valueMN == null)
            {
                throw new System.ArgumentNullException("valueMN");
            }

            // Only the exact, case-sensitive key "SOURCE" is stored; other keys are dropped
            // without an error. This writes the same field as Source.
            if (keyMN.Equals("SOURCE"))
            {
                this.m_source = valueMN;
            }
        }

        /// <summary>
        ///  Extend the interface in order to provide the surface's input source
        ///  (e.g.: 'Input' = '%p01%1[m]').
        /// </summary>
        /// <param name="keyMN">Keyword</param>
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

            if (keyMN.Equals("SOURCE"))
            {
                // Returns null if no source was ever set, so callers can get null here even though
                // unknown keys give an empty string.
                return this.m_source;
            }

            return string.Empty;
        }

        /// <summary>
        ///  Gets or sets the Source of which the surface was defined from (i.e. XDO)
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

        #endregion Extensions

        #endregion ISurfaceTemplateMN Members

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
            // Dispose(true) does nothing here; subclasses put cleanup in an override of
            // Dispose(bool).
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Members
    }
}
