/*
 * Loads working-session limits, per-role time-correction intervals, salary settings and
 * date-format settings into editor controls, and writes them back. UpdateUiByModel fills the role
 * grid from the non-deleted roles and the first FrontSessionsProperties entity. UpdateModelByUi
 * copies the correction intervals and week settings into the department and corporation it is
 * given. Save sends the session limits and then the salary settings to their services, and sends
 * the second only if the first call succeeds. The roleSessionProperties list is the grid's data
 * source, shared by these methods and by UpdateRoleFromServer, and each editor's change event is
 * routed to ControlValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using Brarovo.Common;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Corporation;
using Brarovo.UI.Common.Controls.Corporation.DateFormatSettings;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Вкладка настроек рабочих смен
    /// </summary>
    public class WorkingSessionSettingsTab : XtraUserControl, ISettingsTab
    {
        private IContainer components;
        private TableLayoutPanel layoutWorkingSession;
        private GroupControl groupRoleWorkingSession;
        private BrarovoGrid gridCtrlRoleWorkingSessions;
        private BrarovoBandedGridView gridViewRoleWorkingSessions;
        private GridBand gridBandRoleSessionCommon;
        private BrarovoBandedGridColumn columnRoleSessionRole;
        private BrarovoBandedGridColumn columnRoleSessionMaxSession;
        private RepositoryItemSpinEdit columnRoleSessionMaxSessionEdit;
        private GridBand gridBandRoleSessionCorrectionInterval;
        private BrarovoBandedGridColumn columnRoleSessionTimeCorrectionFrom;
        private RepositoryItemTimeEdit roleSessionCorrectionTimeEdit;
        private BrarovoBandedGridColumn columnRoleSessionTimeCorrectionTo;
        private GroupControl groupWorkingSessionSettings;
        private SpinEdit spinMaxSessionDuration;
        private LabelControl labelMaxSessionDuration;
        private UnworkingSchedulesControl unworkingSchedulesControl;
        private SteadySalaryControl steadySalaryControl;
        private WorkingSessionsPeriodControl workingSessionsPeriodControl;
        private WorkingSessionExtraSettings workingSessionExtraSettings;
        private DateFormatSettingsControl dateFormatSettingsControl;

        /// <summary>
        /// One row per role. The grid stays bound to this one list instance, so it is cleared and
        /// refilled in place rather than replaced.
        /// </summary>
        private readonly List<RoleWorkingSession> roleSessionProperties = new List<RoleWorkingSession>();

        public WorkingSessionSettingsTab()
        {
            InitializeComponent();
            // At design time the control only builds its layout, with no data binding or server
            // subscription.
            if (VsHelper.IsDesigntime)
                return;
           
            gridCtrlRoleWorkingSessions.DataSource = roleSessionProperties;

            // Role changes reported by the entity event helper are applied to the grid rows by
            // UpdateRoleFromServer.
            EntityEventHelper.SubscribeEntityListener<Role>(this, UpdateRoleFromServer);
            
        }

        #region Implementation of ISettingsTab

        public string Caption { get { return Resources.WorkingSessionSettingsTabCaption; } }
        
        public Control Control { get { return this; } }

        public event EventHandler Changed;

        public void UpdateUiByModel(CafeSetup cafeSetup, Department department)
        {
            // The date-format model is built over the object returned by CreateCopy.
            // UpdateModelByUi later writes only the two week fields back into the corporation it
            // receives.
            var corporationCopy = (Corporation)Common.CompanySetup.Corporation.CreateCopy();

            // With replication configured, these three controls are read-only, but the values are
            // still loaded below.
            steadySalaryControl.ReadOnly = CompanySetup.IsReplicationConfigured;
            workingSessionsPeriodControl.ReadOnly = CompanySetup.IsReplicationConfigured;
            workingSessionExtraSettings.ReadOnly = CompanySetup.IsReplicationConfigured;

            // The list is refilled between BeginUpdate and EndUpdate, so the grid does not react
            // to each Clear or Add.
            gridCtrlRoleWorkingSessions.BeginUpdate();
            roleSessionProperties.Clear();

            var roles = EntityManager.INSTANCE.GetAllNotDeleted<Role>();
            var frontSessionsProperties = EntityManager.INSTANCE.GetAllNotDeleted<FrontSessionsProperties>().AsReadOnly();
            // Only the first entity is used. When none exists, a new instance supplies its default
            // values, and Save uses the same fallback.
            var frontSessionsPropart =
                frontSessionsProperties.Count > 0 ? frontSessionsProperties[0] : new FrontSessionsProperties();

            foreach (var role in roles)
            {
                long duration;
                // If the role has no entry, duration stays 0, which the display handlers show as
                // the unlimited text.
                frontSessionsPropart.MaximumSessionDurationForRole.TryGetValue(role, out duration);
                // Per-role limits are stored in milliseconds and truncated to whole hours;
                // 9,000,000 ms is 2.5 h and becomes 2.
                var durationSeconds = (int)TimeSpan.FromMilliseconds(duration).TotalHours;
                roleSessionProperties.Add(new RoleWorkingSession(role) { MaximumWorkingSessionHours = durationSeconds });
            }

            gridCtrlRoleWorkingSessions.EndUpdate();
            gridCtrlRoleWorkingSessions.RefreshDataSource();

            // The overall limit is stored in seconds, unlike the per-role limits; 43,200 s shows
            // as 12.
            spinMaxSessionDuration.Value = Convert.ToDecimal(TimeSpan.FromSeconds(frontSessionsPropart.MaximumSessionDuration).TotalHours);

            var salarySettings = SalarySettings.Settings;
            this.steadySalaryControl.WorkingHoursPerMonth = salarySettings.WorkingHoursPerMonth;
            this.steadySalaryControl.EvaluateSteadySalaryByHoursAndRate = salarySettings.EvaluateSteadySalaryByHoursAndRate;
            this.unworkingSchedulesControl.CreationScheduleType = salarySettings.CreationScheduleType;
            this.workingSessionsPeriodControl.SalaryPeriodClosingDate = salarySettings.SalaryPeriodClosingDate;
            this.workingSessionExtraSettings.StrictDepartmentCheck = salarySettings.StrictDepartmentCheck;
            this.workingSessionExtraSettings.StrictScheduleCheck = salarySettings.StrictScheduleCheck;
            this.workingSessionExtraSettings.DaysAutomaticCloseAttendance = salarySettings.DaysAutomaticCloseAttendance;

            dateFormatSettingsControl.DateFormatSettingsModel = new DateFormatSettingsModel(corporationCopy);

            if (roleSessionProperties == null)
                throw new ArgumentNullException("roleSessionProperties");
            // Without a correction map, every row keeps an empty interval.
            if (department.TimeCorrectionMap == null)
                return;

            foreach (RoleWorkingSession roleSession in roleSessionProperties)
            {
                DateInterval correction;
                if (department.TimeCorrectionMap.TryGetValue(roleSession.Role, out correction))
                {
                    // The interval setters keep both ends set or both null, so a row with only one
                    // end set is treated as an error.
                    if (roleSession.TimeCorrectionFrom != null || roleSession.TimeCorrectionTo != null)
                    {
                        if (roleSession.TimeCorrectionFrom == null || roleSession.TimeCorrectionTo == null)
                            throw new BrarovoException();
                    }
                    // Assigning From may first fill To with the end of today, and the next line
                    // then overwrites it. If correction.From is null, To is cleared here, and a
                    // non-null correction.To then sets From to today's midnight.
                    roleSession.TimeCorrectionFrom = correction.From;
                    roleSession.TimeCorrectionTo = correction.To;
                }
            }
        }

        public void UpdateModelByUi(CafeSetup cafeSetup, CorporatedHierarchy corporatedHierarchy)
        {
            var department = (Department) corporatedHierarchy.Department;

            // Capacity is sized to the row count, since there is at most one entry per role.
            var timeCorrectionMap = new Dictionary<Role, DateInterval>(roleSessionProperties.Count);
            
            foreach (var roleSession in roleSessionProperties)
            {
                // Only rows with both ends set become map entries; empty rows are left out.
                if (roleSession.TimeCorrectionFrom != null)
                {
                    if (roleSession.TimeCorrectionTo != null)
                    {
                        timeCorrectionMap.Add(roleSession.Role, new DateInterval(roleSession.TimeCorrectionFrom, roleSession.TimeCorrectionTo));
                    }
                }
            }

            // An empty map is stored as null, which UpdateUiByModel treats as having no
            // corrections.
            department.TimeCorrectionMap = timeCorrectionMap.IsEmpty() ? null : timeCorrectionMap;
            DateFormatSettingsModel dateFormatSettingsModel = this.dateFormatSettingsControl.DateFormatSettingsModel;
            // Only these two week settings are copied from the date-format model into the
            // corporation.
            corporatedHierarchy.Corporation.DateFormatSettings.MinimalDaysInFirstWeek =
                dateFormatSettingsModel.MinimalDaysInFirstWeek;
            corporatedHierarchy.Corporation.DateFormatSettings.FirstDayOfWeek = dateFormatSettingsModel.FirstDayOfWeek;
        }

        public bool ValidateUi(Action activateTab)
        {
            // This tab reports every input as valid and never activates itself.
            return true;
        }

        public bool Save()
        {
            // This stays false unless both service calls succeed.
            bool savedSuccessfully = false;

            // Обновляем свойства по ограничению сессий
            ReadOnlyCollection<FrontSessionsProperties> frontSessionsProperties =
                EntityManager.INSTANCE.GetAllNotDeleted<FrontSessionsProperties>().AsReadOnly();
            var frontSessionsPropart = frontSessionsProperties.Count > 0 ? frontSessionsProperties[0] : new FrontSessionsProperties();
            foreach (RoleWorkingSession roleSession in roleSessionProperties)
            {
                // A positive value is stored in milliseconds. Zero removes the role's entry, which
                // UpdateUiByModel reads back as 0, meaning unlimited.
                if (roleSession.MaximumWorkingSessionHours > 0)
	            {
                    // Hours to milliseconds in int arithmetic: 8 h gives 28,800,000. The editor's
                    // MaxValue of 120 gives 432,000,000.
                    int duration = roleSession.MaximumWorkingSessionHours * 60 * 60 * 1000;
                    if (frontSessionsPropart.MaximumSessionDurationForRole.ContainsKey(roleSession.Role))
                        frontSessionsPropart.MaximumSessionDurationForRole[roleSession.Role] = duration;
                    else
                        frontSessionsPropart.MaximumSessionDurationForRole.Add(roleSession.Role, duration);

	           }
                else if (frontSessionsPropart.MaximumSessionDurationForRole.ContainsKey(roleSession.Role))
                    frontSessionsPropart.MaximumSessionDurationForRole.Remove(roleSession.Role);
            }

            // Hours to seconds for the overall limit: 12 gives 43,200. The spin editor allows
            // integers up to 200.
            frontSessionsPropart.MaximumSessionDuration =
                Convert.ToInt64(TimeSpan.FromHours(Convert.ToDouble(spinMaxSessionDuration.Value)).TotalSeconds);

            IServiceMethodCall<Object> frontSessionsPropertiesCallTask =
                ServiceClientFactory.BrarovoSetupService.UpdateFrontSessionsProperties(new ByValue<FrontSessionsProperties>(frontSessionsPropart));

            // The salary settings are sent only after the session properties update reports
            // success. Otherwise Save returns false and sends nothing more.
            if (new AsyncCallHelper<Object>(this).Call(frontSessionsPropertiesCallTask))
            {
                // Обновляем свойства по рабочим сменам
                SalarySettings settings = SalarySettings.Settings;
                settings.CreationScheduleType = this.unworkingSchedulesControl.CreationScheduleType;
                settings.WorkingHoursPerMonth = this.steadySalaryControl.WorkingHoursPerMonth.Value;
                settings.EvaluateSteadySalaryByHoursAndRate = this.steadySalaryControl.EvaluateSteadySalaryByHoursAndRate;
                settings.SalaryPeriodClosingDate = this.workingSessionsPeriodControl.SalaryPeriodClosingDate;
                settings.StrictDepartmentCheck = this.workingSessionExtraSettings.StrictDepartmentCheck;
                settings.StrictScheduleCheck = this.workingSessionExtraSettings.StrictScheduleCheck;
                settings.DaysAutomaticCloseAttendance = this.workingSessionExtraSettings.DaysAutomaticCloseAttendance;

                IServiceMethodCall<Object> salarySettingsCallTask = ServiceClientFactory.EmployeesService.UpdateSalarySettings(new ByValue<SalarySettings>(settings));
                savedSuccessfully = new AsyncCallHelper<Object>(this).Call(salarySettingsCallTask);
            }
            return savedSuccessfully;
        }

        #endregion

        /// <summary>
        /// Each editor's change event ends here, so the host learns that the tab has unsaved edits.
        /// </summary>
        void ControlValueChanged(object sender, EventArgs e)
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        void gridViewRoleWorkingSessions_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // A maximum of 0 means no limit and is shown as the unlimited text in grid cells. The
            // repository editor has a matching handler for its own display.
            if (e.Column.Equals(columnRoleSessionMaxSession))
            {
                var maxDuration = Convert.ToInt32(e.Value);
                e.DisplayText = maxDuration == 0 ? Resources.RestorauntPropsGridViewRoleWorkingSessionsUnlimited : maxDuration.ToString();
            }
        }

        /// <summary>
        /// Same zero-as-unlimited display, used when the text comes from the spin editor itself.
        /// </summary>
        void columnRoleSessionMaxSessionEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var maxDuration = Convert.ToInt32(e.Value);
            e.DisplayText = maxDuration == 0 ? Resources.RestorauntPropsGridViewRoleWorkingSessionsUnlimited : maxDuration.ToString();
        }

        /// <summary>
        /// Selecting all text on click lets a typed number replace the old value.
        /// </summary>
        void columnRoleSessionMaxSessionEdit_MouseUp(object sender, MouseEventArgs e)
        {
            ((BaseEdit)sender).SelectAll();
        }

        /// <summary>
        /// Keeps the grid rows in step with role events from the server. A matching row is found by
        /// Id. Insert or update adds a row only for a role not marked deleted, and a row added here
        /// has 0 hours and no interval. An update that marks the role deleted removes its row, as
        /// does a delete event.
        /// </summary>
        private void UpdateRoleFromServer(Role role, EntityEventType eventType)
        {
            gridViewRoleWorkingSessions.BeginDataUpdate();

            var roleSessionProps = roleSessionProperties.FirstOrDefault(item => item.Role.Id == role.Id);

            switch (eventType)
            {
                case EntityEventType.INSERT:
                case EntityEventType.UPDATE:
                    if (roleSessionProps == null) 
                    {
                        if (!role.Deleted)
                            roleSessionProperties.Add(new RoleWorkingSession(role));
                    }
                    else if (role.Deleted)
                    {
                        roleSessionProperties.Remove(roleSessionProps);
                    }
                    break;

                case EntityEventType.DELETE:
                    if (roleSessionProps != null)
                        roleSessionProperties.Remove(roleSessionProps);
                    break;
            }

            // The data update is closed only after the list changes, so the grid redraws once.
            gridViewRoleWorkingSessions.RefreshData();
            gridViewRoleWorkingSessions.EndDataUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Grid columns bind by FieldName to RoleWorkingSession properties, and
        /// both correction columns share one time editor. The per-role hours editor takes integers
        /// up to 120.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WorkingSessionSettingsTab));
            DefaultMenuItemsFactory defaultMenuItemsFactory1 = new DefaultMenuItemsFactory();
            this.layoutWorkingSession = new TableLayoutPanel();
            this.groupRoleWorkingSession = new GroupControl();
            this.gridCtrlRoleWorkingSessions = new BrarovoGrid();
            this.gridViewRoleWorkingSessions = new BrarovoBandedGridView();
            this.gridBandRoleSessionCommon = new GridBand();
            this.columnRoleSessionRole = new BrarovoBandedGridColumn();
            this.columnRoleSessionMaxSession = new BrarovoBandedGridColumn();
            this.columnRoleSessionMaxSessionEdit = new RepositoryItemSpinEdit();
            this.gridBandRoleSessionCorrectionInterval = new GridBand();
            this.columnRoleSessionTimeCorrectionFrom = new BrarovoBandedGridColumn();
            this.roleSessionCorrectionTimeEdit = new RepositoryItemTimeEdit();
            this.columnRoleSessionTimeCorrectionTo = new BrarovoBandedGridColumn();
            this.groupWorkingSessionSettings = new GroupControl();
            this.spinMaxSessionDuration = new SpinEdit();
            this.labelMaxSessionDuration = new LabelControl();
            this.unworkingSchedulesControl = new UnworkingSchedulesControl();
            this.steadySalaryControl = new SteadySalaryControl();
            this.workingSessionsPeriodControl = new WorkingSessionsPeriodControl();
            this.workingSessionExtraSettings = new WorkingSessionExtraSettings();
            this.dateFormatSettingsControl = new DateFormatSettingsControl();
            this.layoutWorkingSession.SuspendLayout();
            ((ISupportInitialize)(this.groupRoleWorkingSession)).BeginInit();
            this.groupRoleWorkingSession.SuspendLayout();
            ((ISupportInitialize)(this.gridCtrlRoleWorkingSessions)).BeginInit();
            ((ISupportInitialize)(this.gridViewRoleWorkingSessions)).BeginInit();
            ((ISupportInitialize)(this.columnRoleSessionMaxSessionEdit)).BeginInit();
            ((ISupportInitialize)(this.roleSessionCorrectionTimeEdit)).BeginInit();
            ((ISupportInitialize)(this.groupWorkingSessionSettings)).BeginInit();
            this.groupWorkingSessionSettings.SuspendLayout();
            ((ISupportInitialize)(this.spinMaxSessionDuration.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutWorkingSession
            // 
            resources.ApplyResources(this.layoutWorkingSession, "layoutWorkingSession");
            this.layoutWorkingSession.Controls.Add(this.groupRoleWorkingSession, 0, 3);
            this.layoutWorkingSession.Controls.Add(this.groupWorkingSessionSettings, 0, 1);
            this.layoutWorkingSession.Controls.Add(this.unworkingSchedulesControl, 0, 0);
            this.layoutWorkingSession.Controls.Add(this.steadySalaryControl, 1, 0);
            this.layoutWorkingSession.Controls.Add(this.workingSessionsPeriodControl, 1, 1);
            this.layoutWorkingSession.Controls.Add(this.workingSessionExtraSettings, 0, 2);
            this.layoutWorkingSession.Controls.Add(this.dateFormatSettingsControl, 1, 2);
            this.layoutWorkingSession.Name = "layoutWorkingSession";
            // 
            // groupRoleWorkingSession
            // 
            resources.ApplyResources(this.groupRoleWorkingSession, "groupRoleWorkingSession");
            this.layoutWorkingSession.SetColumnSpan(this.groupRoleWorkingSession, 2);
            this.groupRoleWorkingSession.Controls.Add(this.gridCtrlRoleWorkingSessions);
            this.groupRoleWorkingSession.Name = "groupRoleWorkingSession";
            // 
            // gridCtrlRoleWorkingSessions
            // 
            this.gridCtrlRoleWorkingSessions.ColumnsRemovingAvailable = true;
            this.gridCtrlRoleWorkingSessions.Cursor = Cursors.Default;
            resources.ApplyResources(this.gridCtrlRoleWorkingSessions, "gridCtrlRoleWorkingSessions");
            this.gridCtrlRoleWorkingSessions.MainView = this.gridViewRoleWorkingSessions;
            this.gridCtrlRoleWorkingSessions.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridCtrlRoleWorkingSessions.Name = "gridCtrlRoleWorkingSessions";
            this.gridCtrlRoleWorkingSessions.RepositoryItems.AddRange(new RepositoryItem[] {
                this.columnRoleSessionMaxSessionEdit,
                this.roleSessionCorrectionTimeEdit});
            this.gridCtrlRoleWorkingSessions.RestoreLayout = true;
            this.gridCtrlRoleWorkingSessions.ShowAddMenuItem = false;
            this.gridCtrlRoleWorkingSessions.ShowClipboardMenu = false;
            this.gridCtrlRoleWorkingSessions.ShowContextMenu = false;
            this.gridCtrlRoleWorkingSessions.ShowDeleteMenuItem = false;
            this.gridCtrlRoleWorkingSessions.ShowEditMenuItem = false;
            this.gridCtrlRoleWorkingSessions.UseMultyColumnSortHelper = false;
            this.gridCtrlRoleWorkingSessions.ViewCollection.AddRange(new BaseView[] {
                this.gridViewRoleWorkingSessions});
            // 
            // gridViewRoleWorkingSessions
            // 
            this.gridViewRoleWorkingSessions.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRoleWorkingSessions.Appearance.FocusedCell.BackColor")));
            this.gridViewRoleWorkingSessions.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRoleWorkingSessions.Appearance.FocusedCell.ForeColor")));
            this.gridViewRoleWorkingSessions.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewRoleWorkingSessions.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewRoleWorkingSessions.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRoleWorkingSessions.Appearance.FocusedRow.BackColor")));
            this.gridViewRoleWorkingSessions.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRoleWorkingSessions.Appearance.FocusedRow.ForeColor")));
            this.gridViewRoleWorkingSessions.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewRoleWorkingSessions.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewRoleWorkingSessions.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRoleWorkingSessions.Appearance.HideSelectionRow.BackColor")));
            this.gridViewRoleWorkingSessions.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRoleWorkingSessions.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewRoleWorkingSessions.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewRoleWorkingSessions.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewRoleWorkingSessions.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRoleWorkingSessions.Appearance.HorzLine.BackColor")));
            this.gridViewRoleWorkingSessions.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRoleWorkingSessions.Appearance.HorzLine.ForeColor")));
            this.gridViewRoleWorkingSessions.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewRoleWorkingSessions.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewRoleWorkingSessions.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRoleWorkingSessions.Appearance.OddRow.BackColor")));
            this.gridViewRoleWorkingSessions.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewRoleWorkingSessions.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRoleWorkingSessions.Appearance.SelectedRow.BackColor")));
            this.gridViewRoleWorkingSessions.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRoleWorkingSessions.Appearance.SelectedRow.ForeColor")));
            this.gridViewRoleWorkingSessions.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewRoleWorkingSessions.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewRoleWorkingSessions.Bands.AddRange(new GridBand[] {
                this.gridBandRoleSessionCommon,
                this.gridBandRoleSessionCorrectionInterval});
            this.gridViewRoleWorkingSessions.Columns.AddRange(new BandedGridColumn[] {
                this.columnRoleSessionRole,
                this.columnRoleSessionMaxSession,
                this.columnRoleSessionTimeCorrectionFrom,
                this.columnRoleSessionTimeCorrectionTo});
            this.gridViewRoleWorkingSessions.ExcelExportGridHeader = null;
            this.gridViewRoleWorkingSessions.GridControl = this.gridCtrlRoleWorkingSessions;
            this.gridViewRoleWorkingSessions.Name = "gridViewRoleWorkingSessions";
            this.gridViewRoleWorkingSessions.OptionsMenu.EnableColumnMenu = false;
            this.gridViewRoleWorkingSessions.OptionsMenu.EnableFooterMenu = false;
            this.gridViewRoleWorkingSessions.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewRoleWorkingSessions.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewRoleWorkingSessions.OptionsView.ShowGroupPanel = false;
            this.gridViewRoleWorkingSessions.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridViewRoleWorkingSessions_CustomColumnDisplayText);
            // 
            // gridBandRoleSessionCommon
            // 
            this.gridBandRoleSessionCommon.Columns.Add(this.columnRoleSessionRole);
            this.gridBandRoleSessionCommon.Columns.Add(this.columnRoleSessionMaxSession);
            resources.ApplyResources(this.gridBandRoleSessionCommon, "gridBandRoleSessionCommon");
            this.gridBandRoleSessionCommon.VisibleIndex = 0;
            // 
            // columnRoleSessionRole
            // 
            this.columnRoleSessionRole.BoundedDataId = null;
            resources.ApplyResources(this.columnRoleSessionRole, "columnRoleSessionRole");
            this.columnRoleSessionRole.FieldName = "RoleAsString";
            this.columnRoleSessionRole.Name = "columnRoleSessionRole";
            this.columnRoleSessionRole.OptionsColumn.AllowEdit = false;
            this.columnRoleSessionRole.OptionsColumn.ReadOnly = true;
            this.columnRoleSessionRole.SelectAllOnEnter = true;
            // 
            // columnRoleSessionMaxSession
            // 
            this.columnRoleSessionMaxSession.BoundedDataId = null;
            resources.ApplyResources(this.columnRoleSessionMaxSession, "columnRoleSessionMaxSession");
            this.columnRoleSessionMaxSession.ColumnEdit = this.columnRoleSessionMaxSessionEdit;
            this.columnRoleSessionMaxSession.FieldName = "MaximumWorkingSessionHours";
            this.columnRoleSessionMaxSession.Name = "columnRoleSessionMaxSession";
            this.columnRoleSessionMaxSession.SelectAllOnEnter = true;
            // 
            // columnRoleSessionMaxSessionEdit
            // 
            resources.ApplyResources(this.columnRoleSessionMaxSessionEdit, "columnRoleSessionMaxSessionEdit");
            this.columnRoleSessionMaxSessionEdit.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.columnRoleSessionMaxSessionEdit.IsFloatValue = false;
            this.columnRoleSessionMaxSessionEdit.Mask.EditMask = resources.GetString("columnRoleSessionMaxSessionEdit.Mask.EditMask");
            this.columnRoleSessionMaxSessionEdit.MaxValue = new decimal(new int[] {
                120,
                0,
                0,
                0});
            this.columnRoleSessionMaxSessionEdit.Name = "columnRoleSessionMaxSessionEdit";
            this.columnRoleSessionMaxSessionEdit.EditValueChanged += new EventHandler(this.ControlValueChanged);
            this.columnRoleSessionMaxSessionEdit.CustomDisplayText += new CustomDisplayTextEventHandler(this.columnRoleSessionMaxSessionEdit_CustomDisplayText);
            this.columnRoleSessionMaxSessionEdit.MouseUp += new MouseEventHandler(this.columnRoleSessionMaxSessionEdit_MouseUp);
            // 
            // gridBandRoleSessionCorrectionInterval
            // 
            resources.ApplyResources(this.gridBandRoleSessionCorrectionInterval, "gridBandRoleSessionCorrectionInterval");
            this.gridBandRoleSessionCorrectionInterval.Columns.Add(this.columnRoleSessionTimeCorrectionFrom);
            this.gridBandRoleSessionCorrectionInterval.Columns.Add(this.columnRoleSessionTimeCorrectionTo);
            this.gridBandRoleSessionCorrectionInterval.VisibleIndex = 1;
            // 
            // columnRoleSessionTimeCorrectionFrom
            // 
            this.columnRoleSessionTimeCorrectionFrom.BoundedDataId = null;
            resources.ApplyResources(this.columnRoleSessionTimeCorrectionFrom, "columnRoleSessionTimeCorrectionFrom");
            this.columnRoleSessionTimeCorrectionFrom.ColumnEdit = this.roleSessionCorrectionTimeEdit;
            this.columnRoleSessionTimeCorrectionFrom.FieldName = "TimeCorrectionFrom";
            this.columnRoleSessionTimeCorrectionFrom.Name = "columnRoleSessionTimeCorrectionFrom";
            this.columnRoleSessionTimeCorrectionFrom.SelectAllOnEnter = true;
            // 
            // roleSessionCorrectionTimeEdit
            // 
            resources.ApplyResources(this.roleSessionCorrectionTimeEdit, "roleSessionCorrectionTimeEdit");
            this.roleSessionCorrectionTimeEdit.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.roleSessionCorrectionTimeEdit.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            this.roleSessionCorrectionTimeEdit.Mask.EditMask = resources.GetString("roleSessionCorrectionTimeEdit.Mask.EditMask");
            this.roleSessionCorrectionTimeEdit.Mask.MaskType = ((MaskType)(resources.GetObject("roleSessionCorrectionTimeEdit.Mask.MaskType")));
            this.roleSessionCorrectionTimeEdit.Name = "roleSessionCorrectionTimeEdit";
            this.roleSessionCorrectionTimeEdit.EditValueChanged += new EventHandler(this.ControlValueChanged);
            // 
            // columnRoleSessionTimeCorrectionTo
            // 
            this.columnRoleSessionTimeCorrectionTo.BoundedDataId = null;
            resources.ApplyResources(this.columnRoleSessionTimeCorrectionTo, "columnRoleSessionTimeCorrectionTo");
            this.columnRoleSessionTimeCorrectionTo.ColumnEdit = this.roleSessionCorrectionTimeEdit;
            this.columnRoleSessionTimeCorrectionTo.FieldName = "TimeCorrectionTo";
            this.columnRoleSessionTimeCorrectionTo.Name = "columnRoleSessionTimeCorrectionTo";
            this.columnRoleSessionTimeCorrectionTo.SelectAllOnEnter = true;
            // 
            // groupWorkingSessionSettings
            // 
            this.groupWorkingSessionSettings.Controls.Add(this.spinMaxSessionDuration);
            this.groupWorkingSessionSettings.Controls.Add(this.labelMaxSessionDuration);
            resources.ApplyResources(this.groupWorkingSessionSettings, "groupWorkingSessionSettings");
            this.groupWorkingSessionSettings.Name = "groupWorkingSessionSettings";
            // 
            // spinMaxSessionDuration
            // 
            resources.ApplyResources(this.spinMaxSessionDuration, "spinMaxSessionDuration");
            this.spinMaxSessionDuration.Name = "spinMaxSessionDuration";
            this.spinMaxSessionDuration.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.spinMaxSessionDuration.Properties.IsFloatValue = false;
            this.spinMaxSessionDuration.Properties.Mask.EditMask = resources.GetString("spinMaxSessionDuration.Properties.Mask.EditMask");
            this.spinMaxSessionDuration.Properties.MaxValue = new decimal(new int[] {
                200,
                0,
                0,
                0});
            this.spinMaxSessionDuration.EditValueChanged += new EventHandler(this.ControlValueChanged);
            // 
            // labelMaxSessionDuration
            // 
            resources.ApplyResources(this.labelMaxSessionDuration, "labelMaxSessionDuration");
            this.labelMaxSessionDuration.Name = "labelMaxSessionDuration";
            // 
            // unworkingSchedulesControl
            // 
            this.unworkingSchedulesControl.CreationScheduleType = null;
            resources.ApplyResources(this.unworkingSchedulesControl, "unworkingSchedulesControl");
            this.unworkingSchedulesControl.Name = "unworkingSchedulesControl";
            this.unworkingSchedulesControl.EditValueChanged += new EventHandler(this.ControlValueChanged);
            // 
            // steadySalaryControl
            // 
            resources.ApplyResources(this.steadySalaryControl, "steadySalaryControl");
            this.steadySalaryControl.EvaluateSteadySalaryByHoursAndRate = false;
            this.steadySalaryControl.Name = "steadySalaryControl";
            this.steadySalaryControl.WorkingHoursPerMonth = null;
            this.steadySalaryControl.EditValueChanged += new EventHandler(this.ControlValueChanged);
            // 
            // workingSessionsPeriodControl
            // 
            resources.ApplyResources(this.workingSessionsPeriodControl, "workingSessionsPeriodControl");
            this.workingSessionsPeriodControl.Name = "workingSessionsPeriodControl";
            this.workingSessionsPeriodControl.SalaryPeriodClosingDate = new DateTime(1, 1, 2, 0, 0, 0, 0);
            this.workingSessionsPeriodControl.SalaryPeriodClosingDateChanged += new EventHandler(this.ControlValueChanged);
            // 
            // workingSessionExtraSettings
            // 
            resources.ApplyResources(this.workingSessionExtraSettings, "workingSessionExtraSettings");
            this.workingSessionExtraSettings.Name = "workingSessionExtraSettings";
            this.workingSessionExtraSettings.ReadOnly = false;
            this.workingSessionExtraSettings.StrictDepartmentCheck = false;
            this.workingSessionExtraSettings.StrictScheduleCheck = false;
            this.workingSessionExtraSettings.EditValueChanged += new EventHandler(this.ControlValueChanged);
            // 
            // dateFormatSettingsControl
            // 
            resources.ApplyResources(this.dateFormatSettingsControl, "dateFormatSettingsControl");
            this.dateFormatSettingsControl.Name = "dateFormatSettingsControl";
            this.dateFormatSettingsControl.EditValueChanged += new EventHandler(this.ControlValueChanged);
            // 
            // WorkingSessionSettingsTab
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutWorkingSession);
            this.Name = "WorkingSessionSettingsTab";
            this.layoutWorkingSession.ResumeLayout(false);
            this.layoutWorkingSession.PerformLayout();
            ((ISupportInitialize)(this.groupRoleWorkingSession)).EndInit();
            this.groupRoleWorkingSession.ResumeLayout(false);
            ((ISupportInitialize)(this.gridCtrlRoleWorkingSessions)).EndInit();
            ((ISupportInitialize)(this.gridViewRoleWorkingSessions)).EndInit();
            ((ISupportInitialize)(this.columnRoleSessionMaxSessionEdit)).EndInit();
            ((ISupportInitialize)(this.roleSessionCorrectionTimeEdit)).EndInit();
            ((ISupportInitialize)(this.groupWorkingSessionSettings)).EndInit();
            this.groupWorkingSessionSettings.ResumeLayout(false);
            ((ISupportInitialize)(this.spinMaxSessionDuration.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #region RoleWorkingSession

        /// <summary>
        /// Grid row for one role, holding its hour limit and its correction interval.
        /// </summary>
        sealed class RoleWorkingSession
        {
            /// <summary>
            /// One interval instance per row. The two setters below edit its ends in place.
            /// </summary>
            private readonly DateInterval timeCorrectionInterval = new DateInterval();

            public Role Role { get; private set; }

            /// <summary>
            /// Bound to the read-only role column; a null Role shows as an empty string.
            /// </summary>
            public string RoleAsString
            {
                get { return Role == null ? String.Empty : Role.ToString(); }
            }

            /// <summary>
            /// Zero means unlimited, which is the value every new row starts with.
            /// </summary>
            public int MaximumWorkingSessionHours { get; set; }

            public DateInterval TimeCorrectionInterval
            {
                get { return timeCorrectionInterval; }
            }

            public DateTime? TimeCorrectionFrom
            {
                get { return timeCorrectionInterval.From; }
                // Keeps the ends paired. Clearing From clears To. Setting From while To is empty
                // sets To to 23:59:59 today, so From = 09:00 gives 09:00–23:59:59.
                set
                {
                    TimeCorrectionInterval.From = value;
                    if (value == null)
                        TimeCorrectionInterval.To = null;
                    else if (TimeCorrectionTo == null)
                        TimeCorrectionInterval.To = DateTime.Today.AddDays(1).AddSeconds(-1);
                }
            }

            public DateTime? TimeCorrectionTo
            {
                get { return timeCorrectionInterval.To; }
                // Mirrors the From setter. Clearing To clears From, and setting To while From is
                // empty sets From to midnight today.
                set
                {
                    TimeCorrectionInterval.To = value;
                    if (value == null)
                        TimeCorrectionInterval.From = null;
                    else if (TimeCorrectionFrom == null)
                        TimeCorrectionInterval.From = DateTime.Today;
                }
            }

            public RoleWorkingSession(Role role)
            {
                Role = role;
                MaximumWorkingSessionHours = 0;
            }
        }

        #endregion
    }
}
