// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void PrintDlg() { }
        public void End() { }
        public void Begin() { }
        public object Graph { get; set; }
        public event DevExpress.XtraPrinting.XlSheetCreatedEventHandler XlSheetCreated;
        /// <summary>Lets the handlers name a sheet being written.</summary>
        internal void RaiseXlSheetCreated(global::DevExpress.XtraPrinting.XlSheetCreatedEventArgs e) { XlSheetCreated?.Invoke(this, e); }
    }
}
