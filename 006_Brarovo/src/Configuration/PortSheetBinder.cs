/*
 * Keeps a port settings sheet and its view model in step. ShowAll copies every view-model value
 * into the sheet's controls, and the On...Changed handlers copy single control values back,
 * matching the sender by reference against the sheet's controls. A shared suppressHandlers flag is
 * raised while ShowAll writes to the controls, so the handlers ignore those writes. After many
 * changes, visibility and enabled state are re-derived from the view model's support flags by the
 * ApplyUi methods, and RefreshValidate runs when a value used in validation changes. Initialize
 * must run once to fill the lists, show the values and apply the rules. The grid handlers maintain
 * code-page rows whose command is either generated from the encoding (auto) or typed as a hex
 * string.
 */
#region Usings

using System;
using System.ComponentModel;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using Brarovo.Configuration.Devices.DataSource;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Print.VirtualTape.Drivers.RawCommands;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;

#endregion

namespace Brarovo.Configuration
{
    /// <summary>
    /// Отвечает за связывание между данными сопряжения (<see cref="PortSheetViewModel"/>) и представлением (<see cref="PortSheet"/>).
    /// </summary>
    public sealed class PortSheetBinder
    {
        /// <summary>
        /// The sheet whose controls are read and written, and the view model that holds the values.
        /// Both are fixed at construction and used by every method.
        /// </summary>
        private readonly PortSheet sheet;
        private readonly PortSheetViewModel viewModel;

        /// <summary>
        /// Raised only inside ShowAll. The text, spin, combo, check, radio, auto-command and
        /// encoding handlers return at once while it is true, so control updates made by ShowAll
        /// are not copied back into the view model. The delete, editor-showing, cell-style,
        /// validating and new-row handlers ignore it.
        /// </summary>
        private bool suppressHandlers;

        public PortSheetBinder(PortSheet sheet, PortSheetViewModel viewModel)
        {
            this.sheet = sheet;
            this.viewModel = viewModel;
        }

        /// <summary>
        /// Выполняет первоначальное связывание данных.
        /// </summary>
        public void Initialize()
        {
            // The printer and font lists are filled before ShowAll assigns the selected values,
            // and the visibility rules run last, on the fully loaded state.
            RefreshPrinterNames();
            RefreshFontNames();
            ShowAll();
            ApplyUiRules();
        }

        /// <summary>
        /// Инициализирует компоненты формы.
        /// </summary>
        public void ShowAll()
        {
            // Set before any control is touched and cleared in finally, so the handlers are not
            // left silenced if an assignment throws.
            suppressHandlers = true;
            try
            {
                // Maps the port type string to a radio index. Any other value, including null,
                // selects index 1 (COM) without changing PortType. For example, "USB" shows COM
                // selected while the view model still holds "USB" until the user picks a type.
                sheet.radioType.SelectedIndex = viewModel.PortType switch
                {
                    "LPT" => 0,
                    "COM" => 1,
                    "TCP" => 2,
                    "WIN" => 3,
                    _ => 1,
                };

                // Port, serial and TCP values are loaded whatever the port type is;
                // ApplyUiPortTypeRules later decides which of these controls are visible.
                sheet.spinComLptPortNumber.Value = viewModel.ComLptPortNumber;
                sheet.comboBaud.EditValue = viewModel.BaudRate;
                sheet.comboFlowControl.EditValue = viewModel.FlowControl;
                sheet.spinTcpPortNumber.Value = viewModel.TcpPortNumber;
                sheet.editTcpAddress.Text = viewModel.TcpAddr;
                sheet.comboPrinterName.EditValue = viewModel.PrinterName;
                sheet.comboProductId.EditValue = viewModel.ProductId;

                // Font controls are loaded only when the device supports them; otherwise they keep
                // whatever value they already had.
                if (viewModel.IsFontStyleSupported)
                {
                    // An empty family in the view model is shown as the default-font text.
                    // OnComboEditChanged turns that text back into an empty string.
                    sheet.comboFontFamily.EditValue = viewModel.FontFamily.IsNullOrEmpty() ? Resources.DefaultFontFamilyText : viewModel.FontFamily;
                    sheet.checkFontBold.Checked = viewModel.IsFontBold;
                }

                if (viewModel.IsFontSizeSupported)
                {
                    sheet.spinFontSize.Value = viewModel.FontSize;
                }

                // Sizes and auto flags are always loaded; whether the spins are enabled is decided
                // afterwards by the auto width and height rules.
                sheet.spinPageWidth.Value = viewModel.PageWidthInDots;
                sheet.checkPageAutoWidth.Checked = viewModel.IsAutoWidthChecked;
                sheet.spinPageHeight.Value = viewModel.PageHeightInDots;
                sheet.checkPageAutoHeight.Checked = viewModel.IsAutoHeightChecked;

                sheet.spinPageWidthInMm.Value = viewModel.PageWidthInMm;
                sheet.spinPageHeightInMm.Value = viewModel.PageHeightInMm;
                sheet.spinMarginLeft.Value = viewModel.MarginLeft;
                sheet.spinMarginRight.Value = viewModel.MarginRight;
                sheet.spinMarginTop.Value = viewModel.MarginTop;
                sheet.spinMarginBottom.Value = viewModel.MarginBottom;

                sheet.comboDpi.EditValue = viewModel.Dpi;
                sheet.comboPrintOrientation.EditValue = viewModel.PrintOrientation;

                sheet.spinEmptyLines.Value = viewModel.EmptyLines;
                sheet.spinLinesCount.Value = viewModel.LinesCount;

                sheet.comboPrintTextCommand.EditValue = viewModel.PrintTextCommand;
                sheet.comboBarcodeCommand.EditValue = viewModel.BarcodeCommand;
                sheet.comboQrcodeCommand.EditValue = viewModel.QrcodeCommand;
                sheet.comboLogoCommand.EditValue = viewModel.LogoCommand;
                sheet.comboBellRawCommand.EditValue = viewModel.BellRawCommand;
                sheet.editBellCustomCommand.Text = viewModel.BellEsc;
                sheet.comboPulseRawCommand.EditValue = viewModel.PulseRawCommand;
                sheet.editPulseCustomCommand.Text = viewModel.PulseEsc;

                sheet.checkSpoolerEnabled.Checked = viewModel.IsSpoolerEnabled;
                sheet.spinSpoolerPingInterval.Value = viewModel.SpoolerPingInterval;
                sheet.spinSpoolerTaskExpiryDuration.Value = viewModel.SpoolerTaskExpiryDuration;

                // Re-reads the code-page mapping rows so the table matches the view model's
                // collection.
                sheet.gridCodePages.RefreshDataSource();

                sheet.checkBufferControlEnabled.Checked = viewModel.BufferControlEnabled;
                sheet.spinMaxBufferSize.Value = viewModel.MaxBufferSize;
            }
            finally
            {
                suppressHandlers = false;
            }
        }

