/*
 * Modal dialog that edits one cancel cause record through data binding. The name and deleted flag
 * write straight into the record, and Save is enabled only while the record reports IsChanged. The
 * controller decides whether saving succeeded before the dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Configuration.DeliverySettings;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI
{
	public sealed class DeliveryCancelCauseEditForm : DevExpress.XtraEditors.XtraForm
	{
		private readonly CancelCauseEditController controller;
		private readonly CancelCauseEditRecord record;

		private IContainer components;
		private SimpleButton buttonCancel;
		private SimpleButton buttonSave;
		private BrarovoTextEdit txtEditName;
		private LabelControl lbName;
		private CheckEdit chkDeleted;
		private DXErrorProvider errorProvider;
		private BindingSource bindingSource;

		public DeliveryCancelCauseEditForm(CancelCauseEditController controller, CancelCauseEditRecord model)
		{
			InitializeComponent();
			this.controller = controller;
			record = model;
			// Replaces the design-time type placeholder with the live record, so the bindings
			// created in InitializeComponent show and edit its values.
			bindingSource.DataSource = record;
			// The deleted flag stays read-only for system records.
			chkDeleted.Enabled = !record.System;
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			// When the save fails the dialog stays open with the edits intact, so the user can
			// correct them and retry.
			if (controller.Save(record).Succeed)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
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
			components = new Container();
			var resources = new ComponentResourceManager(typeof(DeliveryCancelCauseEditForm));
			buttonCancel = new SimpleButton();
			buttonSave = new SimpleButton();
			bindingSource = new BindingSource(components);
			lbName = new LabelControl();
			txtEditName = new BrarovoTextEdit();
			chkDeleted = new CheckEdit();
			errorProvider = new DXErrorProvider(components);
			((ISupportInitialize)bindingSource).BeginInit();
			((ISupportInitialize)txtEditName.Properties).BeginInit();
			((ISupportInitialize)chkDeleted.Properties).BeginInit();
			((ISupportInitialize)errorProvider).BeginInit();
			SuspendLayout();
			// 
			// buttonCancel
			// 
			resources.ApplyResources(buttonCancel, "buttonCancel");
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Click += buttonCancel_Click;
			// 
			// buttonSave
			// 
			resources.ApplyResources(buttonSave, "buttonSave");
			buttonSave.DataBindings.Add(new Binding("Enabled", bindingSource, "IsChanged", true, DataSourceUpdateMode.OnPropertyChanged));
			buttonSave.Name = "buttonSave";
			buttonSave.Click += buttonSave_Click;
			// 
			// bindingSource
			// 
			bindingSource.DataSource = typeof(CancelCauseEditRecord);
			// 
			// lbName
			// 
			resources.ApplyResources(lbName, "lbName");
			lbName.Name = "lbName";
			// 
			// txtEditName
			// 
			txtEditName.AllowNegativNumber = true;
			txtEditName.AllowNullInput = DefaultBoolean.True;
			resources.ApplyResources(txtEditName, "txtEditName");
			txtEditName.DataBindings.Add(new Binding("EditValue", bindingSource, "Name", true, DataSourceUpdateMode.OnPropertyChanged));
			txtEditName.DataType = DataType.Text;
			txtEditName.MaxDecimalValue = 100000000m;
			txtEditName.MinDecimalValue = -100000000m;
			txtEditName.Name = "txtEditName";
			txtEditName.Properties.AllowNegativNumber = true;
			txtEditName.Properties.AllowNullInput = DefaultBoolean.True;
			txtEditName.Properties.Appearance.BackColor = (Color)resources.GetObject("txtEditName.Properties.Appearance.BackColor");
			txtEditName.Properties.Appearance.Options.UseBackColor = true;
			txtEditName.Properties.ClearValueOnProprtiesChange = false;
			txtEditName.Properties.DataType = DataType.Text;
			txtEditName.Properties.ErrorCaption = resources.GetString("txtEditName.Properties.ErrorCaption");
			txtEditName.Properties.ErrorMessage = resources.GetString("txtEditName.Properties.ErrorMessage");
			txtEditName.Properties.MaxDecimalValue = 100000000m;
			txtEditName.Properties.MaxLength = 100;
			txtEditName.Properties.MinDecimalValue = -100000000m;
			txtEditName.Properties.SelectAllOnEnter = true;
			txtEditName.SelectAllOnEnter = true;
			// 
			// chkDeleted
			// 
			resources.ApplyResources(chkDeleted, "chkDeleted");
			chkDeleted.DataBindings.Add(new Binding("EditValue", bindingSource, "Deleted", true, DataSourceUpdateMode.OnPropertyChanged));
			chkDeleted.Name = "chkDeleted";
			chkDeleted.Properties.AutoWidth = true;
			chkDeleted.Properties.Caption = resources.GetString("chkDeleted.Properties.Caption");
			// 
			// errorProvider
			// 
			errorProvider.ContainerControl = this;
			errorProvider.DataSource = bindingSource;
			// 
			// DeliveryCancelCauseEditForm
			// 
			AcceptButton = buttonSave;
			CancelButton = buttonCancel;
			resources.ApplyResources(this, "$this");
			Controls.Add(chkDeleted);
			Controls.Add(lbName);
			Controls.Add(txtEditName);
			Controls.Add(buttonCancel);
			Controls.Add(buttonSave);
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DeliveryCancelCauseEditForm";
			ShowIcon = false;
			ShowInTaskbar = false;
			((ISupportInitialize)bindingSource).EndInit();
			((ISupportInitialize)txtEditName.Properties).EndInit();
			((ISupportInitialize)chkDeleted.Properties).EndInit();
			((ISupportInitialize)errorProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
