// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; set; } = new global::DevExpress.LookAndFeel.UserLookAndFeel();
    }
}
