/*
 * Dialog that collects a new BRegId, and optionally an ARegId, for an EGAIS item, and shows the
 * product name read-only. The constructor used decides whether the ARegId field is shown.
 * RegIdChanged runs on each edit of either id field and enables OK only while every shown id field
 * holds non-blank text. Callers read the trimmed values from BRegId and ARegId.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Egais.Invoices
{
    /// <summary>
    /// Диалоговое окно создания нового BRegId для ЕГАИС записи
    /// </summary>
    public class EgaisBRegIdCreateDialog : XtraForm
    {
        /// <summary>
        /// True only after the form-record constructor; tells RegIdChanged whether ARegId must also
        /// be filled.
        /// </summary>
        private readonly bool isARegIdVisible;

        private SimpleButton buttonOk;
        private SimpleButton ButtonCancel;
        private TextEdit textEditARegId;
        private TextEdit textEditBRegId;
        private LabelControl labelARegId;
        private LabelControl labelBRegId;
        private TextEdit textEditEgaisProduct;
        private LabelControl labelEgaisProduct;
        private TableLayoutPanel tableLayoutPanel;

        /// <summary>
        /// Создает экземпляр диалогового окна для создания нового BRegId для ЕГАИС записи из формы
        /// </summary>
        public EgaisBRegIdCreateDialog(EgaisInvoiceFormRecord record)
        {
            InitializeComponent();
            // In the designer the constructors stop here, so isARegIdVisible stays false.
            if (VsHelper.IsDesigntime) return;
            isARegIdVisible = true;
            textEditEgaisProduct.Text = record.ProductInfo?.FullName;
        }

        /// <summary>
        /// Создает экземпляр диалогового окна для создания нового BRegId для ЕГАИС записи из моделей
        /// </summary>
        public EgaisBRegIdCreateDialog(EgaisAbstractDocumentItem record)
        {
            InitializeComponent();
            if (VsHelper.IsDesigntime) return;
            if (record.ProductInfo != null)
            {
                textEditEgaisProduct.Text = record.ProductInfo.FullName;
            }
            // With the ARegId input and its label hidden, ARegId is no longer required to enable
            // OK.
            textEditARegId.Visible = labelARegId.Visible = false;
            isARegIdVisible = false;
        }

        /// <summary>
        /// Новый BRegId
        /// </summary>
        public string BRegId => textEditBRegId.Text.Trim();

        /// <summary>
        /// Новый ARegId
        /// </summary>
        public string ARegId => textEditARegId.Text.Trim();

        private void RegIdChanged(object sender, EventArgs e)
        {
            // Example: with ARegId shown, ARegId "  " and BRegId "x" leave OK disabled because
            // both values are trimmed; with ARegId hidden, BRegId "x" alone enables OK.
            buttonOk.Enabled = isARegIdVisible ? !ARegId.IsNullOrWhiteSpace() && !BRegId.IsNullOrWhiteSpace() : !BRegId.IsNullOrWhiteSpace();
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(EgaisBRegIdCreateDialog));
            buttonOk = new SimpleButton();
            ButtonCancel = new SimpleButton();
            textEditARegId = new TextEdit();
            textEditBRegId = new TextEdit();
            labelARegId = new LabelControl();
            labelBRegId = new LabelControl();
            textEditEgaisProduct = new TextEdit();
            labelEgaisProduct = new LabelControl();
            tableLayoutPanel = new TableLayoutPanel();
            ((ISupportInitialize)textEditARegId.Properties).BeginInit();
            ((ISupportInitialize)textEditBRegId.Properties).BeginInit();
            ((ISupportInitialize)textEditEgaisProduct.Properties).BeginInit();
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // buttonOk
            // 
            resources.ApplyResources(buttonOk, "buttonOk");
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Name = "buttonOk";
            // 
            // ButtonCancel
            // 
            resources.ApplyResources(ButtonCancel, "ButtonCancel");
            ButtonCancel.DialogResult = DialogResult.Cancel;
            ButtonCancel.Name = "ButtonCancel";
            // 
            // textEditARegId
            // 
            resources.ApplyResources(textEditARegId, "textEditARegId");
            textEditARegId.Name = "textEditARegId";
            textEditARegId.EditValueChanged += RegIdChanged;
            // 
            // textEditBRegId
            // 
            resources.ApplyResources(textEditBRegId, "textEditBRegId");
            textEditBRegId.Name = "textEditBRegId";
            textEditBRegId.EditValueChanged += RegIdChanged;
            // 
            // labelARegId
            // 
            resources.ApplyResources(labelARegId, "labelARegId");
            labelARegId.Name = "labelARegId";
            // 
            // labelBRegId
            // 
            resources.ApplyResources(labelBRegId, "labelBRegId");
            labelBRegId.Name = "labelBRegId";
            // 
            // textEditEgaisProduct
            // 
            resources.ApplyResources(textEditEgaisProduct, "textEditEgaisProduct");
            textEditEgaisProduct.Name = "textEditEgaisProduct";
            textEditEgaisProduct.Properties.ReadOnly = true;
            // 
            // labelEgaisProduct
            // 
            resources.ApplyResources(labelEgaisProduct, "labelEgaisProduct");
            labelEgaisProduct.Name = "labelEgaisProduct";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(textEditARegId, 2, 2);
            tableLayoutPanel.Controls.Add(textEditBRegId, 2, 3);
            tableLayoutPanel.Controls.Add(labelARegId, 1, 2);
            tableLayoutPanel.Controls.Add(labelBRegId, 1, 3);
            tableLayoutPanel.Controls.Add(textEditEgaisProduct, 2, 1);
            tableLayoutPanel.Controls.Add(labelEgaisProduct, 1, 1);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // EgaisBRegIdCreateDialog
            // 
            AcceptButton = buttonOk;
            AutoScaleMode = AutoScaleMode.Inherit;
            CancelButton = ButtonCancel;
            resources.ApplyResources(this, "$this");
            Controls.Add(tableLayoutPanel);
            Controls.Add(ButtonCancel);
            Controls.Add(buttonOk);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EgaisBRegIdCreateDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            ((ISupportInitialize)textEditARegId.Properties).EndInit();
            ((ISupportInitialize)textEditBRegId.Properties).EndInit();
            ((ISupportInitialize)textEditEgaisProduct.Properties).EndInit();
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
