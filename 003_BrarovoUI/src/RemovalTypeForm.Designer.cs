namespace Brarovo.UI
{
    partial class RemovalTypeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemovalTypeForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcPayInOutType = new DevExpress.XtraEditors.GroupControl();
            this.lbError = new DevExpress.XtraEditors.LabelControl();
            this.checkCanWriteoffToUser = new DevExpress.XtraEditors.CheckEdit();
            this.checkCanWriteoffToWaiter = new DevExpress.XtraEditors.CheckEdit();
            this.checkCanWriteoffToCafe = new DevExpress.XtraEditors.CheckEdit();
            this.lbAvailableWriteoffTypes = new DevExpress.XtraEditors.LabelControl();
            this.checkShowInFront = new DevExpress.XtraEditors.CheckEdit();
            this.rcAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teLocalId = new DevExpress.XtraEditors.TextEdit();
            this.chWriteOff = new DevExpress.XtraEditors.CheckEdit();
            this.checkNeedFrontComments = new DevExpress.XtraEditors.CheckEdit();
            this.memoComment = new DevExpress.XtraEditors.MemoEdit();
            this.textEditName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.lbComment = new DevExpress.XtraEditors.LabelControl();
            this.lbName = new DevExpress.XtraEditors.LabelControl();
            this.checkedCorporationObjectControl = new Brarovo.UI.Common.CheckedCorporationObjectControl();
            this.checkDelete = new DevExpress.XtraEditors.CheckEdit();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPayInOutType)).BeginInit();
            this.gcPayInOutType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkCanWriteoffToUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCanWriteoffToWaiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCanWriteoffToCafe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInFront.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLocalId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chWriteOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeedFrontComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCorporationObjectControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDelete.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("splitContainerControl1.Appearance.BackColor")));
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("splitContainerControl1.Panel1.Appearance.BackColor")));
            this.splitContainerControl1.Panel1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Panel1.Controls.Add(this.gcPayInOutType);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("splitContainerControl1.Panel2.Appearance.BackColor")));
            this.splitContainerControl1.Panel2.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Panel2.Controls.Add(this.checkedCorporationObjectControl);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 484;
            // 
            // gcPayInOutType
            // 
            this.gcPayInOutType.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("gcPayInOutType.Appearance.BackColor")));
            this.gcPayInOutType.Appearance.Options.UseBackColor = true;
            this.gcPayInOutType.Controls.Add(this.lbError);
            this.gcPayInOutType.Controls.Add(this.checkCanWriteoffToUser);
            this.gcPayInOutType.Controls.Add(this.checkCanWriteoffToWaiter);
            this.gcPayInOutType.Controls.Add(this.checkCanWriteoffToCafe);
            this.gcPayInOutType.Controls.Add(this.lbAvailableWriteoffTypes);
            this.gcPayInOutType.Controls.Add(this.checkShowInFront);
            this.gcPayInOutType.Controls.Add(this.rcAccount);
            this.gcPayInOutType.Controls.Add(this.labelControl2);
            this.gcPayInOutType.Controls.Add(this.labelControl1);
            this.gcPayInOutType.Controls.Add(this.teLocalId);
            this.gcPayInOutType.Controls.Add(this.chWriteOff);
            this.gcPayInOutType.Controls.Add(this.checkNeedFrontComments);
            this.gcPayInOutType.Controls.Add(this.memoComment);
            this.gcPayInOutType.Controls.Add(this.textEditName);
            this.gcPayInOutType.Controls.Add(this.lbComment);
            this.gcPayInOutType.Controls.Add(this.lbName);
            resources.ApplyResources(this.gcPayInOutType, "gcPayInOutType");
            this.gcPayInOutType.Name = "gcPayInOutType";
            this.gcPayInOutType.ShowCaption = false;
            // 
            // lbError
            // 
            this.lbError.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lbError.Appearance.ForeColor")));
            this.lbError.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.lbError, "lbError");
            this.lbError.Name = "lbError";
            // 
            // checkCanWriteoffToUser
            // 
            resources.ApplyResources(this.checkCanWriteoffToUser, "checkCanWriteoffToUser");
            this.checkCanWriteoffToUser.Name = "checkCanWriteoffToUser";
            this.checkCanWriteoffToUser.Properties.Caption = resources.GetString("checkCanWriteoffToUser.Properties.Caption");
            this.checkCanWriteoffToUser.CheckedChanged += new System.EventHandler(this.checkWriteoffType_CheckedChanged);
            // 
            // checkCanWriteoffToWaiter
            // 
            resources.ApplyResources(this.checkCanWriteoffToWaiter, "checkCanWriteoffToWaiter");
            this.checkCanWriteoffToWaiter.Name = "checkCanWriteoffToWaiter";
            this.checkCanWriteoffToWaiter.Properties.Caption = resources.GetString("checkCanWriteoffToWaiter.Properties.Caption");
            this.checkCanWriteoffToWaiter.CheckedChanged += new System.EventHandler(this.checkWriteoffType_CheckedChanged);
            // 
            // checkCanWriteoffToCafe
            // 
            resources.ApplyResources(this.checkCanWriteoffToCafe, "checkCanWriteoffToCafe");
            this.checkCanWriteoffToCafe.Name = "checkCanWriteoffToCafe";
            this.checkCanWriteoffToCafe.Properties.Caption = resources.GetString("checkCanWriteoffToCafe.Properties.Caption");
            this.checkCanWriteoffToCafe.CheckedChanged += new System.EventHandler(this.checkWriteoffType_CheckedChanged);
            // 
            // lbAvailableWriteoffTypes
            // 
            resources.ApplyResources(this.lbAvailableWriteoffTypes, "lbAvailableWriteoffTypes");
            this.lbAvailableWriteoffTypes.Name = "lbAvailableWriteoffTypes";
            // 
            // checkShowInFront
            // 
            resources.ApplyResources(this.checkShowInFront, "checkShowInFront");
            this.checkShowInFront.Name = "checkShowInFront";
            this.checkShowInFront.Properties.Caption = resources.GetString("checkShowInFront.Properties.Caption");
            this.checkShowInFront.CheckedChanged += new System.EventHandler(this.checkShowInFront_CheckedChanged);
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAccount.Properties.Buttons1"))), resources.GetString("rcAccount.Properties.Buttons2"), ((int)(resources.GetObject("rcAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("rcAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("rcAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("rcAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("rcAccount.Properties.Buttons9"), resources.GetObject("rcAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("rcAccount.Properties.Buttons12"))))});
            this.rcAccount.Properties.CurrentObject = null;
            this.rcAccount.Properties.DataModel = null;
            this.rcAccount.Properties.DropDownRows = 13;
            this.rcAccount.Properties.ExactNameDeletedITemsShow = true;
            this.rcAccount.Properties.FirstColumnWidth = 20;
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
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // teLocalId
            // 
            resources.ApplyResources(this.teLocalId, "teLocalId");
            this.teLocalId.Name = "teLocalId";
            this.teLocalId.Properties.Mask.EditMask = resources.GetString("teLocalId.Properties.Mask.EditMask");
            this.teLocalId.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("teLocalId.Properties.Mask.MaskType")));
            this.teLocalId.EditValueChanged += new System.EventHandler(this.teLocalId_EditValueChanged);
            // 
            // chWriteOff
            // 
            resources.ApplyResources(this.chWriteOff, "chWriteOff");
            this.chWriteOff.Name = "chWriteOff";
            this.chWriteOff.Properties.Caption = resources.GetString("chWriteOff.Properties.Caption");
            this.chWriteOff.CheckedChanged += new System.EventHandler(this.chWriteOff_CheckedChanged);
            // 
            // checkNeedFrontComments
            // 
            resources.ApplyResources(this.checkNeedFrontComments, "checkNeedFrontComments");
            this.checkNeedFrontComments.Name = "checkNeedFrontComments";
            this.checkNeedFrontComments.Properties.Caption = resources.GetString("checkNeediikoFrontComments.Properties.Caption");
            // 
            // memoComment
            // 
            resources.ApplyResources(this.memoComment, "memoComment");
            this.memoComment.Name = "memoComment";
            this.memoComment.Properties.MaxLength = 1000;
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.DisableValidationOnLostFocus = false;
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditName.Properties.Appearance.BackColor")));
            this.textEditName.Properties.Appearance.Options.UseBackColor = true;
            this.textEditName.TextChanged += new System.EventHandler(this.textEditName_TextChanged);
            // 
            // lbComment
            // 
            resources.ApplyResources(this.lbComment, "lbComment");
            this.lbComment.Name = "lbComment";
            // 
            // lbName
            // 
            resources.ApplyResources(this.lbName, "lbName");
            this.lbName.Name = "lbName";
            // 
            // checkedCorporationObjectControl
            // 
            resources.ApplyResources(this.checkedCorporationObjectControl, "checkedCorporationObjectControl");
            this.checkedCorporationObjectControl.ColumnsRemovingAvailable = true;
            this.checkedCorporationObjectControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedCorporationObjectControl.DataViewState = Brarovo.UI.Common.BrarovoDataViewState.GridView;
            this.checkedCorporationObjectControl.ImageDirection = Brarovo.UI.Common.BrarovoDataViewImageDirection.Independent;
            this.checkedCorporationObjectControl.MenuItemsFactory = defaultMenuItemsFactory1;
            this.checkedCorporationObjectControl.Name = "checkedCorporationObjectControl";
            this.checkedCorporationObjectControl.NeedContextMenuBuild = true;
            this.checkedCorporationObjectControl.OnlyWorkingDepartments = false;
            this.checkedCorporationObjectControl.RestoreLayout = true;
            this.checkedCorporationObjectControl.ShowAddMenuItem = false;
            this.checkedCorporationObjectControl.ShowClipboardMenu = false;
            this.checkedCorporationObjectControl.ShowContextMenu = false;
            this.checkedCorporationObjectControl.ShowDeleteMenuItem = false;
            this.checkedCorporationObjectControl.ShowEditMenuItem = false;
            this.checkedCorporationObjectControl.ShowSearchControl = true;
            this.checkedCorporationObjectControl.UseMultyColumnSortHelper = false;
            // 
            // checkDelete
            // 
            resources.ApplyResources(this.checkDelete, "checkDelete");
            this.checkDelete.Name = "checkDelete";
            this.checkDelete.Properties.Caption = resources.GetString("checkDelete.Properties.Caption");
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // RemovalTypeForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.checkDelete);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemovalTypeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPayInOutType)).EndInit();
            this.gcPayInOutType.ResumeLayout(false);
            this.gcPayInOutType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkCanWriteoffToUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCanWriteoffToWaiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCanWriteoffToCafe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowInFront.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLocalId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chWriteOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeedFrontComments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedCorporationObjectControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDelete.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.CheckEdit checkDelete;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.GroupControl gcPayInOutType;
        private DevExpress.XtraEditors.CheckEdit checkNeedFrontComments;
        private DevExpress.XtraEditors.MemoEdit memoComment;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl lbComment;
        private DevExpress.XtraEditors.LabelControl lbName;
        private DevExpress.XtraEditors.CheckEdit chWriteOff;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teLocalId;
        private Brarovo.UI.Common.BrarovoCompletion rcAccount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit checkShowInFront;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private Brarovo.UI.Common.CheckedCorporationObjectControl checkedCorporationObjectControl;
        private DevExpress.XtraEditors.CheckEdit checkCanWriteoffToUser;
        private DevExpress.XtraEditors.CheckEdit checkCanWriteoffToWaiter;
        private DevExpress.XtraEditors.CheckEdit checkCanWriteoffToCafe;
        private DevExpress.XtraEditors.LabelControl lbAvailableWriteoffTypes;
        private DevExpress.XtraEditors.LabelControl lbError;
    }
}
