using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common.Print.VirtualTape.Drivers.RawCommands;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Moves the settings of a port or Windows printer between the driver settings and the
    /// printer sheet's view model. Raw commands are kept by their control sequence and shown as
    /// the driver's option with that sequence.
    /// </summary>
    internal class PortSheetVisitor : DeviceSettingsVisitor
    {
        private readonly PortSheetViewModel viewModel;

        public PortSheetVisitor(PortSheetViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public override void Store(PortWriterDriverSettings settings)
        {
            viewModel.PortType = settings.PortType;
            viewModel.PrinterName = settings.PrinterName;
            viewModel.ComLptPortNumber = settings.ComLptPortNumber;
            viewModel.BaudRate = settings.BaudRate;
            viewModel.FlowControl = settings.FlowControl;
            viewModel.TcpAddr = settings.TcpAddr;
            viewModel.TcpPortNumber = settings.TcpPortNumber;
            viewModel.PageWidthInDots = settings.PageWidthInDots;
            viewModel.PageHeightInDots = settings.PageHeightInDots;
            viewModel.PageWidthInMm = settings.PageWidthInMm;
            viewModel.PageHeightInMm = settings.PageHeightInMm;
            viewModel.MarginLeft = settings.MarginLeft;
            viewModel.MarginRight = settings.MarginRight;
            viewModel.MarginTop = settings.MarginTop;
            viewModel.MarginBottom = settings.MarginBottom;
            viewModel.Dpi = settings.Dpi;
            viewModel.PrintOrientation = settings.PrintOrientation;
            viewModel.FontFamily = settings.FontFamily;
            viewModel.FontSize = settings.FontSize;
            viewModel.IsFontBold = settings.IsFontBold;
            viewModel.MaxBufferSize = settings.MaxBufferSize;
            viewModel.BufferControlEnabled = settings.BufferControlEnabled;
            viewModel.ProductId = settings.ProductId;
            viewModel.BellEsc = settings.BellEsc;
            viewModel.PulseEsc = settings.PulseEsc;
            viewModel.EmptyLines = settings.EmptyLines;
            viewModel.LinesCount = settings.LinesCount;
            viewModel.IsSpoolerEnabled = settings.IsSpoolerEnabled;
            viewModel.SpoolerPingInterval = settings.SpoolerPingInterval;
            viewModel.SpoolerTaskExpiryDuration = settings.SpoolerTaskExpiryDuration;
            viewModel.PrintTextCommand = Find(viewModel.TextRawModelValues, settings.PrintTextCommandEsc);
            viewModel.BarcodeCommand = Find(viewModel.BarcodeRawModelValues, settings.BarcodeCommandEsc);
            viewModel.QrcodeCommand = Find(viewModel.QrcodeRawModelValues, settings.QrcodeCommandEsc);
            viewModel.LogoCommand = Find(viewModel.LogoRawModelValues, settings.LogoCommandEsc);
        }

        public override void Load(PortWriterDriverSettings settings)
        {
            settings.PortType = viewModel.PortType;
            settings.PrinterName = viewModel.PrinterName;
            settings.ComLptPortNumber = viewModel.ComLptPortNumber;
            settings.BaudRate = viewModel.BaudRate;
            settings.FlowControl = viewModel.FlowControl;
            settings.TcpAddr = viewModel.TcpAddr;
            settings.TcpPortNumber = viewModel.TcpPortNumber;
            settings.PageWidthInDots = viewModel.PageWidthInDots;
            settings.PageHeightInDots = viewModel.PageHeightInDots;
            settings.PageWidthInMm = viewModel.PageWidthInMm;
            settings.PageHeightInMm = viewModel.PageHeightInMm;
            settings.MarginLeft = viewModel.MarginLeft;
            settings.MarginRight = viewModel.MarginRight;
            settings.MarginTop = viewModel.MarginTop;
            settings.MarginBottom = viewModel.MarginBottom;
            settings.Dpi = viewModel.Dpi;
            settings.PrintOrientation = viewModel.PrintOrientation;
            settings.FontFamily = viewModel.FontFamily;
            settings.FontSize = viewModel.FontSize;
            settings.IsFontBold = viewModel.IsFontBold;
            settings.MaxBufferSize = viewModel.MaxBufferSize;
            settings.BufferControlEnabled = viewModel.BufferControlEnabled;
            settings.ProductId = viewModel.ProductId;
            settings.BellEsc = viewModel.BellEsc;
            settings.PulseEsc = viewModel.PulseEsc;
            settings.EmptyLines = viewModel.EmptyLines;
            settings.LinesCount = viewModel.LinesCount;
            settings.IsSpoolerEnabled = viewModel.IsSpoolerEnabled;
            settings.SpoolerPingInterval = viewModel.SpoolerPingInterval;
            settings.SpoolerTaskExpiryDuration = viewModel.SpoolerTaskExpiryDuration;
            settings.PrintTextCommandEsc = viewModel.PrintTextCommand?.Esc;
            settings.BarcodeCommandEsc = viewModel.BarcodeCommand?.Esc;
            settings.QrcodeCommandEsc = viewModel.QrcodeCommand?.Esc;
            settings.LogoCommandEsc = viewModel.LogoCommand?.Esc;
        }

        private static PrinterRawCommandOption Find(IEnumerable<PrinterRawCommandOption> options, string esc)
        {
            return options?.FirstOrDefault(option => option.Esc == esc) ?? options?.FirstOrDefault();
        }
    }
}