        /// <summary>
        /// Загружает текст виджета или выгружает его в свойства объекта, если виджет является окном ввода редактируемого текста.
        /// </summary>
        public void OnTextEditChanged(object sender)
        {
            // Ignores changes raised while ShowAll is filling the controls.
            if (suppressHandlers)
            {
                return;
            }

            // Only the bell, pulse and TCP address editors are mapped, and each of them calls
            // RefreshValidate after storing its text. Text changes in any other BrarovoTextEdit
            // are dropped.
            if (sender is BrarovoTextEdit lineEdit)
            {
                if (lineEdit == sheet.editBellCustomCommand)
                {
                    viewModel.BellEsc = lineEdit.Text;
                    sheet.RefreshValidate();
                }
                else if (lineEdit == sheet.editPulseCustomCommand)
                {
                    viewModel.PulseEsc = lineEdit.Text;
                    sheet.RefreshValidate();
                }
                else if (lineEdit == sheet.editTcpAddress)
                {
                    viewModel.TcpAddr = lineEdit.Text;
                    sheet.RefreshValidate();
                }
            }
        }

        /// <summary>
        /// Загружает текст виджета или выгружает его в свойства объекта, если виджет является окном ввода редактируемого числа.
        /// </summary>
        public void OnSpinEditChanged(object sender)
        {
            if (suppressHandlers)
            {
                return;
            }

            // SpinEdit values are decimals, and the cast to int truncates toward zero, so 12.7 is
            // stored as 12. Only the two port numbers call RefreshValidate; the other fields are
            // stored without revalidation.
            if (sender is SpinEdit spinEdit)
            {
                if (spinEdit == sheet.spinComLptPortNumber)
                {
                    viewModel.ComLptPortNumber = (int)spinEdit.Value;
                    sheet.RefreshValidate();
                }
                else if (spinEdit == sheet.spinTcpPortNumber)
                {
                    viewModel.TcpPortNumber = (int)spinEdit.Value;
                    sheet.RefreshValidate();
                }
                else if (spinEdit == sheet.spinFontSize)
                {
                    viewModel.FontSize = (int)spinEdit.Value;
                }
                else if (spinEdit == sheet.spinPageWidth)
                {
                    viewModel.PageWidthInDots = (int)spinEdit.Value;
                }
                else if (spinEdit == sheet.spinPageHeight)
                {
                    viewModel.PageHeightInDots = (int)spinEdit.Value;
                }
                else if (spinEdit == sheet.spinPageWidthInMm)
                {
                    viewModel.PageWidthInMm = (int)spinEdit.Value;
                }
                else if (spinEdit == sheet.spinPageHeightInMm)
                {
                    viewModel.PageHeightInMm = (int)spinEdit.Value;
                }
                else if (spinEdit == sheet.spinMarginLeft)
                {
                    viewModel.MarginLeft = (int)spinEdit.Value;
                }
                else if (spinEdit == sheet.spinMarginRight)
                {
                    viewModel.MarginRight = (int)spinEdit.Value;
                }
                else if (spinEdit == sheet.spinMarginTop)
                {
                    viewModel.MarginTop = (int)spinEdit.Value;
                }
                else if (spinEdit == sheet.spinMarginBottom)
                {
                    viewModel.MarginBottom = (int)spinEdit.Value;
                }
                else if (spinEdit == sheet.spinEmptyLines)
                {
                    viewModel.EmptyLines = (int)spinEdit.Value;
                }
                else if (spinEdit == sheet.spinLinesCount)
                {
                    viewModel.LinesCount = (int)spinEdit.Value;
                }
                else if (spinEdit == sheet.spinSpoolerPingInterval)
                {
                    viewModel.SpoolerPingInterval = (int)spinEdit.Value;
                }
                else if (spinEdit == sheet.spinSpoolerTaskExpiryDuration)
                {
                    viewModel.SpoolerTaskExpiryDuration = (int)spinEdit.Value;
                }
                else if (spinEdit == sheet.spinMaxBufferSize)
                {
                    viewModel.MaxBufferSize = (int)spinEdit.Value;
                }
            }
        }

