using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.UI;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridExtentions = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridExtentions;

namespace Brarovo.Configuration.DocumentNumeration
{
	/// <summary>
	/// Компонент настройки отображения номеров документов для юридических лиц.
	/// </summary>
	public partial class DocumentNumerationConfiguration : DevExpress.XtraEditors.XtraUserControl
	{
		private readonly ToolStripMenuItem itemCancelOverriding =
			new ToolStripMenuItem(GuiCommon.Properties.Resources.UseParentsTemplates);

		#region Конструктор

		public DocumentNumerationConfiguration()
		{
			InitializeComponent();
			// In the designer no data classes are touched, so the constructor stops after laying
			// out the controls.
			if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
			{
				return;
			}
			// Необходимо скомпилировать описание tooltip-а, чтобы на первый раз показ был такой же быстрый как на последующие
			templateToolTip = Data.DocumentNumberTemplateElement.GetToolTip(false);
			templateToolTipVatInvoice = Data.DocumentNumberTemplateElement.GetToolTip(true);
		}

		#endregion Конструктор

		#region Поля

		private DocumentNumerationController controller;

		/// <summary>
		/// Текст всплывающей подсказки шаблона нумерации документа.
		/// </summary>
		private readonly string templateToolTip;
		
		/// <summary>
		/// Текст всплывающей подсказки шаблона нумерации документа для налоговых счетов-фактур.
		/// </summary>
		private readonly string templateToolTipVatInvoice;

		/// <summary>
		/// Шаблон, который в данный момент меняем. 
		/// </summary>
		private string changingTemplate;
		
		#endregion Поля

		#region Свойства

		/// <summary>
		/// Если false, то блокирует компонент
		/// </summary>
		private bool IsControlEnabled
		{
			get { return VisualConfiguration.INSTANCE.IsChain || !Common.CompanySetup.IsReplicationConfigured; }
		}

		#endregion Свойства

		#region События

		/// <summary> Произошло изменение значений в представлении </summary>
		public event EventHandler Changed;
		
		#endregion События

		#region Методы		

		/// <summary>
		/// Установка доступности для компонента
		/// </summary>
		private void SetControlEnabled()
		{
			bool enabled = IsControlEnabled;
			// The reset-all button needs both an unlocked setup and at least one overridden
			// record; it is re-evaluated only here, at controller assignment.
			buttonUseParents.Enabled = enabled && controller.CanCancelAllOverriding();

			// Locking only switches things off, never back on, so enabling depends on the control
			// being recreated.
			if (!enabled)
			{
				gridView.OptionsBehavior.Editable = false;
				itemCancelOverriding.Visible = false;
			}
		}

		/// <summary>
		/// Готовит отображение к работе.
		/// </summary>
		private void InitializeView()
		{
			bindingSource.DataSource = controller.DataSource;
			// The menu item is added and its handler attached once per AssignController call;
			// calling it again adds a second handler.
			gridDocNumbers.ContextMenuItems.Add(itemCancelOverriding);
			itemCancelOverriding.Click += itemCancelOverriding_Click;
			// The counter column is shown only when the controller reports that the entity can
			// have an autoincrement.
			colAutoincrementValue.Visible = controller.CorporatedEntityMayHaveAutoincrement;
			SetControlEnabled();
		}

		/// <summary>
		/// Устанавливает контроллер для данного элемента.
		/// </summary>
		/// <param name="controller">Контроллер, обрабатывающий события данного элемента.</param>
		public void AssignController(DocumentNumerationController controller)
		{
			if (controller == null)
			{
				throw new ArgumentNullException("controller");
			}

			this.controller = controller;
			InitializeView();
		}

		/// <summary>
		/// Проверить, что все нумерации заданы верно.
		/// </summary>
		public bool IsValid()
		{
			return controller.IsValid();
		}

		/// <summary>
		/// Получить текст первой ошибки, если есть.
		/// </summary>
		public string GetFirstErrorText()
		{
			// Assumes GetFirstError returns a non-null error, so call it only after IsValid has
			// returned false.
			return controller.GetFirstError().ErrorText;
		} 


		/// <summary>
		/// Обновляет представление данных в таблице.
		/// </summary>
		public void RefreshView()
		{
			gridView.RefreshData();
		}

		/// <summary>
		/// Уведомляет об изменении значений в представлении.
		/// Результат обрабатывается в основном контроллере.
		/// </summary>
		public void ViewChanged()
		{
			var handler = Changed;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}


