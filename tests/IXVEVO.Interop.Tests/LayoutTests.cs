/*
 * Tests the managed layout objects without an engine. It checks what LayoutCalculatorMN keeps from
 * the links, surfaces and templates added to it, and how rotations and alignments map to and from
 * the native enums. It also checks which adds drop null, when a surface counts its box as defined,
 * and which property keys a surface stores. Unknown enum values run inside a TraceCapture, where
 * each conversion is expected to log one failure and return a default.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Xunit;

namespace IXVEVO.Interop.Tests
{
    public class LayoutTests
    {
        [Fact]
        public void LayoutRequestKeepsWhatWasSet()
        {
            var surface = new SurfaceMN { SurfaceId = 1, Width = 914.4, Height = 1219.2, MediaType = "Bond" };
            surface.SetProperty("SOURCE", "plan.pdf");
            // The first link sets only an X scale and a top margin, so the defined checks further
            // down can tell set values from unset ones.
            var first = new LinkMN { LinkId = 1, XScaleFactor = 0.5, RotationManaged = RotationMN.Rot90, RequestedPageMarginTop = 5 };
            var second = new LinkMN { LinkId = 2, YScaleFactor = 2, RotationManaged = RotationMN.Rot180 };
            surface.AddInputLink(first);
            surface.AddInputLink(second);
            var template = new SurfaceTemplateMN { MaximumWidth = 1067 };
            var calculator = new LayoutCalculatorMN();
            // The links come from the surface's own InputLinks, so the calculator and the output
            // surface hold the same link objects in the same order.
            calculator.AddInputLinks(surface.InputLinks);
            calculator.AddInputSurface(surface);
            calculator.AddOutputTemplate(template);

            // The surface added as input is what OutputSurfaces exposes, so its size, media type,
            // SOURCE property and links are expected to come back unchanged.
            ISurfaceMN output = Assert.Single(calculator.OutputSurfaces);
            Assert.Equal(new Size(914.4, 1219.2), output.Box.Size);
            Assert.Equal("Bond", output.MediaType);
            Assert.Equal("plan.pdf", output.GetPropertyAsString("SOURCE"));
            Assert.Equal(new ILinkMN[] { first, second }, output.InputLinks);
            Assert.Equal(new ILinkMN[] { first, second }, calculator.m_links);
            Assert.Same(template, Assert.Single(calculator.m_surfaceTemplates));
            Assert.True(first.IsXScaleFactorDefined() && first.IsRequestedPageMarginTopDefined());
            Assert.False(first.IsYScaleFactorDefined());
            Assert.Equal(RotationMN.Rot180, output.InputLinks[1].RotationManaged);
        }

        [Fact]
        public void RotationsAndAlignmentsMapBothWays()
        {
            var calculator = new LayoutCalculatorMN();
            // In declared order, the four RotationMN values are expected to give native angles of
            // 0, 90, 180 and 270 degrees. The next assertion maps those angles back.
            Assert.Equal(new[] { 0, 90, 180, 270 },
                Enum.GetValues(typeof(RotationMN)).Cast<RotationMN>().Select(r => (int)calculator.MappingRotationFromManagedToUnmanaged(r)).ToArray());
            Assert.Equal(Enum.GetValues(typeof(RotationMN)),
                new[] { 0, 90, 180, 270 }.Select(angle => calculator.MappingRotationFromUnmanagedToManaged((LayoutManager_2_0.Rotation.type)angle)).ToArray());
            foreach (HorizontalAlignmentMN alignment in Enum.GetValues(typeof(HorizontalAlignmentMN)))
            {
                LayoutManager_2_0.HorizontalAlignment native = calculator.MappingHorizontalAlignmentFromManagedToUnmanaged(alignment);
                // The managed and native alignment enums share member names, and the test checks
                // that a round trip returns the same value.
                Assert.Equal(alignment.ToString(), native.ToString());
                Assert.Equal(alignment, calculator.MappingHorizontalAlignmentFromUnmanagedToManaged(native));
            }
            foreach (VerticalAlignmentMN alignment in Enum.GetValues(typeof(VerticalAlignmentMN)))
            {
                LayoutManager_2_0.VerticalAlignment native = calculator.MappingVerticalAlignmentFromManagedToUnmanaged(alignment);
                Assert.Equal(alignment.ToString(), native.ToString());
                Assert.Equal(alignment, calculator.MappingVerticalAlignmentFromUnmanagedToManaged(native));
            }
        }

        [Fact]
        public void UnknownRotationsAndAlignmentsAreLoggedAssertedAndGetTheirDefault()
        {
            var calculator = new LayoutCalculatorMN();
            using (var trace = new TraceCapture())
            {
                // 9 is not a RotationMN, so the result is 0 degrees. A native angle of 45 is not
                // one of the four right angles and maps to Rot0.
                Assert.Equal(0, (int)calculator.MappingRotationFromManagedToUnmanaged((RotationMN)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(RotationMN.Rot0, calculator.MappingRotationFromUnmanagedToManaged((LayoutManager_2_0.Rotation.type)45));
                trace.AssertOneLoggedFailure();
                // Unknown alignments fall back to centre in both directions.
                Assert.Equal(LayoutManager_2_0.HorizontalAlignment.AlignHCenter, calculator.MappingHorizontalAlignmentFromManagedToUnmanaged((HorizontalAlignmentMN)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(HorizontalAlignmentMN.AlignHCenter, calculator.MappingHorizontalAlignmentFromUnmanagedToManaged((LayoutManager_2_0.HorizontalAlignment)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(LayoutManager_2_0.VerticalAlignment.AlignVCenter, calculator.MappingVerticalAlignmentFromManagedToUnmanaged((VerticalAlignmentMN)9));
                trace.AssertOneLoggedFailure();
                Assert.Equal(VerticalAlignmentMN.AlignVCenter, calculator.MappingVerticalAlignmentFromUnmanagedToManaged((LayoutManager_2_0.VerticalAlignment)9));
                trace.AssertOneLoggedFailure();
            }
        }

        [Fact]
        public void SingleAddsSkipNullWhileCollectionAddsKeepIt()
        {
            var calculator = new LayoutCalculatorMN();
            var link = new LinkMN();
            var surface = new SurfaceMN();
            // The single-item adds ignore null, so all three collections stay empty.
            calculator.AddInputLink(null);
            calculator.AddOutputTemplate(null);
            calculator.AddInputSurface(null);
            Assert.Empty(calculator.m_links);
            Assert.Empty(calculator.m_surfaceTemplates);
            Assert.Empty(calculator.OutputSurfaces);

            // The collection adds copy null elements as they are, while a null collection itself
            // is ignored.
            calculator.AddInputLinks(new Collection<ILinkMN> { link, null });
            calculator.AddOutputTemplates(new Collection<ISurfaceTemplateMN> { null });
            calculator.AddInputSurfaces(new Collection<ISurfaceMN> { null, surface });
            calculator.AddInputLinks(null);
            calculator.AddOutputTemplates(null);
            calculator.AddInputSurfaces(null);
            Assert.Equal(new ILinkMN[] { link, null }, calculator.m_links);
            Assert.Equal(new ISurfaceTemplateMN[] { null }, calculator.m_surfaceTemplates);
            Assert.Equal(new ISurfaceMN[] { null, surface }, calculator.OutputSurfaces);
        }

        [Fact]
        public void OnlyAWholeBoxMarksTheBoxDefined()
        {
            // Setting the corner, width and height one by one defines each of them but not the
            // box, even though Box is assembled from them.
            var parts = new SurfaceMN { TopLeftCorner = new Point(1, 2), Width = 3, Height = 4 };
            Assert.True(parts.IsTopLeftCornerDefined() && parts.IsWidthDefined() && parts.IsHeightDefined());
            Assert.False(parts.IsBoxDefined());
            Assert.Equal(new Rect(1, 2, 3, 4), parts.Box);

            // Assigning a whole Box also marks the corner, width and height as defined.
            var whole = new SurfaceMN { Box = new Rect(1, 2, 3, 4) };
            Assert.True(whole.IsTopLeftCornerDefined() && whole.IsWidthDefined() && whole.IsHeightDefined() && whole.IsBoxDefined());
            Assert.Equal(new Point(1, 2), whole.TopLeftCorner);
            Assert.False(new SurfaceMN().IsTopLeftCornerDefined());

            var rejected = new SurfaceMN();
            // A negative width or height throws and leaves that value undefined.
            Assert.Throws<ArgumentException>(() => rejected.Width = -1);
            Assert.Throws<ArgumentException>(() => rejected.Height = -1);
            Assert.False(rejected.IsWidthDefined() || rejected.IsHeightDefined());
        }

        [Fact]
        public void SurfaceKeepsOnlyTheSourcePropertyAndRejectsNulls()
        {
            var surface = new SurfaceMN();
            surface.SetProperty("SOURCE", "a.pdf");
            // Neither the lowercase key nor a different key changes what is read back for SOURCE.
            // A key that was never stored reads as an empty string.
            surface.SetProperty("source", "b.pdf");
            surface.SetProperty("MEDIA", "c.pdf");
            Assert.Equal("a.pdf", surface.GetPropertyAsString("SOURCE"));
            Assert.Equal("a.pdf", surface.Source);
            Assert.Equal(string.Empty, surface.GetPropertyAsString("MEDIA"));
            Assert.False(surface.IsPropertyDefined("SOURCE"));

            // The ParamName checks fix the parameter names keyMN and valueMN, which callers see in
            // the exception.
            Assert.Equal("keyMN", Assert.Throws<ArgumentNullException>(() => surface.SetProperty(null, "a")).ParamName);
            Assert.Equal("valueMN", Assert.Throws<ArgumentNullException>(() => surface.SetProperty("MEDIA", null)).ParamName);
            Assert.Throws<ArgumentNullException>(() => surface.GetPropertyAsString(null));
            Assert.Throws<ArgumentNullException>(() => surface.IsPropertyDefined(null));
            Assert.Throws<ArgumentNullException>(() => surface.LockProperty(null));
            Assert.Throws<ArgumentNullException>(() => surface.IsPropertyLocked(null));
            // Unlike the calculator's AddInputLink, a surface throws on a null link and adds
            // nothing.
            Assert.Equal("linkMN", Assert.Throws<ArgumentNullException>(() => surface.AddInputLink(null)).ParamName);
            Assert.Empty(surface.InputLinks);
        }
    }
}
