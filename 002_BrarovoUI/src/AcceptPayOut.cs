/*
 * Builds a review page for the pay-out transactions of a closed cash session. It takes the
 * PAY-group transaction infos, wraps each in a PayInOutHelper row and shows them in a banded grid
 * grouped by pay account, where the user edits actual sums, write-off account and agent,
 * conception, cash-flow category and comments. LoadData fills the full row list. UpdateData copies
 * the visible subset into the list bound to the grid. UpdateDiff totals actual minus recorded sums
 * into finalDiff and seeds the shortage or surplus editors. SaveData writes changed rows and that
 * shortage or surplus choice back to the document, so LoadData must run before the other methods
 * because they read document, sessionItem and finalDiff.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Brarovo.Framework.Localization;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI
{
    /// <summary>
    /// Row styling, OK-column drawing and clicks, focus movement and the removal of agents,
    /// conceptions and categories are all delegated to AcceptPage helpers. Those helpers receive
    /// this grid view and column names as strings.
    /// </summary>
    public class AcceptPayOut : Brarovo.UI.AcceptPage
    {
        /// <summary>
        /// The sum of ActualSum minus Sum over listPayments, written only by UpdateDiff. For
        /// example, rows 100→90 and 50→55 give -10 + 5 = -5, which is a shortage; a positive total
        /// is a surplus and zero means balanced.
        /// </summary>
        private decimal finalDiff;
        /// <summary>
        /// The document last passed to LoadData. UpdateDiff reads it again whenever an actual sum
        /// changes.
        /// </summary>
        private Brarovo.Data.ClosedSessionDocument document;
        /// <summary>
        /// The session item last passed to LoadData. Its CSEvent.User is the fallback agent for the
        /// shortage or surplus.
        /// </summary>
        private SessionItem sessionItem;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Column Name values handed to RowCellStyle for styling. They must match the Name
        /// properties set in InitializeComponent.
        /// </summary>
        private static readonly string[] WritableColumns = new[]
            {
                "columnActualSum", "columnWoAccount", "columnWoAgent", "columnOK",
                "columnEditableComment", "columnConception", "columnCashFlowCategory"
            };
        /// <summary>
        /// Every PAY-group row built by LoadData, whatever its acceptance status. UpdateData draws
        /// the displayed rows from this list.
        /// </summary>
        private List<Brarovo.UI.PayInOutHelper> listOriginalPayments = new List<Brarovo.UI.PayInOutHelper>();
        /// <summary>
        /// The grid's DataSource. CustomColumnSort indexes it with list-source row indexes, so it
        /// must stay the very list bound to the grid and be changed in place rather than replaced.
        /// </summary>
        private List<Brarovo.UI.PayInOutHelper> listPayments = new List<Brarovo.UI.PayInOutHelper>();
        public AcceptPayOut(Brarovo.Data.CafeSessionProperties session) :
            base(session)
        {
            CreateControl();
            this.InitializeComponent();

            // Inside the designer, the completion data models and grid wiring below are skipped.
            if (this.DesignMode)
            {
                return;
            }

            //
            // completionAccount
            //
            var accountModel = Common.BrarovoCompletionModels.INSTANCE.CreateAccountWithoutStores();
            // Only non-null accounts that allow custom transactions are offered. Because this same
            // model is also given to completionDiffAccount, the filter applies to the difference
            // account too.
            accountModel.AddSoftFilter("", account => account != null && account.CustomTransactionsAllowed);
            this.completionAccount.DataModel = accountModel;
            this.completionAccount.Closed += this.completion_Closed;
            // 
            // completionAgent
            // 
            var agentModel = Common.BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(false, null);
            // The same agent model is shared with completionDiffAgent.
            this.completionAgent.DataModel = agentModel;
            this.completionAgent.KeyDown += this.completionAgent_KeyDown;
            this.completionAgent.Closed += this.completion_Closed;
            //
            // completionDiffAccount
            //
            this.completionDiffAccount.Properties.DataModel = accountModel;
            this.completionDiffAccount.Closed += this.completionDiff_Closed;
            //
            // completionDiffAgent
            //
            this.completionDiffAgent.Properties.DataModel = agentModel;
            this.completionDiffAgent.Closed += this.completionDiff_Closed;
            this.completionDiffAgent.KeyDown += this.completionDiffAgent_KeyDown;
            // 
            // completionConception
            // 
            var conceptionModel = (Common.EntityCompletionDataModel<Brarovo.Data.Conception>)Common.BrarovoCompletionModels.INSTANCE.CreateAllConceptions(true, null);
            conceptionModel.InitCustomString(string.Empty);
            this.completionConception.DataModel = conceptionModel;
            this.completionConception.KeyDown += this.сompletionConception_KeyDown;
            this.completionConception.Closed += this.completion_Closed;
            //
            // completionCashFlowCategory
            //
            var categoryModel = Common.BrarovoCompletionModels.INSTANCE.CreateCashFlowCategories();
            categoryModel.InitCustomString(string.Empty);
            this.completionCashFlowCategory.DataModel = categoryModel;
            this.completionCashFlowCategory.KeyDown += this.сompletionCashFlowCategory_KeyDown;
            this.completionCashFlowCategory.Closed += this.completion_Closed;


            // UpdateData adds and removes items in this list and then calls RefreshData, so the
            // grid picks up changes without rebinding.
            this.gridPayOut.DataSource = listPayments;
            this.gridViewPayOut.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPayOut.CustomColumnSort += this.gridViewPayOut_CustomColumnSort;
            this.gridViewPayOut.RowCellStyle += this.gridViewPayOut_RowCellStyle;
            this.gridViewPayOut.KeyDown += this.gridViewPayOut_KeyDown;
            this.gridViewPayOut.CellValueChanged += gridViewPayOut_CellValueChanged;
            this.gridPayOut.LayoutCallBack = () => this.gridViewPayOut.LayoutChanged();
            // Sorting is cleared before grouping and the Time sort are applied, so only those two
            // orderings remain.
            this.gridViewPayOut.SortInfo.ClearSorting();

            // Rows are grouped by PayAccount with all groups expanded.
            this.Group(true);

            // columnTime uses custom sorting, and CustomColumnSort leaves its result at 0. The
            // order therefore falls through to the CreationDate comparison, giving newest first.
            this.gridViewPayOut.Columns["Time"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;

            this.gridPayOut.UpdateSettings();
            // FirstEditableColumnIndex gains one for each leading read-only column in collection
            // order. With the designer's order, the seven display columns from Time to Agent are
            // ReadOnly, and the loop stops at columnOK, which is not, adding 7.
            foreach (DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column in gridViewPayOut.Columns)
            {
                if (!column.OptionsColumn.ReadOnly)
                {
                    break;
                }
                FirstEditableColumnIndex++;
            }
            gridViewPayOut.BestFitColumns();
            gridPayOut.SetDefaultCurrencyCaption(columnSum);
            gridPayOut.SetDefaultCurrencyCaption(columnActualSum);
        }


        #region Event handlers

        private void gridViewPayOut_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            this.RowCellStyle(this.gridViewPayOut, WritableColumns, e);
        }

        /// <summary>
        /// Runs when a grid completion popup closes. A modified value is committed to the row and
        /// focus moves on; closing without a change does nothing.
        /// </summary>
        private void completion_Closed(object sender, ClosedEventArgs e)
        {
            if (this.gridViewPayOut.ActiveEditor != null && this.gridViewPayOut.ActiveEditor.IsModified)
            {
                this.gridViewPayOut.PostEditor();
                FocusNextElement(this.gridViewPayOut, true);
            }
        }

        /// <summary>
        /// int.MinValue is the grid's invalid row handle, returned when no row is focused. Space
        /// goes to UpdateRowStatus, Delete clears the agent, conception or category of the focused
        /// column, and Return may jump ahead.
        /// </summary>
        private void gridViewPayOut_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.gridViewPayOut.FocusedRowHandle != int.MinValue)
            {
                var focusedColumnName = this.gridViewPayOut.FocusedColumn.Name;
                if (e.KeyCode == Keys.Space)
                {
                    AcceptPage.UpdateRowStatus(gridViewPayOut, this.gridViewPayOut.FocusedRowHandle, this.gridViewPayOut.FocusedColumn);
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    if (focusedColumnName == "columnWoAgent")
                    {
                        RemoveFocusedAgent(gridViewPayOut);
                    }
                    else if (focusedColumnName == "columnConception")
                    {
                        RemoveFocusedConception(gridViewPayOut);
                    }
                    else if (focusedColumnName == "columnCashFlowCategory")
                    {
                        RemoveFocusedCashFlowCategory(gridViewPayOut);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    PayInOutHelper row = (PayInOutHelper)gridViewPayOut.GetRow(gridViewPayOut.FocusedRowHandle);
                    // On the agent column, when the row's account has CounteragentType NONE,
                    // Return moves to the next element. It is marked handled so the grid does not
                    // also process Enter.
                    if (focusedColumnName == "columnWoAgent" && row != null &&
                        row.PayAccount.CounteragentType == Brarovo.Data.CounteragentType.NONE)
                    {
                        FocusNextElement(gridViewPayOut, true);
                        e.Handled = true;
                    }
                    else if (focusedColumnName == "columnWoAccount" && gridViewPayOut.ActiveEditor != null)
                    {
                        FocusNextElement(gridViewPayOut, true);
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// The Delete key pressed inside an open conception editor clears the focused row's
        /// conception.
        /// </summary>
        private void сompletionConception_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || gridViewPayOut.FocusedRowHandle == int.MinValue)
            {
                return; //to ignore situation if grid has no records and completion is inactive
            }
            RemoveFocusedConception(gridViewPayOut);
        }

        private void сompletionCashFlowCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || gridViewPayOut.FocusedRowHandle == int.MinValue)
            {
                return; //to ignore situation if grid has no records and completion is inactive
            }
            RemoveFocusedCashFlowCategory(gridViewPayOut);
        }

        private void completionAgent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || gridViewPayOut.FocusedRowHandle == int.MinValue)
            {
                return; //to ignore situation if grid has no records and completion is inactive
            }
            RemoveFocusedAgent(gridViewPayOut);
        }

        /// <summary>
        /// Clicks and drawing for columnOK go through the base helpers, because that column has no
        /// field and cannot be edited.
        /// </summary>
        private void gridViewPayOut_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(gridViewPayOut, e, "columnOK");
        }

        private void gridViewPayOut_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            OnDrawCell(gridViewPayOut, e, "columnOK");
        }

        /// <summary>
        /// When the account editor closes on a real row, RemoveSelectedAgent is applied to the
        /// grid.
        /// </summary>
        private void gridViewPayOut_HiddenEditor(object sender, EventArgs e)
        {
            if (this.gridViewPayOut.FocusedColumn != this.columnWoAccount)
            {
                return;
            }

            if (this.gridViewPayOut.FocusedRowHandle == int.MinValue)
            {
                //to ignore situation if grid has no records and completion is inactive
                return;
            }

            RemoveSelectedAgent(gridViewPayOut);
        }

        /// <summary>
        /// Before the agent editor opens on a real row, CheckCancelEdit may set e.Cancel to keep it
        /// closed.
        /// </summary>
        private void gridViewPayOut_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (this.gridViewPayOut.FocusedColumn != this.columnWoAgent)
            {
                return;
            }

            if (this.gridViewPayOut.FocusedRowHandle == int.MinValue)
            {
                //to ignore situation if grid has no records and completion is inactive
                return;
            }

            CheckCancelEdit(gridViewPayOut, e);
        }

        /// <summary>
        /// Handled is set first, so every case below except grouped default columns supplies its
        /// own result. Entity columns are compared with Comparer.Default, which puts null first and
        /// requires the values to implement IComparable.
        /// </summary>
        private void gridViewPayOut_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            e.Handled = true;
            PayInOutHelper pay1 = listPayments[e.ListSourceRowIndex1];
            PayInOutHelper pay2 = listPayments[e.ListSourceRowIndex2];
            switch (e.Column.Name)
            {
                case "columnWoAccount":
                    e.Result = Comparer.Default.Compare(pay1.PayAccount, pay2.PayAccount);
                    break;
                case "columnWoAgent":
                    e.Result = Comparer.Default.Compare(pay1.PayAgent, pay2.PayAgent);
                    break;
                case "columnGroupAccount":
                    e.Result = Comparer.Default.Compare(pay1.OriginalPayAccount, pay2.OriginalPayAccount);
                    break;
                case "columnConception":
                    e.Result = Comparer.Default.Compare(pay1.Conception, pay2.Conception);
                    break;
                case "columnCashFlowCategory":
                    e.Result = Comparer.Default.Compare(pay1.CashFlowCategory, pay2.CashFlowCategory);
                    break;
                // Result stays 0 here, so the CreationDate comparison below decides the order.
                case "columnTime":
                    break;
                default:
                {
                    // For a grouped column that has no case of its own, the grid's own sort is
                    // used and the CreationDate tie-break is skipped.
                    if (e.Column.GroupIndex >= 0)
                    {
                        e.Handled = false;
                        return;
                    }
                    e.Result = Comparer.Default.Compare(
                        e.Value1 as IComparable,
                        e.Value2 as IComparable);
                    break;
                }
            }
            // Ties are broken by creation time. Two rows with the same account therefore keep a
            // stable order by when they were created.
            if (e.Result == 0)
            {
                e.Result = DateTime.Compare(pay1.CreationDate, pay2.CreationDate);
            }
        }

        /// <summary>
        /// Recomputes finalDiff from the displayed rows only, so rows hidden as accepted do not
        /// count. It then reseeds both difference editors from the document, which replaces any
        /// value picked in them since. Finally it sets the label and editor visibility by sign:
        /// zero hides both editors, while a negative or positive total shows them with a shortage
        /// or surplus message.
        /// </summary>
        private void UpdateDiff()
        {
            this.finalDiff = 0;

            foreach (PayInOutHelper helper in listPayments)
            {
                this.finalDiff += (helper.ActualSum - helper.Sum);
            }

            this.InitializeShortageOrSurplusFields(document);

            if (this.finalDiff == 0)
            {
                this.labelDiff.Text = Brarovo.UI.Properties.Resources.AcceptPayOutAllSumsEqual;
                this.completionDiffAccount.Visible = false;
                this.completionDiffAgent.Visible = false;
            }
            else if (this.finalDiff < 0)
            {
                this.labelDiff.Text = string.Format(Brarovo.UI.Properties.Resources.AcceptPayOutWriteShortageToCounteragentAccount, this.finalDiff, Framework.Common.Currency.CurrencyHelper.GuiCurrencyName);
                this.completionDiffAccount.Visible = true;
                this.completionDiffAgent.Visible = true;
            }
            else
            {
                this.labelDiff.Text = string.Format(Brarovo.UI.Properties.Resources.AcceptPayOutWriteSurplusToRevenueOnAccount, this.finalDiff, Framework.Common.Currency.CurrencyHelper.GuiCurrencyName);
                this.completionDiffAccount.Visible = true;
                this.completionDiffAgent.Visible = true;
            }
        }

        /// <summary>
        /// Editing an actual sum triggers a full diff recomputation.
        /// </summary>
        private void gridViewPayOut_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "columnActualSum")
            {
                this.UpdateDiff();
            }
            else if (e.Column.Name == "columnWoAccount")
            {
                // The account is the grouping column, so changing it moves the row into another
                // group. That group's row is expanded so the edited row stays visible.
                if (gridViewPayOut.GroupCount > 0)
                {
                    int focused = gridViewPayOut.FocusedRowHandle;
                    if (focused != int.MinValue)
                    {
                        int parent_handle = gridViewPayOut.GetParentRowHandle(focused);
                        if (parent_handle != int.MinValue)
                        {
                            gridViewPayOut.ExpandGroupRow(parent_handle);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delete clears the difference agent and closes its popup, but only while that editor has
        /// focus.
        /// </summary>
        private void completionDiffAgent_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.completionDiffAgent.Focused && !this.completionDiffAgent.EditorContainsFocus)
            {
                return;
            }

            if (e.KeyCode != Keys.Delete)
            {
                return;
            }
            this.completionDiffAgent.EditValue = null;
            this.completionDiffAgent.CancelPopup();
        }

        /// <summary>
        /// Closing the difference account popup sends focus to the difference agent editor.
        /// </summary>
        private void completionDiff_Closed(object sender, ClosedEventArgs e)
        {
            if (this.completionDiffAccount.Focused || this.completionDiffAccount.EditorContainsFocus)
            {
                this.completionDiffAgent.Focus();
            }
        }

        #endregion Event handlers

        /// <summary>
        /// Both lists are cleared and rebuilt, so rows changed before a reload are dropped. Only
        /// PAY-group infos are kept.
        /// </summary>
        public void LoadData(Brarovo.Data.ClosedSessionDocument closeSessionDocument, ICollection<Brarovo.Data.ClosedSessionTransactionInfo> trans, bool hideAccepted, SessionItem sessionItemsParam)
        {
            this.document = closeSessionDocument;
            this.sessionItem = sessionItemsParam;
            this.listPayments.Clear();
            this.listOriginalPayments.Clear();
            foreach (Brarovo.Data.ClosedSessionTransactionInfo transInfo in trans.Where(info => info.Group == Brarovo.Data.ClosedSessionTransactionGroup.PAY))
            {
                this.listOriginalPayments.Add(new PayInOutHelper(transInfo, closeSessionDocument));
            }

            // UpdateData must run before UpdateDiff, because the diff is summed over the freshly
            // filled listPayments.
            this.UpdateData(hideAccepted);
            this.UpdateDiff();
            this.InitializeShortageOrSurplusFields(closeSessionDocument);
        }

        /// <summary>
        /// A positive finalDiff selects the surplus fields. Zero and negative totals both select
        /// the shortage fields. A missing agent falls back to the event's user, while a missing
        /// account stays null.
        /// </summary>
        private void InitializeShortageOrSurplusFields(Brarovo.Data.ClosedSessionDocument closedSessionDocument)
        {
            var eventUser = this.sessionItem.CSEvent.User;
            this.completionDiffAccount.EditValue = finalDiff > 0 ? closedSessionDocument.AccountSurplus : closedSessionDocument.AccountShortage;
            this.completionDiffAgent.EditValue = (finalDiff > 0 ? closedSessionDocument.CounteragentSurplus : closedSessionDocument.CounteragentShortage) ?? eventUser;
        }

        /// <summary>
        /// First drops every displayed row not marked Changed, so edited rows survive a refresh
        /// even when hideAccepted would exclude them. It then appends originals not already present
        /// (matched by Info with ==), skipping ACCEPTED ones when hideAccepted is true. For
        /// example, with rows A (changed, accepted) and B (unchanged, accepted) and hideAccepted
        /// on, only A remains.
        /// </summary>
        public void UpdateData(bool hideAccepted)
        {
            for (int i = 0; i < this.listPayments.Count; i++)
            {
                if (!this.listPayments[i].Changed)
                {
                    this.listPayments.RemoveAt(i);
                    i--;
                }
            }
            foreach (PayInOutHelper helper in
                this.listOriginalPayments.Select(helper => new
                        {
                            helper,
                            oldHelper = this.listPayments
                                .Find(findHelper => findHelper.Info == helper.Info)
                        })
                    .Where(t => t.oldHelper == null)
                    .Where(t => !hideAccepted || (t.helper.SessionStatus != Brarovo.Data.ClosedSessionStatus.ACCEPTED))
                    .Select(t => t.helper))
            {
                this.listPayments.Add(helper);
            }

            // Groups are expanded again because rows may have moved into collapsed groups.
            this.gridViewPayOut.RefreshData();
            this.gridViewPayOut.ExpandAllGroups();
        }

        /// <summary>
        /// Only rows marked Changed are written back. The difference fields use the finalDiff from
        /// the last UpdateDiff, so the grid must not have been edited since that recomputation.
        /// </summary>
        public void SaveData(Brarovo.Data.ClosedSessionDocument closedSessionDocument)
        {
            foreach (
                PayInOutHelper helper in this.listPayments.Where(helper => helper.Changed))
            {
                helper.UnloadToDocument(closedSessionDocument);
            }

            // All four fields are cleared before the branch so a switch in direction leaves
            // nothing from the other side. With a zero difference nothing new is written.
            closedSessionDocument.CounteragentSurplus = null;
            closedSessionDocument.CounteragentShortage = null;
            closedSessionDocument.AccountShortage = null;
            closedSessionDocument.AccountSurplus = null;
            if (this.finalDiff > 0)
            {
                // The as casts turn a value of any other type into null, just as an empty editor
                // does.
                closedSessionDocument.CounteragentSurplus = this.completionDiffAgent.EditValue as Brarovo.Data.User;
                closedSessionDocument.AccountSurplus = this.completionDiffAccount.EditValue as Brarovo.Data.Account;
            }
            else if (this.finalDiff < 0)
            {
                closedSessionDocument.CounteragentShortage = this.completionDiffAgent.EditValue as Brarovo.Data.User;
                closedSessionDocument.AccountShortage = this.completionDiffAccount.EditValue as Brarovo.Data.Account;
            }
        }

        /// <summary>
        /// Called once changes are saved. It clears the change flags and makes each row's current
        /// account its original account, so columnGroupAccount follows the new value.
        /// </summary>
        public void SetUnchanged()
        {
            foreach (var helper in this.listPayments)
            {
                helper.Changed = false;
                helper.OriginalPayAccount = helper.PayAccount;
            }
        }

        /// <summary>
        /// BeginUpdate and EndUpdate are paired in try/finally, so the view is unlocked even if the
        /// grouping change throws.
        /// </summary>
        public void Group(bool group)
        {
            this.gridViewPayOut.BeginUpdate();
            try
            {
                if (group)
                {
                    this.gridViewPayOut.GroupCount = 1;
                    this.gridViewPayOut.Columns["PayAccount"].GroupIndex = 0;
                    this.gridViewPayOut.ExpandAllGroups();
                }
                else
                {
                    this.gridViewPayOut.ClearGrouping();
                }
            }
            finally
            {
                this.gridViewPayOut.EndUpdate();
            }
        }

        /// <summary>
        /// Clearing the account is cancelled while this editor disallows null input, which the
        /// designer sets to False. This keeps an account on every row.
        /// </summary>
        private void completionAccount_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue == null && this.completionAccount.AllowNullInput == DevExpress.Utils.DefaultBoolean.False)
            {
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout, with captions, masks and summaries loaded from the resource
        /// file. The ReadOnly flags on the first seven columns are what the constructor counts to
        /// find FirstEditableColumnIndex.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AcceptPayOut));
            SerializableAppearanceObject serializableAppearanceObject9 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject10 = new SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory gridPayOut_MenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            SerializableAppearanceObject serializableAppearanceObject11 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject12 = new SerializableAppearanceObject();
            this.textEditSum = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnWoAgent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.completionAgent = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnWoAccount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.completionAccount = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridPayOut = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewPayOut = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.labelDiff = new System.Windows.Forms.Label();
            this.completionDiffAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.completionDiffAgent = new Brarovo.UI.Common.BrarovoCompletion();
            this.columnConception = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.completionConception = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnCashFlowCategory = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.completionCashFlowCategory = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            Label label1;
            label1 = new System.Windows.Forms.Label();
            this.columnTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnCashier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnAuth = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnComment = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnAgent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnActualSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnEditableComment = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnOK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnGroupAccount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAgent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDiffAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDiffAgent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConception)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // columnTime
            // 
            this.columnTime.AppearanceHeader.Options.UseTextOptions = true;
            this.columnTime.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.columnTime.AutoFillDown = true;
            resources.ApplyResources(this.columnTime, "columnTime");
            this.columnTime.FieldName = "Time";
            this.columnTime.Name = "columnTime";
            this.columnTime.OptionsColumn.AllowEdit = false;
            this.columnTime.OptionsColumn.AllowFocus = false;
            this.columnTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnTime.OptionsColumn.ReadOnly = true;
            this.columnTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnTime.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnTime.Summary"))), resources.GetString("columnTime.Summary1"), resources.GetString("columnTime.Summary2"))});
            // 
            // columnCashier
            // 
            this.columnCashier.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCashier.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.columnCashier.AutoFillDown = true;
            resources.ApplyResources(this.columnCashier, "columnCashier");
            this.columnCashier.FieldName = "Cashier";
            this.columnCashier.Name = "columnCashier";
            this.columnCashier.OptionsColumn.AllowEdit = false;
            this.columnCashier.OptionsColumn.AllowFocus = false;
            this.columnCashier.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnCashier.OptionsColumn.ReadOnly = true;
            this.columnCashier.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnAuth
            // 
            this.columnAuth.AppearanceHeader.Options.UseTextOptions = true;
            this.columnAuth.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.columnAuth.AutoFillDown = true;
            resources.ApplyResources(this.columnAuth, "columnAuth");
            this.columnAuth.FieldName = "Auth";
            this.columnAuth.Name = "columnAuth";
            this.columnAuth.OptionsColumn.AllowEdit = false;
            this.columnAuth.OptionsColumn.AllowFocus = false;
            this.columnAuth.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnAuth.OptionsColumn.ReadOnly = true;
            this.columnAuth.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnType
            // 
            this.columnType.AppearanceHeader.Options.UseTextOptions = true;
            this.columnType.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.columnType.AutoFillDown = true;
            resources.ApplyResources(this.columnType, "columnType");
            this.columnType.FieldName = "Type";
            this.columnType.Name = "columnType";
            this.columnType.OptionsColumn.AllowEdit = false;
            this.columnType.OptionsColumn.AllowFocus = false;
            this.columnType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnType.OptionsColumn.ReadOnly = true;
            this.columnType.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnComment
            // 
            this.columnComment.AppearanceHeader.Options.UseTextOptions = true;
            this.columnComment.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.columnComment.AutoFillDown = true;
            resources.ApplyResources(this.columnComment, "columnComment");
            this.columnComment.FieldName = "Comment";
            this.columnComment.Name = "columnComment";
            this.columnComment.OptionsColumn.AllowEdit = false;
            this.columnComment.OptionsColumn.AllowFocus = false;
            this.columnComment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnComment.OptionsColumn.ReadOnly = true;
            this.columnComment.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnSum
            // 
            this.columnSum.AppearanceCell.Options.UseTextOptions = true;
            this.columnSum.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.columnSum.AppearanceHeader.Options.UseTextOptions = true;
            this.columnSum.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.columnSum.AutoFillDown = true;
            resources.ApplyResources(this.columnSum, "columnSum");
            this.columnSum.ColumnEdit = this.textEditSum;
            this.columnSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSum.FieldName = "Sum";
            this.columnSum.Name = "columnSum";
            this.columnSum.OptionsColumn.AllowEdit = false;
            this.columnSum.OptionsColumn.AllowFocus = false;
            this.columnSum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnSum.OptionsColumn.ReadOnly = true;
            this.columnSum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnSum.Summary"))), resources.GetString("columnSum.Summary1"), resources.GetString("columnSum.Summary2"))});
            // 
            // textEditSum
            // 
            this.textEditSum.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.textEditSum, "textEditSum");
            this.textEditSum.Mask.EditMask = resources.GetString("textEditSum.Mask.EditMask");
            this.textEditSum.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSum.Mask.MaskType")));
            this.textEditSum.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditSum.Mask.UseMaskAsDisplayFormat")));
            this.textEditSum.Name = "textEditSum";
            // 
            // columnAgent
            // 
            this.columnAgent.AppearanceHeader.Options.UseTextOptions = true;
            this.columnAgent.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.columnAgent.AutoFillDown = true;
            resources.ApplyResources(this.columnAgent, "columnAgent");
            this.columnAgent.FieldName = "Agent";
            this.columnAgent.Name = "columnAgent";
            this.columnAgent.OptionsColumn.AllowEdit = false;
            this.columnAgent.OptionsColumn.AllowFocus = false;
            this.columnAgent.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnAgent.OptionsColumn.ReadOnly = true;
            this.columnAgent.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnActualSum
            // 
            this.columnActualSum.AppearanceCell.Options.UseTextOptions = true;
            this.columnActualSum.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.columnActualSum.AppearanceHeader.Options.UseTextOptions = true;
            this.columnActualSum.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.columnActualSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.columnActualSum.AutoFillDown = true;
            resources.ApplyResources(this.columnActualSum, "columnActualSum");
            this.columnActualSum.ColumnEdit = this.textEditSum;
            this.columnActualSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnActualSum.FieldName = "ActualSum";
            this.columnActualSum.Name = "columnActualSum";
            this.columnActualSum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnActualSum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnActualSum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnActualSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnActualSum.Summary"))), resources.GetString("columnActualSum.Summary1"), resources.GetString("columnActualSum.Summary2"))});
            // 
            // columnEditableComment
            // 
            resources.ApplyResources(this.columnEditableComment, "columnEditableComment");
            this.columnEditableComment.FieldName = "EditableComment";
            this.columnEditableComment.Name = "columnEditableComment";
            this.columnEditableComment.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnEditableComment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnOK
            // 
            resources.ApplyResources(this.columnOK, "columnOK");
            this.columnOK.Name = "columnOK";
            this.columnOK.OptionsColumn.AllowEdit = false;
            this.columnOK.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnOK.OptionsColumn.AllowSize = false;
            this.columnOK.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnOK.OptionsColumn.FixedWidth = true;
            // 
            // columnGroupAccount
            // 
            resources.ApplyResources(this.columnGroupAccount, "columnGroupAccount");
            this.columnGroupAccount.FieldName = "OriginalPayAccount";
            this.columnGroupAccount.Name = "columnGroupAccount";
            this.columnGroupAccount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnWoAgent
            // 
            resources.ApplyResources(this.columnWoAgent, "columnWoAgent");
            this.columnWoAgent.ColumnEdit = this.completionAgent;
            this.columnWoAgent.FieldName = "PayAgent";
            this.columnWoAgent.Name = "columnWoAgent";
            this.columnWoAgent.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnWoAgent.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionAgent
            // 
            this.completionAgent.AddIfNotExists = false;
            this.completionAgent.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionAgent, "completionAgent");
            this.completionAgent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAgent.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAgent.Buttons1"))), resources.GetString("completionAgent.Buttons2"), ((int)(resources.GetObject("completionAgent.Buttons3"))), ((bool)(resources.GetObject("completionAgent.Buttons4"))), ((bool)(resources.GetObject("completionAgent.Buttons5"))), ((bool)(resources.GetObject("completionAgent.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAgent.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionAgent.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, resources.GetString("completionAgent.Buttons9"), ((object)(resources.GetObject("completionAgent.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAgent.Buttons11"))), ((bool)(resources.GetObject("completionAgent.Buttons12"))))});
            this.completionAgent.CurrentObject = null;
            this.completionAgent.DataModel = null;
            this.completionAgent.DropDownRows = 13;
            this.completionAgent.ExactNameDeletedITemsShow = true;
            this.completionAgent.FirstColumnWidth = 20;
            this.completionAgent.HotTrackItems = false;
            this.completionAgent.ImmediatePopup = true;
            this.completionAgent.Name = "completionAgent";
            this.completionAgent.ShowAddButton = true;
            this.completionAgent.ShowEditButton = true;
            this.completionAgent.ShowFooter = false;
            this.completionAgent.ShowHeader = false;
            this.completionAgent.ShowPopupShadow = false;
            this.completionAgent.SortData = true;
            this.completionAgent.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionAgent.ValidateOnEnterKey = true;
            // 
            // columnWoAccount
            // 
            resources.ApplyResources(this.columnWoAccount, "columnWoAccount");
            this.columnWoAccount.ColumnEdit = this.completionAccount;
            this.columnWoAccount.FieldName = "PayAccount";
            this.columnWoAccount.Name = "columnWoAccount";
            this.columnWoAccount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnWoAccount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnWoAccount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionAccount
            // 
            this.completionAccount.AddIfNotExists = false;
            this.completionAccount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.completionAccount, "completionAccount");
            this.completionAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccount.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccount.Buttons1"))), resources.GetString("completionAccount.Buttons2"), ((int)(resources.GetObject("completionAccount.Buttons3"))), ((bool)(resources.GetObject("completionAccount.Buttons4"))), ((bool)(resources.GetObject("completionAccount.Buttons5"))), ((bool)(resources.GetObject("completionAccount.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAccount.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionAccount.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, resources.GetString("completionAccount.Buttons9"), ((object)(resources.GetObject("completionAccount.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAccount.Buttons11"))), ((bool)(resources.GetObject("completionAccount.Buttons12"))))});
            this.completionAccount.CurrentObject = null;
            this.completionAccount.DataModel = null;
            this.completionAccount.DropDownRows = 13;
            this.completionAccount.ExactNameDeletedITemsShow = true;
            this.completionAccount.FirstColumnWidth = 20;
            this.completionAccount.HotTrackItems = false;
            this.completionAccount.ImmediatePopup = true;
            this.completionAccount.Name = "completionAccount";
            this.completionAccount.ShowAddButton = true;
            this.completionAccount.ShowEditButton = true;
            this.completionAccount.ShowFooter = false;
            this.completionAccount.ShowHeader = false;
            this.completionAccount.ShowPopupShadow = false;
            this.completionAccount.SortData = true;
            this.completionAccount.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionAccount.ValidateOnEnterKey = true;
            this.completionAccount.EditValueChanging += completionAccount_EditValueChanging;
            // 
            // columnConception
            // 
            resources.ApplyResources(this.columnConception, "columnConception");
            this.columnConception.ColumnEdit = this.completionConception;
            this.columnConception.FieldName = "Conception";
            this.columnConception.Name = "columnConception";
            this.columnConception.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnConception.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnConception.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionConception
            // 
            this.completionConception.AddIfNotExists = false;
            this.completionConception.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionConception, "completionConception");
            this.completionConception.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Buttons"))))});
            this.completionConception.CurrentObject = null;
            this.completionConception.DataModel = null;
            this.completionConception.DropDownRows = 13;
            this.completionConception.ExactNameDeletedITemsShow = true;
            this.completionConception.FirstColumnWidth = 20;
            this.completionConception.HotTrackItems = false;
            this.completionConception.ImmediatePopup = true;
            this.completionConception.Name = "completionConception";
            this.completionConception.ShowAddButton = false;
            this.completionConception.ShowEditButton = false;
            this.completionConception.ShowFooter = false;
            this.completionConception.ShowHeader = false;
            this.completionConception.ShowPopupShadow = false;
            this.completionConception.SortData = true;
            this.completionConception.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionConception.ValidateOnEnterKey = true;
            // 
            // columnCashFlowCategory
            // 
            resources.ApplyResources(this.columnCashFlowCategory, "columnCashFlowCategory");
            this.columnCashFlowCategory.ColumnEdit = this.completionCashFlowCategory;
            this.columnCashFlowCategory.FieldName = "CashFlowCategory";
            this.columnCashFlowCategory.Name = "columnCashFlowCategory";
            this.columnCashFlowCategory.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnCashFlowCategory.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnCashFlowCategory.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionCashFlowCategory
            // 
            this.completionCashFlowCategory.AddIfNotExists = false;
            this.completionCashFlowCategory.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionCashFlowCategory, "completionCashFlowCategory");
            this.completionCashFlowCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCashFlowCategory.Buttons"))))});
            this.completionCashFlowCategory.CurrentObject = null;
            this.completionCashFlowCategory.DataModel = null;
            this.completionCashFlowCategory.DropDownRows = 13;
            this.completionCashFlowCategory.ExactNameDeletedITemsShow = true;
            this.completionCashFlowCategory.FirstColumnWidth = 20;
            this.completionCashFlowCategory.HotTrackItems = false;
            this.completionCashFlowCategory.ImmediatePopup = true;
            this.completionCashFlowCategory.Name = "completionCashFlowCategory";
            this.completionCashFlowCategory.ShowAddButton = false;
            this.completionCashFlowCategory.ShowEditButton = false;
            this.completionCashFlowCategory.ShowFooter = false;
            this.completionCashFlowCategory.ShowHeader = false;
            this.completionCashFlowCategory.ShowPopupShadow = false;
            this.completionCashFlowCategory.SortData = true;
            this.completionCashFlowCategory.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCashFlowCategory.ValidateOnEnterKey = true;
            // 
            // gridPayOut
            // 
            resources.ApplyResources(this.gridPayOut, "gridPayOut");
            this.gridPayOut.ColumnsRemovingAvailable = true;
            this.gridPayOut.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridPayOut.MainView = this.gridViewPayOut;
            this.gridPayOut.MenuItemsFactory = gridPayOut_MenuItemsFactory;
            this.gridPayOut.Name = "gridPayOut";
            this.gridPayOut.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.textEditSum,
            this.completionAccount,
            this.completionAgent,
            this.completionConception,
            this.completionCashFlowCategory});
            this.gridPayOut.RestoreLayout = true;
            this.gridPayOut.ShowAddMenuItem = false;
            this.gridPayOut.ShowClipboardMenu = false;
            this.gridPayOut.ShowContextMenu = false;
            this.gridPayOut.ShowDeleteMenuItem = false;
            this.gridPayOut.ShowEditMenuItem = false;
            this.gridPayOut.UseMultyColumnSortHelper = false;
            this.gridPayOut.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPayOut});
            // 
            // gridViewPayOut
            // 
            this.gridViewPayOut.Appearance.BandPanel.Options.UseFont = true;
            this.gridViewPayOut.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayOut.Appearance.FocusedCell.BackColor")));
            this.gridViewPayOut.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayOut.Appearance.FocusedCell.ForeColor")));
            this.gridViewPayOut.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewPayOut.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewPayOut.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayOut.Appearance.FocusedRow.BackColor")));
            this.gridViewPayOut.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayOut.Appearance.FocusedRow.ForeColor")));
            this.gridViewPayOut.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewPayOut.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewPayOut.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayOut.Appearance.HideSelectionRow.BackColor")));
            this.gridViewPayOut.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayOut.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewPayOut.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPayOut.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPayOut.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayOut.Appearance.HorzLine.BackColor")));
            this.gridViewPayOut.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayOut.Appearance.HorzLine.ForeColor")));
            this.gridViewPayOut.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewPayOut.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewPayOut.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayOut.Appearance.OddRow.BackColor")));
            this.gridViewPayOut.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewPayOut.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayOut.Appearance.SelectedRow.BackColor")));
            this.gridViewPayOut.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayOut.Appearance.SelectedRow.ForeColor")));
            this.gridViewPayOut.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewPayOut.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewPayOut.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.gridViewPayOut.ColumnPanelRowHeight = 32;
            this.gridViewPayOut.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.columnTime,
            this.columnCashier,
            this.columnAuth,
            this.columnType,
            this.columnComment,
            this.columnSum,
            this.columnAgent,
            this.columnOK,
            this.columnEditableComment,
            this.columnConception,
            this.columnCashFlowCategory,
            this.columnActualSum,
            this.columnWoAgent,
            this.columnWoAccount,
            this.columnGroupAccount});
            this.gridViewPayOut.CustomizationFormBounds = new System.Drawing.Rectangle(806, 314, 217, 198);
            this.gridViewPayOut.GridControl = this.gridPayOut;
            resources.ApplyResources(this.gridViewPayOut, "gridViewPayOut");
            this.gridViewPayOut.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewPayOut.GroupSummary"))), resources.GetString("gridViewPayOut.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewPayOut.GroupSummary2"))), resources.GetString("gridViewPayOut.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewPayOut.GroupSummary4"))), resources.GetString("gridViewPayOut.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewPayOut.GroupSummary6"))), resources.GetString("gridViewPayOut.GroupSummary7"))});
            this.gridViewPayOut.Name = "gridViewPayOut";
            this.gridViewPayOut.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridViewPayOut.OptionsBehavior.SmartVertScrollBar = false;
            this.gridViewPayOut.OptionsCustomization.AllowFilter = false;
            this.gridViewPayOut.OptionsCustomization.AllowGroup = false;
            this.gridViewPayOut.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPayOut.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPayOut.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPayOut.OptionsDetail.SmartDetailExpand = false;
            this.gridViewPayOut.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewPayOut.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewPayOut.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPayOut.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPayOut.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPayOut.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewPayOut.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewPayOut.OptionsNavigation.UseAdvHorzNavigation = false;
            this.gridViewPayOut.OptionsNavigation.UseAdvVertNavigation = false;
            this.gridViewPayOut.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPayOut.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewPayOut.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewPayOut.OptionsView.ShowDetailButtons = false;
            this.gridViewPayOut.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPayOut.OptionsView.ShowFooter = true;
            this.gridViewPayOut.OptionsView.ShowGroupPanel = false;
            this.gridViewPayOut.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPayOut.RowHeight = 16;
            this.gridViewPayOut.CustomDrawCell += gridViewPayOut_CustomDrawCell;
            this.gridViewPayOut.ShowingEditor += gridViewPayOut_ShowingEditor;
            this.gridViewPayOut.HiddenEditor += gridViewPayOut_HiddenEditor;
            this.gridViewPayOut.MouseDown += gridViewPayOut_MouseDown;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.gridBand1, "gridBand1");
            this.gridBand1.Columns.Add(this.columnTime);
            this.gridBand1.Columns.Add(this.columnCashier);
            this.gridBand1.Columns.Add(this.columnAuth);
            this.gridBand1.Columns.Add(this.columnType);
            this.gridBand1.Columns.Add(this.columnComment);
            this.gridBand1.Columns.Add(this.columnSum);
            this.gridBand1.Columns.Add(this.columnAgent);
            this.gridBand1.OptionsBand.AllowHotTrack = false;
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.OptionsBand.AllowPress = false;
            this.gridBand1.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand1.VisibleIndex = 0;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.gridBand2, "gridBand2");
            this.gridBand2.Columns.Add(this.columnOK);
            this.gridBand2.Columns.Add(this.columnEditableComment);
            this.gridBand2.Columns.Add(this.columnConception);
            this.gridBand2.Columns.Add(this.columnCashFlowCategory);
            this.gridBand2.Columns.Add(this.columnActualSum);
            this.gridBand2.Columns.Add(this.columnWoAgent);
            this.gridBand2.Columns.Add(this.columnWoAccount);
            this.gridBand2.OptionsBand.AllowHotTrack = false;
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.OptionsBand.AllowPress = false;
            this.gridBand2.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand2.VisibleIndex = 1;
            // 
            // labelDiff
            // 
            resources.ApplyResources(this.labelDiff, "labelDiff");
            this.labelDiff.Name = "labelDiff";
            // 
            // completionDiffAccount
            // 
            resources.ApplyResources(this.completionDiffAccount, "completionDiffAccount");
            this.completionDiffAccount.EnterMoveNextControl = true;
            this.completionDiffAccount.Name = "completionDiffAccount";
            this.completionDiffAccount.Properties.AddIfNotExists = false;
            this.completionDiffAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionDiffAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDiffAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDiffAccount.Properties.Buttons1"))), resources.GetString("completionDiffAccount.Properties.Buttons2"), ((int)(resources.GetObject("completionDiffAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("completionDiffAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("completionDiffAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("completionDiffAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDiffAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDiffAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, resources.GetString("completionDiffAccount.Properties.Buttons9"), ((object)(resources.GetObject("completionDiffAccount.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDiffAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("completionDiffAccount.Properties.Buttons12"))))});
            this.completionDiffAccount.Properties.CurrentObject = null;
            this.completionDiffAccount.Properties.DataModel = null;
            this.completionDiffAccount.Properties.DropDownRows = 13;
            this.completionDiffAccount.Properties.ExactNameDeletedITemsShow = true;
            this.completionDiffAccount.Properties.FirstColumnWidth = 20;
            this.completionDiffAccount.Properties.HotTrackItems = false;
            this.completionDiffAccount.Properties.ImmediatePopup = true;
            this.completionDiffAccount.Properties.NullText = resources.GetString("completionDiffAccount.Properties.NullText");
            this.completionDiffAccount.Properties.ShowAddButton = true;
            this.completionDiffAccount.Properties.ShowEditButton = true;
            this.completionDiffAccount.Properties.ShowFooter = false;
            this.completionDiffAccount.Properties.ShowHeader = false;
            this.completionDiffAccount.Properties.ShowPopupShadow = false;
            this.completionDiffAccount.Properties.SortData = true;
            this.completionDiffAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionDiffAccount.Properties.ValidateOnEnterKey = true;
            // 
            // completionDiffAgent
            // 
            resources.ApplyResources(this.completionDiffAgent, "completionDiffAgent");
            this.completionDiffAgent.EnterMoveNextControl = true;
            this.completionDiffAgent.Name = "completionDiffAgent";
            this.completionDiffAgent.Properties.AddIfNotExists = false;
            this.completionDiffAgent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.completionDiffAgent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDiffAgent.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDiffAgent.Properties.Buttons1"))), resources.GetString("completionDiffAgent.Properties.Buttons2"), ((int)(resources.GetObject("completionDiffAgent.Properties.Buttons3"))), ((bool)(resources.GetObject("completionDiffAgent.Properties.Buttons4"))), ((bool)(resources.GetObject("completionDiffAgent.Properties.Buttons5"))), ((bool)(resources.GetObject("completionDiffAgent.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDiffAgent.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDiffAgent.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, resources.GetString("completionDiffAgent.Properties.Buttons9"), ((object)(resources.GetObject("completionDiffAgent.Properties.Buttons10"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDiffAgent.Properties.Buttons11"))), ((bool)(resources.GetObject("completionDiffAgent.Properties.Buttons12"))))});
            this.completionDiffAgent.Properties.CurrentObject = null;
            this.completionDiffAgent.Properties.DataModel = null;
            this.completionDiffAgent.Properties.DropDownRows = 13;
            this.completionDiffAgent.Properties.ExactNameDeletedITemsShow = true;
            this.completionDiffAgent.Properties.FirstColumnWidth = 20;
            this.completionDiffAgent.Properties.HotTrackItems = false;
            this.completionDiffAgent.Properties.ImmediatePopup = true;
            this.completionDiffAgent.Properties.NullText = resources.GetString("completionDiffAgent.Properties.NullText");
            this.completionDiffAgent.Properties.ShowAddButton = true;
            this.completionDiffAgent.Properties.ShowEditButton = true;
            this.completionDiffAgent.Properties.ShowFooter = false;
            this.completionDiffAgent.Properties.ShowHeader = false;
            this.completionDiffAgent.Properties.ShowPopupShadow = false;
            this.completionDiffAgent.Properties.SortData = true;
            this.completionDiffAgent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionDiffAgent.Properties.ValidateOnEnterKey = true;
            // 
            // AcceptPayOut
            // 
            this.Controls.Add(this.completionDiffAgent);
            this.Controls.Add(this.completionDiffAccount);
            this.Controls.Add(this.labelDiff);
            this.Controls.Add(label1);
            this.Controls.Add(this.gridPayOut);
            this.Name = "AcceptPayOut";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.textEditSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAgent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDiffAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDiffAgent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConception)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategory)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// These controls are created in InitializeComponent. Handlers refer to columns either by
        /// these references or by their Name strings, so renaming a column means updating both.
        /// </summary>
        private Common.Controls.BrarovoGrid.BrarovoGrid gridPayOut;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gridViewPayOut;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEditSum;
        private Common.RepositoryItemBrarovoCompletion completionAccount;
        private Common.RepositoryItemBrarovoCompletion completionAgent;
        private Label labelDiff;
        private Common.BrarovoCompletion completionDiffAccount;
        private Common.BrarovoCompletion completionDiffAgent;
        private Common.RepositoryItemBrarovoCompletion completionConception;
        private Common.RepositoryItemBrarovoCompletion completionCashFlowCategory;
        /// <summary>
        /// ShowingEditor and HiddenEditor compare the focused column against this field and
        /// columnWoAgent by reference.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnWoAccount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnWoAgent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnCashier;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnAuth;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnComment;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnAgent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnActualSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnEditableComment;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnOK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnGroupAccount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnConception;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnCashFlowCategory;
    }
}