		private void gridView_CustomRowFilter(object sender, RowFilterEventArgs e)
		{
			DocumentNumerationRecord record =
				controller.GetRecord(e.ListSourceRow);

			// Deleted records are hidden by the filter, yet RowCellStyle still strikes them out;
			// both read IsDeleted, so the strikeout shows only while a row is visible before the
			// filter reapplies.
			if (record != null && record.IsDeleted)
			{
				e.Visible = false;
				e.Handled = true;
			}
		}



		/// <summary>
		/// Отображает всплывающую подсказку.
		/// </summary>
		private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			if (e.SelectedControl == gridDocNumbers)
			{
				GridHitInfo hit = gridView.CalcHitInfo(e.ControlMousePosition);
				var row = (DocumentNumerationRecord) gridView.GetRow(hit.RowHandle);

				if (row == null)
				{
					return;	
				}

				if (Equals(hit.Column, colTemplate))
				{
					// Both hint texts are built once in the constructor, so hovering only picks
					// one of them.
					e.Info = row.DocumentType == Data.DocumentType.VAT_INVOICE
						? new ToolTipControlInfo(templateToolTipVatInvoice, templateToolTipVatInvoice)
						: new ToolTipControlInfo(templateToolTip, templateToolTip);
				}
				else if (Equals(hit.Column, colDocumentType))
				{
					// The record itself is the tooltip object, so moving within the same row's
					// type cell keeps one tooltip instead of re-showing it.
					string toolTip = String.Format(GuiCommon.Properties.Resources.DefinedFor, row.CorporatedEntity);
					e.Info = new ToolTipControlInfo(row, toolTip);
				}
			}
		}

		private System.Drawing.Font strikeoutFont;

		/// <summary>
		/// Отображает перечеркнутый шрифт у удаленных ячеек.
		/// </summary>
		private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			var record = (DocumentNumerationRecord) gridView.GetRow(e.RowHandle);

			if (record != null && record.IsDeleted)
			{                
				e.Appearance.Font = strikeoutFont ?? (strikeoutFont = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Strikeout));
			}
		}

		private void gridDocNumbers_OnPopulateContextMenu(object sender, EventArgs e,
			ToolStripItemCollection toolStrip)
		{
			var numeration = (DocumentNumerationRecord) gridView.GetFocusedRow();
			if (numeration != null)
			{
				// The item state is left unchanged when no row has focus, so it keeps its value
				// from the last popup.
				itemCancelOverriding.Enabled = controller.IsRecordOverriding(numeration);
			}
		}

		private void itemCancelOverriding_Click(object sender, EventArgs e)
		{
			var numeration = (DocumentNumerationRecord) gridView.GetFocusedRow();
			if (numeration != null)
			{
				controller.CancelOverride(numeration);
			}
		}

		/// <summary>
		/// Сохраняет перед изменением значение ячейки,
		/// чтобы в событии CellValueChanged
		/// определить что поменялось.
		/// </summary>
		private void gridView_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			if (Equals(e.Column, colTemplate))
			{
				// Only template edits are captured; changingTemplate keeps its last value until
				// the next template edit, so it is meaningful only inside the matching
				// CellValueChanged.
				changingTemplate = (string) e.Value;
			}
		}

		/// <summary>
		/// Устанавливает dirty флаг формата, если его изменили.
		/// </summary>
		private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (Equals(e.Column, colTemplate))
			{
				var record = gridView.GetRow(e.RowHandle) as DocumentNumerationRecord;
				if (record != null)
				{
					// The previous template captured in CellValueChanging is passed with the
					// record so the controller can compare old and new values; this relies on
					// CellValueChanging firing before CellValueChanged for the same edit.
					controller.OverrideRecordIfNeed(record, changingTemplate);
				}
			}
		}

		private void buttonUseParents_Click(object sender, EventArgs e)
		{
			controller.CancelAllOverrides();
		}

		#endregion Методы

		private void gridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
		{
			if (e.Column == colTemplate)
			{
				var row = gridView.GetRow<DocumentNumerationRecord>(e.RowHandle);
				// GetRow here is not null-checked, unlike the other handlers, so this relies on
				// the grid asking for editors only for rows that exist. VAT invoices get the
				// button editor, every other type the masked text editor.
				e.RepositoryItem = row.DocumentType != Data.DocumentType.VAT_INVOICE
					? textEditTemplate
					: (RepositoryItem) vatInvoiceTemplateEdit;
			}
		}

		#region DesignerCode
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The control owns the assigned controller and disposes it together with itself.
			if (disposing && controller != null)
				controller.Dispose();
			base.Dispose(disposing);
		}

		#endregion
	}
}
