/*
 * Puts one drop-down button on the control; clicking it opens a popup of actions, and each
 * action's click is passed on to the host form as a public event. InitializeComponent builds the
 * button, the popup and the bar manager, and the constructor must call it before wiring the
 * button. Each action can also be raised from code through its On... method, which fires the same
 * event a click does. Each menu item is exposed through a property. The ActionsButtonClick event
 * fires after the popup is shown.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Brarovo.UI.Common.ControlExtentions;

namespace Brarovo.UI.Common
{
    public class UserActionsControl : XtraUserControl
    {
        /// <summary>
        /// The popup and the bar manager are both constructed with this container, so Dispose
        /// releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This is the only visible control besides the dock controls, and its Click opens
        /// userActionsPopup.
        /// </summary>
        private SimpleButton sbActions;
        private PopupMenu userActionsPopup;
        private BarManager userActionBarManager;
        /// <summary>
        /// The dock controls are registered with userActionBarManager and added to Controls in
        /// InitializeComponent.
        /// </summary>
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// Each menu item gets a distinct Id between 3 and 24 in InitializeComponent, below the
        /// manager's MaxItemId of 25.
        /// </summary>
        private BarButtonItem changeUser;
        /// <summary>
        /// confirmReport and paymentHistory are registered with the bar manager but get no click
        /// handler, no resource texts and no popup link.
        /// </summary>
        private BarButtonItem confirmReport;
        /// <summary>
        /// payOut has a click handler and resource texts, but it is not among the popup links built
        /// in InitializeComponent, so the menu does not show it by default.
        /// </summary>
        private BarButtonItem payOut;
        private BarButtonItem print;
        private BarButtonItem addAttandance;
        private BarButtonItem payAdvance;
        private BarButtonItem paymentHistory;
        private BarButtonItem exportToExcel;
        private BarButtonItem reportDetails;
        private BarButtonItem recompute;
        private BarButtonItem issueMoneyMenuItem;
        private BarButtonItem postSalaryMenuItem;
        private BarButtonItem roleCardItem;
        private BarButtonItem showUserCardItem;
        private BarButtonItem postEarningMenuItem;
        private BarButtonItem retainMenuItem;

        public UserActionsControl()
        {
            // sbActions is created inside InitializeComponent, so the Click subscription has to
            // come after it; otherwise sbActions is still null.
            InitializeComponent();
            sbActions.Click += sbActions_Click;
        }

        /// <summary>
        /// The popup opens first and the host is notified second; with no ActionsButtonClick
        /// subscriber only the menu opens.
        /// </summary>
        private void sbActions_Click(object sender, System.EventArgs e)
        {
            //Показываем меню под кнопкой
            userActionsPopup.PopupUnder(sbActions.Parent, sbActions);

            if (ActionsButtonClick != null)
            {
                ActionsButtonClick();
            }
        }

        /// <summary>
        /// This handler and those for payOut, print, addAttandance, payAdvance, exportToExcel,
        /// reportDetails and recompute call their event without a subscriber check, so they expect
        /// the host to have subscribed.
        /// </summary>
        private void changeUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeUser();
        }

        /// <summary>
        /// Raises ChangeUser from code, just as a click on the changeUser item does, with the same
        /// need for a subscriber.
        /// </summary>
        public void OnChangeUser()
        {
            ChangeUser();
        }

        public void OnShowUserCard()
        {
            ShowUserCard();
        }

        /// <summary>
        /// Passes null as the handler's single argument, as roleCardItem_ItemClick does.
        /// </summary>
        public void OnShowRoleCard()
        {
            ShowRoleCard(null);
        }

        /// <summary>
        /// These properties return the item objects created in InitializeComponent, the same
        /// instances the popup displays.
        /// </summary>
        public BarButtonItem ChangeUserItem
        {
            get
            {
                return changeUser;
            }
        }

        public BarButtonItem ShowUserCardItem
        {
            get
            {
                return showUserCardItem;
            }
        }

        public BarButtonItem ShowRoleCardItem
        {
            get
            {
                return roleCardItem;
            }
        }

        public BarButtonItem ConfirmReportItem
        {
            get
            {
                return confirmReport;
            }
        }

        private void payOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            PayOutUser();
        }

        public void OnPayOut()
        {
            PayOutUser();
        }

        public BarButtonItem PayOutItem
        {
            get
            {
                return payOut;
            }
        }

        private void print_ItemClick(object sender, ItemClickEventArgs e)
        {
            Print();
        }

        public void OnPrint()
        {
            Print();
        }

        public BarButtonItem PrintItem
        {
            get
            {
                return print;
            }
        }

        private void addAttandance_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddAttandance();
        }

        public void OnAddAttandance()
        {
            AddAttandance();
        }

        public BarButtonItem AddAttandanceItem
        {
            get
            {
                return addAttandance;
            }
        }

        private void payAdvance_ItemClick(object sender, ItemClickEventArgs e)
        {
            PayAdvance();
        }

        public void OnPayAdvance()
        {
            PayAdvance();
        }

        /// <summary>
        /// OnPayMoney, OnPostSalary, OnPostEarning and OnRetain invoke their events directly,
        /// unlike their click handlers, which first check for a subscriber.
        /// </summary>
        public void OnPayMoney()
        {
            PayMoney();
        }

        public void OnPostSalary()
        {
            PostSalary();
        }

        public void OnPostEarning()
        {
            PostEarning();
        }

        public void OnRetain()
        {
            Retain();
        }

        public BarButtonItem PayAdvanceItem
        {
            get
            {
                return payAdvance;
            }
        }

        public BarButtonItem PayMoneyItem
        {
            get { return issueMoneyMenuItem; }
        }

        public BarButtonItem PostSalaryItem
        {
            get { return postSalaryMenuItem; }
        }

        public BarButtonItem PostEarningItem
        {
            get { return postEarningMenuItem; }
        }

        public BarButtonItem RetainItem
        {
            get { return retainMenuItem; }
        }

        private void exportToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToExcel();
        }

        public void OnExportToExcel()
        {
            ExportToExcel();
        }

        public BarButtonItem ExportToExcelItem
        {
            get
            {
                return exportToExcel;
            }
        }

        private void reportDetails_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportDetails();
        }

        public void OnReportDetails()
        {
            ReportDetails();
        }

        public BarButtonItem ReportDetailsItem
        {
            get
            {
                return reportDetails;
            }
        }

        private void recompute_ItemClick(object sender, ItemClickEventArgs e)
        {
            Recompute();
        }

        public void OnRecompute()
        {
            Recompute();
        }

        public BarButtonItem RecomputeItem
        {
            get
            {
                return recompute;
            }
        }

        /// <summary>
        /// Returns the popup's own link collection, so adding or removing links through it changes
        /// the menu itself.
        /// </summary>
        public BarItemLinkCollection ItemLinks
        {
            get
            {
                return userActionsPopup.ItemLinks;
            }
        }

        /// <summary>
        /// Builds a new list on every call, so changing the list leaves the menu untouched. It
        /// holds seven items and leaves out showUserCardItem, roleCardItem, issueMoneyMenuItem,
        /// postSalaryMenuItem, postEarningMenuItem, retainMenuItem, payOut and confirmReport.
        /// </summary>
        public List<BarButtonItem> BarItems
        {
            get
            {
                var res = new List<BarButtonItem>();

                res.Add(changeUser);
                res.Add(print);
                res.Add(addAttandance);
                res.Add(payAdvance);
                res.Add(exportToExcel);
                res.Add(reportDetails);
                res.Add(recompute);

                return res;
            }
        }

        /// <summary>
        /// This handler and those below check for a subscriber first, so a click with none attached
        /// does nothing.
        /// </summary>
        private void issueMoneyMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PayMoney != null)
            {
                PayMoney();
            }
        }

        private void postSalaryMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.PostSalary != null)
            {
                this.PostSalary();
            }
        }

        private void roleCardItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ShowRoleCard != null)
            {
                ShowRoleCard(null);
            }
        }

        private void showUserCardItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ShowUserCard != null)
            {
                ShowUserCard();
            }
        }

        private void postEarningMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.PostEarning != null)
            {
                this.PostEarning();
            }
        }

        private void retainMenuItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.Retain != null)
            {
                this.Retain();
            }
        }

        /// <summary>
        /// Each event stands for one menu action; the menu item or its On... method raises it, and
        /// the host's subscriber carries it out.
        /// </summary>
        public event ChangeUserHandler ChangeUser;

        public event PayOutUserHandler PayOutUser;

        public event PrintHandler Print;

        public event AddAttandanceHandler AddAttandance;

        public event PayAdvanceHandler PayAdvance;
        public event PayMoneyHandler PayMoney;
        public event PostSalaryHandler PostSalary;
        public event PostEarningHandler PostEarning;
        public event RetainHandler Retain;

        public event ExportToExcelHandler ExportToExcel;

        public event ReportDetailslHandler ReportDetails;

        public event RecomputeHandler Recompute;

        public event ShowRoleCardHandler ShowRoleCard;

        public event ShowUserCardHandler ShowUserCard;

        /// <summary>
        /// Raised by sbActions_Click after the popup has been shown.
        /// </summary>
        public event ButtonClickHandler ActionsButtonClick;

        /// <summary>
        /// Only the disposing path releases the components container, while the base Dispose runs
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every part, brackets the popup and manager setup in BeginInit/EndInit, and
        /// applies resource texts to each item before hooking its ItemClick. SetPopupContextMenu
        /// also makes the popup the button's context menu. A true in LinkPersistInfo starts a new
        /// group at showUserCardItem and at addAttandance. MaxItemId 25 sits above the highest Id
        /// of 24.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UserActionsControl));
            this.sbActions = new SimpleButton();
            this.userActionsPopup = new PopupMenu(this.components);
            this.changeUser = new BarButtonItem();
            this.showUserCardItem = new BarButtonItem();
            this.roleCardItem = new BarButtonItem();
            this.addAttandance = new BarButtonItem();
            this.exportToExcel = new BarButtonItem();
            this.print = new BarButtonItem();
            this.reportDetails = new BarButtonItem();
            this.recompute = new BarButtonItem();
            this.issueMoneyMenuItem = new BarButtonItem();
            this.payAdvance = new BarButtonItem();
            this.postSalaryMenuItem = new BarButtonItem();
            this.postEarningMenuItem = new BarButtonItem();
            this.userActionBarManager = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.confirmReport = new BarButtonItem();
            this.paymentHistory = new BarButtonItem();
            this.payOut = new BarButtonItem();
            this.retainMenuItem = new BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.userActionsPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userActionBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // sbActions
            // 
            resources.ApplyResources(this.sbActions, "sbActions");
            this.sbActions.Image = Brarovo.GuiCommon.Properties.Resources.Down;
            this.sbActions.ImageLocation = ImageLocation.MiddleRight;
            this.sbActions.Name = "sbActions";
            this.userActionBarManager.SetPopupContextMenu(this.sbActions, this.userActionsPopup);
            // 
            // userActionsPopup
            // 
            this.userActionsPopup.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.changeUser),
                new LinkPersistInfo(this.showUserCardItem, true),
                new LinkPersistInfo(this.roleCardItem),
                new LinkPersistInfo(this.addAttandance, true),
                new LinkPersistInfo(this.exportToExcel),
                new LinkPersistInfo(this.print),
                new LinkPersistInfo(this.reportDetails),
                new LinkPersistInfo(this.recompute),
                new LinkPersistInfo(this.issueMoneyMenuItem),
                new LinkPersistInfo(this.payAdvance),
                new LinkPersistInfo(this.postSalaryMenuItem),
                new LinkPersistInfo(this.postEarningMenuItem),
                new LinkPersistInfo(this.retainMenuItem)});
            this.userActionsPopup.Manager = this.userActionBarManager;
            this.userActionsPopup.Name = "userActionsPopup";
            // 
            // changeUser
            // 
            resources.ApplyResources(this.changeUser, "changeUser");
            this.changeUser.Id = 3;
            this.changeUser.Name = "changeUser";
            this.changeUser.ItemClick += new ItemClickEventHandler(this.changeUser_ItemClick);
            // 
            // showUserCardItem
            // 
            resources.ApplyResources(this.showUserCardItem, "showUserCardItem");
            this.showUserCardItem.Id = 21;
            this.showUserCardItem.Name = "showUserCardItem";
            this.showUserCardItem.ItemClick += new ItemClickEventHandler(this.showUserCardItem_ItemClick);
            // 
            // roleCardItem
            // 
            resources.ApplyResources(this.roleCardItem, "roleCardItem");
            this.roleCardItem.Id = 20;
            this.roleCardItem.Name = "roleCardItem";
            this.roleCardItem.ItemClick += new ItemClickEventHandler(this.roleCardItem_ItemClick);
            // 
            // addAttandance
            // 
            resources.ApplyResources(this.addAttandance, "addAttandance");
            this.addAttandance.Id = 8;
            this.addAttandance.Name = "addAttandance";
            this.addAttandance.ItemClick += new ItemClickEventHandler(this.addAttandance_ItemClick);
            // 
            // exportToExcel
            // 
            resources.ApplyResources(this.exportToExcel, "exportToExcel");
            this.exportToExcel.Id = 13;
            this.exportToExcel.Name = "exportToExcel";
            this.exportToExcel.ItemClick += new ItemClickEventHandler(this.exportToExcel_ItemClick);
            // 
            // print
            // 
            resources.ApplyResources(this.print, "print");
            this.print.Id = 7;
            this.print.Name = "print";
            this.print.ItemClick += new ItemClickEventHandler(this.print_ItemClick);
            // 
            // reportDetails
            // 
            resources.ApplyResources(this.reportDetails, "reportDetails");
            this.reportDetails.Id = 14;
            this.reportDetails.Name = "reportDetails";
            this.reportDetails.ItemClick += new ItemClickEventHandler(this.reportDetails_ItemClick);
            // 
            // recompute
            // 
            resources.ApplyResources(this.recompute, "recompute");
            this.recompute.Id = 15;
            this.recompute.Name = "recompute";
            this.recompute.ItemClick += new ItemClickEventHandler(this.recompute_ItemClick);
            // 
            // issueMoneyMenuItem
            // 
            resources.ApplyResources(this.issueMoneyMenuItem, "issueMoneyMenuItem");
            this.issueMoneyMenuItem.Id = 18;
            this.issueMoneyMenuItem.Name = "issueMoneyMenuItem";
            this.issueMoneyMenuItem.ItemClick += new ItemClickEventHandler(this.issueMoneyMenuItem_ItemClick);
            // 
            // payAdvance
            // 
            resources.ApplyResources(this.payAdvance, "payAdvance");
            this.payAdvance.Id = 9;
            this.payAdvance.Name = "payAdvance";
            this.payAdvance.ItemClick += new ItemClickEventHandler(this.payAdvance_ItemClick);
            // 
            // postSalaryMenuItem
            // 
            resources.ApplyResources(this.postSalaryMenuItem, "postSalaryMenuItem");
            this.postSalaryMenuItem.Id = 19;
            this.postSalaryMenuItem.Name = "postSalaryMenuItem";
            this.postSalaryMenuItem.ItemClick += new ItemClickEventHandler(this.postSalaryMenuItem_ItemClick);
            // 
            // postEarningMenuItem
            // 
            resources.ApplyResources(this.postEarningMenuItem, "postEarningMenuItem");
            this.postEarningMenuItem.Id = 23;
            this.postEarningMenuItem.Name = "postEarningMenuItem";
            this.postEarningMenuItem.ItemClick += new ItemClickEventHandler(this.postEarningMenuItem_ItemClick);
            // 
            // userActionBarManager
            // 
            this.userActionBarManager.DockControls.Add(this.barDockControlTop);
            this.userActionBarManager.DockControls.Add(this.barDockControlBottom);
            this.userActionBarManager.DockControls.Add(this.barDockControlLeft);
            this.userActionBarManager.DockControls.Add(this.barDockControlRight);
            this.userActionBarManager.Form = this;
            this.userActionBarManager.Items.AddRange(new BarItem[] {
                this.changeUser,
                this.confirmReport,
                this.print,
                this.addAttandance,
                this.payAdvance,
                this.paymentHistory,
                this.exportToExcel,
                this.reportDetails,
                this.recompute,
                this.issueMoneyMenuItem,
                this.postSalaryMenuItem,
                this.roleCardItem,
                this.showUserCardItem,
                this.postEarningMenuItem,
                this.retainMenuItem});
            this.userActionBarManager.MaxItemId = 25;
            // 
            // confirmReport
            // 
            this.confirmReport.Id = 16;
            this.confirmReport.Name = "confirmReport";
            // 
            // paymentHistory
            // 
            this.paymentHistory.Id = 17;
            this.paymentHistory.Name = "paymentHistory";
            // 
            // payOut
            // 
            resources.ApplyResources(this.payOut, "payOut");
            this.payOut.Id = 5;
            this.payOut.Name = "payOut";
            this.payOut.ItemClick += new ItemClickEventHandler(this.payOut_ItemClick);
            // 
            // retainMenuItem
            // 
            resources.ApplyResources(this.retainMenuItem, "retainMenuItem");
            this.retainMenuItem.Id = 24;
            this.retainMenuItem.Name = "retainMenuItem";
            this.retainMenuItem.ItemClick += new ItemClickEventHandler(this.retainMenuItem_ItemClick);
            // 
            // UserActionsControl
            // 
            this.Controls.Add(this.sbActions);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UserActionsControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.userActionsPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userActionBarManager)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
