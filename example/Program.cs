/*
 * Builds one surface with two links on it and reads them back to the console. The surface gets a
 * size, a media type and a SOURCE property. Each link gets a scale, a rotation and some requested
 * page margins. Then each link in the surface's InputLinks is printed.
 */
using System;
using IXVEVO.Interop;

// Builds a layout request as a printing application does: one surface with two links on it.
internal static class Program
{
    private static void Main()
    {
        var surface = new SurfaceMN { SurfaceId = 1, Width = 914.4, Height = 1219.2, MediaType = "Bond" };
        surface.SetProperty("SOURCE", "floor-plan.pdf");

        var plan = new LinkMN { LinkId = 1, XScaleFactor = 0.5, YScaleFactor = 0.5, RotationManaged = RotationMN.Rot90 };
        plan.RequestedPageMarginTop = 5;
        plan.RequestedPageMarginLeft = 5;
        var legend = new LinkMN { LinkId = 2, XScaleFactor = 1, YScaleFactor = 1, RotationManaged = RotationMN.Rot0 };
        legend.RequestedPageMarginBottom = 10;
        surface.AddInputLink(plan);
        surface.AddInputLink(legend);

        Console.WriteLine("Surface {0}: {1} x {2}, media {3}, source {4}", surface.SurfaceId, surface.Width, surface.Height,
            surface.MediaType, surface.GetPropertyAsString("SOURCE"));
        // Several margins are never set: the plan's bottom and right, and the legend's top, left
        // and right. For these the line shows whatever the getter returns for an undefined margin,
        // and only the IsRequestedPageMargin…Defined checks tell such a value from one that was
        // set.
        foreach (ILinkMN link in surface.InputLinks)
        {
            Console.WriteLine("  Link {0}: scale {1} x {2}, {3}, requested margins top {4} bottom {5} left {6} right {7}",
                link.LinkId, link.XScaleFactor, link.YScaleFactor, link.RotationManaged, link.RequestedPageMarginTop,
                link.RequestedPageMarginBottom, link.RequestedPageMarginLeft, link.RequestedPageMarginRight);
        }
    }
}
