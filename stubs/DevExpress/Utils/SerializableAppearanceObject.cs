// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class SerializableAppearanceObject
    {
        private global::DevExpress.Utils.AppearanceObject optionsValue;
        public global::DevExpress.Utils.AppearanceObject Options { get => optionsValue ?? (optionsValue = new global::DevExpress.Utils.AppearanceObject()); set => optionsValue = value; }
    }
}
