// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class EnumExtensions
    {
        public static bool ToBoolean(global::DevExpress.Utils.DefaultBoolean allowNullInput, bool @bool) { return default; }
    }
}
