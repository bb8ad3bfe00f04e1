/*
 * Shows a modal card for one EGAIS organization in which the name, INN and KPP are read-only and
 * only the license print text can be edited. The static ShowDialog builds the form, sets the
 * shared empty-license flag, fills the controls through SetData and returns whether the user
 * confirmed. Pressing OK copies the trimmed license text back into the entity and hands the entity
 * to EgaisDocumentHelper for updating.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Egais.OrganizationReference
{
    /// <summary>
    /// Представление формы печати лицензии.
    /// </summary>
    public class EgaisOrganizationCardView : XtraForm
    {
        #region fields
        /// <summary>
        /// Matches each bare line feed so LicenseText can turn it into Environment.NewLine for the
        /// memo; for example "A\nB" becomes "A\r\nB" on Windows.
        /// </summary>
        private static readonly Regex memoEditFormatRegex = new Regex("\n");
        private EgaisOrganizationEntity organization;

        
        /// <summary>
        /// Set while SetData fills the controls, so memoEditLicense_EditValueChanged ignores those
        /// programmatic changes.
        /// </summary>
        private bool isDataChanging;

        private SimpleButton buttonOk;
        private SimpleButton ButtonCancel;
        private LabelControl labelLicense;
        private TableLayoutPanel tableLayoutPanel;
        private MemoEdit memoEditLicense;
        private TextEdit textEditInn;
        private TextEdit textEditKpp;
        private TextEdit textEditName;
        private LabelControl labelControlInn;
        private LabelControl labelControlKpp;
        private LabelControl labelControl1;
        #endregion

        /// <summary>
        /// Private: instances are created only through the static ShowDialog.
        /// </summary>
        private EgaisOrganizationCardView()
        {
            InitializeComponent();
        }

        #region properties

        public string LicenseText
        {
            // Trimmed, so leading and trailing spaces and line breaks are never saved.
            get => memoEditLicense.Text.Trim();
            set
            {
                if (value == null)
                {
                    memoEditLicense.Text = string.Empty;
                    return;
                }

                memoEditLicense.Text = memoEditFormatRegex.Replace(value, Environment.NewLine);
            }
        }

        /// <summary>
        /// Static, so the value from the latest ShowDialog call applies to whichever card is open.
        /// </summary>
        private static bool AllowSaveWithEmptyLicense { get; set; }
        #endregion

        #region methods

        #region public methods

        public static bool ShowDialog(IWin32Window owner, EgaisOrganizationEntity egaisOrganization, bool allowSaveEmptyLicense = true)
        {
            if (egaisOrganization == null)
            {
                return false;
            }

            using (var view = new EgaisOrganizationCardView())
            {
                AllowSaveWithEmptyLicense = allowSaveEmptyLicense;
                view.SetData(egaisOrganization);
                // Also returns false when the form is closed by Cancel or by the window's close
                // button.
                return view.ShowDialog(owner) == DialogResult.OK;
            }
        }

        #endregion

        #region private methods

        private void SetData(EgaisOrganizationEntity organizationEntity)
        {
            isDataChanging = true;

            try
            {
                organization = organizationEntity;
                LicenseText = organization.LicenseNumberPrintText;
                textEditName.EditValue = organization.FullName;
                textEditInn.EditValue = organization.Inn;
                textEditKpp.EditValue = organization.Kpp;
            }
            finally
            {
                // Reset in finally so that a failing assignment does not leave the edit handler
                // muted.
                isDataChanging = false;
            }
        }

        /// <summary>
        /// Метод, который обрабатывает изменения в форме.
        /// </summary>
        private void SaveData()
        {
            organization.LicenseNumberPrintText = LicenseText;
            EgaisDocumentHelper.UpdateEgaisOrganizationEntity(organization);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisOrganizationCardView));
            this.buttonOk = new SimpleButton();
            this.ButtonCancel = new SimpleButton();
            this.labelLicense = new LabelControl();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.textEditInn = new TextEdit();
            this.textEditKpp = new TextEdit();
            this.textEditName = new TextEdit();
            this.labelControlInn = new LabelControl();
            this.labelControlKpp = new LabelControl();
            this.memoEditLicense = new MemoEdit();
            this.labelControl1 = new LabelControl();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKpp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLicense.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // ButtonCancel
            // 
            resources.ApplyResources(this.ButtonCancel, "ButtonCancel");
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.ButtonCancel.Name = "ButtonCancel";
            // 
            // labelLicense
            // 
            this.labelLicense.Appearance.Options.UseTextOptions = true;
            this.labelLicense.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelLicense, "labelLicense");
            this.labelLicense.Name = "labelLicense";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.ButtonCancel, 3, 5);
            this.tableLayoutPanel.Controls.Add(this.buttonOk, 2, 5);
            this.tableLayoutPanel.Controls.Add(this.textEditInn, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.textEditKpp, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.textEditName, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControlInn, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelControlKpp, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.memoEditLicense, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.labelLicense, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // textEditInn
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textEditInn, 2);
            resources.ApplyResources(this.textEditInn, "textEditInn");
            this.textEditInn.Name = "textEditInn";
            this.textEditInn.Properties.ReadOnly = true;
            // 
            // textEditKpp
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textEditKpp, 2);
            resources.ApplyResources(this.textEditKpp, "textEditKpp");
            this.textEditKpp.Name = "textEditKpp";
            this.textEditKpp.Properties.ReadOnly = true;
            // 
            // textEditName
            // 
            this.tableLayoutPanel.SetColumnSpan(this.textEditName, 2);
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.ReadOnly = true;
            // 
            // labelControlInn
            // 
            this.labelControlInn.Appearance.Options.UseTextOptions = true;
            this.labelControlInn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControlInn, "labelControlInn");
            this.labelControlInn.Name = "labelControlInn";
            // 
            // labelControlKpp
            // 
            this.labelControlKpp.Appearance.Options.UseTextOptions = true;
            this.labelControlKpp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControlKpp, "labelControlKpp");
            this.labelControlKpp.Name = "labelControlKpp";
            // 
            // memoEditLicense
            // 
            this.tableLayoutPanel.SetColumnSpan(this.memoEditLicense, 2);
            resources.ApplyResources(this.memoEditLicense, "memoEditLicense");
            this.memoEditLicense.Name = "memoEditLicense";
            this.memoEditLicense.Properties.MaxLength = 255;
            this.memoEditLicense.EditValueChanged += new EventHandler(this.memoEditLicense_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // EgaisOrganizationCardView
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.CancelButton = this.ButtonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EgaisOrganizationCardView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKpp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLicense.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
        
        #region event handling
        private void memoEditLicense_EditValueChanged(object sender, System.EventArgs e)
        {
            if (isDataChanging)
            {
                return;
            }

            // Only user edits reach this check, because loaded text is not validated, so OK starts
            // enabled even if the loaded license is blank.
            if (LicenseText.IsNullOrWhiteSpace() && !AllowSaveWithEmptyLicense)
            {
                buttonOk.Enabled = false;
            }
            else
            {
                buttonOk.Enabled = true;
            }
        }

        private void buttonOk_Click(object sender, System.EventArgs e)
        {
            // Runs before the form closes with OK, because buttonOk carries DialogResult.OK.
            SaveData();
        }
        #endregion
    }
}
