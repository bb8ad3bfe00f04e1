/*
 * A dialog that asks for an optional production document of the given date, a markup percent and a
 * rounding rule, then on OK fetches new product prices from the markup price service into
 * ProductsPrices. The date constructor fills the document list through SetData, while the
 * parameterless one only builds the controls and leaves the list empty. buttonOK_Click validates
 * the rounding panel, loads both panels and makes one synchronous service call, and closes with OK
 * only when that call succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
	/// <summary>
	/// Расчет цен по приходу и проценту
	/// </summary>
	public class FillByDeliveryData : XtraForm
	{
		/// <summary>
		/// Set only by the date constructor and passed as both bounds of the document query in
		/// SetData.
		/// </summary>
		private readonly DateTime date;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Панель флагов округления
		/// </summary>
		protected RoundRulePanel roundRulePanel;
		private SimpleButton buttonCancel;
		private SimpleButton buttonOK;
		/// <summary>
		/// Label для выбора документа
		/// </summary>
		protected LabelControl labelControlDoc;
		/// <summary>
		/// Список документов
		/// </summary>
		protected ComboBoxEdit comboBoxDocument;
		/// <summary>
		/// Предупреждение
		/// </summary>
		protected LabelControl labelWarning;
		/// <summary>
		/// Панель процента
		/// </summary>
		protected PercentPanel percentPanel;
		/// <summary>
		/// Цены для продуктов
		/// </summary>
		protected Dictionary<ProductSizeComboKey, decimal> productsPrices = new Dictionary<ProductSizeComboKey, decimal>();
		/// <summary>
		/// Произвольное отображение выбранного документа
		/// </summary>
		private class ComboBoxDocumentItem
		{
			private readonly Guid id;
			private readonly string text;

			public ComboBoxDocumentItem(string text, Guid id)
			{
				this.id = id;
				this.text = text;
			}

			public Guid Id
			{
				get { return id; }
			}

			/// <summary>
			/// The combo box shows the document caption as the item text.
			/// </summary>
			public override string ToString()
			{
				return text;
			}
		}


		#region Конструкторы

		/// <summary>
		/// Конструктор
		/// </summary>
		public FillByDeliveryData()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="date">Дата расчета</param>
		public FillByDeliveryData(DateTime date)
			: this()
		{
			this.date = date;
			this.SetData();
		}
		#endregion

		/// <summary>
		/// Цены для продуктов.
		/// </summary>
		public Dictionary<ProductSizeComboKey, decimal> ProductsPrices
		{
			get { return productsPrices; }
		}

		/// <summary>
		/// Заполняет список приходов
		/// </summary>
		private void SetData()
		{
			var docs = ServiceClientFactory.DocumentService.GetIncomingDocumentsRecords(date, date, DocumentType.PRODUCTION_DOCUMENT).CallSync();

			comboBoxDocument.Properties.Items.Clear();

			// The first item is a plain resource string, not a ComboBoxDocumentItem, so choosing
			// it makes buttonOK_Click pass a null document id.
			comboBoxDocument.Properties.Items.Add(Brarovo.UI.Properties.Resources.FillByDeliveryDataNoDocument);
			comboBoxDocument.Properties.Items.AddRange(
				docs.Select(
					r => new ComboBoxDocumentItem(r.DocumentSummaryCaption, r.DocumentID.GetValueOrFakeDefault())).ToList());

			// Index 0 preselects that no-document entry.
			comboBoxDocument.SelectedIndex = 0;

			labelWarning.Visible = false;
		}

		/// <summary>
		/// Загрузка данных в панели
		/// </summary>
		private void LoadData()
		{
			percentPanel.LoadData();
			roundRulePanel.LoadData();
		}

		protected virtual void buttonOK_Click(object sender, System.EventArgs e)
		{
			if (!roundRulePanel.ValidateControl())
				return;
			// Runs after validation and before percentPanel.Percent and roundRulePanel.RoundRule
			// are read below.
			LoadData();

			var documentId = ((comboBoxDocument.EditValue as ComboBoxDocumentItem)?.Id);

			// The dictionary is cleared before the call, so if the call fails it stays empty and
			// the dialog stays open without a result.
			this.productsPrices.Clear();
			var helper = new AsyncCallHelper<Dictionary<ProductSizeComboKey, decimal>>();
			var priceChangeCall = ServiceClientFactory.ProductPriceFixedMarkupService
				.AutoGenerateNewProductPrices(
					MultiDepartments.Instance.ChainOrRmsSingleDepartment, percentPanel.Percent,
					documentId, roundRulePanel.RoundRule);
			if (!helper.Call(priceChangeCall))
			{
				GuiUtil.ShowErrorMessage(this, Brarovo.UI.Properties.Resources.CalculateByMarkupFailedToGetNewPrices,
					Brarovo.UI.Properties.Resources.ErrorMessageCaption);
				return;
			}

			// The service result replaces the dictionary instead of filling the cleared one, so
			// callers should read ProductsPrices after the dialog closes and not keep an earlier
			// reference.
			this.productsPrices = helper.Value;
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Назначает стили контролов
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FillByDeliveryData));
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlDoc = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxDocument = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelWarning = new DevExpress.XtraEditors.LabelControl();
            this.roundRulePanel = new Brarovo.UI.Common.RoundRulePanel();
            this.percentPanel = new Brarovo.UI.PercentPanel();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDocument.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelControlDoc
            // 
            resources.ApplyResources(this.labelControlDoc, "labelControlDoc");
            this.labelControlDoc.Name = "labelControlDoc";
            // 
            // comboBoxDocument
            // 
            resources.ApplyResources(this.comboBoxDocument, "comboBoxDocument");
            this.comboBoxDocument.Name = "comboBoxDocument";
            this.comboBoxDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxDocument.Properties.Buttons"))))});
            this.comboBoxDocument.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelWarning
            // 
            this.labelWarning.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelWarning.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelWarning, "labelWarning");
            this.labelWarning.Name = "labelWarning";
            // 
            // roundRulePanel
            // 
            resources.ApplyResources(this.roundRulePanel, "roundRulePanel");
            this.roundRulePanel.Name = "roundRulePanel";
            // 
            // percentPanel
            // 
            resources.ApplyResources(this.percentPanel, "percentPanel");
            this.percentPanel.Name = "percentPanel";
            // 
            // FillByDeliveryData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.percentPanel);
            this.Controls.Add(this.labelWarning);
            this.Controls.Add(this.comboBoxDocument);
            this.Controls.Add(this.labelControlDoc);
            this.Controls.Add(this.roundRulePanel);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FillByDeliveryData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDocument.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// Освободить ресурсы.
		/// </summary>
		///
		/// <param name="disposing">Следует ли освободить управляемые ресурсы.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
