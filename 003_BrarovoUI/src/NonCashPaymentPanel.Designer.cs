using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Properties;
using System.Windows.Forms;

namespace Brarovo.UI
{
    partial class NonCashPaymentPanel : IPaymentTypePanel
    {
        private System.ComponentModel.IContainer components = null;

        private CheckEdit ceExternalSystem;
        private LabelControl lblNonCah;
        private ComboBoxEdit cbAuthType;
        private LabelControl lblActiveProduduct;
        private LabelControl lblDepositeProduct;
        private BrarovoCompletion rcDepositProduct;
        private Brarovo.UI.Common.Controls.DropDownTreeProductControl.DropDownTreeProductControl ddtProducts;
        private LabelControl lblRevenueAccount;
        private CheckedListBoxControl lbxUserTypes;
        private CheckEdit checkChooseOnPay;
        private LabelControl lblContragent;
        private BrarovoCompletion rcUser;
        private BrarovoCompletion rcRevenueAccount;
        private LabelControl lblAdvanceAccount;
        private BrarovoCompletion rcAdvanceAccount;

        private LabelControl lblEpitomeCategoryMapping;

        private BrarovoGrid gridAccountingCategory;
        private GridColumn colAccountingCategory;
        private GridColumn colNumber;
        private RepositoryItemComboBox comboBoxAccountingCategory;
        private GridView gridViewAccountingCategory;
        private RepositoryItemTextEdit repositoryNumberItem;
        private RepositoryItemComboBox repositoryNumberComboBox;
        private ContextMenuStrip contextMenuActions;
        private ToolStripMenuItem toolStripDeleteItem;
        private SpinEdit spinEdelweissDepartmentCode;
        private LabelControl lblEdelweissDepartmentCode;
        private CheckEdit chkCanEditRoomNumber;
        private DevExpress.XtraTab.XtraTabControl tabControlSettings;
        private DevExpress.XtraTab.XtraTabPage tabMainSettings;
        private DevExpress.XtraTab.XtraTabPage tabExtraSettings;
        private CheckEdit chkDontShowSignatureConfirmation;
        private SpinEdit spinEpitomeDefualtNumber;
        private SpinEdit spinEpitomeOutletNumber;
        private LabelControl lblEpitomeDefaultCatNumber;
        private LabelControl lblEpitomeOutletNumber;

        private CheckEdit chkAuthByEmployee;
        private CheckEdit chkAuthByCounteragent;
        private CheckEdit checkPrintPaymentError;
        private SpinEdit spinChequeAmount;
        private LabelControl labelChequeAmount;
        private CheckEdit chkFiscalType;

        private CheckEdit chkUseNominal;
        private LabelControl lblNominal1;
        private LabelControl lblNominal2;
        private BrarovoTextEdit teNominal;
        private BraratroCardSettingsPanel braratroCardSettingsPanel;

