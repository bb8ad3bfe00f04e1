/*
 * Backs a WinForms settings tab that edits one department's Egais connection settings: a
 * DevExpress grid of connections plus controls for auto-sending, stop time, write-off registers,
 * mark retention and the pending-send interval. SetDepartment builds a working settings object
 * from the department, fills the controls and the grid's BindingList while the loading flag keeps
 * Changed from firing, and GetConnectionsSettings writes the controls back into that same object.
 * Validate compares every row against connections of other departments and against the other rows,
 * setting flags that the grid's row style, cell drawing and tooltip handlers read. Editing a row
 * raises Changed, and the handler added in UpdateUiByModel runs Validate again, so the warnings
 * follow each edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Data.Generic;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Invoke;
using StringExtensions = Brarovo.Framework.Common.StringExtensions;

namespace Brarovo.UI.Common.Egais
{
    public partial class EgaisConnectionSettingsPage : XtraUserControl, UI.Common.ISettingsTab
    {
        /// <summary>
        /// Background for a FsRarId or URL cell whose row is flagged as a duplicate; the next color
        /// is used instead when that row is selected.
        /// </summary>
        public static readonly System.Drawing.Color ColorWarningBackColor = System.Drawing.Color.Wheat;
        public static readonly System.Drawing.Color ColorSelectedWarningBackColor = System.Drawing.Color.SandyBrown;

        /// <summary>
        /// Working settings built by GetEgaisConnectionsSettings in SetDepartment;
        /// GetConnectionsSettings writes into it and returns it, so SetDepartment must run before
        /// that call.
        /// </summary>
        private Data.EgaisConnectionsSettings settings;
        private Guid departmentId;

        /// <summary>
        /// Data source of the grid, so rows added, edited or removed in the grid change this list
        /// directly.
        /// </summary>
        private readonly IList<EgaisConnectionSettings> connectionList = new BindingList<EgaisConnectionSettings>() { AllowNew = true, AllowEdit = true, AllowRemove = true };
        /// <summary>
        /// True only while SetDepartment fills the controls, so that the value-changed handlers it
        /// sets off do not raise Changed.
        /// </summary>
        private bool loading;
        /// <summary>
        /// True while gridView_ShownEditor fills the allowed-terminals editor, so its
        /// EditValueChanged handler ignores that fill.
        /// </summary>
        private bool changedByOpening;

        /// <summary>
        /// Marker terminal with an empty id, shown as the first choice of the allowed-terminals
        /// list; a connection whose list holds it is allowed for every terminal, which is stored as
        /// AllowedTerminals being null.
        /// </summary>
        private static readonly Terminal AllowedForAllTerminal = new Terminal(Guid.Empty, new LocalizableValue(Resources.EgaisConnectionSettingsPageAllowedForAll)) { ComputerName = Resources.EgaisConnectionSettingsPageAllowedForAll };
        private static readonly CheckedListBoxItem AllowedForAllListItem = new CheckedListBoxItem(AllowedForAllTerminal, false) { Description = Resources.EgaisConnectionSettingsPageAllowedForAll };
        private static readonly String AutoSendDayItemToday = Resources.Today;
        private static readonly String AutoSendDayItemYesterday = Resources.Yesterday;

        private const int EgaisLicenseModuleId = 21013307;

        /// <summary>
        /// Columns and controls tied to terminals and mark retention are visible only when
        /// CompanySetup.IsRMS is true. Both register combos get the EgaisRegister.VALUES items, and
        /// the auto-send day combo gets the two resource strings that AutoSendToday compares
        /// against.
        /// </summary>
        public EgaisConnectionSettingsPage() {
            InitializeComponent();

            this.labelRegisterMarked.Text = String.Format(this.labelRegisterMarked.Text, "Contoso Register");
            this.labelRegisterUnmarked.Text = String.Format(this.labelRegisterUnmarked.Text, "Contoso Register");

            this.checkEditRmsManagedConnection.Text = string.Format(this.checkEditRmsManagedConnection.Text, "Contoso Backoffice");

            this.gridControl.DataSource = connectionList;

            this.labelMarkKeepDays.Visible = this.spinEditMarkKeepDays.Visible = this.columnTerminal.Visible = this.columnAllowedForTerminals.Visible = CompanySetup.IsRMS;

            this.gridControl.UpdateSettings(GetType().Name);

            this.comboBoxRegisterMarked.Properties.Items.Clear();
            this.comboBoxRegisterMarked.Properties.Items.AddRange(EgaisRegister.VALUES.ToList());

            this.comboBoxRegisterUnmarked.Properties.Items.Clear();
            this.comboBoxRegisterUnmarked.Properties.Items.AddRange(EgaisRegister.VALUES.ToList());

            this.comboBoxAutoSendDay.Properties.Items.Clear();
            this.comboBoxAutoSendDay.Properties.Items.Add(AutoSendDayItemToday);
            this.comboBoxAutoSendDay.Properties.Items.Add(AutoSendDayItemYesterday);
        }

        /// <summary>
        /// Shows true as the STORE item and false as the SHOP item; the getter compares the edit
        /// value by reference to EgaisRegister.STORE, so any other value reads back as false.
        /// </summary>
        private bool RegisterIsStoreMarked {
            get { return this.comboBoxRegisterMarked.EditValue == EgaisRegister.STORE; }
            set { this.comboBoxRegisterMarked.EditValue = value ? EgaisRegister.STORE : EgaisRegister.SHOP; }
        }

        /// <summary>
        /// The combo holds one of two resource strings; true selects the "today" one, and any other
        /// value, including none, reads as false.
        /// </summary>
        private bool AutoSendToday {
            get { return Equals(this.comboBoxAutoSendDay.EditValue, AutoSendDayItemToday); }
            set { this.comboBoxAutoSendDay.EditValue = value ? AutoSendDayItemToday : AutoSendDayItemYesterday; }
        }

        private bool RegisterIsStoreUnmarked {
            get { return this.comboBoxRegisterUnmarked.EditValue == EgaisRegister.STORE; }
            set { this.comboBoxRegisterUnmarked.EditValue = value ? EgaisRegister.STORE : EgaisRegister.SHOP; }
        }

        /// <summary>
        /// The spin editor limits this to 1..99 and the cast drops the decimal part.
        /// </summary>
        private int MarkKeepDays {
            get { return (Int32)this.spinEditMarkKeepDays.Value; }
            set { this.spinEditMarkKeepDays.Value = value; }
        }

        /// <summary>
        /// The spin editor limits this to 2..999 minutes; the default of 32 below falls inside that
        /// range.
        /// </summary>
        private int PendingDocumentsSendInterval {
            get { return (Int32)this.spinEditPendingToSendInterval.Value; }
            set { this.spinEditPendingToSendInterval.Value = value; }
        }

        private const int DefaultPendingDocumentsSendIntervalMinutes = 32;

        /// <summary>
        /// A null department leaves the page as it was. The order matters: loading is set before
        /// the controls are filled and cleared only in the finally block, so the fill itself raises
        /// no Changed event, and the grid is enabled only after the list is rebuilt.
        /// </summary>
        public void SetDepartment(Department department) {
            if (department == null) {
                return;
            }

            departmentId = department.Id;
            settings = GetEgaisConnectionsSettings(department.EgaisConnectionsSettings);
            loading = true;
            checkEditRmsManagedConnection.Checked = settings.RmsManagedConnection;
            this.checkEditAutoSend.Checked = this.settings.AutoSend;
            this.timeEditStopUpdatingTime.EditValue = this.settings.StopUpdatingTime;
            this.MarkKeepDays = this.settings.MarkKeepDays;
            this.RegisterIsStoreMarked = this.settings.UnsealMarkedWriteoffFromStore;
            this.RegisterIsStoreUnmarked = this.settings.UnsealUnmarkedWriteoffFromStore;
            this.PendingDocumentsSendInterval = this.settings.PendingDocumentsSendIntervalMinutes;
            this.AutoSendToday = this.settings.AutoSendToday;
            gridView.BeginDataUpdate();
            try {
                // BeginDataUpdate above keeps the grid from redrawing on each Clear and AddRange;
                // EndDataUpdate in the finally block refreshes it once.
                connectionList.Clear();
                if (settings.Connections != null) {
                    connectionList.AddRange(settings.Connections);
                    repositoryItemComboBoxTerminal.Items.Clear();
                    repositoryItemCheckedComboBoxEditAllowedTerminals.Items.Clear();
                    // Terminals offered in both terminal editors: those not deleted, not anonymous
                    // and with a non-empty agent id, ordered by description.
                    var registers = EntityManager.INSTANCE.GetAllNotDeleted<Terminal>()
                        .Where(terminal => !terminal.Anonymous && terminal.AgentId.GetValueOrFakeDefault() != Guid.Empty)
                        .OrderBy(terminal => terminal.Description)
                        .ToList();
                    // Terminals that rows point to but the entity manager does not hold are added
                    // too, so those rows still show their terminal.
                    var additionalRegisters = connectionList.Where(connection => connection.TerminalId != null && !EntityManager.INSTANCE.Contains<Terminal>(connection.TerminalId.GetValueOrFakeDefault()))
                        .Select(connection => connection.Terminal);
                    registers.AddRange(additionalRegisters);
                    // Each row's allowed list is turned from ids into terminal objects for the
                    // checked combo. A row whose AllowedTerminals is null gets only the marker and
                    // stops; otherwise every known terminal whose id is listed is added. With no
                    // terminals at all the inner loop never runs and the list stays null, which
                    // the grid shows as allowed for all.
                    foreach (var connection in connectionList) {
                        foreach (var register in registers) {
                            if (connection.AllowedTerminalsInList == null) {
                                connection.AllowedTerminalsInList = new List<object>();
                            }
                            if (connection.AllowedTerminals == null) {
                                connection.AllowedTerminalsInList.Add(AllowedForAllTerminal);
                                break;
                            }
                            if (connection.AllowedTerminals.Contains(register.Id)) {
                                connection.AllowedTerminalsInList.Add(register);
                            }
                        }
                    }

                    // The marker item goes first, then one unchecked item per terminal, labelled
                    // by its description.
                    var listItems = new List<CheckedListBoxItem>();
                    listItems.Add(AllowedForAllListItem);
                    listItems.AddRange(registers.Select(register => new CheckedListBoxItem(register, false) { Description = register.Description }));
                    repositoryItemCheckedComboBoxEditAllowedTerminals.Items.AddRange(listItems.ToArray());
                    repositoryItemComboBoxTerminal.Items.AddRange(registers);
                    ClearDuplicatedState();
                }
            }
            finally {
                gridView.EndDataUpdate();
                loading = false;
            }
            // The grid can be edited only when exactly one of the managed-connection box and
            // CompanySetup.IsChain is true; the box itself can be changed only in a chain.
            gridControl.Enabled = GetConnectionsEnabledStatus();
            this.checkEditRmsManagedConnection.Enabled = CompanySetup.IsChain;
        }

        /// <summary>
        /// Copies the grid rows and every control value into the working settings object and
        /// returns that object. The stop time keeps only the time of day from the time editor.
        /// </summary>
        public Data.EgaisConnectionsSettings GetConnectionsSettings() {
            settings.Connections.Set(connectionList);
            settings.RmsManagedConnection = checkEditRmsManagedConnection.Checked;
            settings.AutoSend = this.checkEditAutoSend.Checked;
            settings.StopUpdatingTime = this.timeEditStopUpdatingTime.Time.TimeOfDay;
            settings.MarkKeepDays = this.MarkKeepDays;
            settings.UnsealMarkedWriteoffFromStore = this.RegisterIsStoreMarked;
            settings.UnsealUnmarkedWriteoffFromStore = this.RegisterIsStoreUnmarked;
            settings.PendingDocumentsSendIntervalMinutes = this.PendingDocumentsSendInterval;
            settings.AutoSendToday = this.AutoSendToday;

            return settings;
        }

        public event EventHandler Changed;

        /// <summary>
        /// Clears all row flags, then marks each row whose FsRarId or URL is also used by another
        /// row or another department, and each row whose FsRarId the license does not allow.
        /// Returns true when any row is a duplicate, false otherwise. A null list is replaced with
        /// all chain or RMS departments; the list passed in is changed in place.
        /// </summary>
        public bool Validate(IList<DepartmentEntity> departments) {
            ClearDuplicatedState();
            if (departments == null) {
                departments = MultiDepartments.Instance.ChainOrRmsDepartmentsAll.ToList();
            }

            // The current department is taken out because its stored connections would otherwise
            // be compared against the edited rows in connectionList; if the entity manager does
            // not hold it, the exception is ignored and nothing is removed.
            try {
                var department = EntityManager.INSTANCE.Get<DepartmentEntity>(departmentId);
                departments.Remove(department);
            }
            catch (KeyNotFoundException) {
            }

            // Only departments with IsАvailableEgaisConnectionsSettings set contribute
            // connections; the page's own rows are added so that rows are also compared with each
            // other.
            var allConnections = departments
                .Where(department => department.IsАvailableEgaisConnectionsSettings)
                .SelectMany(department => department.EgaisConnectionsSettings.Connections)
                .ToList();
            allConnections.AddRange(connectionList);

            foreach (var connection in connectionList) {
                foreach (var curConnection in allConnections) {
                    // Reference equality skips only the row itself, so two rows with the same
                    // values still count as duplicates.
                    if (connection == curConnection) {
                        continue;
                    }

                    // Empty values never count as duplicates, so any number of rows may leave
                    // FsRarId or URL blank.
                    if (!connection.FsRarId.IsNullOrEmpty() && !curConnection.FsRarId.IsNullOrEmpty() && connection.FsRarId == curConnection.FsRarId) {
                        connection.DuplicatedFsRarId = true;
                    }

                    if (!connection.Url.IsNullOrEmpty() && !curConnection.Url.IsNullOrEmpty() && connection.Url.TrimEnd('/') == curConnection.Url.Trim('/')) {
                        connection.DuplicatedUrl = true;
                    }
                }

                // The license check runs only when connections are enabled by the same
                // exclusive-or as GetConnectionsEnabledStatus, but it reads
                // settings.RmsManagedConnection, which the checkbox updates only through
                // GetConnectionsSettings.
                if (!connection.FsRarId.IsNullOrEmpty() && (settings.RmsManagedConnection ^ CompanySetup.IsChain) &&
                    !LicenseServiceInstance.Instance.GetLicense().IsModuleTagAllowed(EgaisLicenseModuleId, connection.FsRarId)) {
                    connection.NotLicensedFsRarId = true;
                }
            }

            // Redraws the rows so that the style, cell and tooltip handlers pick up the new flags.
            gridView.RefreshData();
            return connectionList.Any(connection => connection.DuplicatedFsRarId || connection.DuplicatedUrl);
        }

        private void AddNewLicensedConnections() {
            var allTags = LicenseServiceInstance.Instance.GetLicense().GetModuleTagsAllowed(EgaisLicenseModuleId);
            if (allTags != null) {
                var configuredTags = new HashSet<string>(this.connectionList.Select(c => c.FsRarId));
                var tagsWithEmptyConnections = new List<string>(allTags.Except(configuredTags));
                for (int i = 0; i < tagsWithEmptyConnections.Count; i++) {
                    string tag = tagsWithEmptyConnections[i];
                    connectionList.Add(new EgaisConnectionSettings(string.Format(Resources.EgaisConnectionSettingsNewUtmServer, i + 1), tag));
                    RaiseEditValueChangedEvent();
                }
            }
        }

        /// <summary>
        /// Builds a new settings object, starting from the default mark retention days. With no
        /// stored settings it uses the default stop time, the SHOP register for both write-off
        /// kinds and the default send interval. Otherwise it copies every field, falls back to the
        /// default when the stored stop time is null, and adds a new EgaisConnectionSettings built
        /// from each stored connection.
        /// </summary>
        private static EgaisConnectionsSettings GetEgaisConnectionsSettings(EgaisConnectionsSettings egaisConnectionsSettings) {
            var tackedSettings = new EgaisConnectionsSettings(EgaisIntConstants.DEFAULT_MARK_KEEP_DAYS.Value);
            if (egaisConnectionsSettings == null) {
                tackedSettings.StopUpdatingTime = EgaisTimeConstants.DEFAULT_STOP_UPDATING_TIME.Time;
                tackedSettings.UnsealMarkedWriteoffFromStore = false;
                tackedSettings.UnsealUnmarkedWriteoffFromStore = false;
                tackedSettings.PendingDocumentsSendIntervalMinutes = DefaultPendingDocumentsSendIntervalMinutes;
            }
            else {
                tackedSettings.RmsManagedConnection = egaisConnectionsSettings.RmsManagedConnection;
                tackedSettings.AutoSend = egaisConnectionsSettings.AutoSend;
                tackedSettings.AutoSendToday = egaisConnectionsSettings.AutoSendToday;
                tackedSettings.StopUpdatingTime = egaisConnectionsSettings.StopUpdatingTime ?? EgaisTimeConstants.DEFAULT_STOP_UPDATING_TIME.Time;
                tackedSettings.MarkKeepDays = egaisConnectionsSettings.MarkKeepDays;
                tackedSettings.UnsealMarkedWriteoffFromStore = egaisConnectionsSettings.UnsealMarkedWriteoffFromStore;
                tackedSettings.UnsealUnmarkedWriteoffFromStore = egaisConnectionsSettings.UnsealUnmarkedWriteoffFromStore;
                tackedSettings.PendingDocumentsSendIntervalMinutes = egaisConnectionsSettings.PendingDocumentsSendIntervalMinutes;

                foreach (var connection in egaisConnectionsSettings.Connections) {
                    tackedSettings.Connections.Add(new EgaisConnectionSettings(connection));
                }
            }

            return tackedSettings;
        }

        /// <summary>
        /// Does nothing while SetDepartment is loading or when no handler is attached; sends null
        /// event args.
        /// </summary>
        private void RaiseEditValueChangedEvent() {
            if (!loading && Changed != null) {
                Changed(this, null);
            }
        }

        /// <summary>
        /// When the grid becomes disabled its rows are removed, so a connection list is kept only
        /// in the mode where connections are edited on this page.
        /// </summary>
        private void checkEditRmsManagedConnection_CheckedChanged(object sender, EventArgs e) {
            RaiseEditValueChangedEvent();
            gridControl.Enabled = GetConnectionsEnabledStatus();
            if (!gridControl.Enabled) {
                connectionList.Clear();
            }
        }

        /// <summary>
        /// Exclusive-or: in a chain, an unchecked box enables the grid and a checked box disables
        /// it; outside a chain it is the other way round.
        /// </summary>
        private bool GetConnectionsEnabledStatus() {
            return checkEditRmsManagedConnection.Checked ^ CompanySetup.IsChain;
        }

        private void ControlEditValueChanged(object sender, EventArgs e) {
            RaiseEditValueChangedEvent();
        }

        /// <summary>
        /// Resets the duplicate and license flags on every row; Validate sets them again.
        /// </summary>
        private void ClearDuplicatedState() {
            connectionList.ForEach(connection => connection.DuplicatedUrl = connection.DuplicatedFsRarId = connection.NotLicensedFsRarId = false);
        }

        /// <summary>
        /// Any edit to a data row drops the last connection check result, so its green or red color
        /// and error tooltip are no longer shown.
        /// </summary>
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            if (!gridView.IsDataRow(e.RowHandle)) {
                return;
            }

            var connection = gridView.GetRow<EgaisConnectionSettings>(e.RowHandle);
            connection.CorrectConnection = null;
        }

        /// <summary>
        /// The new-item row is drawn italic and blue. An unlicensed FsRarId turns the row
        /// blue-violet, and a finished connection check overrides that with green for success or
        /// red for failure.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e) {
            if (e.RowHandle == GridControl.NewItemRowHandle) {
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                e.Appearance.ForeColor = System.Drawing.Color.Blue;
                return;
            }
            var connection = gridView.GetRow<EgaisConnectionSettings>(e.RowHandle);
            if (connection == null) {
                return;
            }
            if (connection.NotLicensedFsRarId) {
                e.Appearance.ForeColor = System.Drawing.Color.BlueViolet;
            }
            if (connection.CorrectConnection == null) {
                return;
            }
            e.Appearance.ForeColor = connection.CorrectConnection.Value ? System.Drawing.Color.Green : System.Drawing.Color.Red;
        }

        /// <summary>
        /// A row still being typed in the new-item line is committed first, so the check runs
        /// against a real list item.
        /// </summary>
        private void repositoryItemButtonCheck_Click(object sender, EventArgs e) {
            if (gridView.FocusedRowHandle == GridControl.NewItemRowHandle) {
                gridView.UpdateCurrentRow();
            }
            CheckFocusedUtmConnection();
        }

        /// <summary>
        /// Only one tooltip is shown, picked in this order: a failed connection check on any cell,
        /// a duplicate FsRarId, an unlicensed FsRarId, then a duplicate URL.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e) {
            var hi = gridView.CalcHitInfo(e.ControlMousePosition);
            if (hi.HitTest != GridHitTest.RowCell) {
                return;
            }
            var connection = gridView.GetRow<EgaisConnectionSettings>(hi.RowHandle);
            var column = hi.Column;
            if (connection == null) {
                return;
            }
            if (connection.CorrectConnection != null) {
                if (connection.CorrectConnection == false) {
                    e.Info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), connection.TestCorrectionErrorMessage, Resources.ErrorMessageCaption, ToolTipIconType.Error);
                    return;
                }
            }

            if (column == this.columnFsRarId && connection.DuplicatedFsRarId) {
                e.Info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), Resources.EgaisConnectionSettingsDuplicateFsRarId,
                    Resources.WarningMessageCaption, ToolTipIconType.Warning);
                return;
            }

            if (column == this.columnFsRarId && connection.NotLicensedFsRarId) {
                var message = string.Format(Resources.EgaisConnectionSettingsNotLicensedFsRarId, connection.FsRarId);
                e.Info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), message,
                    Resources.WarningMessageCaption, ToolTipIconType.Warning);
                return;
            }

            if (column == this.columnUrl && connection.DuplicatedUrl) {
                e.Info = new ToolTipControlInfo(new CellToolTipInfo(hi.RowHandle, hi.Column, "cell"), Resources.EgaisConnectionSettingsDuplicatedUrl,
                    Resources.WarningMessageCaption, ToolTipIconType.Warning);
            }
        }

        /// <summary>
        /// Paints the warning background on duplicate cells and writes the allowed-terminals text:
        /// the "allowed for all" caption when the list is null or holds the marker, otherwise the
        /// descriptions joined with commas.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            var connection = gridView.GetRow<EgaisConnectionSettings>(e.RowHandle);
            if (connection == null) {
                return;
            }
            if ((e.Column == this.columnFsRarId && connection.DuplicatedFsRarId) || (e.Column == this.columnUrl && connection.DuplicatedUrl)) {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) ? ColorSelectedWarningBackColor : ColorWarningBackColor;
            }

            if (e.Column == this.columnAllowedForTerminals) {
                if (connection.AllowedTerminalsInList == null || connection.AllowedTerminalsInList.Contains(AllowedForAllTerminal)) {
                    e.DisplayText = Resources.EgaisConnectionSettingsPageAllowedForAll;
                }
                else {
                    e.DisplayText = connection.AllowedTerminalsInList.Cast<Terminal>().Select(cr => cr.Description).JoinWithComma();
                }
            }
        }

        /// <summary>
        /// Clearing the flags here and raising Changed lets the handler added in UpdateUiByModel
        /// run Validate again and set the flags for the updated rows.
        /// </summary>
        private void gridView_RowUpdated(object sender, RowObjectEventArgs e) {
            ClearDuplicatedState();
            RaiseEditValueChangedEvent();
        }

        private void repositoryItemButtonRemove_Click(object sender, EventArgs e) {
            if (gridView.FocusedRowHandle == GridControl.NewItemRowHandle) {
                gridView.UpdateCurrentRow();
            }
            RemoveFocusedRow();
        }

        /// <summary>
        /// Only the Delete button of the terminal combo acts: it clears the row's terminal, commits
        /// the row and raises Changed.
        /// </summary>
        private void repositoryItemComboBoxTerminal_ButtonClick(object sender, ButtonPressedEventArgs e) {
            var connection = gridView.GetFocusedRow<EgaisConnectionSettings>();
            if (connection == null) {
                return;
            }
            if (e.Button.Kind == ButtonPredefines.Delete) {
                connection.Terminal = null;
                gridView.UpdateCurrentRow();
                RaiseEditValueChangedEvent();
            }
        }

        /// <summary>
        /// When the row's terminal has been changed, the check column gets the second button
        /// editor, which has no Click handler, so no check can start for that row.
        /// </summary>
        private void gridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e) {
            if (e.Column != this.columnCheckConnection) {
                return;
            }
            var connection = gridView.GetRow<EgaisConnectionSettings>(e.RowHandle);
            if (connection == null) {
                return;
            }
            if (connection.IsTerminalChanged) {
                e.RepositoryItem = this.repositoryItemButtonCheckDisabled;
            }
        }

        /// <summary>
        /// When the allowed-terminals editor opens, it is set to the row's current choice: every
        /// item is checked for a row allowed for all, otherwise the stored list is set. The flag
        /// stops that setup from being handled as a user edit.
        /// </summary>
        private void gridView_ShownEditor(object sender, EventArgs e) {
            if (gridView.FocusedColumn != this.columnAllowedForTerminals) {
                return;
            }
            var editor = gridView.ActiveEditor as CheckedComboBoxEdit;

            if (editor == null) {
                return;
            }
            var connection = gridView.GetFocusedRow<EgaisConnectionSettings>();
            if (connection == null) {
                return;
            }
            if (connection.AllowedTerminals == null) {
                changedByOpening = true;
                try {
                    editor.CheckAll();
                }
                finally {
                    changedByOpening = false;
                }
            }
            else {
                changedByOpening = true;
                try {
                    editor.SetEditValue(connection.AllowedTerminalsInList);
                }
                finally {
                    changedByOpening = false;
                }
            }
        }

        /// <summary>
        /// Writes the user's choice back to the focused row. If the marker is among the checked
        /// items, the row becomes allowed for all with AllowedTerminals null. Otherwise the ids of
        /// the checked terminals replace AllowedTerminals, for example checking terminals A and B
        /// gives {A.Id, B.Id}, and the edit value list becomes the row's display list. In both
        /// cases the value is posted, the editor closed and the grid refreshed.
        /// </summary>
        private void repositoryItemCheckedComboBoxEditAllowedTerminals_EditValueChanged(object sender, EventArgs e) {
            if (changedByOpening) {
                return;
            }
            var editor = sender as CheckedComboBoxEdit;
            if (editor == null) {
                return;
            }
            var connection = gridView.GetFocusedRow<EgaisConnectionSettings>();
            if (connection == null) {
                return;
            }

            if (IsAllowedForAllSelectedInComboBox(editor)) {
                connection.AllowedTerminals = null;
                connection.AllowedTerminalsInList = new List<object>();
                connection.AllowedTerminalsInList.Add(AllowedForAllTerminal);

                editor.RefreshEditValue();
                editor.Refresh();
                gridView.PostEditor();
                gridView.CloseEditor();
                gridView.RefreshData();
                return;
            }

            if (connection.AllowedTerminals == null) {
                connection.AllowedTerminals = new System.Collections.ObjectModel.Collection<Guid>();
            }
            connection.AllowedTerminals.Clear();
            connection.AllowedTerminals.AddRange(editor.Properties.Items.GetCheckedValues().Cast<Terminal>().Select(reg => reg.Id));

            connection.AllowedTerminalsInList = new List<object>();
            connection.AllowedTerminalsInList.AddRange((IList<object>)editor.EditValue);

            editor.RefreshEditValue();
            editor.Refresh();
            gridView.PostEditor();
            gridView.CloseEditor();
            gridView.RefreshData();
        }

        /// <summary>
        /// The edit value may be one Terminal or a list of objects, since the editor's value type
        /// is a list; either form counts as selected when it holds the marker terminal.
        /// </summary>
        private static bool IsAllowedForAllSelectedInComboBox(CheckedComboBoxEdit comboBoxEdit) {
            var terminal = comboBoxEdit.EditValue as Terminal;
            if (terminal != null) {
                return terminal.Equals(AllowedForAllTerminal);
            }
            var terminals = comboBoxEdit.EditValue as IList<object>;
            if (terminals == null) {
                return false;
            }
            foreach (var iTerminal in terminals) {
                terminal = iTerminal as Terminal;
                if (terminal != null && terminal.Equals(AllowedForAllTerminal)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the "allowed for all" caption when the marker is checked, otherwise the checked
        /// terminals' descriptions joined with commas; other edit values keep the default text.
        /// </summary>
        private void repositoryItemCheckedComboBoxEditAllowedTerminals_CustomDisplayText(object sender, CustomDisplayTextEventArgs e) {
            var editor = sender as CheckedComboBoxEdit;
            if (editor == null) {
                return;
            }

            if (IsAllowedForAllSelectedInComboBox(editor)) {
                e.DisplayText = Resources.EgaisConnectionSettingsPageAllowedForAll;
                return;
            }

            var terminals = editor.EditValue as IList<object>;
            if (terminals == null) {
                return;
            }

            var checkedTerminals = terminals.OfType<Terminal>().ToList();
            e.DisplayText = checkedTerminals.Select(terminal => terminal.Description).JoinWithComma();
        }

        /// <summary>
        /// A new row starts with AllowedTerminals null, which the rest of the page reads as allowed
        /// for all terminals.
        /// </summary>
        private void gridView_InitNewRow(object sender, InitNewRowEventArgs e) {
            var connection = gridView.GetRow<EgaisConnectionSettings>(e.RowHandle);
            if (connection != null) {
                connection.AllowedTerminals = null;
            }
        }

        private void repositoryItemComboBoxTerminal_CustomDisplayText(object sender, CustomDisplayTextEventArgs e) {
            var terminal = e.Value as Terminal;
            if (terminal != null) {
                e.DisplayText = terminal.Description;
            }
        }

        private void repositoryItemComboBoxTerminal_CustomItemDisplayText(object sender, CustomItemDisplayTextEventArgs e) {
            var terminal = e.Value as Terminal;
            if (terminal != null) {
                e.DisplayText = terminal.Description;
            }
        }

        /// <summary>
        /// Asks the Egais service to test the focused row's FsRarId, URL and terminal through
        /// AsyncCallHelper and stores the result on the row. A failure keeps an error message
        /// ending with the URL for the tooltip; a success shows an info message. Redrawing the row
        /// applies the green or red color from gridView_RowStyle.
        /// </summary>
        private void CheckFocusedUtmConnection() {
            EgaisConnectionSettings connection = gridView.GetFocusedRow<EgaisConnectionSettings>();
            if (connection == null) {
                return;
            }

            var correctTask =
                ServiceClientFactory.EgaisService.CheckUtmConnection(connection.FsRarId, connection.Url, connection.TerminalId, connection.TerminalName);
            var asyncCall = new AsyncCallHelper();
            connection.TestCorrectionErrorMessage = null;
            connection.CorrectConnection = asyncCall.Call(correctTask);

            if (connection.CorrectConnection.Value == false) {
                connection.TestCorrectionErrorMessage = Resources.EgaisConnectionSettingsError + connection.Url;
            }
            else {
                GuiUtil.ShowInfoMessage(this, Resources.EgaisConnectionSettingsValid);
            }

            gridView.RefreshRow(gridView.FocusedRowHandle);
        }

        /// <summary>
        /// Removes the focused row from the bound list, which removes it from the grid, and raises
        /// Changed.
        /// </summary>
        private void RemoveFocusedRow() {
            var connection = gridView.GetFocusedRow<EgaisConnectionSettings>();
            if (connection == null) {
                return;
            }

            connectionList.Remove(connection);
            RaiseEditValueChangedEvent();
        }

        public string Caption {
            get { return Resources.EgaisConnectionSettingsPageCaption; }
        }

        public Control Control {
            get { return this; }
        }

        /// <summary>
        /// Adds a Changed handler that re-runs Validate against the chain or RMS departments on
        /// every edit, loads the department, then validates against a list holding only that
        /// department, which Validate removes again, so at first only the page's own rows are
        /// compared.
        /// </summary>
        public void UpdateUiByModel(CafeSetup cafeSetup, Department department) {

            Changed += (e, s) => Validate(MultiDepartments.Instance.ChainOrRmsDepartments.ToList());
            SetDepartment(department);
            Validate(department.AsSequence().Cast<DepartmentEntity>().ToList());
        }

        /// <summary>
        /// Stores the result of GetConnectionsSettings on the hierarchy's department.
        /// </summary>
        public void UpdateModelByUi(CafeSetup cafeSetup, CorporatedHierarchy corporatedHierarchy) {
            corporatedHierarchy.Department.EgaisConnectionsSettings = GetConnectionsSettings();
        }

        /// <summary>
        /// Always accepts; duplicates are only shown as warnings in the grid.
        /// </summary>
        public bool ValidateUi(Action activateTab) {
            return true;
        }

        public bool Save() {
            return true;
        }
    }
}
