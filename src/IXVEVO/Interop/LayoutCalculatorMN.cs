namespace IXVEVO.Interop
{
    #region Using directives

    using System;
    using System.Diagnostics;
    using System.Collections.ObjectModel;
    using IXVEVO.Interop.LayoutCalculatorAssociations;

    #endregion Using directives

    /// <summary>
    ///  Device Management object used to direct the placement of surfaces on the physical output devices
    ///  and to preview the output pages.
    /// </summary>
    public class LayoutCalculatorMN : ILayoutCalculatorMN
    {
        #region Members

        /// <summary>
        ///  Layout calculator (Unmanaged).
        /// </summary>
        internal unsafe LayoutManager_2_0.ILayoutCalculator* m_layoutCalculatorUM;

        /// <summary>
        ///  Ordered collection of the inputs to be used for positioning and nesting.
        /// </summary>
        internal Collection<ILinkMN> m_links;

        /// <summary>
        ///  Collection of output surfaces from the algorithm (results of call).
        /// </summary>
        internal Collection<ISurfaceMN> m_surfaces;

        /// <summary>
        ///  Ordered collection of surface templates to be used for the output surface.
        /// </summary>
        internal Collection<ISurfaceTemplateMN> m_surfaceTemplates;

        #endregion Members

        /// <summary>
        /// Initializes a new instance of the <see cref="LayoutCalculatorMN"/> class.
        /// </summary>
        internal LayoutCalculatorMN()
        {
            // The three collections are created up front so the Add methods and OutputSurfaces
            // never meet null.
            this.m_links = new Collection<ILinkMN>();
            this.m_surfaces = new Collection<ISurfaceMN>();
            this.m_surfaceTemplates = new Collection<ISurfaceTemplateMN>();
        }

        #region Maps

        /// <summary>
        ///  Maps the rotation values from the managed world to the unmanaged one.
        /// </summary>
        /// <param name="rotationMN">The rotation value from the managed world (MN)</param>
        /// <returns>The corresponding value for the unmanaged world (UM)</returns>
        internal virtual LayoutManager_2_0.Rotation.type MappingRotationFromManagedToUnmanaged(RotationMN rotationMN)
        {
            // If the switch reaches default, this starting value 0 is what gets returned, the same
            // as for Rot0.
            LayoutManager_2_0.Rotation.type rotationUM = 0;

            switch (rotationMN)
            {
                case RotationMN.Rot90:
                    // The unmanaged rotation is the angle in degrees cast to the enum type, so the
                    // cast values must stay 0, 90, 180 and 270.
                    rotationUM = (LayoutManager_2_0.Rotation.type)90;
                    break;

                case RotationMN.Rot180:
                    rotationUM = (LayoutManager_2_0.Rotation.type)180;
                    break;

                case RotationMN.Rot270:
                    rotationUM = (LayoutManager_2_0.Rotation.type)270;
                    break;

                case RotationMN.Rot0:
                    rotationUM = (LayoutManager_2_0.Rotation.type)0;
                    break;

                // An unknown value is logged and asserted but not thrown; once the assert is
                // dismissed, the caller gets rotation 0 with no error.
                default:
                    {
                        string msg = "ERROR: ASSERTION FAILED in file LayoutManagement.CPP . Undefined value for rotation setting (MN to UM conversion).";
                        Logger.Log("ASSERT", msg);
                        // Trace.Assert is compiled in release builds as well; by default it may
                        // show a dialog, which an unattended process cannot answer.
                        Trace.Assert(false, msg);
                        break;
                    }
            }

            return rotationUM;
        }

        /// <summary>
        ///  Maps the rotation values from the un-managed world to the managed one.
        /// </summary>
        /// <param name="rotationUM">The rotation value from the un-managed world (UM)</param>
        /// <returns>The corresponding value for the managed world (MN)</returns>
        internal virtual RotationMN MappingRotationFromUnmanagedToManaged(LayoutManager_2_0.Rotation.type rotationUM)
        {
            // This starting value is returned when the native value is not one of the four angles,
            // so an angle such as 45 becomes the enum default with no exception.
            RotationMN rotationMN = default(RotationMN);

            switch (rotationUM)
            {
                case (LayoutManager_2_0.Rotation.type)90:
                    rotationMN = RotationMN.Rot90;
                    break;

                case (LayoutManager_2_0.Rotation.type)180:
                    rotationMN = RotationMN.Rot180;
                    break;

                case (LayoutManager_2_0.Rotation.type)270:
                    rotationMN = RotationMN.Rot270;
                    break;

                case (LayoutManager_2_0.Rotation.type)0:
                    rotationMN = RotationMN.Rot0;
                    break;

                // Only exact 0, 90, 180 and 270 map; any other native value goes here and is
                // logged and asserted, and the default is returned.
                default:
                    {
                        string msg = "ERROR: ASSERTION FAILED in file LayoutManagement.CPP. Undefined value for rotation setting (UM to MN conversion).";
                        Logger.Log("ASSERT", msg);
                        Trace.Assert(false, msg);
                        break;
                    }
            }

            return rotationMN;
        }

        /// <summary>
        ///  Maps the horizontalAlignment values from the managed world to the un-managed one.
        /// </summary>
        /// <param name="horizontalAlignmentMN">The horizontalAlignment value from the managed world (MN)</param>
        /// <returns>The corresponding value for the un-managed world (UM)</returns>
        internal virtual LayoutManager_2_0.HorizontalAlignment MappingHorizontalAlignmentFromManagedToUnmanaged(HorizontalAlignmentMN horizontalAlignmentMN)
        {
            // The result starts as native value 0, which is returned from the default branch when
            // the managed value is not one of the four cases.
            LayoutManager_2_0.HorizontalAlignment horizontalAlignmentUM = 0;

            switch (horizontalAlignmentMN)
            {
                case HorizontalAlignmentMN.AlignHCenter:
                    horizontalAlignmentUM = LayoutManager_2_0.HorizontalAlignment.AlignHCenter;
                    break;

                case HorizontalAlignmentMN.AlignLeft:
                    horizontalAlignmentUM = LayoutManager_2_0.HorizontalAlignment.AlignLeft;
                    break;

                case HorizontalAlignmentMN.AlignRight:
                    horizontalAlignmentUM = LayoutManager_2_0.HorizontalAlignment.AlignRight;
                    break;

                case HorizontalAlignmentMN.NoHAlignment:
                    horizontalAlignmentUM = LayoutManager_2_0.HorizontalAlignment.NoHAlignment;
                    break;

                // An undefined managed value is logged and asserted but not thrown, and native 0
                // is passed on.
                default:
                    {
                        string msg = "ERROR: ASSERTION FAILED in file LayoutManagement.CPP . Undefined value for horizontal alignment setting (MN to UM conversion).";
                        Logger.Log("ASSERT", msg);
                        Trace.Assert(false, msg);
                        break;
                    }
            }

            return horizontalAlignmentUM;
        }

        /// <summary>
        ///  Maps the horizontalAlignment values from the un-managed world to the managed one.
        /// </summary>
        /// <param name="horizontalAlignmentUM">The horizontalAlignment value from the un-managed world (UM)</param>
        /// <returns>The corresponding value for the managed world (MN)</returns>
        internal virtual HorizontalAlignmentMN MappingHorizontalAlignmentFromUnmanagedToManaged(LayoutManager_2_0.HorizontalAlignment horizontalAlignmentUM)
        {
            // This enum default is returned when the native value is not one of the four
            // alignments.
            HorizontalAlignmentMN horizontalAlignmentMN = default(HorizontalAlignmentMN);

            switch (horizontalAlignmentUM)
            {
                case LayoutManager_2_0.HorizontalAlignment.AlignHCenter:
                    horizontalAlignmentMN = HorizontalAlignmentMN.AlignHCenter;
                    break;

                case LayoutManager_2_0.HorizontalAlignment.AlignLeft:
                    horizontalAlignmentMN = HorizontalAlignmentMN.AlignLeft;
                    break;

                case LayoutManager_2_0.HorizontalAlignment.AlignRight:
                    horizontalAlignmentMN = HorizontalAlignmentMN.AlignRight;
                    break;

                case LayoutManager_2_0.HorizontalAlignment.NoHAlignment:
                    horizontalAlignmentMN = HorizontalAlignmentMN.NoHAlignment;
                    break;

                default:
                    {
                        string msg = "ERROR: ASSERTION FAILED in file LayoutManagement.CPP. Undefined value for horizontal alignment setting (UM to MN conversion).";
                        Logger.Log("ASSERT", msg);
                        Trace.Assert(false, msg);
                        break;
                    }
            }

            return horizontalAlignmentMN;
        }

        /// <summary>
        ///  Maps the vertical alignment values from the managed world to the un-managed one.
        /// </summary>
        /// <param name="verticalAlignmentMN">The vertical alignment value from the managed world (MN)</param>
        /// <returns>The corresponding value for the un-managed world (UM)</returns>
        internal virtual LayoutManager_2_0.VerticalAlignment MappingVerticalAlignmentFromManagedToUnmanaged(VerticalAlignmentMN verticalAlignmentMN)
        {
            // Starts as native value 0, returned unchanged for any value that hits the default
            // branch.
            LayoutManager_2_0.VerticalAlignment verticalAlignmentUM = 0;

            switch (verticalAlignmentMN)
            {
                case VerticalAlignmentMN.AlignVCenter:
                    verticalAlignmentUM = LayoutManager_2_0.VerticalAlignment.AlignVCenter;
                    break;

                case VerticalAlignmentMN.AlignTop:
                    verticalAlignmentUM = LayoutManager_2_0.VerticalAlignment.AlignTop;
                    break;

                case VerticalAlignmentMN.AlignBottom:
                    verticalAlignmentUM = LayoutManager_2_0.VerticalAlignment.AlignBottom;
                    break;

                case VerticalAlignmentMN.NoVAlignment:
                    verticalAlignmentUM = LayoutManager_2_0.VerticalAlignment.NoVAlignment;
                    break;

                // Undefined values are logged and asserted but not thrown; native 0 is returned.
                default:
                    {
                        string msg = "ERROR: ASSERTION FAILED in file LayoutManagement.CPP . Undefined value for vertical alignment setting (MN to UM conversion).";
                        Logger.Log("ASSERT", msg);
                        Trace.Assert(false, msg);
                        break;
                    }
            }

            return verticalAlignmentUM;
        }

        /// <summary>
        ///  Maps the vertical alignment values from the un-managed world to the managed one.
        /// </summary>
        /// <param name="verticalAlignmentUM">The vertical alignment value from the un-managed world (UM)</param>
        /// <returns>The corresponding value for the managed world (MN)</returns>
        internal virtual VerticalAlignmentMN MappingVerticalAlignmentFromUnmanagedToManaged(LayoutManager_2_0.VerticalAlignment verticalAlignmentUM)
        {
            // This default is what an unknown native vertical alignment turns into.
            VerticalAlignmentMN verticalAlignmentMN = default(VerticalAlignmentMN);

            switch (verticalAlignmentUM)
            {
                case LayoutManager_2_0.VerticalAlignment.AlignVCenter:
                    verticalAlignmentMN = VerticalAlignmentMN.AlignVCenter;
                    break;

                case LayoutManager_2_0.VerticalAlignment.AlignTop:
                    verticalAlignmentMN = VerticalAlignmentMN.AlignTop;
                    break;

                case LayoutManager_2_0.VerticalAlignment.AlignBottom:
                    verticalAlignmentMN = VerticalAlignmentMN.AlignBottom;
                    break;

                case LayoutManager_2_0.VerticalAlignment.NoVAlignment:
                    verticalAlignmentMN = VerticalAlignmentMN.NoVAlignment;
                    break;

                default:
                    {
                        string msg = "ERROR: ASSERTION FAILED in file LayoutManagement.CPP. Undefined value for vertical alignment setting (UM to MN conversion).";
                        Logger.Log("ASSERT", msg);
                        Trace.Assert(false, msg);
                        break;
                    }
            }

            return verticalAlignmentMN;
        }

        #endregion Maps

        #region ILayoutCalculatorMN Members

        /// <summary>
        ///  Adds links to the list of Input links for the calculator.
        ///  The input links for the calculator are the objects that can be sent to
        ///  the calculator for placement.
        /// </summary>
        ///
        /// <param name="linkMN">The input link</param>
        public virtual void AddInputLink(ILinkMN linkMN)
        {
            // A null link is ignored without an error, unlike SurfaceMN.AddInputLink, which
            // throws.
            if (linkMN != null)
            {
                this.m_links.Add(linkMN);
            }
        }

        /// <summary>
        ///  Adds links to the list of Input links for the calculator.
        ///  The input links for the calculator are the objects that can be sent to
        ///  the calculator for placement.
        /// </summary>
        ///
        /// <param name="linksMN">The collection of input links</param>
        public virtual void AddInputLinks(Collection<ILinkMN> linksMN)
        {
            if (linksMN != null)
            {
                // Elements are copied one by one in order and are not checked for null, so a null
                // inside the collection is stored even though AddInputLink would drop it.
                for (int i = 0; i < linksMN.Count; i++)
                {
                    this.m_links.Add(linksMN[i]);
                }
            }
        }

        /// <summary>
        ///  Adds a surface to the list of Input surfaces for the calculator.
        ///  The input surfaces for the calculator are the objects that can be sent to
        ///  the calculator for placement into one or more output surfaces.
        /// </summary>
        ///
        /// <param name="surfaceMN">The input surface</param>
        public virtual void AddInputSurface(ISurfaceMN surfaceMN)
        {
            if (surfaceMN != null)
            {
                // Input surfaces are added to the same collection that OutputSurfaces returns, so
                // before a calculation the "output" list holds the inputs.
                this.m_surfaces.Add(surfaceMN);
            }
        }

        /// <summary>
        ///  Adds surfaces to the list of Input surfaces for the calculator.
        ///  The input surfaces for the calculator are the objects that can be sent to
        ///  the calculator for placement, one or more surfaces can be specified.
        /// </summary>
        ///
        /// <param name="surfacesMN">The collection of the input surfaces</param>
        public virtual void AddInputSurfaces(Collection<ISurfaceMN> surfacesMN)
        {
            if (surfacesMN != null)
            {
                // Null elements inside the collection are stored here, though AddInputSurface
                // skips a null surface.
                for (int i = 0; i < surfacesMN.Count; i++)
                {
                    this.m_surfaces.Add(surfacesMN[i]);
                }
            }
        }

        /// <summary>
        ///  Adds a surface template to the list of Output Templates for the calculator.
        ///  Note: The algorithm will not produce an output surface with a box size
        ///  larger than any of those specified by the surface template.
        /// </summary>
        public virtual void AddOutputTemplate(ISurfaceTemplateMN outputTemplate)
        {
            if (outputTemplate != null)
            {
                // A null template is ignored without an error; templates keep the order they are
                // added in.
                this.m_surfaceTemplates.Add(outputTemplate);
            }
        }

        /// <summary>
        ///  Adds multiple surface templates to the list of Output Templates for the calculator.
        ///  Note: The algorithm will not produce an output surface with a box size
        ///  larger than any of those specified by the surface templates.
        /// </summary>
        /// <param name="surfaceTemplatesMN">The collection of the output templates</param>
        public virtual void AddOutputTemplates(Collection<ISurfaceTemplateMN> surfaceTemplatesMN)
        {
            if (surfaceTemplatesMN != null)
            {
                // Null elements inside the collection are added as they are; only a null
                // collection is skipped.
                for (int i = 0; i < surfaceTemplatesMN.Count; i++)
                {
                    this.m_surfaceTemplates.Add(surfaceTemplatesMN[i]);
                }
            }
        }

        /// <summary>
        ///  Retrieves the values of the surface property.
        ///  OutputSurfaces is set by the algorithm after the calculate method has been called.
        /// </summary>
        public virtual Collection<ISurfaceMN> OutputSurfaces
        {
            get
            {
                // This returns the live collection that also holds every surface added as input,
                // not a copy.
                return this.m_surfaces;
            }
        }

        #endregion ILayoutCalculatorMN Members

        #region LayoutCalculatorAssociation Members

        /// <summary>
        ///  Retrieves the calculator object from the unmanaged world.
        /// </summary>
        /// <returns>
        ///  The calculator object that is being wrapped by the Managed calculator object.
        ///  The Unmanaged calculator object will need to be deleted manually.
        /// </returns>
        public virtual unsafe LayoutManager_2_0.ILayoutCalculator* RetrieveLayoutCalculatorUM()
        {
            // Null until AssignLayoutCalculatorUM is called. Both the managed and unmanaged sides
            // keep this pointer, and Dispose does not free it.
            return this.m_layoutCalculatorUM;
        }

        /// <summary>
        ///  Used to assign the Unmanaged layout calculator object to the Managed
        ///  calculator object.  This will wrap the unmanaged calculator.
        /// </summary>
        /// <param name="layoutCalculatorUM">The unmanaged layout calculator object to be assigned</param>
        public virtual unsafe void AssignLayoutCalculatorUM(LayoutManager_2_0.ILayoutCalculator* layoutCalculatorUM)
        {
            // The previous pointer is overwritten without being released, so whoever assigned it
            // still owns it and must delete it.
            this.m_layoutCalculatorUM = layoutCalculatorUM;
        }

        #endregion LayoutCalculatorAssociation Members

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
            // Dispose(true) does nothing here, so the unmanaged calculator pointer is neither
            // released nor cleared.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Members
    }
}
