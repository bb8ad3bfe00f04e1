// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : System.ComponentModel.ISupportInitialize, System.IDisposable
    {
        public void Dispose() { }
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void PrintDlg() { }
        public void End() { }
        /// <summary>Starts a new document: what was drawn before is dropped.</summary>
        public void Begin() { Graph.Images.Clear(); }
        private global::DevExpress.XtraPrinting.BrickGraphics graphValue;
        public global::DevExpress.XtraPrinting.BrickGraphics Graph { get => graphValue ?? (graphValue = new global::DevExpress.XtraPrinting.BrickGraphics()); set => graphValue = value; }
        private global::DevExpress.XtraPrinting.XtraPageSettings pageSettingsValue;
        public global::DevExpress.XtraPrinting.XtraPageSettings PageSettings { get => pageSettingsValue ?? (pageSettingsValue = new global::DevExpress.XtraPrinting.XtraPageSettings()); set => pageSettingsValue = value; }
        public event DevExpress.XtraPrinting.XlSheetCreatedEventHandler XlSheetCreated;
        /// <summary>Lets the handlers name a sheet being written.</summary>
        internal void RaiseXlSheetCreated(global::DevExpress.XtraPrinting.XlSheetCreatedEventArgs e) { XlSheetCreated?.Invoke(this, e); }
    }
}
