namespace Brarovo.UI
{
    partial class WriteOffPaymentPanel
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WriteOffPaymentPanel));
            this.ceComment = new DevExpress.XtraEditors.CheckEdit();
            this.ceMenagerAuth = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbAuthType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teLimit = new DevExpress.XtraEditors.TextEdit();
            this.ceLimit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDocType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDocTypes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditCookingPlaces = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlCookingPlace = new DevExpress.XtraEditors.LabelControl();
            this.rcAccount = new Brarovo.UI.Common.BrarovoCompletion();
            ((System.ComponentModel.ISupportInitialize)(this.ceComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMenagerAuth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAuthType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDocTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCookingPlaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcAccount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ceComment
            // 
            resources.ApplyResources(this.ceComment, "ceComment");
            this.ceComment.Name = "ceComment";
            this.ceComment.Properties.Caption = resources.GetString("ceComment.Properties.Caption");
            // 
            // ceMenagerAuth
            // 
            resources.ApplyResources(this.ceMenagerAuth, "ceMenagerAuth");
            this.ceMenagerAuth.Name = "ceMenagerAuth";
            this.ceMenagerAuth.Properties.Caption = resources.GetString("ceMenagerAuth.Properties.Caption");
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // cbAuthType
            // 
            resources.ApplyResources(this.cbAuthType, "cbAuthType");
            this.cbAuthType.Name = "cbAuthType";
            this.cbAuthType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbAuthType.Properties.Buttons"))))});
            this.cbAuthType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // teLimit
            // 
            resources.ApplyResources(this.teLimit, "teLimit");
            this.teLimit.Name = "teLimit";
            this.teLimit.Properties.Mask.EditMask = resources.GetString("teLimit.Properties.Mask.EditMask");
            this.teLimit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("teLimit.Properties.Mask.MaskType")));
            // 
            // ceLimit
            // 
            resources.ApplyResources(this.ceLimit, "ceLimit");
            this.ceLimit.Name = "ceLimit";
            this.ceLimit.Properties.Caption = resources.GetString("ceLimit.Properties.Caption");
            this.ceLimit.CheckedChanged += new System.EventHandler(this.ceLimit_CheckedChanged);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControlDocType
            // 
            resources.ApplyResources(this.labelControlDocType, "labelControlDocType");
            this.labelControlDocType.Name = "labelControlDocType";
            // 
            // comboBoxEditDocTypes
            // 
            resources.ApplyResources(this.comboBoxEditDocTypes, "comboBoxEditDocTypes");
            this.comboBoxEditDocTypes.Name = "comboBoxEditDocTypes";
            this.comboBoxEditDocTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDocTypes.Properties.Buttons"))))});
            this.comboBoxEditDocTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDocTypes.SelectedValueChanged += new System.EventHandler(this.comboBoxEditDocType_SelectedValueChanged);
            // 
            // comboBoxEditCookingPlaces
            // 
            resources.ApplyResources(this.comboBoxEditCookingPlaces, "comboBoxEditCookingPlaces");
            this.comboBoxEditCookingPlaces.Name = "comboBoxEditCookingPlaces";
            this.comboBoxEditCookingPlaces.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditCookingPlaces.Properties.Buttons"))))});
            this.comboBoxEditCookingPlaces.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlCookingPlace
            // 
            resources.ApplyResources(this.labelControlCookingPlace, "labelControlCookingPlace");
            this.labelControlCookingPlace.Name = "labelControlCookingPlace";
            // 
            // rcAccount
            // 
            resources.ApplyResources(this.rcAccount, "rcAccount");
            this.rcAccount.EnterMoveNextControl = true;
            this.rcAccount.Name = "rcAccount";
            this.rcAccount.Properties.AddIfNotExists = false;
            this.rcAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAccount.Properties.Buttons1"))), resources.GetString("rcAccount.Properties.Buttons2"))});
            this.rcAccount.Properties.CurrentObject = null;
            this.rcAccount.Properties.DataModel = null;
            this.rcAccount.Properties.DropDownRows = 13;
            this.rcAccount.Properties.ExactNameDeletedITemsShow = true;
            this.rcAccount.Properties.HotTrackItems = false;
            this.rcAccount.Properties.ImmediatePopup = true;
            this.rcAccount.Properties.NullText = resources.GetString("rcAccount.Properties.NullText");
            this.rcAccount.Properties.ShowAddButton = true;
            this.rcAccount.Properties.ShowEditButton = true;
            this.rcAccount.Properties.ShowFooter = false;
            this.rcAccount.Properties.ShowHeader = false;
            this.rcAccount.Properties.ShowPopupShadow = false;
            this.rcAccount.Properties.SortData = false;
            this.rcAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcAccount.Properties.ValidateOnEnterKey = true;
            // 
            // WriteOffPaymentPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEditCookingPlaces);
            this.Controls.Add(this.labelControlCookingPlace);
            this.Controls.Add(this.comboBoxEditDocTypes);
            this.Controls.Add(this.labelControlDocType);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.rcAccount);
            this.Controls.Add(this.ceLimit);
            this.Controls.Add(this.teLimit);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cbAuthType);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ceMenagerAuth);
            this.Controls.Add(this.ceComment);
            this.MinimumSize = new System.Drawing.Size(479, 191);
            this.Name = "WriteOffPaymentPanel";
            ((System.ComponentModel.ISupportInitialize)(this.ceComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMenagerAuth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAuthType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDocTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCookingPlaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcAccount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.CheckEdit ceComment;
        private DevExpress.XtraEditors.CheckEdit ceMenagerAuth;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbAuthType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teLimit;
        private DevExpress.XtraEditors.CheckEdit ceLimit;
        private Brarovo.UI.Common.BrarovoCompletion rcAccount;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControlDocType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDocTypes;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCookingPlaces;
        private DevExpress.XtraEditors.LabelControl labelControlCookingPlace;
    }
}