        /// <summary>
        /// Загружает текст виджета или выгружает его в свойства объекта, если виджет является выпадающим списком с вводом текста.
        /// </summary>
        public void OnComboEditChanged(object sender)
        {
            if (suppressHandlers)
            {
                return;
            }

            // Each branch converts EditValue to the type the view model expects, so the combo must
            // hold that exact boxed type (int, enum or item object). The raw-command options use
            // as, which stores null for any other value.
            if (sender is BrarovoCompletion comboEdit)
            {
                if (comboEdit == sheet.comboBaud)
                {
                    viewModel.BaudRate = (int)comboEdit.EditValue;
                }
                else if (comboEdit == sheet.comboFlowControl)
                {
                    viewModel.FlowControl = (SerialPortFlowControl)comboEdit.EditValue;
                }
                else if (comboEdit == sheet.comboPrinterName)
                {
                    // After the printer changes, the page width and height in dots are read back
                    // from the view model, so the spins show whatever it now reports for the
                    // selected printer before validation runs.
                    viewModel.PrinterName = (string)comboEdit.EditValue;
                    sheet.spinPageWidth.Value = viewModel.PageWidthInDots;
                    sheet.spinPageHeight.Value = viewModel.PageHeightInDots;
                    sheet.RefreshValidate();
                }
                else if (comboEdit == sheet.comboDpi)
                {
                    viewModel.Dpi = (int)comboEdit.EditValue;
                }
                else if (comboEdit == sheet.comboPrintOrientation)
                {
                    viewModel.PrintOrientation = (PrintOrientation)comboEdit.EditValue;
                }
                else if (comboEdit == sheet.comboProductId)
                {
                    viewModel.ProductId = (CheckwayProduct)comboEdit.EditValue;
                }
                else if (comboEdit == sheet.comboFontFamily)
                {
                    // The default-font text maps back to an empty string, keeping the
                    // empty-means-default rule used by ShowAll and RefreshFontNames. Any other
                    // name is stored as chosen.
                    var fontFamily = (string)sheet.comboFontFamily.EditValue;
                    viewModel.FontFamily = fontFamily.Equals(Resources.DefaultFontFamilyText) ? string.Empty : (string)sheet.comboFontFamily.EditValue;
                }
                else if (comboEdit == sheet.comboPrintTextCommand)
                {
                    // Changing the text command re-reads font support. RefreshFontNames reloads
                    // the list only when font styles are supported, and ApplyUiFontRules shows or
                    // hides the font controls to match.
                    viewModel.PrintTextCommand = comboEdit.EditValue as PrinterRawCommandOption;
                    RefreshFontNames();
                    ApplyUiFontRules();
                    sheet.RefreshValidate();
                }
                else if (comboEdit == sheet.comboBarcodeCommand)
                {
                    viewModel.BarcodeCommand = comboEdit.EditValue as PrinterRawCommandOption;
                }
                else if (comboEdit == sheet.comboQrcodeCommand)
                {
                    viewModel.QrcodeCommand = comboEdit.EditValue as PrinterRawCommandOption;
                }
                else if (comboEdit == sheet.comboLogoCommand)
                {
                    viewModel.LogoCommand = comboEdit.EditValue as PrinterRawCommandOption;
                }
                else if (comboEdit == sheet.comboBellRawCommand)
                {
                    // The custom text box is reloaded from BellEsc after the item is set, so it
                    // shows what the view model now holds for that item. ApplyUiRawCommandRules
                    // then enables it only when IsCustomBellCommand is true, and the sheet is
                    // revalidated last.
                    viewModel.BellRawCommand = (BellAndPulseDataSourceItem)comboEdit.EditValue;
                    sheet.editBellCustomCommand.Text = viewModel.BellEsc;
                    ApplyUiRawCommandRules();
                    sheet.RefreshValidate();
                }
                else if (comboEdit == sheet.comboPulseRawCommand)
                {
                    // Same sequence as the bell command, applied to the pulse command and its
                    // custom text.
                    viewModel.PulseRawCommand = (BellAndPulseDataSourceItem)comboEdit.EditValue;
                    sheet.editPulseCustomCommand.Text = viewModel.PulseEsc;
                    ApplyUiRawCommandRules();
                    sheet.RefreshValidate();
                }
            }
        }

