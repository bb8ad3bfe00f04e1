using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Brarovo.Framework.UI.Common;

namespace Brarovo.Finances.BudgetFlow
{
    partial class LastYearPlanPercentDialog
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        internal BrarovoTextEdit textEditValue;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton btnOK;
        private LayoutControlItem layoutControlItem2;
        private SimpleButton btnCancel;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;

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
            var resources = new ComponentResourceManager(typeof(LastYearPlanPercentDialog));
            layoutControl1 = new LayoutControl();
            btnCancel = new SimpleButton();
            btnOK = new SimpleButton();
            textEditValue = new BrarovoTextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)textEditValue.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            //
            // layoutControl1
            //
            layoutControl1.Controls.Add(btnCancel);
            layoutControl1.Controls.Add(btnOK);
            layoutControl1.Controls.Add(textEditValue);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(726, 339, 250, 350);
            layoutControl1.Root = layoutControlGroup1;
            //
            // btnCancel
            //
            btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.Name = "btnCancel";
            btnCancel.StyleController = layoutControl1;
            //
            // btnOK
            //
            btnOK.DialogResult = DialogResult.OK;
            resources.ApplyResources(btnOK, "btnOK");
            btnOK.Name = "btnOK";
            btnOK.StyleController = layoutControl1;
            //
            // textEditValue
            //
            textEditValue.AllowNegativNumber = true;
            textEditValue.AllowNullInput = DefaultBoolean.False;
            textEditValue.DataType = DataType.Decimal;
            resources.ApplyResources(textEditValue, "textEditValue");
            textEditValue.MaxDecimalValue = 100000000m;
            textEditValue.MinDecimalValue = -100000000m;
            textEditValue.Name = "textEditValue";
            textEditValue.Properties.AllowNegativNumber = true;
            textEditValue.Properties.AllowNullInput = DefaultBoolean.False;
            textEditValue.Properties.Appearance.BackColor = (Color)resources.GetObject("textEditValue.Properties.Appearance.BackColor");
            textEditValue.Properties.Appearance.Options.UseBackColor = true;
            textEditValue.Properties.ClearValueOnProprtiesChange = false;
            textEditValue.Properties.DataType = DataType.Decimal;
            textEditValue.Properties.DisplayFormat.FormatString = "n2";
            textEditValue.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            textEditValue.Properties.EditFormat.FormatString = "n2";
            textEditValue.Properties.EditFormat.FormatType = FormatType.Numeric;
            textEditValue.Properties.ErrorCaption = resources.GetString("textEditValue.Properties.ErrorCaption");
            textEditValue.Properties.ErrorMessage = resources.GetString("textEditValue.Properties.ErrorMessage");
            textEditValue.Properties.Mask.EditMask = resources.GetString("textEditValue.Properties.Mask.EditMask");
            textEditValue.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("textEditValue.Properties.Mask.MaskType");
            textEditValue.Properties.MaxDecimalValue = 100000000m;
            textEditValue.Properties.MaxLength = 100;
            textEditValue.Properties.MinDecimalValue = -100000000m;
            textEditValue.Properties.SelectAllOnEnter = true;
            textEditValue.SelectAllOnEnter = true;
            textEditValue.StyleController = layoutControl1;
            //
            // layoutControlGroup1
            //
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3,
                emptySpaceItem1
            });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(258, 85);
            layoutControlGroup1.TextVisible = false;
            //
            // layoutControlItem1
            //
            layoutControlItem1.Control = textEditValue;
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(238, 24);
            layoutControlItem1.TextSize = new Size(47, 13);
            //
            // layoutControlItem2
            //
            layoutControlItem2.Control = btnOK;
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Location = new Point(0, 39);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(118, 26);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            //
            // layoutControlItem3
            //
            layoutControlItem3.Control = btnCancel;
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Location = new Point(118, 39);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(120, 26);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            //
            // emptySpaceItem1
            //
            emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(emptySpaceItem1, "emptySpaceItem1");
            emptySpaceItem1.Location = new Point(0, 24);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(238, 15);
            emptySpaceItem1.TextSize = new Size(0, 0);
            //
            // LastYearPlanPercentDialog
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LastYearPlanPercentDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)textEditValue.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
