/*
 * Lets a user request a new TTN format version for one UTM record and sends that request to the
 * server. The constructor is private, so the static ShowDialog is the only way in: it fills the
 * read-only fields from the record, lists every EgaisApiVersion and preselects a suggested one.
 * Each change in the combo box clears the status label, recolors the combo box and enables OK only
 * when a version is chosen. OK sends the request, and the dialog closes with OK only when the call
 * reports success; otherwise the status label shows why it stayed open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Egais.Controls;

namespace Brarovo.UI.Egais.UtmReference
{
    /// <summary>
    /// Диалоговое окно для смены форамата ттн для записи УТМ Egais
    /// </summary>
    public sealed class EgaisChangeTtnFormatVersionDialog : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private SimpleButton buttonOk;
        private SimpleButton buttonCancel;
        private LabelControl labelFsRarId;
        private LabelControl labelOrganization;
        private LabelControl labelFullName;
        private LabelControl labelCurrentVersion;
        private LabelControl labelRequestedVersion;
        private TextEdit textEditFsRarId;
        private TextEdit textEditOrganization;
        private TextEdit textEditFullName;
        private TextEdit textEditCurrentVersion;
        private ComboBoxEdit comboBoxRequestedVersion;
        private LabelControl labelStatus;

        /// <summary>
        /// There is one instance per dialog: the constructor saves the default colors on it, and
        /// SetStatusLabel and the combo box handler color controls through it.
        /// </summary>
        private readonly EgaisConfigUiExecutor configUiExecutor = new EgaisConfigUiExecutor();

        /// <summary>
        /// Создает диалоговое окно
        /// </summary>
        private EgaisChangeTtnFormatVersionDialog()
        {
            InitializeComponent();
            // This runs after InitializeComponent, because the controls only exist from then on.
            configUiExecutor.SaveDefaultBackColor(comboBoxRequestedVersion);
            configUiExecutor.SaveDefaultBackColor(labelStatus);
        }

        /// <summary>
        /// Показывает диалоговое окно
        /// </summary>
        /// <param name="owner">Окно родитель</param>
        /// <param name="record">Выбранный УТМ в таблице</param>
        /// <returns>Если был подан запрос на смену формата, то DialogResult.OK</returns>
        public static DialogResult ShowDialog(IWin32Window owner, EgaisUtmReferenceFormRecord record)
        {
            // With no record there is nothing to show, so no dialog opens and the caller gets
            // Cancel.
            if (record == null)
            {
                return DialogResult.Cancel;
            }

            using (var dialog = new EgaisChangeTtnFormatVersionDialog())
            {
                dialog.textEditFsRarId.EditValue = record.RarId;
                dialog.textEditOrganization.EditValue = record.ConnectionName;
                dialog.textEditFullName.EditValue = record.FullName;
                dialog.textEditCurrentVersion.EditValue = record.VersionTtnFormat;
                dialog.comboBoxRequestedVersion.Properties.Items.Clear();
                // Each entry pairs a version with its EgaisCode as the shown text, in the order of
                // VALUES.
                dialog.comboBoxRequestedVersion.Properties.Items.AddRange(EgaisApiVersion.VALUES.Select(ver =>
                        new ValueWithDescription<EgaisApiVersion>(ver.EgaisCode, ver)).ToList());
                // Assigning EditValue raises the combo box handler, which sets the OK button and
                // the colors. If the current version cannot be parsed, nothing is preselected.
                var requestedVersion = GetNewVersion(record.VersionTtnFormat);
                if (requestedVersion != null)
                {
                    dialog.comboBoxRequestedVersion.EditValue = new ValueWithDescription<EgaisApiVersion>(requestedVersion.EgaisCode, requestedVersion);
                }

                return dialog.ShowDialog(owner);
            }
        }

        /// <summary>
        /// This returns the last entry of VALUES that differs from the parsed current version, or
        /// null when the text does not parse. For example, with VALUES A, B, C the result is B for
        /// current C and C for current A.
        /// </summary>
        private static EgaisApiVersion GetNewVersion(string oldVersion)
        {
            if (!EgaisApiVersion.TryParse(oldVersion, out var currentVersion))
            {
                return null;
            }

            return EgaisApiVersion.VALUES.Except(currentVersion.AsSequence()).Last();
        }

        /// <summary>
        /// Отправляет запрос на смену формата записи дляТТН в УТМ на сервер
        /// </summary>
        /// <returns>True, если запрос был отправлен</returns>
        private bool SendRequest()
        {
            var rarId = textEditFsRarId.Text;
            var ttnVersion = comboBoxRequestedVersion.EditValue as ValueWithDescription<EgaisApiVersion>;
            // A missing RAR id and a missing version get separate messages. The label is colored
            // as an error, and the method returns false so the dialog stays open.
            if (rarId.IsNullOrWhiteSpace())
            {
                SetStatusLabel(Properties.Resources.EgaisChangeTtnFormatEmptyRarId, false);
                return false;
            }
            if (rarId.IsNullOrWhiteSpace() || ttnVersion == null)
            {
                SetStatusLabel(Properties.Resources.EgaisChangeTtnFormatEmptyVersion, false);
                return false;
            }

            // The server receives the wrapped EgaisApiVersion, not its shown code. The boolean
            // from AsyncCallHelper.Call decides whether OK closes the dialog.
            var serviceMethodCall = ServiceClientFactory.EgaisDocumentsService.SendNewSetTtnVersionRequest(rarId, ttnVersion.Value);
            var asyncCall = new AsyncCallHelper<EgaisQueryOrganization>();
            return asyncCall.Call(serviceMethodCall);
        }

        private void SetStatusLabel(string statusText, bool isCorrect)
        {
            labelStatus.Text = statusText;
            configUiExecutor.SetControlBackColor(labelStatus, isCorrect);
        }

        /// <summary>
        /// On failure DialogResult stays unset, so the modal dialog remains open and shows the
        /// message from SendRequest.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (SendRequest())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void comboBoxRequestedVersion_EditValueChanged(object sender, EventArgs e)
        {
            SetStatusLabel(null, true);
            var versionEditValue = comboBoxRequestedVersion.EditValue as ValueWithDescription<EgaisApiVersion>;
            // A version counts as chosen only when the edit value is a wrapper whose Value is set.
            // Any other edit value disables OK.
            var selectedValue = versionEditValue != null && versionEditValue.Value != null;
            configUiExecutor.SetControlBackColor(comboBoxRequestedVersion, selectedValue);
            buttonOk.Enabled = selectedValue;
        }

        private void EgaisChangeTtnFormatVersionDialog_Load(object sender, EventArgs e)
        {
            comboBoxRequestedVersion.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisChangeTtnFormatVersionDialog));
            this.tableLayoutPanel = new TableLayoutPanel();
            this.buttonOk = new SimpleButton();
            this.buttonCancel = new SimpleButton();
            this.labelFsRarId = new LabelControl();
            this.labelOrganization = new LabelControl();
            this.labelFullName = new LabelControl();
            this.labelCurrentVersion = new LabelControl();
            this.labelRequestedVersion = new LabelControl();
            this.textEditFsRarId = new TextEdit();
            this.textEditOrganization = new TextEdit();
            this.textEditFullName = new TextEdit();
            this.textEditCurrentVersion = new TextEdit();
            this.comboBoxRequestedVersion = new ComboBoxEdit();
            this.labelStatus = new LabelControl();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFsRarId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrganization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCurrentVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRequestedVersion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.buttonOk, 2, 5);
            this.tableLayoutPanel.Controls.Add(this.buttonCancel, 3, 5);
            this.tableLayoutPanel.Controls.Add(this.labelFsRarId, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelOrganization, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelFullName, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelCurrentVersion, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.labelRequestedVersion, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.textEditFsRarId, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.textEditOrganization, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.textEditFullName, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.textEditCurrentVersion, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.comboBoxRequestedVersion, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelStatus, 0, 5);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // labelFsRarId
            // 
            resources.ApplyResources(this.labelFsRarId, "labelFsRarId");
            this.labelFsRarId.Name = "labelFsRarId";
            // 
            // labelOrganization
            // 
            resources.ApplyResources(this.labelOrganization, "labelOrganization");
            this.labelOrganization.Name = "labelOrganization";
            // 
            // labelFullName
            // 
            resources.ApplyResources(this.labelFullName, "labelFullName");
            this.labelFullName.Name = "labelFullName";
            // 
            // labelCurrentVersion
            // 
            resources.ApplyResources(this.labelCurrentVersion, "labelCurrentVersion");
            this.labelCurrentVersion.Name = "labelCurrentVersion";
            // 
            // labelRequestedVersion
            // 
            resources.ApplyResources(this.labelRequestedVersion, "labelRequestedVersion");
            this.labelRequestedVersion.Name = "labelRequestedVersion";
            // 
            // textEditFsRarId
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textEditFsRarId, 3);
            resources.ApplyResources(this.textEditFsRarId, "textEditFsRarId");
            this.textEditFsRarId.Name = "textEditFsRarId";
            this.textEditFsRarId.Properties.ReadOnly = true;
            // 
            // textEditOrganization
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textEditOrganization, 3);
            resources.ApplyResources(this.textEditOrganization, "textEditOrganization");
            this.textEditOrganization.Name = "textEditOrganization";
            this.textEditOrganization.Properties.ReadOnly = true;
            // 
            // textEditFullName
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textEditFullName, 3);
            resources.ApplyResources(this.textEditFullName, "textEditFullName");
            this.textEditFullName.Name = "textEditFullName";
            this.textEditFullName.Properties.ReadOnly = true;
            // 
            // textEditCurrentVersion
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textEditCurrentVersion, 3);
            resources.ApplyResources(this.textEditCurrentVersion, "textEditCurrentVersion");
            this.textEditCurrentVersion.Name = "textEditCurrentVersion";
            this.textEditCurrentVersion.Properties.ReadOnly = true;
            // 
            // comboBoxRequestedVersion
            // 
            this.tableLayoutPanel.SetColumnSpan(this.comboBoxRequestedVersion, 3);
            resources.ApplyResources(this.comboBoxRequestedVersion, "comboBoxRequestedVersion");
            this.comboBoxRequestedVersion.Name = "comboBoxRequestedVersion";
            this.comboBoxRequestedVersion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxRequestedVersion.Properties.Buttons"))))});
            this.comboBoxRequestedVersion.EditValueChanged += new EventHandler(this.comboBoxRequestedVersion_EditValueChanged);
            // 
            // labelStatus
            // 
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.tableLayoutPanel.SetColumnSpan(this.labelStatus, 2);
            this.labelStatus.Name = "labelStatus";
            // 
            // EgaisChangeTtnFormatVersionDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EgaisChangeTtnFormatVersionDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.EgaisChangeTtnFormatVersionDialog_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFsRarId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrganization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCurrentVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxRequestedVersion.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
