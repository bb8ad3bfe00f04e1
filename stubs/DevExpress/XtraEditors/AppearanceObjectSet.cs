// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>The looks of a tile in its states; kept, only Normal is drawn.</summary>
    public class AppearanceObjectSet
    {
        public global::DevExpress.Utils.AppearanceObject Normal { get; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject Hovered { get; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject Pressed { get; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject Selected { get; } = new global::DevExpress.Utils.AppearanceObject();
    }
}
