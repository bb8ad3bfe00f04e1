// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The items of a list box control.</summary>
    public class ListBoxItemCollection : System.Windows.Forms.ListBox.ObjectCollection
    {
        private readonly System.Windows.Forms.ListBox owner;
        public ListBoxItemCollection(System.Windows.Forms.ListBox owner) : base(owner) { this.owner = owner; }
        public void BeginUpdate() { owner.BeginUpdate(); }
        public void EndUpdate() { owner.EndUpdate(); }
    }
}
