// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Services
{
    /// <summary>Passes every key on to the wrapped service.</summary>
    public class KeyboardHandlerServiceWrapper : IKeyboardHandlerService
    {
        public KeyboardHandlerServiceWrapper(IKeyboardHandlerService service) { Service = service; }
        public IKeyboardHandlerService Service { get; }
        public virtual void OnKeyDown(System.Windows.Forms.KeyEventArgs e) { Service?.OnKeyDown(e); }
    }
}
