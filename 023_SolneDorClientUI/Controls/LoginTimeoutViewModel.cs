namespace SolneDor.Controls
{
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// The login timeout the user may raise after a troubled connection, in seconds on screen and
    /// milliseconds in the configuration.
    /// </summary>
    public class LoginTimeoutViewModel : BaseViewModel
    {
        private const int MinimumSeconds = 5;
        private const int MaximumSeconds = 600;
        private int _timeoutSeconds;

        public int TimeoutSeconds
        {
            get { return _timeoutSeconds; }
            set { SetProperty(ref _timeoutSeconds, value, "TimeoutSeconds"); }
        }

        public void SetTimeout(int milliseconds)
        {
            TimeoutSeconds = milliseconds / 1000;
        }

        public bool IsTimeoutValid()
        {
            return TimeoutSeconds >= MinimumSeconds && TimeoutSeconds <= MaximumSeconds;
        }

        public int GetTimeout()
        {
            return TimeoutSeconds * 1000;
        }
    }
}
