// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab
{
    /// <summary>The pages of a tab control, read back as tab pages of the library.</summary>
    public class XtraTabPageCollection : System.Windows.Forms.TabControl.TabPageCollection
    {
        public XtraTabPageCollection(XtraTabControl owner) : base(owner)
        {
        }

        public new global::DevExpress.XtraTab.XtraTabPage this[int index] => (global::DevExpress.XtraTab.XtraTabPage)base[index];
    }
}
