// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrintingLinks
{
    /// <summary>The links of a composite link, in the order they are laid out.</summary>
    public class CompositeLinkLinks : System.Collections.Generic.List<object>
    {
        public void Add(global::DevExpress.XtraPrinting.PrintableComponentLink topLevel) { base.Add(topLevel); }
        public void Add(global::DevExpress.XtraPrintingLinks.CompositeLink document) { base.Add(document); }
        public new void Add(object @object) { base.Add(@object); }
    }
}
