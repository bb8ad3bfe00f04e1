// Stand-in for the Windows Media Player network settings (WMPLib).
namespace WMPLib
{
    public class IWMPNetwork
    {
        public int bufferingTime { get; set; }
        public int bufferingProgress { get; set; }
    }
}
