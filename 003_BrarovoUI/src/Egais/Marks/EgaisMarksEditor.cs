/*
 * Shows excise marks in an editable dialog, optionally grouped by box, backed by the `records`
 * binding list that the grid displays. The `SetData` overloads fill the list, and `Marks`,
 * `NotConfirmedMarks` and `Boxes` read it back when the dialog closes. Scanner input arrives
 * through a `CardProcessor` handler and is passed through `UiDispatcher` to `UpdateBarcodeFields`,
 * which writes it into the search box, the Mark cell editor or the find panel. In search mode,
 * typed text restarts a one-shot timer whose tick calls `FindMatchingMark`, which counts scans and
 * confirms matches. The constructor registers the card handler and blocks the keyboard listener,
 * and `OnClosed` undoes both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.CardProcessor;
using Brarovo.Input.Processors.Services.Keyboard;
// using Brarovo.Front.UI; -- names no namespace of the client, and nothing of it is used
using Brarovo.UI.Common;
using Brarovo.UI.Common.CardProcessing;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridClipboard = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridClipboard;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.EGAIS.Bottles;
using Brarovo.UI.EGAIS.Marks;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Egais.Marks
{
	public partial class EgaisMarksEditor : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Single source of truth for the grid, since `gridControl.DataSource` is set to this list.
		/// Each record's `Num` is its 1-based position and must be recomputed by
		/// `RefreshRecordsNumbers` after any load, delete or paste.
		/// </summary>
		private readonly BindingList<EgaisMarksEditorRecord> records = new BindingList<EgaisMarksEditorRecord>
		{
			AllowNew = true,
			AllowEdit = true,
			AllowRemove = true
		};

		/// <summary>
		/// Set by `gridView_FocusedColumnChanged`. `gridView_KeyDown` reads it to decide whether
		/// Delete clears Box cells or removes whole rows.
		/// </summary>
		private bool isBoxColumnSelected;
		/// <summary>
		/// Raised while `FindMatchingMark` filters and clears the search box, so the resulting
		/// `EditValueChanging` events do not restart the timer.
		/// </summary>
		private bool isSearchTextChanging;
		/// <summary>
		/// True between the export control's BeforeExport and AfterExport events.
		/// `gridView_RowCellStyle` reads it to use non-selected colours during export.
		/// </summary>
		private bool isExportingToExcel;
		/// <summary>
		/// Filled only by the `NotConfirmedMarks` setter and read by `CheckIfMarkIsConfirmed` while
		/// records are built. The property getter does not return it.
		/// </summary>
		private IList<EgaisMark> notConfirmedMarks;

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="readOnly">Окно только для просмотра. Запрещены любые изменения и добавление строк</param>
		/// <param name="showConfirmationColumn">Показывать колонку "Подтверждено"</param>
		/// <param name="allowEditConfirmationColumn">Разрешить редактирование колонки "Подтверждено"</param>
		/// <param name="usingConfirmDocumentData">Используются ли данные из подтверждающего документа (<see cref="ConfirmationDocument"/>).</param>
		[UsedImplicitly]
		public EgaisMarksEditor(bool readOnly, bool showConfirmationColumn = false, bool allowEditConfirmationColumn = false, bool usingConfirmDocumentData = false)
		{
			// Must run before the design-time return so the designer still gets all controls.
			InitializeComponent();
			if (VsHelper.IsDesigntime) return;

			this.IsReadonly = readOnly;
			this.ShowConfirmationColumn = showConfirmationColumn;
			this.AllowEditConfirmationColumn = allowEditConfirmationColumn;
			this.UsingConfirmDocumentData = usingConfirmDocumentData;

			//В Readonly-режиме будет запрещено добавлять новые записи
			gridView.OptionsView.NewItemRowPosition = readOnly ? NewItemRowPosition.None : NewItemRowPosition.Bottom;

			// One chained assignment: read-only mode forbids removing records as well as pasting
			// and cutting in the grid.
			records.AllowRemove = gridView.AllowPaste = gridView.AllowCut = !readOnly;

			// Only the data columns follow `readOnly`. The Confirmed column is governed separately
			// on the next line.
			columnBox.OptionsColumn.ReadOnly = columnMark.OptionsColumn.ReadOnly = columnNum.OptionsColumn.ReadOnly = columnTimesScanned.OptionsColumn.ReadOnly = readOnly;
			columnConfirmed.OptionsColumn.ReadOnly = !AllowEditConfirmationColumn;

			// OK stays usable when only confirmation may change, e.g. readOnly=true with
			// allowEditConfirmationColumn=true leaves it enabled.
			buttonOk.Enabled = !readOnly || AllowEditConfirmationColumn;

			//Изменение полей некоторых записей при вставке
			gridControl.Clipboard.AfterPasteFromClipBoard += ClipboardOnAfterPasteFromClipBoard;

			gridControl.DataSource = records;
			// Stays hidden until the search-mode check box is toggled in either direction.
			columnTimesScanned.Visible = false;

            // The language is switched first so the attention label reflects the layout that
            // results.
            TrySetEnglishInputLanguage();
            SetAttentionLabelVisible();

			// Paired with `RemoveCardRolledHandler` in `OnClosed`. Without that call the handler
			// would outlive the form.
			CardProcessor.INSTANCE.AddCardRolledHandler(OnCardRolledEvent, string.Empty);
            KeyboardInputService.Instance.BlockOnHold = true; //блокировка глобального листенера сканера штрих-кодов в Ф2
            Closed += OnClosed;
		}

		/// <summary> Окно только для чтения. </summary>
		private bool IsReadonly { get; set; }

		/// <summary>
		/// Backed directly by column visibility, so a hidden column makes `CheckIfMarkIsConfirmed`
		/// treat every mark as confirmed.
		/// </summary>
		private bool ShowConfirmationColumn
		{
			get { return columnConfirmed.Visible; }
			set { columnConfirmed.Visible = value; }
		}

		private bool AllowEditConfirmationColumn { get; set; }

		/// <summary>
		/// Skips records whose conversion is null or whose mark is blank, such as an untouched new
		/// row.
		/// </summary>
		public List<EgaisMark> Marks
		{
			get
			{
				return
					records.Select(record => record.ConvertToEgaisMark())
						.Where(mark => mark != null && !mark.Mark.IsNullOrWhiteSpace()).ToList();
			}
		}

		/// <summary>
		/// The getter derives unconfirmed marks from the grid's current check boxes. The setter
		/// only stores the list used while loading, so a value set here is not what is read back.
		/// </summary>
		public List<EgaisMark> NotConfirmedMarks
		{
			get
			{
				return records.Where(record => !record.Confirmed).Select(record => record.ConvertToEgaisMark()).Where(
					mark => mark != null && !mark.Mark.IsNullOrWhiteSpace()).ToList();
			}
			set { notConfirmedMarks = value; }
		}

		public bool IsInSearchMode
		{
			get { return checkEditSearchMode.Checked; }
		}

		/// <summary> Не используется, если нет коробок. Значение коробки в записи == null, если значение колонки == пустое значение. </summary>
		public List<EgaisMarkBox> Boxes
		{
			get
			{
				// `All` is true on an empty list, so both an empty grid and a grid of blank marks
				// return null.
				if (records.All(rec => rec.Mark.IsNullOrWhiteSpace()))
				{
					return null;
				}

				// Mutates the records in place: whitespace-only boxes become null so they fall
				// into one group with missing boxes.
				foreach (var r in records)
				{
					r.Box = r.Box.IsNullOrWhiteSpace() ? null : r.Box;
				}

				// Example: records (A,m1), (A,""), (" ",m2) yield box A with [m1] and a null box
				// with [m2]. A box whose marks are all blank still appears, with an empty `Marks`
				// list.
				return records.GroupBy(record => record.Box).Select(group =>
				{
					var box = new EgaisMarkBox(@group.Key) {Marks = new List<EgaisMark>()};
					box.Marks.AddRange(@group.Where(record => !record.Mark.IsNullOrWhiteSpace()).Select(record => record.ConvertToEgaisMark()));
					return box;
				}).ToList();
			}
		}

		private bool UsingConfirmDocumentData { get; set; }

		/// <summary>
		/// Always returns true. With null `boxes` the grid is cleared and `notConfirmedMarks` keeps
		/// its earlier value.
		/// </summary>
		public bool SetData(IList<EgaisMarkBox> boxes, List<EgaisMark> marksNotConfirmed = null)
		{
			gridView.BeginDataUpdate();
			try
			{
				records.Clear();

				if (boxes == null)
				{
					return true;
				}

				// Must precede the loop, because `CheckIfMarkIsConfirmed` reads the stored list
				// for each record.
				NotConfirmedMarks = marksNotConfirmed;
				foreach (var box in boxes)
				{
					foreach (var mark in box.Marks)
					{
						records.Add(new EgaisMarksEditorRecord(mark) {Box = box.BoxNumber, Confirmed = CheckIfMarkIsConfirmed(mark)});
					}
				}
				RefreshRecordsNumbers();

				return true;
			}
			finally
			{
				// The finally block also ends the data update on the early null return.
				gridView.EndDataUpdate();
			}
		}

		/// <summary>
		/// Hides the Box column and does not touch `notConfirmedMarks`, so confirmation uses
		/// whatever list an earlier call stored.
		/// </summary>
		public bool SetData(IList<EgaisMark> marks)
		{
			gridView.BeginDataUpdate();
			try
			{
				records.Clear();
				columnBox.Visible = false;

				if (marks == null)
				{
					return true;
				}

				foreach (var mark in marks)
				{
					records.Add(new EgaisMarksEditorRecord(mark) {Confirmed = CheckIfMarkIsConfirmed(mark)});
				}
				RefreshRecordsNumbers();
				return true;
			}
			finally
			{
				gridView.EndDataUpdate();
			}
		}

		/// <summary>
		/// Matches by the `Mark` string. Each call scans the whole list, so loading n marks against
		/// m unconfirmed ones costs about n×m comparisons.
		/// </summary>
		private bool CheckIfMarkIsConfirmed(EgaisMark mark)
		{
			if (!ShowConfirmationColumn || notConfirmedMarks == null)
				return true;
			return !notConfirmedMarks.Select(notConfirmedMark => notConfirmedMark.Mark).Contains(mark.Mark);
		}

		/// <summary>
        /// Enable label with information attention of user about his current input language.
        /// </summary>
		private void SetAttentionLabelVisible()
        {
            // Warns the user while the Russian layout is active, since scanned or typed marks are
            // expected in the English layout.
            InputLanguage currentInputLanguage = InputLanguage.CurrentInputLanguage;
            labelAttention.Visible = (currentInputLanguage.Culture.TwoLetterISOLanguageName == "ru");
        }

        /// <summary>
        /// Try to change user input language to english for Search text filed
        /// </summary>
        private static void TrySetEnglishInputLanguage()
        {
            // Takes the first installed English layout. If none is installed, the current layout
            // is left as is.
            foreach (InputLanguage inputLanguage in InputLanguage.InstalledInputLanguages)
            {
                if (inputLanguage.Culture.TwoLetterISOLanguageName == "en")
                {
                    InputLanguage.CurrentInputLanguage = inputLanguage;
                    break;
                }
            }
        }

		private void DeleteSelectedRecords()
		{
			if (IsReadonly)
				return;

			// `ToList` materialises the selection before `records` is modified.
			var rows = gridView.GetSelectedRecords<EgaisMarksEditorRecord>().ToList();
			gridView.BeginDataUpdate();
			try
			{
				records.Remove(rows);
			}
			finally
			{
				gridView.EndDataUpdate();
				// Renumbering follows in the finally block, so numbers close up even if removal
				// throws. For example, deleting row 2 of 3 turns row 3 into row 2.
				RefreshRecordsNumbers();
			}
		}

		private void RefreshRecordsNumbers()
		{
			gridView.BeginDataUpdate();
			try
			{
				int num = 1;
				foreach (var rec in records) rec.Num = num++;
			}
			finally
			{
				gridView.EndDataUpdate();
			}
		}

		/// <summary>
		/// Устанавливает значение для колонки Box во всех выделенных ячейках, кроме ячейки фокусной строки (если includeFocusedRow == false)
		/// </summary>
		private void SetValueForSelectedCells(object newValue, bool includeFocusedRow)
		{
			// Only cells of the Box column are written. Other selected cells are ignored.
			var cells = gridView.GetSelectedCells().ToList();
			foreach (var cell in cells)
			{
				if (cell.Column == columnBox)
				{
					// When called from the Box editor (`includeFocusedRow` false), the focused row
					// is skipped because the editor itself commits that cell.
					if (includeFocusedRow || cell.RowHandle != gridView.FocusedRowHandle)
					{
						gridView.SetRowCellValue(cell.RowHandle, cell.Column, newValue);
					}
				}
			}
		}

		private void FindMatchingMark()
		{
			if (!IsInSearchMode) return;

			// Set before filtering and clearing, both of which raise
			// `textEditSearch_EditValueChanging`.
			isSearchTextChanging = true;
			try
			{
				// Narrows the grid to rows containing the text, while the loop below acts only on
				// exact matches.
				gridView.ApplyFindFilter(textEditSearch.Text);
				gridView.BeginDataUpdate();
				try
				{
					// Every record with an identical mark is counted, so duplicates all gain a
					// scan.
					foreach (var rec in records.Where(rec => rec.Mark == textEditSearch.Text))
					{
						rec.TimesScanned++;
						// When data comes from a confirmation document, scanning only counts and
						// leaves confirmation untouched.
						if (!UsingConfirmDocumentData)
						{
							rec.Confirmed = true;
						}
					}
				}
				finally
				{
					gridView.EndDataUpdate();
				}

				// Clears the box for the next scan. Its change event is ignored because of the
				// flag.
				textEditSearch.Text = string.Empty;
			}
			finally
			{
				isSearchTextChanging = false;
			}
		}

		private bool IsMarkHasDuplicates(EgaisMarksEditorRecord record)
		{
			// The record counts itself, so more than one means a duplicate. Two blank marks also
			// compare equal. This runs on every cell paint and tooltip.
			return records.Count(rec => rec.Mark == record.Mark) > 1;
		}

		private static ToolTipControlInfo GetTooltipInfoData(CellToolTipInfo cellInfo, string text, ToolTipIconType iconType)
		{
			return new ToolTipControlInfo(cellInfo, text, Resources.Attention, iconType);
		}

		private void SetAllRecordsConfirmed(bool confirmed)
		{
			// Shows an explanation instead of changing data loaded from a confirmation document.
			if (UsingConfirmDocumentData)
			{
				GuiUtil.ShowInfoMessage(this, Resources.EgaisMarksConfirmedDataIsUsedMessage);
				return;
			}

			gridView.BeginDataUpdate();
			try
			{
				// Silently does nothing when the column is hidden or not editable.
				if (!ShowConfirmationColumn || !AllowEditConfirmationColumn)
				{
					return;
				}
				foreach (var rec in records)
				{
					rec.Confirmed = confirmed;
				}
			}
			finally
			{
				gridView.EndDataUpdate();
			}
		}

		private bool ValidateData()
		{
			// Only mark length blocks saving. Invalid symbols, duplicates and unknown formats are
			// only highlighted.
			return records.All(rec => !rec.IsMarkTooLong);
		}

		private void UpdateBarcodeFields(string barcode)
		{
			// Routing order is search box, then the Mark cell editor, then the find panel. If none
			// is active, the barcode is dropped.
			if (textEditSearch.IsEditorActive)
			{
				textEditSearch.EditValue = barcode;
			}
			else
			{
				// Редактирование ячейки
				// при этом осуществляется переход в следующую строку.
				// Ввиду того, что сканер штрихкодов на кассе всегда работает, а Enter, как правило, присутствует
				// В конце строки штрихкода, необходимо выполнить переход.
				if (gridView.IsEditorFocused && gridView.FocusedColumn == columnMark)
				{
					gridView.ActiveEditor.EditValue = barcode;
					gridView.PostEditor(); // bind a new value - нужно на случай кавычек
					gridView.UpdateCurrentRow(); // обновить размеры
					gridView.FocusedRowHandle = GridControl.NewItemRowHandle; // переход на новую строку
					gridView.ShowEditor(); // Чтобы не слетел фокус с ячейки Mark
				}
				else if (gridView.FindTextEditor.IsEditorActive)
				{
					gridView.FindTextEditor.EditValue = barcode; // Сканер заполняет выбранную ячейку, даже когда ячейка не в режиме редактирования (нужно для Ф-2)
				}
			}
		}

		private void OnCardRolledEvent(object sender, CardRolledEventArgs args)
		{
			// Новый сканер ведёт себя как клавиатура, нажатия не логируются
			// Сканер отличается только скоростью ввода
			// Поэтому ищем по card number
			var cardNum = ((SimpleCardInfo)args.CardInfo).Track;
			// An empty track returns without setting `Handled`.
			if (string.IsNullOrEmpty(cardNum))
			{
				return;
			}

			// The card event is handled off the form's own handler path, so the UI update goes
			// through `UiDispatcher`.
			UiDispatcher.Execute(() => UpdateBarcodeFields(cardNum));
			args.Handled = true;
		}

		private void OnClosed(object sender, EventArgs args)
		{
			CardProcessor.INSTANCE.RemoveCardRolledHandler(OnCardRolledEvent);
            KeyboardInputService.Instance.BlockOnHold = false;
		}

		/// <summary>
		/// Pasted rows need fresh positions in `Num`.
		/// </summary>
		private void ClipboardOnAfterPasteFromClipBoard(BrarovoGridClipboard.BrarovoClipboardOperationDataInfo brarovoClipboardOperationDataInfo)
		{
			RefreshRecordsNumbers();
		}

		private void gridView_KeyDown(object sender, KeyEventArgs e)
		{
			if (IsReadonly)
				return;

			if (e.KeyCode == Keys.Return)
			{
				gridView.PostEditor();
				gridView.UpdateCurrentRow();//обновить размеры
				var row = gridView.GetFocusedRow<EgaisMarksEditorRecord>();
				// `Num == records.Count` identifies the last data row, which holds only while
				// numbering is current. Enter there moves to the new-item row for the next entry.
				if (row != null && row.Num == records.Count)
				{
					gridView.FocusedRowHandle = GridControl.NewItemRowHandle;
				}
			}
			else if (e.KeyCode == Keys.Delete)
			{
				// With the Box column focused, Delete blanks every selected Box cell, including
				// the focused one, instead of removing rows.
				if (isBoxColumnSelected) SetValueForSelectedCells(string.Empty, true);
				else DeleteSelectedRecords();
			}
		}

		private void gridView_InitNewRow(object sender, InitNewRowEventArgs e)
		{
			var row = gridView.GetRow<EgaisMarksEditorRecord>(e.RowHandle);
			if (row != null)
			{
				// Takes the list count at the moment the new row is initialised. Later deletes or
				// pastes renumber it.
				row.Num = records.Count;
			}
		}

		private void textEditBox_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Mirrors each keystroke into all other selected Box cells, so several rows share one
			// box value.
			SetValueForSelectedCells(e.NewValue, false);
		}

		private void gridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
		{
			// Row selection for Num and Mark makes Delete remove whole rows. Cell selection for
			// Box allows editing many Box cells at once. Other columns leave the mode unchanged.
			if (e.FocusedColumn.In(columnNum, columnMark))
			{
				gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
				isBoxColumnSelected = false;

				if (e.FocusedColumn == columnMark)
				{
					SetAttentionLabelVisible();
				}
			}
			else if (e.FocusedColumn == columnBox)
			{
				gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
				isBoxColumnSelected = true;
			}
		}

		private void timerResetSearchText_Tick(object sender, EventArgs e)
		{
			gridView.CloseEditor();
			//перейти в конец списка (на строчку для ввода новых записей) при отключении поиска
			if (!IsInSearchMode && gridView.IsNewItemRow(gridView.FocusedRowHandle))
			{
				// Leaving search mode while on the new-item row starts a new record there.
				gridView.AddNewRow();
			}

			// Disabling first makes the timer one-shot, so each burst of input triggers one
			// search.
			timerResetSearchText.Enabled = false;
			FindMatchingMark();
		}

		private void textEditSearch_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// Event from GridView.ApplyFindFilter function - part of FindMatchingMark function
			if (isSearchTextChanging) return;

			// A change that starts from blank text begins a new scan, so the old find filter is
			// cleared first.
			if (((e.OldValue ?? string.Empty).ToString()).IsNullOrWhiteSpace())
			{
				gridView.ApplyFindFilter(string.Empty);
			}

			// Stop then Start restarts the 150 ms interval. A barcode typed quickly therefore
			// searches once, after its last character.
			timerResetSearchText.Enabled = true;
			timerResetSearchText.Stop();
			timerResetSearchText.Start();
		}

		private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			var row = gridView.GetRow<EgaisMarksEditorRecord>(e.RowHandle);
			if (row == null)
			{
				return;
			}

			// Only the Mark and TimesScanned columns are coloured.
			var hasDuplicates = e.Column == columnMark && IsMarkHasDuplicates(row);
			var timesScannedMoreThanOnce = e.Column == columnTimesScanned && row.TimesScanned > 1;
			var timesScannedOnce = e.Column == columnTimesScanned && row.TimesScanned == 1;
			var hasInvalidSymbols = e.Column == columnMark && row.HasInvalidSymbols;
			var markTooLong = e.Column == columnMark && row.IsMarkTooLong;
			var hasUnknownFormat = e.Column == columnMark && row.IsMarkOfUnknownFormat;
			// Precedence is error, then warning, then info. For example, a mark that is both
			// duplicated and of unknown format shows the error colour.
			if (hasDuplicates || hasInvalidSymbols || markTooLong)
			{
				//Не раскрашивать ячейка при экспорте в Excel
				e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) && !isExportingToExcel
											? EgaisApperanceConstants.ColorSelectedErrorBackColor
											: EgaisApperanceConstants.ColorErrorBackColor;
			}
			else if (timesScannedMoreThanOnce || hasUnknownFormat)
			{
				//Не раскрашивать ячейка при экспорте в Excel
				e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) && !isExportingToExcel
											? EgaisApperanceConstants.ColorSelectedWarningBackColor
											: EgaisApperanceConstants.ColorWarningBackColor;
			}
			else if (timesScannedOnce)
			{
				//Не раскрашивать ячейка при экспорте в Excel
				e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) && !isExportingToExcel
				                         	? EgaisApperanceConstants.ColorSelectedInfoBackColor
				                         	: EgaisApperanceConstants.ColorInfoBackColor;
			}
		}

		/// <summary>
		/// Shows the first problem in this order: too long, invalid symbols, duplicate, unknown
		/// format. Only Mark cells get a tooltip.
		/// </summary>
		private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			// Если контрол это грид
			var grid = e.SelectedControl;
			if (grid != gridControl)
				return;

			// Нам нужен не View - а HitInfo
			var hitInfo = gridView.CalcHitInfo(e.ControlMousePosition);

			if (hitInfo.InRowCell)
			{
				var row = gridView.GetRow<EgaisMarksEditorRecord>(hitInfo.RowHandle);
				if (row == null) return;

				var column = hitInfo.Column;
				var cellInfo = new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell");

				if (column == columnMark)
				{
					if (row.IsMarkTooLong)
					{
						e.Info = GetTooltipInfoData(cellInfo, String.Format(Properties.Resources.EgaisMarkIsTooLongToolTip, 255), ToolTipIconType.Error);
					}
					else if (row.HasInvalidSymbols)
					{
						e.Info = GetTooltipInfoData(cellInfo, Properties.Resources.EgaisMarkHasInvalidSymbolsTooltip, ToolTipIconType.Error);
					}
					else if (IsMarkHasDuplicates(row))
					{
						e.Info = GetTooltipInfoData(cellInfo, Properties.Resources.EgaisDuplicateMarksToolTip, ToolTipIconType.Error);
					}
					else if (row.IsMarkOfUnknownFormat)
					{
						e.Info = GetTooltipInfoData(cellInfo, Properties.Resources.EgaisMarkHasUnknownFormatToolTip, ToolTipIconType.Warning);
					}
				}
			}
		}

		private void checkEditSearchMode_CheckedChanged(object sender, EventArgs e)
		{
			textEditSearch.Enabled = IsInSearchMode;
			// Any toggle, on or off, reveals the scan counter.
			columnTimesScanned.Visible = true;
			if (!IsInSearchMode) return;
			textEditSearch.Focus();
			if (!UsingConfirmDocumentData)
			{
				// Entering search mode clears all confirmations so scanning re-confirms them.
				// `SetAllRecordsConfirmed` still does nothing unless the column is visible and
				// editable.
				SetAllRecordsConfirmed(false);
			}
		}

        private void EgaisMarksEditor_InputLanguageChanged(object sender, InputLanguageChangedEventArgs e)
        {
            SetAttentionLabelVisible();
        }

		private void excelExportControl_AfterExport()
		{
			isExportingToExcel = false;
		}

		private void excelExportControl_BeforeExport()
		{
			isExportingToExcel = true;
		}

		private void barButtonItemCopy_ItemClick(object sender, ItemClickEventArgs e)
		{
			gridControl.Clipboard.CopyToClipboard();
		}

		private void barButtonItemPaste_ItemClick(object sender, ItemClickEventArgs e)
		{
			gridControl.Clipboard.PasteFromClipBoard();
		}

		private void barButtonItemCut_ItemClick(object sender, ItemClickEventArgs e)
		{
			gridControl.Clipboard.CutToClipBoard();
		}

		private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			DeleteSelectedRecords();
		}

		private void barButtonItemConfirmAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			SetAllRecordsConfirmed(true);
		}

		private void barButtonItemUnconfirmAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			SetAllRecordsConfirmed(false);
		}

		private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			// Bulk confirm items appear only when the Confirmed column is editable.
			barButtonItemConfirmAll.Visibility = barButtonItemUnconfirmAll.Visibility = AllowEditConfirmationColumn
                ? BarItemVisibility.Always : BarItemVisibility.Never;

			var cutCopyPasteAvailable = true;
			var deleteAvailable = true;
			var copyAvailable = true;
			// A click outside data rows shows no menu, except on the new-item row, which allows
			// paste and cut-free entry but no copy or delete.
			if (!gridView.IsDataRow(e.HitInfo.RowHandle))
			{
				if (gridView.IsNewItemRow(e.HitInfo.RowHandle))
				{
					deleteAvailable = false;
					copyAvailable = false;
				}
				else return;
			}
			// Read-only mode leaves only Copy usable.
			if (IsReadonly)
			{
				cutCopyPasteAvailable = deleteAvailable = false;
			}

			barButtonItemPaste.Enabled = cutCopyPasteAvailable;
			barButtonItemCut.Enabled = barButtonItemDelete.Enabled = deleteAvailable;
			barButtonItemCopy.Enabled = copyAvailable;
			popupGridMenu.ShowPopup(MousePosition);
		}

		private void repositoryItemCheckEditConfirmed_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// A null focused row means the click landed on a new row after a failed validation.
			// The change is cancelled.
			var row = gridView.GetFocusedRow<EgaisMarksEditorRecord>();
			if (row == null)
			{
				// Если предыдущая ячейка не прошла валидацию (mark слишком длинный или содержит запрещенные символы), то при нажатии на CheckBox в текущей ячейке - EditValueChanging срабатывает для новой строки.
				e.Cancel = true;
				return;
			}
			if (UsingConfirmDocumentData)
			{
				GuiUtil.ShowInfoMessage(this, Resources.EgaisMarksConfirmedDataIsUsedMessage);
				// Data from a confirmation document cannot be changed by hand.
				e.Cancel = true;
			}
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			// On success the OK button's DialogResult closes the form. Otherwise setting `None`
			// keeps the dialog open.
			if (ValidateData())
				return;

			GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Properties.Resources.EgaisMarksEditorUnableToSaveInvalidMarks);
			DialogResult = DialogResult.None;
		}
	}
}
