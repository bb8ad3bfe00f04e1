// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class PrintableComponentLink
    {
        public void ShowPreview() { }
        public void CreateDocument() { }
        public bool Landscape { get; set; }
        public global::System.Drawing.Printing.Margins Margins { get; set; }
        public event DevExpress.XtraPrinting.CreateAreaEventHandler CreateReportHeaderArea;
        public object Component { get; set; }
        public PrintableComponentLink() { }
        public PrintableComponentLink(global::DevExpress.XtraPrinting.PrintingSystem printingSystem) { }
    }
}
