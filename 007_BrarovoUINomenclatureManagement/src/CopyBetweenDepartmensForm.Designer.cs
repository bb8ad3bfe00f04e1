using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;

using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.NomenclatureManagement
{
    partial class CopyBetweenDepartmensForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyBetweenDepartmensForm));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCopy = new DevExpress.XtraEditors.SimpleButton();
            this.labelCurrentAction = new DevExpress.XtraEditors.LabelControl();
            this.fastMenuCorporationTree = new Brarovo.UI.NomenclatureManagement.FastMenuCorporationObjectControl();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fastMenuCorporationTree)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.buttonCancel, 4, 4);
            this.tableLayoutPanel.Controls.Add(this.buttonCopy, 3, 4);
            this.tableLayoutPanel.Controls.Add(this.labelCurrentAction, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.fastMenuCorporationTree, 0, 3);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            // 
            // buttonCopy
            // 
            resources.ApplyResources(this.buttonCopy, "buttonCopy");
            this.buttonCopy.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonCopy.Name = "buttonCopy";
            // 
            // labelCurrentAction
            // 
            this.tableLayoutPanel.SetColumnSpan(this.labelCurrentAction, 5);
            resources.ApplyResources(this.labelCurrentAction, "labelCurrentAction");
            this.labelCurrentAction.Name = "labelCurrentAction";
            // 
            // fastMenuCorporationTree
            // 
            this.fastMenuCorporationTree.AvailableTypes = null;
            this.tableLayoutPanel.SetColumnSpan(this.fastMenuCorporationTree, 5);
            this.fastMenuCorporationTree.ColumnsRemovingAvailable = true;
            this.fastMenuCorporationTree.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.fastMenuCorporationTree.DataViewState = Brarovo.UI.Common.BrarovoDataViewState.TreeList;
            resources.ApplyResources(this.fastMenuCorporationTree, "fastMenuCorporationTree");
            this.fastMenuCorporationTree.ImageDirection = Brarovo.UI.Common.BrarovoDataViewImageDirection.Independent;
            this.fastMenuCorporationTree.IsCheckBoxMode = true;
            this.fastMenuCorporationTree.MenuItemsFactory = defaultMenuItemsFactory1;
            this.fastMenuCorporationTree.Name = "fastMenuCorporationTree";
            this.fastMenuCorporationTree.NeedContextMenuBuild = true;
            this.fastMenuCorporationTree.OnlyWorkingDepartments = false;
            this.fastMenuCorporationTree.RestoreLayout = true;
            this.fastMenuCorporationTree.ShowAddMenuItem = false;
            this.fastMenuCorporationTree.ShowClipboardMenu = false;
            this.fastMenuCorporationTree.ShowContextMenu = false;
            this.fastMenuCorporationTree.ShowDeleteMenuItem = false;
            this.fastMenuCorporationTree.ShowEditMenuItem = false;
            this.fastMenuCorporationTree.ShowGroupsAndSections = true;
            this.fastMenuCorporationTree.UseMultyColumnSortHelper = false;
            // 
            // CopyBetweenDepartmensForm
            // 
            this.AcceptButton = this.buttonCopy;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CopyBetweenDepartmensForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fastMenuCorporationTree)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private SimpleButton buttonCancel;
        private SimpleButton buttonCopy;
        private LabelControl labelCurrentAction;
        private Brarovo.UI.NomenclatureManagement.FastMenuCorporationObjectControl fastMenuCorporationTree;
    }
}
