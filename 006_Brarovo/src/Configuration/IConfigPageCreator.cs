using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Builds the settings sheet of a device: one overload per driver settings type, chosen by the
    /// settings' CreateConfigPage.
    /// </summary>
    public interface IConfigPageCreator
    {
        IValidator Create(PortWriterDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(OPOSPrinterDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(ShtrihDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(PrimFRDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(AzimuthPrimDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(AzimuthFnPrimDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(PilotFP410KDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(Maria301DriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(ArtSoftFiscalRegisterDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(SparkDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(SparkFnDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(MercuryDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(Mercury130DriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(DatecsDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(AtolDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(IcsDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(IksSpsDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(PosnetDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(PosnetThermalDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(HrsDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(BrioFisFm32DriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(AlposAf01DriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(PiritDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(PiritFnDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(EmpirijaDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(OPOSRegisterDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(UnisystemDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(CashServerDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(FV2029Settings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(OposCustomerDisplaySettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(PlastekSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(VirtualPlastekSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(PulsarSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(HoistSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(VirtualDeviceSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(ScaleDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(PowerDeviceDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(CashDrawerDriverSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
        IValidator Create(ExternalDeviceSettings s, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings);
    }
}
