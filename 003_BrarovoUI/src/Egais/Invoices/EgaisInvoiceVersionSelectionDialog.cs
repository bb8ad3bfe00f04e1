/*
 * Dialog for choosing an EGAIS API version for an invoice, or for choosing to use the default
 * version. The constructor fills the combo from EgaisApiVersion.VALUES, adds the default's code to
 * the check box caption, and preselects either the given version or the default. SelectedVersion
 * returns null while the default box is checked, and the combo's version otherwise. The
 * CheckedChanged handler keeps the combo disabled while the default is used or the dialog is
 * read-only.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.Egais.Invoices
{
    /// <summary>
    /// Диалоговое окно для выбора версии ИСМ
    /// </summary>
    public class EgaisInvoiceVersionSelectionDialog : XtraForm
    {
        private readonly bool isReadonly;

        private SimpleButton buttonOk;
        private SimpleButton ButtonCancel;
        private TableLayoutPanel tableLayoutPanel;
        private LabelControl labelBRegId;
        private ComboBoxEdit comboBoxVersionSelect;
        private CheckEdit checkEditUseDefaultVersion;

        /// <summary>
        /// Создает экземпляр диалогового окна для выбора версии ИСМ
        /// </summary>
        /// <param name="selectedVersion">Выбранная версия</param>
        /// <param name="defaultVersion">Версия по умолчанию</param>
        /// <param name="readOnly">Только для чтения</param>
        public EgaisInvoiceVersionSelectionDialog(EgaisApiVersion selectedVersion, EgaisApiVersion defaultVersion, bool readOnly)
        {
            InitializeComponent();

            if (VsHelper.IsDesigntime) return;

            isReadonly = readOnly;

            comboBoxVersionSelect.Properties.Items.Clear();
            // Each item wraps a version with its EgaisCode as display text, the same wrapper type
            // that is later assigned to EditValue.
            comboBoxVersionSelect.Properties.Items.AddRange(EgaisApiVersion.VALUES.Select(ver => new ValueWithDescription<EgaisApiVersion>(ver.EgaisCode, ver)).ToList());

            if (defaultVersion != null)
                checkEditUseDefaultVersion.Text += $" ({defaultVersion.EgaisCode})";

            // With no explicit version, the combo shows the default. An explicit version unchecks
            // the box so SelectedVersion returns the combo value. isReadonly is already set, so
            // the CheckedChanged handler this may trigger still keeps the combo disabled in
            // read-only mode.
            if (selectedVersion == null)
                selectedVersion = defaultVersion;
            else
                checkEditUseDefaultVersion.Checked = false;

            if (selectedVersion != null)
                comboBoxVersionSelect.EditValue = new ValueWithDescription<EgaisApiVersion>(selectedVersion.EgaisCode, selectedVersion);

            buttonOk.Enabled = checkEditUseDefaultVersion.Enabled = !readOnly;
        }

        /// <summary>
        /// Выбранная версия ИСМ
        /// </summary>
        public EgaisApiVersion SelectedVersion
        {
            get
            {
                // A null result stands for the default version, not for a missing choice.
                if (checkEditUseDefaultVersion.Checked) 
                    return null;

                var selectedVersion = comboBoxVersionSelect.EditValue as ValueWithDescription<EgaisApiVersion>;

                return selectedVersion?.Value;
            }
        }

        private void checkEditUseDefaultVersion_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxVersionSelect.Enabled = !checkEditUseDefaultVersion.Checked && !isReadonly;
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(EgaisInvoiceVersionSelectionDialog));
            buttonOk = new SimpleButton();
            ButtonCancel = new SimpleButton();
            tableLayoutPanel = new TableLayoutPanel();
            labelBRegId = new LabelControl();
            comboBoxVersionSelect = new ComboBoxEdit();
            checkEditUseDefaultVersion = new CheckEdit();
            tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)comboBoxVersionSelect.Properties).BeginInit();
            ((ISupportInitialize)checkEditUseDefaultVersion.Properties).BeginInit();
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
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(labelBRegId, 1, 2);
            tableLayoutPanel.Controls.Add(comboBoxVersionSelect, 2, 2);
            tableLayoutPanel.Controls.Add(checkEditUseDefaultVersion, 2, 3);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // labelBRegId
            // 
            resources.ApplyResources(labelBRegId, "labelBRegId");
            labelBRegId.Name = "labelBRegId";
            // 
            // comboBoxVersionSelect
            // 
            resources.ApplyResources(comboBoxVersionSelect, "comboBoxVersionSelect");
            comboBoxVersionSelect.Name = "comboBoxVersionSelect";
            comboBoxVersionSelect.Properties.Buttons.AddRange(new[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxVersionSelect.Properties.Buttons"))
            });
            comboBoxVersionSelect.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // checkEditUseDefaultVersion
            // 
            resources.ApplyResources(checkEditUseDefaultVersion, "checkEditUseDefaultVersion");
            checkEditUseDefaultVersion.Name = "checkEditUseDefaultVersion";
            checkEditUseDefaultVersion.Properties.Caption = resources.GetString("checkEditUseDefaultVersion.Properties.Caption");
            checkEditUseDefaultVersion.CheckedChanged += checkEditUseDefaultVersion_CheckedChanged;
            // 
            // EgaisInvoiceVersionSelectionDialog
            // 
            AcceptButton = buttonOk;
            AutoScaleMode = AutoScaleMode.Inherit;
            CancelButton = ButtonCancel;
            resources.ApplyResources(this, "$this");
            Controls.Add(tableLayoutPanel);
            Controls.Add(ButtonCancel);
            Controls.Add(buttonOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EgaisInvoiceVersionSelectionDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((ISupportInitialize)comboBoxVersionSelect.Properties).EndInit();
            ((ISupportInitialize)checkEditUseDefaultVersion.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
