/*
 * Edits one device's port and print settings across several tabs. The constructor builds a
 * PortSheetViewModel, passes it through a visitor to the device settings, and fills the combo
 * lists and the code-page grid from the view model. It then hands control to a PortSheetBinder.
 * The event handlers the designer wires to the controls each forward straight to the binder.
 * Before saving, the same visitor is passed to the settings again. Validity comes from the view
 * model's checks, and the first failing check supplies the message.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using Brarovo.Framework.Common.Print.VirtualTape.Drivers.RawCommands;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using Brarovo.Configuration.Devices.DataSource;
using Brarovo.Configuration.Properties;

namespace Brarovo.Configuration
{
    public partial class PortSheet : ValidatedControl
    {
        /// <summary>
        /// Holds the value lists, raw-command support flags and validity checks that the
        /// constructor, binder and Valid all read.
        /// </summary>
        private readonly PortSheetViewModel viewModel;
        private readonly PortSheetBinder binder;
        /// <summary>
        /// Kept so ValidateBeforSave can call Load on the same settings object with the visitor it
        /// was given at construction.
        /// </summary>
        private readonly Data.DeviceSettings settings;

        public PortSheet(Data.AgentDevice device, Guid agentId, Data.DeviceSettings settings, DeviceSharedData sharedData)
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();

            this.settings = settings;
            var printerDriver = device.Driver as Data.PrinterDriver;

            viewModel = new PortSheetViewModel(this, device, agentId, printerDriver, sharedData);
            visitor = new PortSheetVisitor(viewModel);
            // The visitor wraps the view model, so this call is how the settings reach the view
            // model before any combo or grid reads it.
            settings.Store(visitor);

            //Польность задаем комбы
            comboBaud.Properties.DataModel = new SimpleCompletionDataModel(viewModel.BaudRateValues);
            // The designer gives this combo Standard text editing. Switching to DisableTextEditor
            // here means a value can only be picked from the model's list, not typed.
            comboBaud.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboFlowControl.Properties.DataModel = new SimpleCompletionDataModel(viewModel.FlowControlValues);
            comboFlowControl.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboProductId.Properties.DataModel = new SimpleCompletionDataModel(viewModel.ProductIdValues);
            comboProductId.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			comboPrintOrientation.Properties.DataModel = new SimpleCompletionDataModel(viewModel.PrintOrientationValues);
            comboPrintOrientation.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboDpi.Properties.DataModel = new SimpleCompletionDataModel(viewModel.DpiValues);
            comboDpi.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;

            // Each raw-command combo gets a data model only when the view model reports support
            // for that command. Otherwise it keeps the designer's null DataModel.
            if (viewModel.RawTextSupported)
            {
                // The display function shows a PrinterRawCommandOption by its Caption and any
                // other item by ToString. A null item displays as null.
                comboPrintTextCommand.Properties.DataModel = new SimpleCompletionDataModel(viewModel.TextRawModelValues, o =>
                {
                    var controlCharacterRawCommandOption = o as PrinterRawCommandOption;
                    return controlCharacterRawCommandOption == null ? o?.ToString() : controlCharacterRawCommandOption.Caption;
                });
                comboPrintTextCommand.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            }

            if (viewModel.RawBarcodeSupported)
            {
                comboBarcodeCommand.Properties.DataModel = new SimpleCompletionDataModel(viewModel.BarcodeRawModelValues, o =>
                {
                    var controlCharacterRawCommandOption = o as PrinterRawCommandOption;
                    return controlCharacterRawCommandOption == null ? o?.ToString() : controlCharacterRawCommandOption.Caption;
                });
                comboBarcodeCommand.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            }

            if (viewModel.RawQrcodeSupported)
            {
                comboQrcodeCommand.Properties.DataModel = new SimpleCompletionDataModel(viewModel.QrcodeRawModelValues, o =>
                {
                    var controlCharacterRawCommandOption = o as PrinterRawCommandOption;
                    return controlCharacterRawCommandOption == null ? o?.ToString() : controlCharacterRawCommandOption.Caption;
                });
                comboQrcodeCommand.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            }

            if (viewModel.RawLogoSupported)
            {
                comboLogoCommand.Properties.DataModel = new SimpleCompletionDataModel(viewModel.LogoRawModelValues, o =>
                {
                    var controlCharacterRawCommandOption = o as PrinterRawCommandOption;
                    return controlCharacterRawCommandOption == null ? o?.ToString() : controlCharacterRawCommandOption.Caption;
                });
                comboLogoCommand.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            }

            if (viewModel.RawBellSupported)
            {
                // Unlike the text, barcode, QR code and logo combos, bell and pulse use
                // SimpleCompletionDataModel without a display function.
                comboBellRawCommand.Properties.DataModel = new SimpleCompletionDataModel(viewModel.BellRawModelValues);
                comboBellRawCommand.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            }

            if (viewModel.RawPulseSupported)
            {
                comboPulseRawCommand.Properties.DataModel = new SimpleCompletionDataModel(viewModel.PulseRawModelValues);
                comboPulseRawCommand.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            }

            // Encoding choices go into the grid's combo repository item before the grid is bound,
            // so rows can show them.
            comboEncoding.Items.AddRange(viewModel.EncodingValues);
            // Replaces the designer's BindingSource with the view model's list. RefreshDataSource
            // then redraws the grid from that list.
            gridCodePages.DataSource = viewModel.CodePageMappingDataSource;
            gridCodePages.RefreshDataSource();

            binder = new PortSheetBinder(this, viewModel);
            // Runs after all data models and the grid source are set, so Initialize works with the
            // final controls.
            binder.Initialize();

            // These two subscriptions come after Initialize, so changes made during Initialize do
            // not reach these handlers.
            viewModel.CodePageMappingDataSource.ListChanged += OnCodePageMappingDataSourceListChanged;
            gridViewCodePageMapping.RowUpdated += OnGridViewCodePagesRowUpdated;
        }

        public override string ValidateBeforSave()
        {
            // Passes the settings through the visitor a second time before the base validation, so
            // both steps go through the view model.
            settings.Load(visitor);
            return base.ValidateBeforSave();
        }

        public void RefreshValidate()
        {
            Validate();
        }

        #region Въюшники

        /// <summary>
        /// The designer wires this to the bell and pulse custom-command edits and to the TCP
        /// address edit.
        /// </summary>
        private void OnTextEditChanged(object sender, EventArgs e)
        {
            binder.OnTextEditChanged(sender);
        }

        /// <summary>
        /// Wired to EditValueChanged of every spin edit. spinPageHeight also raises it on
        /// PropertiesChanged.
        /// </summary>
        private void OnSpinEditChanged(object sender, EventArgs e)
        {
            binder.OnSpinEditChanged(sender);
        }

        /// <summary>
        /// Wired to EditValueChanged of every completion combo on the sheet, including the
        /// raw-command combos.
        /// </summary>
        private void OnComboEditChanged(object sender, EventArgs e)
        {
            binder.OnComboEditChanged(sender);
        }

        /// <summary>
        /// Receives CheckedChanged from the bold-font, auto-width, auto-height, spooler and
        /// buffer-control check boxes.
        /// </summary>
        private void OnCheckEditChanged(object sender, EventArgs e)
        {
            binder.OnCheckEditChanged(sender);
        }

        /// <summary>
        /// Raised by radioType's SelectedIndexChanged. The binder is not given the sender.
        /// </summary>
        private void OnRadioTypeChanged(object sender, EventArgs e)
        {
            binder.OnRadioTypeChanged();
        }

        #endregion

        #region Вьюшники грида

        /// <summary>
        /// Raised by the button in the grid's delete column. The binder gets no row argument.
        /// </summary>
        private void OnGridCodePagesDeleteButtonClick(object sender, EventArgs e)
        {
            binder.OnGridCodePagesDeleteButtonClick();
        }
        
        private void OnGridCodePagesAutoCommandCheckEditClick(object sender, EventArgs e)
        {
            binder.OnGridCodePagesAutoCommandCheckEditClick(sender);
        }

        /// <summary>
        /// The binder can set e.Cancel to stop a command cell from opening its editor.
        /// </summary>
        private void OnGridCodePagesCommandCellShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            binder.OnGridCodePagesCommandCellShowingEditor(sender, e);
        }

        /// <summary>
        /// RowCellStyle is raised per visible cell, so this runs on every repaint.
        /// </summary>
        private void OnGridCodePagesCommandCellStyle(object sender, RowCellStyleEventArgs e)
        {
            binder.OnGridCodePagesCommandCellStyle(sender, e);
        }

        private void OnGridCodePagesCommandCellValidating(object sender, BaseContainerValidateEditorEventArgs e)
        {
            binder.OnGridCodePagesCommandCellValidating(sender, e);
        }

        private void OnGridCodePagesComboEncodingSelectedIndexChanged(object sender, EventArgs e)
        {
            binder.OnGridCodePagesComboEncodingSelectedIndexChanged(sender, e);
        }

        private void OnGridCodePagesInitNewRow(object sender, InitNewRowEventArgs e)
        {
            binder.OnGridCodePagesInitNewRow(sender, e);
        }

        /// <summary>
        /// Subscribed in the constructor rather than in the designer.
        /// </summary>
        private void OnGridViewCodePagesRowUpdated(object sender, RowObjectEventArgs e)
        {
            binder.OnGridCodePagesRowUpdated(sender, e);
        }

        #endregion

        #region Обработчики событий модели

        /// <summary>
        /// Raised by the view model's code-page list, not by the grid.
        /// </summary>
        private void OnCodePageMappingDataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            binder.OnCodePageMappingDataSourceListChanged(sender, e);
        }

        #endregion

        #region Кнопки

        private void OnRefreshPrintersClicked(object sender, EventArgs e)
        {
            binder.RefreshPrinterNames();
        }

        #endregion
        #region Constopn

        /// <summary>
        /// Port type codes, four in all, exposed as public constants.
        /// </summary>
        public const string PortTypeWin = "WIN";
        public const string PortTypeTcp = "TCP";
        public const string PortTypeCom = "COM";
        public const string PortTypeLpt = "LPT";
        #endregion
        #region Implementation of ValidatedControl

        /// <summary>
        /// The checks run in a fixed order, and the first failure sets validInfo. For example, if
        /// the port is valid but both the empty-line count and the address fail, only the
        /// empty-lines message is shown. The returned value is viewModel.Valid, not the outcome of
        /// this chain.
        /// </summary>
        public override bool Valid
        {
            get
            {
                if (!viewModel.PortValid)
                {
                    validInfo = Properties.Resources.PortNumberInvalid;
                }
                else if (!viewModel.EmptyLinesValid)
                {
                    validInfo = Properties.Resources.PortSheetInvalidNumberOfEmptyRows;
                }
                else if (!viewModel.LinesCountValid)
                {
                    validInfo = Properties.Resources.PortSheetInvalidNumberOfRows;
                }
                else if (!viewModel.AddrValid)
                {
                    validInfo = Properties.Resources.PortSheetInvalidServerAddress;
                }
                else if (!viewModel.PrinterNameValid)
                {
                    validInfo = Properties.Resources.PortSheetPrinterNameNotSpecified;
                }
                else if (!viewModel.BellEscValid)
                {
                    validInfo = Properties.Resources.PortSheetInvalidBellEsc;
                }
                else if (!viewModel.PulseEscValid)
                {
                    validInfo = Properties.Resources.PortSheetInvalidPulseEsc;
                }
                else
                {
                    // Clears any earlier message once every listed check passes.
                    validInfo = null;
                }

                return viewModel.Valid;
            }
        }

        #endregion
    }
}
