/*
 * Shows the scheduled payment requests for a chosen date period in a grid and lets the user
 * create, edit, delete or restore them and generate payments from them. Buttons, the popup menu
 * and row double-clicks all issue commands through the nested CommandManager. Its OnExecute event
 * dispatches each command by key to a private method, which checks enablement again against the
 * current selection. The bound list is refilled in place by LoadData, and every successful save
 * reloads it. Successful payment generation raises PaymentsWereGenerated for the host.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Popup;
using Brarovo.UI.Properties;

namespace Brarovo.UI.PaymentSchedule
{
    internal class PaymentRequestsControl : DevExpress.XtraEditors.XtraUserControl
	{
        /// <summary>
        /// This key is shared by the button map, the popup menu, the execute switch and the nested
        /// GetEnabled override, so all four must use the same string.
        /// </summary>
        private const string GeneratePaymentsCommand = "GeneratePayments";
        /// <summary>
        /// Passed to JoinWithDash when the generation failure message is built.
        /// </summary>
        private const int MAX_ERROR_COUNT = 10;

	    private readonly CommandManager commandManager;
        /// <summary>
        /// Used in both directions: the manager callbacks look a button up by key, and the click
        /// handler looks a key up by button reference.
        /// </summary>
        private readonly IDictionary<string, DevExpress.XtraEditors.SimpleButton> commandButtons = new Dictionary<string, DevExpress.XtraEditors.SimpleButton>();
        /// <summary>
        /// The grid's data source; LoadData refills this same instance with Set rather than
        /// replacing it, so the binding set in the constructor stays valid.
        /// </summary>
        private readonly IList<AbstractScheduledPaymentRequest> paymentRequests = new List<AbstractScheduledPaymentRequest>();

		public PaymentRequestsControl()
		{
            InitializeComponent();
			// At design time all runtime setup, including the repository load, is skipped, and
			// commandManager stays null.
			if (VsHelper.IsDesigntime)
				return;
            periodControl.SetPeriod(DatePeriod.CURRENT_MONTH);
		    commandButtons.Add("Create", buttonCreate);
		    commandButtons.Add("Edit", buttonEdit);
		    commandButtons.Add("DeleteOrRestore", buttonDelete);
		    commandButtons.Add(GeneratePaymentsCommand, buttonGenerate);

		    // The lambda reads the grid selection each time the manager asks, not once here.
		    commandManager = new CommandManager(() => Selection);
		    commandManager.CommandsToUpdateEnabled = commandButtons.Keys.ToArray();
		    commandManager.OnExecute += OnCommandManagerExecute;
		    commandManager.OnUpdateEnabled += OnCommandManagerUpdateEnabled;
            commandManager.OnUpdateCaption += OnCommandManagerUpdateCaption;

            commandPopupMenu.Init(gridViewPaymentRequests, commandManager);
		    commandPopupMenu.InsertItem("Create", GeneratePaymentsCommand, Resources.PaymentRequestsGeneratePaymentsCommand);
            gridPaymentRequests.DataSource = paymentRequests;
		    gridPaymentRequests.SetDefaultCurrencyCaption(columnSum);
		    gridPaymentRequests.UpdateSettings();
		    // Applies the checkbox's initial state, because CheckedChanged only fires when the
		    // value changes later.
		    ShowHistory(checkShowHistory.Checked);

            // Runs last because ApplyDeletedFilter calls commandManager.Update, which needs the
            // manager and its handlers already in place.
            LoadData();
		}

        public event EventHandler PaymentsWereGenerated;

        /// <summary>
        /// Each read queries the grid again and returns a fresh array snapshot.
        /// </summary>
        private ICollection<AbstractScheduledPaymentRequest> Selection
            => gridViewPaymentRequests.GetSelectedRecords<AbstractScheduledPaymentRequest>().ToArray();

        private void RaisePaymentsWereGenerated()
        {
            PaymentsWereGenerated?.Invoke(this, EventArgs.Empty);
        }

	    /// <summary>
	    /// Uses only the date parts of the period, and the refill happens inside a
	    /// GridSelectionSaver scope around the grid view.
	    /// </summary>
	    private void LoadData()
        {
            var dateFrom = periodControl.DateFrom.Date;
            var dateTo = periodControl.DateTo.Date;
            using (new GridSelectionSaver<AbstractScheduledPaymentRequest>(gridViewPaymentRequests, null))
            {
                var result = ScheduledPaymentsRepository.GetPaymentRequests(dateFrom, dateTo)
                    .Where(paymentRequest => paymentRequest.Counteragent == null || UserHelper.IsVisible(paymentRequest.Counteragent));
                paymentRequests.Set(result);
		        gridPaymentRequests.RefreshDataSource();
		        ApplyDeletedFilter();
            }
            // Clears the changed mark that periodControl_Changed sets, since a period change alone
            // does not reload.
            buttonRefresh.NoChanged();
        }

	    private void Create()
	    {
	        // Commands can arrive from a button, the popup or a double-click, so each action
	        // checks its own enablement first.
	        if (!IsCommandEnabled("Create"))
	            return;
            var paymentRequest = PaymentRequestDialog.ShowDialog(null);
            if (paymentRequest == null)
                return;
            if (ScheduledPaymentsRepository.SaveRequest(paymentRequest))
                LoadData();
        }

	    private void Edit()
	    {
	        if (!IsCommandEnabled("Edit"))
	            return;

	        // Single() throws unless exactly one record is selected, so the Edit enablement rule
	        // must reject any other count.
	        var oldPaymentRequest = Selection.Single();

            // The dialog gets the object returned by Copy() instead of the bound row, and a null
            // result means it was cancelled.
            var paymentRequest = PaymentRequestDialog.ShowDialog(oldPaymentRequest.Copy());
            if (paymentRequest == null)
                return;
            if (ScheduledPaymentsRepository.SaveRequest(paymentRequest))
                LoadData();
        }

	    private void DeleteOrRestore()
	    {
	        if (!IsCommandEnabled("DeleteOrRestore"))
	            return;
	        // The first selected record decides the action. If it is not deleted, the user must
	        // confirm, with the plural message for more than one record; if it is deleted, it is
	        // restored without asking.
	        if (!Selection.First().Deleted)
	            if (!GuiUtil.ShowDeleteMessageBox(this, Selection.Count > 1))
	                return;

	        // The grid reloads only when the repository reports success.
	        if (ScheduledPaymentsRepository.DeleteOrRestoreRequests(Selection))
	            LoadData();
	    }

	    private void GeneratePayments()
	    {
	        if (!IsCommandEnabled(GeneratePaymentsCommand))
                return;
	        // Deleted requests are dropped here, because the multi-selection rule enables the
	        // command when at least one record is not deleted.
	        var requests = Selection.Where(request => !request.Deleted).ToArray();

	        if (requests.IsEmpty())
	            return;

	        var count = ScheduledPaymentsRepository.PaymentCountToBeGenerated(requests);
	        // A count of -1 aborts without a message.
	        if (count == -1)
	            return;

	        // Any answer other than Yes cancels the generation.
	        if (DialogResult.Yes != GuiUtil.ShowConfirmationDialog(this, 
                string.Format(Resources.PaymentRequestsGeneratePaymentsConfirmation, count), 
                Resources.PaymentRequestsGeneratePaymentsCommand))
	            return;

	        var results = ScheduledPaymentsRepository.GeneratePayments(requests);
	        if (results == null)
	            return;

            // A result counts as a success only when it has no errors. For example, three results
            // where one carries two errors give successCount 2 and two error lines, so both the
            // info and the error message are shown.
            var successCount = results.Count(result => result.Errors.IsEmpty());
            if (successCount != 0)
            {
                RaisePaymentsWereGenerated();
                var message = string.Format(Resources.PaymentRequestsGeneratePaymentsWereGenerated, successCount);
                GuiUtil.ShowInfoMessage(this, message);
            }

            var errors = results.SelectMany(result => result.Errors).ToArray();
            if (errors.Any())
            {
                var message = string.Format(Resources.PaymentRequestsPaymentGenerationFailedError, errors.JoinWithDash(MAX_ERROR_COUNT));
                GuiUtil.ShowErrorMessage(this, message);
            }
        }

	    private void ShowHistory(bool showHistory)
	    {
	        columnDateCreated.Visible = showHistory;
	        columnUserCreated.Visible = showHistory;
	        columnDateModified.Visible = showHistory;
	        columnUserModified.Visible = showHistory;
	    }

	    private void ApplyDeletedFilter()
	    {
	        gridViewPaymentRequests.ActiveFilter.BeginUpdate();
	        try
	        {
	            // An empty filter shows every row; "[Deleted]=false" hides deleted requests.
	            // EndUpdate sits in finally so the filter is never left mid-update.
	            gridViewPaymentRequests.ActiveFilter.NonColumnFilter = checkShowDeleted.Checked ? string.Empty : "[Deleted]=false";
	        }
	        finally
	        {
	            gridViewPaymentRequests.ActiveFilter.EndUpdate();
	        }
	        // The filter can change which rows are visible, so command states are recomputed.
	        commandManager.Update();
	    }

	    private bool IsCommandEnabled(string commandKey)
	    {
	        return commandManager.GetEnabled(commandKey, Selection.ToArray());
	    }

        #region Command Events

        /// <summary>
        /// The manager reports captions by key, and keys without a button are ignored.
        /// </summary>
        private void OnCommandManagerUpdateCaption(string commandKey, string newCaption)
	    {
	        DevExpress.XtraEditors.SimpleButton button;
	        if (commandButtons.TryGetValue(commandKey, out button))
	            button.Text = newCaption;
	    }

	    /// <summary>
	    /// Keys without a button, such as ones reached only through the popup, are ignored.
	    /// </summary>
	    private void OnCommandManagerUpdateEnabled(string commandKey, bool newEnabled)
	    {
	        DevExpress.XtraEditors.SimpleButton button;
	        if (commandButtons.TryGetValue(commandKey, out button))
	            button.Enabled = newEnabled;
	    }

	    /// <summary>
	    /// Keys outside these four cases do nothing.
	    /// </summary>
	    private void OnCommandManagerExecute(object sender, Brarovo.Framework.Common.EventArgs<string> e)
	    {
	        switch (e.Value)
	        {
	            case "Create":
	                Create();
	                break;
	            case "Edit":
	                Edit();
	                break;
	            case "DeleteOrRestore":
	                DeleteOrRestore();
	                break;
	            case GeneratePaymentsCommand:
	                GeneratePayments();
	                break;
	        }
	    }

	    private void commandButton_Click(object sender, EventArgs e)
	    {
	        // A sender that is not in the map yields the default pair with a null key, which the
	        // check below skips.
	        var commandKey = commandButtons.SingleOrDefault(pair => pair.Value == sender).Key;
	        if (!string.IsNullOrWhiteSpace(commandKey))
	            commandManager.Execute(commandKey);
	    }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void periodControl_Changed(object sender, EventArgs e)
        {
            // Only marks the refresh button as changed; the user must press it to reload.
            buttonRefresh.Changed();
        }

	    private void checkShowHistory_CheckedChanged(object sender, EventArgs e)
	    {
	        ShowHistory(checkShowHistory.Checked);
	    }

	    private void checkShowDeleted_CheckedChanged(object sender, EventArgs e)
	    {
	        ApplyDeletedFilter();
	    }

        private void gridViewPaymentRequests_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // columnDate is bound to the DateText string but uses custom sort mode, so rows are
            // ordered by the Start DateTime rather than by the text.
            if (e.Column != columnDate)
                return;
            var startDate1 = (AbstractScheduledPaymentRequest)e.RowObject1;
            var startDate2 = (AbstractScheduledPaymentRequest)e.RowObject2;
            e.Result = DateTime.Compare(startDate1.Start, startDate2.Start);
            e.Handled = true;
        }

        private void gridViewPaymentRequests_SelectionChanged(object sender, SelectionChangedEventArgs e)
	    {
	        commandManager.Update();
	    }

        private void gridViewPaymentRequests_RowCellStyle(object sender, RowCellStyleEventArgs e)
	    {
	        var record = gridViewPaymentRequests.GetRow<AbstractScheduledPaymentRequest>(e.RowHandle);
	        // Deleted records are drawn struck out through StrikeOutDeletable.
	        e.Appearance.StrikeOutDeletable(record);
	    }

        private void gridPaymentRequests_RowDoubleClicked(object sender, int rowIndex)
        {
            // Goes through the manager rather than calling Edit directly, so the same enablement
            // check applies.
            commandManager.Execute("Edit");
        }

	    private void PaymentRequestsControl_ParentChanged(object sender, EventArgs e)
	    {
	        // The export header follows the new parent's text each time the control is
	        // re-parented; a removal leaves it unchanged.
	        if (Parent != null)
	            excelExportControl.Header = Parent.Text;
	    }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTop;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridPaymentRequests;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewPaymentRequests;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNumber;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDate;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnSum;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCounteragent;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDateCreated;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnUserCreated;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDateModified;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnUserModified;
        private Brarovo.UI.Common.Popup.CommandPopupMenu commandPopupMenu;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private DevExpress.XtraEditors.SimpleButton buttonCreate;
        private DevExpress.XtraEditors.SimpleButton buttonGenerate;
        private DevExpress.XtraEditors.SimpleButton buttonEdit;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutButtons;
        private DevExpress.XtraEditors.CheckEdit checkShowDeleted;
        private DevExpress.XtraEditors.CheckEdit checkShowHistory;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDepartments;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnConception;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentRequestsControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.tableLayoutTop = new System.Windows.Forms.TableLayoutPanel();
            this.buttonCreate = new DevExpress.XtraEditors.SimpleButton();
            this.buttonGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.checkShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.checkShowHistory = new DevExpress.XtraEditors.CheckEdit();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.gridPaymentRequests = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewPaymentRequests = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnCounteragent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDepartments = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnConception = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDateCreated = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnUserCreated = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDateModified = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnUserModified = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.commandPopupMenu = new Brarovo.UI.Common.Popup.CommandPopupMenu(this.components);
            this.tableLayoutTop.SuspendLayout();
            this.tableLayoutButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPaymentRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPaymentRequests)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutTop
            // 
            resources.ApplyResources(this.tableLayoutTop, "tableLayoutTop");
            this.tableLayoutTop.Controls.Add(this.buttonCreate, 0, 2);
            this.tableLayoutTop.Controls.Add(this.buttonGenerate, 3, 2);
            this.tableLayoutTop.Controls.Add(this.buttonEdit, 1, 2);
            this.tableLayoutTop.Controls.Add(this.buttonDelete, 2, 2);
            this.tableLayoutTop.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutTop.Controls.Add(this.tableLayoutButtons, 5, 0);
            this.tableLayoutTop.Name = "tableLayoutTop";
            // 
            // buttonCreate
            // 
            resources.ApplyResources(this.buttonCreate, "buttonCreate");
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Click += new System.EventHandler(this.commandButton_Click);
            // 
            // buttonGenerate
            // 
            resources.ApplyResources(this.buttonGenerate, "buttonGenerate");
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Click += new System.EventHandler(this.commandButton_Click);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Click += new System.EventHandler(this.commandButton_Click);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.commandButton_Click);
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.tableLayoutTop.SetColumnSpan(this.periodControl, 5);
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.PeriodLabelVisible = true;
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            this.periodControl.Changed += new System.EventHandler(this.periodControl_Changed);
            // 
            // tableLayoutButtons
            // 
            resources.ApplyResources(this.tableLayoutButtons, "tableLayoutButtons");
            this.tableLayoutButtons.Controls.Add(this.buttonRefresh, 1, 0);
            this.tableLayoutButtons.Controls.Add(this.checkShowDeleted, 0, 0);
            this.tableLayoutButtons.Controls.Add(this.checkShowHistory, 0, 1);
            this.tableLayoutButtons.Controls.Add(this.excelExportControl, 1, 1);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            this.tableLayoutTop.SetRowSpan(this.tableLayoutButtons, 3);
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = null;
            this.buttonRefresh.Type = default(Brarovo.Framework.UI.Common.ActiveButtonType);
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // checkShowDeleted
            // 
            resources.ApplyResources(this.checkShowDeleted, "checkShowDeleted");
            this.checkShowDeleted.Name = "checkShowDeleted";
            this.checkShowDeleted.Properties.AutoWidth = true;
            this.checkShowDeleted.Properties.Caption = resources.GetString("checkShowDeleted.Properties.Caption");
            this.checkShowDeleted.CheckedChanged += new System.EventHandler(this.checkShowDeleted_CheckedChanged);
            // 
            // checkShowHistory
            // 
            resources.ApplyResources(this.checkShowHistory, "checkShowHistory");
            this.checkShowHistory.Name = "checkShowHistory";
            this.checkShowHistory.Properties.AutoWidth = true;
            this.checkShowHistory.Properties.Caption = resources.GetString("checkShowHistory.Properties.Caption");
            this.checkShowHistory.CheckedChanged += new System.EventHandler(this.checkShowHistory_CheckedChanged);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.gridPaymentRequests;
            this.excelExportControl.Name = "excelExportControl";
            // 
            // gridPaymentRequests
            // 
            this.gridPaymentRequests.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridPaymentRequests, "gridPaymentRequests");
            this.gridPaymentRequests.MainView = this.gridViewPaymentRequests;
            this.gridPaymentRequests.MenuItemsFactory = defaultMenuItemsFactory;
            this.gridPaymentRequests.Name = "gridPaymentRequests";
            this.gridPaymentRequests.RestoreLayout = true;
            this.gridPaymentRequests.ShowAddMenuItem = false;
            this.gridPaymentRequests.ShowClipboardMenu = false;
            this.gridPaymentRequests.ShowContextMenu = false;
            this.gridPaymentRequests.ShowDeleteMenuItem = false;
            this.gridPaymentRequests.ShowEditMenuItem = false;
            this.gridPaymentRequests.UseFieldChooser = true;
            this.gridPaymentRequests.UseMultyColumnSortHelper = false;
            this.gridPaymentRequests.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPaymentRequests});
            this.gridPaymentRequests.RowDoubleClicked += new Brarovo.UI.Common.Controls.BrarovoGrid.RowDoubleClicked(this.gridPaymentRequests_RowDoubleClicked);
            // 
            // gridViewPaymentRequests
            // 
            this.gridViewPaymentRequests.AllowCopy = false;
            this.gridViewPaymentRequests.AllowCut = false;
            this.gridViewPaymentRequests.AllowPaste = false;
            this.gridViewPaymentRequests.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentRequests.Appearance.FocusedCell.BackColor")));
            this.gridViewPaymentRequests.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentRequests.Appearance.FocusedCell.ForeColor")));
            this.gridViewPaymentRequests.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewPaymentRequests.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewPaymentRequests.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentRequests.Appearance.FocusedRow.BackColor")));
            this.gridViewPaymentRequests.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentRequests.Appearance.FocusedRow.ForeColor")));
            this.gridViewPaymentRequests.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewPaymentRequests.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewPaymentRequests.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentRequests.Appearance.HideSelectionRow.BackColor")));
            this.gridViewPaymentRequests.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentRequests.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewPaymentRequests.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPaymentRequests.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPaymentRequests.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentRequests.Appearance.HorzLine.BackColor")));
            this.gridViewPaymentRequests.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentRequests.Appearance.HorzLine.ForeColor")));
            this.gridViewPaymentRequests.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewPaymentRequests.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewPaymentRequests.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentRequests.Appearance.OddRow.BackColor")));
            this.gridViewPaymentRequests.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewPaymentRequests.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentRequests.Appearance.SelectedRow.BackColor")));
            this.gridViewPaymentRequests.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentRequests.Appearance.SelectedRow.ForeColor")));
            this.gridViewPaymentRequests.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewPaymentRequests.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewPaymentRequests.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNumber,
            this.columnName,
            this.columnType,
            this.columnDate,
            this.columnSum,
            this.columnCounteragent,
            this.columnDepartments,
            this.columnConception,
            this.columnDateCreated,
            this.columnUserCreated,
            this.columnDateModified,
            this.columnUserModified});
            this.gridViewPaymentRequests.GridControl = this.gridPaymentRequests;
            this.gridViewPaymentRequests.Name = "gridViewPaymentRequests";
            this.gridViewPaymentRequests.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewPaymentRequests.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPaymentRequests.OptionsFind.AlwaysVisible = true;
            this.gridViewPaymentRequests.OptionsFind.FindDelay = 600;
            this.gridViewPaymentRequests.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPaymentRequests.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPaymentRequests.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPaymentRequests.OptionsSelection.MultiSelect = true;
            this.gridViewPaymentRequests.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPaymentRequests.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPaymentRequests.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPaymentRequests.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPaymentRequests_RowCellStyle);
            this.gridViewPaymentRequests.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewPaymentRequests_SelectionChanged);
            this.gridViewPaymentRequests.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewPaymentRequests_CustomColumnSort);
            // 
            // columnNumber
            // 
            this.columnNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnNumber, "columnNumber");
            this.columnNumber.FieldName = "Number";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.OptionsColumn.AllowEdit = false;
            this.columnNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // columnName
            // 
            this.columnName.BoundedDataId = null;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowEdit = false;
            this.columnName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // columnType
            // 
            this.columnType.BoundedDataId = null;
            resources.ApplyResources(this.columnType, "columnType");
            this.columnType.FieldName = "PaymentType";
            this.columnType.Name = "columnType";
            this.columnType.OptionsColumn.AllowEdit = false;
            this.columnType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // columnDate
            // 
            this.columnDate.BoundedDataId = null;
            resources.ApplyResources(this.columnDate, "columnDate");
            this.columnDate.FieldName = "DateText";
            this.columnDate.Name = "columnDate";
            this.columnDate.OptionsColumn.AllowEdit = false;
            this.columnDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnDate.OptionsFilter.AllowAutoFilter = false;
            this.columnDate.OptionsFilter.AllowFilter = false;
            this.columnDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnSum
            // 
            this.columnSum.BoundedDataId = null;
            resources.ApplyResources(this.columnSum, "columnSum");
            this.columnSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSum.FieldName = "Sum";
            this.columnSum.Name = "columnSum";
            this.columnSum.OptionsColumn.AllowEdit = false;
            this.columnSum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // columnCounteragent
            // 
            this.columnCounteragent.BoundedDataId = null;
            resources.ApplyResources(this.columnCounteragent, "columnCounteragent");
            this.columnCounteragent.FieldName = "Counteragent";
            this.columnCounteragent.Name = "columnCounteragent";
            this.columnCounteragent.OptionsColumn.AllowEdit = false;
            // 
            // columnDepartments
            // 
            this.columnDepartments.BoundedDataId = null;
            resources.ApplyResources(this.columnDepartments, "columnDepartments");
            this.columnDepartments.FieldName = "DepartmentsText";
            this.columnDepartments.Name = "columnDepartments";
            this.columnDepartments.OptionsColumn.AllowEdit = false;
            // 
            // columnConception
            // 
            this.columnConception.BoundedDataId = null;
            resources.ApplyResources(this.columnConception, "columnConception");
            this.columnConception.FieldName = "Conception";
            this.columnConception.Name = "columnConception";
            this.columnConception.OptionsColumn.AllowEdit = false;
            // 
            // columnDateCreated
            // 
            this.columnDateCreated.BoundedDataId = null;
            resources.ApplyResources(this.columnDateCreated, "columnDateCreated");
            this.columnDateCreated.FieldName = "DateCreated";
            this.columnDateCreated.Name = "columnDateCreated";
            this.columnDateCreated.OptionsColumn.AllowEdit = false;
            this.columnDateCreated.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnDateCreated.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnUserCreated
            // 
            this.columnUserCreated.BoundedDataId = null;
            resources.ApplyResources(this.columnUserCreated, "columnUserCreated");
            this.columnUserCreated.FieldName = "UserCreated";
            this.columnUserCreated.Name = "columnUserCreated";
            this.columnUserCreated.OptionsColumn.AllowEdit = false;
            this.columnUserCreated.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnDateModified
            // 
            this.columnDateModified.BoundedDataId = null;
            resources.ApplyResources(this.columnDateModified, "columnDateModified");
            this.columnDateModified.FieldName = "DateModified";
            this.columnDateModified.Name = "columnDateModified";
            this.columnDateModified.OptionsColumn.AllowEdit = false;
            this.columnDateModified.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.columnDateModified.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // columnUserModified
            // 
            this.columnUserModified.BoundedDataId = null;
            resources.ApplyResources(this.columnUserModified, "columnUserModified");
            this.columnUserModified.FieldName = "UserModified";
            this.columnUserModified.Name = "columnUserModified";
            this.columnUserModified.OptionsColumn.AllowEdit = false;
            this.columnUserModified.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // PaymentRequestsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridPaymentRequests);
            this.Controls.Add(this.tableLayoutTop);
            this.Name = "PaymentRequestsControl";
            this.ParentChanged += new System.EventHandler(this.PaymentRequestsControl_ParentChanged);
            this.tableLayoutTop.ResumeLayout(false);
            this.tableLayoutTop.PerformLayout();
            this.tableLayoutButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkShowDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPaymentRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPaymentRequests)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Command Manager

        /// <summary>
        /// Adds the payment generation rules on top of the base CRUD enablement.
        /// </summary>
        private sealed class CommandManager : CrudCommandManager<AbstractScheduledPaymentRequest>
        {
            public CommandManager(Func<IEnumerable<AbstractScheduledPaymentRequest>> selectionProvider)
                : base(selectionProvider) { }

            public override bool GetEnabled(string commandKey, AbstractScheduledPaymentRequest[] selection)
            {
                if (commandKey == GeneratePaymentsCommand)
                {
                    // A multi-row selection may mix incoming and outgoing requests, so both edit
                    // permissions are required, plus at least one record that is not deleted.
                    if (selection.Length > 1)
                    {
                        return Permission.CAN_EDIT_SCHEDULED_INCOMINGS.IsAllowedForCurrentUser && Permission.CAN_EDIT_SCHEDULED_PAYMENTS.IsAllowedForCurrentUser
                            && selection.Any(record => !record.Deleted);
                    }
                    else if (selection.Length == 1)
                    {
                        // For one record, the permission must match its type. An outgoing request
                        // needs CAN_EDIT_SCHEDULED_PAYMENTS, and any other type needs
                        // CAN_EDIT_SCHEDULED_INCOMINGS. A deleted record is never enabled.
                        return !selection[0].Deleted && (selection[0].PaymentType.Equals(ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT)
                                ? Permission.CAN_EDIT_SCHEDULED_PAYMENTS.IsAllowedForCurrentUser
                                : Permission.CAN_EDIT_SCHEDULED_INCOMINGS.IsAllowedForCurrentUser);
                    }
                    // An empty selection cannot generate payments.
                    return false;
                }
                // Every other command needs the request edit permission in addition to the base
                // class rules.
                return Permission.CAN_EDIT_SCHEDULED_PAYMENTS_REQUEST.IsAllowedForCurrentUser && base.GetEnabled(commandKey, selection);
            }
        }

        #endregion
    }
}
