using System;
using System.Collections.ObjectModel;

namespace IXVEVO.Interop.LayoutCalculatorAssociations
{
    /// <summary>
    /// Disposable layout calculator. It is fed input links, surfaces and output templates, one at a
    /// time or as collections, and its result is read from OutputSurfaces.
    /// </summary>
    public interface ILayoutCalculatorMN : IDisposable
    {
        void AddInputLink(ILinkMN linkMN);
        void AddInputLinks(Collection<ILinkMN> linksMN);
        void AddInputSurface(ISurfaceMN surfaceMN);
        void AddInputSurfaces(Collection<ISurfaceMN> surfacesMN);
        void AddOutputTemplate(ISurfaceTemplateMN outputTemplate);
        void AddOutputTemplates(Collection<ISurfaceTemplateMN> surfaceTemplatesMN);
        Collection<ISurfaceMN> OutputSurfaces { get; }
    }
}
