/*
 * Dialog for editing the official employees of a copy of a JurPerson, with one tab per
 * OfficialEmployeeRole. Each tab's Tag holds that role's employee. One set of editors, built on a
 * pattern page, is moved onto whichever tab becomes selected and refilled from its employee. The
 * name and signature handlers write changes back to the selected tab's employee, and the edited
 * copy is exposed through JurPerson.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.Configuration.Restaurant.OfficialEmployee
{
	public class OfficialEmployeesForm : DevExpress.XtraEditors.XtraForm
	{
		private OfficialEmployeesForm()
		{
			InitializeComponent();
		}

		public OfficialEmployeesForm(JurPerson jurPerson, OfficialEmployeeRole selectedRole) : this()
		{
			// Each copied employee then gets a new Bitmap and a cloned byte array made from the
			// original's signature, so edits here change no image objects in the passed-in
			// jurPerson.
			JurPerson = (JurPerson)jurPerson.CreateCopy();

			foreach (var employee in jurPerson.OfficialEmployees)
			{
				JurPerson.OfficialEmployees[employee.Key].Signature =
					employee.Value.Signature == null ? null : new Bitmap(employee.Value.Signature);

				JurPerson.OfficialEmployees[employee.Key].SignatureBytes =
					employee.Value.SignatureBytes == null ? null : employee.Value.SignatureBytes.Clone() as byte[];
			}

			GenerateTabs(selectedRole);
		}

		public JurPerson JurPerson { get; protected set; }

		private void tabCtrlOfficialEmployees_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// PrevPage is null when there is no earlier page holding the editors, so nothing is
			// moved.
			if (e.PrevPage != null)
			{
				SwitchTabs(e.PrevPage, e.Page);
			}
		}

		private void textEmployeeName_EditValueChanged(object sender, EventArgs e)
		{
			var employee = GetCurrentEmployee();
			if (employee != null)
			{
				employee.Name = textEmployeeName.Text;
			}
		}

		private void imageCtrlEmployeeSignature_Changed(object sender, EventArgs e)
		{
			var employee = GetCurrentEmployee();
			// Skips the update when the control already shows the employee's own Signature object.
			// SignatureChanged is set only for a different image.
			if (employee != null && employee.Signature != imageCtrlEmployeeSignature.Image)
			{
				employee.Signature = imageCtrlEmployeeSignature.Image;
				employee.SignatureBytes = imageCtrlEmployeeSignature.ImageBytes;

				employee.SignatureChanged = true;
			}
		}

		private void GenerateTabs(OfficialEmployeeRole selectedRole)
		{
			foreach (OfficialEmployeeRole role in Enum.GetValues(typeof(OfficialEmployeeRole)))
			{
				var page = tabCtrlOfficialEmployees.TabPages.Add(role.Name());
				// GetCurrentEmployee and SwitchTabs read the employee back from this Tag.
				page.Tag = JurPerson.GetOfficialEmployee(role);

				if (role == selectedRole)
				{
					// Selecting this page fires SelectedPageChanged, which moves the editors off
					// the pattern page. The pattern page is hidden only after this loop.
					SelectPage(page);
				}
			}
			tabPageOfficialEmployeePattern.PageVisible = false;
		}

		private void SelectPage(XtraTabPage selectedPage)
		{
			tabCtrlOfficialEmployees.SelectedTabPage = selectedPage;
		}

		private void SwitchTabs(XtraTabPage from, XtraTabPage to)
		{
			MoveControls(from, to);
			LoadCurrentValues(to.Tag as Brarovo.Data.OfficialEmployee);
		}

		private void LoadCurrentValues(Brarovo.Data.OfficialEmployee employee)
		{
			if (employee != null)
			{
				textEmployeeName.Text = employee.Name;

				// Uses WithSignature()'s signature when the employee has none stored.
				imageCtrlEmployeeSignature.Image = employee.Signature ?? employee.WithSignature().Signature;
				imageCtrlEmployeeSignature.ImageBytes = employee.SignatureBytes;
			}
		}

		private static void MoveControls(XtraTabPage from, XtraTabPage to)
		{
			// ToArray takes a snapshot first, because adding each control to the new page removes
			// it from from.Controls during the enumeration.
			to.Controls.AddRange(from.Controls.OfType<Control>().ToArray());
		}

		private Brarovo.Data.OfficialEmployee GetCurrentEmployee()
		{
			// The pattern page has no Tag, so this returns null while it is selected. Callers
			// check for null.
			return tabCtrlOfficialEmployees.SelectedTabPage.Tag as Brarovo.Data.OfficialEmployee;
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OfficialEmployeesForm));
			this.tabCtrlOfficialEmployees = new DevExpress.XtraTab.XtraTabControl();
			this.tabPageOfficialEmployeePattern = new DevExpress.XtraTab.XtraTabPage();
			this.imageCtrlEmployeeSignature = new Brarovo.UI.Common.BrarovoImageControl();
			this.textEmployeeName = new DevExpress.XtraEditors.TextEdit();
			this.labelName = new DevExpress.XtraEditors.LabelControl();
			this.panelFooter = new DevExpress.XtraEditors.PanelControl();
			this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.tabCtrlOfficialEmployees)).BeginInit();
			this.tabCtrlOfficialEmployees.SuspendLayout();
			this.tabPageOfficialEmployeePattern.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEmployeeName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
			this.panelFooter.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabCtrlOfficialEmployees
			// 
			this.tabCtrlOfficialEmployees.AccessibleDescription = null;
			this.tabCtrlOfficialEmployees.AccessibleName = null;
			resources.ApplyResources(this.tabCtrlOfficialEmployees, "tabCtrlOfficialEmployees");
			this.tabCtrlOfficialEmployees.BackgroundImage = null;
			this.tabCtrlOfficialEmployees.Font = null;
			this.tabCtrlOfficialEmployees.Images = null;
			this.tabCtrlOfficialEmployees.Name = "tabCtrlOfficialEmployees";
			this.tabCtrlOfficialEmployees.SelectedTabPage = this.tabPageOfficialEmployeePattern;
			this.tabCtrlOfficialEmployees.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageOfficialEmployeePattern});
			this.tabCtrlOfficialEmployees.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabCtrlOfficialEmployees_SelectedPageChanged);
			// 
			// tabPageOfficialEmployeePattern
			// 
			this.tabPageOfficialEmployeePattern.AccessibleDescription = null;
			this.tabPageOfficialEmployeePattern.AccessibleName = null;
			resources.ApplyResources(this.tabPageOfficialEmployeePattern, "tabPageOfficialEmployeePattern");
			this.tabPageOfficialEmployeePattern.BackgroundImage = null;
			this.tabPageOfficialEmployeePattern.Controls.Add(this.imageCtrlEmployeeSignature);
			this.tabPageOfficialEmployeePattern.Controls.Add(this.textEmployeeName);
			this.tabPageOfficialEmployeePattern.Controls.Add(this.labelName);
			this.tabPageOfficialEmployeePattern.Font = null;
			this.tabPageOfficialEmployeePattern.Name = "tabPageOfficialEmployeePattern";
			// 
			// imageCtrlEmployeeSignature
			// 
			this.imageCtrlEmployeeSignature.AccessibleDescription = null;
			this.imageCtrlEmployeeSignature.AccessibleName = null;
			resources.ApplyResources(this.imageCtrlEmployeeSignature, "imageCtrlEmployeeSignature");
			this.imageCtrlEmployeeSignature.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.imageCtrlEmployeeSignature.Appearance.Options.UseBackColor = true;
			this.imageCtrlEmployeeSignature.BackgroundImage = null;
			this.imageCtrlEmployeeSignature.Image = null;
			this.imageCtrlEmployeeSignature.Name = "imageCtrlEmployeeSignature";
			this.imageCtrlEmployeeSignature.ShowDimensions = true;
			this.imageCtrlEmployeeSignature.Changed += new System.EventHandler(this.imageCtrlEmployeeSignature_Changed);
			// 
			// textEmployeeName
			// 
			resources.ApplyResources(this.textEmployeeName, "textEmployeeName");
			this.textEmployeeName.BackgroundImage = null;
			this.textEmployeeName.EditValue = null;
			this.textEmployeeName.Name = "textEmployeeName";
			this.textEmployeeName.Properties.AccessibleDescription = null;
			this.textEmployeeName.Properties.AccessibleName = null;
			this.textEmployeeName.Properties.AutoHeight = ((bool)(resources.GetObject("textEmployeeName.Properties.AutoHeight")));
			this.textEmployeeName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEmployeeName.Properties.Mask.AutoComplete")));
			this.textEmployeeName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEmployeeName.Properties.Mask.BeepOnError")));
			this.textEmployeeName.Properties.Mask.EditMask = resources.GetString("textEmployeeName.Properties.Mask.EditMask");
			this.textEmployeeName.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEmployeeName.Properties.Mask.IgnoreMaskBlank")));
			this.textEmployeeName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEmployeeName.Properties.Mask.MaskType")));
			this.textEmployeeName.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEmployeeName.Properties.Mask.PlaceHolder")));
			this.textEmployeeName.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEmployeeName.Properties.Mask.SaveLiteral")));
			this.textEmployeeName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEmployeeName.Properties.Mask.ShowPlaceHolders")));
			this.textEmployeeName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEmployeeName.Properties.Mask.UseMaskAsDisplayFormat")));
			this.textEmployeeName.EditValueChanged += new System.EventHandler(this.textEmployeeName_EditValueChanged);
			// 
			// labelName
			// 
			this.labelName.AccessibleDescription = null;
			this.labelName.AccessibleName = null;
			resources.ApplyResources(this.labelName, "labelName");
			this.labelName.Name = "labelName";
			// 
			// panelFooter
			// 
			this.panelFooter.AccessibleDescription = null;
			this.panelFooter.AccessibleName = null;
			resources.ApplyResources(this.panelFooter, "panelFooter");
			this.panelFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelFooter.Controls.Add(this.buttonOk);
			this.panelFooter.Controls.Add(this.buttonCancel);
			this.panelFooter.Name = "panelFooter";
			// 
			// buttonOk
			// 
			this.buttonOk.AccessibleDescription = null;
			this.buttonOk.AccessibleName = null;
			resources.ApplyResources(this.buttonOk, "buttonOk");
			this.buttonOk.BackgroundImage = null;
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Name = "buttonOk";
			// 
			// buttonCancel
			// 
			this.buttonCancel.AccessibleDescription = null;
			this.buttonCancel.AccessibleName = null;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.BackgroundImage = null;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			// 
			// OfficialEmployeesForm
			// 
			this.AcceptButton = this.buttonOk;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.tabCtrlOfficialEmployees);
			this.Controls.Add(this.panelFooter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OfficialEmployeesForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.tabCtrlOfficialEmployees)).EndInit();
			this.tabCtrlOfficialEmployees.ResumeLayout(false);
			this.tabPageOfficialEmployeePattern.ResumeLayout(false);
			this.tabPageOfficialEmployeePattern.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEmployeeName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
			this.panelFooter.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;
		private XtraTabControl tabCtrlOfficialEmployees;
		private XtraTabPage tabPageOfficialEmployeePattern;
		private DevExpress.XtraEditors.PanelControl panelFooter;
		private DevExpress.XtraEditors.SimpleButton buttonOk;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private DevExpress.XtraEditors.TextEdit textEmployeeName;
		private DevExpress.XtraEditors.LabelControl labelName;
		private UI.Common.BrarovoImageControl imageCtrlEmployeeSignature;
	}
}
