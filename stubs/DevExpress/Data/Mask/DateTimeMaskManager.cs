// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Mask
{
    public class DateTimeMaskManager
    {
        public DateTimeMaskManager() { }
        public DateTimeMaskManager(string mask, bool isOperatorMask, global::System.Globalization.CultureInfo culture, bool allowNull) { }
    }
}
