/*
 * Holds the editable port and page settings of one printer device for a settings sheet, and keeps
 * their validity flags current as values are set. The constructor reads the device driver and the
 * printer driver once to fix which features are supported and to fill the choice lists. After
 * that, property setters cascade: changing the port type recomputes the auto-size, spooler and
 * validation flags, while changing the printer name or enabling auto width or height can query the
 * agent service for the printer's page size. Agent calls go through AsyncCallHelper bound to the
 * sheet, and page sizes are cached per printer name for the lifetime of the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Configuration.Devices;
using Brarovo.Configuration.Devices.DataSource;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Print.VirtualTape.Drivers;
using Brarovo.Framework.Common.Print.VirtualTape.Drivers.RawCommands;
using Brarovo.Framework.Common.Print.VirtualTape.Encoders;
using Brarovo.Framework.Common.Text;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration
{
    public sealed class PortSheetViewModel
    {
        #region Internal data

        /// <summary>
        /// Included printer properties
        /// </summary>
        private readonly PortSheet sheet;

        /// <summary>
        /// Full list of code page mappings
        /// </summary>
        internal BindingList<CodePageMappingDataSourceItem> CodePageMapping { get; private set; } = new BindingList<CodePageMappingDataSourceItem>();

        /// <summary>
        /// Identifies the agent that every printer-list, font-list and page-size request in this
        /// model is sent to.
        /// </summary>
        private readonly Guid agentId;

        /// <summary>
        /// Set once from the device driver type; besides ESC/POS drivers, this is the only other
        /// case that lets the spooler be supported.
        /// </summary>
        private readonly bool isEpsonT88Printer;
        #endregion

        #region Lists

        /// <summary>
        /// Fixed list of serial speeds offered for COM ports.
        /// </summary>
        public List<int> BaudRateValues { get; }

        public List<SerialPortFlowControl> FlowControlValues { get; private set; }

        public List<CheckwayProduct> ProductIdValues { get; private set; }

        public List<PrinterRawCommandOption> TextRawModelValues { get; private set; }

        public List<PrinterRawCommandOption> BarcodeRawModelValues { get; private set; }

        public List<PrinterRawCommandOption> QrcodeRawModelValues { get; private set; }

        public List<PrinterRawCommandOption> LogoRawModelValues { get; private set; }

        public List<BellAndPulseDataSourceItem> BellRawModelValues { get; private set; }

        public List<BellAndPulseDataSourceItem> PulseRawModelValues { get; private set; }
        
        public List<PrintOrientation> PrintOrientationValues { get; private set; }

        /// <summary>
        /// Fixed choice of 203 or 300 DPI; it only matters when IsDpiSupported, which holds for
        /// label printers.
        /// </summary>
        public List<int> DpiValues { get; private set; }

        public List<EncodingDataSourceItem> EncodingValues { get; private set; }

        /// <summary>
        /// Left null until RefreshPrinterNames runs; after that it is never null, though it may be
        /// empty.
        /// </summary>
        public List<string> PrinterNames { get; private set; }

        /// <summary>
        /// Left null until RefreshFontNames runs; after that its first entry is always the default
        /// font text.
        /// </summary>
        public List<string> FontNames { get; private set; }

        public BindingList<CodePageMappingDataSourceItem> CodePageMappingDataSource { get; private set; } = new BindingList<CodePageMappingDataSourceItem>();
        #endregion

        #region Device properties

        public AgentDevice Device { get; }

        /// <summary>
        /// For sharing properties between different devices
        /// </summary>
        public DeviceSharedData SharedData { get; }

        /// <summary>
        /// Correctly initialized printer driver of device
        /// </summary>
        public PrinterDriver PrinterDriver { get; }

        public bool IsWindowsPrinter { get; }

        public bool IsEscPosPrinter { get; }

        public bool IsSlipPrinter { get; }

        public bool IsLabelPrinter { get; }

        public bool IsFontStyleSupported { get; private set; }

        public bool IsFontSizeSupported { get; private set; }

        public bool IsWidthSupported { get; }

        public bool IsHorizontalMarginsSupported { get; }

        public bool IsVerticalMarginsSupported { get; }

        public bool IsDpiSupported { get; }

        public bool IsSizeInMmSupported { get; }

        public bool IsPrintOrientationSupported { get; }

        public bool RawTextSupported { get; }

        public bool RawBarcodeSupported { get; }

        public bool RawQrcodeSupported { get; }

        public bool RawLogoSupported { get; }

        public bool RawBellSupported { get; }

        public bool RawPulseSupported { get; }

        /// <summary>
        /// Recomputed by the PortType setter; false until a port type is assigned.
        /// </summary>
        public bool IsSpoolerSupported { get; private set; }

        /// <summary>
        /// True only when the spooler is supported and buffer control is supported, which means an
        /// ESC/POS driver on a COM or TCP port.
        /// </summary>
        public bool IsAdvandcedSettingsSupported { get; private set; }

        public bool IsPageSettingsSupported { get; }

        public bool BufferControlSupported { get; }
        #endregion

        #region Device UI properties

        private string portType;
        /// <summary>
        /// Setting a new port type reruns every rule that depends on it; assigning the same value
        /// again does nothing, so none of the flags are recomputed.
        /// </summary>
        public string PortType
        {
            get { return portType; }
            set
            {
                if (portType == value)
                {
                    return;
                }
                portType = value;
                // Auto width needs a Windows printer port, because the page size is read from the
                // printer list reported by the agent.
                var isWinPortType = portType == "WIN";
                IsAutoWidthSupported = isWinPortType;
                IsAutoHeightSupported = IsLabelPrinter && isWinPortType;
                // The &= can only clear a checkbox: when the new port no longer supports auto
                // sizing the option is switched off, but it is never switched on here. The
                // assignment goes through the property, so turning it off does not query the
                // printer.
                IsAutoWidthChecked &= IsAutoWidthSupported;
                IsAutoHeightChecked &= IsAutoHeightSupported;
                // For example, an ESC/POS driver on TCP gives true, while the same driver on a WIN
                // port gives false.
                IsSpoolerSupported = (IsEscPosPrinter || isEpsonT88Printer) &&
                                     (PortType == Resources.DevicePortType_COM || PortType == Resources.DevicePortType_TCP);
                IsAdvandcedSettingsSupported = IsSpoolerSupported && BufferControlSupported;
                // Port number, address and printer name rules all depend on the port type, so all
                // three are rerun even if only one of them changed.
                ValidatePortNumber();
                ValidateAddr();
                ValidatePrinterName();
            }
        }


        private string printerName;
        /// <summary>
        /// Stores the name before querying, because TryGetPrinterPageSize reads the printerName
        /// field.
        /// </summary>
        public string PrinterName
        {
            get { return printerName; }
            set
            {
                if (printerName == value)
                {
                    return;
                }
                printerName = value;
                // The agent is queried only when an auto-size option is on; otherwise the page
                // fields keep whatever values they already have.
                if (IsAutoWidthChecked || IsAutoHeightChecked)
                {
                    (int widthInDots, int heightInDots, int widthInMm, int heightInMm) printerSize;
                    // When the query fails or the name is empty, the old page sizes are kept
                    // unchanged.
                    if (TryGetPrinterPageSize(out printerSize))
                    {
                        if (isAutoWidthChecked)
                        {
                            PageWidthInDots = printerSize.widthInDots;
                            // Millimetre sizes are copied only for drivers that support them; that
                            // is the BP41 driver.
                            if (IsSizeInMmSupported)
                            {
                                PageWidthInMm = printerSize.widthInMm;
                            }
                        }
                        if (isAutoHeightChecked)
                        {
                            PageHeightInDots = printerSize.heightInDots;
                            if (IsSizeInMmSupported)
                            {
                                PageHeightInMm = printerSize.heightInMm;
                            }
                        }
                    }
                }

                // Revalidated last; the printer name is required only when the port type is WIN.
                ValidatePrinterName();
            }
        }

        private int comLptPortNumber;
        /// <summary>
        /// Holds the COM or LPT number; TcpPortNumber is stored separately, so switching port types
        /// keeps both values.
        /// </summary>
        public int ComLptPortNumber
        {
            get { return comLptPortNumber; }
            set
            {
                if (comLptPortNumber == value)
                {
                    return;
                }
                comLptPortNumber = value;
                ValidatePortNumber();
            }
        }

        /// <summary>
        /// Plain fields such as this one are not validated and trigger nothing when assigned.
        /// </summary>
        public int BaudRate;

        public SerialPortFlowControl FlowControl;

        public string tcpAddr;
        /// <summary>
        /// Revalidates the address, which is required only on a TCP port.
        /// </summary>
        public string TcpAddr
        {
            get { return tcpAddr; }
            set
            {
                if (tcpAddr == value)
                {
                    return;
                }
                tcpAddr = value;
                ValidateAddr();
            }
        }

        private int tcpPortNumber;
        /// <summary>
        /// Shares ValidatePortNumber with ComLptPortNumber; which of the two numbers is checked is
        /// decided by the current port type.
        /// </summary>
        public int TcpPortNumber
        {
            get { return tcpPortNumber; }
            set
            {
                if (tcpPortNumber == value)
                {
                    return;
                }
                tcpPortNumber = value;
                ValidatePortNumber();
            }
        }

        public int PageWidthInDots;

        public int PageHeightInDots;

        public int PageWidthInMm;

        public int PageHeightInMm;

        public int MarginLeft;

        public int MarginRight;

        public int MarginTop;

        public int MarginBottom;

        public int Dpi;

        public PrintOrientation PrintOrientation;

        public string FontFamily { get; set; }

        public int FontSize { get; set; }

        public bool IsFontBold { get; set; }

        public int MaxBufferSize;

        public bool BufferControlEnabled;

        public CheckwayProduct ProductId;

        private BellAndPulseDataSourceItem selectedBellCommandItem;
        /// <summary>
        /// Items are compared by reference, so choosing an equal but different item object still
        /// reruns the logic below.
        /// </summary>
        public BellAndPulseDataSourceItem BellRawCommand
        {
            get { return selectedBellCommandItem; }
            set
            {
                if (ReferenceEquals(selectedBellCommandItem, value))
                {
                    return;
                }
                selectedBellCommandItem = value;
                // A null selection counts as not custom, and it leaves BellEsc unchanged because
                // the next check is false for null.
                IsCustomBellCommand = selectedBellCommandItem?.IsCustomValue == true;
                // A predefined command overwrites the hex text with its own bytes; a custom item
                // keeps the text the user typed so it can be edited.
                if (selectedBellCommandItem?.IsCustomValue == false)
                {
                    BellEsc = selectedBellCommandItem.Esc;
                }
                // Run again even if BellEsc did not change, because the BellEsc setter returns
                // early on an equal value and would skip validation.
                ValidateBellEsc();
            }
        }

        public bool IsCustomBellCommand { get; private set; }

        private string bellEsc;
        /// <summary>
        /// Any change is checked at once by parsing it as a hex byte string.
        /// </summary>
        public string BellEsc
        {
            get { return bellEsc; }
            set
            {
                if (bellEsc == value)
                {
                    return;
                }
                bellEsc = value;
                ValidateBellEsc();
            }
        }

        private BellAndPulseDataSourceItem pulseRawCommand;
        /// <summary>
        /// Works in the same way as BellRawCommand, for the pulse command and its hex text.
        /// </summary>
        public BellAndPulseDataSourceItem PulseRawCommand
        {
            get { return pulseRawCommand; }
            set
            {
                if (ReferenceEquals(pulseRawCommand, value))
                {
                    return;
                }
                pulseRawCommand = value;
                IsCustomPulseCommand = pulseRawCommand?.IsCustomValue == true;
                if (pulseRawCommand?.IsCustomValue == false)
                {
                    PulseEsc = pulseRawCommand.Esc;
                }
                ValidatePulseEsc();
            }
        }

        public bool IsCustomPulseCommand { get; private set; }

        private string pulseEsc;
        public string PulseEsc
        {
            get { return pulseEsc; }
            set
            {
                if (pulseEsc == value)
                {
                    return;
                }
                pulseEsc = value;
                ValidatePulseEsc();
            }
        }

        public PrinterRawCommandOption printTextCommand;
        /// <summary>
        /// Only for ESC/POS drivers does this selection switch font style support; for other
        /// drivers the flag keeps the value set in the constructor.
        /// </summary>
        public PrinterRawCommandOption PrintTextCommand
        {
            get { return printTextCommand; }
            set
            {
                if (printTextCommand == value)
                {
                    return;
                }
                printTextCommand = value;
                if (Device.Driver is EscPosPrinterDriver)
                {
                    // Font styling is allowed only when the chosen text command is one of the two
                    // graphic print commands, Gs_v_0 or Gs_28_L.
                    IsFontStyleSupported = printTextCommand?.Esc == PrintTextCommandDataSourceItem.Graphic_Gs_v_0.Value ||
                        printTextCommand?.Esc == PrintTextCommandDataSourceItem.Graphic_Gs_28_L.Value;
                }
            }
        }

        public PrinterRawCommandOption BarcodeCommand, QrcodeCommand, LogoCommand;

        private int emptyLines;
        /// <summary>
        /// Validated against the current LinesCount; the check runs only when EmptyLines itself
        /// changes.
        /// </summary>
        public int EmptyLines
        {
            get { return emptyLines; }
            set
            {
                if (emptyLines == value)
                {
                    return;
                }
                emptyLines = value;
                ValidateEmptyLines();
            }
        }

        private int linesCount;
        /// <summary>
        /// Only slip printers have a range rule for this value.
        /// </summary>
        public int LinesCount
        {
            get { return linesCount; }
            set
            {
                if (linesCount == value)
                {
                    return;
                }
                linesCount = value;
                ValidateLinesCount();
            }
        }

        public bool IsSpoolerEnabled;

        public int SpoolerPingInterval;

        public int SpoolerTaskExpiryDuration;

        public bool IsAutoWidthSupported { get; private set; }

        private bool isAutoWidthChecked;
        /// <summary>
        /// Turning the option on fills the page width from the printer at once; turning it off
        /// leaves the last width in place.
        /// </summary>
        public bool IsAutoWidthChecked
        {
            get { return isAutoWidthChecked; }
            set
            {
                if (isAutoWidthChecked == value)
                {
                    return;
                }
                isAutoWidthChecked = value;
                if (isAutoWidthChecked && TryGetPrinterPageSize(out var printerSize))
                {
                    PageWidthInDots = printerSize.widthInDots;
                    if (IsSizeInMmSupported)
                    {
                        PageWidthInMm = printerSize.widthInMm;
                    }
                }
            }
        }

        public bool IsAutoHeightSupported { get; private set; }

        private bool isAutoHeightChecked;
        /// <summary>
        /// Works like IsAutoWidthChecked, but fills the page height fields instead.
        /// </summary>
        public bool IsAutoHeightChecked
        {
            get { return isAutoHeightChecked; }
            set
            {
                if (isAutoHeightChecked == value)
                {
                    return;
                }
                isAutoHeightChecked = value;
                if (isAutoHeightChecked && TryGetPrinterPageSize(out var printerSize))
                {
                    PageHeightInDots = printerSize.heightInDots;
                    if (IsSizeInMmSupported)
                    {
                        PageHeightInMm = printerSize.heightInMm;
                    }
                }
            }
        }

        #region Validation

        /// <summary>
        /// Keyed by printer name and filled only after a successful query with a positive width, so
        /// a failed query is tried again next time.
        /// </summary>
        private readonly Dictionary<string, (int widthInDots, int heightInDots, int widthInMm, int heightInMm)> cachedPrinterSizesInDots =
            new Dictionary<string, (int widthInDots, int heightInDots, int widthInMm, int heightInMm)>();

        /// <summary>
        /// All flags start true, so a new model reports Valid until a setter reruns the check that
        /// applies.
        /// </summary>
        public bool PortValid { get; private set; } = true;

        public bool EmptyLinesValid { get; private set; } = true;

        public bool LinesCountValid { get; private set; } = true;

        public bool AddrValid { get; private set; } = true;

        public bool PrinterNameValid { get; private set; } = true;

        public bool BellEscValid { get; private set; } = true;

        public bool PulseEscValid { get; private set; } = true;

        /// <summary>
        /// Combined result of all the individual checks; one false flag makes the whole sheet
        /// invalid.
        /// </summary>
        public bool Valid => PortValid && EmptyLinesValid && LinesCountValid && AddrValid && PrinterNameValid && BellEscValid &&
                             PulseEscValid;


        /// <summary>
        /// For example, "COM" with number 0 or 129 is invalid, "TCP" with 70000 is invalid, and any
        /// other port type passes whatever the numbers are.
        /// </summary>
        private void ValidatePortNumber()
        {
            PortValid = portType switch
            {
                "COM" or "LPT" => comLptPortNumber >= 1 && comLptPortNumber <= 128,
                "TCP" => tcpPortNumber >= 1 && tcpPortNumber <= 65535,
                _ => true
            };
        }

        private void ValidateLinesCount()
        {
            // Non-slip printers always pass; slip printers need 1 to 256 lines.
            LinesCountValid = !IsSlipPrinter || linesCount >= 1 && linesCount <= 256;
        }

        private void ValidateEmptyLines()
        {
            // For a slip printer with LinesCount 10, values 1 to 9 pass and 10 fails; when
            // LinesCount is 1 no value can pass.
            EmptyLinesValid = !IsSlipPrinter || emptyLines >= 1 && emptyLines <= LinesCount - 1;
        }

        private void ValidateAddr()
        {
            AddrValid = portType != Resources.DevicePortType_TCP || !string.IsNullOrEmpty(tcpAddr);
        }

        private void ValidatePrinterName()
        {
            PrinterNameValid = portType != Resources.DevicePortType_WIN || !string.IsNullOrEmpty(printerName);
        }

        private void ValidateBellEsc()
        {
            // Valid only when the text parses as hex bytes; the parsed bytes are thrown away.
            BellEscValid = HexStringHelper.TryConvertHexStringToByteArray(bellEsc, out _);
        }

        private void ValidatePulseEsc()
        {
            PulseEscValid = HexStringHelper.TryConvertHexStringToByteArray(pulseEsc, out _);
        }
        #endregion
        #endregion

        /// <summary>
        /// Every support flag is fixed here from the driver types and the printer driver; only the
        /// font style, spooler and advanced settings flags can change later.
        /// </summary>
        public PortSheetViewModel(PortSheet sheet, AgentDevice device, Guid agentId, PrinterDriver printerDriver, DeviceSharedData sharedData)
        {
            this.sheet = sheet;
            this.agentId = agentId;
            Device = device;
            SharedData = sharedData;
            PrinterDriver = printerDriver;

            isEpsonT88Printer = Device.Driver is EpsonT88Driver;

            IsEscPosPrinter = Device.Driver is EscPosPrinterDriver;
            IsWindowsPrinter = Device.Driver is WindowsPrinterDriver;

            // May be null or have missing categories; each raw list below is then null, and its
            // Supported flag is false.
            var availableCommandsList = PrinterDriver.GetSupportedRawCommands();

            BaudRateValues = new List<int>
            {
                2400,
                4800,
                9600,
                14400,
                19200,
                38400,
                57600,
                115200
            };
            FlowControlValues = SerialPortFlowControl.VALUES.ToList();
            ProductIdValues = CheckwayProduct.VALUES.ToList();

            PrintOrientationValues = PrintOrientation.VALUES.ToList();
            DpiValues = new List<int>
            {
                203,
                300
            };

            TextRawModelValues = availableCommandsList?.Text?.ToList();
            BarcodeRawModelValues = availableCommandsList?.Barcode?.ToList();
            QrcodeRawModelValues = availableCommandsList?.QrCode?.ToList();
            LogoRawModelValues = availableCommandsList?.Logo?.ToList();
            // The bell and pulse lists are always built, even when there are no raw commands, so
            // that a custom entry can still be offered by BellAndPulseDataSourceItem.GetAll.
            BellRawModelValues = BellAndPulseDataSourceItem.GetAll(availableCommandsList?.Bell).ToList();
            PulseRawModelValues = BellAndPulseDataSourceItem.GetAll(availableCommandsList?.Pulse).ToList();
            EncodingValues = EncodingMetadataLookup.GetSupportedEncodings()
                .Select(item => new EncodingDataSourceItem(item.CodePageId, item.NameInCurrentCodePage))
                .ToList();

            IsLabelPrinter = PrinterDriver.MarkupEncodingType == MarkupEncodingType.LabelType;
            IsSlipPrinter = PrinterDriver.MarkupEncodingType == MarkupEncodingType.SlipReceipt;

            // At this point no text command has been selected, so the ESC/POS part depends on the
            // command comparison giving false for a null Esc; the PrintTextCommand setter
            // recomputes the flag later.
            IsFontStyleSupported = IsWindowsPrinter || IsEscPosPrinter && PrintTextCommand?.Esc == PrintTextCommandDataSourceItem.Graphic_Gs_v_0.Value || PrintTextCommand?.Esc == PrintTextCommandDataSourceItem.Graphic_Gs_28_L.Value;
            IsFontSizeSupported = IsWindowsPrinter;
            IsWidthSupported = PrinterDriver.CanPrintImage;
            IsHorizontalMarginsSupported = PrinterDriver.CanPrintImage;
            IsVerticalMarginsSupported = IsLabelPrinter;
            IsDpiSupported = IsLabelPrinter;
            // Millimetre sizes are tied to the BP41 driver only, and both auto-size paths copy
            // them only when this flag is set.
            IsSizeInMmSupported = Device.Driver is BP41PrinterDriver;
            IsPrintOrientationSupported = Device.Driver is ZebraEplDriver or Zpl2PrinterDriver;
            RawTextSupported = availableCommandsList?.Text?.Any() == true;
            RawBarcodeSupported = availableCommandsList?.Barcode?.Any() == true;
            RawQrcodeSupported = availableCommandsList?.QrCode?.Any() == true;
            RawLogoSupported = availableCommandsList?.Logo?.Any() == true;
            RawBellSupported = availableCommandsList?.Bell?.Any() == true;
            RawPulseSupported = availableCommandsList?.Pulse?.Any() == true;
            // The page settings section is shown when at least one page-related option applies to
            // this printer.
            IsPageSettingsSupported = IsLabelPrinter || IsSlipPrinter || IsWidthSupported || IsSizeInMmSupported ||
                                      IsHorizontalMarginsSupported || IsVerticalMarginsSupported || IsPrintOrientationSupported;
            // Buffer control is offered only for ESC/POS drivers, and is used together with the
            // spooler for the advanced settings.
            BufferControlSupported = IsEscPosPrinter;
        }


        /// <summary>
        /// Blocks with a wait message while the agent lists printers; a failed call or a result of
        /// another type gives an empty list rather than null.
        /// </summary>
        public void RefreshPrinterNames()
        {
            var call = ServiceClientFactory.AgentService.GetPrinterList(agentId, new GetPrinterListTask(null, false));
            var helper = new AsyncCallHelper<AgentPostResult>(sheet)
            {
                Message = string.Format(Resources.PortSheetWaitForPrinterList, Environment.NewLine)
            };

            PrinterList printers = null;
            if (helper.Call(call))
            {
                printers = helper.Value as PrinterList;
            }
            PrinterNames = printers == null
                ? new List<string>()
                : printers.Printers.Select(p => p.Name).ToList();
            // A stored name that the agent no longer reports is cleared through the property,
            // which reruns validation, so a WIN port then becomes invalid.
            if (!PrinterNames.Contains(printerName))
            {
                PrinterName = null;
            }
        }

        /// <summary>
        /// Works like RefreshPrinterNames, but for font names that the agent reports for printing.
        /// </summary>
        public void RefreshFontNames()
        {
            var call = ServiceClientFactory.AgentService.GetFontNamesForPrinting(agentId);
            var helper = new AsyncCallHelper<AgentPostResult>(sheet)
            {
                Message = string.Format(Resources.PortSheetWaitForPrinterSettingsLoading, Environment.NewLine)
            };

            FontsList fonts = null;
            if (helper.Call(call))
            {
                fonts = helper.Value as FontsList;
            }
            // Names that start with "@" are left out of the list.
            FontNames = fonts == null
                ? new List<string>()
                : fonts.Fonts.Where(f => !f.StartsWith("@")).ToList();
            // The default entry is put first so that it can always be selected, even when the
            // agent call failed.
            FontNames.Insert(0, Resources.DefaultFontFamilyText);
            // A font family that the agent no longer reports falls back to the default entry.
            if (!FontNames.Contains(FontFamily))
            {
                FontFamily = Resources.DefaultFontFamilyText;
            }
        }

        /// <summary>
        /// Lookup order: an empty name fails without a call, a cached entry is returned without a
        /// call, and otherwise the agent is asked for this one printer.
        /// </summary>
        private bool TryGetPrinterPageSize(out (int widthInDots, int heightInDots, int widthInMm, int heightInMm) size)
        {
            if (string.IsNullOrEmpty(printerName))
            {
                size = default;
                return false;
            }
            // On a cache miss, TryGetValue leaves size at default, so the failure paths below also
            // return the default size.
            if (cachedPrinterSizesInDots.TryGetValue(printerName, out size))
            {
                return true;
            }

            var call = ServiceClientFactory.AgentService.GetPrinterList(agentId, new GetPrinterListTask(new List<string> { printerName }, true));
            var helper = new AsyncCallHelper<AgentPostResult>(sheet)
            {
                Message = string.Format(Resources.PortSheetWaitForPrinterSettingsLoading, printerName)
            };
            if (helper.Call(call) && helper.Value is PrinterList printerList)
            {
                var printer = printerList.Printers.FirstOrDefault(item => item.Name == printerName);
                var printerWidth = printer?.PrintableWidth;
                var printerHeight = printer?.PrintableHeight;
                var printerWidthInMm = printer?.PrintableWidthInMm;
                var printerHeightInMm = printer?.PrintableHeightInMm;
                // Only the width is checked; a missing height or millimetre value becomes 0
                // through GetValueOrDefault and is still cached.
                if (!printerWidth.HasValue || printerWidth <= 0)
                {
                    // The error is shown here; when the call itself fails, no message is shown
                    // from this method.
                    GuiUtil.ShowErrorMessage(sheet, string.Format(Resources.PortSheetGetPrinterSettingsError, printerName));
                    return false;
                }

                size = (printerWidth.GetValueOrDefault(), printerHeight.GetValueOrDefault(), printerWidthInMm.GetValueOrDefault(), printerHeightInMm.GetValueOrDefault());
                // PrinterName returns the same printerName field, so the entry is stored under the
                // key that was looked up.
                cachedPrinterSizesInDots[PrinterName] = size;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Passes the code page straight to the printer driver, which builds the command.
        /// </summary>
        public string GetDefaultCharsetCommand(string codePage)
        {
            return PrinterDriver.GetDefaultCharsetCommand(codePage);
        }
    }
}
