// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : System.Collections.Generic.List<DevExpress.XtraBars.BarItemLink>
    {
        public void Insert(int @int, global::DevExpress.XtraBars.BarButtonItem barButtonPrintInvoiceBill) { }
    }
}
