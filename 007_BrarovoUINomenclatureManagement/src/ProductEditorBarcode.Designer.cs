using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.NomenclatureManagement.Properties;
using DefaultBoolean = DevExpress.Utils.DefaultBoolean;
using BrarovoGridColumn = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn;

namespace Brarovo.UI.NomenclatureManagement
{
    partial class ProductEditorBarcode
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (ProductEditorBarcode));
            var menuItemsFactory1 = new DefaultMenuItemsFactory();
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.brarovoGridBarcode = new BrarovoGrid();
            this.gridViewBarcode = new BrarovoGridView();
            this.columnContainer = new BrarovoGridColumn();
            this.repositoryItemContainer = new RepositoryItemComboBox();
            this.columnBarcode = new GridColumn();
            this.repositoryItemBarcode = new RepositoryItemBrarovoTextEdit();
            this.columnKind = new BrarovoGridColumn();
            this.repositoryItemKind = new RepositoryItemLookUpEdit();
            this.columnGenerate = new BrarovoGridColumn();
            this.repositoryItemGenerate = new RepositoryItemButtonEdit();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGenerate)).BeginInit();
            this.SuspendLayout();
            // 
            // brarovoGridBarcode
            // 
            resources.ApplyResources(this.brarovoGridBarcode, "brarovoGridBarcode");
            this.brarovoGridBarcode.ColumnsRemovingAvailable = false;
            this.brarovoGridBarcode.MainView = this.gridViewBarcode;
            this.brarovoGridBarcode.MenuItemsFactory = menuItemsFactory1;
            this.brarovoGridBarcode.Name = "brarovoGridBarcode";
            this.brarovoGridBarcode.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemBarcode,
            this.repositoryItemContainer,
            this.repositoryItemGenerate,
            this.repositoryItemKind});
            this.brarovoGridBarcode.RestoreLayout = true;
            this.brarovoGridBarcode.ShowAddMenuItem = false;
            this.brarovoGridBarcode.ShowClipboardMenu = false;
            this.brarovoGridBarcode.ShowContextMenu = true;
            this.brarovoGridBarcode.ShowDeleteMenuItem = true;
            this.brarovoGridBarcode.ShowEditMenuItem = false;
            this.brarovoGridBarcode.UseMultyColumnSortHelper = false;
            this.brarovoGridBarcode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBarcode});
            this.brarovoGridBarcode.ContextAction += new ContextActionDelegate(this.brarovoGridBarcode_ContextAction);
            this.brarovoGridBarcode.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.brarovoGridBarcode_ProcessGridKey);
            // 
            // gridViewBarcode
            // 
            this.gridViewBarcode.ActiveFilterEnabled = false;
            this.gridViewBarcode.AllowCopy = false;
            this.gridViewBarcode.AllowCut = false;
            this.gridViewBarcode.AllowPaste = false;
            this.gridViewBarcode.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewBarcode.Appearance.FocusedCell.BackColor")));
            this.gridViewBarcode.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewBarcode.Appearance.FocusedCell.ForeColor")));
            this.gridViewBarcode.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewBarcode.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewBarcode.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewBarcode.Appearance.FocusedRow.BackColor")));
            this.gridViewBarcode.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewBarcode.Appearance.FocusedRow.ForeColor")));
            this.gridViewBarcode.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewBarcode.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewBarcode.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewBarcode.Appearance.HideSelectionRow.BackColor")));
            this.gridViewBarcode.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewBarcode.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewBarcode.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewBarcode.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewBarcode.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewBarcode.Appearance.HorzLine.BackColor")));
            this.gridViewBarcode.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewBarcode.Appearance.HorzLine.ForeColor")));
            this.gridViewBarcode.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewBarcode.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewBarcode.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewBarcode.Appearance.OddRow.BackColor")));
            this.gridViewBarcode.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewBarcode.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewBarcode.Appearance.SelectedRow.BackColor")));
            this.gridViewBarcode.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewBarcode.Appearance.SelectedRow.ForeColor")));
            this.gridViewBarcode.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewBarcode.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewBarcode.Columns.AddRange(new GridColumn[] {
            this.columnContainer,
            this.columnBarcode,
            this.columnKind,
            this.columnGenerate});
            this.gridViewBarcode.ExcelExportGridHeader = null;
            this.gridViewBarcode.GridControl = this.brarovoGridBarcode;
            this.gridViewBarcode.Name = "gridViewBarcode";
            resources.ApplyResources(this.gridViewBarcode, "gridViewBarcode");
            this.gridViewBarcode.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewBarcode.OptionsCustomization.AllowFilter = false;
            this.gridViewBarcode.OptionsCustomization.AllowGroup = false;
            this.gridViewBarcode.OptionsEditForm.EditFormColumnCount = 4;
            this.gridViewBarcode.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewBarcode.OptionsFilter.AllowFilterEditor = false;
            this.gridViewBarcode.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewBarcode.OptionsMenu.EnableColumnMenu = false;
            this.gridViewBarcode.OptionsMenu.EnableFooterMenu = false;
            this.gridViewBarcode.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewBarcode.OptionsView.ColumnAutoWidth = false;
            this.gridViewBarcode.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewBarcode.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewBarcode.OptionsView.ShowGroupPanel = false;
            this.gridViewBarcode.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>(this.gridViewBarcode_FocusedDataRecordChanged);
            this.gridViewBarcode.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewBarcode_InitNewRow);
            this.gridViewBarcode.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewBarcode_InvalidRowException);
            this.gridViewBarcode.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewBarcode_ValidateRow);
            this.gridViewBarcode.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewBarcode_RowUpdated);
            this.gridViewBarcode.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewBarcode_ValidatingEditor);
            // 
            // columnContainer
            // 
            this.columnContainer.BoundedDataId = null;
            resources.ApplyResources(this.columnContainer, "columnContainer");
            this.columnContainer.ColumnEdit = this.repositoryItemContainer;
            this.columnContainer.FieldName = "Container";
            this.columnContainer.Name = "columnContainer";
            // 
            // repositoryItemContainer
            // 
            this.repositoryItemContainer.AllowNullInput = DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemContainer, "repositoryItemContainer");
            this.repositoryItemContainer.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("repositoryItemContainer.Buttons"))))});
            this.repositoryItemContainer.Name = "repositoryItemContainer";
            this.repositoryItemContainer.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // columnBarcode
            // 
            resources.ApplyResources(this.columnBarcode, "columnBarcode");
            this.columnBarcode.ColumnEdit = this.repositoryItemBarcode;
            this.columnBarcode.FieldName = "Barcode";
            this.columnBarcode.Name = "columnBarcode";
            this.columnBarcode.OptionsColumn.AllowMove = false;
            this.columnBarcode.OptionsFilter.AllowAutoFilter = false;
            this.columnBarcode.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemBarcode
            // 
            this.repositoryItemBarcode.AllowNegativNumber = false;
            this.repositoryItemBarcode.AllowNullInput = DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBarcode, "repositoryItemBarcode");
            this.repositoryItemBarcode.Mask.EditMask = resources.GetString("repositoryItemBarcode.Mask.EditMask");
            this.repositoryItemBarcode.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBarcode.Mask.MaskType")));
            this.repositoryItemBarcode.Name = "repositoryItemBarcode";
            // 
            // columnKind
            // 
            this.columnKind.BoundedDataId = null;
            resources.ApplyResources(this.columnKind, "columnKind");
            this.columnKind.ColumnEdit = this.repositoryItemKind;
            this.columnKind.FieldName = "Kind";
            this.columnKind.Name = "columnKind";
            // 
            // repositoryItemKind
            // 
            this.repositoryItemKind.AllowNullInput = DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemKind, "repositoryItemKind");
            this.repositoryItemKind.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("repositoryItemKind.Buttons"))))});
            this.repositoryItemKind.DropDownRows = 3;
            this.repositoryItemKind.Name = "repositoryItemKind";
            this.repositoryItemKind.ShowFooter = false;
            this.repositoryItemKind.ShowHeader = false;
            // 
            // columnGenerate
            // 
            this.columnGenerate.BoundedDataId = null;
            this.columnGenerate.ColumnEdit = this.repositoryItemGenerate;
            this.columnGenerate.Name = "columnGenerate";
            resources.ApplyResources(this.columnGenerate, "columnGenerate");
            // 
            // repositoryItemGenerate
            // 
            resources.ApplyResources(this.repositoryItemGenerate, "repositoryItemGenerate");
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject2.Options.UseForeColor = true;
            serializableAppearanceObject3.Options.UseForeColor = true;
            serializableAppearanceObject4.Options.UseForeColor = true;
            this.repositoryItemGenerate.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("repositoryItemGenerate.Buttons"))), resources.GetString("repositoryItemGenerate.Buttons1"), ((int)(resources.GetObject("repositoryItemGenerate.Buttons2"))), ((bool)(resources.GetObject("repositoryItemGenerate.Buttons3"))), ((bool)(resources.GetObject("repositoryItemGenerate.Buttons4"))), ((bool)(resources.GetObject("repositoryItemGenerate.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemGenerate.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemGenerate.Buttons7"))), resources.GetString("repositoryItemGenerate.Buttons8"), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("repositoryItemGenerate.Buttons9"), resources.GetObject("repositoryItemGenerate.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemGenerate.Buttons11"))), ((bool)(resources.GetObject("repositoryItemGenerate.Buttons12"))))});
            this.repositoryItemGenerate.Name = "repositoryItemGenerate";
            this.repositoryItemGenerate.ReadOnly = true;
            this.repositoryItemGenerate.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemGenerate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.generateBarcode_ButtonClick);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // ProductEditorBarcode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.brarovoGridBarcode);
            this.Name = "ProductEditorBarcode";
            this.Leave += new System.EventHandler(this.ProductEditorBarcode_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGenerate)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private BrarovoGrid brarovoGridBarcode;
        private BrarovoGridView gridViewBarcode;
        private GridColumn columnBarcode;
        private RepositoryItemBrarovoTextEdit repositoryItemBarcode;
        private BrarovoGridColumn columnContainer;
        private RepositoryItemComboBox repositoryItemContainer;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private RepositoryItemButtonEdit repositoryItemGenerate;
        private BrarovoGridColumn columnGenerate;
        private BrarovoGridColumn columnKind;
        private RepositoryItemLookUpEdit repositoryItemKind;
    }
}
