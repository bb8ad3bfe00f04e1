/*
 * Dialog for choosing the departments to work with in multi-department mode. The constructor
 * restores the saved size and reads the current user's responsibility departments. For a null or
 * non-empty list it enables multi-department mode and offers a multi-check department tree with
 * everything checked; for an empty list nothing is selectable. OK is enabled according to the
 * checked departments, the size is saved on close, and callers read DepartmentList.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    public class ChooseDepartmentModeDialog : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelDepartment;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private Brarovo.UI.Common.CheckedCorporationObjectControl dropDownCorporation;

        public System.Collections.Generic.IEnumerable<DepartmentEntity> DepartmentList
        {
            // Keeps only checked records whose entity is a DepartmentEntity.
            get { return dropDownCorporation.CheckedItems.Select(record => record.Entity).OfType<DepartmentEntity>(); }
        }

        public ChooseDepartmentModeDialog()
        {
            InitializeComponent();
            // In the designer, the session and user config are not touched.
            if (VsHelper.IsDesigntime)
                return;
            var size = UserConfig.Instance.ChooseDepartmentModeDialogSize;
            // An empty size means nothing was saved yet, so the designer size stays.
            if (!size.IsEmpty)
                Size = size;
            var departments = ServerSession.CurrentSession.GetCurrentUser().ResponsibilityDepartments;
            // Null counts the same as a non-empty list here; only an empty list takes the else
            // branch.
            if (departments == null || departments.Any())
            {
                MultiDepartments.Instance.SetMultiDepartmentMode(departments);

                // Departments
                dropDownCorporation.AvailableTypes = new System.Collections.Generic.List<System.Type> { typeof(DepartmentEntity) };
                dropDownCorporation.MultiCheck = true;
                dropDownCorporation.CheckAll();
            }
            else
            {
                dropDownCorporation.AvailableTypes = new System.Collections.Generic.List<System.Type>();
                // With no available types nothing can be checked, so OK is enabled only when there
                // are no non-deleted departments at all.
                buttonOk.Enabled = MultiDepartments.Instance.NotDeletedDepartments.IsEmpty();
            }
        }

        private void dropDownCorporation_SelectionSetChanged()
        {
            // OK needs at least one checked department, unless no non-deleted departments exist.
            buttonOk.Enabled = DepartmentList.Any() || !MultiDepartments.Instance.NotDeletedDepartments.Any();
        }

        private void ChooseDepartmentModeDialog_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The size is saved on every close, whether OK or Cancel.
            UserConfig.Instance.ChooseDepartmentModeDialogSize = Size;
            UserConfig.Instance.Save();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseDepartmentModeDialog));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownCorporation = new Brarovo.UI.Common.CheckedCorporationObjectControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownCorporation)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.Name = "labelDepartment";
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.buttonOk, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.labelDepartment, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.dropDownCorporation, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonCancel, 3, 2);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            // 
            // dropDownCorporation
            // 
            resources.ApplyResources(this.dropDownCorporation, "dropDownCorporation");
            this.tableLayoutPanel.SetColumnSpan(this.dropDownCorporation, 3);
            this.dropDownCorporation.ColumnsRemovingAvailable = true;
            this.dropDownCorporation.DataViewState = Brarovo.UI.Common.BrarovoDataViewState.TreeList;
            this.dropDownCorporation.ImageDirection = Brarovo.UI.Common.BrarovoDataViewImageDirection.Independent;
            this.dropDownCorporation.MenuItemsFactory = defaultMenuItemsFactory1;
            this.dropDownCorporation.Name = "dropDownCorporation";
            this.dropDownCorporation.NeedContextMenuBuild = true;
            this.dropDownCorporation.OnlyWorkingDepartments = false;
            this.dropDownCorporation.RestoreLayout = true;
            this.dropDownCorporation.ShowAddMenuItem = false;
            this.dropDownCorporation.ShowClipboardMenu = false;
            this.dropDownCorporation.ShowContextMenu = false;
            this.dropDownCorporation.ShowDeleteMenuItem = false;
            this.dropDownCorporation.ShowEditMenuItem = false;
            this.dropDownCorporation.ShowSearchControl = true;
            this.dropDownCorporation.UseMultyColumnSortHelper = false;
            this.dropDownCorporation.SelectionSetChanged += new Action(this.dropDownCorporation_SelectionSetChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            // 
            // ChooseDepartmentModeDialog
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseDepartmentModeDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChooseDepartmentModeDialog_FormClosed);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownCorporation)).EndInit();
            this.ResumeLayout(false);

        }
   }
}
