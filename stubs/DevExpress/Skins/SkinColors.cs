// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Skins
{
    public class SkinColors : System.Collections.Generic.List<object>
    {
        public global::System.Drawing.Color GetColor(string @string) { return default; }
    }
}
