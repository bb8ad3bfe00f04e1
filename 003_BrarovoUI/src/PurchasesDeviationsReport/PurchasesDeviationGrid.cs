/*
 * Tabbed host for the internal and external purchase deviation reports, each shown in its own
 * control. The controls are created at run time, and each tab is shown or hidden from company
 * setup and user permissions. Closing is allowed only when both report controls agree. F5 and
 * Ctrl+R are routed to the update button of whichever tab is selected.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.PurchasesDeviationsReport
{
    public class PurchasesDeviationGrid : XtraUserControl, ICheckForClose, IButtonShortcutHandler
    {
        public PurchasesDeviationGrid()
        {
            this.InitializeComponent();

            // At design time the report controls are not created, so the designer shows empty tab
            // pages.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            this.internalDeviationsControl = new PurchasesDeviationsReportInternalControl { Dock = DockStyle.Fill };
            this.tabPageInternal.Controls.Add(this.internalDeviationsControl);
            // The internal tab appears only in a chain company, and only for a user holding at
            // least one of the two production-order permissions.
            this.tabPageInternal.PageVisible = CompanySetup.IsChain &&
                (Permission.CAN_ACCESS_PRODUCTION_ORDERS_FROM.IsAllowedForCurrentUser || Permission.CAN_ACCESS_PRODUCTION_ORDERS_TO.IsAllowedForCurrentUser);

            this.externalDeviationsControl = new PurchasesDeviationsReportExternalControl { Dock = DockStyle.Fill};
            this.tabPageExternal.Controls.Add(this.externalDeviationsControl);
            this.tabPageExternal.PageVisible = Permission.CAN_CREATE_EXTERNAL_ORDERS.IsAllowedForCurrentUser || Permission.CAN_SEND_EXTERNAL_ORDERS.IsAllowedForCurrentUser;

            // The internal tab is preferred; otherwise the external tab is selected, whatever its
            // own visibility.
            this.tabControl.SelectedTabPage = this.tabPageInternal.PageVisible ? this.tabPageInternal : this.tabPageExternal;
        }

        public bool CheckForClose()
        {
            // Because of the short-circuit, the external control is not asked when the internal
            // one refuses to close.
            return this.internalDeviationsControl.CheckForClose() &&
                this.externalDeviationsControl.CheckForClose();
        }

        public IEnumerable<Keys> SupportedKeys()
        {
            return new[]
            {
                Keys.F5,
                Keys.R|Keys.Control
            };
        }

        /// <summary>
        /// The keys argument is not inspected, so both supported shortcuts return the same update
        /// button of the active tab. The result is null when neither tab is selected.
        /// </summary>
        public SimpleButton GetButton(Keys keys)
        {
            if (this.tabControl.SelectedTabPage == this.tabPageInternal)
            {
                return this.internalDeviationsControl.GetButtonUpdate();
            }

            if (this.tabControl.SelectedTabPage == this.tabPageExternal)
            {
                return this.externalDeviationsControl.GetButtonUpdate();
            }

            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageInternal;
        private DevExpress.XtraTab.XtraTabPage tabPageExternal;
        private readonly PurchasesDeviationsReportInternalControl internalDeviationsControl;
        private readonly PurchasesDeviationsReportExternalControl externalDeviationsControl;

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchasesDeviationGrid));
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageInternal = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageExternal = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageInternal;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageInternal,
            this.tabPageExternal});
            // 
            // tabPageInternal
            // 
            this.tabPageInternal.Name = "tabPageInternal";
            resources.ApplyResources(this.tabPageInternal, "tabPageInternal");
            // 
            // tabPageExternal
            // 
            this.tabPageExternal.Name = "tabPageExternal";
            resources.ApplyResources(this.tabPageExternal, "tabPageExternal");
            // 
            // PurchasesDeviationGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "PurchasesDeviationGrid";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
