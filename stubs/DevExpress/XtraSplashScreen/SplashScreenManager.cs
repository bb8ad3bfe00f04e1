// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraSplashScreen
{
    /// <summary>
    /// The default wait form: like the stand-in's message boxes it shows no window; it keeps
    /// whether it is open and its texts.
    /// </summary>
    public static class SplashScreenManager
    {
        public static bool IsDefaultWaitFormVisible { get; private set; }
        public static string DefaultWaitFormCaption { get; private set; }
        public static string DefaultWaitFormDescription { get; private set; }

        public static void ShowDefaultWaitForm(string caption, string description)
        {
            DefaultWaitFormCaption = caption;
            DefaultWaitFormDescription = description;
            IsDefaultWaitFormVisible = true;
        }

        public static void ShowDefaultWaitForm() => ShowDefaultWaitForm(null, null);

        public static void CloseDefaultWaitForm()
        {
            IsDefaultWaitFormVisible = false;
        }
    }
}
