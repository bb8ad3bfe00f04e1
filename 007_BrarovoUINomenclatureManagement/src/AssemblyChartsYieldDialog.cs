/*
 * Shows a fixed-size modal dialog that asks for one non-negative amount, limited to 0 through
 * 100000000 and shown with three decimals. The OK and Cancel buttons are the form's accept and
 * cancel buttons, and the caller reads Yield after OK.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AssemblyChartsYieldDialog : XtraForm
    {
        public AssemblyChartsYieldDialog()
        {
            this.InitializeComponent();
        }

        public decimal Yield
        {
            // The unboxing cast needs EditValue to hold a decimal; the editor is set to refuse
            // null input.
            get { return (decimal)this.textEditValue.EditValue; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private SimpleButton btnPrint;
        internal BrarovoTextEdit textEditValue;
        private LabelControl labelYield;
        private SimpleButton btnCancel;
        private LabelControl labelYieldAdditional;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AssemblyChartsYieldDialog));
            this.btnPrint = new SimpleButton();
            this.textEditValue = new BrarovoTextEdit();
            this.labelYield = new LabelControl();
            this.btnCancel = new SimpleButton();
            this.labelYieldAdditional = new LabelControl();
            this.textEditValue.Properties.BeginInit();
            base.SuspendLayout();
            this.btnPrint.DialogResult = DialogResult.OK;
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.textEditValue.AllowNegativNumber = false;
            this.textEditValue.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEditValue.DataType = Brarovo.Framework.UI.Common.DataType.Amount;
            resources.ApplyResources(this.textEditValue, "textEditValue");
            this.textEditValue.MaxDecimalValue = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.textEditValue.MinDecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textEditValue.Name = "textEditValue";
            this.textEditValue.Properties.AllowNegativNumber = false;
            this.textEditValue.Properties.Appearance.BackColor = Color.White;
            this.textEditValue.Properties.Appearance.Options.UseBackColor = true;
            this.textEditValue.Properties.ClearValueOnProprtiesChange = false;
            this.textEditValue.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Amount;
            this.textEditValue.Properties.DisplayFormat.FormatString = "n3";
            this.textEditValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditValue.Properties.EditFormat.FormatString = "n3";
            this.textEditValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditValue.Properties.ErrorCaption = resources.GetString("textEditValue.Properties.ErrorCaption");
            this.textEditValue.Properties.ErrorMessage = resources.GetString("textEditValue.Properties.ErrorMessage");
            this.textEditValue.Properties.Mask.EditMask = resources.GetString("textEditValue.Properties.Mask.EditMask");
            this.textEditValue.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditValue.Properties.Mask.MaskType")));
            this.textEditValue.Properties.MaxDecimalValue = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.textEditValue.Properties.MaxLength = 100;
            this.textEditValue.Properties.MinDecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textEditValue.Properties.SelectAllOnEnter = true;
            this.textEditValue.SelectAllOnEnter = true;
            resources.ApplyResources(this.labelYield, "labelYield");
            this.labelYield.Name = "labelYield";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            resources.ApplyResources(this.labelYieldAdditional, "labelYieldAdditional");
            this.labelYieldAdditional.Name = "labelYieldAdditional";
            base.AcceptButton = this.btnPrint;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.Controls.Add(this.labelYieldAdditional);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnPrint);
            base.Controls.Add(this.textEditValue);
            base.Controls.Add(this.labelYield);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AssemblyChartsYieldDialog";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.textEditValue.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
