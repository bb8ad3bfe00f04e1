using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;

namespace MvvmLight4PhoneTest.ViewModel
{
    /// <summary>
    /// The main window's model: the page title, the chosen line plug-ins (SIP, ATAPI or both) and
    /// the one the dialer drives.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        private string _PageTitle;
        private bool _WelcomePhase = true;
        private SIPViewModel _SIPViewModelInstance;
        private ATAPIViewModel _AtapiViewModelInstance;
        private IVoipPlugin _LinePluginInterface;

        public string PageTitle
        {
            get { return _PageTitle; }
            set { Set(ref _PageTitle, value, false, "PageTitle"); }
        }

        public bool WelcomePhase
        {
            get { return _WelcomePhase; }
            set { Set(ref _WelcomePhase, value, false, "WelcomePhase"); }
        }

        public string DownloadLink { get; set; }

        /// <summary>The plug-ins in use; a model that is dropped (set to null or replaced) leaves it.</summary>
        public ObservableCollection<IVoipPlugin> AttachedPlugins { get; } = new ObservableCollection<IVoipPlugin>();

        public SIPViewModel SIPViewModelInstance
        {
            get { return _SIPViewModelInstance; }
            set
            {
                Detach(_SIPViewModelInstance, value);
                Set(ref _SIPViewModelInstance, value, false, "SIPViewModelInstance");
            }
        }

        public ATAPIViewModel AtapiViewModelInstance
        {
            get { return _AtapiViewModelInstance; }
            set
            {
                Detach(_AtapiViewModelInstance, value);
                Set(ref _AtapiViewModelInstance, value, false, "AtapiViewModelInstance");
            }
        }

        public IVoipPlugin LinePluginInterface
        {
            get { return _LinePluginInterface; }
            set { Set(ref _LinePluginInterface, value, false, "LinePluginInterface"); }
        }

        /// <summary>Takes a plug-in into use; the first one becomes the one the dialer drives.</summary>
        public void AttachPlugin(IVoipPlugin plugin)
        {
            if (plugin == null || AttachedPlugins.Contains(plugin)) return;
            AttachedPlugins.Add(plugin);
            if (LinePluginInterface == null)
                LinePluginInterface = plugin;
        }

        private void Detach(IVoipPlugin old, IVoipPlugin replacement)
        {
            if (old == null || old == replacement) return;
            AttachedPlugins.Remove(old);
            if (LinePluginInterface == old)
                LinePluginInterface = AttachedPlugins.Count > 0 ? AttachedPlugins[0] : null;
        }
    }
}
