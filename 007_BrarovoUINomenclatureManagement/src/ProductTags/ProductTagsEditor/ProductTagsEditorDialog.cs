/*
 * Edits one product tag group and its tags in a modal form and sends them to the products service.
 * The constructor works on a deep copy of the given group, filling the grid's list with one record
 * per tag, or starts a new group with a fresh Guid when given null. On OK the form fields are
 * copied into the group, ValidateData checks the names, GetTags turns grid rows into ProductTag
 * objects, and Save posts the group and tags in one call. The form closes with OK only when that
 * call succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
using StringExtensions = Brarovo.Framework.Common.StringExtensions;

namespace Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsEditor
{
    public class ProductTagsEditorDialog : XtraForm
    {
        private readonly ProductTagGroup productTagGroup;
        /// <summary>
        /// Data source of the grid, so cell edits change these records directly; GetTags reads them
        /// back when the form is saved.
        /// </summary>
        private readonly BindingList<ProductTagsEditorRecord> records = new BindingList<ProductTagsEditorRecord>();

        protected ProductTagsEditorDialog()
        {
            InitializeComponent();
            brarovoGrid.DataSource = records;
        }

        public ProductTagsEditorDialog(ProductTagGroup groupToEdit) : this()
        {
            // DeepClone keeps every edit off the caller's group, so closing with Cancel leaves it
            // as it was.
            productTagGroup = groupToEdit == null ?
                new ProductTagGroup(Guid.NewGuid(), new LocalizableValue(GroupName)) :
                Serializer.DeepClone(groupToEdit);
            // A new group keeps the form's default field values and starts with an empty grid.
            if (groupToEdit == null) return;
            GroupName = productTagGroup.NameLocal;
	        MultipleSelection = productTagGroup.CanSelectMultipleTags;
            Deleted = productTagGroup.Deleted;
            gridView.BeginDataUpdate();
            try
            {
                foreach (var tag in productTagGroup.GetTags())
                {
                    records.Add(new ProductTagsEditorRecord(Serializer.DeepClone(tag)));
                }
            }
            finally
            {
                gridView.EndDataUpdate();
            }
            // Multiple selection can be chosen only when creating a group; for an existing group
            // the box shows the stored value but is locked.
            checkEditMultipleSelection.Enabled = false;
        }

        private string GroupName
        {
            get { return textEditGroupName.Text; }
            set { textEditGroupName.Text = value; }
        }
        
        private bool MultipleSelection
        {
            get { return checkEditMultipleSelection.Checked; }
            set { checkEditMultipleSelection.Checked = value; }
        }

        private bool Deleted
        {
            get { return checkEditDeleted.Checked; }
            set { checkEditDeleted.Checked = value; }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, so the user sees one message at a
        /// time.
        /// </summary>
        private bool ValidateData()
        {
            // Проверяем на заполненность имена
            if (StringExtensions.IsNullOrWhiteSpace(productTagGroup.NameLocal))
            {
                GuiUtil.ShowErrorMessage(this, Resources.ProductTagsEditorDialog_ProductTagGroupBlankNameError);
                textEditGroupName.Focus();
                return false;
            }
            // Other groups' Ids are excluded, so saving a group under its own unchanged name
            // passes.
            var duplicatedName = EntityManager.INSTANCE.GetAllNotDeleted<ProductTagGroup>().Any(g => g.Id != productTagGroup.Id && Equals(g.NameLocal, productTagGroup.NameLocal));
            if (duplicatedName)
            {
                GuiUtil.ShowErrorMessage(this, Resources.ProductTagsEditorDialog_ProductTagGroupDuplicateNameError);
                textEditGroupName.Focus();
                return false;
            }

            // Проверяем на пустые имена или дубликаты тегов
            var tags = GetTags().ToList();
            if (tags.Any(t => StringExtensions.IsNullOrWhiteSpace(t.NameLocal)))
            {
                GuiUtil.ShowErrorMessage(this, Resources.ProductTagsEditorDialog_ProductTagGroupBlankTagNameError);
                return false;
            }
            // All is also true for an empty list, so a group with no tag rows at all is rejected
            // here.
            if (tags.All(t=>t.Deleted))
            {
                GuiUtil.ShowErrorMessage(this, Resources.ProductTagsEditorDialog_ProductTagGroupHasNoActiveTagsError);
                return false;
            }
            // Grouping runs on trimmed tag names. For example, "Spicy" and "Spicy " count as one
            // name.
            var duplicatedNames = tags.GroupBy(t => t.NameLocal);
            foreach (var duplicatedNameGroup in duplicatedNames)
            {
                if (duplicatedNameGroup.Count() > 1)
                {
                    GuiUtil.ShowErrorMessage(this, string.Format(Resources.ProductTagsEditorDialog_ProductTagGroupDuplicateTagsError, duplicatedNameGroup.Key));
                    return false;
                }
            }

            return true;
        }

        private bool Save()
        {
            var asyncHelper = new AsyncCallHelper(MainFormInstance.MainForm);
            // The group and every tag from GetTags, including ones marked deleted, go in one call.
            // A false result keeps the dialog open with the user's edits.
            var serviceMethodCall = ServiceClientFactory.ProductsService.CreateOrUpdateProductTagGroup(
                new ByValue<ProductTagGroup>(productTagGroup),
                GetTags().Select(t => new ByValue<ProductTag>(t)).ToHashSet());
            return asyncHelper.Call(serviceMethodCall);
        }

        private void UpdateGroupFromUi()
        {
            // Trimmed before validation, so a name made only of spaces becomes empty and fails the
            // blank-name check.
            productTagGroup.NameLocal = GroupName.Trim();
            productTagGroup.CanSelectMultipleTags = MultipleSelection;
			productTagGroup.Deleted = Deleted;
        }

        private IEnumerable<ProductTag> GetTags()
        {
            var result = new List<ProductTag>();
            foreach (var record in records)
            {
                // Не учитывем пустые новые теги и удаленные тегов без Id
                if (!record.IsSaved && (record.Deleted || StringExtensions.IsNullOrWhiteSpace(record.Name)))
                    continue;

                // Saved rows reuse their cloned tag; unsaved rows get a new tag and Guid on every
                // call, so ValidateData and Save each build their own new objects.
                var tag = record.Tag == null ? 
                    new ProductTag(Guid.NewGuid(), new LocalizableValue(record.Name?.Trim()), productTagGroup) :
                    record.Tag;

                if (record.Tag != null)
                    tag.NameLocal = record.Name?.Trim();
                tag.Deleted = record.Deleted;
                result.Add(tag);
            }
            return result;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The group must be updated first, because ValidateData and Save read the name and
            // flags from productTagGroup, not from the controls.
            UpdateGroupFromUi();
            if (!ValidateData())
                return;
            if (Save())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Form description
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The grid columns are bound by FieldName to the record's Name and Deleted properties, and
        /// Escape maps to buttonCancel through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductTagsEditorDialog));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
            this.textEditGroupName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.brarovoGrid = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditMultipleSelection = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemButtonOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemButtonCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemMulipleSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeleted = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMultipleSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMulipleSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleted)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.buttonCancel);
            this.layoutControl.Controls.Add(this.buttonOk);
            this.layoutControl.Controls.Add(this.textEditGroupName);
            this.layoutControl.Controls.Add(this.brarovoGrid);
            this.layoutControl.Controls.Add(this.checkEditMultipleSelection);
            this.layoutControl.Controls.Add(this.checkEditDeleted);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl.Root = this.layoutControlGroup;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.StyleController = this.layoutControl;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.StyleController = this.layoutControl;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // textEditGroupName
            // 
            this.textEditGroupName.DisableValidationOnLostFocus = false;
            resources.ApplyResources(this.textEditGroupName, "textEditGroupName");
            this.textEditGroupName.Name = "textEditGroupName";
            this.textEditGroupName.StyleController = this.layoutControl;
            // 
            // brarovoGrid
            // 
            this.brarovoGrid.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.brarovoGrid, "brarovoGrid");
            this.brarovoGrid.MainView = this.gridView;
            this.brarovoGrid.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoGrid.Name = "brarovoGrid";
            this.brarovoGrid.RestoreLayout = true;
            this.brarovoGrid.ShowAddMenuItem = false;
            this.brarovoGrid.ShowClipboardMenu = false;
            this.brarovoGrid.ShowContextMenu = false;
            this.brarovoGrid.ShowDeleteMenuItem = false;
            this.brarovoGrid.ShowEditMenuItem = false;
            this.brarovoGrid.UseMultyColumnSortHelper = false;
            this.brarovoGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
            this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
            this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
            this.gridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.BackColor")));
            this.gridView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.ForeColor")));
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.BackColor")));
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
            this.gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnName,
            this.columnDeleted});
            this.gridView.GridControl = this.brarovoGrid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // columnName
            // 
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            // 
            // columnDeleted
            // 
            resources.ApplyResources(this.columnDeleted, "columnDeleted");
            this.columnDeleted.FieldName = "Deleted";
            this.columnDeleted.Name = "columnDeleted";
            // 
            // checkEditMultipleSelection
            // 
            resources.ApplyResources(this.checkEditMultipleSelection, "checkEditMultipleSelection");
            this.checkEditMultipleSelection.Name = "checkEditMultipleSelection";
            this.checkEditMultipleSelection.Properties.Caption = resources.GetString("checkEditMultipleSelection.Properties.Caption");
            this.checkEditMultipleSelection.StyleController = this.layoutControl;
            // 
            // checkEditDeleted
            // 
            resources.ApplyResources(this.checkEditDeleted, "checkEditDeleted");
            this.checkEditDeleted.Name = "checkEditDeleted";
            this.checkEditDeleted.Properties.Caption = resources.GetString("checkEditDeleted.Properties.Caption");
            this.checkEditDeleted.StyleController = this.layoutControl;
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGrid,
            this.layoutControlItemName,
            this.layoutControlItemButtonOk,
            this.layoutControlItemButtonCancel,
            this.emptySpaceItem1,
            this.layoutControlItemMulipleSelection,
            this.layoutControlItemDeleted});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(668, 453);
            this.layoutControlGroup.TextVisible = false;
            // 
            // layoutControlItemGrid
            // 
            this.layoutControlItemGrid.Control = this.brarovoGrid;
            this.layoutControlItemGrid.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItemGrid.Name = "layoutControlItemGrid";
            this.layoutControlItemGrid.Size = new System.Drawing.Size(648, 337);
            this.layoutControlItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGrid.TextVisible = false;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditGroupName;
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(648, 24);
            resources.ApplyResources(this.layoutControlItemName, "layoutControlItemName");
            this.layoutControlItemName.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItemButtonOk
            // 
            this.layoutControlItemButtonOk.Control = this.buttonOk;
            this.layoutControlItemButtonOk.Location = new System.Drawing.Point(415, 407);
            this.layoutControlItemButtonOk.Name = "layoutControlItemButtonOk";
            this.layoutControlItemButtonOk.Size = new System.Drawing.Size(115, 26);
            this.layoutControlItemButtonOk.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtonOk.TextVisible = false;
            // 
            // layoutControlItemButtonCancel
            // 
            this.layoutControlItemButtonCancel.Control = this.buttonCancel;
            this.layoutControlItemButtonCancel.Location = new System.Drawing.Point(530, 407);
            this.layoutControlItemButtonCancel.Name = "layoutControlItemButtonCancel";
            this.layoutControlItemButtonCancel.Size = new System.Drawing.Size(118, 26);
            this.layoutControlItemButtonCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemButtonCancel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 407);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(415, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemMulipleSelection
            // 
            this.layoutControlItemMulipleSelection.Control = this.checkEditMultipleSelection;
            this.layoutControlItemMulipleSelection.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemMulipleSelection.Name = "layoutControlItemMulipleSelection";
            this.layoutControlItemMulipleSelection.Size = new System.Drawing.Size(648, 23);
            this.layoutControlItemMulipleSelection.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMulipleSelection.TextVisible = false;
            // 
            // layoutControlItemDeleted
            // 
            this.layoutControlItemDeleted.Control = this.checkEditDeleted;
            this.layoutControlItemDeleted.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItemDeleted.Name = "layoutControlItemDeleted";
            this.layoutControlItemDeleted.Size = new System.Drawing.Size(648, 23);
            this.layoutControlItemDeleted.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDeleted.TextVisible = false;
            // 
            // ProductTagsEditorDialog
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.layoutControl);
            this.Name = "ProductTagsEditorDialog";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMultipleSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemButtonCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMulipleSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleted)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit textEditGroupName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraGrid.Columns.GridColumn columnName;
        private DevExpress.XtraGrid.Columns.GridColumn columnDeleted;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonOk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemButtonOk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemButtonCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private CheckEdit checkEditMultipleSelection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMulipleSelection;
        private CheckEdit checkEditDeleted;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleted;

        #endregion
    }
}
