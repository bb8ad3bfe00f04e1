using System.ComponentModel;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.MidaRex
{
    partial class MidaRex1DiagnosticsControl
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MidaRex1DiagnosticsControl));
			this.tableLayoutPanelStatus = new System.Windows.Forms.TableLayoutPanel();
			this.lblQueueName = new DevExpress.XtraEditors.LabelControl();
			this.lblConnectedToBraratroBiz = new DevExpress.XtraEditors.LabelControl();
			this.lblExchangeWithRMQStatic = new DevExpress.XtraEditors.LabelControl();
			this.lblStatus = new DevExpress.XtraEditors.LabelControl();
			this.lblCrmIdResult = new DevExpress.XtraEditors.LabelControl();
			this.licenseResult = new DevExpress.XtraEditors.LabelControl();
			this.lblInfo = new DevExpress.XtraEditors.LabelControl();
			this.lblCrmId = new System.Windows.Forms.Label();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.programSetupResult = new DevExpress.XtraEditors.LabelControl();
			this.btnRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
			this.callCenterPosState = new Brarovo.UI.MidaRex.PosStateControl();
			this.cashServerPosState = new Brarovo.UI.MidaRex.PosStateControl();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tlpDiagnosticControls = new System.Windows.Forms.TableLayoutPanel();
			this.lblConnectionStatus = new DevExpress.XtraEditors.LabelControl();
			this.tlpCashPosState = new System.Windows.Forms.TableLayoutPanel();
			this.lblCashPosState = new DevExpress.XtraEditors.LabelControl();
			this.lblCallCenterPosState = new DevExpress.XtraEditors.LabelControl();
			this.tableLayoutPanelStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			this.tlpDiagnosticControls.SuspendLayout();
			this.tlpCashPosState.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelStatus
			// 
			resources.ApplyResources(this.tableLayoutPanelStatus, "tableLayoutPanelStatus");
			this.tableLayoutPanelStatus.Controls.Add(this.lblQueueName, 0, 0);
			this.tableLayoutPanelStatus.Controls.Add(this.lblConnectedToBraratroBiz, 0, 1);
			this.tableLayoutPanelStatus.Controls.Add(this.lblExchangeWithRMQStatic, 0, 2);
			this.tableLayoutPanelStatus.Controls.Add(this.lblStatus, 1, 0);
			this.tableLayoutPanelStatus.Controls.Add(this.lblCrmIdResult, 1, 1);
			this.tableLayoutPanelStatus.Controls.Add(this.licenseResult, 1, 2);
			this.tableLayoutPanelStatus.Controls.Add(this.lblInfo, 2, 0);
			this.tableLayoutPanelStatus.Controls.Add(this.lblCrmId, 2, 1);
			this.tableLayoutPanelStatus.Controls.Add(this.labelControl8, 0, 3);
			this.tableLayoutPanelStatus.Controls.Add(this.programSetupResult, 1, 3);
			this.tableLayoutPanelStatus.Name = "tableLayoutPanelStatus";
			// 
			// lblQueueName
			// 
			resources.ApplyResources(this.lblQueueName, "lblQueueName");
			this.lblQueueName.Name = "lblQueueName";
			// 
			// lblConnectedToBraratroBiz
			// 
			resources.ApplyResources(this.lblConnectedToBraratroBiz, "lblConnectedToBraratroBiz");
			this.lblConnectedToBraratroBiz.Name = "lblConnectedToBraratroBiz";
			// 
			// lblExchangeWithRMQStatic
			// 
			resources.ApplyResources(this.lblExchangeWithRMQStatic, "lblExchangeWithRMQStatic");
			this.lblExchangeWithRMQStatic.Name = "lblExchangeWithRMQStatic";
			// 
			// lblStatus
			// 
			resources.ApplyResources(this.lblStatus, "lblStatus");
			this.lblStatus.Name = "lblStatus";
			// 
			// lblCrmIdResult
			// 
			this.lblCrmIdResult.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCrmIdResult.Appearance.ForeColor")));
			this.lblCrmIdResult.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.lblCrmIdResult, "lblCrmIdResult");
			this.lblCrmIdResult.Name = "lblCrmIdResult";
			// 
			// licenseResult
			// 
			resources.ApplyResources(this.licenseResult, "licenseResult");
			this.licenseResult.Name = "licenseResult";
			// 
			// lblInfo
			// 
			resources.ApplyResources(this.lblInfo, "lblInfo");
			this.lblInfo.Name = "lblInfo";
			// 
			// lblCrmId
			// 
			resources.ApplyResources(this.lblCrmId, "lblCrmId");
			this.lblCrmId.Name = "lblCrmId";
			// 
			// labelControl8
			// 
			resources.ApplyResources(this.labelControl8, "labelControl8");
			this.labelControl8.Name = "labelControl8";
			// 
			// programSetupResult
			// 
			resources.ApplyResources(this.programSetupResult, "programSetupResult");
			this.programSetupResult.Name = "programSetupResult";
			// 
			// btnRefresh
			// 
			resources.ApplyResources(this.btnRefresh, "btnRefresh");
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.SubscribedControls = null;
			this.btnRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// callCenterPosState
			// 
			resources.ApplyResources(this.callCenterPosState, "callCenterPosState");
			this.callCenterPosState.Name = "callCenterPosState";
			// 
			// cashServerPosState
			// 
			resources.ApplyResources(this.cashServerPosState, "cashServerPosState");
			this.cashServerPosState.Name = "cashServerPosState";
			this.toolTipController1.SetToolTip(this.cashServerPosState, resources.GetString("cashServerPosState.ToolTip"));
			this.toolTipController1.SetToolTipIconType(this.cashServerPosState, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("cashServerPosState.ToolTipIconType"))));
			// 
			// simpleButton1
			// 
			this.simpleButton1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("simpleButton1.Appearance.BackColor")));
			this.simpleButton1.Appearance.Options.UseBackColor = true;
			this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
			resources.ApplyResources(this.simpleButton1, "simpleButton1");
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.ToolTipController = this.toolTipController1;
			// 
			// toolTipController1
			// 
			this.toolTipController1.InitialDelay = 1;
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(Brarovo.UI.MidaRex.MidaRex1Status);
			// 
			// tlpDiagnosticControls
			// 
			resources.ApplyResources(this.tlpDiagnosticControls, "tlpDiagnosticControls");
			this.tlpDiagnosticControls.Controls.Add(this.lblConnectionStatus, 0, 0);
			this.tlpDiagnosticControls.Controls.Add(this.tableLayoutPanelStatus, 0, 1);
			this.tlpDiagnosticControls.Controls.Add(this.tlpCashPosState, 0, 2);
			this.tlpDiagnosticControls.Controls.Add(this.cashServerPosState, 0, 3);
			this.tlpDiagnosticControls.Controls.Add(this.lblCallCenterPosState, 0, 4);
			this.tlpDiagnosticControls.Controls.Add(this.callCenterPosState, 0, 5);
			this.tlpDiagnosticControls.Controls.Add(this.btnRefresh, 0, 6);
			this.tlpDiagnosticControls.Name = "tlpDiagnosticControls";
			// 
			// lblConnectionStatus
			// 
			resources.ApplyResources(this.lblConnectionStatus, "lblConnectionStatus");
			this.lblConnectionStatus.Name = "lblConnectionStatus";
			// 
			// tlpCashPosState
			// 
			resources.ApplyResources(this.tlpCashPosState, "tlpCashPosState");
			this.tlpCashPosState.Controls.Add(this.lblCashPosState, 0, 0);
			this.tlpCashPosState.Controls.Add(this.simpleButton1, 1, 0);
			this.tlpCashPosState.Name = "tlpCashPosState";
			// 
			// lblCashPosState
			// 
			resources.ApplyResources(this.lblCashPosState, "lblCashPosState");
			this.lblCashPosState.Name = "lblCashPosState";
			// 
			// lblCallCenterPosState
			// 
			resources.ApplyResources(this.lblCallCenterPosState, "lblCallCenterPosState");
			this.lblCallCenterPosState.Name = "lblCallCenterPosState";
			// 
			// MidaRex1DiagnosticsControl
			// 
			this.Controls.Add(this.tlpDiagnosticControls);
			resources.ApplyResources(this, "$this");
			this.Name = "MidaRex1DiagnosticsControl";
			this.tableLayoutPanelStatus.ResumeLayout(false);
			this.tableLayoutPanelStatus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			this.tlpDiagnosticControls.ResumeLayout(false);
			this.tlpDiagnosticControls.PerformLayout();
			this.tlpCashPosState.ResumeLayout(false);
			this.tlpCashPosState.PerformLayout();
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStatus;
        private DevExpress.XtraEditors.LabelControl lblQueueName;
        private DevExpress.XtraEditors.LabelControl lblConnectedToBraratroBiz;
        private DevExpress.XtraEditors.LabelControl lblExchangeWithRMQStatic;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblCrmIdResult;
        private DevExpress.XtraEditors.LabelControl licenseResult;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private System.Windows.Forms.BindingSource bindingSource;
        private Brarovo.Framework.UI.Common.ActiveButton btnRefresh;
        private System.Windows.Forms.Label lblCrmId;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private PosStateControl callCenterPosState;
        private PosStateControl cashServerPosState;
        private DevExpress.XtraEditors.LabelControl programSetupResult;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.TableLayoutPanel tlpDiagnosticControls;
        private DevExpress.XtraEditors.LabelControl lblConnectionStatus;
        private DevExpress.XtraEditors.LabelControl lblCashPosState;
        private DevExpress.XtraEditors.LabelControl lblCallCenterPosState;
        private System.Windows.Forms.TableLayoutPanel tlpCashPosState;
    }
}
