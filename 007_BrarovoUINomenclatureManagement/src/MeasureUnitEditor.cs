/*
 * Dialog for creating or editing a measure unit. The MeasureUnit setter loads the unit's full
 * name, short name and code into three text boxes. The OK handler checks that both names are
 * filled in and unused, then writes the trimmed text back into that same unit object and closes
 * with DialogResult.OK. Cancel closes through the button's DialogResult and leaves the unit
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.Framework.Data;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
	public class MeasureUnitEditor : DevExpress.XtraEditors.XtraForm
	{
	    /// <summary>
	    /// The parameterless form edits a new unit with a fresh Guid and empty names, so saving
	    /// creates rather than renames.
	    /// </summary>
	    private MeasureUnit measureUnit = new MeasureUnit(Guid.NewGuid(), new LocalizableValue(string.Empty), new LocalizableValue(string.Empty), false, false);

		public MeasureUnitEditor() 
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chaining to this() runs InitializeComponent first, and the setter needs the text boxes
		/// it creates.
		/// </summary>
		public MeasureUnitEditor(MeasureUnit measureUnit) : this()
		{
			MeasureUnit = measureUnit;
		}

        public MeasureUnit MeasureUnit
        {
            get { return measureUnit; }

            set
            {
                measureUnit = value;
                textName.Text = measureUnit.FullName.Local;
                textShortName.Text = measureUnit.NameLocal;
                textCode.Text = measureUnit.Code;
            }
        }

	    /// <summary>
	    /// The checks run in a fixed order: name empty, name taken, short name empty, short name
	    /// taken. The first failure shows a message, focuses its field and returns without saving
	    /// or closing.
	    /// </summary>
	    private void buttonOK_Click(object sender, EventArgs e)
	    {
			// All non-deleted units are loaded once on each click and shared by both duplicate
			// checks.
			var existingMeasureUnit = EntityManager.INSTANCE.GetAllNotDeleted<MeasureUnit>().ToList();
			if (string.IsNullOrEmpty(textName.Text.Trim()))
			{
				GuiUtil.ShowErrorMessage(this, Resources.MeasureUnitEditorEmptyNameErrorMessage, Text);
			    textName.Focus();
			    return;
			}
			// The comparison ignores case and trims only the typed text. For example, " kilogram "
			// matches an existing "Kilogram". Units with this unit's own Id are excluded, so
			// saving an unchanged name passes.
			if (existingMeasureUnit.FindAll(mUnit => mUnit.FullName.Local.ToLower() == textName.Text.Trim().ToLower())
			    .FindAll(mUnit => mUnit.Id != measureUnit.Id).Count > 0)
			{
				GuiUtil.ShowErrorMessage(this, Resources.MeasureUnitEditorNameAlreadyExistErrorMessage, Text);
			    textName.Focus();
			    return;
			}
			if (string.IsNullOrEmpty(textShortName.Text.Trim()))
			{
				GuiUtil.ShowErrorMessage(this, Resources.MeasureUnitEditorEmptyShortNameErrorMessage, Text);
				textShortName.Focus();
			    return;
			}
			if (existingMeasureUnit.FindAll(mUnit => mUnit.NameLocal.ToLower() == textShortName.Text.Trim().ToLower())
					.FindAll(mUnit => mUnit.Id != measureUnit.Id).Count > 0)
			{
				GuiUtil.ShowErrorMessage(this, Resources.MeasureUnitEditorShortNameAleadyExistErrorMessage, Text);
				textShortName.Focus();
			    return;
			}
			// Fields are changed only after every check passes. The object changed is the one held
			// in measureUnit, so the caller sees the changes through the MeasureUnit getter. The
			// code is stored without any check.
			measureUnit.FullName = new LocalizableValue(textName.Text.Trim());
			measureUnit.Name = new LocalizableValue(textShortName.Text.Trim());
			measureUnit.Code = textCode.Text.Trim();
		    // Setting DialogResult before Close lets ShowDialog return OK to the caller.
		    DialogResult = System.Windows.Forms.DialogResult.OK;
		    Close();
	    }

		protected override void Dispose(bool disposing) 
		{
			if(disposing && (components != null)) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() 
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeasureUnitEditor));
            this.textName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.textCode = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.textShortName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShortName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).BeginInit();
            this.SuspendLayout();
            // 
            // textName
            // 
            this.textName.AllowNegativNumber = true;
            this.textName.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textName.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.textName, "textName");
            this.textName.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textName.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textName.Name = "textName";
            this.textName.Properties.AllowNegativNumber = true;
            this.textName.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.textName.Properties.Appearance.Options.UseBackColor = true;
            this.textName.Properties.ClearValueOnProprtiesChange = false;
            this.textName.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textName.Properties.ErrorCaption = resources.GetString("textName.Properties.ErrorCaption");
            this.textName.Properties.ErrorMessage = resources.GetString("textName.Properties.ErrorMessage");
            this.textName.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textName.Properties.MaxLength = 40;
            this.textName.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textName.Properties.SelectAllOnEnter = true;
            this.textName.SelectAllOnEnter = true;
            this.textName.StyleController = this.layoutControl;
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.buttonOK);
            this.layoutControl.Controls.Add(this.textCode);
            this.layoutControl.Controls.Add(this.buttonCancel);
            this.layoutControl.Controls.Add(this.textName);
            this.layoutControl.Controls.Add(this.textShortName);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(591, 157, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup;
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.StyleController = this.layoutControl;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // textCode
            // 
            this.textCode.AllowNegativNumber = true;
            this.textCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textCode.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.textCode, "textCode");
            this.textCode.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textCode.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textCode.Name = "textCode";
            this.textCode.Properties.AllowNegativNumber = true;
            this.textCode.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.textCode.Properties.Appearance.Options.UseBackColor = true;
            this.textCode.Properties.ClearValueOnProprtiesChange = false;
            this.textCode.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textCode.Properties.ErrorCaption = resources.GetString("textCode.Properties.ErrorCaption");
            this.textCode.Properties.ErrorMessage = resources.GetString("textCode.Properties.ErrorMessage");
            this.textCode.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textCode.Properties.MaxLength = 40;
            this.textCode.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textCode.Properties.SelectAllOnEnter = true;
            this.textCode.SelectAllOnEnter = true;
            this.textCode.StyleController = this.layoutControl;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.StyleController = this.layoutControl;
            // 
            // textShortName
            // 
            this.textShortName.AllowNegativNumber = true;
            this.textShortName.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textShortName.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.textShortName, "textShortName");
            this.textShortName.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textShortName.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textShortName.Name = "textShortName";
            this.textShortName.Properties.AllowNegativNumber = true;
            this.textShortName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textShortName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textShortName.Properties.Appearance.BackColor")));
            this.textShortName.Properties.Appearance.Options.UseBackColor = true;
            this.textShortName.Properties.ClearValueOnProprtiesChange = false;
            this.textShortName.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textShortName.Properties.ErrorCaption = resources.GetString("textShortName.Properties.ErrorCaption");
            this.textShortName.Properties.ErrorMessage = resources.GetString("textShortName.Properties.ErrorMessage");
            this.textShortName.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textShortName.Properties.MaxLength = 40;
            this.textShortName.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textShortName.Properties.SelectAllOnEnter = true;
            this.textShortName.SelectAllOnEnter = true;
            this.textShortName.StyleController = this.layoutControl;
            // 
            // layoutControlGroup
            // 
            resources.ApplyResources(this.layoutControlGroup, "layoutControlGroup");
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCode,
            this.layoutControlItemShortName,
            this.layoutControlItemName,
            this.layoutControlItemCancel,
            this.layoutControlItemOK,
            this.emptySpaceItem});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup.Size = new System.Drawing.Size(282, 141);
            this.layoutControlGroup.TextVisible = false;
            // 
            // layoutControlItemCode
            // 
            this.layoutControlItemCode.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemCode.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemCode.Control = this.textCode;
            resources.ApplyResources(this.layoutControlItemCode, "layoutControlItemCode");
            this.layoutControlItemCode.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemCode.Name = "layoutControlItemCode";
            this.layoutControlItemCode.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItemCode.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutControlItemShortName
            // 
            this.layoutControlItemShortName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemShortName.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemShortName.Control = this.textShortName;
            resources.ApplyResources(this.layoutControlItemShortName, "layoutControlItemShortName");
            this.layoutControlItemShortName.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemShortName.Name = "layoutControlItemShortName";
            this.layoutControlItemShortName.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItemShortName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemName.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemName.Control = this.textName;
            resources.ApplyResources(this.layoutControlItemName, "layoutControlItemName");
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItemName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Control = this.buttonCancel;
            resources.ApplyResources(this.layoutControlItemCancel, "layoutControlItemCancel");
            this.layoutControlItemCancel.Location = new System.Drawing.Point(178, 72);
            this.layoutControlItemCancel.Name = "layoutControlItemCancel";
            this.layoutControlItemCancel.Size = new System.Drawing.Size(100, 65);
            this.layoutControlItemCancel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCancel.TextToControlDistance = 0;
            this.layoutControlItemCancel.TextVisible = false;
            // 
            // layoutControlItemOK
            // 
            this.layoutControlItemOK.Control = this.buttonOK;
            resources.ApplyResources(this.layoutControlItemOK, "layoutControlItemOK");
            this.layoutControlItemOK.Location = new System.Drawing.Point(78, 72);
            this.layoutControlItemOK.Name = "layoutControlItemOK";
            this.layoutControlItemOK.Size = new System.Drawing.Size(100, 65);
            this.layoutControlItemOK.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOK.TextToControlDistance = 0;
            this.layoutControlItemOK.TextVisible = false;
            // 
            // emptySpaceItem
            // 
            this.emptySpaceItem.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem, "emptySpaceItem");
            this.emptySpaceItem.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem.Name = "emptySpaceItem";
            this.emptySpaceItem.Size = new System.Drawing.Size(78, 65);
            this.emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MeasureUnitEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MeasureUnitEditor";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit textName;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit textShortName;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private Brarovo.Framework.UI.Common.BrarovoTextEdit textCode;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCode;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShortName;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCancel;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOK;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
	}
}
