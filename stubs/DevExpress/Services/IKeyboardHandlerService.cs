// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Services
{
    public interface IKeyboardHandlerService
    {
        void OnKeyDown(System.Windows.Forms.KeyEventArgs e);
    }
}
