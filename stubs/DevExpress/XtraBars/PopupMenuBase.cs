// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class PopupMenuBase : System.ComponentModel.Component
    {
        public event global::System.EventHandler Popup;

        protected void OnPopup() => Popup?.Invoke(this, System.EventArgs.Empty);
        public string Name { get; set; }
        public global::DevExpress.XtraBars.BarManager Manager { get; set; }
        private global::DevExpress.XtraBars.LinksInfo linksPersistInfoValue;
        public global::DevExpress.XtraBars.LinksInfo LinksPersistInfo { get => linksPersistInfoValue ?? (linksPersistInfoValue = new global::DevExpress.XtraBars.LinksInfo()); set => linksPersistInfoValue = value; }
    }
}
