/*
 * User control that shows diagnostics. A refresh runs the controller's status check in a
 * background task and stores the returned MidaRex1Status in the model field. It then fills the
 * labels and the two POS state controls. Init must be called before RefreshControls, since the
 * controller is only created there.
 */
using System;

using DevExpress.XtraEditors;

using Brarovo.BackApi.Core.BackgroundTask.Extensions;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common;
namespace Brarovo.UI.MidaRex
{
    public partial class MidaRex1DiagnosticsControl : XtraUserControl
    {
        private MidaRex1DiagnosticsController controller;
        private MidaRex1Status model;

        #region Init

        public MidaRex1DiagnosticsControl()
        {
            InitializeComponent();
            // These texts come from resources with a placeholder, so they can only be formatted
            // after InitializeComponent has loaded them.
            lblConnectedToBraratroBiz.Text = String.Format(lblConnectedToBraratroBiz.Text, "braratro.cards");
            lblExchangeWithRMQStatic.Text = String.Format(lblExchangeWithRMQStatic.Text, "braratroCard");
            simpleButton1.ToolTip = String.Format(simpleButton1.ToolTip, "braratroFront");
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
        }

        public void Init(MidaRex1SettingsModel settings)
        {
            controller = new MidaRex1DiagnosticsController(settings);
        }

        #endregion

        private void DisplayResults()
        {
            // Layout is suspended so the several label and state updates are laid out once at
            // ResumeLayout.
            SuspendLayout();
            lblCrmIdResult.PrintSuccessOrFailed(model.ConnectedToBraratroBiz);
            lblCrmId.Text = model.CrmId;

            licenseResult.PrintSuccessOrFailed(model.MidaRexLicenseAvailable);

            programSetupResult.PrintSuccessOrFailed(model.ProgramsSetUp);

            cashServerPosState.UpdateState(model.CashServerPosModel);
            callCenterPosState.UpdateState(model.CallCenterPosModel);
            ResumeLayout(true);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshControls();
        }

        public void RefreshControls()
        {
            // The continuation's scheduler is captured when RefreshControls is called, which from
            // the button click is the UI thread, so DisplayResults touches controls there.
            this.StartBackgroundTask(context =>
            {
                context.DisableUiCancellation();
                // ContinueWith runs even when the task fails, so results are only shown when the
                // task succeeded and a model is available.
                model = controller.PerformRefreshStatus();
            }).ContinueWith(t => { if (!t.IsFaulted && model != null) DisplayResults(); }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
        }
    }
}
