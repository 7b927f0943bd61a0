using System.Collections.ObjectModel;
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
            var first = new LinkMN { LinkId = 1, XScaleFactor = 0.5, RotationManaged = RotationMN.Rot90, RequestedPageMarginTop = 5 };
            var second = new LinkMN { LinkId = 2, YScaleFactor = 2, RotationManaged = RotationMN.Rot180 };
            surface.AddInputLink(first);
            surface.AddInputLink(second);
            var template = new SurfaceTemplateMN { MaximumWidth = 1067 };
            var calculator = new LayoutCalculatorMN();
            calculator.AddInputLinks(surface.InputLinks);
            calculator.AddInputSurface(surface);
            calculator.AddOutputTemplate(template);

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
    }
}
