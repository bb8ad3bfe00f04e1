/*
 * Shows the outcome of a mass operation on documents and lets the user choose which documents to
 * run again. ShowProcessingResults wraps each document and its validation result in a
 * DocumentListProcessingData row and binds the list to a grid in a modal dialog. Only rows whose
 * result has Warning set can be checked. This holds when editing a single cell, when drawing the
 * checkbox, and when toggling several selected rows at once. Each row's ConfirmProcessing flag is
 * the only selection state: the grid, the Process button state and SelectedRecords all read it
 * from the same list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Common.Extensions;
using Brarovo.Common.Interfaces;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager.Properties;

namespace Brarovo.UI.DocumentManager.GroupProcessing
{
    public class DocumentListProcessingDialog : XtraForm
    {
        /// <summary>
        /// Rows bound to the grid; checkbox edits change their ConfirmProcessing flags in place, so
        /// every reader sees the same values.
        /// </summary>
        private readonly IEnumerable<DocumentListProcessingData> dataSource;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonProcess;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelResultTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridProcessingResults;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProcessingResults;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmProcessing;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colOperationResult;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colAdditionalInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit colConfirmProcessingEditor;

        /// <summary>
        /// Text colours: black for valid rows, blue for invalid rows with a warning (these can be
        /// checked), gray for other invalid rows.
        /// </summary>
        private readonly Color ColorProcessedRecord = Color.Black;
        private readonly Color ColorReprocessableRecord = Color.Blue;
        private readonly Color ColorUnreprocessableRecord = Color.Gray;
        
        /// <summary>
        /// Only builds the controls; the public constructor chains here before binding any data.
        /// </summary>
        protected DocumentListProcessingDialog()
        {
            InitializeComponent();
        }

        public DocumentListProcessingDialog(IEnumerable<DocumentListProcessingData> data, GroupProcessingDialogData dialogData)
            : this()
        {
            dataSource = data;
            // The grid is bound to the same instance that SelectedRecords and UpdateButtonStates
            // query, so ticks in the grid are visible to both.
            gridProcessingResults.DataSource = dataSource;
            
            labelResultTitle.Text = dialogData.DialogText;
            buttonProcess.Text = dialogData.ButtonText;
            // Sets the initial button state from whatever ConfirmProcessing values the rows
            // already hold.
            UpdateButtonStates();
            // The assistant receives a getter and setter for the flag; its RecordsCheckedChanged
            // event keeps the Process button in step.
            var assistant = new CheckedGridAssistant<DocumentListProcessingData>(gridProcessingResults, colConfirmProcessing.FieldName, 
                processingData => processingData.ConfirmProcessing,
                (processingData, value) => processingData.ConfirmProcessing = value);
            assistant.RecordsCheckedChanged += assistant_RecordsCheckedChanged;
        }

        /// <summary>Возвращает коллекцию выбранных документов (документов, по которым выполняется массовая операция).</summary>
        public IEnumerable<IGroupProcessableDocument> SelectedRecords
        {
            // Deferred query that reflects the flags at the moment it is enumerated;
            // ShowProcessingResults takes a ToList snapshot of it.
            get { return dataSource.Where(row => row.ConfirmProcessing).Select(row => row.Document); }
        }

        private void UpdateButtonStates()
        {
            // Process is enabled only while at least one row is checked, so an empty or fully
            // unchecked list disables it.
            buttonProcess.Enabled = dataSource.Any(row => row.ConfirmProcessing);
        }

        /// <summary>
        /// Отображает в диалоговом окне (при необходимости) список документов, обработанных в рамках массовой операции, 
        /// и возвращает коллекцию документов, которые необходимо обработать снова.
        /// </summary>
        /// <returns>Коллекция документов, которые необходимо обработать снова; null (если нет обработанных документов)</returns>
        public static ICollection<IGroupProcessableDocument> ShowProcessingResults(GroupProcessingDialogData dialogData,
            IEnumerable<IGroupProcessableDocument> allRecords, IDictionary<Guid, DocumentValidationResult> allValidationResults)
        {
            // All is true for an empty dictionary as well, so that case reports a count of 0 and
            // shows no dialog.
            if(allValidationResults.Values.All(validationResult => validationResult.Valid))
            {
                GuiUtil.ShowInfoMessage(MainFormInstance.MainForm,
                    string.Format(Resources.DocumentManagerGroupOperationSucceedMessage, allValidationResults.Count));
                return null;
            }

            // Every record needs an entry keyed by its DocumentID in allValidationResults; the
            // indexer throws for a missing key.
            var dataSource = allRecords.Select(record => new DocumentListProcessingData(record, allValidationResults[record.DocumentID.GetValueOrFakeDefault()],
                dialogData.ValidStatusName)).ToList();

            using ( var editForm = new DocumentListProcessingDialog(dataSource, dialogData) ) {
                // OK comes from buttonProcess, which is also the AcceptButton; Cancel or closing
                // the window falls through to null.
                if ( editForm.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK ) {
                    var selectedRecords = editForm.SelectedRecords.ToList();
                    // Pressing OK with nothing checked also returns null, so callers get either
                    // null or a non-empty list.
                    if ( selectedRecords.Any() ) {
                        return selectedRecords;
                    }
                }
            }
            return null;
        }


        private void gridViewProcessingResults_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Blocks the checkbox editor on rows without Warning; the other columns are read-only
            // through their own options.
            if(gridViewProcessingResults.FocusedColumn == colConfirmProcessing) {
                var validationResult = gridViewProcessingResults.GetFocusedRow<DocumentListProcessingData>().ValidationResult;
                e.Cancel = !validationResult.Warning;
            }
        }

        private void gridViewProcessingResults_MouseDown(object sender, MouseEventArgs e)
        {
            // Toggles a group when several rows are selected and the click lands on the checkbox
            // cell of one of them. Example: three selected rows, two with Warning, one checked:
            // not all are checked, so newVal is true and both warning rows become checked. The row
            // without Warning is left unchanged.
            if ( e.Button == MouseButtons.Left && gridViewProcessingResults.SelectedRowsCount > 1 ) {
                var hi = gridViewProcessingResults.CalcHitInfo(e.Location);
                if ( hi.InRow && hi.Column == colConfirmProcessing && gridViewProcessingResults.GetSelectedRows().Contains(hi.RowHandle) ) {
                    var rows = gridViewProcessingResults.GetSelectedRows().Select(ind => gridViewProcessingResults.GetRow<DocumentListProcessingData>(ind))
                        .Where(row => row.ValidationResult.Warning).ToList();
                    var newVal = !rows.All(row => row.ConfirmProcessing);
                    foreach ( var row in rows ) {
                        row.ConfirmProcessing = newVal;
                    }
                    // The flags are set directly here, so the grid is refreshed and the button
                    // state is updated by hand.
                    gridProcessingResults.RefreshDataSource();
                    UpdateButtonStates();
                }
            }
        }

        private void gridViewProcessingResults_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var validationResult = gridViewProcessingResults.GetRow<DocumentListProcessingData>(e.RowHandle).ValidationResult;
            if(e.Column == colConfirmProcessing) {
                // Marking the cell handled skips default painting, so rows without Warning show an
                // empty checkbox cell.
                e.Handled = !validationResult.Warning;
                return;
            }

            // Valid takes precedence over Warning when choosing the colour.
            if(validationResult.Valid) {
                e.Appearance.ForeColor = ColorProcessedRecord;
            } else {
                e.Appearance.ForeColor = validationResult.Warning ? ColorReprocessableRecord : ColorUnreprocessableRecord;
            }
        }

        private void assistant_RecordsCheckedChanged(object sender, System.EventArgs e)
        {
            UpdateButtonStates();
        }

        /// <summary>
        /// Disposes the designer component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks up the three grid handlers above and enables MultiSelect, which the group toggle
        /// in MouseDown relies on.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(DocumentListProcessingDialog));
            var menuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gridProcessingResults = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            gridViewProcessingResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            colConfirmProcessing = new DevExpress.XtraGrid.Columns.GridColumn();
            colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colOperationResult = new DevExpress.XtraGrid.Columns.GridColumn();
            colErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdditionalInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            buttonProcess = new DevExpress.XtraEditors.SimpleButton();
            labelResultTitle = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            colConfirmProcessingEditor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridProcessingResults).BeginInit();
            ((ISupportInitialize)gridViewProcessingResults).BeginInit();
            ((ISupportInitialize)repositoryItemMemoExEdit1).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)colConfirmProcessingEditor).BeginInit();
            SuspendLayout();
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.Name = "buttonCancel";
            buttonCancel.StyleController = layoutControl1;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gridProcessingResults);
            layoutControl1.Controls.Add(buttonProcess);
            layoutControl1.Controls.Add(labelResultTitle);
            layoutControl1.Controls.Add(buttonCancel);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            // 
            // gridProcessingResults
            // 
            gridProcessingResults.ColumnsRemovingAvailable = false;
            resources.ApplyResources(gridProcessingResults, "gridProcessingResults");
            gridProcessingResults.MainView = gridViewProcessingResults;
            gridProcessingResults.MenuItemsFactory = menuItemsFactory;
            gridProcessingResults.Name = "gridProcessingResults";
            gridProcessingResults.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemMemoExEdit1,
                colConfirmProcessingEditor});
            gridProcessingResults.RestoreLayout = true;
            gridProcessingResults.ShowAddMenuItem = false;
            gridProcessingResults.ShowClipboardMenu = false;
            gridProcessingResults.ShowContextMenu = false;
            gridProcessingResults.ShowDeleteMenuItem = false;
            gridProcessingResults.ShowEditMenuItem = false;
            gridProcessingResults.UseMultyColumnSortHelper = false;
            gridProcessingResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridViewProcessingResults});
            // 
            // gridViewProcessingResults
            // 
            gridViewProcessingResults.Appearance.EvenRow.BackColor = (Color)resources.GetObject("gridViewProcessingResults.Appearance.EvenRow.BackColor");
            gridViewProcessingResults.Appearance.EvenRow.Options.UseBackColor = true;
            gridViewProcessingResults.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("gridViewProcessingResults.Appearance.FocusedCell.BackColor");
            gridViewProcessingResults.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("gridViewProcessingResults.Appearance.FocusedCell.ForeColor");
            gridViewProcessingResults.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewProcessingResults.Appearance.FocusedCell.Options.UseForeColor = true;
            gridViewProcessingResults.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("gridViewProcessingResults.Appearance.FocusedRow.BackColor");
            gridViewProcessingResults.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("gridViewProcessingResults.Appearance.FocusedRow.ForeColor");
            gridViewProcessingResults.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewProcessingResults.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewProcessingResults.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("gridViewProcessingResults.Appearance.HideSelectionRow.BackColor");
            gridViewProcessingResults.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("gridViewProcessingResults.Appearance.HideSelectionRow.ForeColor");
            gridViewProcessingResults.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewProcessingResults.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewProcessingResults.Appearance.HorzLine.BackColor = (Color)resources.GetObject("gridViewProcessingResults.Appearance.HorzLine.BackColor");
            gridViewProcessingResults.Appearance.HorzLine.ForeColor = (Color)resources.GetObject("gridViewProcessingResults.Appearance.HorzLine.ForeColor");
            gridViewProcessingResults.Appearance.HorzLine.Options.UseBackColor = true;
            gridViewProcessingResults.Appearance.HorzLine.Options.UseForeColor = true;
            gridViewProcessingResults.Appearance.OddRow.BackColor = (Color)resources.GetObject("gridViewProcessingResults.Appearance.OddRow.BackColor");
            gridViewProcessingResults.Appearance.OddRow.Options.UseBackColor = true;
            gridViewProcessingResults.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("gridViewProcessingResults.Appearance.SelectedRow.BackColor");
            gridViewProcessingResults.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("gridViewProcessingResults.Appearance.SelectedRow.ForeColor");
            gridViewProcessingResults.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewProcessingResults.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewProcessingResults.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colConfirmProcessing,
                colDocumentNumber,
                colDocumentDate,
                colDocumentStatus,
                colOperationResult,
                colErrorMessage,
                colAdditionalInfo});
            gridViewProcessingResults.GridControl = gridProcessingResults;
            gridViewProcessingResults.Name = "gridViewProcessingResults";
            gridViewProcessingResults.OptionsCustomization.AllowFilter = false;
            gridViewProcessingResults.OptionsCustomization.AllowGroup = false;
            gridViewProcessingResults.OptionsMenu.EnableColumnMenu = false;
            gridViewProcessingResults.OptionsMenu.EnableFooterMenu = false;
            gridViewProcessingResults.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewProcessingResults.OptionsSelection.MultiSelect = true;
            gridViewProcessingResults.OptionsView.ColumnAutoWidth = false;
            gridViewProcessingResults.OptionsView.EnableAppearanceEvenRow = true;
            gridViewProcessingResults.OptionsView.EnableAppearanceOddRow = true;
            gridViewProcessingResults.OptionsView.ShowGroupPanel = false;
            gridViewProcessingResults.MouseDown += gridViewProcessingResults_MouseDown;
            gridViewProcessingResults.CustomDrawCell += gridViewProcessingResults_CustomDrawCell;
            gridViewProcessingResults.ShowingEditor += gridViewProcessingResults_ShowingEditor;
            // 
            // colConfirmProcessing
            // 
            colConfirmProcessing.ColumnEdit = colConfirmProcessingEditor;
            colConfirmProcessing.FieldName = "ConfirmProcessing";
            colConfirmProcessing.Name = "colConfirmProcessing";
            resources.ApplyResources(colConfirmProcessing, "colConfirmProcessing");
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(colDocumentNumber, "colDocumentNumber");
            colDocumentNumber.FieldName = "DocumentNumber";
            colDocumentNumber.Name = "colDocumentNumber";
            colDocumentNumber.OptionsColumn.AllowEdit = false;
            // 
            // colDocumentDate
            // 
            resources.ApplyResources(colDocumentDate, "colDocumentDate");
            colDocumentDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            colDocumentDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colDocumentDate.FieldName = "DocumentDate";
            colDocumentDate.Name = "colDocumentDate";
            colDocumentDate.OptionsColumn.AllowEdit = false;
            // 
            // colDocumentStatus
            // 
            resources.ApplyResources(colDocumentStatus, "colDocumentStatus");
            colDocumentStatus.FieldName = "DocumentStatus";
            colDocumentStatus.Name = "colDocumentStatus";
            colDocumentStatus.OptionsColumn.AllowEdit = false;
            // 
            // colOperationResult
            // 
            resources.ApplyResources(colOperationResult, "colOperationResult");
            colOperationResult.FieldName = "OperationResult";
            colOperationResult.Name = "colOperationResult";
            colOperationResult.OptionsColumn.AllowEdit = false;
            // 
            // colErrorMessage
            // 
            resources.ApplyResources(colErrorMessage, "colErrorMessage");
            colErrorMessage.FieldName = "ErrorMessage";
            colErrorMessage.Name = "colErrorMessage";
            colErrorMessage.OptionsColumn.AllowEdit = false;
            // 
            // colAdditionalInfo
            // 
            resources.ApplyResources(colAdditionalInfo, "colAdditionalInfo");
            colAdditionalInfo.ColumnEdit = repositoryItemMemoExEdit1;
            colAdditionalInfo.FieldName = "AdditionalInfo";
            colAdditionalInfo.Name = "colAdditionalInfo";
            colAdditionalInfo.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemMemoExEdit1
            // 
            resources.ApplyResources(repositoryItemMemoExEdit1, "repositoryItemMemoExEdit1");
            repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemMemoExEdit1.Buttons"))});
            repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            repositoryItemMemoExEdit1.ReadOnly = true;
            repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // buttonProcess
            // 
            buttonProcess.DialogResult = DialogResult.OK;
            resources.ApplyResources(buttonProcess, "buttonProcess");
            buttonProcess.Name = "buttonProcess";
            buttonProcess.StyleController = layoutControl1;
            // 
            // labelResultTitle
            // 
            resources.ApplyResources(labelResultTitle, "labelResultTitle");
            labelResultTitle.Name = "labelResultTitle";
            labelResultTitle.StyleController = layoutControl1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem3,
                layoutControlItem2,
                layoutControlItem4,
                emptySpaceItem1});
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(639, 317);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = labelResultTitle;
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.ShowInCustomizationForm = false;
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem1.Size = new Size(619, 17);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = buttonCancel;
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Location = new Point(518, 263);
            layoutControlItem3.MaxSize = new Size(101, 34);
            layoutControlItem3.MinSize = new Size(101, 34);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.ShowInCustomizationForm = false;
            layoutControlItem3.Size = new Size(101, 34);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridProcessingResults;
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Location = new Point(0, 17);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.ShowInCustomizationForm = false;
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem2.Size = new Size(619, 246);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = buttonProcess;
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Location = new Point(338, 263);
            layoutControlItem4.MaxSize = new Size(180, 34);
            layoutControlItem4.MinSize = new Size(180, 34);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.ShowInCustomizationForm = false;
            layoutControlItem4.Size = new Size(180, 34);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            resources.ApplyResources(emptySpaceItem1, "emptySpaceItem1");
            emptySpaceItem1.Location = new Point(0, 263);
            emptySpaceItem1.MinSize = new Size(10, 10);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.ShowInCustomizationForm = false;
            emptySpaceItem1.Size = new Size(338, 34);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // colConfirmProcessingEditor
            // 
            resources.ApplyResources(colConfirmProcessingEditor, "colConfirmProcessingEditor");
            colConfirmProcessingEditor.Name = "colConfirmProcessingEditor";
            // 
            // DocumentListProcessingDialog
            // 
            AcceptButton = buttonProcess;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "DocumentListProcessingDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridProcessingResults).EndInit();
            ((ISupportInitialize)gridViewProcessingResults).EndInit();
            ((ISupportInitialize)repositoryItemMemoExEdit1).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)colConfirmProcessingEditor).EndInit();
            ResumeLayout(false);
        }
    }
}
