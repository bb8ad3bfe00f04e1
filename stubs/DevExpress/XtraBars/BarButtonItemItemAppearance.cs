// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarButtonItemItemAppearance
    {
        public global::DevExpress.Utils.AppearanceObject Normal { get; set; } = new global::DevExpress.Utils.AppearanceObject();
    }
}
