// Stand-in for the Windows Media Player ActiveX wrapper (AxWMPLib) play-state event data.
namespace AxWMPLib
{
    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }
}
