namespace Brarovo.UI.Common
{
    partial class CashBookActionsControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton sbActions;
        private DevExpress.XtraBars.BarManager cahsBookActionsBarManager;
        private DevExpress.XtraBars.PopupMenu cashBookActionsPopup;
        private DevExpress.XtraBars.BarButtonItem changeAccount;
        private DevExpress.XtraBars.BarButtonItem exportToExcel;
        private DevExpress.XtraBars.BarButtonItem setPenalty;
        private DevExpress.XtraBars.BarButtonItem setBonus;
        private DevExpress.XtraBars.BarButtonItem buttonIssueMoney;
        private DevExpress.XtraBars.BarButtonItem buttonRecieveMoney;
        private DevExpress.XtraBars.BarButtonItem recompute;
        private DevExpress.XtraBars.BarButtonItem printWarrant;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBookActionsControl));
            this.sbActions = new DevExpress.XtraEditors.SimpleButton();
            this.cahsBookActionsBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.changeAccount = new DevExpress.XtraBars.BarButtonItem();
            this.exportToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.setPenalty = new DevExpress.XtraBars.BarButtonItem();
            this.setBonus = new DevExpress.XtraBars.BarButtonItem();
            this.buttonIssueMoney = new DevExpress.XtraBars.BarButtonItem();
            this.buttonRecieveMoney = new DevExpress.XtraBars.BarButtonItem();
            this.recompute = new DevExpress.XtraBars.BarButtonItem();
            this.printWarrant = new DevExpress.XtraBars.BarButtonItem();
            this.cashBookActionsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cahsBookActionsBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashBookActionsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // sbActions
            // 
            resources.ApplyResources(this.sbActions, "sbActions");
            this.sbActions.Image = global::Brarovo.GuiCommon.Properties.Resources.Down;
            this.sbActions.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbActions.Name = "sbActions";
            // 
            // cahsBookActionsBarManager
            // 
            this.cahsBookActionsBarManager.DockingEnabled = false;
            this.cahsBookActionsBarManager.Form = this;
            this.cahsBookActionsBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.changeAccount,
            this.exportToExcel,
            this.setPenalty,
            this.setBonus,
            this.buttonIssueMoney,
            this.buttonRecieveMoney,
            this.recompute,
            this.printWarrant});
            this.cahsBookActionsBarManager.MaxItemId = 11;
            // 
            // changeAccount
            // 
            resources.ApplyResources(this.changeAccount, "changeAccount");
            this.changeAccount.Id = 2;
            this.changeAccount.Name = "changeAccount";
            this.changeAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.changeAccount_ItemClick);
            // 
            // exportToExcel
            // 
            resources.ApplyResources(this.exportToExcel, "exportToExcel");
            this.exportToExcel.Id = 3;
            this.exportToExcel.Name = "exportToExcel";
            this.exportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportToExcel_ItemClick);
            // 
            // setPenalty
            // 
            resources.ApplyResources(this.setPenalty, "setPenalty");
            this.setPenalty.Id = 5;
            this.setPenalty.Name = "setPenalty";
            this.setPenalty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setPenalty_ItemClick);
            // 
            // setBonus
            // 
            resources.ApplyResources(this.setBonus, "setBonus");
            this.setBonus.Id = 6;
            this.setBonus.Name = "setBonus";
            this.setBonus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.setBonus_ItemClick);
            // 
            // buttonIssueMoney
            // 
            resources.ApplyResources(this.buttonIssueMoney, "buttonIssueMoney");
            this.buttonIssueMoney.Id = 7;
            this.buttonIssueMoney.Name = "buttonIssueMoney";
            this.buttonIssueMoney.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonIssueMoney_ItemClick);
            // 
            // buttonRecieveMoney
            // 
            resources.ApplyResources(this.buttonRecieveMoney, "buttonRecieveMoney");
            this.buttonRecieveMoney.Id = 8;
            this.buttonRecieveMoney.Name = "buttonRecieveMoney";
            this.buttonRecieveMoney.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonRecieveMoney_ItemClick);
            // 
            // recompute
            // 
            resources.ApplyResources(this.recompute, "recompute");
            this.recompute.Id = 9;
            this.recompute.Name = "recompute";
            this.recompute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.recompute_ItemClick);
            // 
            // printWarrant
            // 
            resources.ApplyResources(this.printWarrant, "printWarrant");
            this.printWarrant.Id = 10;
            this.printWarrant.Name = "printWarrant";
            this.printWarrant.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printWarrant_ItemClick);
            // 
            // cashBookActionsPopup
            // 
            this.cashBookActionsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.changeAccount),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportToExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.setPenalty),
            new DevExpress.XtraBars.LinkPersistInfo(this.setBonus),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonIssueMoney),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonRecieveMoney),
            new DevExpress.XtraBars.LinkPersistInfo(this.recompute),
            new DevExpress.XtraBars.LinkPersistInfo(this.printWarrant)});
            this.cashBookActionsPopup.Manager = this.cahsBookActionsBarManager;
            this.cashBookActionsPopup.Name = "cashBookActionsPopup";
            // 
            // CashBookActionsControl
            // 
            this.Controls.Add(this.sbActions);
            this.Name = "CashBookActionsControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.cahsBookActionsBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashBookActionsPopup)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
