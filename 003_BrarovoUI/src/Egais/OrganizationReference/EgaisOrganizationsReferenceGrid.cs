/*
 * Shows EGAIS organizations and organization queries as rows of one grid, building on
 * EgaisBaseDocumentsGrid for loading, sending, deleting, restoring and filtering. SetData rebuilds
 * the bound records list from the cached organizations and from server documents.
 * AddOrUpdateRecord swaps a single query row in place when a document changes. The two check boxes
 * back ShowQueries and ShowDeleted; toggling either recomputes the extra columns and re-runs the
 * row filter. Focus changes decide whether cells are editable, and the context menu is reset and
 * re-enabled for the focused row each time before it pops up.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.UIExceptions2;
using Brarovo.UI.EGAIS;
using Brarovo.UI.Properties;

namespace Brarovo.UI.Egais.OrganizationReference
{
    public sealed partial class EgaisOrganizationsReferenceGrid : EgaisBaseDocumentsGrid
    {
        private readonly ILog log = LogManager.GetLogger(typeof(EgaisOrganizationsReferenceGrid));
        /// <summary>
        /// The one list bound as the grid's DataSource. SetData clears and refills it and
        /// AddOrUpdateRecord edits it in place, so every change is bracketed by view update calls
        /// to keep the grid in step.
        /// </summary>
        private readonly IList<EgaisOrganizationsReferenceGridRecord> records = new List<EgaisOrganizationsReferenceGridRecord>();

        public EgaisOrganizationsReferenceGrid()
        {
            InitializeComponent();
            // At design time the constructor stops after building the controls, so no data binding
            // or settings code runs in the designer.
            if (VsHelper.IsDesigntime)
                return;
            AfterIninializeComponent();
            // Only organization queries are accepted; AddOrUpdateRecord returns without touching
            // the list for any other document type.
            allowableDocumentTypes = new ReadOnlyCollection<EgaisDocumentTypes>(new List<EgaisDocumentTypes>
            {
                EgaisDocumentTypes.EGAIS_QUERY_ORGANIZATION
            });
            gridControl.DataSource = records;
            excelExportControl.DataSource = gridControl;

            GridView.GridControl.UpdateSettings(GetType().Name);
            // The image combo's single item gets its value from resources, replacing the designer
            // value; CustomRowCellEdit gives this editor to the Name cells of query rows.
            repositoryItemImageComboBox.Items[0].Value = Resources.EgaisOrganizationsReferenceGridImageComboBoxItemQueryOrganizationShortName;
            ApplySavedSettings();
        }

        protected override bool ShowQueries
        {
            get
            {
                return checkEditShowQueries.Checked;
            }
            set
            {
                checkEditShowQueries.Checked = value;
            }
        }

        protected override bool ShowDeleted
        {
            get
            {
                return checkEditShowDeleted.Checked;
            }
            set
            {
                checkEditShowDeleted.Checked = value;
            }
        }

        protected override BrarovoGridView GridView
        {
            get
            {
                return gridView;
            }
        }

        protected override Common.BrarovoCorporativeObjectsChooser CorporativeObjectsChooser
        {
            get
            {
                return brarovoCorporativeObjectsChooser;
            }
        }

        protected override DevExpress.XtraEditors.LabelControl LabelCorporativeObjectsChooser
        {
            get
            {
                return labelControlDepartment;
            }
        }

        protected override Common.PeriodControl PeriodControl
        {
            get
            {
                return periodControl;
            }
        }

        protected override string GridTabId
        {
            get
            {
                return "EgaisOrganizationReference";
            }
        }

        /// <summary>
        /// Refreshes the entity cache first, then rebuilds the list: organization entities first,
        /// then server documents cast to EgaisQueryOrganization, keeping only BY_INN queries. The
        /// finally block ends the update and refreshes the view even if loading throws. The method
        /// returns true on every path that does not throw.
        /// </summary>
        public override bool SetData()
        {
            EgaisDocumentHelper.UpdateEgaisEntities();

            gridView.BeginUpdate();
            try
            {
                records.Clear();
                foreach (var egaisEntity in EgaisDocumentHelper.GetOrganizations())
                {
                    records.Add(new EgaisOrganizationsReferenceGridRecord(egaisEntity));
                }
                foreach (var query in GetDocumentsFromServer().Select(document=>document as EgaisQueryOrganization))
                {
                    if (query.QueryOrganizationType == Data.EgaisQueryOrganizationType.BY_INN)
                        records.Add(new EgaisOrganizationsReferenceGridRecord(query));
                }
            }
            finally
            {
                gridView.EndUpdate();
                gridView.RefreshData();
            }
            return true;
        }

        /// <summary>
        /// Rows are matched by Document.Id; organization-entity rows have no Document and are
        /// skipped by the null check. The replacement is appended at the end of the list, and the
        /// view's descending Date sort decides where it shows. The finally block also runs on the
        /// early return for a disallowed type.
        /// </summary>
        protected override void AddOrUpdateRecord(Data.EgaisAbstractDocument document)
        {
            gridView.BeginDataUpdate();
            try
            {
                if (!allowableDocumentTypes.Contains(document.Type))
                    return;

                var oldRec = records.FirstOrDefault(rec => rec.Document != null && rec.Document.Id == document.Id);
                if (oldRec != null)
                    records.Remove(oldRec);
                records.Add(new EgaisOrganizationsReferenceGridRecord(document));
            }
            finally
            {
                gridView.EndDataUpdate();
            }
        }


        protected override void SetColumnsVisible()
        {
            // The three query columns are shown only together with query rows.
            columnNumber.Visible = columnDate.Visible = columnStatus.Visible = ShowQueries;

            // The count of all eleven columns is used as a start index so the extra columns are
            // placed after the others. Example: with ShowQueries on, Number, Date and Status get
            // 11, 12 and 13 and Deleted gets 14; with it off, Deleted gets 11.
            var nextVisibleIndex = gridView.Columns.Count;
            if (ShowQueries)
            {
                columnNumber.VisibleIndex = nextVisibleIndex++;
                columnDate.VisibleIndex = nextVisibleIndex++;
                columnStatus.VisibleIndex = nextVisibleIndex++;
            }

            // Assigning a VisibleIndex shows the column, so Deleted is hidden only in the else
            // branch.
            if (ShowDeleted)
                columnDeleted.VisibleIndex = nextVisibleIndex;
            else
                columnDeleted.Visible = false;
        }


        /// <summary>
        /// Cells are editable only on organization-entity rows and outside the query and Deleted
        /// columns. With no focused row, Editable keeps its previous value.
        /// </summary>
        private void SetGridViewEditable()
        {
            var selectedEgaisOrganizationsReference = gridView.GetFocusedRow<EgaisOrganizationsReferenceGridRecord>();
            if (selectedEgaisOrganizationsReference != null)
            {
                gridView.OptionsBehavior.Editable = selectedEgaisOrganizationsReference.IsEgaisOrganizationEntity &&
                                                    !gridView.FocusedColumn.In(columnNumber, columnDate, columnStatus, columnDeleted);
            }
        }

        private void PreparePopupMenuGrid()
        {
            // Every menu item starts disabled and four start hidden, so nothing left over from the
            // last popup stays on.
            barButtonItemSend.Enabled = barButtonItemOrganizationCard.Enabled = barButtonItemRestore.Enabled = barButtonItemDelete.Enabled
                                                                                = barButtonItemShowChanges.Enabled = barButtonItemOpen.Enabled = false;

            barButtonItemSend.Visibility = barButtonItemOrganizationCard.Visibility = barButtonItemShowChanges.Visibility = barButtonItemOpen.Visibility = BarItemVisibility.Never;

            var selectedRecords = gridView.GetSelectedRecords<EgaisOrganizationsReferenceGridRecord>().ToList();
            // Delete and Restore look at the whole multi-selection. Example: one deleted and one
            // live row selected enables both.
            barButtonItemDelete.Enabled = selectedRecords.Any(rec => !rec.Deleted);
            barButtonItemRestore.Enabled = selectedRecords.Any(rec => rec.Deleted);

            // Each of the two helpers returns early for the other row kind, so one at most adds
            // its items.
            PrepareOrganizationMenu();
            PrepareQueryMenu();
        }

        private void PrepareOrganizationMenu()
        {
            var selectedEgaisOrganizationsReference = gridView.GetFocusedRow<EgaisOrganizationsReferenceGridRecord>();
            if (selectedEgaisOrganizationsReference == null || !selectedEgaisOrganizationsReference.IsEgaisOrganizationEntity)
                return;

            barButtonItemOrganizationCard.Enabled = true;
            barButtonItemOrganizationCard.Visibility = BarItemVisibility.Always;
        }

        private void PrepareQueryMenu()
        {
            // Query rows get Open and Show changes. Send is enabled only when the query reports
            // ReadyToSend.
            var selectedRecord = gridView.GetFocusedRow<EgaisOrganizationsReferenceGridRecord>();
            if (selectedRecord == null || selectedRecord.IsEgaisOrganizationEntity)
                return;

            barButtonItemOpen.Enabled = barButtonItemShowChanges.Enabled = true;
            barButtonItemOpen.Visibility = barButtonItemShowChanges.Visibility = BarItemVisibility.Always;

            if (selectedRecord.QueryOrganization != null)
                barButtonItemSend.Enabled = selectedRecord.QueryOrganization.ReadyToSend;
        }

        /// <summary>
        /// Only the Status cell is painted, by the base class's drawing for internal documents.
        /// </summary>
        private void SetBackColorCellStatus(EgaisAbstractInternalDocument internalDocument, RowCellStyleEventArgs e)
        {
            if (e.Column != columnStatus)
                return;

            DrawCellForEgaisInternalDocument(internalDocument, e);
        }

        private void SetBackColorCellFullName(EgaisAbstractInternalDocument internalDocument, RowCellStyleEventArgs e)
        {
            if (e.Column != columnFullName)
                return;

            // A query processed by EGAIS with no items gets the error background in the Full name
            // cell. The selected-row variant keeps the selection highlight visible.
            if (internalDocument.Status == EgaisInternalDocumentStatus.PROCESSED_BY_EGAIS &&
                internalDocument.Items.IsEmpty())
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) ? 
                EgaisApperanceConstants.ColorSelectedErrorBackColor : 
                EgaisApperanceConstants.ColorErrorBackColor;
        }

        private void buttonRequestOrganization_Click(object sender, EventArgs e)
        {
            // The passed key matches the GridTabId value.
            NewEgaisQueryOrganization("EgaisOrganizationReference");
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshButtonClick(sender, e);
        }

        private void checkEditShowQueries_CheckedChanged(object sender, EventArgs e)
        {
            // RefreshData re-runs CustomRowFilter, which reads the flag that just changed.
            SetColumnsVisible();
            gridView.RefreshData();
        }

        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            SetColumnsVisible();
            gridView.RefreshData();
        }

        private void gridView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Both base filters run on each row, one after the other.
            SetQueriesRecordsVisible(sender, e);
            SetDeletedRecordsVisible(sender, e);
        }


        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var record = gridView.GetRow<EgaisOrganizationsReferenceGridRecord>(e.RowHandle);
            if (record == null)
                return;

            if (record.QueryOrganization != null)
            {
                // Editable queries get blue text.
                if (record.QueryOrganization.IsEditable)
                    e.Appearance.ForeColor = EgaisApperanceConstants.ColorBlueText;
                SetBackColorCellStatus(record.QueryOrganization, e);
                SetBackColorCellFullName(record.QueryOrganization, e);
            }

            // Strike-out is applied to every row, whether it is an organization or a query.
            e.StrikeOutDeletable(record);
        }

        private void gridControl_RowDoubleClicked(object sender, int rowIndex)
        {
            RowDoubleClicked(sender, rowIndex);
        }

        private void barButtonItemOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedEgaisOrganizationsReference = gridView.GetFocusedRow<EgaisOrganizationsReferenceGridRecord>();
            if (selectedEgaisOrganizationsReference != null && !selectedEgaisOrganizationsReference.IsEgaisOrganizationEntity)
                OpenDocument(selectedEgaisOrganizationsReference.Document.Type, selectedEgaisOrganizationsReference.Document.Id);
        }

        private void EgaisOrganizationsReferenceGrid_Load(object sender, EventArgs e)
        {
            SetColumnsVisible();
        }

        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Each key reaches both handlers, so Delete and Enter are each handled by their own
            // helper.
            KeyDownDelete(sender, e);
            KeyDownEnter(sender, e);
        }

        private void barButtonItemRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            RestoreSelectedRecords();
        }

        private void barButtonItemShowChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowChanges();
        }

        private void barButtonItemSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            SendClick(sender, e);
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteSelectedRecords();
        }

        /// <summary>
        /// In the Name column, query rows use the image combo, which shows an icon and text in
        /// place of the plain value; organization rows keep the default editor.
        /// </summary>
        private void gridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == columnName)
            {
                var egaisOrganizationsReferenceGridRecord = gridView.GetRow<EgaisOrganizationsReferenceGridRecord>(e.RowHandle);
                if (egaisOrganizationsReferenceGridRecord == null)
                    return;
                if (!egaisOrganizationsReferenceGridRecord.IsEgaisOrganizationEntity)
                {
                    e.RepositoryItem = repositoryItemImageComboBox;
                }
            }
        }

        private void popupMenuGrid_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PreparePopupMenuGrid();
        }

        /// <summary>
        /// The popup opens at the mouse position only when a row is focused and the click hit a
        /// data row; clicks on headers or the auto-filter row show no menu.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var selectedEgaisOrganizationsReference = gridView.GetFocusedRow<EgaisOrganizationsReferenceGridRecord>();
            if (selectedEgaisOrganizationsReference == null)
                return;

            if (gridView.IsDataRow(e.HitInfo.RowHandle))
            {
                popupMenuGrid.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// Editability depends on both the focused row and the focused column, so both focus events
        /// recompute it.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetGridViewEditable();
        }

        private void gridView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            SetGridViewEditable();
        }

        private void barButtonItemOrganizationCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedEgaisOrganizationsReference = gridView.GetFocusedRow<EgaisOrganizationsReferenceGridRecord>();
            if (selectedEgaisOrganizationsReference == null || !selectedEgaisOrganizationsReference.IsEgaisOrganizationEntity)
                return;
            // The dialog returns true when the grid needs reloading; only then is RefreshGrid
            // called, with false.
            var refreshGrid = EgaisOrganizationCardView.ShowDialog(this, selectedEgaisOrganizationsReference.Organization, true);
            if (refreshGrid)
                RefreshGrid(false);
        }
    }
}
