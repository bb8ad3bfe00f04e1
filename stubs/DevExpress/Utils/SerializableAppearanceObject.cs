// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class SerializableAppearanceObject
    {
        public global::DevExpress.Utils.AppearanceObject Options { get; set; } = new global::DevExpress.Utils.AppearanceObject();
    }
}
