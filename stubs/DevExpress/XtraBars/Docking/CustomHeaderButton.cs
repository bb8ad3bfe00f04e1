// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public class CustomHeaderButton
    {
        public CustomHeaderButton(string @string, global::System.Drawing.Image image, int @int, global::DevExpress.XtraBars.Docking2010.HorizontalImageLocation horizontalImageLocation, global::DevExpress.XtraBars.Docking2010.ButtonStyle buttonStyle, string @string2, bool @bool, int @int2, bool @bool2, global::DevExpress.Utils.SuperToolTip superToolTip, bool @bool3, bool @bool4, bool @bool5, global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1, object @object, string @string3, int @int3) { }
    }
}
