// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Menu
{
    /// <summary>A menu item with a check mark; a click on its entry toggles the mark, then clicks it.</summary>
    public class DXMenuCheckItem : global::DevExpress.Utils.Menu.DXMenuItem
    {
        public DXMenuCheckItem(string caption, bool @checked, object image, System.EventHandler click) : base(caption, click)
        {
            Checked = @checked;
        }
        public string Tag { get; set; }
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption, bool @checked) : base(caption)
        {
            Checked = @checked;
        }
        public bool Checked { get; set; }
    }
}
