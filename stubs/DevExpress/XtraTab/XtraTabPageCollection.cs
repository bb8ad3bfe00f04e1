// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab
{
    /// <summary>The pages of a tab control, read back as <see cref="XtraTabPage"/>; kept in the Windows Forms page list.</summary>
    public class XtraTabPageCollection : System.Collections.Generic.IEnumerable<XtraTabPage>
    {
        private readonly System.Windows.Forms.TabControl.TabPageCollection pages;
        public XtraTabPageCollection(System.Windows.Forms.TabControl.TabPageCollection pages) { this.pages = pages; }
        public XtraTabPage this[int index] => pages[index] as XtraTabPage;
        public int Count => pages.Count;
        public void Add(System.Windows.Forms.TabPage page) { pages.Add(page); }
        public XtraTabPage Add(string text) { var page = new XtraTabPage { Text = text }; pages.Add(page); return page; }
        public void AddRange(params System.Windows.Forms.TabPage[] items) { pages.AddRange(items); }
        public void Clear() { pages.Clear(); }
        public bool Contains(System.Windows.Forms.TabPage page) { return pages.Contains(page); }
        public int IndexOf(System.Windows.Forms.TabPage page) { return pages.IndexOf(page); }
        public void Insert(int index, System.Windows.Forms.TabPage page) { pages.Insert(index, page); }
        public void Remove(System.Windows.Forms.TabPage page) { pages.Remove(page); }
        public void RemoveAt(int index) { pages.RemoveAt(index); }
        public System.Collections.Generic.IEnumerator<XtraTabPage> GetEnumerator() { foreach (var page in pages) yield return page as XtraTabPage; }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
