namespace SolneDor.Controls.ViewModels.ArchiveMode
{
    using SolneDor.Controls.Archive;
    using SolneDor.Controls.Helpers;
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// The archive player bar: its controller, joystick and whether it plays number plate events.
    /// </summary>
    public class ArchivePlayerViewModelImpl : BaseViewModel
    {
        private readonly IDispatcherWrapper _dispatcher;
        private readonly ArchiveControllerEx _archiveController;
        private readonly IJoystickManager _joystickManager;
        private readonly object _timeline;
        private bool _lprMode;

        public ArchivePlayerViewModelImpl(IDispatcherWrapper dispatcher, ArchiveControllerEx archiveController, IJoystickManager joystickManager, object timeline)
        {
            _dispatcher = dispatcher;
            _archiveController = archiveController;
            _joystickManager = joystickManager;
            _timeline = timeline;
        }

        public void SetLprMode(bool lprMode)
        {
            _lprMode = lprMode;
        }

        public ArchiveControllerEx GetArchiveController()
        {
            return _archiveController;
        }
    }
}
