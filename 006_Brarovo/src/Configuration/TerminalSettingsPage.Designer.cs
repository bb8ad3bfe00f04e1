using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration
{
	partial class TerminalSettingsPage
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private DevExpress.XtraEditors.TextEdit textEditPbxPassword;
		private DevExpress.XtraEditors.TextEdit textEditPbxLogin;
		private DevExpress.XtraEditors.CheckEdit chkPbxEnabled;
		private DevExpress.XtraEditors.TextEdit textEditPbxAdditionalNumber;
		private DevExpress.XtraEditors.LabelControl labelTerminalLocked;
		private DevExpress.XtraEditors.TextEdit textEditObservableLines;
		private DevExpress.XtraEditors.LabelControl labelObservableLines;
		private DevExpress.XtraEditors.SimpleButton sbGetFrontCode;
		private DevExpress.XtraEditors.CheckEdit chkKdsTerminal;
		private DevExpress.XtraEditors.LabelControl labelKdsUser;
		private BrarovoCompletion completionKdsUser;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraEditors.LabelControl labelLogin;
			DevExpress.XtraEditors.LabelControl labelPassword;
			DevExpress.XtraEditors.LabelControl labelAdditionalNumber;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TerminalSettingsPage));
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.textEditObservableLines = new DevExpress.XtraEditors.TextEdit();
			this.textEditPbxAdditionalNumber = new DevExpress.XtraEditors.TextEdit();
			this.textEditPbxPassword = new DevExpress.XtraEditors.TextEdit();
			this.textEditPbxLogin = new DevExpress.XtraEditors.TextEdit();
			this.chkPbxEnabled = new DevExpress.XtraEditors.CheckEdit();
			this.labelObservableLines = new DevExpress.XtraEditors.LabelControl();
			this.labelTerminalLocked = new DevExpress.XtraEditors.LabelControl();
			this.sbGetFrontCode = new DevExpress.XtraEditors.SimpleButton();
			labelLogin = new DevExpress.XtraEditors.LabelControl();
			labelPassword = new DevExpress.XtraEditors.LabelControl();
			labelAdditionalNumber = new DevExpress.XtraEditors.LabelControl();
			this.chkKdsTerminal = new DevExpress.XtraEditors.CheckEdit();
			this.labelKdsUser = new DevExpress.XtraEditors.LabelControl();
			this.completionKdsUser = new BrarovoCompletion();
			this.tableLayoutPanel.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize) ( this.textEditObservableLines.Properties ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize) ( this.textEditPbxAdditionalNumber.Properties ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize) ( this.textEditPbxPassword.Properties ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize) ( this.textEditPbxLogin.Properties ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize) ( this.chkPbxEnabled.Properties ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize) ( this.chkKdsTerminal.Properties ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize) ( this.completionKdsUser.Properties ) ).BeginInit();
			this.SuspendLayout();
			// 
			// labelLogin
			// 
			resources.ApplyResources( labelLogin, "labelLogin" );
			labelLogin.Name = "labelLogin";
			// 
			// labelPassword
			// 
			resources.ApplyResources( labelPassword, "labelPassword" );
			labelPassword.Name = "labelPassword";
			// 
			// labelAdditionalNumber
			// 
			resources.ApplyResources( labelAdditionalNumber, "labelAdditionalNumber" );
			labelAdditionalNumber.Name = "labelAdditionalNumber";
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// tableLayoutPanel
			// 
			resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
			this.tableLayoutPanel.Controls.Add(this.textEditObservableLines, 1, 4);
			this.tableLayoutPanel.Controls.Add(this.textEditPbxAdditionalNumber, 1, 3);
			this.tableLayoutPanel.Controls.Add(labelAdditionalNumber, 0, 3);
			this.tableLayoutPanel.Controls.Add(this.textEditPbxPassword, 1, 2);
			this.tableLayoutPanel.Controls.Add(labelLogin, 0, 1);
			this.tableLayoutPanel.Controls.Add(labelPassword, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.textEditPbxLogin, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.chkPbxEnabled, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.labelObservableLines, 0, 4);
			this.tableLayoutPanel.Controls.Add(this.chkKdsTerminal, 0, 5);
			this.tableLayoutPanel.Controls.Add(this.labelKdsUser, 0, 6);
			this.tableLayoutPanel.Controls.Add(this.completionKdsUser, 1, 6);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			// 
			// textEditObservableLines
			// 
			resources.ApplyResources(this.textEditObservableLines, "textEditObservableLines");
			this.textEditObservableLines.Name = "textEditObservableLines";
			// 
			// textEditPbxAdditionalNumber
			// 
			resources.ApplyResources(this.textEditPbxAdditionalNumber, "textEditPbxAdditionalNumber");
			this.textEditPbxAdditionalNumber.Name = "textEditPbxAdditionalNumber";
			// 
			// textEditPbxPassword
			// 
			resources.ApplyResources(this.textEditPbxPassword, "textEditPbxPassword");
			this.textEditPbxPassword.Name = "textEditPbxPassword";
			// 
			// textEditPbxLogin
			// 
			resources.ApplyResources(this.textEditPbxLogin, "textEditPbxLogin");
			this.textEditPbxLogin.Name = "textEditPbxLogin";
			// 
			// chkPbxEnabled
			// 
			this.tableLayoutPanel.SetColumnSpan(this.chkPbxEnabled, 2);
			resources.ApplyResources(this.chkPbxEnabled, "chkPbxEnabled");
			this.chkPbxEnabled.Name = "chkPbxEnabled";
			this.chkPbxEnabled.Properties.Caption = resources.GetString("chkPbxEnabled.Properties.Caption");
			// 
			// labelObservableLines
			// 
			resources.ApplyResources(this.labelObservableLines, "labelObservableLines");
			this.labelObservableLines.Name = "labelObservableLines";
			// 
			// labelTerminalLocked
			// 
			this.labelTerminalLocked.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelTerminalLocked.Appearance.FontStyleDelta")));
			this.labelTerminalLocked.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelTerminalLocked.Appearance.ForeColor")));
			this.labelTerminalLocked.Appearance.Options.UseFont = true;
			this.labelTerminalLocked.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelTerminalLocked, "labelTerminalLocked");
			this.labelTerminalLocked.Name = "labelTerminalLocked";
			// 
			// chkKdsTerminal
			// 
			this.tableLayoutPanel.SetColumnSpan(this.chkKdsTerminal, 2);
			resources.ApplyResources(this.chkKdsTerminal, "chkKdsTerminal");
			this.chkKdsTerminal.Name = "chkKdsTerminal";
			this.chkKdsTerminal.Properties.Caption = resources.GetString("chkKdsTerminal.Properties.Caption");
			this.chkKdsTerminal.CheckedChanged += ChkKdsTerminal_CheckedChanged;
			// 
			// labelKdsUser
			// 
			resources.ApplyResources(this.labelKdsUser, "labelKdsUser");
			this.labelKdsUser.Name = "labelKdsUser";
			// 
			// completionKdsUser
			// 
			resources.ApplyResources(this.completionKdsUser, "completionKdsUser");
			this.completionKdsUser.EnterMoveNextControl = true;
			this.completionKdsUser.Name = "completionKdsUser";
			this.completionKdsUser.Properties.AddIfNotExists = false;
			this.completionKdsUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.completionKdsUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionKdsUser.Properties.Buttons"))))});
			this.completionKdsUser.Properties.CurrentObject = null;
			this.completionKdsUser.Properties.DataModel = null;
			this.completionKdsUser.Properties.DropDownRows = 13;
			this.completionKdsUser.Properties.ExactNameDeletedITemsShow = true;
			this.completionKdsUser.Properties.FirstColumnWidth = 20;
			this.completionKdsUser.Properties.HotTrackItems = false;
			this.completionKdsUser.Properties.ImmediatePopup = true;
			this.completionKdsUser.Properties.NullText = resources.GetString("completionKdsUser.Properties.NullText");
			this.completionKdsUser.Properties.ShowAddButton = false;
			this.completionKdsUser.Properties.ShowEditButton = false;
			this.completionKdsUser.Properties.ShowFooter = false;
			this.completionKdsUser.Properties.ShowHeader = false;
			this.completionKdsUser.Properties.ShowPopupShadow = false;
			this.completionKdsUser.Properties.SortData = true;
			this.completionKdsUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.completionKdsUser.Properties.ValidateOnEnterKey = true;
			// 
			// sbGetFrontCode
			// 
			resources.ApplyResources(this.sbGetFrontCode, "sbGetFrontCode");
			this.sbGetFrontCode.Name = "sbGetFrontCode";
			this.sbGetFrontCode.Click += sbGetFrontCode_Click;
			// 
			// TerminalSettingsPage
			// 
			this.Appearance.BackColor = ( (System.Drawing.Color) ( resources.GetObject("TerminalSettingsPage.Appearance.BackColor") ) );
			this.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.sbGetFrontCode);
			this.Controls.Add(this.labelTerminalLocked);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "TerminalSettingsPage";
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			( (System.ComponentModel.ISupportInitialize) ( this.textEditObservableLines.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize) ( this.textEditPbxAdditionalNumber.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize) ( this.textEditPbxPassword.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize) ( this.textEditPbxLogin.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize) ( this.chkPbxEnabled.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize) ( this.chkKdsTerminal.Properties ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize) ( this.completionKdsUser.Properties ) ).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