        /// <summary>
        /// Загружает состояние чекбокса или выгружает его в свойства объекта, если виджет является чекбоксом.
        /// </summary>
        public void OnCheckEditChanged(object sender)
        {
            if (suppressHandlers)
            {
                return;
            }

            // Senders are compared by reference with the sheet's check boxes; an unmatched sender
            // is ignored.
            if (sender == sheet.checkFontBold)
            {
                viewModel.IsFontBold = sheet.checkFontBold.Checked;
            }
            else if (sender == sheet.checkSpoolerEnabled)
            {
                viewModel.IsSpoolerEnabled = sheet.checkSpoolerEnabled.Checked;
                ApplyUiSpoolerRules();
            }
            else if (sender == sheet.checkPageAutoWidth)
            {
                // Toggling auto width first updates the enabled state. It then shows the width the
                // view model now reports in dots and, when millimetre sizes are supported, in
                // millimetres.
                viewModel.IsAutoWidthChecked = sheet.checkPageAutoWidth.Checked;
                ApplyUiAutoWidthRules();
                sheet.spinPageWidth.Value = viewModel.PageWidthInDots;
                if (viewModel.IsSizeInMmSupported)
                {
                    sheet.spinPageWidthInMm.Value = viewModel.PageWidthInMm;
                }
            }
            else if (sender == sheet.checkPageAutoHeight)
            {
                // Same sequence as auto width, applied to the page height.
                viewModel.IsAutoHeightChecked = sheet.checkPageAutoHeight.Checked;
                ApplyUiAutoHeightRules();
                sheet.spinPageHeight.Value = viewModel.PageHeightInDots;
                if (viewModel.IsSizeInMmSupported)
                {
                    sheet.spinPageHeightInMm.Value = viewModel.PageHeightInMm;
                }
            }
            else if (sender == sheet.checkBufferControlEnabled)
            {
                viewModel.BufferControlEnabled = sheet.checkBufferControlEnabled.Checked;
                ApplyUiBufferRules();
            }
        }

        /// <summary>
        /// Загружает переключение типа устройства.
        /// </summary>
        public void OnRadioTypeChanged()
        {
            if (suppressHandlers)
            {
                return;
            }

            // Reverse of the mapping in ShowAll. An index outside 0–3, such as -1 when nothing is
            // selected, stores COM.
            viewModel.PortType = sheet.radioType.SelectedIndex switch
            {
                0 => "LPT",
                1 => "COM",
                2 => "TCP",
                3 => "WIN",
                _ => "COM",
            };
            // Validation runs first. Then the port, auto width and height, advanced, spooler and
            // buffer rules are re-applied, while font, page layout, product and raw-command
            // visibility are left as they were.
            sheet.RefreshValidate();
            ApplyUiPortTypeRules();
            ApplyUiAutoWidthRules();
            ApplyUiAutoHeightRules();
            ApplyUiAdvancedSettingsRules();
            ApplyUiSpoolerRules();
            ApplyUiBufferRules();
        }

        /// <summary>
        /// Удаляет элемент из таблицы кодировок.
        /// </summary>
        public void OnGridCodePagesDeleteButtonClick()
        {
            // Does nothing when no row is focused or the focused row is not a mapping item.
            // Otherwise it removes the item from the view model's collection and refreshes the
            // grid so the row disappears.
            if (sheet.gridViewCodePageMapping.GetFocusedRow() is not CodePageMappingDataSourceItem data)
            {
                return;
            }

            viewModel.CodePageMappingDataSource.Remove(data);
            sheet.gridCodePages.RefreshDataSource();
        }

