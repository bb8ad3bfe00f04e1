// Stand-in for the Windows Media Player ActiveX wrapper (AxWMPLib) media error event.
namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_MediaErrorEventHandler(object sender, _WMPOCXEvents_MediaErrorEvent e);
}
