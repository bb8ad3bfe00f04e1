using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace Brarovo.UI.PaymentSchedule
{
    /// <summary>
    /// Контрол для просмотра графика расходов по дням.
    /// </summary>
    public class PaymentScheduleManagerControl : XtraUserControl
    {
        private PaymentScheduleControl paymentScheduleControl;
        private AccountScheduleControl accountScheduleControl;
        private System.ComponentModel.IContainer components = null;
        private XtraTabControl paymentsScheduleTabControl;
        private XtraTabPage paymentsTabPage;
        private XtraTabPage accountsTabPage;

        public PaymentScheduleManagerControl()
        {
            InitializeComponent();

            if (Brarovo.Common.VsHelper.IsDesigntime)
                return;

            InitScheduleControls();
        }
        private void InitScheduleControls()
        {
            paymentScheduleControl = new PaymentScheduleControl
                {
                    Parent = paymentsTabPage,
                    Dock = System.Windows.Forms.DockStyle.Fill
                };
            accountScheduleControl = new AccountScheduleControl
                {
                    Parent = accountsTabPage,
                    Dock = System.Windows.Forms.DockStyle.Fill
                };
        }

        /// <summary>
        /// Clean up all resources being used.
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentScheduleManagerControl));
            this.paymentsScheduleTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.paymentsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.accountsTabPage = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.paymentsScheduleTabControl)).BeginInit();
            this.paymentsScheduleTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // paymentsScheduleTabControl
            // 
            resources.ApplyResources(this.paymentsScheduleTabControl, "paymentsScheduleTabControl");
            this.paymentsScheduleTabControl.Name = "paymentsScheduleTabControl";
            this.paymentsScheduleTabControl.SelectedTabPage = this.paymentsTabPage;
            this.paymentsScheduleTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.paymentsTabPage,
            this.accountsTabPage});
            // 
            // paymentsTabPage
            // 
            this.paymentsTabPage.Name = "paymentsTabPage";
            resources.ApplyResources(this.paymentsTabPage, "paymentsTabPage");
            // 
            // accountsTabPage
            // 
            this.accountsTabPage.Name = "accountsTabPage";
            resources.ApplyResources(this.accountsTabPage, "accountsTabPage");
            // 
            // PaymentScheduleManagerControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paymentsScheduleTabControl);
            this.Name = "PaymentScheduleManagerControl";
            ((System.ComponentModel.ISupportInitialize)(this.paymentsScheduleTabControl)).EndInit();
            this.paymentsScheduleTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
