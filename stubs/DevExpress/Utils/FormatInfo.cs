// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public string FormatString { get; set; }
        public global::DevExpress.Utils.FormatType FormatType { get; set; }
        public object Format { get; set; }

        /// <summary>
        /// The value as the format shows it: a composite format ("{0:n2}%") applies to the value as a whole,
        /// any other to the value itself; a provider set as <see cref="Format"/> formats it (a custom formatter first).
        /// </summary>
        public string GetDisplayText(object value) => value == null ? string.Empty : string.Format(Format as System.IFormatProvider, FormatString != null && FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}", value);
    }
}
