/*
 * Edits a payment date and an order number for a group of export records and writes each change
 * straight into the current group-edit model. SetData swaps in the caller's model and fills the
 * editors through suppressor.Exec. The change handlers return early while suppressor.Suppress is
 * set, and otherwise copy user edits into the model as they happen. GetData returns that same
 * model object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.UI.Common;
using Brarovo.UI.Common.WinForms;

namespace Brarovo.UI.BankStatements.GroupEdit
{
    public class ExportBankStatementRecordGroupEditControl : XtraUserControl
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private LabelControl labelPaymentDate;
        private LabelControl labelOrderOfPayment;
        private DateEdit dateEditPaymentDate;
        private readonly EventSuppressor suppressor = new EventSuppressor();
        private SpinEdit spinEditOrderOfPayment;
        /// <summary>
        /// Starts with both values null, so GetData called before SetData yields an empty model
        /// rather than null.
        /// </summary>
        private ExportBankStatementRecordGroupEditModel Model { get; set; } = new ExportBankStatementRecordGroupEditModel(null, null);
 
        public ExportBankStatementRecordGroupEditControl()
        {
            InitializeComponent();
        }

        public void SetData(ExportBankStatementRecordGroupEditModel model)
        {
            Model = model;
            suppressor.Exec(ModelToUi);
        }

        public ExportBankStatementRecordGroupEditModel GetData() => Model;

        private void ModelToUi()
        {
            spinEditOrderOfPayment.EditValue = Model.Order;
            dateEditPaymentDate.EditValue = Model.PaymentDate;
        }

        private void dateEditPaymentDate_EditValueChanged(object sender, EventArgs e)
        {
            if (suppressor.Suppress) return;
            Model.PaymentDate = dateEditPaymentDate.EditValue as DateTime?;
        }

        private void spinEditOrderOfPayment_EditValueChanged(object sender, EventArgs e)
        {
            if (suppressor.Suppress) return;
            // A cleared editor stores null, since null input is allowed here; otherwise the whole
            // number from 1 to 99 is stored, for example 3 becomes 3.
            Model.Order = spinEditOrderOfPayment.EditValue != null ? decimal.ToInt32(spinEditOrderOfPayment.Value) : (int?)null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportBankStatementRecordGroupEditControl));
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelPaymentDate = new DevExpress.XtraEditors.LabelControl();
            this.labelOrderOfPayment = new DevExpress.XtraEditors.LabelControl();
            this.dateEditPaymentDate = new DevExpress.XtraEditors.DateEdit();
            this.spinEditOrderOfPayment = new DevExpress.XtraEditors.SpinEdit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderOfPayment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.labelPaymentDate, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelOrderOfPayment, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.dateEditPaymentDate, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.spinEditOrderOfPayment, 1, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // labelPaymentDate
            // 
            resources.ApplyResources(this.labelPaymentDate, "labelPaymentDate");
            this.labelPaymentDate.Name = "labelPaymentDate";
            // 
            // labelOrderOfPayment
            // 
            resources.ApplyResources(this.labelOrderOfPayment, "labelOrderOfPayment");
            this.labelOrderOfPayment.Name = "labelOrderOfPayment";
            // 
            // dateEditPaymentDate
            // 
            resources.ApplyResources(this.dateEditPaymentDate, "dateEditPaymentDate");
            this.dateEditPaymentDate.Name = "dateEditPaymentDate";
            this.dateEditPaymentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditPaymentDate.Properties.Buttons"))))});
            this.dateEditPaymentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditPaymentDate.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditPaymentDate.EditValueChanged += new System.EventHandler(this.dateEditPaymentDate_EditValueChanged);
            // 
            // spinEditOrderOfPayment
            // 
            resources.ApplyResources(this.spinEditOrderOfPayment, "spinEditOrderOfPayment");
            this.spinEditOrderOfPayment.Name = "spinEditOrderOfPayment";
            this.spinEditOrderOfPayment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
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
            this.spinEditOrderOfPayment.EditValueChanged += new System.EventHandler(this.spinEditOrderOfPayment_EditValueChanged);
            // 
            // ExportBankStatementRecordGroupEditControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ExportBankStatementRecordGroupEditControl";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderOfPayment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
