using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Double dispatch over the driver settings: a settings object calls the overload for its own type.
    /// Store copies the settings into whatever the visitor fills (a sheet), Load copies it back; each
    /// overload does nothing unless a visitor overrides it.
    /// </summary>
    [DataClass("DeviceSettingsVisitor")]
    public class DeviceSettingsVisitor
    {
        public DeviceSettingsVisitor()
        {
        }

        public virtual void Load(AlposAf01DriverSettings settings)
        {
        }

        public virtual void Store(AlposAf01DriverSettings settings)
        {
        }

        public virtual void Load(ArtSoftFiscalRegisterDriverSettings settings)
        {
        }

        public virtual void Store(ArtSoftFiscalRegisterDriverSettings settings)
        {
        }

        public virtual void Load(AtolDriverSettings settings)
        {
        }

        public virtual void Store(AtolDriverSettings settings)
        {
        }

        public virtual void Load(AzimuthFnPrimDriverSettings settings)
        {
        }

        public virtual void Store(AzimuthFnPrimDriverSettings settings)
        {
        }

        public virtual void Load(AzimuthPrimDriverSettings settings)
        {
        }

        public virtual void Store(AzimuthPrimDriverSettings settings)
        {
        }

        public virtual void Load(BrioFisFm32DriverSettings settings)
        {
        }

        public virtual void Store(BrioFisFm32DriverSettings settings)
        {
        }

        public virtual void Load(CashDrawerDriverSettings settings)
        {
        }

        public virtual void Store(CashDrawerDriverSettings settings)
        {
        }

        public virtual void Load(CashServerDriverSettings settings)
        {
        }

        public virtual void Store(CashServerDriverSettings settings)
        {
        }

        public virtual void Load(DatecsDriverSettings settings)
        {
        }

        public virtual void Store(DatecsDriverSettings settings)
        {
        }

        public virtual void Load(EmpirijaDriverSettings settings)
        {
        }

        public virtual void Store(EmpirijaDriverSettings settings)
        {
        }

        public virtual void Load(ExternalDeviceSettings settings)
        {
        }

        public virtual void Store(ExternalDeviceSettings settings)
        {
        }

        public virtual void Load(FV2029Settings settings)
        {
        }

        public virtual void Store(FV2029Settings settings)
        {
        }

        public virtual void Load(HoistSettings settings)
        {
        }

        public virtual void Store(HoistSettings settings)
        {
        }

        public virtual void Load(HrsDriverSettings settings)
        {
        }

        public virtual void Store(HrsDriverSettings settings)
        {
        }

        public virtual void Load(IcsDriverSettings settings)
        {
        }

        public virtual void Store(IcsDriverSettings settings)
        {
        }

        public virtual void Load(IksSpsDriverSettings settings)
        {
        }

        public virtual void Store(IksSpsDriverSettings settings)
        {
        }

        public virtual void Load(Maria301DriverSettings settings)
        {
        }

        public virtual void Store(Maria301DriverSettings settings)
        {
        }

        public virtual void Load(Mercury130DriverSettings settings)
        {
        }

        public virtual void Store(Mercury130DriverSettings settings)
        {
        }

        public virtual void Load(MercuryDriverSettings settings)
        {
        }

        public virtual void Store(MercuryDriverSettings settings)
        {
        }

        public virtual void Load(OPOSPrinterDriverSettings settings)
        {
        }

        public virtual void Store(OPOSPrinterDriverSettings settings)
        {
        }

        public virtual void Load(OPOSRegisterDriverSettings settings)
        {
        }

        public virtual void Store(OPOSRegisterDriverSettings settings)
        {
        }

        public virtual void Load(OposCustomerDisplaySettings settings)
        {
        }

        public virtual void Store(OposCustomerDisplaySettings settings)
        {
        }

        public virtual void Load(PilotFP410KDriverSettings settings)
        {
        }

        public virtual void Store(PilotFP410KDriverSettings settings)
        {
        }

        public virtual void Load(PiritDriverSettings settings)
        {
        }

        public virtual void Store(PiritDriverSettings settings)
        {
        }

        public virtual void Load(PiritFnDriverSettings settings)
        {
        }

        public virtual void Store(PiritFnDriverSettings settings)
        {
        }

        public virtual void Load(PlastekSettings settings)
        {
        }

        public virtual void Store(PlastekSettings settings)
        {
        }

        public virtual void Load(PortWriterDriverSettings settings)
        {
        }

        public virtual void Store(PortWriterDriverSettings settings)
        {
        }

        public virtual void Load(PosnetDriverSettings settings)
        {
        }

        public virtual void Store(PosnetDriverSettings settings)
        {
        }

        public virtual void Load(PosnetThermalDriverSettings settings)
        {
        }

        public virtual void Store(PosnetThermalDriverSettings settings)
        {
        }

        public virtual void Load(PowerDeviceDriverSettings settings)
        {
        }

        public virtual void Store(PowerDeviceDriverSettings settings)
        {
        }

        public virtual void Load(PrimFRDriverSettings settings)
        {
        }

        public virtual void Store(PrimFRDriverSettings settings)
        {
        }

        public virtual void Load(PulsarSettings settings)
        {
        }

        public virtual void Store(PulsarSettings settings)
        {
        }

        public virtual void Load(ScaleDriverSettings settings)
        {
        }

        public virtual void Store(ScaleDriverSettings settings)
        {
        }

        public virtual void Load(ShtrihDriverSettings settings)
        {
        }

        public virtual void Store(ShtrihDriverSettings settings)
        {
        }

        public virtual void Load(SparkDriverSettings settings)
        {
        }

        public virtual void Store(SparkDriverSettings settings)
        {
        }

        public virtual void Load(SparkFnDriverSettings settings)
        {
        }

        public virtual void Store(SparkFnDriverSettings settings)
        {
        }

        public virtual void Load(UnisystemDriverSettings settings)
        {
        }

        public virtual void Store(UnisystemDriverSettings settings)
        {
        }

        public virtual void Load(VirtualDeviceSettings settings)
        {
        }

        public virtual void Store(VirtualDeviceSettings settings)
        {
        }

        public virtual void Load(VirtualPlastekSettings settings)
        {
        }

        public virtual void Store(VirtualPlastekSettings settings)
        {
        }
    }
}
