/*
 * Lets the user pick a counteragent and a period, then refresh to fetch and show a counteragent
 * report. The constructor attaches the completion model and resets the period to the past month.
 * The click handler checks the selection, calls the store reports service through an
 * AsyncCallHelper, and passes the result to the report control only when the call succeeds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.UI.Common.Helpers;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.EnterpriseConfigurations;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    public class CounteragentReportPage : XtraUserControl
    {
        private IContainer components;
        private ReportControl reportConrtol1;
        private PeriodControl periodControlReportPeriod;
        private ActiveButton buttonRefresh;
        private BrarovoCompletion rcUsers;
        private LabelControl labelCouneragent;

        public CounteragentReportPage()
        {
            InitializeComponent();

            rcUsers.Properties.DataModel = new CounteragentCompletionModel();
            // This runs after InitializeComponent, so it replaces the designer range that spans
            // tick zero to the end of year 9999.
            periodControlReportPeriod.DateFrom = DateTime.Now.AddMonths(-1);
            periodControlReportPeriod.DateTo = DateTime.Now;
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // A null selection and a non-User value both fail this test, so no service call is
            // made. The user is warned and the dropdown is opened instead.
            if (!(rcUsers.EditValue is User))
            {
                GuiUtil.ShowMessageBox(this, Resources.CounteragentReportPageChooseContractor, Resources.ErrorMessageCaption, new[] { DialogResult.OK });
                rcUsers.ShowPopup();
                return;
            }

            var callHelper = new AsyncCallHelper<CounteragentReport>();

            var reportCall = ServiceClientFactory.StoreReportsService.GetCounteragentReport(periodControlReportPeriod.DateFrom, periodControlReportPeriod.DateTo, rcUsers.EditValue as User);

 
            // When Call returns false, BuildReport is skipped and the earlier report stays shown.
            if (callHelper.Call(reportCall))
                reportConrtol1.BuildReport(callHelper.Value);

        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CounteragentReportPage));
            this.buttonRefresh = new ActiveButton();
            this.labelCouneragent = new LabelControl();
            this.rcUsers = new BrarovoCompletion();
            this.periodControlReportPeriod = new PeriodControl();
            this.reportConrtol1 = new ReportControl();
            ((ISupportInitialize)(this.rcUsers.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = null;
            this.buttonRefresh.Type = ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
            // 
            // labelCouneragent
            // 
            resources.ApplyResources(this.labelCouneragent, "labelCouneragent");
            this.labelCouneragent.Name = "labelCouneragent";
            // 
            // rcUsers
            // 
            this.rcUsers.EnterMoveNextControl = true;
            resources.ApplyResources(this.rcUsers, "rcUsers");
            this.rcUsers.Name = "rcUsers";
            this.rcUsers.Properties.AddIfNotExists = false;
            this.rcUsers.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcUsers.Properties.Buttons")))),
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcUsers.Properties.Buttons1"))), resources.GetString("rcUsers.Properties.Buttons2"))});
            this.rcUsers.Properties.CurrentObject = null;
            this.rcUsers.Properties.DataModel = null;
            this.rcUsers.Properties.DropDownRows = 13;
            this.rcUsers.Properties.ExactNameDeletedITemsShow = true;
            this.rcUsers.Properties.HotTrackItems = false;
            this.rcUsers.Properties.ImmediatePopup = true;
            this.rcUsers.Properties.NullText = resources.GetString("rcUsers.Properties.NullText");
            this.rcUsers.Properties.ShowAddButton = true;
            this.rcUsers.Properties.ShowEditButton = true;
            this.rcUsers.Properties.ShowFooter = false;
            this.rcUsers.Properties.ShowHeader = false;
            this.rcUsers.Properties.ShowPopupShadow = false;
            this.rcUsers.Properties.SortData = true;
            this.rcUsers.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcUsers.Properties.ValidateOnEnterKey = true;
            // 
            // periodControlReportPeriod
            // 
            this.periodControlReportPeriod.CurrentPeriodOnly = false;
            this.periodControlReportPeriod.DateFrom = new DateTime(0L);
            this.periodControlReportPeriod.DateTo = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            resources.ApplyResources(this.periodControlReportPeriod, "periodControlReportPeriod");
            this.periodControlReportPeriod.Name = "periodControlReportPeriod";
            this.periodControlReportPeriod.ShowCurrentPeriod = false;
            this.periodControlReportPeriod.ShowTime = false;
            this.periodControlReportPeriod.VerticalLayout = false;
            // 
            // reportConrtol1
            // 
            resources.ApplyResources(this.reportConrtol1, "reportConrtol1");
            this.reportConrtol1.FixMode = ReportColumnsFixMode.FIRST_AND_LAST;
            this.reportConrtol1.Name = "reportConrtol1";
            this.reportConrtol1.SameWidth = true;
            this.reportConrtol1.ShowArrows = true;
            // 
            // CounteragentReportPage
            // 
            this.Controls.Add(this.labelCouneragent);
            this.Controls.Add(this.rcUsers);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.periodControlReportPeriod);
            this.Controls.Add(this.reportConrtol1);
            this.Name = "CounteragentReportPage";
            resources.ApplyResources(this, "$this");
            ((ISupportInitialize)(this.rcUsers.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