        private CheckEdit checkProcessAsDiscount;
        private LabelControl lblDiscount;
        private BrarovoCompletion rcReplaceDiscount;
        private CheckEdit cbEpitomePrepaidOnly;
        private CheckEdit checkCanDisplayChange;
        private CheckEdit chkUseInDeliveryForCounteragents;
        private LabelControl labelDocumentType;
        private ComboBoxEdit cbDocumentType;
        private MidaRex1SettingsPanel midaRex1SettingsPanel;
        private BraratroNetSettingsPanel braratroNetSettingsPanel;
        private TableLayoutPanel tableLayout;
        private TableLayoutPanel tableLayoutCounteragentType;
        private TableLayoutPanel tableLayoutNominal;
        private TableLayoutPanel tableLayoutBottom;
        private TableLayoutPanel tableLayoutAdditionalLeft;
        private TableLayoutPanel tableLayoutAdditional;
        private TableLayoutPanel tableLayoutAdditionalTab;
        private LabelControl lblDeliveryNumberTempate;
        private TextEdit txtDeliveryNumberTempate;
        private LabelControl lblDeliveryNumberLocation;
        private ComboBoxEdit cmbDeliveryNumberLocation;
        private DevExpress.Utils.ToolTipController toolTipDeliveryNumber;
        private LabelControl labelPaymentMethod;
        private ComboBoxEdit comboBoxPaymentMethod;
        private TableLayoutPanel tableLayoutAdditionalRight;
        private CheckEdit chkPrintNonFiscalCheque;
        private CheckEdit checkFiscalizeAsDiscount;
        private CheckEdit checkEditFiscalizeZeroBill;
        private ComboBoxEdit cmbNDS;
        private LabelControl lblNDS;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NonCashPaymentPanel));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ceExternalSystem = new DevExpress.XtraEditors.CheckEdit();
            this.lblNonCah = new DevExpress.XtraEditors.LabelControl();
            this.cbAuthType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblActiveProduduct = new DevExpress.XtraEditors.LabelControl();
            this.lblDepositeProduct = new DevExpress.XtraEditors.LabelControl();
            this.ddtProducts = new Brarovo.UI.Common.Controls.DropDownTreeProductControl.DropDownTreeProductControl();
            this.lblRevenueAccount = new DevExpress.XtraEditors.LabelControl();
            this.lbxUserTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.checkChooseOnPay = new DevExpress.XtraEditors.CheckEdit();
            this.lblContragent = new DevExpress.XtraEditors.LabelControl();
            this.rcUser = new Brarovo.UI.Common.BrarovoCompletion();
            this.rcRevenueAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.rcDepositProduct = new Brarovo.UI.Common.BrarovoCompletion();
            this.lblAdvanceAccount = new DevExpress.XtraEditors.LabelControl();
            this.rcAdvanceAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.lblEpitomeCategoryMapping = new DevExpress.XtraEditors.LabelControl();
            this.gridAccountingCategory = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.contextMenuActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewAccountingCategory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccountingCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comboBoxAccountingCategory = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryNumberComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryNumberItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.spinEdelweissDepartmentCode = new DevExpress.XtraEditors.SpinEdit();
            this.lblEdelweissDepartmentCode = new DevExpress.XtraEditors.LabelControl();
            this.chkCanEditRoomNumber = new DevExpress.XtraEditors.CheckEdit();
            this.tabControlSettings = new DevExpress.XtraTab.XtraTabControl();
            this.tabMainSettings = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutAdditionalTab = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutNominal = new System.Windows.Forms.TableLayoutPanel();
            this.lblNominal1 = new DevExpress.XtraEditors.LabelControl();
            this.teNominal = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.lblNominal2 = new DevExpress.XtraEditors.LabelControl();
            this.chkUseNominal = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutBottom = new System.Windows.Forms.TableLayoutPanel();
            this.checkCanDisplayChange = new DevExpress.XtraEditors.CheckEdit();
            this.labelChequeAmount = new DevExpress.XtraEditors.LabelControl();
            this.checkPrintPaymentError = new DevExpress.XtraEditors.CheckEdit();
            this.spinChequeAmount = new DevExpress.XtraEditors.SpinEdit();
            this.tableLayoutAdditional = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutAdditionalLeft = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditFiscalizeZeroBill = new DevExpress.XtraEditors.CheckEdit();
            this.labelPaymentMethod = new DevExpress.XtraEditors.LabelControl();
            this.cbEpitomePrepaidOnly = new DevExpress.XtraEditors.CheckEdit();
            this.lblEpitomeDefaultCatNumber = new DevExpress.XtraEditors.LabelControl();
            this.checkProcessAsDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.spinEpitomeDefualtNumber = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxPaymentMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkAuthByCounteragent = new DevExpress.XtraEditors.CheckEdit();
            this.spinEpitomeOutletNumber = new DevExpress.XtraEditors.SpinEdit();
            this.chkDontShowSignatureConfirmation = new DevExpress.XtraEditors.CheckEdit();
            this.lblEpitomeOutletNumber = new DevExpress.XtraEditors.LabelControl();
            this.chkAuthByEmployee = new DevExpress.XtraEditors.CheckEdit();
            this.chkFiscalType = new DevExpress.XtraEditors.CheckEdit();
            this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
            this.checkFiscalizeAsDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.rcReplaceDiscount = new Brarovo.UI.Common.BrarovoCompletion();
            this.tableLayoutAdditionalRight = new System.Windows.Forms.TableLayoutPanel();
            this.chkPrintNonFiscalCheque = new DevExpress.XtraEditors.CheckEdit();
            this.tabExtraSettings = new DevExpress.XtraTab.XtraTabPage();
            this.midaRex1SettingsPanel = new Brarovo.UI.MidaRex1SettingsPanel();
            this.braratroCardSettingsPanel = new Brarovo.UI.BraratroCardSettingsPanel();
            this.braratroNetSettingsPanel = new Brarovo.UI.BraratroNetSettingsPanel();
            this.chkUseInDeliveryForCounteragents = new DevExpress.XtraEditors.CheckEdit();
            this.labelDocumentType = new DevExpress.XtraEditors.LabelControl();
            this.cbDocumentType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutCounteragentType = new System.Windows.Forms.TableLayoutPanel();
            this.cmbNDS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNDS = new DevExpress.XtraEditors.LabelControl();
            this.lblDeliveryNumberTempate = new DevExpress.XtraEditors.LabelControl();
            this.txtDeliveryNumberTempate = new DevExpress.XtraEditors.TextEdit();
            this.toolTipDeliveryNumber = new DevExpress.Utils.ToolTipController(this.components);
            this.lblDeliveryNumberLocation = new DevExpress.XtraEditors.LabelControl();
            this.cmbDeliveryNumberLocation = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ceExternalSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAuthType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbxUserTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChooseOnPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcRevenueAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcDepositProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcAdvanceAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountingCategory)).BeginInit();
            this.contextMenuActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccountingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAccountingCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNumberComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNumberItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdelweissDepartmentCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanEditRoomNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSettings)).BeginInit();
            this.tabControlSettings.SuspendLayout();
            this.tabMainSettings.SuspendLayout();
            this.tableLayoutAdditionalTab.SuspendLayout();
            this.tableLayoutNominal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNominal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseNominal.Properties)).BeginInit();
            this.tableLayoutBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkCanDisplayChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintPaymentError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinChequeAmount.Properties)).BeginInit();
            this.tableLayoutAdditional.SuspendLayout();
            this.tableLayoutAdditionalLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiscalizeZeroBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEpitomePrepaidOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProcessAsDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEpitomeDefualtNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPaymentMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuthByCounteragent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEpitomeOutletNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDontShowSignatureConfirmation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuthByEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFiscalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFiscalizeAsDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcReplaceDiscount.Properties)).BeginInit();
            this.tableLayoutAdditionalRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintNonFiscalCheque.Properties)).BeginInit();
            this.tabExtraSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseInDeliveryForCounteragents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDocumentType.Properties)).BeginInit();
            this.tableLayout.SuspendLayout();
            this.tableLayoutCounteragentType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryNumberTempate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeliveryNumberLocation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ceExternalSystem
            // 
            resources.ApplyResources(this.ceExternalSystem, "ceExternalSystem");
            this.ceExternalSystem.Name = "ceExternalSystem";
            this.ceExternalSystem.Properties.Caption = resources.GetString("ceExternalSystem.Properties.Caption");
            // 
            // lblNonCah
            // 
            resources.ApplyResources(this.lblNonCah, "lblNonCah");
            this.lblNonCah.Name = "lblNonCah";
            // 
            // cbAuthType
            // 
            resources.ApplyResources(this.cbAuthType, "cbAuthType");
            this.cbAuthType.Name = "cbAuthType";
            this.cbAuthType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbAuthType.Properties.Buttons"))))});
            this.cbAuthType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbAuthType.EditValueChanged += new System.EventHandler(this.cbAuthType_EditValueChanged);
            this.cbAuthType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbAuthType_EditValueChanging);
            // 
            // lblActiveProduduct
            // 
            resources.ApplyResources(this.lblActiveProduduct, "lblActiveProduduct");
            this.lblActiveProduduct.Name = "lblActiveProduduct";
            this.lblActiveProduduct.UseWaitCursor = true;
            // 
            // lblDepositeProduct
            // 
            resources.ApplyResources(this.lblDepositeProduct, "lblDepositeProduct");
            this.lblDepositeProduct.Name = "lblDepositeProduct";
            // 
            // ddtProducts
            // 
            this.ddtProducts.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ddtProducts.Appearance.BackColor")));
            this.ddtProducts.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.ddtProducts, "ddtProducts");
            this.ddtProducts.Name = "ddtProducts";
            this.ddtProducts.PopupClosingOnEmptyHitDisabled = false;
            // 
            // lblRevenueAccount
            // 
            resources.ApplyResources(this.lblRevenueAccount, "lblRevenueAccount");
            this.lblRevenueAccount.Name = "lblRevenueAccount";
            // 
            // lbxUserTypes
            // 
            this.lbxUserTypes.Cursor = System.Windows.Forms.Cursors.Default;
            this.lbxUserTypes.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("lbxUserTypes.Items")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("lbxUserTypes.Items1")),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(resources.GetString("lbxUserTypes.Items2"))});
            resources.ApplyResources(this.lbxUserTypes, "lbxUserTypes");
            this.lbxUserTypes.Name = "lbxUserTypes";
            // 
            // checkChooseOnPay
            // 
            resources.ApplyResources(this.checkChooseOnPay, "checkChooseOnPay");
            this.checkChooseOnPay.Name = "checkChooseOnPay";
            this.checkChooseOnPay.Properties.Appearance.Options.UseTextOptions = true;
            this.checkChooseOnPay.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkChooseOnPay.Properties.Caption = resources.GetString("checkChooseOnPay.Properties.Caption");
            this.checkChooseOnPay.CheckedChanged += new System.EventHandler(this.checkChooseOnPay_CheckedChanged);
            // 
            // lblContragent
            // 
            resources.ApplyResources(this.lblContragent, "lblContragent");
            this.lblContragent.Name = "lblContragent";
            // 
            // rcUser
            // 
            resources.ApplyResources(this.rcUser, "rcUser");
            this.rcUser.EnterMoveNextControl = true;
            this.rcUser.Name = "rcUser";
            this.rcUser.Properties.AddIfNotExists = false;
            this.rcUser.Properties.AllowNullInput = DefaultBoolean.True;
            this.rcUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcUser.Properties.Buttons"))))});
            this.rcUser.Properties.CurrentObject = null;
            this.rcUser.Properties.DataModel = null;
            this.rcUser.Properties.DropDownRows = 13;
            this.rcUser.Properties.ExactNameDeletedITemsShow = true;
            this.rcUser.Properties.FirstColumnWidth = 20;
            this.rcUser.Properties.HotTrackItems = false;
            this.rcUser.Properties.ImmediatePopup = true;
            this.rcUser.Properties.NullText = Resources.SettingsPOSServerAddrLabel;
            this.rcUser.Properties.ShowAddButton = false;
            this.rcUser.Properties.ShowEditButton = false;
            this.rcUser.Properties.ShowFooter = false;
            this.rcUser.Properties.ShowHeader = false;
            this.rcUser.Properties.ShowPopupShadow = false;
            this.rcUser.Properties.SortData = true;
            this.rcUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcUser.Properties.ValidateOnEnterKey = true;
            // 
            // rcRevenueAccount
            // 
            this.rcRevenueAccount.EnterMoveNextControl = true;
            resources.ApplyResources(this.rcRevenueAccount, "rcRevenueAccount");
            this.rcRevenueAccount.Name = "rcRevenueAccount";
            this.rcRevenueAccount.Properties.AddIfNotExists = false;
            this.rcRevenueAccount.Properties.AllowNullInput = DefaultBoolean.True;
            this.rcRevenueAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcRevenueAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcRevenueAccount.Properties.Buttons1"))), resources.GetString("rcRevenueAccount.Properties.Buttons2"), ((int)(resources.GetObject("rcRevenueAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("rcRevenueAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("rcRevenueAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("rcRevenueAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcRevenueAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcRevenueAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("rcRevenueAccount.Properties.Buttons9"), ((object)(resources.GetObject("rcRevenueAccount.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcRevenueAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("rcRevenueAccount.Properties.Buttons12"))))});
            this.rcRevenueAccount.Properties.CurrentObject = null;
            this.rcRevenueAccount.Properties.DataModel = null;
            this.rcRevenueAccount.Properties.DropDownRows = 13;
            this.rcRevenueAccount.Properties.ExactNameDeletedITemsShow = true;
            this.rcRevenueAccount.Properties.FirstColumnWidth = 20;
            this.rcRevenueAccount.Properties.HotTrackItems = false;
            this.rcRevenueAccount.Properties.ImmediatePopup = true;
            this.rcRevenueAccount.Properties.NullText = Resources.SettingsPOSServerAddrLabel;
            this.rcRevenueAccount.Properties.ShowAddButton = true;
            this.rcRevenueAccount.Properties.ShowEditButton = true;
            this.rcRevenueAccount.Properties.ShowFooter = false;
            this.rcRevenueAccount.Properties.ShowHeader = false;
            this.rcRevenueAccount.Properties.ShowPopupShadow = false;
            this.rcRevenueAccount.Properties.SortData = false;
            this.rcRevenueAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcRevenueAccount.Properties.ValidateOnEnterKey = true;
            this.rcRevenueAccount.EditValueChanged += new System.EventHandler(this.rcRevenueAccount_EditValueChanged);
            // 
            // rcDepositProduct
            // 
            this.rcDepositProduct.EnterMoveNextControl = true;
            resources.ApplyResources(this.rcDepositProduct, "rcDepositProduct");
            this.rcDepositProduct.Name = "rcDepositProduct";
            this.rcDepositProduct.Properties.AddIfNotExists = false;
            this.rcDepositProduct.Properties.AllowNullInput = DefaultBoolean.True;
            this.rcDepositProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcDepositProduct.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcDepositProduct.Properties.Buttons1"))), resources.GetString("rcDepositProduct.Properties.Buttons2"), ((int)(resources.GetObject("rcDepositProduct.Properties.Buttons3"))), ((bool)(resources.GetObject("rcDepositProduct.Properties.Buttons4"))), ((bool)(resources.GetObject("rcDepositProduct.Properties.Buttons5"))), ((bool)(resources.GetObject("rcDepositProduct.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcDepositProduct.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcDepositProduct.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("rcDepositProduct.Properties.Buttons9"), ((object)(resources.GetObject("rcDepositProduct.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcDepositProduct.Properties.Buttons11"))), ((bool)(resources.GetObject("rcDepositProduct.Properties.Buttons12"))))});
            this.rcDepositProduct.Properties.CurrentObject = null;
            this.rcDepositProduct.Properties.DataModel = null;
            this.rcDepositProduct.Properties.DropDownRows = 13;
            this.rcDepositProduct.Properties.ExactNameDeletedITemsShow = true;
            this.rcDepositProduct.Properties.FirstColumnWidth = 20;
            this.rcDepositProduct.Properties.HotTrackItems = false;
            this.rcDepositProduct.Properties.ImmediatePopup = true;
            this.rcDepositProduct.Properties.NullText = Resources.SettingsPOSServerAddrLabel;
            this.rcDepositProduct.Properties.ShowAddButton = true;
            this.rcDepositProduct.Properties.ShowEditButton = true;
            this.rcDepositProduct.Properties.ShowFooter = false;
            this.rcDepositProduct.Properties.ShowHeader = false;
            this.rcDepositProduct.Properties.ShowPopupShadow = false;
            this.rcDepositProduct.Properties.SortData = false;
            this.rcDepositProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcDepositProduct.Properties.ValidateOnEnterKey = true;
            // 
            // lblAdvanceAccount
            // 
            resources.ApplyResources(this.lblAdvanceAccount, "lblAdvanceAccount");
            this.lblAdvanceAccount.Name = "lblAdvanceAccount";
            // 
            // rcAdvanceAccount
            // 
            this.rcAdvanceAccount.EnterMoveNextControl = true;
            resources.ApplyResources(this.rcAdvanceAccount, "rcAdvanceAccount");
            this.rcAdvanceAccount.Name = "rcAdvanceAccount";
            this.rcAdvanceAccount.Properties.AddIfNotExists = false;
            this.rcAdvanceAccount.Properties.AllowNullInput = DefaultBoolean.True;
            this.rcAdvanceAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAdvanceAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcAdvanceAccount.Properties.Buttons1"))), resources.GetString("rcAdvanceAccount.Properties.Buttons2"), ((int)(resources.GetObject("rcAdvanceAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("rcAdvanceAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("rcAdvanceAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("rcAdvanceAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcAdvanceAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcAdvanceAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("rcAdvanceAccount.Properties.Buttons9"), ((object)(resources.GetObject("rcAdvanceAccount.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcAdvanceAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("rcAdvanceAccount.Properties.Buttons12"))))});
            this.rcAdvanceAccount.Properties.CurrentObject = null;
            this.rcAdvanceAccount.Properties.DataModel = null;
            this.rcAdvanceAccount.Properties.DropDownRows = 13;
            this.rcAdvanceAccount.Properties.ExactNameDeletedITemsShow = true;
            this.rcAdvanceAccount.Properties.FirstColumnWidth = 20;
            this.rcAdvanceAccount.Properties.HotTrackItems = false;
            this.rcAdvanceAccount.Properties.ImmediatePopup = true;
            this.rcAdvanceAccount.Properties.NullText = Resources.SettingsPOSServerAddrLabel;
            this.rcAdvanceAccount.Properties.ShowAddButton = true;
            this.rcAdvanceAccount.Properties.ShowEditButton = true;
            this.rcAdvanceAccount.Properties.ShowFooter = false;
            this.rcAdvanceAccount.Properties.ShowHeader = false;
            this.rcAdvanceAccount.Properties.ShowPopupShadow = false;
            this.rcAdvanceAccount.Properties.SortData = false;
            this.rcAdvanceAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcAdvanceAccount.Properties.ValidateOnEnterKey = true;
            // 
            // lblEpitomeCategoryMapping
            // 
            resources.ApplyResources(this.lblEpitomeCategoryMapping, "lblEpitomeCategoryMapping");
            this.lblEpitomeCategoryMapping.Name = "lblEpitomeCategoryMapping";
            // 
            // gridAccountingCategory
            // 
            this.gridAccountingCategory.ColumnsRemovingAvailable = false;
            this.gridAccountingCategory.ContextMenuStrip = this.contextMenuActions;
            this.gridAccountingCategory.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridAccountingCategory, "gridAccountingCategory");
            this.gridAccountingCategory.MainView = this.gridViewAccountingCategory;
            this.gridAccountingCategory.MenuItemsFactory = defaultMenuItemsFactory;
            this.gridAccountingCategory.Name = "gridAccountingCategory";
            this.gridAccountingCategory.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.comboBoxAccountingCategory,
            this.repositoryNumberItem,
            this.repositoryNumberComboBox});
            this.gridAccountingCategory.RestoreLayout = true;
            this.gridAccountingCategory.ShowAddMenuItem = false;
            this.gridAccountingCategory.ShowClipboardMenu = false;
            this.gridAccountingCategory.ShowContextMenu = false;
            this.gridAccountingCategory.ShowDeleteMenuItem = true;
            this.gridAccountingCategory.ShowEditMenuItem = false;
            this.gridAccountingCategory.UseMultyColumnSortHelper = false;
            this.gridAccountingCategory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAccountingCategory});
            // 
            // contextMenuActions
            // 
            this.contextMenuActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDeleteItem});
            this.contextMenuActions.Name = "contextMenuActions";
            resources.ApplyResources(this.contextMenuActions, "contextMenuActions");
            // 
            // toolStripDeleteItem
            // 
            this.toolStripDeleteItem.Name = "toolStripDeleteItem";
            resources.ApplyResources(this.toolStripDeleteItem, "toolStripDeleteItem");
            this.toolStripDeleteItem.Click += new System.EventHandler(this.toolStripDeleteItem_Click);
            // 
            // gridViewAccountingCategory
            // 
            this.gridViewAccountingCategory.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAccountingCategory.Appearance.EvenRow.BackColor")));
            this.gridViewAccountingCategory.Appearance.EvenRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewAccountingCategory.Appearance.EvenRow.BackColor2")));
            this.gridViewAccountingCategory.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewAccountingCategory.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAccountingCategory.Appearance.FocusedCell.BackColor")));
            this.gridViewAccountingCategory.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAccountingCategory.Appearance.FocusedCell.ForeColor")));
            this.gridViewAccountingCategory.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewAccountingCategory.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewAccountingCategory.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAccountingCategory.Appearance.FocusedRow.BackColor")));
            this.gridViewAccountingCategory.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAccountingCategory.Appearance.FocusedRow.ForeColor")));
            this.gridViewAccountingCategory.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewAccountingCategory.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewAccountingCategory.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAccountingCategory.Appearance.HideSelectionRow.BackColor")));
            this.gridViewAccountingCategory.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAccountingCategory.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewAccountingCategory.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewAccountingCategory.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewAccountingCategory.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAccountingCategory.Appearance.HorzLine.BackColor")));
            this.gridViewAccountingCategory.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAccountingCategory.Appearance.HorzLine.ForeColor")));
            this.gridViewAccountingCategory.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewAccountingCategory.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewAccountingCategory.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAccountingCategory.Appearance.OddRow.BackColor")));
            this.gridViewAccountingCategory.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewAccountingCategory.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewAccountingCategory.Appearance.SelectedRow.BackColor")));
            this.gridViewAccountingCategory.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewAccountingCategory.Appearance.SelectedRow.ForeColor")));
            this.gridViewAccountingCategory.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewAccountingCategory.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewAccountingCategory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccountingCategory,
            this.colNumber});
            this.gridViewAccountingCategory.GridControl = this.gridAccountingCategory;
            this.gridViewAccountingCategory.Name = "gridViewAccountingCategory";
            this.gridViewAccountingCategory.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAccountingCategory.OptionsMenu.EnableFooterMenu = false;
            this.gridViewAccountingCategory.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewAccountingCategory.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewAccountingCategory.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewAccountingCategory.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewAccountingCategory.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewAccountingCategory.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewAccountingCategory.OptionsView.ShowGroupPanel = false;
            this.gridViewAccountingCategory.ShownEditor += new System.EventHandler(this.gridViewAccountingCategory_ShownEditor);
            this.gridViewAccountingCategory.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewAccountingCategory_CellValueChanging);
            // 
            // colAccountingCategory
            // 
            resources.ApplyResources(this.colAccountingCategory, "colAccountingCategory");
            this.colAccountingCategory.ColumnEdit = this.comboBoxAccountingCategory;
            this.colAccountingCategory.FieldName = "AccountingCategory";
            this.colAccountingCategory.Name = "colAccountingCategory";
            // 
            // comboBoxAccountingCategory
            // 
            this.comboBoxAccountingCategory.AllowNullInput = DefaultBoolean.True;
            this.comboBoxAccountingCategory.AutoComplete = false;
            resources.ApplyResources(this.comboBoxAccountingCategory, "comboBoxAccountingCategory");
            this.comboBoxAccountingCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxAccountingCategory.Buttons"))))});
            this.comboBoxAccountingCategory.Name = "comboBoxAccountingCategory";
            this.comboBoxAccountingCategory.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colNumber
            // 
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.ColumnEdit = this.repositoryNumberComboBox;
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // repositoryNumberComboBox
            // 
            this.repositoryNumberComboBox.AllowNullInput = DefaultBoolean.False;
            resources.ApplyResources(this.repositoryNumberComboBox, "repositoryNumberComboBox");
            this.repositoryNumberComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryNumberComboBox.Buttons"))))});
            this.repositoryNumberComboBox.Items.AddRange(new object[] {
            resources.GetString("repositoryNumberComboBox.Items"),
            resources.GetString("repositoryNumberComboBox.Items1"),
            resources.GetString("repositoryNumberComboBox.Items2"),
            resources.GetString("repositoryNumberComboBox.Items3"),
            resources.GetString("repositoryNumberComboBox.Items4"),
            resources.GetString("repositoryNumberComboBox.Items5"),
            resources.GetString("repositoryNumberComboBox.Items6"),
            resources.GetString("repositoryNumberComboBox.Items7"),
            resources.GetString("repositoryNumberComboBox.Items8"),
            resources.GetString("repositoryNumberComboBox.Items9"),
            resources.GetString("repositoryNumberComboBox.Items10"),
            resources.GetString("repositoryNumberComboBox.Items11"),
            resources.GetString("repositoryNumberComboBox.Items12"),
            resources.GetString("repositoryNumberComboBox.Items13"),
            resources.GetString("repositoryNumberComboBox.Items14"),
            resources.GetString("repositoryNumberComboBox.Items15"),
            resources.GetString("repositoryNumberComboBox.Items16"),
            resources.GetString("repositoryNumberComboBox.Items17"),
            resources.GetString("repositoryNumberComboBox.Items18"),
            resources.GetString("repositoryNumberComboBox.Items19"),
            resources.GetString("repositoryNumberComboBox.Items20"),
            resources.GetString("repositoryNumberComboBox.Items21"),
            resources.GetString("repositoryNumberComboBox.Items22"),
            resources.GetString("repositoryNumberComboBox.Items23"),
            resources.GetString("repositoryNumberComboBox.Items24"),
            resources.GetString("repositoryNumberComboBox.Items25"),
            resources.GetString("repositoryNumberComboBox.Items26"),
            resources.GetString("repositoryNumberComboBox.Items27"),
            resources.GetString("repositoryNumberComboBox.Items28"),
            resources.GetString("repositoryNumberComboBox.Items29"),
            resources.GetString("repositoryNumberComboBox.Items30"),
            resources.GetString("repositoryNumberComboBox.Items31"),
            resources.GetString("repositoryNumberComboBox.Items32"),
            resources.GetString("repositoryNumberComboBox.Items33"),
            resources.GetString("repositoryNumberComboBox.Items34"),
            resources.GetString("repositoryNumberComboBox.Items35"),
            resources.GetString("repositoryNumberComboBox.Items36"),
            resources.GetString("repositoryNumberComboBox.Items37"),
            resources.GetString("repositoryNumberComboBox.Items38"),
            resources.GetString("repositoryNumberComboBox.Items39"),
            resources.GetString("repositoryNumberComboBox.Items40"),
            resources.GetString("repositoryNumberComboBox.Items41"),
            resources.GetString("repositoryNumberComboBox.Items42"),
            resources.GetString("repositoryNumberComboBox.Items43"),
            resources.GetString("repositoryNumberComboBox.Items44"),
            resources.GetString("repositoryNumberComboBox.Items45"),
            resources.GetString("repositoryNumberComboBox.Items46"),
            resources.GetString("repositoryNumberComboBox.Items47"),
            resources.GetString("repositoryNumberComboBox.Items48"),
            resources.GetString("repositoryNumberComboBox.Items49"),
            resources.GetString("repositoryNumberComboBox.Items50"),
            resources.GetString("repositoryNumberComboBox.Items51"),
            resources.GetString("repositoryNumberComboBox.Items52"),
            resources.GetString("repositoryNumberComboBox.Items53"),
            resources.GetString("repositoryNumberComboBox.Items54"),
            resources.GetString("repositoryNumberComboBox.Items55"),
            resources.GetString("repositoryNumberComboBox.Items56"),
            resources.GetString("repositoryNumberComboBox.Items57"),
            resources.GetString("repositoryNumberComboBox.Items58"),
            resources.GetString("repositoryNumberComboBox.Items59")});
            this.repositoryNumberComboBox.Name = "repositoryNumberComboBox";
            // 
            // repositoryNumberItem
            // 
            this.repositoryNumberItem.AllowNullInput = DefaultBoolean.False;
            resources.ApplyResources(this.repositoryNumberItem, "repositoryNumberItem");
            this.repositoryNumberItem.Mask.EditMask = resources.GetString("repositoryNumberItem.Mask.EditMask");
            this.repositoryNumberItem.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryNumberItem.Mask.MaskType")));
            this.repositoryNumberItem.MaxLength = 1;
            this.repositoryNumberItem.Name = "repositoryNumberItem";
            // 
            // spinEdelweissDepartmentCode
            // 
            resources.ApplyResources(this.spinEdelweissDepartmentCode, "spinEdelweissDepartmentCode");
            this.spinEdelweissDepartmentCode.Name = "spinEdelweissDepartmentCode";
            this.spinEdelweissDepartmentCode.Properties.AllowNullInput = DefaultBoolean.False;
            this.spinEdelweissDepartmentCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdelweissDepartmentCode.Properties.IsFloatValue = false;
            this.spinEdelweissDepartmentCode.Properties.Mask.EditMask = resources.GetString("spinEdelweissDepartmentCode.Properties.Mask.EditMask");
            this.spinEdelweissDepartmentCode.Properties.MaxLength = 1;
            this.spinEdelweissDepartmentCode.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblEdelweissDepartmentCode
            // 
            resources.ApplyResources(this.lblEdelweissDepartmentCode, "lblEdelweissDepartmentCode");
            this.lblEdelweissDepartmentCode.Name = "lblEdelweissDepartmentCode";
            // 
            // chkCanEditRoomNumber
            // 
            resources.ApplyResources(this.chkCanEditRoomNumber, "chkCanEditRoomNumber");
            this.chkCanEditRoomNumber.Name = "chkCanEditRoomNumber";
            this.chkCanEditRoomNumber.Properties.Caption = resources.GetString("chkCanEditRoomNumber.Properties.Caption");
            // 
            // tabControlSettings
            // 
            this.tableLayout.SetColumnSpan(this.tabControlSettings, 3);
            resources.ApplyResources(this.tabControlSettings, "tabControlSettings");
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.SelectedTabPage = this.tabMainSettings;
            this.tabControlSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMainSettings,
            this.tabExtraSettings});
            // 
            // tabMainSettings
            // 
            this.tabMainSettings.Controls.Add(this.tableLayoutAdditionalTab);
            this.tabMainSettings.Name = "tabMainSettings";
            resources.ApplyResources(this.tabMainSettings, "tabMainSettings");
            // 
            // tableLayoutAdditionalTab
            // 
            resources.ApplyResources(this.tableLayoutAdditionalTab, "tableLayoutAdditionalTab");
            this.tableLayoutAdditionalTab.Controls.Add(this.tableLayoutNominal, 0, 0);
            this.tableLayoutAdditionalTab.Controls.Add(this.tableLayoutBottom, 0, 2);
            this.tableLayoutAdditionalTab.Controls.Add(this.tableLayoutAdditional, 0, 1);
            this.tableLayoutAdditionalTab.Name = "tableLayoutAdditionalTab";
            // 
            // tableLayoutNominal
            // 
            resources.ApplyResources(this.tableLayoutNominal, "tableLayoutNominal");
            this.tableLayoutNominal.Controls.Add(this.lblNominal1, 0, 0);
            this.tableLayoutNominal.Controls.Add(this.teNominal, 1, 0);
            this.tableLayoutNominal.Controls.Add(this.lblNominal2, 2, 0);
            this.tableLayoutNominal.Controls.Add(this.chkUseNominal, 3, 0);
            this.tableLayoutNominal.Name = "tableLayoutNominal";
            // 
            // lblNominal1
            // 
            resources.ApplyResources(this.lblNominal1, "lblNominal1");
            this.lblNominal1.Name = "lblNominal1";
            // 
            // teNominal
            // 
            this.teNominal.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.teNominal, "teNominal");
            this.teNominal.Name = "teNominal";
            this.teNominal.Properties.AllowNegativNumber = false;
            this.teNominal.Properties.AllowNullInput = DefaultBoolean.False;
            this.teNominal.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("teNominal.Properties.Appearance.BackColor")));
            this.teNominal.Properties.Appearance.Options.UseBackColor = true;
            this.teNominal.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Sum;
            this.teNominal.Properties.Mask.EditMask = resources.GetString("teNominal.Properties.Mask.EditMask");
            this.teNominal.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("teNominal.Properties.Mask.MaskType")));
            this.teNominal.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("teNominal.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // lblNominal2
            // 
            resources.ApplyResources(this.lblNominal2, "lblNominal2");
            this.lblNominal2.Name = "lblNominal2";
            // 
            // chkUseNominal
            // 
            resources.ApplyResources(this.chkUseNominal, "chkUseNominal");
            this.chkUseNominal.Name = "chkUseNominal";
            this.chkUseNominal.Properties.Caption = resources.GetString("chkUseNominal.Properties.Caption");
            this.chkUseNominal.CheckedChanged += new System.EventHandler(this.checkEditUseNominal_CheckedChanged);
            // 
            // tableLayoutBottom
            // 
            resources.ApplyResources(this.tableLayoutBottom, "tableLayoutBottom");
            this.tableLayoutBottom.Controls.Add(this.checkCanDisplayChange, 0, 2);
            this.tableLayoutBottom.Controls.Add(this.labelChequeAmount, 0, 0);
            this.tableLayoutBottom.Controls.Add(this.checkPrintPaymentError, 0, 1);
            this.tableLayoutBottom.Controls.Add(this.spinChequeAmount, 2, 0);
            this.tableLayoutBottom.Name = "tableLayoutBottom";
            // 
            // checkCanDisplayChange
            // 
            this.tableLayoutBottom.SetColumnSpan(this.checkCanDisplayChange, 3);
            resources.ApplyResources(this.checkCanDisplayChange, "checkCanDisplayChange");
            this.checkCanDisplayChange.Name = "checkCanDisplayChange";
            this.checkCanDisplayChange.Properties.Caption = resources.GetString("checkCanDisplayChange.Properties.Caption");
            // 
            // labelChequeAmount
            // 
            this.tableLayoutBottom.SetColumnSpan(this.labelChequeAmount, 2);
            resources.ApplyResources(this.labelChequeAmount, "labelChequeAmount");
            this.labelChequeAmount.Name = "labelChequeAmount";
            // 
            // checkPrintPaymentError
            // 
            this.tableLayoutBottom.SetColumnSpan(this.checkPrintPaymentError, 3);
            resources.ApplyResources(this.checkPrintPaymentError, "checkPrintPaymentError");
            this.checkPrintPaymentError.Name = "checkPrintPaymentError";
            this.checkPrintPaymentError.Properties.Caption = resources.GetString("checkPrintPaymentError.Properties.Caption");
            // 
            // spinChequeAmount
            // 
            resources.ApplyResources(this.spinChequeAmount, "spinChequeAmount");
            this.spinChequeAmount.Name = "spinChequeAmount";
            this.spinChequeAmount.Properties.AllowNullInput = DefaultBoolean.False;
            this.spinChequeAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinChequeAmount.Properties.IsFloatValue = false;
            this.spinChequeAmount.Properties.Mask.EditMask = resources.GetString("spinChequeAmount.Properties.Mask.EditMask");
            this.spinChequeAmount.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // tableLayoutAdditional
            // 
            resources.ApplyResources(this.tableLayoutAdditional, "tableLayoutAdditional");
            this.tableLayoutAdditional.Controls.Add(this.tableLayoutAdditionalLeft, 0, 0);
            this.tableLayoutAdditional.Controls.Add(this.tableLayoutAdditionalRight, 1, 0);
            this.tableLayoutAdditional.Name = "tableLayoutAdditional";
            // 
            // tableLayoutAdditionalLeft
            // 
            resources.ApplyResources(this.tableLayoutAdditionalLeft, "tableLayoutAdditionalLeft");
            this.tableLayoutAdditionalLeft.Controls.Add(this.checkEditFiscalizeZeroBill, 0, 11);
            this.tableLayoutAdditionalLeft.Controls.Add(this.labelPaymentMethod, 0, 7);
            this.tableLayoutAdditionalLeft.Controls.Add(this.cbEpitomePrepaidOnly, 0, 0);
            this.tableLayoutAdditionalLeft.Controls.Add(this.lblEpitomeDefaultCatNumber, 0, 1);
            this.tableLayoutAdditionalLeft.Controls.Add(this.checkProcessAsDiscount, 0, 8);
            this.tableLayoutAdditionalLeft.Controls.Add(this.spinEpitomeDefualtNumber, 1, 1);
            this.tableLayoutAdditionalLeft.Controls.Add(this.comboBoxPaymentMethod, 1, 7);
            this.tableLayoutAdditionalLeft.Controls.Add(this.chkAuthByCounteragent, 0, 2);
            this.tableLayoutAdditionalLeft.Controls.Add(this.spinEpitomeOutletNumber, 1, 5);
            this.tableLayoutAdditionalLeft.Controls.Add(this.chkDontShowSignatureConfirmation, 0, 3);
            this.tableLayoutAdditionalLeft.Controls.Add(this.lblEpitomeOutletNumber, 0, 5);
            this.tableLayoutAdditionalLeft.Controls.Add(this.chkAuthByEmployee, 0, 4);
            this.tableLayoutAdditionalLeft.Controls.Add(this.chkFiscalType, 0, 6);
            this.tableLayoutAdditionalLeft.Controls.Add(this.lblDiscount, 0, 10);
            this.tableLayoutAdditionalLeft.Controls.Add(this.checkFiscalizeAsDiscount, 0, 9);
            this.tableLayoutAdditionalLeft.Controls.Add(this.rcReplaceDiscount, 1, 10);
            this.tableLayoutAdditionalLeft.Name = "tableLayoutAdditionalLeft";
            // 
            // checkEditFiscalizeZeroBill
            // 
            this.tableLayoutAdditionalLeft.SetColumnSpan(this.checkEditFiscalizeZeroBill, 2);
            resources.ApplyResources(this.checkEditFiscalizeZeroBill, "checkEditFiscalizeZeroBill");
            this.checkEditFiscalizeZeroBill.Name = "checkEditFiscalizeZeroBill";
            this.checkEditFiscalizeZeroBill.Properties.AutoWidth = true;
            this.checkEditFiscalizeZeroBill.Properties.Caption = resources.GetString("checkEditFiscalizeZeroBill.Properties.Caption");
            // 
            // labelPaymentMethod
            // 
            this.labelPaymentMethod.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPaymentMethod.Appearance.Image = (System.Drawing.Image)resources.GetObject("labelPaymentMethod.Appearance.Image");
            this.labelPaymentMethod.Appearance.Options.UseImage = true;
            this.labelPaymentMethod.Appearance.Options.UseImageAlign = true;
            this.labelPaymentMethod.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelPaymentMethod, "labelPaymentMethod");
            this.labelPaymentMethod.Name = "labelPaymentMethod";
            // 
            // cbEpitomePrepaidOnly
            // 
            this.tableLayoutAdditionalLeft.SetColumnSpan(this.cbEpitomePrepaidOnly, 2);
            resources.ApplyResources(this.cbEpitomePrepaidOnly, "cbEpitomePrepaidOnly");
            this.cbEpitomePrepaidOnly.Name = "cbEpitomePrepaidOnly";
            this.cbEpitomePrepaidOnly.Properties.Caption = resources.GetString("cbEpitomePrepaidOnly.Properties.Caption");
            // 
            // lblEpitomeDefaultCatNumber
            // 
            resources.ApplyResources(this.lblEpitomeDefaultCatNumber, "lblEpitomeDefaultCatNumber");
            this.lblEpitomeDefaultCatNumber.Name = "lblEpitomeDefaultCatNumber";
            // 
            // checkProcessAsDiscount
            // 
            this.tableLayoutAdditionalLeft.SetColumnSpan(this.checkProcessAsDiscount, 2);
            resources.ApplyResources(this.checkProcessAsDiscount, "checkProcessAsDiscount");
            this.checkProcessAsDiscount.Name = "checkProcessAsDiscount";
            this.checkProcessAsDiscount.Properties.Caption = resources.GetString("checkProcessAsDiscount.Properties.Caption");
            this.checkProcessAsDiscount.CheckedChanged += new System.EventHandler(this.checkProcessAsDiscount_CheckedChanged);
            // 
            // spinEpitomeDefualtNumber
            // 
            resources.ApplyResources(this.spinEpitomeDefualtNumber, "spinEpitomeDefualtNumber");
            this.spinEpitomeDefualtNumber.Name = "spinEpitomeDefualtNumber";
            this.spinEpitomeDefualtNumber.Properties.AllowNullInput = DefaultBoolean.False;
            this.spinEpitomeDefualtNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEpitomeDefualtNumber.Properties.IsFloatValue = false;
            this.spinEpitomeDefualtNumber.Properties.Mask.EditMask = resources.GetString("spinEpitomeDefualtNumber.Properties.Mask.EditMask");
            this.spinEpitomeDefualtNumber.Properties.MaxLength = 1;
            this.spinEpitomeDefualtNumber.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.spinEpitomeDefualtNumber.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxPaymentMethod
            // 
            resources.ApplyResources(this.comboBoxPaymentMethod, "comboBoxPaymentMethod");
            this.comboBoxPaymentMethod.Name = "comboBoxPaymentMethod";
            this.comboBoxPaymentMethod.Properties.AllowNullInput = DefaultBoolean.False;
            this.comboBoxPaymentMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPaymentMethod.Properties.Buttons"))))});
            this.comboBoxPaymentMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // chkAuthByCounteragent
            // 
            this.tableLayoutAdditionalLeft.SetColumnSpan(this.chkAuthByCounteragent, 2);
            resources.ApplyResources(this.chkAuthByCounteragent, "chkAuthByCounteragent");
            this.chkAuthByCounteragent.Name = "chkAuthByCounteragent";
            this.chkAuthByCounteragent.Properties.Caption = resources.GetString("chkAuthByCounteragent.Properties.Caption");
            // 
            // spinEpitomeOutletNumber
            // 
            resources.ApplyResources(this.spinEpitomeOutletNumber, "spinEpitomeOutletNumber");
            this.spinEpitomeOutletNumber.Name = "spinEpitomeOutletNumber";
            this.spinEpitomeOutletNumber.Properties.AllowNullInput = DefaultBoolean.False;
            this.spinEpitomeOutletNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEpitomeOutletNumber.Properties.IsFloatValue = false;
            this.spinEpitomeOutletNumber.Properties.Mask.EditMask = resources.GetString("spinEpitomeOutletNumber.Properties.Mask.EditMask");
            this.spinEpitomeOutletNumber.Properties.MaxLength = 1;
            this.spinEpitomeOutletNumber.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // chkDontShowSignatureConfirmation
            // 
            this.tableLayoutAdditionalLeft.SetColumnSpan(this.chkDontShowSignatureConfirmation, 2);
            resources.ApplyResources(this.chkDontShowSignatureConfirmation, "chkDontShowSignatureConfirmation");
            this.chkDontShowSignatureConfirmation.Name = "chkDontShowSignatureConfirmation";
            this.chkDontShowSignatureConfirmation.Properties.Caption = resources.GetString("chkDontShowSignatureConfirmation.Properties.Caption");
            // 
            // lblEpitomeOutletNumber
            // 
            resources.ApplyResources(this.lblEpitomeOutletNumber, "lblEpitomeOutletNumber");
            this.lblEpitomeOutletNumber.Name = "lblEpitomeOutletNumber";
            // 
            // chkAuthByEmployee
            // 
            this.tableLayoutAdditionalLeft.SetColumnSpan(this.chkAuthByEmployee, 2);
            resources.ApplyResources(this.chkAuthByEmployee, "chkAuthByEmployee");
            this.chkAuthByEmployee.Name = "chkAuthByEmployee";
            this.chkAuthByEmployee.Properties.Caption = resources.GetString("chkAuthByEmployee.Properties.Caption");
            // 
            // chkFiscalType
            // 
            this.tableLayoutAdditionalLeft.SetColumnSpan(this.chkFiscalType, 2);
            resources.ApplyResources(this.chkFiscalType, "chkFiscalType");
            this.chkFiscalType.Name = "chkFiscalType";
            this.chkFiscalType.Properties.Caption = resources.GetString("chkFiscalType.Properties.Caption");
            this.chkFiscalType.CheckedChanged += new System.EventHandler(this.chkFiscalType_CheckedChanged);
            // 
            // lblDiscount
            // 
            resources.ApplyResources(this.lblDiscount, "lblDiscount");
            this.lblDiscount.Name = "lblDiscount";
            // 
            // checkFiscalizeAsDiscount
            // 
            this.tableLayoutAdditionalLeft.SetColumnSpan(this.checkFiscalizeAsDiscount, 2);
            resources.ApplyResources(this.checkFiscalizeAsDiscount, "checkFiscalizeAsDiscount");
            this.checkFiscalizeAsDiscount.Name = "checkFiscalizeAsDiscount";
            this.checkFiscalizeAsDiscount.Properties.Caption = resources.GetString("checkFiscalizeAsDiscount.Properties.Caption");
            this.checkFiscalizeAsDiscount.CheckedChanged += new System.EventHandler(this.checkFiscalizeAsDiscount_CheckedChanged);
            // 
            // rcReplaceDiscount
            // 
            this.rcReplaceDiscount.EnterMoveNextControl = true;
            resources.ApplyResources(this.rcReplaceDiscount, "rcReplaceDiscount");
            this.rcReplaceDiscount.Name = "rcReplaceDiscount";
            this.rcReplaceDiscount.Properties.AddIfNotExists = false;
            this.rcReplaceDiscount.Properties.AllowNullInput = DefaultBoolean.True;
            this.rcReplaceDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcReplaceDiscount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcReplaceDiscount.Properties.Buttons1"))), resources.GetString("rcReplaceDiscount.Properties.Buttons2"), ((int)(resources.GetObject("rcReplaceDiscount.Properties.Buttons3"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons4"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons5"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("rcReplaceDiscount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("rcReplaceDiscount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("rcReplaceDiscount.Properties.Buttons9"), ((object)(resources.GetObject("rcReplaceDiscount.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rcReplaceDiscount.Properties.Buttons11"))), ((bool)(resources.GetObject("rcReplaceDiscount.Properties.Buttons12"))))});
            this.rcReplaceDiscount.Properties.CurrentObject = null;
            this.rcReplaceDiscount.Properties.DataModel = null;
            this.rcReplaceDiscount.Properties.DropDownRows = 13;
            this.rcReplaceDiscount.Properties.ExactNameDeletedITemsShow = true;
            this.rcReplaceDiscount.Properties.FirstColumnWidth = 20;
            this.rcReplaceDiscount.Properties.HotTrackItems = false;
            this.rcReplaceDiscount.Properties.ImmediatePopup = true;
            this.rcReplaceDiscount.Properties.NullText = resources.GetString("rcReplaceDiscount.Properties.NullText");
            this.rcReplaceDiscount.Properties.ShowAddButton = true;
            this.rcReplaceDiscount.Properties.ShowEditButton = true;
            this.rcReplaceDiscount.Properties.ShowFooter = false;
            this.rcReplaceDiscount.Properties.ShowHeader = false;
            this.rcReplaceDiscount.Properties.ShowPopupShadow = false;
            this.rcReplaceDiscount.Properties.SortData = true;
            this.rcReplaceDiscount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcReplaceDiscount.Properties.ValidateOnEnterKey = true;
            // 
            // tableLayoutAdditionalRight
            // 
            resources.ApplyResources(this.tableLayoutAdditionalRight, "tableLayoutAdditionalRight");
            this.tableLayoutAdditionalRight.Controls.Add(this.chkPrintNonFiscalCheque, 0, 0);
            this.tableLayoutAdditionalRight.Name = "tableLayoutAdditionalRight";
            // 
            // chkPrintNonFiscalCheque
            // 
            this.tableLayoutAdditionalRight.SetColumnSpan(this.chkPrintNonFiscalCheque, 2);
            resources.ApplyResources(this.chkPrintNonFiscalCheque, "chkPrintNonFiscalCheque");
            this.chkPrintNonFiscalCheque.Name = "chkPrintNonFiscalCheque";
            this.chkPrintNonFiscalCheque.Properties.Caption = resources.GetString("chkPrintNonFiscalCheque.Properties.Caption");
            this.chkPrintNonFiscalCheque.CheckedChanged += new System.EventHandler(this.chkPrintNonFiscalCheque_CheckedChanged);
            // 
            // tabExtraSettings
            // 
            this.tabExtraSettings.Controls.Add(this.midaRex1SettingsPanel);
            this.tabExtraSettings.Controls.Add(this.braratroCardSettingsPanel);
            this.tabExtraSettings.Controls.Add(this.braratroNetSettingsPanel);
            this.tabExtraSettings.Name = "tabExtraSettings";
            resources.ApplyResources(this.tabExtraSettings, "tabExtraSettings");
            // 
            // midaRex1SettingsPanel
            // 
            resources.ApplyResources(this.midaRex1SettingsPanel, "midaRex1SettingsPanel");
            this.midaRex1SettingsPanel.Name = "midaRex1SettingsPanel";
            // 
            // braratroCardSettingsPanel
            // 
            resources.ApplyResources(this.braratroCardSettingsPanel, "braratroCardSettingsPanel");
            this.braratroCardSettingsPanel.Name = "braratroCardSettingsPanel";
            // 
            // braratroNetSettingsPanel
            // 
            resources.ApplyResources(this.braratroNetSettingsPanel, "braratroNetSettingsPanel");
            this.braratroNetSettingsPanel.Name = "braratroNetSettingsPanel";
            // 
            // chkUseInDeliveryForCounteragents
            // 
            resources.ApplyResources(this.chkUseInDeliveryForCounteragents, "chkUseInDeliveryForCounteragents");
            this.chkUseInDeliveryForCounteragents.Name = "chkUseInDeliveryForCounteragents";
            this.chkUseInDeliveryForCounteragents.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUseInDeliveryForCounteragents.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkUseInDeliveryForCounteragents.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkUseInDeliveryForCounteragents.Properties.Caption = resources.GetString("chkUseInDeliveryForCounteragents.Properties.Caption");
            this.chkUseInDeliveryForCounteragents.CheckedChanged += new System.EventHandler(this.chkUseInDeliveryForCounteragents_CheckedChanged);
            // 
            // labelDocumentType
            // 
            resources.ApplyResources(this.labelDocumentType, "labelDocumentType");
            this.labelDocumentType.Name = "labelDocumentType";
            // 
            // cbDocumentType
            // 
            resources.ApplyResources(this.cbDocumentType, "cbDocumentType");
            this.cbDocumentType.Name = "cbDocumentType";
            this.cbDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDocumentType.Properties.Buttons"))))});
            this.cbDocumentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDocumentType.EditValueChanged += new System.EventHandler(this.cbDocumentType_EditValueChanged);
            // 
            // tableLayout
            // 
            resources.ApplyResources(this.tableLayout, "tableLayout");
            this.tableLayout.Controls.Add(this.lblNonCah, 0, 0);
            this.tableLayout.Controls.Add(this.tableLayoutCounteragentType, 1, 13);
            this.tableLayout.Controls.Add(this.tabControlSettings, 0, 17);
            this.tableLayout.Controls.Add(this.cbAuthType, 1, 0);
            this.tableLayout.Controls.Add(this.cbDocumentType, 1, 2);
            this.tableLayout.Controls.Add(this.cmbNDS, 1, 15);
            this.tableLayout.Controls.Add(this.lblNDS, 0, 15);
            this.tableLayout.Controls.Add(this.chkUseInDeliveryForCounteragents, 1, 1);
            this.tableLayout.Controls.Add(this.labelDocumentType, 0, 2);
            this.tableLayout.Controls.Add(this.rcDepositProduct, 1, 14);
            this.tableLayout.Controls.Add(this.lblRevenueAccount, 0, 5);
            this.tableLayout.Controls.Add(this.lblDepositeProduct, 0, 14);
            this.tableLayout.Controls.Add(this.rcUser, 1, 10);
            this.tableLayout.Controls.Add(this.lblContragent, 0, 10);
            this.tableLayout.Controls.Add(this.chkCanEditRoomNumber, 1, 9);
            this.tableLayout.Controls.Add(this.lblEdelweissDepartmentCode, 0, 6);
            this.tableLayout.Controls.Add(this.ddtProducts, 1, 12);
            this.tableLayout.Controls.Add(this.lblActiveProduduct, 0, 12);
            this.tableLayout.Controls.Add(this.rcAdvanceAccount, 1, 8);
            this.tableLayout.Controls.Add(this.ceExternalSystem, 1, 11);
            this.tableLayout.Controls.Add(this.lblAdvanceAccount, 0, 8);
            this.tableLayout.Controls.Add(this.gridAccountingCategory, 1, 7);
            this.tableLayout.Controls.Add(this.spinEdelweissDepartmentCode, 1, 6);
            this.tableLayout.Controls.Add(this.lblEpitomeCategoryMapping, 0, 7);
            this.tableLayout.Controls.Add(this.rcRevenueAccount, 1, 5);
            this.tableLayout.Controls.Add(this.lblDeliveryNumberTempate, 0, 4);
            this.tableLayout.Controls.Add(this.txtDeliveryNumberTempate, 1, 4);
            this.tableLayout.Controls.Add(this.lblDeliveryNumberLocation, 0, 3);
            this.tableLayout.Controls.Add(this.cmbDeliveryNumberLocation, 1, 3);
            this.tableLayout.Name = "tableLayout";
            // 
            // tableLayoutCounteragentType
            // 
            resources.ApplyResources(this.tableLayoutCounteragentType, "tableLayoutCounteragentType");
            this.tableLayoutCounteragentType.Controls.Add(this.lbxUserTypes, 1, 0);
            this.tableLayoutCounteragentType.Controls.Add(this.checkChooseOnPay, 0, 0);
            this.tableLayoutCounteragentType.Name = "tableLayoutCounteragentType";
            // 
            // cmbNDS
            // 
            resources.ApplyResources(this.cmbNDS, "cmbNDS");
            this.cmbNDS.Name = "cmbNDS";
            this.cmbNDS.Properties.AllowNullInput = DefaultBoolean.False;
            this.cmbNDS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbNDS.Properties.Buttons"))))});
            this.cmbNDS.Properties.DisplayFormat.FormatString = "N2";
            this.cmbNDS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.cmbNDS.Properties.EditFormat.FormatString = "N2";
            this.cmbNDS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // lblNDS
            // 
            resources.ApplyResources(this.lblNDS, "lblNDS");
            this.lblNDS.Name = "lblNDS";
            // 
            // lblDeliveryNumberTempate
            // 
            resources.ApplyResources(this.lblDeliveryNumberTempate, "lblDeliveryNumberTempate");
            this.lblDeliveryNumberTempate.Name = "lblDeliveryNumberTempate";
            // 
            // txtDeliveryNumberTempate
            // 
            resources.ApplyResources(this.txtDeliveryNumberTempate, "txtDeliveryNumberTempate");
            this.txtDeliveryNumberTempate.Name = "txtDeliveryNumberTempate";
            this.txtDeliveryNumberTempate.ToolTipController = this.toolTipDeliveryNumber;
            // 
            // lblDeliveryNumberLocation
            // 
            resources.ApplyResources(this.lblDeliveryNumberLocation, "lblDeliveryNumberLocation");
            this.lblDeliveryNumberLocation.Name = "lblDeliveryNumberLocation";
            // 
            // cmbDeliveryNumberLocation
            // 
            resources.ApplyResources(this.cmbDeliveryNumberLocation, "cmbDeliveryNumberLocation");
            this.cmbDeliveryNumberLocation.Name = "cmbDeliveryNumberLocation";
            this.cmbDeliveryNumberLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbDeliveryNumberLocation.Properties.Buttons"))))});
            this.cmbDeliveryNumberLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // NonCashPaymentPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayout);
            this.Name = "NonCashPaymentPanel";
            ((System.ComponentModel.ISupportInitialize)(this.ceExternalSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAuthType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbxUserTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkChooseOnPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcRevenueAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcDepositProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcAdvanceAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountingCategory)).EndInit();
            this.contextMenuActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccountingCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAccountingCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNumberComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNumberItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdelweissDepartmentCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanEditRoomNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSettings)).EndInit();
            this.tabControlSettings.ResumeLayout(false);
            this.tabMainSettings.ResumeLayout(false);
            this.tabMainSettings.PerformLayout();
            this.tableLayoutAdditionalTab.ResumeLayout(false);
            this.tableLayoutAdditionalTab.PerformLayout();
            this.tableLayoutNominal.ResumeLayout(false);
            this.tableLayoutNominal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNominal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseNominal.Properties)).EndInit();
            this.tableLayoutBottom.ResumeLayout(false);
            this.tableLayoutBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkCanDisplayChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrintPaymentError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinChequeAmount.Properties)).EndInit();
            this.tableLayoutAdditional.ResumeLayout(false);
            this.tableLayoutAdditional.PerformLayout();
            this.tableLayoutAdditionalLeft.ResumeLayout(false);
            this.tableLayoutAdditionalLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiscalizeZeroBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEpitomePrepaidOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkProcessAsDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEpitomeDefualtNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPaymentMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuthByCounteragent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEpitomeOutletNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDontShowSignatureConfirmation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuthByEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFiscalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkFiscalizeAsDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcReplaceDiscount.Properties)).EndInit();
            this.tableLayoutAdditionalRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintNonFiscalCheque.Properties)).EndInit();
            this.tabExtraSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseInDeliveryForCounteragents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDocumentType.Properties)).EndInit();
            this.tableLayout.ResumeLayout(false);
            this.tableLayout.PerformLayout();
            this.tableLayoutCounteragentType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbNDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryNumberTempate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeliveryNumberLocation.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
