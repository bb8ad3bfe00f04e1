// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Skins
{
    public static class CommonColors
    {
        public const string DisabledControl = "DisabledControl";
        public const string Highlight = "Highlight";
        public const string ReadOnly = "ReadOnly";
    }
}
