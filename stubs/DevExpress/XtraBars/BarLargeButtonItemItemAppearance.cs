// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class BarLargeButtonItemItemAppearance
    {
        private global::DevExpress.Utils.AppearanceObject normalValue;
        public global::DevExpress.Utils.AppearanceObject Normal { get => normalValue ?? (normalValue = new global::DevExpress.Utils.AppearanceObject()); set => normalValue = value; }
    }
}
