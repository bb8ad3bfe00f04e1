// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLinkLinks
    {
        public void Add(global::DevExpress.XtraPrinting.PrintableComponentLink topLevel) { }
        public void Add(global::DevExpress.XtraPrintingLinks.CompositeLink document) { }
        public void Add(object @object) { }
    }
}
