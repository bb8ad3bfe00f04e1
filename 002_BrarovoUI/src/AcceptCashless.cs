/*
 * Shows the pay-in and pay-out transactions of a closed session in a grouped, banded grid, where
 * each row's account, counteragent, conception, cash flow category and comment can be edited one
 * at a time or, through the row context menu, for several selected rows at once. LoadData keeps
 * only PAY_IN and PAY_OUT transactions, wraps each in a PayInOutHelper in listOriginalPayments,
 * and then calls UpdateData. UpdateData rebuilds listPayments, the list the grid is bound to, and
 * keeps rows whose Changed flag is set. SaveData writes only the changed rows back into a
 * document, and SetUnchanged clears their flags. Cell styling, drawing, focus movement and
 * clearing of values are done by helpers inherited from AcceptPage, which this class calls from
 * the grid and editor events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.src.Controls.Completion;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    /// <summary>
    /// Вкладка безналичных платежей.
    /// </summary>
    public class AcceptCashless : AcceptPage
    {
        /// <summary>
        /// Every helper built by the last LoadData call, including accepted rows that the grid may
        /// be hiding.
        /// </summary>
        private readonly List<PayInOutHelper> listOriginalPayments = new List<PayInOutHelper>();
        /// <summary>
        /// Bound to the grid as its data source in the constructor, so it is only ever changed in
        /// place (Clear, RemoveAll, Add). The sort handler indexes it directly with list-source row
        /// indices.
        /// </summary>
        private readonly List<PayInOutHelper> listPayments = new List<PayInOutHelper>();

        #region Конструктор/Деструктор

        /// <summary>
        /// Инициализирует новый экземпляр класса.
        /// </summary>
        public AcceptCashless(CafeSessionProperties session) : base(session)
        {
            CreateControl();

            InitializeComponent();

            // In design mode the completion data models, the data binding and the grouping setup
            // are skipped, and only the designer layout from InitializeComponent is built.
            if (DesignMode)
                return;

            {
                // Only accounts that are not null and have CustomTransactionsAllowed are offered.
                // SetAccountForSelectedRecords builds the same filter, so the cell editor and the
                // bulk dialog offer the same accounts.
                var completionModel = BrarovoCompletionModels.INSTANCE.CreateAccountWithoutStores();
                completionModel.AddSoftFilter(
                    string.Empty,
                    account => account != null && account.CustomTransactionsAllowed);
                this.completionAccount.DataModel = completionModel;
                // Each of the four completion editors uses the same Closed handler, so choosing a
                // value from a drop-down commits it and moves focus on.
                this.completionAccount.Closed += this.OnCompletionClosed;
            }
            {
                var dataModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(false);
                this.completionAgent.DataModel = dataModel;
                this.completionAgent.KeyDown += this.CompletionAgentKeyDown;
                this.completionAgent.Closed += this.OnCompletionClosed;
            }
            {
                // The cast is needed because InitCustomString is called on the typed model. If the
                // factory returned another model type, this would throw InvalidCastException.
                var dataModel =
                    (EntityCompletionDataModel<Conception>) BrarovoCompletionModels.INSTANCE.CreateAllConceptions(true);
                dataModel.InitCustomString(string.Empty);
                this.completionConception.DataModel = dataModel;
                this.completionConception.KeyDown += this.CompletionConceptionKeyDown;
                this.completionConception.Closed += this.OnCompletionClosed;
            }
            {
                var dataModel = BrarovoCompletionModels.INSTANCE.CreateCashFlowCategories();
                dataModel.InitCustomString(string.Empty);
                this.completionCashFlowCategory.DataModel = dataModel;
                this.completionCashFlowCategory.KeyDown += this.CompletionCashFlowCategoryKeyDown;
                this.completionCashFlowCategory.Closed += this.OnCompletionClosed;
            }
            this.gridCashless.DataSource = this.listPayments;
            // The grid calls this back to make the view recompute its layout.
            this.gridCashless.LayoutCallBack = () => { this.gridViewCashless.LayoutChanged(); };
            // Clears the designer's ascending sort on columnAgent before grouping is applied, so
            // only the group index and the descending Time order set below take effect.
            this.gridViewCashless.SortInfo.ClearSorting();

            this.Group(true);

            this.gridViewCashless.Columns["Time"].SortOrder = ColumnSortOrder.Descending;

            this.gridCashless.UpdateSettings();
            // Walks the columns in Columns order and stops at the first one that is not read-only.
            // Time, Cashier, Auth, Type, Sum and Agent are read-only and columnCashOK is not, so
            // FirstEditableColumnIndex is raised by 6 from its starting value.
            foreach (BandedGridColumn col in this.gridViewCashless.Columns)
            {
                if (!col.OptionsColumn.ReadOnly)
                    break;

                ++this.FirstEditableColumnIndex;
            }

            this.gridViewCashless.BestFitColumns();

            this.gridCashless.SetDefaultCurrencyCaption(this.columnSum);
        }

        #endregion

        #region Обработчики событий

        /// <summary>
        /// Passes the names of the user-editable columns to the shared AcceptPage styling routine,
        /// which sets each cell's appearance.
        /// </summary>
        private void gridViewCashless_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            RowCellStyle(this.gridViewCashless, WritableColumns, e);
        }

        //Пересчитываем строки после выбора из completion
        private void OnCompletionClosed(object sender, ClosedEventArgs e)
        {
            // Posts only when an editor is open and its value was changed, so closing a drop-down
            // without choosing anything leaves the cell and the focus where they are.
            if (this.gridViewCashless.ActiveEditor != null && this.gridViewCashless.ActiveEditor.IsModified)
            {
                this.gridViewCashless.PostEditor();
                FocusNextElement(this.gridViewCashless, true);
            }
        }

        private void gridViewCashless_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            var info = e.Info as GridGroupRowInfo;
            if (info != null)
            {
                // Group rows show their text with "; " between parts instead of ", ".
                info.GroupText = info.GroupText.Replace(", ", "; ");
            }
        }

        private void gridViewCashless_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // columnCashOK has no bound field; the base page draws it and, in the MouseDown
            // handler below, reacts to clicks on it by column name.
            OnDrawCell(this.gridViewCashless, e, "columnCashOK");
        }

        private void gridViewCashless_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(this.gridViewCashless, e, "columnCashOK");
        }

        private void gridViewCashless_KeyDown(object sender, KeyEventArgs e)
        {
            // With no focused data row there is nothing to toggle, clear or advance, so every key
            // is left to the grid.
            if (this.gridViewCashless.FocusedRowHandle == GridControl.InvalidRowHandle)
                return;

            var field = this.gridViewCashless.FocusedColumn.Name;
            switch (e.KeyCode)
            {
                // Space toggles the status of the focused row through AcceptPage.UpdateRowStatus.
                case Keys.Space:
                    AcceptPage.UpdateRowStatus(
                        this.gridViewCashless,
                        this.gridViewCashless.FocusedRowHandle,
                        this.gridViewCashless.FocusedColumn);
                    break;
                // Delete clears the value of the focused cell in only three columns: counteragent,
                // conception and cash flow category. Other columns ignore it.
                case Keys.Delete:
                    if (field == "columnCashAgent")
                        RemoveFocusedAgent(this.gridViewCashless);
                    else if (field == "columnConception")
                        RemoveFocusedConception(this.gridViewCashless);
                    else if (field == "columnCashFlowCategory")
                        RemoveFocusedCashFlowCategory(this.gridViewCashless);
                    break;
                case Keys.Enter:
                    var helper = (PayInOutHelper) this.gridViewCashless.GetRow(this.gridViewCashless.FocusedRowHandle);
                    // Because && binds tighter than ||, Enter is taken over in two cases: on the
                    // counteragent column when the row's account has CounteragentType NONE, or on
                    // the account column while its editor is open. In both cases focus moves on
                    // and the grid's own Enter handling is suppressed.
                    if (field == "columnCashAgent" && helper != null &&
                        helper.PayAccount.CounteragentType == CounteragentType.NONE ||
                        field == "columnCashAccount" && this.gridViewCashless.ActiveEditor != null)
                    {
                        FocusNextElement(this.gridViewCashless, true);
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs while the conception editor is open and does what Delete does in the grid's key
        /// handler for that column.
        /// </summary>
        private void CompletionConceptionKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || this.gridViewCashless.FocusedRowHandle == GridControl.InvalidRowHandle)
                return;

            RemoveFocusedConception(this.gridViewCashless);
        }

        /// <summary>
        /// Same as the conception case, for the cash flow category editor.
        /// </summary>
        private void CompletionCashFlowCategoryKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || this.gridViewCashless.FocusedRowHandle == GridControl.InvalidRowHandle)
                return;

            RemoveFocusedCashFlowCategory(this.gridViewCashless);
        }

        /// <summary>
        /// Same as the conception case, for the counteragent editor.
        /// </summary>
        private void CompletionAgentKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || this.gridViewCashless.FocusedRowHandle == GridControl.InvalidRowHandle)
                return;

            RemoveFocusedAgent(this.gridViewCashless);
        }

        private void gridViewCashless_HiddenEditor(object sender, EventArgs e)
        {
            // Runs only when the account editor closes on a data row; the row is then passed to
            // AcceptPage.RemoveSelectedAgent.
            if (this.gridViewCashless.FocusedColumn != this.columnCashAccount ||
                this.gridViewCashless.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                return;
            }

            RemoveSelectedAgent(this.gridViewCashless);
        }

        private void gridViewCashless_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Runs only before the counteragent editor opens; CheckCancelEdit may set e.Cancel to
            // stop editing of that row.
            if (this.gridViewCashless.FocusedColumn != this.columnCashAgent ||
                this.gridViewCashless.FocusedRowHandle == GridControl.InvalidRowHandle)
            {
                return;
            }

            CheckCancelEdit(this.gridViewCashless, e);
        }

        /// <summary>
        /// Sorting is handled here by default. Reference-typed columns are compared with
        /// Comparer.Default, and any tie is broken by CreationDate so rows with equal values keep a
        /// stable order.
        /// </summary>
        private void gridViewCashless_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            e.Handled = true;

            // ListSourceRowIndex values point into the bound data source, which is listPayments.
            PayInOutHelper h1 = this.listPayments[e.ListSourceRowIndex1];
            PayInOutHelper h2 = this.listPayments[e.ListSourceRowIndex2];

            switch (e.Column.Name)
            {
                case "columnCashAccount":
                    e.Result = Comparer.Default.Compare(h1.PayAccount, h2.PayAccount);
                    break;
                case "columnCashAgent":
                    e.Result = Comparer.Default.Compare(h1.PayAgent, h2.PayAgent);
                    break;
                case "columnConception":
                    e.Result = Comparer.Default.Compare(h1.Conception, h2.Conception);
                    break;
                case "columnCashFlowCategory":
                    e.Result = Comparer.Default.Compare(h1.CashFlowCategory, h2.CashFlowCategory);
                    break;
                // Leaves e.Result at its default of 0, so the CreationDate comparison below is
                // what actually orders the Time column.
                case "columnTime":
                    break;
                default:
                    // Grouped columns, such as columnAgent at GroupIndex 0, go back to the grid's
                    // own sorting. A value that is not IComparable is passed as null.
                    if (e.Column.GroupIndex >= 0)
                    {
                        e.Handled = false;
                        return;
                    }
                    e.Result = Comparer.Default.Compare(e.Value1 as IComparable, e.Value2 as IComparable);
                    break;
            }

            if (e.Result == 0)
                e.Result = DateTime.Compare(h1.CreationDate, h2.CreationDate);
        }

        #endregion

        #region Вспомогательные функции

        /// <summary>
        /// Загружает данные о платежах во внутренний список и обновляет отображение.
        /// </summary>
        public void LoadData(
            ClosedSessionDocument document,
            ICollection<ClosedSessionTransactionInfo> trans,
            bool hideAccepted)
        {
            // Both lists are emptied, so unsaved changes in earlier rows are discarded on reload.
            this.listPayments.Clear();
            this.listOriginalPayments.Clear();

            foreach (var t in trans)
            {
                // Transactions of any other group are ignored by this page.
                if (t.Group == ClosedSessionTransactionGroup.PAY_IN || t.Group == ClosedSessionTransactionGroup.PAY_OUT)
                    this.listOriginalPayments.Add(new PayInOutHelper(t, document));
            }

            UpdateData(hideAccepted);
        }

        /// <summary>
        /// Обновляет отображение данных о платежах во внутреннем списке, изменяя, добавляя и удаляя элементы, если необходимо.
        /// </summary>
        public void UpdateData(bool hideAccepted)
        {
            // Drops every unchanged row and keeps edited ones, even accepted rows. Originals not
            // yet present, matched by Info with ==, are then appended unless hideAccepted is set
            // and the row is ACCEPTED. Example: originals A (accepted), B (changed, already
            // listed) and C, with hideAccepted true, give [B, C].
            this.listPayments.RemoveAll(item => !item.Changed);

            foreach (PayInOutHelper item in this.listOriginalPayments)
            {
                var itemInfo = item.Info;
                PayInOutHelper findedHelper = this.listPayments.Find(findHelper => findHelper.Info == itemInfo);
                if (findedHelper == null)
                {
                    if (!hideAccepted || item.SessionStatus != ClosedSessionStatus.ACCEPTED)
                        this.listPayments.Add(item);
                }
            }
            // The refresh comes first so new groups exist before they are expanded.
            this.gridViewCashless.RefreshData();
            this.gridViewCashless.ExpandAllGroups();
        }

        /// <summary>
        /// Сохраняет значения о платежах из внутреннего списка в документ.
        /// </summary>
        public void SaveData(ClosedSessionDocument document)
        {
            // Rows never edited are not written, so their document entries are left as they are.
            foreach (PayInOutHelper item in this.listPayments.Where(item => item.Changed))
                item.UnloadToDocument(document);
        }

        /// <summary>
        /// Устанавливает значения флагов вставок в значение false.
        /// </summary>
        public void SetUnchanged()
        {
            // Only the rows currently listed are reset; hidden originals keep their flags. After
            // this, the next UpdateData drops these rows and adds them again from
            // listOriginalPayments.
            foreach (PayInOutHelper item in this.listPayments)
                item.Changed = false;
        }

        /// <summary>
        /// GroupIndex 0 makes the read-only Agent column the only grouping level, and -1 removes
        /// it. Expanding afterwards keeps every row visible.
        /// </summary>
        public void Group(bool group)
        {
            this.columnAgent.GroupIndex = group ? 0 : -1;
            this.gridViewCashless.ExpandAllGroups();
        }

        #endregion

        #region Установка конкретных значений

        //Возвращает лист с выделенными документами (с учетом фильтра)
        private List<PayInOutHelper> GetSelectedRecords()
        {
            // Converts the view's selected row handles into the helpers behind them, in the order
            // the view returns them.
            return
                this.gridViewCashless.GetSelectedRows()
                    .Select(row => (PayInOutHelper) this.gridViewCashless.GetRow(row)).ToList();
        }

        //Отображаем контекстное меню для множественной установки значений
        private void gridViewCashless_ShowGridMenu(object sender, PopupMenuShowingEventArgs e)
        {
            // Extra items are added only to the menu of data rows. Bulk setting of account,
            // conception and category requires more than one selected row.
            if (e.MenuType == GridMenuType.Row)
            {
                List<PayInOutHelper> recordList = this.GetSelectedRecords();

                if (recordList.Count > 1)
                {
                    e.Menu.Items.Add(
                        new DXMenuItem(
                            Properties.Resources.SetCashAccountMenuCaption,
                            (s, args) => { this.SetAccountForSelectedRecords(); }));
                    e.Menu.Items.Add(
                        new DXMenuItem(
                            Properties.Resources.SetConceptionMenuCaption,
                            (s, args) => { this.SetConceptionForSelectedRecords(); }));
                    e.Menu.Items.Add(
                        new DXMenuItem(
                            Properties.Resources.SetCashFlowCategoryMenuCaption,
                            (s, args) => { this.SetCashFlowCategoryForSelectedRecords(); }));
                }

                // The bulk counteragent item appears only when more than one selected row has an
                // account whose CounteragentType is not NONE.
                int countNotCash = recordList.Where(
                    record => record.PayAccount.CounteragentType != CounteragentType.NONE).Count();
                if (countNotCash > 1)
                {
                    e.Menu.Items.Add(
                        new DXMenuItem(
                            Properties.Resources.SetCashAccountAgentMenuCaption,
                            (s, args) => { this.SetAccountAgentForSelectedRecords(); }));
                }
            }
        }

        //Установка выбранной в выделенных документах концепции
        private void SetConceptionForSelectedRecords()
        {
            // The dialog starts with the first selected row's conception and allows null, so OK
            // with an empty value clears the conception on every selected row.
            List<PayInOutHelper> recordList = this.GetSelectedRecords();

            var dataModel = (EntityCompletionDataModel<Conception>) BrarovoCompletionModels.INSTANCE.CreateAllConceptions(
                true);
            dataModel.InitCustomString(string.Empty);
            using (
                CompletionSelectValueForm fs = new CompletionSelectValueForm(dataModel)
                {
                    Value = recordList.First().Conception,
                    Text = Properties.Resources.SetConceptionMenuCaption,
                    AllowNullValue = true
                })
            {
                // Cancelling leaves every row unchanged and skips the refresh.
                if (fs.ShowDialog() != DialogResult.OK)
                    return;

                foreach (PayInOutHelper helper in recordList)
                    helper.Conception = fs.Value as Conception;
            }

            this.gridViewCashless.RefreshData();
        }

        //Установка выбранной в выделенных документах статьи расхода
        private void SetCashFlowCategoryForSelectedRecords()
        {
            // Works like the conception case; a value that is not a CashFlowCategory is stored as
            // null.
            List<PayInOutHelper> recordList = this.GetSelectedRecords();

            var dataModel = BrarovoCompletionModels.INSTANCE.CreateCashFlowCategories();
            dataModel.InitCustomString(string.Empty);
            using (
                CompletionSelectValueForm fs = new CompletionSelectValueForm(dataModel)
                {
                    Value = recordList.First().CashFlowCategory,
                    Text = Properties.Resources.SetCashFlowCategoryMenuCaption,
                    AllowNullValue = true
                })
            {
                if (fs.ShowDialog() != DialogResult.OK)
                    return;

                foreach (PayInOutHelper helper in recordList)
                    helper.CashFlowCategory = fs.Value as CashFlowCategory;
            }

            this.gridViewCashless.RefreshData();
        }

        //Установка выбранной в выделенных документах кассы
        private void SetAccountForSelectedRecords()
        {
            List<PayInOutHelper> recordList = this.GetSelectedRecords();

            // Same account filter as the cell editor. Null is not allowed here, so an account must
            // be chosen.
            var dataModel = BrarovoCompletionModels.INSTANCE.CreateAccountWithoutStores();
            dataModel.AddSoftFilter(
                string.Empty,
                account => account != null && account.CustomTransactionsAllowed);
            using (
                CompletionSelectValueForm fs = new CompletionSelectValueForm(dataModel)
                {
                    Value = recordList.First().PayAccount,
                    Text = Properties.Resources.ChooseAccountFormCaption,
                    AllowNullValue = false
                })
            {
                if (fs.ShowDialog() != DialogResult.OK)
                    return;

                foreach (PayInOutHelper helper in recordList)
                {
                    var account = fs.Value as Account;
                    helper.PayAccount = account;
                    // An account with CounteragentType NONE takes no counteragent, so the row's
                    // agent is cleared along with the account change.
                    if (account != null && account.CounteragentType == CounteragentType.NONE)
                        helper.PayAgent = null;
                }
            }
            this.gridViewCashless.RefreshData();
        }

        //Установка выбранного в выделенных документах контрагента
        private void SetAccountAgentForSelectedRecords()
        {
            // Rows whose account takes no counteragent are left out. The menu item is shown only
            // when more than one such row is selected, so First has a record to read.
            List<PayInOutHelper> recordList = this.GetSelectedRecords().Where(
                record => record.PayAccount.CounteragentType != CounteragentType.NONE).ToList();

            var dataModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(false);
            using (
                CompletionSelectValueForm fs = new CompletionSelectValueForm(dataModel)
                {
                    Value = recordList.First().PayAgent,
                    Text = Properties.Resources.ChooseAgentFormCaption
                })
            {
                if (fs.ShowDialog() != DialogResult.OK)
                    return;

                foreach (PayInOutHelper helper in recordList)
                    helper.PayAgent = fs.Value as User;
            }

            this.gridViewCashless.RefreshData();
        }

        private void completionAccount_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // AllowNullInput is set to False in the designer, so any attempt to clear the account
            // cell is cancelled.
            if (e.NewValue == null && this.completionAccount.AllowNullInput == DefaultBoolean.False)
                e.Cancel = true;
        }

        #endregion

        /// <summary>
        /// Освобождает ресурсы, занятые компонентом.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base control releases its own
            // resources.
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #region Код, автоматически сгенерированный конструктором компонентов

        /// <summary> 
        /// Требуемая переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Возвращает массив с именами колонок, на которые установлены события записи
        /// </summary>
        private static readonly string[] WritableColumns = new string[]
        {
            "columnCashOK",
            "columnCashAccount",
            "columnCashAgent",
            "columnComment",
            "columnConception",
            "columnCashFlowCategory"
        };

        /// <summary>
        /// Grid control bound to listPayments. Its single view, gridViewCashless, puts the
        /// read-only transaction columns in gridBand1 and the editable columns in gridBand2.
        /// </summary>
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridCashless;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gridViewCashless;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEditSum;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;

        /// <summary>
        /// Cell editors for the account, counteragent, conception and cash flow category columns.
        /// Their data models are assigned in the constructor, not in the designer.
        /// </summary>
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionAccount;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionAgent;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionConception;
        private Brarovo.UI.Common.RepositoryItemBrarovoCompletion completionCashFlowCategory;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkOK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnCashAccount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnCashAgent;
        /// <summary>
        /// Read-only column bound to Agent and used for grouping. It is separate from
        /// columnCashAgent, which edits PayAgent.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnAgent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnCashier;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnAuth;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnSum;
        /// <summary>
        /// Has no FieldName. Its cells are drawn and clicked through the base page's OnDrawCell and
        /// OnMouseDown, which find it by name.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnCashOK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnComment;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnConception;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnCashFlowCategory;

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcceptCashless));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 =
                new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 =
                new DevExpress.Utils.SerializableAppearanceObject();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 =
                new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            System.Windows.Forms.Label label1;
            this.textEditSum = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnAgent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnCashAccount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.completionAccount = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnCashAgent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.completionAgent = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnConception = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.completionConception = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnCashFlowCategory = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.completionCashFlowCategory = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.checkOK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridCashless = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewCashless = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            label1 = new System.Windows.Forms.Label();
            this.columnTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnCashier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnAuth = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnCashOK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnComment = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize) (this.textEditSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.completionAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.completionAgent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.completionConception)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.completionCashFlowCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.checkOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridCashless)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewCashless)).BeginInit();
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
            this.columnTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnTime.AutoFillDown = true;
            resources.ApplyResources(this.columnTime, "columnTime");
            this.columnTime.FieldName = "Time";
            this.columnTime.Name = "columnTime";
            this.columnTime.OptionsColumn.AllowEdit = false;
            this.columnTime.OptionsColumn.AllowFocus = false;
            this.columnTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnTime.OptionsColumn.ReadOnly = true;
            this.columnTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnTime.Summary.AddRange(
                new DevExpress.XtraGrid.GridSummaryItem[]
                {
                    new DevExpress.XtraGrid.GridColumnSummaryItem(
                        ((DevExpress.Data.SummaryItemType)(resources.GetObject("columnTime.Summary"))),
                        resources.GetString("columnTime.Summary1"), resources.GetString("columnTime.Summary2"))
                });
            // 
            // columnCashier
            // 
            this.columnCashier.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCashier.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.columnAuth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.columnType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            // columnSum
            // 
            this.columnSum.AppearanceCell.Options.UseTextOptions = true;
            this.columnSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnSum.AppearanceHeader.Options.UseTextOptions = true;
            this.columnSum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.columnSum.Summary.AddRange(
                new DevExpress.XtraGrid.GridSummaryItem[]
                {
                    new DevExpress.XtraGrid.GridColumnSummaryItem(
                        ((DevExpress.Data.SummaryItemType)(resources.GetObject("columnSum.Summary"))),
                        resources.GetString("columnSum.Summary1"), resources.GetString("columnSum.Summary2"))
                });
            // 
            // textEditSum
            // 
            this.textEditSum.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.textEditSum, "textEditSum");
            this.textEditSum.Mask.EditMask = resources.GetString("textEditSum.Mask.EditMask");
            this.textEditSum.Mask.MaskType =
                ((DevExpress.XtraEditors.Mask.MaskType) (resources.GetObject("textEditSum.Mask.MaskType")));
            this.textEditSum.Mask.UseMaskAsDisplayFormat =
                ((bool) (resources.GetObject("textEditSum.Mask.UseMaskAsDisplayFormat")));
            this.textEditSum.Name = "textEditSum";
            // 
            // columnCashOK
            // 
            this.columnCashOK.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCashOK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCashOK.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.columnCashOK.AutoFillDown = true;
            resources.ApplyResources(this.columnCashOK, "columnCashOK");
            this.columnCashOK.Name = "columnCashOK";
            this.columnCashOK.OptionsColumn.AllowEdit = false;
            this.columnCashOK.OptionsColumn.AllowSize = false;
            this.columnCashOK.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnCashOK.OptionsColumn.FixedWidth = true;
            this.columnCashOK.OptionsFilter.AllowAutoFilter = false;
            this.columnCashOK.OptionsFilter.AllowFilter = false;
            this.columnCashOK.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // columnComment
            // 
            resources.ApplyResources(this.columnComment, "columnComment");
            this.columnComment.FieldName = "EditableComment";
            this.columnComment.Name = "columnComment";
            this.columnComment.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnComment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // columnAgent
            // 
            this.columnAgent.AppearanceHeader.Options.UseTextOptions = true;
            this.columnAgent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnAgent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            // columnCashAccount
            // 
            resources.ApplyResources(this.columnCashAccount, "columnCashAccount");
            this.columnCashAccount.ColumnEdit = this.completionAccount;
            this.columnCashAccount.FieldName = "PayAccount";
            this.columnCashAccount.Name = "columnCashAccount";
            this.columnCashAccount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnCashAccount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnCashAccount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionAccount
            // 
            this.completionAccount.AddIfNotExists = false;
            this.completionAccount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.completionAccount, "completionAccount");
            this.completionAccount.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccount.Buttons")))),
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccount.Buttons1"))),
                        resources.GetString("completionAccount.Buttons2"), ((int)(resources.GetObject("completionAccount.Buttons3"))),
                        ((bool)(resources.GetObject("completionAccount.Buttons4"))),
                        ((bool)(resources.GetObject("completionAccount.Buttons5"))),
                        ((bool)(resources.GetObject("completionAccount.Buttons6"))),
                        ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAccount.Buttons7"))),
                        ((System.Drawing.Image)(resources.GetObject("completionAccount.Buttons8"))),
                        new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1,
                        resources.GetString("completionAccount.Buttons9"), resources.GetObject("completionAccount.Buttons10"),
                        ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAccount.Buttons11"))),
                        ((bool)(resources.GetObject("completionAccount.Buttons12"))))
                });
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
            this.completionAccount.EditValueChanging +=
                new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.completionAccount_EditValueChanging);
            // 
            // columnCashAgent
            // 
            resources.ApplyResources(this.columnCashAgent, "columnCashAgent");
            this.columnCashAgent.ColumnEdit = this.completionAgent;
            this.columnCashAgent.FieldName = "PayAgent";
            this.columnCashAgent.Name = "columnCashAgent";
            this.columnCashAgent.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnCashAgent.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionAgent
            // 
            this.completionAgent.AddIfNotExists = false;
            this.completionAgent.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionAgent, "completionAgent");
            this.completionAgent.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAgent.Buttons")))),
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAgent.Buttons1"))),
                        resources.GetString("completionAgent.Buttons2"), ((int)(resources.GetObject("completionAgent.Buttons3"))),
                        ((bool)(resources.GetObject("completionAgent.Buttons4"))),
                        ((bool)(resources.GetObject("completionAgent.Buttons5"))),
                        ((bool)(resources.GetObject("completionAgent.Buttons6"))),
                        ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAgent.Buttons7"))),
                        ((System.Drawing.Image)(resources.GetObject("completionAgent.Buttons8"))),
                        new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2,
                        resources.GetString("completionAgent.Buttons9"), resources.GetObject("completionAgent.Buttons10"),
                        ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAgent.Buttons11"))),
                        ((bool)(resources.GetObject("completionAgent.Buttons12"))))
                });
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
            this.completionConception.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Buttons"))))
                });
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
            this.completionCashFlowCategory.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCashFlowCategory.Buttons"))))
                });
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
            // checkOK
            // 
            this.checkOK.AllowGrayed = true;
            this.checkOK.Appearance.Options.UseTextOptions = true;
            resources.ApplyResources(this.checkOK, "checkOK");
            this.checkOK.Name = "checkOK";
            // 
            // gridCashless
            // 
            this.gridCashless.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridCashless, "gridCashless");
            this.gridCashless.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridCashless.MainView = this.gridViewCashless;
            this.gridCashless.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridCashless.Name = "gridCashless";
            this.gridCashless.RepositoryItems.AddRange(
                new DevExpress.XtraEditors.Repository.RepositoryItem[]
                {
                    this.textEditSum,
                    this.completionAccount,
                    this.completionAgent,
                    this.checkOK,
                    this.completionConception,
                    this.completionCashFlowCategory
                });
            this.gridCashless.RestoreLayout = true;
            this.gridCashless.ShowAddMenuItem = false;
            this.gridCashless.ShowClipboardMenu = false;
            this.gridCashless.ShowContextMenu = false;
            this.gridCashless.ShowDeleteMenuItem = false;
            this.gridCashless.ShowEditMenuItem = false;
            this.gridCashless.UseMultyColumnSortHelper = false;
            this.gridCashless.ViewCollection.AddRange(
                new DevExpress.XtraGrid.Views.Base.BaseView[]
                {
                    this.gridViewCashless
                });
            // 
            // gridViewCashless
            // 
            this.gridViewCashless.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCashless.Appearance.FocusedCell.BackColor")));
            this.gridViewCashless.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCashless.Appearance.FocusedCell.ForeColor")));
            this.gridViewCashless.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewCashless.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewCashless.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCashless.Appearance.FocusedRow.BackColor")));
            this.gridViewCashless.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCashless.Appearance.FocusedRow.ForeColor")));
            this.gridViewCashless.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewCashless.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewCashless.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCashless.Appearance.HideSelectionRow.BackColor")));
            this.gridViewCashless.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCashless.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewCashless.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewCashless.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewCashless.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCashless.Appearance.HorzLine.BackColor")));
            this.gridViewCashless.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCashless.Appearance.HorzLine.ForeColor")));
            this.gridViewCashless.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewCashless.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewCashless.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCashless.Appearance.OddRow.BackColor")));
            this.gridViewCashless.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewCashless.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCashless.Appearance.SelectedRow.BackColor")));
            this.gridViewCashless.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCashless.Appearance.SelectedRow.ForeColor")));
            this.gridViewCashless.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewCashless.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewCashless.Bands.AddRange(
                new DevExpress.XtraGrid.Views.BandedGrid.GridBand[]
                {
                    this.gridBand1,
                    this.gridBand2
                });
            this.gridViewCashless.ColumnPanelRowHeight = 32;
            this.gridViewCashless.Columns.AddRange(
                new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[]
                {
                    this.columnTime,
                    this.columnCashier,
                    this.columnAuth,
                    this.columnType,
                    this.columnSum,
                    this.columnAgent,
                    this.columnCashOK,
                    this.columnComment,
                    this.columnConception,
                    this.columnCashFlowCategory,
                    this.columnCashAgent,
                    this.columnCashAccount
                });
            this.gridViewCashless.CustomizationFormBounds = new System.Drawing.Rectangle(806, 314, 217, 198);
            this.gridViewCashless.GridControl = this.gridCashless;
            this.gridViewCashless.GroupCount = 1;
            resources.ApplyResources(this.gridViewCashless, "gridViewCashless");
            this.gridViewCashless.GroupSummary.AddRange(
                new DevExpress.XtraGrid.GridSummaryItem[]
                {
                    new DevExpress.XtraGrid.GridGroupSummaryItem(
                        ((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewCashless.GroupSummary"))),
                        resources.GetString("gridViewCashless.GroupSummary1"),
                        ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewCashless.GroupSummary2"))),
                        resources.GetString("gridViewCashless.GroupSummary3")),
                    new DevExpress.XtraGrid.GridGroupSummaryItem(
                        ((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewCashless.GroupSummary4"))),
                        resources.GetString("gridViewCashless.GroupSummary5"),
                        ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewCashless.GroupSummary6"))),
                        resources.GetString("gridViewCashless.GroupSummary7"))
                });
            this.gridViewCashless.Name = "gridViewCashless";
            this.gridViewCashless.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridViewCashless.OptionsBehavior.SmartVertScrollBar = false;
            this.gridViewCashless.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewCashless.OptionsCustomization.AllowFilter = false;
            this.gridViewCashless.OptionsDetail.AllowZoomDetail = false;
            this.gridViewCashless.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewCashless.OptionsDetail.ShowDetailTabs = false;
            this.gridViewCashless.OptionsDetail.SmartDetailExpand = false;
            this.gridViewCashless.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewCashless.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewCashless.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCashless.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCashless.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCashless.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewCashless.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewCashless.OptionsSelection.MultiSelect = true;
            this.gridViewCashless.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewCashless.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewCashless.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewCashless.OptionsView.ShowDetailButtons = false;
            this.gridViewCashless.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewCashless.OptionsView.ShowFooter = true;
            this.gridViewCashless.OptionsView.ShowGroupPanel = false;
            this.gridViewCashless.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCashless.RowHeight = 16;
            this.gridViewCashless.SortInfo.AddRange(
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
                {
                    new DevExpress.XtraGrid.Columns.GridColumnSortInfo(
                        this.columnAgent, DevExpress.Data.ColumnSortOrder.Ascending)
                });
            this.gridViewCashless.CustomDrawCell +=
                new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewCashless_CustomDrawCell);
            this.gridViewCashless.RowCellStyle +=
                new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewCashless_RowCellStyle);
            this.gridViewCashless.ShowGridMenu +=
                new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridViewCashless_ShowGridMenu);
            this.gridViewCashless.ShowingEditor +=
                new System.ComponentModel.CancelEventHandler(this.gridViewCashless_ShowingEditor);
            this.gridViewCashless.HiddenEditor += new System.EventHandler(this.gridViewCashless_HiddenEditor);
            this.gridViewCashless.CustomColumnSort +=
                new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewCashless_CustomColumnSort);
            this.gridViewCashless.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewCashless_KeyDown);
            this.gridViewCashless.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewCashless_MouseDown);
            this.gridViewCashless.CustomDrawGroupRow +=
                new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewCashless_CustomDrawGroupRow);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand1, "gridBand1");
            this.gridBand1.Columns.Add(this.columnTime);
            this.gridBand1.Columns.Add(this.columnCashier);
            this.gridBand1.Columns.Add(this.columnAuth);
            this.gridBand1.Columns.Add(this.columnType);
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
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand2, "gridBand2");
            this.gridBand2.Columns.Add(this.columnCashOK);
            this.gridBand2.Columns.Add(this.columnComment);
            this.gridBand2.Columns.Add(this.columnConception);
            this.gridBand2.Columns.Add(this.columnCashFlowCategory);
            this.gridBand2.Columns.Add(this.columnCashAgent);
            this.gridBand2.Columns.Add(this.columnCashAccount);
            this.gridBand2.OptionsBand.AllowHotTrack = false;
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.OptionsBand.AllowPress = false;
            this.gridBand2.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand2.VisibleIndex = 1;
            // 
            // AcceptCashless
            // 
            this.Controls.Add(this.gridCashless);
            this.Controls.Add(label1);
            this.Name = "AcceptCashless";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize) (this.textEditSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.completionAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.completionAgent)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.completionConception)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.completionCashFlowCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.checkOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridCashless)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewCashless)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
