/*
 * Shows an EGAIS sales document without allowing edits: the number, date and organization in the
 * header, and the items in a grid with an extra mark column. The constructor sets up the grid and
 * export. SetData copies the document into the controls and locks them. Both steps run with
 * isDataUpdating raised and reset in finally. OnBeforeSave returns false for every document.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Egais.InternalDocuments;

namespace Brarovo.UI.EGAIS.InternalDocuments.Sales {
	public partial class EgaisSalesDocumentForm : EgaisBaseInternalDocumentForm {
		#region Поля

		private readonly string parentTabId;

		/// <summary>
		/// The dotted FieldName binds to the Mark property of each item's Mark object.
		/// </summary>
		private readonly BrarovoGridColumn columnMark = new BrarovoGridColumn() {
			Name = "columnMark",
			Caption = Properties.Resources.ColumnEgaisMarkCaption,
			FieldName = "Mark.Mark"
		};     

		#endregion

		public EgaisSalesDocumentForm(string parentTabId = null) : base() {
			InitializeComponent();
			// In the designer, only the generated layout is built, and the runtime setup is
			// skipped.
			if (VsHelper.IsDesigntime) return;

			this.parentTabId = parentTabId;

			isDataUpdating = true;
			try {
				excelExportControl.DataSource = documentGrid.ExcelExportDataSource;

				columnMark.OptionsColumn.ReadOnly = true;
				columnMark.OptionsColumn.AllowShowHide = false;
				columnMark.OptionsColumn.AllowMove = false;
				columnMark.OptionsFilter.AllowFilter = false;
				// The column is locked against hiding, moving and filtering, and is placed at
				// visible index 11.
				columnMark.VisibleIndex = 11;
				documentGrid.AddColumn(columnMark);
				// Grid settings are keyed by the form's type name and applied after the mark
				// column has been added.
				documentGrid.UpdateSettings(GetType().Name);
			} finally {
				isDataUpdating = false;
			}
		}

		/// <summary>
		/// This cast throws if the base document is not an EgaisSalesDocument.
		/// </summary>
		private EgaisSalesDocument SalesDocument => (EgaisSalesDocument)openedDocument;

		public override string DocumentNumber {
			get { return textEditEgaisDocNumber.Text; }
			set { textEditEgaisDocNumber.EditValue = value; }
		}

		private DateTime? DocumentDate {
			// Yields null when the editor holds anything other than a DateTime.
			get { return dateEditDate.EditValue as DateTime?; }
			set { dateEditDate.EditValue = value; }
		}

		public override string TabToSelectAfterClose =>
			parentTabId.IsNullOrWhiteSpace() ? null : parentTabId;

		public override ButtonsPanelControl ButtonsPanelControl => buttonsPanelControl;

		public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument) {
			// The base runs first. SalesDocument is read from openedDocument only after it
			// returns.
			base.SetData(document, notSavedDocument);

			isDataUpdating = true;
			try {
				DocumentNumber = SalesDocument.DocumentNumber;
				DocumentDate = SalesDocument.DateIncoming;
				SetOrganizationFsRarId(egaisFsRarIdComboBox, SalesDocument, notSavedDocument);
				// An unsaved document cannot be refreshed.
				buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;

				documentGrid.ReadOnly = true;
				// The chained assignment sets both properties to true and leaves readOnly true for
				// the number field.
				var readOnly = dateEditDate.Properties.ReadOnly = egaisFsRarIdComboBox.ReadOnly = true;
				textEditEgaisDocNumber.Properties.ReadOnly = readOnly;

				documentGrid.SetDataSource(SalesDocument.Items.Cast<EgaisSalesDocumentItem>());
				egaisStatusLabel.Document = SalesDocument;

			} finally {
				isDataUpdating = false;
			}
			return true;
		}

		protected override bool OnBeforeSave() {
			return false;
		}

		/// <summary>
		/// The organization list is reloaded only when the base refresh succeeded.
		/// </summary>
		protected override bool RefreshDocument() {
			if (!base.RefreshDocument()) {
				return false;
			}

			egaisFsRarIdComboBox.RefreshData();
			return true;
		}

		#region Обработчики событий

		private void buttonsPanelControl_ClickRefresh(object sender, EventArgs e) {
			// AllowRefresh can veto the refresh before any data is reloaded.
			if (AllowRefresh()) {
				RefreshDocument();
			}
		}

		private void buttonsPanelControl_ClickSave(object sender, EventArgs e) {
			SaveDocument(false);
		}

		private void buttonsPanelControl_ClickExitWithoutSave(object sender, EventArgs e) {
			Close();
		}

		private void buttonsPanelControl_ClickSaveAndClose(object sender, EventArgs e) {
			SaveDocument(true);
		}

		#endregion
    }
}
