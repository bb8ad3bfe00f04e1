// ReSharper disable InconsistentNaming
namespace Brarovo.UI.PaymentSchedule
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Brarovo.Data;
    using Brarovo.Framework.UI.Common;
    using Brarovo.UI.Common;

    public partial class PaymentsManagerControl
    {
        #region Методы

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentsManagerControl));
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPaymentRequests = new DevExpress.XtraTab.XtraTabPage();
            this.tabPayments = new DevExpress.XtraTab.XtraTabPage();
            this.tabIncomes = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPaymentRequests;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPaymentRequests,
            this.tabPayments,
            this.tabIncomes});
            // 
            // tabPaymentRequests
            // 
            this.tabPaymentRequests.Name = "tabPaymentRequests";
            resources.ApplyResources(this.tabPaymentRequests, "tabPaymentRequests");
            // 
            // tabPayments
            // 
            this.tabPayments.Name = "tabPayments";
            resources.ApplyResources(this.tabPayments, "tabPayments");
            // 
            // tabIncomes
            // 
            this.tabIncomes.Name = "tabIncomes";
            resources.ApplyResources(this.tabIncomes, "tabIncomes");
            // 
            // PaymentsManagerControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "PaymentsManagerControl";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Поля

        private IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPaymentRequests;
        private DevExpress.XtraTab.XtraTabPage tabPayments;
        private DevExpress.XtraTab.XtraTabPage tabIncomes;
        private ScheduledPaymentsControl paymentsControl;
        private ScheduledPaymentsControl incomesControl;

        #endregion
    }
}
// ReSharper restore InconsistentNaming
