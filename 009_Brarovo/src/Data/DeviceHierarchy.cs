using System;
using System.Collections.Generic;

namespace Brarovo.Data
{
    /// <summary>
    /// The kinds of devices the back office sets up, in the order the device wizard offers them,
    /// each with the drivers it offers. A driver is told apart by its class and its name (the
    /// model); its starting settings are the settings class of that model.
    /// </summary>
    public static class DeviceHierarchy
    {
        private static DeviceTypeBase[] deviceTypes;

        public static DeviceTypeBase[] DeviceTypes
        {
            get { return deviceTypes ?? (deviceTypes = CreateDeviceTypes()); }
        }

        private static DriverSettingsInfo Driver(Func<AgentDriver> createDriver, Func<DeviceSettings> createSettings)
        {
            return new DriverSettingsInfo(createDriver, createSettings);
        }

        private static DeviceTypeBase[] CreateDeviceTypes()
        {
            return new DeviceTypeBase[]
            {
                new CashRegisterDeviceType
                {
                    JavaDevice = "CashRegister",
                    DeviceTypeName = Brarovo.Configuration.Properties.Resources.DeviceHelperCashRegister,
                    Prompt = Brarovo.Configuration.Properties.Resources.DeviceHelperCashRegister,
                    AllowsVirtualDevices = true,
                    NullDeviceDriverSettings = Driver(() => new ChequePrinterNullDriver { Name = "ChequePrinterNullDriver" }, () => new DeviceSettings()),
                    DriverSettings = new List<DriverSettingsInfo>
                    {
                        Driver(() => new ChequePrinterDriver { Name = "ShtrihDriver" }, () => new ShtrihDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "PrimFRDriver" }, () => new PrimFRDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "AzimuthPrimDriver" }, () => new AzimuthPrimDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "AzimuthFnPrimDriver" }, () => new AzimuthFnPrimDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "PilotFP410KDriver" }, () => new PilotFP410KDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "Maria301Driver" }, () => new Maria301DriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "SparkDriver" }, () => new SparkDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "SparkFnDriver" }, () => new SparkFnDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "MercuryDriver" }, () => new MercuryDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "Mercury130Driver" }, () => new Mercury130DriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "AtolDriver" }, () => new AtolDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "IcsDriver" }, () => new IcsDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "IksSpsDriver" }, () => new IksSpsDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "EmpirijaDriver" }, () => new EmpirijaDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "PosnetDriver" }, () => new PosnetDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "PosnetThermalDriver" }, () => new PosnetThermalDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "BrioFisFm32Driver" }, () => new BrioFisFm32DriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "PiritDriver" }, () => new PiritDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "PiritFnDriver" }, () => new PiritFnDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "DatecsDriver" }, () => new DatecsDriverSettings()),
                        Driver(() => new ChequePrinterDriver { Name = "UnisystemDriver" }, () => new UnisystemDriverSettings()),
                        Driver(() => new ShtrihFRFDriver { Name = "ShtrihFRFDriver" }, () => new ShtrihDriverSettings()),
                        Driver(() => new OPOSRegisterDriver { Name = "OPOSRegisterDriver" }, () => new OPOSRegisterDriverSettings()),
                        Driver(() => new CashServerDriver { Name = "CashServerDriver" }, () => new CashServerDriverSettings()),
                        Driver(() => new ChequePrinterStub { Name = "ChequePrinterStub" }, () => null)
                    }
                },
                new PrinterDeviceType
                {
                    JavaDevice = "PrinterDevice",
                    DeviceTypeName = Brarovo.Configuration.Properties.Resources.DeviceHelperPrinterDevice,
                    Prompt = Brarovo.Configuration.Properties.Resources.DeviceHelperPrinterDevice,
                    AllowsVirtualDevices = false,
                    NullDeviceDriverSettings = Driver(() => new PrinterNullDriver { Name = "PrinterNullDriver" }, () => new DeviceSettings()),
                    DriverSettings = new List<DriverSettingsInfo>
                    {
                        Driver(() => new EscPosPrinterDriver { Name = "EscPosPrinterDriver" }, () => new PortWriterDriverSettings()),
                        Driver(() => new EpsonT88Driver { Name = "EpsonT88Driver" }, () => new PortWriterDriverSettings()),
                        Driver(() => new WindowsPrinterDriver { Name = "WindowsPrinterDriver" }, () => new PortWriterDriverSettings()),
                        Driver(() => new CheckwayDriver { Name = "CheckwayDriver" }, () => new PortWriterDriverSettings()),
                        Driver(() => new ZebraEplDriver { Name = "ZebraEplDriver" }, () => new PortWriterDriverSettings()),
                        Driver(() => new BP41PrinterDriver { Name = "BP41PrinterDriver" }, () => new PortWriterDriverSettings()),
                        Driver(() => new Zpl2PrinterDriver { Name = "Zpl2PrinterDriver" }, () => new PortWriterDriverSettings()),
                        Driver(() => new OPOSPrinterDriver { Name = "OPOSPrinterDriver" }, () => new OPOSPrinterDriverSettings())
                    }
                },
                new CardProcessingDeviceType
                {
                    JavaDevice = "CardProcessing",
                    DeviceTypeName = Brarovo.Configuration.Properties.Resources.DeviceHelperCardProcessing,
                    Prompt = Brarovo.Configuration.Properties.Resources.DeviceHelperCardProcessing,
                    AllowsVirtualDevices = true,
                    DriverSettings = new List<DriverSettingsInfo>
                    {
                        Driver(() => new PulsarDriver { Name = "PulsarDriver" }, () => new PulsarSettings()),
                        Driver(() => new PlastekDriver { Name = "PlastekDriver" }, () => new PlastekSettings()),
                        Driver(() => new VirtualPlastekDriver { Name = "VirtualPlastekDriver" }, () => new VirtualPlastekSettings()),
                        Driver(() => new TrposDriver { Name = "TrposDriver" }, () => new DeviceSettings()),
                        Driver(() => new SmartSaleDriver { Name = "SmartSaleDriver" }, () => new DeviceSettings()),
                        Driver(() => new EdelweissDriver { Name = "EdelweissDriver" }, () => new DeviceSettings()),
                        Driver(() => new EpitomeDriver { Name = "EpitomeDriver" }, () => new DeviceSettings()),
                        Driver(() => new HoistDriver { Name = "HoistDriver" }, () => new DeviceSettings()),
                        Driver(() => new LuckyTicketDriver { Name = "LuckyTicketDriver" }, () => new DeviceSettings()),
                        Driver(() => new DiscountCardDriver { Name = "DiscountCardDriver" }, () => new DeviceSettings())
                    }
                },
                new CustomerDisplayDeviceType
                {
                    JavaDevice = "CustomerDisplay",
                    DeviceTypeName = Brarovo.Configuration.Properties.Resources.DeviceHelperCustomerDisplay,
                    Prompt = Brarovo.Configuration.Properties.Resources.DeviceHelperCustomerDisplay,
                    AllowsVirtualDevices = false,
                    DriverSettings = new List<DriverSettingsInfo>
                    {
                        Driver(() => new PrinterDriver { Name = "FV2029Driver" }, () => new FV2029Settings()),
                        Driver(() => new PrinterDriver { Name = "OposCustomerDisplay" }, () => new OposCustomerDisplaySettings())
                    }
                },
                new ScaleDeviceType
                {
                    JavaDevice = "ScaleDevice",
                    DeviceTypeName = Brarovo.Configuration.Properties.Resources.DeviceHelperScaleDevice,
                    Prompt = Brarovo.Configuration.Properties.Resources.DeviceHelperScaleDevice,
                    AllowsVirtualDevices = false,
                    NullDeviceDriverSettings = Driver(() => new ScaleNullDriver { Name = "ScaleNullDriver" }, () => new DeviceSettings()),
                    DriverSettings = new List<DriverSettingsInfo>
                    {
                        Driver(() => new CASScaleDriver { Name = "CASScaleDriver" }, () => new ScaleDriverSettings()),
                        Driver(() => new MassaScaleDriver { Name = "MassaScaleDriver" }, () => new ScaleDriverSettings()),
                        Driver(() => new ShtrihScaleDriver { Name = "ShtrihScaleDriver" }, () => new ScaleDriverSettings()),
                        Driver(() => new DigiScaleDriver { Name = "DigiScaleDriver" }, () => new ScaleDriverSettings()),
                        Driver(() => new ShtrihPrintScaleDriver { Name = "ShtrihPrintScaleDriver" }, () => new ScaleDriverSettings()),
                        Driver(() => new NciEcrScaleDriver { Name = "NciEcrScaleDriver" }, () => new ScaleDriverSettings())
                    }
                },
                new PowerDeviceType
                {
                    JavaDevice = "PowerDevice",
                    DeviceTypeName = Brarovo.Configuration.Properties.Resources.DeviceHelperPowerDevice,
                    Prompt = Brarovo.Configuration.Properties.Resources.DeviceHelperPowerDevice,
                    AllowsVirtualDevices = false,
                    DriverSettings = new List<DriverSettingsInfo>
                    {
                        Driver(() => new PrinterDriver { Name = "PowerDeviceDriver" }, () => new PowerDeviceDriverSettings())
                    }
                },
                new CashDrawerDeviceType
                {
                    JavaDevice = "CashDrawerDevice",
                    DeviceTypeName = Brarovo.Configuration.Properties.Resources.DeviceHelperCashDrawerDevice,
                    Prompt = Brarovo.Configuration.Properties.Resources.DeviceHelperCashDrawerDevice,
                    AllowsVirtualDevices = false,
                    DriverSettings = new List<DriverSettingsInfo>
                    {
                        Driver(() => new PrinterDriver { Name = "OPOSCashDrawerDriver" }, () => new CashDrawerDriverSettings())
                    }
                }
            };
        }
    }
}