        /// <summary>
        /// Обработчик нажатия чекбокса в ячейке редактирования автоматической команды таблицы кодировок.
        /// </summary>
        public void OnGridCodePagesAutoCommandCheckEditClick(object sender)
        {
            if (suppressHandlers)
            {
                return;
            }

            // Negative handles, including the new-item row, are rejected, so this handler never
            // changes the auto flag of a row that is still being added.
            int rowHandle = sheet.gridViewCodePageMapping.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }

            if (sheet.gridViewCodePageMapping.GetRow(rowHandle) is not CodePageMappingDataSourceItem data)
            {
                return;
            }

            if (sender is not CheckEdit checkEdit)
            {
                return;
            }

            // The stored flag is the inverse of Checked as read when the click is handled,
            // treating that value as the state before the click toggles it. For example, an
            // unchecked box sets IsAutoCommand to true, and the command is then regenerated from
            // the encoding.
            data.IsAutoCommand = !checkEdit.Checked;
            UpdateCommandIfNeeded(data);
        }

        /// <summary>
        /// Обработчик показа редактора ячейки команды таблицы кодировок.
        /// </summary>
        public void OnGridCodePagesCommandCellShowingEditor(object sender, CancelEventArgs e)
        {
            // Only the command column is guarded; editors in other columns always open.
            if (sheet.gridViewCodePageMapping.FocusedColumn.FieldName != sheet.columnCommand.FieldName)
            {
                return;
            }

            int rowHandle = sheet.gridViewCodePageMapping.FocusedRowHandle;
            if (rowHandle < 0)
            {
                return;
            }

            if (sheet.gridViewCodePageMapping.GetRow(rowHandle) is not CodePageMappingDataSourceItem data)
            {
                return;
            }

            // An auto row's command is generated from its encoding, so opening its editor is
            // cancelled and the cell cannot be typed into.
            if (data.IsAutoCommand)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Обработчик задания стиля отображения ячейки команды таблицы кодировок.
        /// </summary>
        public void OnGridCodePagesCommandCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName != sheet.columnCommand.FieldName)
            {
                return;
            }

