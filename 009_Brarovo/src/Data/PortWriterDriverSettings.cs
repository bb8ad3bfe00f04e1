using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PortWriterDriverSettings")]
    public class PortWriterDriverSettings : DeviceSettings
    {
        public override void Load(DeviceSettingsVisitor visitor)
        {
            visitor.Load(this);
        }

        public override void Store(DeviceSettingsVisitor visitor)
        {
            visitor.Store(this);
        }

        public override Brarovo.Configuration.IValidator CreateConfigPage(Brarovo.Configuration.IConfigPageCreator creator, Brarovo.Common.PreviousDeviceSettings previousDeviceSettings)
        {
            return creator.Create(this, previousDeviceSettings);
        }

        public string PortType { get; set; }

        public string PrinterName { get; set; }

        public int ComLptPortNumber { get; set; }

        public int BaudRate { get; set; }

        public SerialPortFlowControl FlowControl { get; set; }

        public string TcpAddr { get; set; }

        public int TcpPortNumber { get; set; }

        public int PageWidthInDots { get; set; }

        public int PageHeightInDots { get; set; }

        public int PageWidthInMm { get; set; }

        public int PageHeightInMm { get; set; }

        public int MarginLeft { get; set; }

        public int MarginRight { get; set; }

        public int MarginTop { get; set; }

        public int MarginBottom { get; set; }

        public int Dpi { get; set; }

        public PrintOrientation PrintOrientation { get; set; }

        public string FontFamily { get; set; }

        public int FontSize { get; set; }

        public bool IsFontBold { get; set; }

        public int MaxBufferSize { get; set; }

        public bool BufferControlEnabled { get; set; }

        public CheckwayProduct ProductId { get; set; }

        public string BellEsc { get; set; }

        public string PulseEsc { get; set; }

        public int EmptyLines { get; set; }

        public int LinesCount { get; set; }

        public bool IsSpoolerEnabled { get; set; }

        public int SpoolerPingInterval { get; set; }

        public int SpoolerTaskExpiryDuration { get; set; }

        public string PrintTextCommandEsc { get; set; }

        public string BarcodeCommandEsc { get; set; }

        public string QrcodeCommandEsc { get; set; }

        public string LogoCommandEsc { get; set; }
    }
}
