/*
 * Lets the user edit six bank-statement export options and keeps them in the shared
 * BankStatementConfig singleton. The constructor reads the current config values into a settings
 * model and pushes them into the editors. GetData and SaveSettings both first copy the editors
 * back into that same model, so it matches the screen at the moment either is called. SaveSettings
 * then writes every value back to the singleton and calls Save, while GetData only returns the
 * model and leaves the config untouched.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common.Helpers;

namespace Brarovo.UI.BankStatements.ExportSettings
{
    public class ExportBankStatementSettingsDialog : XtraUserControl
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private LabelControl labelOrderOfPayment;
        private SpinEdit spinEditOrderOfPayment;
        private CheckEdit checkEditAddComment;
        private CheckEdit checkEditMergePayments;
        private CheckEdit checkEditGenerateSumLine;
        private CheckEdit checkEditGenerateVatLine;
        private CheckEdit checkEditAddIncomingDocumentDate;
        /// <summary>
        /// Created once in the constructor and reused; GetData hands out this same instance, so a
        /// later UiToModel call changes an object the caller may still hold.
        /// </summary>
        private ExportBankStatementSettingsModel Model { get; }

        public ExportBankStatementSettingsDialog()
        {
            InitializeComponent();

            Model = new ExportBankStatementSettingsModel(
                BankStatementConfig.Instance.AutoMergePayments, 
                BankStatementConfig.Instance.PurposeAutoAddComment,
                BankStatementConfig.Instance.DefaultOrderOfPayment,
                BankStatementConfig.Instance.PurposeGenerateSumLine,
                BankStatementConfig.Instance.PurposeGenerateVatLine,
                BankStatementConfig.Instance.PurposeAddDocumentDate);
            ModelToUi();
        }

        public ExportBankStatementSettingsModel GetData()
        {
            UiToModel();
            return Model;
        }

        public void SaveSettings()
        {
            UiToModel();

            BankStatementConfig.Instance.PurposeAutoAddComment = Model.AddComment;
            BankStatementConfig.Instance.AutoMergePayments = Model.MergeRecords;
            BankStatementConfig.Instance.DefaultOrderOfPayment = Model.DefaultOrderOfPayment;
            BankStatementConfig.Instance.PurposeGenerateSumLine = Model.GenerateSumLine;
            BankStatementConfig.Instance.PurposeGenerateVatLine = Model.GenerateVatLine;
            BankStatementConfig.Instance.PurposeAddDocumentDate = Model.AddIncomingDocumentDate;
            // Save runs only after all six properties are assigned, so it sees the complete set.
            BankStatementConfig.Instance.Save();
        }

        private void UiToModel()
        {
            // The spin editor forbids null and allows only whole numbers from 1 to 99, so Value
            // converts to int without loss; for example, 7 becomes 7.
            Model.DefaultOrderOfPayment = decimal.ToInt32(spinEditOrderOfPayment.Value);
            Model.AddComment = checkEditAddComment.Checked;
            Model.MergeRecords = checkEditMergePayments.Checked;
            Model.GenerateSumLine = checkEditGenerateSumLine.Checked;
            Model.GenerateVatLine = checkEditGenerateVatLine.Checked;
            Model.AddIncomingDocumentDate = checkEditAddIncomingDocumentDate.Checked;
        }

        private void ModelToUi()
        {
            spinEditOrderOfPayment.EditValue = Model.DefaultOrderOfPayment;
            checkEditAddComment.Checked = Model.AddComment;
            checkEditMergePayments.Checked = Model.MergeRecords;
            checkEditGenerateSumLine.Checked = Model.GenerateSumLine;
            checkEditGenerateVatLine.Checked = Model.GenerateVatLine;
            checkEditAddIncomingDocumentDate.Checked = Model.AddIncomingDocumentDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the five check boxes span both columns in rows 0 to 4, and row 5 pairs the order
        /// label with its spin editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportBankStatementSettingsDialog));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditGenerateSumLine = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGenerateVatLine = new DevExpress.XtraEditors.CheckEdit();
            this.labelOrderOfPayment = new DevExpress.XtraEditors.LabelControl();
            this.spinEditOrderOfPayment = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditAddComment = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMergePayments = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAddIncomingDocumentDate = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGenerateSumLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGenerateVatLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderOfPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMergePayments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddIncomingDocumentDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.checkEditGenerateSumLine, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.checkEditGenerateVatLine, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.checkEditAddComment, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.checkEditMergePayments, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelOrderOfPayment, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.checkEditAddIncomingDocumentDate, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.spinEditOrderOfPayment, 1, 5);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // checkEditGenerateSumLine
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditGenerateSumLine, 2);
            resources.ApplyResources(this.checkEditGenerateSumLine, "checkEditGenerateSumLine");
            this.checkEditGenerateSumLine.Name = "checkEditGenerateSumLine";
            this.checkEditGenerateSumLine.Properties.AutoWidth = true;
            this.checkEditGenerateSumLine.Properties.Caption = resources.GetString("checkEditGenerateSumLine.Properties.Caption");
            // 
            // checkEditGenerateVatLine
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditGenerateVatLine, 2);
            resources.ApplyResources(this.checkEditGenerateVatLine, "checkEditGenerateVatLine");
            this.checkEditGenerateVatLine.Name = "checkEditGenerateVatLine";
            this.checkEditGenerateVatLine.Properties.AutoWidth = true;
            this.checkEditGenerateVatLine.Properties.Caption = resources.GetString("checkEditGenerateVatLine.Properties.Caption");
            // 
            // labelOrderOfPayment
            // 
            resources.ApplyResources(this.labelOrderOfPayment, "labelOrderOfPayment");
            this.labelOrderOfPayment.Name = "labelOrderOfPayment";
            // 
            // spinEditOrderOfPayment
            // 
            resources.ApplyResources(this.spinEditOrderOfPayment, "spinEditOrderOfPayment");
            this.spinEditOrderOfPayment.Name = "spinEditOrderOfPayment";
            this.spinEditOrderOfPayment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spinEditOrderOfPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditOrderOfPayment.Properties.Buttons"))))});
            this.spinEditOrderOfPayment.Properties.DisplayFormat.FormatString = "d";
            this.spinEditOrderOfPayment.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditOrderOfPayment.Properties.IsFloatValue = false;
            this.spinEditOrderOfPayment.Properties.Mask.EditMask = resources.GetString("spinEditOrderOfPayment.Properties.Mask.EditMask");
            this.spinEditOrderOfPayment.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditOrderOfPayment.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditOrderOfPayment.Properties.MaxLength = 2;
            this.spinEditOrderOfPayment.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditOrderOfPayment.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkEditAddComment
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditAddComment, 2);
            resources.ApplyResources(this.checkEditAddComment, "checkEditAddComment");
            this.checkEditAddComment.Name = "checkEditAddComment";
            this.checkEditAddComment.Properties.AutoWidth = true;
            this.checkEditAddComment.Properties.Caption = resources.GetString("checkEditAddComment.Properties.Caption");
            // 
            // checkEditMergePayments
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditMergePayments, 2);
            resources.ApplyResources(this.checkEditMergePayments, "checkEditMergePayments");
            this.checkEditMergePayments.Name = "checkEditMergePayments";
            this.checkEditMergePayments.Properties.AutoWidth = true;
            this.checkEditMergePayments.Properties.Caption = resources.GetString("checkEditMergePayments.Properties.Caption");
            // 
            // checkEditAddIncomingDocumentDate
            // 
            this.tableLayoutPanel.SetColumnSpan(this.checkEditAddIncomingDocumentDate, 2);
            resources.ApplyResources(this.checkEditAddIncomingDocumentDate, "checkEditAddIncomingDocumentDate");
            this.checkEditAddIncomingDocumentDate.Name = "checkEditAddIncomingDocumentDate";
            this.checkEditAddIncomingDocumentDate.Properties.AutoWidth = true;
            this.checkEditAddIncomingDocumentDate.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            // 
            // ExportBankStatementSettingsDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ExportBankStatementSettingsDialog";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGenerateSumLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGenerateVatLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderOfPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMergePayments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddIncomingDocumentDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
