// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public object LookAndFeel { get; set; }
    }
}
