namespace IXVEVO.Interop
{
    #region Using directives

    using System;
    using System.Diagnostics;
    using IXVEVO.Interop.NestingCalculatorAssociations;

    #endregion Using directives

    /// <summary>
    ///  Wraps the unmanaged nesting calculator used to nest surfaces on the output devices.
    /// </summary>
    public class NestingCalculatorMN : INestingCalculatorMN
    {
        #region Members

        /// <summary>
        ///  NestingCalculator (Unmanaged).
        /// </summary>
        private unsafe LayoutManager_2_0.INestingCalculator* m_nestingCalculatorUM;

        #endregion Members

        #region Maps

        /// <summary>
        ///  Maps the rotation values from the managed world to the unmanaged one.
        /// </summary>
        /// <param name="rotationMN">The rotation value from the managed world (MN)</param>
        /// <returns>The corresponding value for the unmanaged world (UM)</returns>
        private static LayoutManager_2_0.Rotation.type MappingRotationFromManagedToUnmanaged(RotationMN rotationMN)
        {
            // Native 0 is returned for any managed rotation that falls through to the default
            // branch.
            LayoutManager_2_0.Rotation.type rotationUM = 0;

            switch (rotationMN)
            {
                case RotationMN.Rot90:
                    // The cast values are the rotation angles in degrees, the same mapping as in
                    // LayoutCalculatorMN.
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
                // An unknown value is logged and asserted without throwing, so rotation 0 is
                // returned once the assert is dismissed.
                default:
                    {
                        string msg = "ERROR: ASSERTION FAILED in file NestingManagement.CPP . Undefined value for rotation setting (MN to UM conversion).";
                        Logger.Log("ASSERT", msg);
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
        private static RotationMN MappingRotationFromUnmanagedToManaged(LayoutManager_2_0.Rotation.type rotationUM)
        {
            // This default is returned for any native value other than 0, 90, 180 or 270.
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
                default:
                    {
                        string msg = "ERROR: ASSERTION FAILED in file NestingManagement.CPP. Undefined value for rotation setting (UM to MN conversion).";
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
        private static LayoutManager_2_0.HorizontalAlignment MappingHorizontalAlignmentFromManagedToUnmanaged(HorizontalAlignmentMN horizontalAlignmentMN)
        {
            // Native 0 is the result for an unknown managed alignment.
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
                // Undefined values are logged and asserted, not thrown.
                default:
                    {
                        string msg = "ERROR: ASSERTION FAILED in file NestingManagement.CPP . Undefined value for horizontal alignment setting (MN to UM conversion).";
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
        private static HorizontalAlignmentMN MappingHorizontalAlignmentFromUnmanagedToManaged(LayoutManager_2_0.HorizontalAlignment horizontalAlignmentUM)
        {
            // Returned as it is when the native alignment is not one of the four cases.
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
                        string msg = "ERROR: ASSERTION FAILED in file NestingManagement.CPP. Undefined value for horizontal alignment setting (UM to MN conversion).";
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
        private static LayoutManager_2_0.VerticalAlignment MappingVerticalAlignmentFromManagedToUnmanaged(VerticalAlignmentMN verticalAlignmentMN)
        {
            // Native 0 is returned for values that reach the default branch.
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
                default:
                    {
                        string msg = "ERROR: ASSERTION FAILED in file NestingManagement.CPP . Undefined value for vertical alignment setting (MN to UM conversion).";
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
        private static VerticalAlignmentMN MappingVerticalAlignmentFromUnmanagedToManaged(LayoutManager_2_0.VerticalAlignment verticalAlignmentUM)
        {
            // An unknown native vertical alignment becomes this default.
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
                        string msg = "ERROR: ASSERTION FAILED in file NestingManagement.CPP. Undefined value for vertical alignment setting (UM to MN conversion).";
                        Logger.Log("ASSERT", msg);
                        Trace.Assert(false, msg);
                        break;
                    }
            }

            return verticalAlignmentMN;
        }

        #endregion Maps

        /// <summary>
        /// Initializes a new instance of the <see cref="NestingCalculatorMN"/> class.
        /// </summary>
        internal NestingCalculatorMN()
        {
        }

        #region NestingCalculatorAssociation Members

        /// <summary>
        ///  Retrieves the calculator object from the unmanaged world.
        /// </summary>
        /// <returns>
        ///  The calculator object that is being wrapped by the Managed calculator object.
        ///  The Unmanaged calculator object will need to be deleted manually.
        /// </returns>
        public virtual unsafe LayoutManager_2_0.INestingCalculator* RetrieveNestingCalculatorUM()
        {
            // Null until assigned; this wrapper never frees the pointer, so the code that created
            // the calculator must delete it.
            return this.m_nestingCalculatorUM;
        }

        /// <summary>
        ///  Used to assign the Unmanaged nesting calculator object to the Managed
        ///  calculator object.  This will wrap the unmanaged calculator.
        /// </summary>
        /// <param name="nestingCalculatorUM">The unmanaged nesting calculator object to be assigned</param>
        public virtual unsafe void AssignNestingCalculatorUM(LayoutManager_2_0.INestingCalculator* nestingCalculatorUM)
        {
            // Overwrites any earlier pointer without releasing it.
            this.m_nestingCalculatorUM = nestingCalculatorUM;
        }

        #endregion NestingCalculatorAssociation Members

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
            // Dispose(true) does nothing here, so the unmanaged nesting calculator stays alive and
            // must be deleted by its owner.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Members
    }
}
