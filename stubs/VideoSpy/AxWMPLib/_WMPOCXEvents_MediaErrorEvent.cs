// Stand-in for the Windows Media Player ActiveX wrapper (AxWMPLib) media error event data.
namespace AxWMPLib
{
    public class _WMPOCXEvents_MediaErrorEvent
    {
        public object pMediaObject;

        public _WMPOCXEvents_MediaErrorEvent(object pMediaObject)
        {
            this.pMediaObject = pMediaObject;
        }
    }
}
