namespace Brarovo.UI.Common.Schedules
{
    partial class PeriodScheduleInfoComboEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeriodScheduleInfoComboEdit));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEdit
            // 
            resources.ApplyResources(this.comboBoxEdit, "comboBoxEdit");
            this.comboBoxEdit.EnterMoveNextControl = true;
            this.comboBoxEdit.Name = "comboBoxEdit";
            this.comboBoxEdit.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit.Properties.AutoHeight")));
            this.comboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit.Properties.Buttons")))),
                new DevExpress.XtraEditors.Controls.EditorButton(
                    ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit.Properties.Buttons1"))),
                    resources.GetString("comboBoxEdit.Properties.Buttons2"),
                    ((int)(resources.GetObject("comboBoxEdit.Properties.Buttons3"))),
                    ((bool)(resources.GetObject("comboBoxEdit.Properties.Buttons4"))),
                    ((bool)(resources.GetObject("comboBoxEdit.Properties.Buttons5"))),
                    ((bool)(resources.GetObject("comboBoxEdit.Properties.Buttons6"))),
                    ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("comboBoxEdit.Properties.Buttons7"))),
                    ((System.Drawing.Image)(resources.GetObject("comboBoxEdit.Properties.Buttons8"))),
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    serializableAppearanceObject1,
                    resources.GetString("comboBoxEdit.Properties.Buttons9"),
                    resources.GetObject("comboBoxEdit.Properties.Buttons10"),
                    ((DevExpress.Utils.SuperToolTip)(resources.GetObject("comboBoxEdit.Properties.Buttons11"))),
                    ((bool)(resources.GetObject("comboBoxEdit.Properties.Buttons12")))),
                new DevExpress.XtraEditors.Controls.EditorButton(
                    ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit.Properties.Buttons13"))),
                    resources.GetString("comboBoxEdit.Properties.Buttons14"),
                    ((int)(resources.GetObject("comboBoxEdit.Properties.Buttons15"))),
                    ((bool)(resources.GetObject("comboBoxEdit.Properties.Buttons16"))),
                    ((bool)(resources.GetObject("comboBoxEdit.Properties.Buttons17"))),
                    ((bool)(resources.GetObject("comboBoxEdit.Properties.Buttons18"))),
                    ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("comboBoxEdit.Properties.Buttons19"))),
                    ((System.Drawing.Image)(resources.GetObject("comboBoxEdit.Properties.Buttons20"))),
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    serializableAppearanceObject2,
                    resources.GetString("comboBoxEdit.Properties.Buttons21"),
                    resources.GetObject("comboBoxEdit.Properties.Buttons22"),
                    ((DevExpress.Utils.SuperToolTip)(resources.GetObject("comboBoxEdit.Properties.Buttons23"))),
                    ((bool)(resources.GetObject("comboBoxEdit.Properties.Buttons24")))),
                new DevExpress.XtraEditors.Controls.EditorButton(
                    ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit.Properties.Buttons25"))),
                    resources.GetString("comboBoxEdit.Properties.Buttons26"),
                    ((int)(resources.GetObject("comboBoxEdit.Properties.Buttons27"))),
                    ((bool)(resources.GetObject("comboBoxEdit.Properties.Buttons28"))),
                    ((bool)(resources.GetObject("comboBoxEdit.Properties.Buttons29"))),
                    ((bool)(resources.GetObject("comboBoxEdit.Properties.Buttons30"))),
                    ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("comboBoxEdit.Properties.Buttons31"))),
                    ((System.Drawing.Image)(resources.GetObject("comboBoxEdit.Properties.Buttons32"))),
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    serializableAppearanceObject3,
                    resources.GetString("comboBoxEdit.Properties.Buttons33"),
                    resources.GetObject("comboBoxEdit.Properties.Buttons34"),
                    ((DevExpress.Utils.SuperToolTip)(resources.GetObject("comboBoxEdit.Properties.Buttons35"))),
                    ((bool)(resources.GetObject("comboBoxEdit.Properties.Buttons36"))))});
            this.comboBoxEdit.Properties.DropDownRows = 15;
            this.comboBoxEdit.Properties.HotTrackItems = false;
            this.comboBoxEdit.Properties.ImmediatePopup = true;
            this.comboBoxEdit.Properties.ValidateOnEnterKey = true;
            this.comboBoxEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEdit_ButtonClick);
            this.comboBoxEdit.PropertiesChanged += new System.EventHandler(this.comboBoxEdit_PropertiesChanged);
            this.comboBoxEdit.EditValueChanged += new System.EventHandler(this.comboBoxEdit_EditValueChanged);
            this.comboBoxEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.comboBoxEdit_EditValueChanging);
            // 
            // PeriodScheduleInfoComboEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEdit);
            this.Name = "PeriodScheduleInfoComboEdit";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit;
    }
}
