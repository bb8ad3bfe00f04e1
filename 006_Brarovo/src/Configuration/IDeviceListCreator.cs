using Brarovo.Data;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Fills the device list of the device wizard: one overload per device type, chosen by the
    /// type's CreateDeviceList.
    /// </summary>
    public interface IDeviceListCreator
    {
        void Create(PrinterDeviceType deviceType);
        void Create(CashRegisterDeviceType deviceType);
        void Create(CardProcessingDeviceType deviceType);
        void Create(CustomerDisplayDeviceType deviceType);
        void Create(ScaleDeviceType deviceType);
        void Create(PowerDeviceType deviceType);
        void Create(CashDrawerDeviceType deviceType);
    }
}
