/*
 * Shows currency exchange rates for a chosen date period in an editable grid and lets the user
 * save, delete or restore them. LoadData asks the repository for the period's rates and refills
 * the BindingList bound to the grid, detaching ListChanged so the reload itself does not mark the
 * grid as modified. Edits go through that list: its ListChanged handler bolds Save and refreshes
 * the nested command manager, which enables DeleteOrRestore and reports back through events that
 * set the button's state and caption. Save validates, persists and reloads. When replication is
 * configured nothing is editable, and unchanged rows that start before the history start date stay
 * locked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Popup;
using Brarovo.UI.Properties;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Currencies.Rates
{
    public class CurrencyRateManagerControl : UserControl, ICheckForClose
    {
        /// <summary>
        /// TabSettings stores only the period kind and not custom dates, so a saved CUSTOM period
        /// is replaced by this one when the control loads.
        /// </summary>
        private readonly DatePeriod defaultDatePeriod = DatePeriod.CURRENT_WEEK;
        private readonly CurrencyRateRepository repository;
        private readonly CurrencyCommandManager commandManager;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanelTop;
        private BrarovoGrid gridCurrencyRates;
        private BrarovoGridView gvCurrencyRates;
        private PeriodControl periodControl;
        private SimpleButton btnRefresh;
        private BrarovoGridColumn colDateFrom;
        private BrarovoGridColumn colDateTo;
        private BrarovoGridColumn colCurrency;
        private BrarovoGridColumn colRate;
        private SimpleButton btnDeleteOrRestore;
        private RepositoryItemBrarovoCompletion repositoryItemBrarovoCompletionCurrency;
        private SimpleButton btnSave;
        private RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEditRate;
        private ExperimentalRepositoryItemDateEdit repositoryItemDateEditFrom;
        private RepositoryItemBrarovoDateEdit repositoryItemDateEditTo;
        private CommandPopupMenu commandPopupMenu;

        // TabSettings
        private sealed class TabSettings
        {
            public readonly DatePeriod DatePeriod;

            public TabSettings()
            {
                DatePeriod = DatePeriod.CURRENT_WEEK;
            }

            public TabSettings(DatePeriod datePeriod)
            {
                DatePeriod = datePeriod;
            }
        }

        /// <summary>
        /// Settings are keyed by this type's name; the default TabSettings holds the current week.
        /// </summary>
        private readonly TabSettingsPersister<TabSettings> tabSettingsPersister =
            new TabSettingsPersister<TabSettings>(typeof (CurrencyRateManagerControl).Name, new TabSettings());

        public CurrencyRateManagerControl()
        {
            InitializeComponent();
            // At design time the constructor returns here, so the command manager and repository
            // stay null.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            // IsEditable is passed as a value read once here, while the selection is a lambda so
            // each command check sees the current grid selection.
            commandManager = new CurrencyCommandManager(IsEditable, () => SelectedRecords);
            commandManager.OnExecute += OnCommandManagerExecute;
            commandManager.OnUpdateEnabled += OnCommandManagerUpdateEnabled;
            commandManager.OnUpdateCaption += OnCommandManagerUpdateCaption;

            gvCurrencyRates.OptionsBehavior.ReadOnly = !IsEditable;
            gvCurrencyRates.OptionsBehavior.Editable = btnSave.Enabled = btnDeleteOrRestore.Enabled = IsEditable;

            repository = new CurrencyRateRepository(this);

            repositoryItemBrarovoCompletionCurrency.DataModel = BrarovoCompletionModels.INSTANCE.CreateCurrencies();
            // The column caption from resources is used as a format string, and its placeholder
            // receives the base currency's short name.
            colRate.Caption = String.Format(colRate.Caption, CurrencyHelper.CurrencyProvider.Currency.ShortNameForGui);

            // The grid owns the list; the DataSource property below casts it back, so it must stay
            // a BindingList of CurrencyRateRecord.
            DataSource = new BindingList<CurrencyRateRecord>();
            DataSource.ListChanged += DataSource_ListChanged;

            var ts = tabSettingsPersister.LoadSettings();
            // A custom range cannot be restored from settings, so the default period is used
            // instead.
            if (ts.DatePeriod == DatePeriod.CUSTOM)
            {
                periodControl.SetPeriod(defaultDatePeriod);
            }
            else
            {
                periodControl.SetPeriod(ts.DatePeriod);
            }
            commandPopupMenu.Init(gvCurrencyRates, commandManager);
            commandPopupMenu.RemoveItem("Create");
            commandPopupMenu.RemoveItem("Edit");
        }

        private BindingList<CurrencyRateRecord> DataSource
        {
            get { return (BindingList<CurrencyRateRecord>) gridCurrencyRates.DataSource; }
            set { gridCurrencyRates.DataSource = value; }
        }

        /// <summary>
        /// The focused row is added even when it is not selected, so keyboard and context-menu
        /// commands act on it; Union drops it if it is already among the selected rows.
        /// </summary>
        private IEnumerable<CurrencyRateRecord> SelectedRecords
        {
            get
            {
                var records = gvCurrencyRates.GetSelectedRecords<CurrencyRateRecord>();
                var focused = gvCurrencyRates.GetFocusedRow<CurrencyRateRecord>();
                if (focused != null)
                {
                    records = records.Union(focused.AsSequence());
                }
                return records;
            }
        }

        private bool IsEditable
        {
            get { return !CompanySetup.IsReplicationConfigured; }
        }

        /// <summary>
        /// A record counts as unsaved work unless it is both new and deleted, because a row added
        /// and then deleted before saving has nothing to persist.
        /// </summary>
        private bool IsChanged
        {
            get { return DataSource.Any(rec => rec.IsChanged && (!rec.Deleted || !rec.IsNewRecord)); }
        }

        /// <summary>
        /// Returns false and leaves the grid untouched when the repository returns null; otherwise
        /// replaces every row and returns true.
        /// </summary>
        public bool LoadData()
        {
            var records = repository.GetRates(periodControl.DateFrom, periodControl.DateTo, null);
            if (records == null)
            {
                return false;
            }
            
            // Without detaching, Clear and AddRange would raise ItemAdded and bold Save as if the
            // user had edited; finally re-attaches the handler even if filling fails.
            DataSource.ListChanged -= DataSource_ListChanged;
            try
            {
                DataSource.Clear();
                DataSource.AddRange(records);
            }
            finally
            {
                DataSource.ListChanged += DataSource_ListChanged;
            }

            // ListChanged was skipped during the refill, so command states are refreshed here by
            // hand; the Refresh button then loses its stale-data highlight.
            commandManager.Update();

            btnRefresh.Appearance.FontStyleDelta = FontStyle.Regular;

            return true;
        }

        public bool CheckForClose()
        {
            return CheckForCloseOrRefresh();
        }

        /// <summary>
        /// Returns true when nothing can be lost. Yes proceeds only if saving succeeds, No discards
        /// the edits, and Cancel or any other result blocks the close or refresh.
        /// </summary>
        private bool CheckForCloseOrRefresh()
        {
            if (!IsEditable || !IsChanged)
            {
                return true;
            }

            switch (GuiUtil.ShowYesNоCancelMessageBox(this, Resources.CurrencyRateManagerControl_CheckForCloseWarning))
            {
                case DialogResult.Yes:
                    return Save();

                case DialogResult.No:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Sorts currencies by full name, ignoring case in the current culture. Null values go
        /// after any currency: for cur1 null and cur2 set the result is 1. Two nulls compare as 0
        /// through Equals.
        /// </summary>
        private void gvCurrencyRates_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == colCurrency)
            {
                var cur1 = e.Value1 as CurrencyEntity;
                var cur2 = e.Value2 as CurrencyEntity;

                int result;

                if (Equals(cur1, cur2))
                {
                    result = 0;
                }
                else if (cur1 == null)
                {
                    result = 1;
                }
                else if (cur2 == null)
                {
                    result = -1;
                }
                else
                {
                    result = string.Compare(CurrencyHelper.GetFullName(cur1), CurrencyHelper.GetFullName(cur2), StringComparison.CurrentCultureIgnoreCase);
                }

                e.Handled = true;
                e.Result = result;
            }
        }

        /// <summary>
        /// The whole list, including deleted and unchanged rows, is handed to the repository for
        /// both validation and saving. On success the list is reloaded from the repository, and
        /// LoadData's own result is ignored.
        /// </summary>
        private bool Save()
        {
            var records = DataSource;
            if (!repository.Validate(records))
            {
                GuiUtil.ShowErrorMessage(this, Resources.CurrencyRateManagerControlOnSaveValidationError);
                return false;
            }
            var result = repository.Save(records);
            if (result)
            {
                btnSave.Appearance.FontStyleDelta = FontStyle.Regular;
                LoadData();
            }
            return result;
        }

        /// <summary>
        /// Every selected record must share one Deleted state: if all are live they are deleted, if
        /// all are deleted they are restored, and a mixed selection throws. For two live rows the
        /// distinct states are [false], so toDelete is true. An empty selection does nothing.
        /// </summary>
        private void DeleteOrRestore()
        {
            var selection = SelectedRecords.ToArray();
            var uniqueStatuses = selection.Select(rec => rec.Deleted).Distinct().ToArray();

            if (uniqueStatuses.IsEmpty())
            {
                return;
            }
            if (uniqueStatuses.Length != 1)
            {
                throw new BrarovoException("Unable to determine whether to delete or restore records.");
            }

            var toDelete = !uniqueStatuses.First();
            SelectedRecords.ForEach(rec => rec.Deleted = toDelete);
            // Flag changes do not move rows, so the grid is refreshed to redraw them.
            gridCurrencyRates.RefreshDataSource();
        }

        /// <summary>
        /// Turns the Delete key into DeleteOrRestore for an editable, not yet deleted focused
        /// record, but only when no cell is being edited or the focused cell shows no text. This
        /// keeps Delete inside a filled cell working on its text. The message always reaches the
        /// base handler.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            var rate = gvCurrencyRates.GetFocusedRow<CurrencyRateRecord>();

            if (rate != null && IsEditable && commandManager.IsEditableRecord(rate))
            {
                if (!gvCurrencyRates.IsEditing || String.IsNullOrEmpty(gvCurrencyRates.GetFocusedRowCellDisplayText(gvCurrencyRates.FocusedColumn)))
                {
                    var args = KeyMessagesTrapper.ConvertMessageToKeyArg(m, ModifierKeys);
                    if (args != null)
                    {
                        var key = args.KeyCode;
                        if (key == Keys.Delete && !rate.Deleted)
                        {
                            commandManager.Execute("DeleteOrRestore");
                        }
                    }
                }
            }

            return base.ProcessKeyPreview(ref m);
        }

        #region Events
        /// <summary>
        /// Only additions and item changes bold Save; command states are refreshed for every kind
        /// of change.
        /// </summary>
        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemChanged)
            {
                btnSave.Appearance.FontStyleDelta = FontStyle.Bold;
            }
            commandManager.Update();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (CheckForCloseOrRefresh())
            {
                LoadData();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnDeleteOrRestore_Click(object sender, EventArgs e)
        {
            commandManager.Execute("DeleteOrRestore");
        }

        private void gvCurrencyRates_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var rate = gvCurrencyRates.GetRow<CurrencyRateRecord>(e.RowHandle);
            if (rate == null)
            {
                return;
            }

            // Rows starting before the history start date are greyed, the same boundary
            // IsEditableRecord uses to lock unchanged rows; if either date is null the comparison
            // is false and no grey is applied.
            e.StrikeOutDeletable(rate);
            
            var dateFrom = rate.DateFrom;
            var historyStartDate = CafeSetup.INSTANCE.PeriodStartDate;
            if(dateFrom < historyStartDate)
                e.Appearance.ForeColor = Color.DarkGray;
        }

        private void gvCurrencyRates_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blocks in-grid editing of records the command manager treats as locked.
            var rate = gvCurrencyRates.GetFocusedRow<CurrencyRateRecord>();
            if (rate != null && !commandManager.IsEditableRecord(rate))
            {
                e.Cancel = true;
            }
        }

        private void gvCurrencyRates_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            commandManager.Update();
        }

        /// <summary>
        /// A new period only marks Refresh as pending instead of reloading; the period kind is
        /// saved at once.
        /// </summary>
        private void periodControl_PeriodChanged()
        {
            btnRefresh.Appearance.FontStyleDelta = FontStyle.Bold;
            tabSettingsPersister.SaveSettings(new TabSettings(periodControl.DatePeriod));
        }

        private void gvCurrencyRates_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            commandManager.Update();
        }

        /// <summary>
        /// Only the DeleteOrRestore command is handled; other keys are ignored here and in the two
        /// handlers below.
        /// </summary>
        private void OnCommandManagerExecute(object sender, EventArgs<string> e)
        {
            if (e.Value == "DeleteOrRestore")
            {
                DeleteOrRestore();
            }
        }

        private void OnCommandManagerUpdateEnabled(string commandKey, bool newEnabled)
        {
            if (commandKey == "DeleteOrRestore")
            {
                btnDeleteOrRestore.Enabled = newEnabled;
            }
        }

        private void OnCommandManagerUpdateCaption(string commandKey, string newCaption)
        {
            if (commandKey == "DeleteOrRestore")
            {
                btnDeleteOrRestore.Text = newCaption;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the top panel, buttons, grid, columns and editors from resources. The default
        /// sort is DateTo descending, then DateFrom descending, then Currency ascending through the
        /// custom comparer. DateTo accepts null, DateFrom does not, and Rate takes non-negative
        /// decimals shown with four decimals.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(CurrencyRateManagerControl));
            var defaultMenuItemsFactory = new DefaultMenuItemsFactory();
            var serializableAppearanceObject = new SerializableAppearanceObject();
            tableLayoutPanelTop = new TableLayoutPanel();
            periodControl = new PeriodControl();
            btnDeleteOrRestore = new SimpleButton();
            btnRefresh = new SimpleButton();
            gridCurrencyRates = new BrarovoGrid();
            gvCurrencyRates = new BrarovoGridView();
            colDateFrom = new BrarovoGridColumn();
            repositoryItemDateEditFrom = new ExperimentalRepositoryItemDateEdit();
            colDateTo = new BrarovoGridColumn();
            repositoryItemDateEditTo = new RepositoryItemBrarovoDateEdit();
            colCurrency = new BrarovoGridColumn();
            repositoryItemBrarovoCompletionCurrency = new RepositoryItemBrarovoCompletion();
            colRate = new BrarovoGridColumn();
            repositoryItemBrarovoTextEditRate = new RepositoryItemBrarovoTextEdit();
            btnSave = new SimpleButton();
            commandPopupMenu = new CommandPopupMenu();
            tableLayoutPanelTop.SuspendLayout();
            ((ISupportInitialize)gridCurrencyRates).BeginInit();
            ((ISupportInitialize)gvCurrencyRates).BeginInit();
            ((ISupportInitialize)repositoryItemDateEditFrom).BeginInit();
            ((ISupportInitialize)repositoryItemDateEditFrom.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)repositoryItemDateEditTo).BeginInit();
            ((ISupportInitialize)repositoryItemDateEditTo.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)repositoryItemBrarovoCompletionCurrency).BeginInit();
            ((ISupportInitialize)repositoryItemBrarovoTextEditRate).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanelTop
            // 
            resources.ApplyResources(tableLayoutPanelTop, "tableLayoutPanelTop");
            tableLayoutPanelTop.Controls.Add(periodControl, 0, 1);
            tableLayoutPanelTop.Controls.Add(btnDeleteOrRestore, 0, 0);
            tableLayoutPanelTop.Controls.Add(btnRefresh, 4, 1);
            tableLayoutPanelTop.Name = "tableLayoutPanelTop";
            // 
            // periodControl
            // 
            resources.ApplyResources(periodControl, "periodControl");
            tableLayoutPanelTop.SetColumnSpan(periodControl, 4);
            periodControl.CurrentPeriodOnly = false;
            periodControl.CustomPeriodsVisible = true;
            periodControl.DateFrom = new DateTime(2014, 3, 31, 0, 0, 0, 0);
            periodControl.DateFromEnabled = true;
            periodControl.DateFromMaxValue = new DateTime(2300, 1, 1, 0, 0, 0, 0);
            periodControl.DateFromMinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            periodControl.DateTo = new DateTime(2014, 3, 31, 0, 0, 0, 0);
            periodControl.DateToEnabled = true;
            periodControl.DateToMaxValue = new DateTime(2300, 1, 1, 0, 0, 0, 0);
            periodControl.DateToMinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            periodControl.Name = "periodControl";
            periodControl.PeriodLabelVisible = true;
            periodControl.ShowCurrentPeriod = false;
            periodControl.ShowTime = false;
            periodControl.VerticalLayout = false;
            periodControl.PeriodChanged += periodControl_PeriodChanged;
            // 
            // btnDeleteOrRestore
            // 
            resources.ApplyResources(btnDeleteOrRestore, "btnDeleteOrRestore");
            btnDeleteOrRestore.Name = "btnDeleteOrRestore";
            btnDeleteOrRestore.Click += btnDeleteOrRestore_Click;
            // 
            // btnRefresh
            // 
            resources.ApplyResources(btnRefresh, "btnRefresh");
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // gridCurrencyRates
            // 
            resources.ApplyResources(gridCurrencyRates, "gridCurrencyRates");
            gridCurrencyRates.ColumnsRemovingAvailable = false;
            gridCurrencyRates.Cursor = Cursors.Default;
            gridCurrencyRates.MainView = gvCurrencyRates;
            gridCurrencyRates.MenuItemsFactory = defaultMenuItemsFactory;
            gridCurrencyRates.Name = "gridCurrencyRates";
            gridCurrencyRates.RepositoryItems.AddRange(new RepositoryItem[]
            {
                repositoryItemBrarovoCompletionCurrency,
                repositoryItemBrarovoTextEditRate,
                repositoryItemDateEditFrom,
                repositoryItemDateEditTo
            });
            gridCurrencyRates.RestoreLayout = true;
            gridCurrencyRates.ShowAddMenuItem = false;
            gridCurrencyRates.ShowClipboardMenu = false;
            gridCurrencyRates.ShowContextMenu = false;
            gridCurrencyRates.ShowDeleteMenuItem = false;
            gridCurrencyRates.ShowEditMenuItem = false;
            gridCurrencyRates.UseMultyColumnSortHelper = false;
            gridCurrencyRates.ViewCollection.AddRange(new BaseView[] { gvCurrencyRates });
            // 
            // gvCurrencyRates
            // 
            gvCurrencyRates.AllowCopy = false;
            gvCurrencyRates.AllowCut = false;
            gvCurrencyRates.AllowPaste = false;
            gvCurrencyRates.Appearance.FocusedCell.BackColor = (Color)resources.GetObject("gvCurrencyRates.Appearance.FocusedCell.BackColor");
            gvCurrencyRates.Appearance.FocusedCell.ForeColor = (Color)resources.GetObject("gvCurrencyRates.Appearance.FocusedCell.ForeColor");
            gvCurrencyRates.Appearance.FocusedCell.Options.UseBackColor = true;
            gvCurrencyRates.Appearance.FocusedCell.Options.UseForeColor = true;
            gvCurrencyRates.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("gvCurrencyRates.Appearance.FocusedRow.BackColor");
            gvCurrencyRates.Appearance.FocusedRow.ForeColor = (Color)resources.GetObject("gvCurrencyRates.Appearance.FocusedRow.ForeColor");
            gvCurrencyRates.Appearance.FocusedRow.Options.UseBackColor = true;
            gvCurrencyRates.Appearance.FocusedRow.Options.UseForeColor = true;
            gvCurrencyRates.Appearance.HideSelectionRow.BackColor = (Color)resources.GetObject("gvCurrencyRates.Appearance.HideSelectionRow.BackColor");
            gvCurrencyRates.Appearance.HideSelectionRow.ForeColor = (Color)resources.GetObject("gvCurrencyRates.Appearance.HideSelectionRow.ForeColor");
            gvCurrencyRates.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gvCurrencyRates.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gvCurrencyRates.Appearance.HorzLine.BackColor = (Color)resources.GetObject("gvCurrencyRates.Appearance.HorzLine.BackColor");
            gvCurrencyRates.Appearance.HorzLine.ForeColor = (Color)resources.GetObject("gvCurrencyRates.Appearance.HorzLine.ForeColor");
            gvCurrencyRates.Appearance.HorzLine.Options.UseBackColor = true;
            gvCurrencyRates.Appearance.HorzLine.Options.UseForeColor = true;
            gvCurrencyRates.Appearance.OddRow.BackColor = (Color)resources.GetObject("gvCurrencyRates.Appearance.OddRow.BackColor");
            gvCurrencyRates.Appearance.OddRow.Options.UseBackColor = true;
            gvCurrencyRates.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("gvCurrencyRates.Appearance.SelectedRow.BackColor");
            gvCurrencyRates.Appearance.SelectedRow.ForeColor = (Color)resources.GetObject("gvCurrencyRates.Appearance.SelectedRow.ForeColor");
            gvCurrencyRates.Appearance.SelectedRow.Options.UseBackColor = true;
            gvCurrencyRates.Appearance.SelectedRow.Options.UseForeColor = true;
            gvCurrencyRates.Columns.AddRange(new GridColumn[] { colDateFrom, colDateTo, colCurrency, colRate });
            gvCurrencyRates.GridControl = gridCurrencyRates;
            gvCurrencyRates.Name = "gvCurrencyRates";
            gvCurrencyRates.OptionsMenu.EnableColumnMenu = false;
            gvCurrencyRates.OptionsMenu.EnableFooterMenu = false;
            gvCurrencyRates.OptionsMenu.EnableGroupPanelMenu = false;
            gvCurrencyRates.OptionsSelection.MultiSelect = true;
            gvCurrencyRates.OptionsView.EnableAppearanceOddRow = true;
            gvCurrencyRates.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gvCurrencyRates.OptionsView.ShowGroupPanel = false;
            gvCurrencyRates.SortInfo.AddRange(new GridColumnSortInfo[]
            {
                new GridColumnSortInfo(colDateTo, DevExpress.Data.ColumnSortOrder.Descending),
                new GridColumnSortInfo(colDateFrom, DevExpress.Data.ColumnSortOrder.Descending),
                new GridColumnSortInfo(colCurrency, DevExpress.Data.ColumnSortOrder.Ascending)
            });
            gvCurrencyRates.RowCellStyle += gvCurrencyRates_RowCellStyle;
            gvCurrencyRates.SelectionChanged += gvCurrencyRates_SelectionChanged;
            gvCurrencyRates.ShowingEditor += gvCurrencyRates_ShowingEditor;
            gvCurrencyRates.FocusedRowChanged += gvCurrencyRates_FocusedRowChanged;
            gvCurrencyRates.CustomColumnSort += gvCurrencyRates_CustomColumnSort;
            // 
            // colDateFrom
            // 
            colDateFrom.BoundedDataId = null;
            resources.ApplyResources(colDateFrom, "colDateFrom");
            colDateFrom.ColumnEdit = repositoryItemDateEditFrom;
            colDateFrom.FieldName = "DateFrom";
            colDateFrom.MaxWidth = 130;
            colDateFrom.MinWidth = 60;
            colDateFrom.Name = "colDateFrom";
            // 
            // repositoryItemDateEditFrom
            // 
            repositoryItemDateEditFrom.AllowEnterDateBeforeCurrentPeriod = false;
            repositoryItemDateEditFrom.AllowNull = false;
            repositoryItemDateEditFrom.AllowNullInput = DefaultBoolean.False;
            resources.ApplyResources(repositoryItemDateEditFrom, "repositoryItemDateEditFrom");
            repositoryItemDateEditFrom.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemDateEditFrom.Buttons"))
            });
            repositoryItemDateEditFrom.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemDateEditFrom.CalendarTimeProperties.Buttons"))
            });
            repositoryItemDateEditFrom.CurrentPeriodOnly = true;
            repositoryItemDateEditFrom.DisplayFormat.FormatString = "g";
            repositoryItemDateEditFrom.DisplayFormat.FormatType = FormatType.DateTime;
            repositoryItemDateEditFrom.EditFormat.FormatString = "g";
            repositoryItemDateEditFrom.EditFormat.FormatType = FormatType.DateTime;
            repositoryItemDateEditFrom.Mask.EditMask = resources.GetString("repositoryItemDateEditFrom.Mask.EditMask");
            repositoryItemDateEditFrom.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemDateEditFrom.Mask.MaskType");
            repositoryItemDateEditFrom.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("repositoryItemDateEditFrom.Mask.UseMaskAsDisplayFormat");
            repositoryItemDateEditFrom.MaxValue = new DateTime(2500, 1, 1, 0, 0, 0, 0);
            repositoryItemDateEditFrom.Name = "repositoryItemDateEditFrom";
            repositoryItemDateEditFrom.NullDate = "";
            repositoryItemDateEditFrom.ShowClearButton = false;
            // 
            // colDateTo
            // 
            colDateTo.BoundedDataId = null;
            resources.ApplyResources(colDateTo, "colDateTo");
            colDateTo.ColumnEdit = repositoryItemDateEditTo;
            colDateTo.FieldName = "DateTo";
            colDateTo.MaxWidth = 130;
            colDateTo.MinWidth = 60;
            colDateTo.Name = "colDateTo";
            // 
            // repositoryItemDateEditTo
            // 
            repositoryItemDateEditTo.AllowNull = true;
            repositoryItemDateEditTo.AllowNullInput = DefaultBoolean.True;
            resources.ApplyResources(repositoryItemDateEditTo, "repositoryItemDateEditTo");
            repositoryItemDateEditTo.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemDateEditTo.Buttons"))
            });
            repositoryItemDateEditTo.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemDateEditTo.CalendarTimeProperties.Buttons"))
            });
            repositoryItemDateEditTo.DisplayFormat.FormatString = "g";
            repositoryItemDateEditTo.DisplayFormat.FormatType = FormatType.DateTime;
            repositoryItemDateEditTo.EditFormat.FormatString = "g";
            repositoryItemDateEditTo.EditFormat.FormatType = FormatType.DateTime;
            repositoryItemDateEditTo.Mask.EditMask = resources.GetString("repositoryItemDateEditTo.Mask.EditMask");
            repositoryItemDateEditTo.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemDateEditTo.Mask.MaskType");
            repositoryItemDateEditTo.Name = "repositoryItemDateEditTo";
            repositoryItemDateEditTo.NullDate = new DateTime(2500, 1, 1, 0, 0, 0, 0);
            repositoryItemDateEditTo.ShowClearButton = true;
            // 
            // colCurrency
            // 
            colCurrency.BoundedDataId = null;
            resources.ApplyResources(colCurrency, "colCurrency");
            colCurrency.ColumnEdit = repositoryItemBrarovoCompletionCurrency;
            colCurrency.FieldName = "Currency";
            colCurrency.FilterMode = ColumnFilterMode.DisplayText;
            colCurrency.MaxWidth = 450;
            colCurrency.MinWidth = 50;
            colCurrency.Name = "colCurrency";
            colCurrency.OptionsColumn.AllowSort = DefaultBoolean.True;
            colCurrency.SortMode = ColumnSortMode.Custom;
            // 
            // repositoryItemBrarovoCompletionCurrency
            // 
            repositoryItemBrarovoCompletionCurrency.AddIfNotExists = false;
            repositoryItemBrarovoCompletionCurrency.AllowNullInput = DefaultBoolean.False;
            resources.ApplyResources(repositoryItemBrarovoCompletionCurrency, "repositoryItemBrarovoCompletionCurrency");
            repositoryItemBrarovoCompletionCurrency.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemBrarovoCompletionCurrency.Buttons")),
                new EditorButton(
                    (ButtonPredefines)resources.GetObject("repositoryItemBrarovoCompletionCurrency.Buttons1"),
                    resources.GetString("repositoryItemBrarovoCompletionCurrency.Buttons2"),
                    (int)resources.GetObject("repositoryItemBrarovoCompletionCurrency.Buttons3"),
                    (bool)resources.GetObject("repositoryItemBrarovoCompletionCurrency.Buttons4"),
                    (bool)resources.GetObject("repositoryItemBrarovoCompletionCurrency.Buttons5"),
                    (bool)resources.GetObject("repositoryItemBrarovoCompletionCurrency.Buttons6"),
                    (ImageLocation)resources.GetObject("repositoryItemBrarovoCompletionCurrency.Buttons7"),
                    (Image)resources.GetObject("repositoryItemBrarovoCompletionCurrency.Buttons8"),
                    new KeyShortcut(Keys.None),
                    serializableAppearanceObject,
                    resources.GetString("repositoryItemBrarovoCompletionCurrency.Buttons9"),
                    resources.GetObject("repositoryItemBrarovoCompletionCurrency.Buttons10"),
                    (SuperToolTip)resources.GetObject("repositoryItemBrarovoCompletionCurrency.Buttons11"),
                    (bool)resources.GetObject("repositoryItemBrarovoCompletionCurrency.Buttons12"))
            });
            repositoryItemBrarovoCompletionCurrency.CurrentObject = null;
            repositoryItemBrarovoCompletionCurrency.DataModel = null;
            repositoryItemBrarovoCompletionCurrency.DropDownRows = 13;
            repositoryItemBrarovoCompletionCurrency.ExactNameDeletedITemsShow = true;
            repositoryItemBrarovoCompletionCurrency.FirstColumnWidth = 20;
            repositoryItemBrarovoCompletionCurrency.HotTrackItems = false;
            repositoryItemBrarovoCompletionCurrency.ImmediatePopup = true;
            repositoryItemBrarovoCompletionCurrency.Name = "repositoryItemBrarovoCompletionCurrency";
            repositoryItemBrarovoCompletionCurrency.ShowAddButton = true;
            repositoryItemBrarovoCompletionCurrency.ShowEditButton = true;
            repositoryItemBrarovoCompletionCurrency.ShowFooter = false;
            repositoryItemBrarovoCompletionCurrency.ShowHeader = false;
            repositoryItemBrarovoCompletionCurrency.ShowPopupShadow = false;
            repositoryItemBrarovoCompletionCurrency.SortData = true;
            repositoryItemBrarovoCompletionCurrency.TextEditStyle = TextEditStyles.Standard;
            repositoryItemBrarovoCompletionCurrency.ValidateOnEnterKey = true;
            // 
            // colRate
            // 
            colRate.BoundedDataId = null;
            resources.ApplyResources(colRate, "colRate");
            colRate.ColumnEdit = repositoryItemBrarovoTextEditRate;
            colRate.FieldName = "Rate";
            colRate.MaxWidth = 150;
            colRate.MinWidth = 40;
            colRate.Name = "colRate";
            // 
            // repositoryItemBrarovoTextEditRate
            // 
            repositoryItemBrarovoTextEditRate.AllowNegativNumber = false;
            repositoryItemBrarovoTextEditRate.AllowNullInput = DefaultBoolean.False;
            resources.ApplyResources(repositoryItemBrarovoTextEditRate, "repositoryItemBrarovoTextEditRate");
            repositoryItemBrarovoTextEditRate.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            repositoryItemBrarovoTextEditRate.DisplayFormat.FormatString = "n4";
            repositoryItemBrarovoTextEditRate.DisplayFormat.FormatType = FormatType.Numeric;
            repositoryItemBrarovoTextEditRate.EditFormat.FormatString = "n4";
            repositoryItemBrarovoTextEditRate.EditFormat.FormatType = FormatType.Numeric;
            repositoryItemBrarovoTextEditRate.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEditRate.Mask.EditMask");
            repositoryItemBrarovoTextEditRate.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemBrarovoTextEditRate.Mask.MaskType");
            repositoryItemBrarovoTextEditRate.MinDecimalValue = 0m;
            repositoryItemBrarovoTextEditRate.Name = "repositoryItemBrarovoTextEditRate";
            // 
            // btnSave
            // 
            resources.ApplyResources(btnSave, "btnSave");
            btnSave.Name = "btnSave";
            btnSave.Click += btnSave_Click;
            // 
            // CurrencyRateManagerControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btnSave);
            Controls.Add(gridCurrencyRates);
            Controls.Add(tableLayoutPanelTop);
            Name = "CurrencyRateManagerControl";
            tableLayoutPanelTop.ResumeLayout(false);
            tableLayoutPanelTop.PerformLayout();
            ((ISupportInitialize)gridCurrencyRates).EndInit();
            ((ISupportInitialize)gvCurrencyRates).EndInit();
            ((ISupportInitialize)repositoryItemDateEditFrom.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)repositoryItemDateEditFrom).EndInit();
            ((ISupportInitialize)repositoryItemDateEditTo.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)repositoryItemDateEditTo).EndInit();
            ((ISupportInitialize)repositoryItemBrarovoCompletionCurrency).EndInit();
            ((ISupportInitialize)repositoryItemBrarovoTextEditRate).EndInit();
            ResumeLayout(false);
        }

        #region CurrencyCommandManager
        /// <summary>
        /// Adds two rules to the base CRUD command logic: nothing is enabled when the control is
        /// read-only, and delete or restore needs every selected record to be editable.
        /// </summary>
        private sealed class CurrencyCommandManager : CrudCommandManager<CurrencyRateRecord>
        {
            /// <summary>
            /// Captured once at construction; it does not follow later changes to the replication
            /// setting.
            /// </summary>
            private readonly bool isEditable;

            public CurrencyCommandManager(bool isEditable, Func<IEnumerable<CurrencyRateRecord>> selectionProvider)
                : base(selectionProvider)
            {
                this.isEditable = isEditable;
            }

            public override bool GetEnabled(string commandKey, CurrencyRateRecord[] selection)
            {
                return isEditable && base.GetEnabled(commandKey, selection);
            }

            protected override bool CanDeleteOrRestore(CurrencyRateRecord[] records)
            {
                // One locked record in the selection disables the command for the whole selection.
                return base.CanDeleteOrRestore(records) && records.All(IsEditableRecord);
            }

            /// <summary>
            /// A changed record is always editable. An unchanged one is editable only if both dates
            /// exist and DateFrom is on or after the history start: a row starting one day before
            /// it returns false, and one starting exactly on it returns true.
            /// </summary>
            public bool IsEditableRecord(CurrencyRateRecord record)
            {
                if (!record.IsChanged)
                {
                    var startDateRate = record.DateFrom;
                    var historyStartDate = CafeSetup.INSTANCE.PeriodStartDate;
                    if(startDateRate == null || historyStartDate == null)
                        return false;
                    return startDateRate >= historyStartDate;
                }
                return true;
            }
        }
        #endregion
    }
}
