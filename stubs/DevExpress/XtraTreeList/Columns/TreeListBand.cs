// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListBand
    {
        public global::DevExpress.Utils.AppearanceObject AppearanceHeader { get; set; } = new global::DevExpress.Utils.AppearanceObject();
    }
}