            var appearance = e.Appearance;
            var data = sheet.gridViewCodePageMapping.GetRow(e.RowHandle) as CodePageMappingDataSourceItem;
            // Auto commands are drawn in light slate gray and manual ones in black. A row that is
            // not a mapping item, where data is null, is drawn in black.
            appearance.ForeColor = data is { IsAutoCommand: true } ? System.Drawing.Color.LightSlateGray : System.Drawing.Color.Black;
        }

        /// <summary>
        /// Валидация ячейки редактирования команды.
        /// </summary>
        public void OnGridCodePagesCommandCellValidating(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (sheet.gridViewCodePageMapping.FocusedColumn.FieldName != sheet.columnCommand.FieldName)
            {
                return;
            }

            // Only string values are checked; null and non-string values pass validation
            // untouched.
            if (e.Value is not string valuee)
            {
                return;
            }

            // The value must parse as a hex string. The parsed bytes are discarded, because only
            // success matters here.
            if (!HexStringHelper.TryConvertHexStringToByteArray(valuee, out _))
            {
                e.Valid = false;
                e.ErrorText = Resources.ErrorInvalidHexString;
            }
        }

        /// <summary>
        /// Обработчик изменения выбранного значения в выпадающем списке кодировок.
        /// </summary>
        public void OnGridCodePagesComboEncodingSelectedIndexChanged(object sender, EventArgs e)
        {
            if (suppressHandlers)
            {
                return;
            }

            int rowHandle = sheet.gridViewCodePageMapping.FocusedRowHandle;
            // Unlike the auto-command handler, this accepts the new-item row handle, so picking an
            // encoding on a row being added fills its command at once.
            if (rowHandle < 0 && rowHandle != GridControl.NewItemRowHandle)
            {
                return;
            }

            if (sheet.gridViewCodePageMapping.GetRow(rowHandle) is not CodePageMappingDataSourceItem data)
            {
                return;
            }

            if (sender is not ComboBoxEdit comboBoxEdit)
            {
                return;
            }

            if (comboBoxEdit.EditValue is not EncodingDataSourceItem encoding)
            {
                return;
            }

            // Manual rows keep their typed command, and auto rows get the default charset command
            // for the selected encoding code. The command cell is redrawn in either case.
            if (data.IsAutoCommand)
            {
                data.Command = viewModel.GetDefaultCharsetCommand(encoding.Code);
            }

            sheet.gridViewCodePageMapping.RefreshRowCell(rowHandle, sheet.columnCommand);
        }

        /// <summary>
        /// Устанавливает значения по умолчанию для новой строки.
        /// </summary>
        public void OnGridCodePagesInitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Runs when the grid creates a new row; senders other than a GridView, and rows that
            // are not mapping items, are ignored.
            if (sender is not GridView grid)
            {
                return;
            }

            if (grid.GetRow(e.RowHandle) is not CodePageMappingDataSourceItem data)
            {
                return;
            }

            // A new row starts in auto mode with an empty command, because no encoding is chosen
            // yet; the command is filled when an encoding is picked. The auto-command cell is also
            // set through the grid, so its editor shows the checked state.
            data.IsAutoCommand = true;
            data.Command = string.Empty;
            grid.SetRowCellValue(e.RowHandle, sheet.columnAutoCommand, true);
        }

        /// <summary>
        /// Обработчик изменения строки в таблице кодировок.
        /// </summary>
        public void OnGridCodePagesRowUpdated(object sender, RowObjectEventArgs e)
        {
        }

        /// <summary>
        /// Обработчик события изменения коллекции соответствий кодировок.
        /// </summary>
        public void OnCodePageMappingDataSourceListChanged(object sender, ListChangedEventArgs e)
        {
        }

        private void UpdateCommandIfNeeded(CodePageMappingDataSourceItem data)
        {
            // Regenerates the command from the row's encoding only for auto rows; manual rows keep
            // their text. The refresh targets the focused row, so the caller must pass the focused
            // row's data, as the auto-command click handler does.
            if (data.IsAutoCommand)
            {
                data.Command = viewModel.GetDefaultCharsetCommand(data.Encoding.Code);
            }

            int rowHandle = sheet.gridViewCodePageMapping.FocusedRowHandle;
            sheet.gridViewCodePageMapping.RefreshRowCell(rowHandle, sheet.columnCommand);
        }

        public void RefreshPrinterNames()
        {
            // The view model rebuilds its printer list first. The combo then gets a new data model
            // over that list, shows null entries as the not-specified text and reselects the
            // current printer. Disabling the text editor limits the choice to listed printers.
            viewModel.RefreshPrinterNames();

            sheet.comboPrinterName.Properties.DataModel = new SimpleCompletionDataModel(viewModel.PrinterNames, item => item == null ? Resources.PortSheetNotSpecified : (string)item);
            sheet.comboPrinterName.EditValue = viewModel.PrinterName;
            sheet.comboPrinterName.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        public void RefreshFontNames()
        {
            // Skipped entirely when font styles are unsupported, which leaves the previous list
            // and value in place.
            if (viewModel.IsFontStyleSupported)
            {
                viewModel.RefreshFontNames();

                sheet.comboFontFamily.Properties.DataModel = new SimpleCompletionDataModel(viewModel.FontNames);
                sheet.comboFontFamily.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                // An empty family is shown as the default-font text, the same as in ShowAll.
                sheet.comboFontFamily.EditValue = viewModel.FontFamily.IsNullOrEmpty() ? Resources.DefaultFontFamilyText : viewModel.FontFamily;
            }
        }

        #region Логика отображения объектов от типа устройства

        private void ApplyUiRules()
        {
            // Re-applies every visibility group. Only Initialize calls it; the handlers re-apply
            // just the groups that their change touches.
            ApplyUiPortTypeRules();
            ApplyUiFontRules();
            ApplyUiAutoWidthRules();
            ApplyUiAutoHeightRules();
            ApplyUiPageSettingsRules();
            ApplyUiAdvancedSettingsRules();
            ApplyUiProductIdRules();
            ApplyUiSpoolerRules();
            ApplyUiRawCommandRules();
            ApplyUiBufferRules();
        }

        private void ApplyUiPageSettingsRules()
        {
            // Height is shown only for label printers, and line counts only for slip printers. The
            // whole page-layout tab is hidden when page settings are unsupported, whatever the
            // individual flags say.
            sheet.labelPageWidth.Visible = viewModel.IsWidthSupported;
            sheet.spinPageWidth.Visible = viewModel.IsWidthSupported;
            sheet.tablePageWidth.Visible = viewModel.IsWidthSupported;
            sheet.labelPageHeight.Visible = viewModel.IsLabelPrinter;
            sheet.spinPageHeight.Visible = viewModel.IsLabelPrinter;
            sheet.tablePageHeight.Visible = viewModel.IsLabelPrinter;
            sheet.labelLinesCount.Visible = viewModel.IsSlipPrinter;
            sheet.spinLinesCount.Visible = viewModel.IsSlipPrinter;
            sheet.labelEmptyLines.Visible = viewModel.IsSlipPrinter;
            sheet.spinEmptyLines.Visible = viewModel.IsSlipPrinter;
            sheet.labelPageWidthInMm.Visible = viewModel.IsSizeInMmSupported;
            sheet.spinPageWidthInMm.Visible = viewModel.IsSizeInMmSupported;
            sheet.labelPageHeightInMm.Visible = viewModel.IsSizeInMmSupported;
            sheet.spinPageHeightInMm.Visible = viewModel.IsSizeInMmSupported;
            sheet.labelMarginLeft.Visible = viewModel.IsHorizontalMarginsSupported;
            sheet.spinMarginLeft.Visible = viewModel.IsHorizontalMarginsSupported;
            sheet.labelMarginRight.Visible = viewModel.IsHorizontalMarginsSupported;
            sheet.spinMarginRight.Visible = viewModel.IsHorizontalMarginsSupported;
            sheet.labelMarginTop.Visible = viewModel.IsVerticalMarginsSupported;
            sheet.spinMarginTop.Visible = viewModel.IsVerticalMarginsSupported;
            sheet.labelMarginBottom.Visible = viewModel.IsVerticalMarginsSupported;
            sheet.spinMarginBottom.Visible = viewModel.IsVerticalMarginsSupported;
            sheet.labelPrintOrientation.Visible = viewModel.IsPrintOrientationSupported;
            sheet.comboPrintOrientation.Visible = viewModel.IsPrintOrientationSupported;
            sheet.labelDpi.Visible = viewModel.IsDpiSupported;
            sheet.comboDpi.Visible = viewModel.IsDpiSupported;
            sheet.tabPageLayout.PageVisible = viewModel.IsPageSettingsSupported;
        }

        private void ApplyUiPortTypeRules()
        {
            // The flags come from the stored PortType string. An unrecognised type therefore hides
            // every port-specific control, even though the radio shows COM; for COM both the
            // shared COM/LPT group and the COM-only group are visible.
            var isUsingLptOrComPort = viewModel.PortType is "COM" or "LPT";
            var isUsingComPort = viewModel.PortType is "COM";
            var isUsingTcpPort = viewModel.PortType is "TCP";
            var isUsingWinPrinter = viewModel.PortType is "WIN";

            // For a Windows printer device the radio is disabled, so the port type cannot be
            // switched.
            sheet.radioType.Enabled = !viewModel.IsWindowsPrinter;

            // ЛПТ/COM порт
            sheet.labelComLptPortNumber.Visible = isUsingLptOrComPort;
            sheet.spinComLptPortNumber.Visible = isUsingLptOrComPort;

            // COM порт
            sheet.labelBaud.Visible = isUsingComPort;
            sheet.comboBaud.Visible = isUsingComPort;
            sheet.labelFlowControl.Visible = isUsingComPort;
            sheet.comboFlowControl.Visible = isUsingComPort;

            // TCP порт
            sheet.labelTcpAddress.Visible = isUsingTcpPort;
            sheet.editTcpAddress.Visible = isUsingTcpPort;
            sheet.labelTcpPortNumber.Visible = isUsingTcpPort;
            sheet.spinTcpPortNumber.Visible = isUsingTcpPort;

            // Windows принтер
            sheet.labelPrinterName.Visible = isUsingWinPrinter;
            sheet.comboPrinterName.Visible = isUsingWinPrinter;
            sheet.buttonRefreshPrinters.Visible = isUsingWinPrinter;
        }

        private void ApplyUiFontRules()
        {
            sheet.labelFontFamily.Visible = viewModel.IsFontStyleSupported;
            sheet.comboFontFamily.Visible = viewModel.IsFontStyleSupported;
            sheet.checkFontBold.Visible = viewModel.IsFontStyleSupported;
            sheet.labelFontSize.Visible = viewModel.IsFontSizeSupported;
            sheet.spinFontSize.Visible = viewModel.IsFontSizeSupported;
        }

        private void ApplyUiAutoWidthRules()
        {
            // The checkbox is hidden when auto width is unsupported, but its stored state still
            // disables the width spin. The Checked assignment keeps the box in line with the view
            // model after a port type change.
            sheet.checkPageAutoWidth.Visible = viewModel.IsAutoWidthSupported;
            sheet.spinPageWidth.Enabled = !viewModel.IsAutoWidthChecked;
            sheet.checkPageAutoWidth.Checked = viewModel.IsAutoWidthChecked;
            // The millimetre width spin is enabled or disabled only when millimetre sizes are
            // supported.
            if (viewModel.IsSizeInMmSupported)
            {
                sheet.spinPageWidthInMm.Enabled = !viewModel.IsAutoWidthChecked;
            }
        }

        private void ApplyUiAutoHeightRules()
        {
            // Same rules as auto width, applied to the height controls.
            sheet.checkPageAutoHeight.Visible = viewModel.IsAutoHeightSupported;
            sheet.spinPageHeight.Enabled = !viewModel.IsAutoHeightChecked;
            sheet.checkPageAutoHeight.Checked = viewModel.IsAutoHeightChecked;
            if (viewModel.IsSizeInMmSupported)
            {
                sheet.spinPageHeightInMm.Enabled = !viewModel.IsAutoHeightChecked;
            }
        }

        private void ApplyUiProductIdRules()
        {
            // The product selector appears only when the device's driver is a CheckwayDriver.
            var isUsingCheckway = viewModel.Device.Driver is CheckwayDriver;
            sheet.labelProductId.Visible = isUsingCheckway;
            sheet.comboProductId.Visible = isUsingCheckway;
        }

        private void ApplyUiSpoolerRules()
        {
            // The enable checkbox depends only on support. The spooler settings also need the
            // spooler to be enabled, so unchecking the box hides them.
            sheet.checkSpoolerEnabled.Visible = viewModel.IsSpoolerSupported;
            sheet.tableSpooler1.Visible = viewModel.IsSpoolerSupported && viewModel.IsSpoolerEnabled;
            sheet.tableSpooler2.Visible = viewModel.IsSpoolerSupported && viewModel.IsSpoolerEnabled;
            sheet.labelSpoolerPingInterval.Visible = viewModel.IsSpoolerSupported && viewModel.IsSpoolerEnabled;
            sheet.labelSpoolerTaskExpiryDuration.Visible = viewModel.IsSpoolerSupported && viewModel.IsSpoolerEnabled;
            sheet.spinSpoolerTaskExpiryDuration.Visible = viewModel.IsSpoolerSupported && viewModel.IsSpoolerEnabled;
            sheet.spinSpoolerPingInterval.Visible = viewModel.IsSpoolerSupported && viewModel.IsSpoolerEnabled;
        }

        private void ApplyUiBufferRules()
        {
            // As with the spooler, the buffer size settings need both support and the enable flag.
            sheet.checkBufferControlEnabled.Visible = viewModel.BufferControlSupported;
            sheet.tableMaxBufferSize.Visible = viewModel.BufferControlSupported && viewModel.BufferControlEnabled;
            sheet.labelMaxBufferSize.Visible = viewModel.BufferControlSupported && viewModel.BufferControlEnabled;
            sheet.spinMaxBufferSize.Visible = viewModel.BufferControlSupported && viewModel.BufferControlEnabled;
        }

        private void ApplyUiRawCommandRules()
        {
            // Each raw command label and combo is shown by its own support flag. The custom bell
            // and pulse editors keep their visibility but are enabled only for custom commands,
            // and the tab is hidden when no raw command is supported.
            sheet.labelPrintTextCommand.Visible = viewModel.RawTextSupported;
            sheet.comboPrintTextCommand.Visible = viewModel.RawTextSupported;
            sheet.labelBarcodeCommand.Visible = viewModel.RawBarcodeSupported;
            sheet.comboBarcodeCommand.Visible = viewModel.RawBarcodeSupported;
            sheet.labelQrcodeCommand.Visible = viewModel.RawQrcodeSupported;
            sheet.comboQrcodeCommand.Visible = viewModel.RawQrcodeSupported;
            sheet.labelLogoCommand.Visible = viewModel.RawLogoSupported;
            sheet.comboLogoCommand.Visible = viewModel.RawLogoSupported;
            sheet.labelBellCommand.Visible = viewModel.RawBellSupported;
            sheet.comboBellRawCommand.Visible = viewModel.RawBellSupported;
            sheet.editBellCustomCommand.Enabled = viewModel.IsCustomBellCommand;
            sheet.labelPulseCommand.Visible = viewModel.RawPulseSupported;
            sheet.comboPulseRawCommand.Visible = viewModel.RawPulseSupported;
            sheet.editPulseCustomCommand.Enabled = viewModel.IsCustomPulseCommand;
            sheet.tabPageRawCommands.PageVisible = viewModel.RawTextSupported ||
                                                   viewModel.RawBarcodeSupported ||
                                                   viewModel.RawQrcodeSupported ||
                                                   viewModel.RawLogoSupported ||
                                                   viewModel.RawBellSupported ||
                                                   viewModel.RawPulseSupported;
        }

        private void ApplyUiAdvancedSettingsRules()
        {
            // The advanced tab is shown or hidden by a single support flag.
            sheet.tabPageAdvancedSettings.PageVisible = viewModel.IsAdvandcedSettingsSupported;
        }

        #endregion
    }
}
