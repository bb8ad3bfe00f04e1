/*
 * Builds the context-menu entries of a document list grid, and decides which records may be
 * deleted, restored, un-processed, processed or edited by checking type permissions, license,
 * close period and processed state. Menu click handlers call document-service methods through
 * AsyncCallHelper, then open the resulting document or refresh the grid. The confirmation methods
 * first filter records through the matching "enabled" checks and only then ask the user;
 * IsDeletionConfirmed hands the narrowed set back through its ref parameter. Derived managers
 * change behaviour through virtual hooks such as AddRecordCopyAsChildItems, GetMultiPrintItems,
 * CreateTemplateDataProvider and AllowGroupDocumentEdit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Selection;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Attributes.JetBrains;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.UI.Common.Extenders.GridControl;
using Brarovo.Framework.UI.Common.Bravinia9Style.SpecialKeys.KeyboardSignaling;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.BackOffice.ConditionResults;
using Brarovo.UI.BackOffice.ExtendedPropertyEditors;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.DocumentManager.SampleGridPopup;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Core.Factories;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;
using Brarovo.UI.PrintTemplates.Models.Factories;
using Brarovo.UI.PrintTemplates.Models.Models;
using PopupSampleEditor = Brarovo.UI.DocumentManager.SampleGridPopup.PopupSampleEditor;
using PopupSampleEditorArgs = Brarovo.UI.DocumentManager.SampleGridPopup.PopupSampleEditorArgs;
using CheckEdit = DevExpress.XtraEditors.CheckEdit;
using CheckedChangedEventArgs = DevExpress.XtraEditors.Controls.CheckedChangedEventArgs;
using SimpleButton = DevExpress.XtraEditors.SimpleButton;

namespace Brarovo.UI.Common {
  public partial class AbstractDocumentManager : DevExpress.XtraEditors.XtraUserControl, IBaseLayout, ICheckForClose, IRefreshableDocumentManager {

    #region Митигирование ЦА-10391, ЦА-9711
    /// <summary>
    /// Index is a position in Records. The submenu is built only for a single-record menu and is
    /// disabled without edit permission on the record's type, but it is still shown if children
    /// were added; with no children it is dropped entirely.
    /// </summary>
    private void AddCopyAsMenuItems(int index, GridViewMenu menu, bool isMultiSelect) {
      if (isMultiSelect) {
        return;
      }
      var record = this.Records[index];
      var copyAsMenuItem = new DXSubMenuItem(Brarovo.GuiCommon.Properties.Resources.MenuSubItemCopyDocumentAsText) { Enabled = record.Type.HasEditPermission() };
      AddRecordCopyAsChildItems(record, copyAsMenuItem);
      if (copyAsMenuItem.Items.Count > 0) {
        menu.Items.Add(copyAsMenuItem);
      }
    }

    /// <summary>
    /// The base adds no children, so AddCopyAsMenuItems drops the empty submenu unless a derived
    /// manager adds copy targets here.
    /// </summary>
    protected virtual void AddRecordCopyAsChildItems(AbstractDocumentListRecord record, DXSubMenuItem copyAsMenuItem) {
      // Declared for ability overwriting this method in child classes
    }

    /// <summary>
    /// Adds one child item and returns it so the caller can adjust it. With no caption, the
    /// destination document type's name is used; with no openAction, the new document is opened
    /// through StoreCommonInstance.
    /// </summary>
    protected DXMenuItem AddCopyAsOptionItem<TDocumentSource, TDocumentDest>
      (AbstractDocumentListRecord record, DXSubMenuItem copyAsMenuItem, IDocumentCopier<TDocumentSource, TDocumentDest> copier, 
      string caption=null, Action<TDocumentDest> openAction=null)
      where TDocumentSource: AbstractDocument where TDocumentDest: AbstractDocument {
      if (String.IsNullOrEmpty(caption)) {
        caption = DocumentType.MapDocumentType<TDocumentDest>().ToString();
      }
      if (openAction==null) {
        openAction = destDocument=>
          StoreCommonInstance.INSTANCE.OpenDocument(destDocument);
      }
      var copyAsChildItem = new DXMenuItem(caption, (o, eventArgs) => {
        var docService = ServiceClientFactory.DocumentService;
        AsyncCallHelper<TDocumentDest> destDocumentCallHelper = new AsyncCallHelper<TDocumentDest>();
        // The copier builds the service call only when the item is clicked, not when the menu is
        // built.
        var destDocumentCallMethod = copier.GetDestinationDoc(record, docService);
        // A failed call returns here, so openAction never receives a document from an unsuccessful
        // copy.
        if (!destDocumentCallHelper.Call(destDocumentCallMethod))
          return;
        var destDocument = destDocumentCallHelper.Value;
        openAction(destDocument);
      });
      copyAsMenuItem.Items.Add(copyAsChildItem);
      return copyAsChildItem;
    }
    #endregion

    /// <summary>
    /// Each call returns a new factory instance.
    /// </summary>
    protected IDocumentCopierFactory GetDocumentCopierFactory() {
      return new DocumentCopierFactory();
    }

    /// <summary>
    /// Both items are always added. Each is enabled only when there are matching records and no
    /// selected editable record has DisableUserSaving set. The record lists are computed when the
    /// menu is built and captured by the click handlers, so a click acts on the selection as it was
    /// when the menu opened.
    /// </summary>
    private void AddDeletionMenuGroup(IEnumerable<AbstractDocumentListRecord> selectedRecords, GridViewMenu menu) {
      // Materialised once, so both helpers and the DisableUserSaving check see the same snapshot
      // of the selection.
      var list = selectedRecords.ToList();
      var recordsToDelete = GetRecordsToDelete(list);
      var recordsToRestore = GetRecordsToRestore(list);
      // A single record with DisableUserSaving set disables both Delete and Cancel deletion for
      // the whole selection.
      var isGroupProcessAndNoDocumentIsChanged = list.OfType<EditableDocumentListRecord>().Any(doc => doc.DisableUserSaving);
      var isRecordsToDeleteExistAndNoDocumentIsChanged = recordsToDelete.Any() && !isGroupProcessAndNoDocumentIsChanged;
      var isRecordsToRestoreExistAndNoDocumentIsChanged = recordsToRestore.Any() && !isGroupProcessAndNoDocumentIsChanged;
      var deleteItem = new DXMenuItem(Brarovo.UI.DocumentManager.Properties.Resources.AbstractDocumentManagerDelete);
      deleteItem.Click += (c, d) => HandleDeleteDocumentMenuItem(recordsToDelete);
      deleteItem.Enabled = isRecordsToDeleteExistAndNoDocumentIsChanged;
      // A separator is started only when items precede it, so a menu holding only these items does
      // not begin with a separator line.
      deleteItem.BeginGroup = menu.Items.Count > 0;
      menu.Items.Add(deleteItem);
      var restoreItem = new DXMenuItem(Brarovo.UI.DocumentManager.Properties.Resources.AbstractDocumentManagerCancelDeletion);
      restoreItem.Click += (c, d) => HandleRestoreMenuItem(recordsToRestore);
      restoreItem.Enabled = isRecordsToRestoreExistAndNoDocumentIsChanged;
      menu.Items.Add(restoreItem);
    }

    /// <summary>
    /// The item is always shown. It is enabled only with edit permission and at least one editable
    /// record, and its click handler is attached only in that case.
    /// </summary>
    private void AddEditCommonMenuItem(ICollection<AbstractDocumentListRecord> selectedRecords, GridViewMenu menu, bool hasEditPermission) {    
      var recordsToEdit = GetRecordsToEdit(selectedRecords);
      var menuItem = new DXMenuItem(Brarovo.UI.DocumentManager.Properties.Resources.AbstractDocumentManagerGroupDocumentEditMenuItem) { Enabled = hasEditPermission && recordsToEdit.Any() };
      
      if (!recordsToEdit.IsEmpty()) {
        menuItem.Click += GroupDocumentEditClicked;  
      }
      
      menu.Items.Add(menuItem);
    }

    /// <summary>
    /// Routes through the refresh button so the menu and the toolbar share one refresh path.
    /// </summary>
    protected void AddRefreshItem(GridViewMenu menu) {
      var menuItem = new DXMenuItem(Brarovo.UI.DocumentManager.Properties.Resources.AbstractDocumentManagerRefresh, (c, d) => buttonRefresh.PerformClick());
      menu.Items.Add(menuItem);
    }

    /// <summary>
    /// Enabled by edit permission on the manager's own document type, not on the clicked record.
    /// The item is returned so overrides can adjust it.
    /// </summary>
    protected virtual DXMenuItem AddCreateNewItem(GridViewMenu menu) {
      var menuItem = new DXMenuItem(Brarovo.GuiCommon.Properties.Resources.Create, (c, d) => buttonNew.PerformClick()) { Enabled = doctype.HasEditPermission() };
      menu.Items.Add(menuItem);
      return menuItem;
    }

    #region Копирование документа и последующие методы
    /// <summary>
    /// Asks the server to duplicate the focused document and passes the copy to
    /// OpenDuplicatedDocument. With no focused record, a failed call or a null result, nothing is
    /// opened.
    /// </summary>
    protected virtual void CopyDocument() {
      var record = gridViewControl.GetFocusedRow() as AbstractDocumentListRecord;
      if (record == null)
        return;

      var asyncHelper = new AsyncCallHelper<AbstractDocument>();
      var method = ServiceClientFactory.DocumentService.DuplicateDocument(record.Type, record.DocumentID.GetValueOrFakeDefault());
      if (asyncHelper.Call(method) && asyncHelper.Value != null) {
        OpenDuplicatedDocument(asyncHelper.Value);
      }
    }

    /// <summary>
    /// Uses the selection, or the focused row when nothing is selected, and loads the stores of
    /// those documents for the dialog. Only an OK result refreshes the grid and clears the
    /// selection; a cancel or a failed store call leaves the grid untouched.
    /// </summary>
    private void ExtendedCopy() {
      var selectedRecords = GetSelectedDocumentRecords();
      AddSelectedRecordInEmptyList(selectedRecords);
      if (selectedRecords.Count <= 0)
        return;
      var documentsStoresCallHelper = new AsyncCallHelper<ICollection<Store>>();
      var storesMethod =
        ServiceClientFactory.DocumentService.GetDocumentsStoresByIds(
          selectedRecords.Select(rec => rec.DocumentID.GetValueOrFakeDefault()).ToList());
      if (!documentsStoresCallHelper.Call(storesMethod)) {
        return;
      }
      // The using block disposes the dialog even on the early return after a cancel.
      using (var copyDialog = new ExtendedCopyDialog(selectedRecords, documentsStoresCallHelper.Value)) {
        copyDialog.ShowDialog();
        if (copyDialog.DialogResult != DialogResult.OK) {
          return;
        }
      }
      RefreshGrid(false);
      gridViewControl.ClearSelection();
    }

    /// <summary>
    /// Lets single-row actions work when nothing is explicitly selected. A negative focused handle
    /// adds nothing; otherwise the row handle is turned into a data-source index because Records is
    /// indexed by data-source position.
    /// </summary>
    protected void AddSelectedRecordInEmptyList(IList<AbstractDocumentListRecord> selectedRecords) {
      if (selectedRecords.Count != 0)
        return;
      if (gridViewControl.FocusedRowHandle < 0)
        return;
      selectedRecords.Add(
        Records[gridViewControl.GetDataSourceRowIndex(gridViewControl.FocusedRowHandle)]);
    }
    #endregion

    /// <summary>
    /// UniqueLayoutName keys the chooser's stored layout, so an empty name throws. The chooser is
    /// created only if it does not yet exist, and OnCreatedFieldChooser is raised only when a
    /// subscriber exists.
    /// </summary>
    private void UseFieldChooser() {
      gridIncomingDocControl.UseFieldChooser = true;
      if (String.IsNullOrEmpty(UniqueLayoutName)) {
        throw new BrarovoException(Brarovo.UI.DocumentManager.Properties.Resources.AbstractDocumentManagerSetUniqueLayoutName);
      }
      if (gridIncomingDocControl.Chooser == null) {
        gridIncomingDocControl.CreateFieldChooser(UniqueLayoutName);
      }
      gridIncomingDocControl.Chooser.ColumnCountChanged += Chooser_ColumnCountChanged;
      if (OnCreatedFieldChooser != null) {
        OnCreatedFieldChooser(gridIncomingDocControl.Chooser);
      }
    }

    #region Обработка событий и вызов функций, связанных с подгрузкой данных
    /// <summary>
    /// The extended check box is on when any visible column is tagged "extended". Its handler is
    /// detached while it is set, so this programmatic change does not run
    /// ceExtended_CheckedChanged. The show-all box follows the visibility of the deleted column.
    /// </summary>
    private void InitControls() {
      var extendedColumnsCount = gridViewControl.Columns.Cast<GridColumn>().ToList().Where(c => c.Tag != null && c.Tag.ToString() == "extended" && c.Visible).ToList().Count;
      checkEditExtended.CheckedChanged -= ceExtended_CheckedChanged;
      checkEditExtended.Checked = extendedColumnsCount > 0;
      checkEditExtended.CheckedChanged += ceExtended_CheckedChanged;
      checkEditShowAll.Checked = columnDeleted.Visible;
    }
    #endregion

    /// <summary>
    /// Group editing is off unless a derived manager enables it.
    /// </summary>
    protected virtual bool AllowGroupDocumentEdit() {
      return false;
    }

    /// <summary>
    /// The editor of the attributes that group editing changes; a manager that allows group
    /// editing (<see cref="AllowGroupDocumentEdit"/>) gives the one of its document type.
    /// </summary>
    protected virtual IDocumentsParamsContainer GetParamsContainer() {
      return null;
    }

    /// <summary>
    /// Hook for the New button; the base does nothing.
    /// </summary>
    protected virtual void NewButtonClicked(EventArgs e) {
    }

    /// <summary>
    /// Opens the document through the shared store instance by type and id.
    /// </summary>
    protected virtual void OpenDocument(Guid id, DocumentType docType) {
      StoreCommonInstance.INSTANCE.OpenDocument(docType, id);
    }

    /// <summary>
    /// The base only marks the document as a duplicate and does not open it; CopyDocument passes
    /// every server copy through here.
    /// </summary>
    protected virtual void OpenDuplicatedDocument(AbstractDocument document) {
      document.IsDuplicate = true;
    }

    /// <summary>
    /// The menu for a click on empty grid space offers only Create and Refresh.
    /// </summary>
    protected virtual void GenerateEmptyRowContexMenu(GridViewMenu menu) {
      AddCreateNewItem(menu);
      AddRefreshItem(menu);
    }

    /// <summary>
    /// Row menus default to AddDefaultMenuItems; index is the clicked record's position in Records.
    /// </summary>
    protected virtual void GenerateRowContexMenu(int index, GridViewMenu menu) {
      AddDefaultMenuItems(index, menu);
    }

    /// <summary>
    /// A null provider makes AddPrintTemplateItems add nothing.
    /// </summary>
    protected virtual IDocumentTemplateDataProvider CreateTemplateDataProvider() {
      return null;
    }

    /// <summary>
    /// Selects which template commands TemplateCommandManager returns for this manager.
    /// </summary>
    protected virtual TemplateModelType GetTemplateModelType() {
      return TemplateModelType.Default;
    }

    /// <summary>
    /// Template commands are added only when all selected rows share a document type, the selection
    /// is not empty, a provider exists and it yields at least one command; otherwise the submenu is
    /// left unchanged.
    /// </summary>
    private void AddPrintTemplateItems(DXSubMenuItem menu) {

      if (SelectedRowsHaveSameDocumentType()) {

        List<AbstractDocumentListRecord> listRecord = GetSelectedDocumentRecords();

        if (listRecord.IsEmpty()) {
          return;
        }

        IDocumentTemplateDataProvider provider = CreateTemplateDataProvider();

        if (provider == null) {
          return;
        }

        // The provider must receive the selected records before commands are requested, since each
        // command prints through it.
        provider.SetServerRecords(listRecord);
        List<ITemplateCommand> commandsByType = TemplateCommandManager.GetCommandsByType(GetTemplateModelType(), provider);

        if (commandsByType.IsEmpty()) {
          return;
        }

        // True when the submenu already holds items, so that only the first template item gets a
        // separator; the flag is then cleared.
        bool isFirst = menu.Items.Count != 0;

        foreach (ITemplateCommand commandTemp in commandsByType) {

          // A local copy, so each handler captures its own command rather than the shared loop
          // variable.
          var temp = commandTemp;

          // The handler only checks that the sender is a menu item tagged with a command; it then
          // runs the captured command, not the tag.
          EventHandler handler = (sender, args) => {
            DXMenuItem senderItem = sender as DXMenuItem;

            if (senderItem == null) {
              return;
            }

            ITemplateCommand commandTag = senderItem.Tag as ITemplateCommand;

            if (commandTag == null) {
              return;
            }

            temp.Execute();
          };

          var item = new DXMenuItem(commandTemp.Text, handler) { Tag = commandTemp };

          if (isFirst) {
            item.BeginGroup = true;
            isFirst = false;
          }

          menu.Items.Add(item);
        }

      }
    }

    /// <summary>
    /// Items with CanMultiPrint go into the per-document print submenu, and items with
    /// CanPrintAllInOne go into the reports submenu, which also receives the template commands.
    /// Null entries are skipped, and a submenu without children is not added.
    /// </summary>
    protected void AddMultiPrintMenuItems(GridViewMenu menu) {
      DXSubMenuItem miMultiPrint = new DXSubMenuItem(Brarovo.UI.DocumentManager.Properties.Resources.InternalTransferManagerPrint);
      DXSubMenuItem miMultiPrintAllInOne = new DXSubMenuItem(Brarovo.UI.DocumentManager.Properties.Resources.InternalTransferManagerReports);
      foreach (MultiPrintMenuItem.AbstractMultiPrintItem multiPrintItem in GetMultiPrintItems()) {
        if (multiPrintItem != null && multiPrintItem.CanMultiPrint) {
          DXMenuItem mPrintItem = new DXMenuItem(multiPrintItem.ReportPrintName, 
            (sender, eventArgs) => MultiPrintMenuItemClick(sender as DXMenuItem, false)) { Tag = multiPrintItem };
          miMultiPrint.Items.Add(mPrintItem);
        }

        if (multiPrintItem != null && multiPrintItem.CanPrintAllInOne) {
          DXMenuItem mPrintAllInOneItem = new DXMenuItem(multiPrintItem.ReportPrintName,
              (sender, eventArgs) => MultiPrintMenuItemClick(sender as DXMenuItem, true)) { Tag = multiPrintItem };
          miMultiPrintAllInOne.Items.Add(mPrintAllInOneItem);
        }
      }

      AddPrintTemplateItems(miMultiPrintAllInOne);

      if (miMultiPrint.Items != null && miMultiPrint.Items.Count != 0) {
        menu.Items.Add(miMultiPrint);
      }

      if (miMultiPrintAllInOne.Items != null && miMultiPrintAllInOne.Items.Count != 0) {
        menu.Items.Add(miMultiPrintAllInOne);
      }
    }

    /// <summary>
    /// Dispatches on the tag's type and the report flag. For example, a PrintManagerMultiPrintItem
    /// tag with report false goes to PrintGroupOfReportWithManager, while a MultiPrintItem with
    /// report true goes to PrintAllReportsInOne with its factory. Any other tag type, or a missing
    /// tag, is ignored.
    /// </summary>
    protected void MultiPrintMenuItemClick(DXMenuItem multiPrintItem, bool report) {

      if (multiPrintItem == null || !(multiPrintItem.Tag is MultiPrintMenuItem.AbstractMultiPrintItem)) {
        return;
      }

      MultiPrintMenuItem.AbstractMultiPrintItem itemInfo = (MultiPrintMenuItem.AbstractMultiPrintItem)multiPrintItem.Tag;

      if (report) {

        var itemTempAllInOne = itemInfo as MultiPrintMenuItem.MultiPrintItem;

        if (itemTempAllInOne == null) {

          var itemPrinterManagerAllInOne = itemInfo as MultiPrintMenuItem.PrintManagerMultiPrintItem;

          if (itemPrinterManagerAllInOne == null) {
            return;
          }

          PrintAllReportsInOneWithManager(itemPrinterManagerAllInOne);
        } else {

          PrintAllReportsInOne(itemTempAllInOne.PrintFactory);
          
        }

      } else {

        var itemTemp = itemInfo as MultiPrintMenuItem.MultiPrintItem;

        if (itemTemp == null) {

          var itemPrinterManager = itemInfo as MultiPrintMenuItem.PrintManagerMultiPrintItem;

          if (itemPrinterManager == null) {
            return;
          }

          PrintGroupOfReportWithManager(itemPrinterManager);
        } else {
          PrintGroupOfReport(itemTemp.PrintFactory);
        }
      }
    }

    /// <summary>
    /// The base supplies no print items, so both print submenus stay empty and are not added.
    /// </summary>
    protected virtual IList<MultiPrintMenuItem.AbstractMultiPrintItem> GetMultiPrintItems() {
      return new List<MultiPrintMenuItem.AbstractMultiPrintItem>();
    }

    /// <summary>
    /// Only records whose processing can be undone are counted; if none remain, false is returned
    /// without any dialog. Deletion uses a yes/no box; otherwise the message is chosen by count, so
    /// three records show the numbered message with 3.
    /// </summary>
    protected virtual bool IsUndoProcessConfirmed(IEnumerable<AbstractDocumentListRecord> records, bool forDeletion) {
      var filteredRecords = records.Where(IsUndoProcessActionEnabled);
      if (!filteredRecords.Any()) {
        return false;
      }
      int count = filteredRecords.Count();
      if (forDeletion) {
        if (GuiUtil.ShowYesNoMessageBox(
          this, String.Format(Brarovo.UI.DocumentManager.Properties.Resources.AbstractDocumentManagerHeldSelectedDocuments, Environment.NewLine),
          Brarovo.UI.DocumentManager.Properties.Resources.AbstractDocumentManagerRemoveDocument) != DialogResult.Yes) {
          return false;
        }
      } else {
        string message = (count == 1)
                           ? Brarovo.UI.DocumentManager.Properties.Resources.AbstractDocumentManagerCancelHoldingDocument
                           : String.Format(Brarovo.UI.DocumentManager.Properties.Resources.AbstractDocumentManagerCancelHoldingNumberOfDocs, count);
        if (GuiUtil.ShowConfirmationDialog(this,
          message,
          Brarovo.UI.DocumentManager.Properties.Resources.AbstractDocumentManagerCancelHoldingDocuments, Brarovo.GuiCommon.Properties.Resources.ContinueOperationActionCaption) != DialogResult.Yes) {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// An index outside Records, or a record that cannot be un-processed, returns false before any
    /// dialog appears.
    /// </summary>
    protected bool IsUndoProcessConfirmed(int index, bool forDeletion) {
      bool result = IsUndoProcessActionEnabled(index);
      if (!result) {
        return false;
      }

      var record = Records[index];
      if (!IsUndoProcessConfirmed(record.AsSequence(), forDeletion)) {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Keeps only deletable records. Processed ones need an extra undo confirmation, and declining
    /// it removes only them. For example, with three deletable records of which one is processed,
    /// declining leaves two and the message shows 2. The caller's records are replaced only after a
    /// final Yes.
    /// </summary>
    protected virtual bool IsDeletionConfirmed(ref IEnumerable<AbstractDocumentListRecord> records) {
      var filteredRecords = records.Where(IsDeletionActionEnabled);
      if (!filteredRecords.Any()) {
        return false;
      }

      var deletedAndProcessedRecords = filteredRecords.Where(rec => rec.Processed);
      if (deletedAndProcessedRecords.Any()) {
        if (!IsUndoProcessConfirmed(deletedAndProcessedRecords, true)) {
          filteredRecords = filteredRecords.Except(deletedAndProcessedRecords);
        }
      }

      int count = filteredRecords.Count();
      // Reached with zero when every deletable record was processed and the undo was declined.
      if (count < 1) {
        return false;
      }
      string message = (count == 1)
                         ? Brarovo.UI.DocumentManager.Properties.Resources.AbstractDocumentManagerWillBeMadeForDeleteDocument
                         : String.Format(Brarovo.UI.DocumentManager.Properties.Resources.AbstractDocumentManagerWillBeMadeForDeleteNumberOfDocs, count);
      if (GuiUtil.ShowConfirmationDialog(this, message, Brarovo.UI.DocumentManager.Properties.Resources.AbstractDocumentManagerRemoveDocument, Brarovo.GuiCommon.Properties.Resources.ContinueOperationActionCaption) != DialogResult.Yes) {
        return false;
      }
      records = filteredRecords;
      return true;
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||, so a record is locked when its date is in a closed period,
    /// or in a closing period while the user lacks the permission to change such documents. A null
    /// record is never locked.
    /// </summary>
    protected virtual bool IsInClosePeriod(AbstractDocumentListRecord record) {
      if (record == null) {
        return false;
      }
      return ClosePeriodUtil.IsInClosePeriod(record.Date.GetValueOrFakeDefault(), record.StoresList.AssignedDepartments()) ||
        ClosePeriodUtil.IsInClosingPeriod(record.Date.GetValueOrFakeDefault(), record.StoresList.AssignedDepartments()) &&
        !Permission.CAN_CHANGE_DOCUMENTS_IN_CLOSING_PERIOD.IsAllowedForCurrentUser;
    }

    /// <summary>
    /// Unlike IsInClosePeriod, this ignores the closing-period permission.
    /// </summary>
    protected bool IsInClosingPeriod(AbstractDocumentListRecord record) {
      if (record == null) {
        return false;
      }
      return ClosePeriodUtil.IsInClosingPeriod(record.Date.GetValueOrFakeDefault(), record.StoresList.AssignedDepartments());
    }

    /// <summary>
    /// A record is deletable only when it is outside the close period, its editable type exists and
    /// is not an opened auto document, and its type has edit permission and license. A processed
    /// record must also allow undoing its processing.
    /// </summary>
    protected virtual bool IsDeletionActionEnabled(AbstractDocumentListRecord record) {
      if (record == null || IsInClosePeriod(record)) {
        return false;
      }
      if (record.EditableDocumentType == null || record.EditableDocumentType.IsOpenedAutoDocument) {
        return false;
      }
      if (!record.Type.HasEditPermission()) {
        return false;
      }
      if (!record.Type.IsEditableByLicense()) {
        return false;
      }
      return !record.Processed || IsUndoProcessActionEnabled(record);
    }

    /// <summary>
    /// Processing needs a record that is not deleted, is outside the close period and whose type
    /// has process permission.
    /// </summary>
    protected virtual bool IsProcessActionEnabled(AbstractDocumentListRecord record) {
      return !record.Deleted && !IsInClosePeriod(record) && record.Type.HasProcessPermission();
    }

    /// <summary>
    /// Undo needs a processed record with process permission, plus edit permission for the
    /// not-deleted status, outside the close period.
    /// </summary>
    protected virtual bool IsUndoProcessActionEnabled(AbstractDocumentListRecord record) {
      if (IsInClosePeriod(record)) {
        return false;
      }

      if (record.Processed && record.Type.HasProcessPermission()) {
        return record.Type.HasEditPermission(DocumentStatus.NotDeleted);
      } 

      return false;
    }

    /// <summary>
    /// Out-of-range indexes, including -1, give false instead of throwing.
    /// </summary>
    protected bool IsUndoProcessActionEnabled(int index) {
      if (index < 0 || index >= Records.Count) {
        return false;
      }
      return IsUndoProcessActionEnabled(Records[index]);
    }

    /// <summary>
    /// New depends only on the manager's document type. Copy, Delete and Open stay disabled until a
    /// row is focused. Delete looks at the selection alone, so a focused but unselected row leaves
    /// it disabled.
    /// </summary>
    protected virtual void UpdateButtonStates() {
      bool editableRowSelected = false;
      bool deletableRows = false;
      bool canEdit = false;
      bool newEnable = (doctype != null) && doctype.HasEditPermission() && doctype.IsEditableByLicense();

      if (gridViewControl.FocusedRowHandle >= 0) {
        editableRowSelected = true;
        var record = gridViewControl.GetFocusedRow() as AbstractDocumentListRecord;
        canEdit = (record != null) && (record.Type.HasEditPermission() && record.Type.IsEditableByLicense());
        deletableRows = !GetRecordsToDelete(GetSelectedDocumentRecords()).IsEmpty();
      }

      buttonNew.Enabled = newEnable;
      buttonCopy.Enabled = canEdit;
      buttonDelete.Enabled = deletableRows;
      buttonOpen.Enabled = editableRowSelected;
    }

  }
}
