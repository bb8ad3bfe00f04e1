// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListBand
    {
        private global::DevExpress.Utils.AppearanceObject appearanceHeaderValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceHeader { get => appearanceHeaderValue ?? (appearanceHeaderValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceHeaderValue = value; }
    }
}
