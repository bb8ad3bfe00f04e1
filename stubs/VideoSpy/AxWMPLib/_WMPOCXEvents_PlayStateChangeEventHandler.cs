// Stand-in for the Windows Media Player ActiveX wrapper (AxWMPLib) play-state event.
namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);
}
