// Stand-in for the Windows Media Player ActiveX control (AxWMPLib): a blank panel that keeps the address and the play state; nothing is decoded.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WMPLib;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Panel, ISupportInitialize
    {
        private WMPPlayState state = WMPPlayState.wmppsUndefined;

        public AxWindowsMediaPlayer()
        {
            network = new IWMPNetwork();
            Ctlcontrols = new IWMPControls(() => SetState(WMPPlayState.wmppsPlaying), () => SetState(WMPPlayState.wmppsStopped));
        }

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
        public event EventHandler ErrorEvent;
        public event _WMPOCXEvents_MediaErrorEventHandler MediaError;

        public IWMPNetwork network { get; private set; }

        public IWMPControls Ctlcontrols { get; private set; }

        public string URL { get; set; }

        public WMPPlayState playState
        {
            get { return state; }
        }

        public AxHost.State OcxState { get; set; }

        private void SetState(WMPPlayState newState)
        {
            if (newState == WMPPlayState.wmppsPlaying && string.IsNullOrEmpty(URL))
            {
                MediaError?.Invoke(this, new _WMPOCXEvents_MediaErrorEvent(null));
                ErrorEvent?.Invoke(this, EventArgs.Empty);
                return;
            }
            state = newState;
            PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent((int)newState));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
