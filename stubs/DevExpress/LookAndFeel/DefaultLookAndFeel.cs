// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        private global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeelValue;
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get => lookAndFeelValue ?? (lookAndFeelValue = new global::DevExpress.LookAndFeel.UserLookAndFeel()); set => lookAndFeelValue = value; }
    }
}
