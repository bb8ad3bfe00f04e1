/*
 * Shows one employee's personal report for a chosen date period in a grid, and offers actions such
 * as payments, attendance, recomputation, printing and export through a toolbar and a row context
 * menu. The SetData overloads store the user and period. LoadReport then fetches a PersonalReport
 * from the reports service and hands it to BuildReport, which renders it into reportPersonal.
 * Payment, recompute and attendance actions open modal dialogs for currentUser and reload the
 * report when the dialog confirms. Cell clicks open related screens for the clicked row's date or
 * for the report's whole interval. Most handlers read currentUser and the report fields, so they
 * expect SetData to have loaded a user first.
 */
#region usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;

using Brarovo.Common.Exceptions;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.ColumnsFormat;
using Brarovo.UI.Properties;

using DateTimeInterval = Brarovo.UI.Common.DateTimeInterval;

#endregion

namespace Brarovo.UI
{
    /// <summary>
    /// Пользовательский отчет
    /// </summary>
    [ToolboxItem(true)]
    public class UserReport : DevExpress.XtraEditors.XtraUserControl
    {
        #region Поля

        /// <summary>
        /// Текущий пользователь
        /// </summary>
        private User currentUser;

        /// <summary>
        /// Менеджер генерации и отображения печатной формы
        /// </summary>
        private readonly PrintableComponentLink link;

        /// <summary>
        /// Отчет о сотруднике
        /// </summary>
        private PersonalReport report;

        /// <summary>
        /// Режим с детализацией
        /// </summary>
        private bool showDetails;

        /// <summary>
        /// Обертка для меню выбора формата ячеек 
        /// </summary>
        private MenuFormatItemWrapper menuScaleItemWrapper;

        #endregion

        #region Конструктор

        /// <summary>
        /// Конструктор
        /// </summary>
        public UserReport()
        {
            InitializeComponent();

            // In the forms designer the constructor stops here, so the permission check, the event
            // wiring and the printing setup do not run at design time.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            // Without the payment-read permission the control cannot be constructed at all;
            // callers get the exception instead of an empty report.
            if (!PermissionHelper.CheckPermission(Permission.CAN_READ_EMPLOYEES_PAYMENT))
                throw new PermissionViolationException(Permission.CAN_READ_EMPLOYEES_PAYMENT);

            // Grid events are subscribed once here. Styling, clicks, link checks and the context
            // menu all route back into this control's handlers.
            reportPersonal.InitLayoutHelper();
            reportPersonal.UseFieldChooser = true;
            reportPersonal.AllowLink += reportControl_AllowLink;
            reportPersonal.CellAction += reportControl_CellAction;
            reportPersonal.CustomCellStyle += reportConrtol_CustomCellStyle;
            reportPersonal.ShowContexMenu += reportControl_ShowContexMenu;

            //Инициализация компонента печати
            var printingSystem = new PrintingSystem();
            // The link owns its own PrintingSystem. Dispose releases both of them.
            link = new PrintableComponentLink(printingSystem);
            // Printing takes the grid control itself as its source, so the preview reflects the
            // grid's current content, columns and format.
            link.Component = reportPersonal.GridControl;
            link.CreateReportHeaderArea += Link_CreateReportHeaderArea;

            //Инициализация кнопок действия над отчетом
            userActionsControl.ChangeUser += userActionsControl_ChangeUser;
            userActionsControl.ShowUserCard += ShowUserCard;
            userActionsControl.ShowRoleCard += ShowRoleCard;
            userActionsControl.Print += userActionsControl_Print;
            userActionsControl.AddAttandance += userActionsControl_AddAttendance;
            userActionsControl.PayAdvance += userActionsControl_PayAdvance;
            userActionsControl.PayMoney += userActionControl_PayMoney;
            userActionsControl.PostSalary += userActionControl_PostSalary;
            userActionsControl.PostEarning += userActionControl_PostEarning;
            userActionsControl.Retain += userActionControl_Retain;
            userActionsControl.ExportToExcel += userActionsControl_ExportToExcel;
            userActionsControl.ReportDetails += userActionsControl_ReportDetails;
            userActionsControl.Recompute += userActionsControl_Recompute;
            userActionsControl.ActionsButtonClick += userActionsControl_BtnClick;

            // All five money actions share the single CAN_PAY_TO_EMPLOYEES flag. The context menu
            // later copies these Enabled values instead of checking the permission again.
            userActionsControl.PayAdvanceItem.Enabled = userActionsControl.PayMoneyItem.Enabled =
                userActionsControl.PostSalaryItem.Enabled = userActionsControl.PostEarningItem.Enabled =
                    userActionsControl.RetainItem.Enabled = Permission.CAN_PAY_TO_EMPLOYEES.IsAllowedForCurrentUser;

            sbDetails.Click += sbDetails_Click;

            // Runs last so that reportPersonal is already set up when the initial money format is
            // assigned to it.
            InitMenuScaleItemWrapper();
        }

        /// <summary>
        /// Recomputed on each action-button click because currentUser can change after
        /// construction, for example through ChangeUser. It assumes a user has already been set.
        /// </summary>
        private void userActionsControl_BtnClick()
        {
            userActionsControl.ShowUserCardItem.Enabled = currentUser.IsEditableByCurrentUser;
        }

        private void InitMenuScaleItemWrapper()
        {
            // A format picked from the menu is applied to the grid and the already loaded report
            // is rebuilt. No service call is made.
            menuScaleItemWrapper = MenuFormatItemWrapper.CreateDefaultScaleItemWrapper(null, true);
            menuScaleItemWrapper.FormatSelected += delegate(object o, ColumnFormatChangeEventArgs args)
                {
                    //Установка выбранного формата.
                    reportPersonal.MoneyFormat = args.SelectedFormat;
                    BuildReport();
                };

            // Gives the grid the wrapper's default format before any report is loaded, so the
            // first BuildReport already uses it.
            reportPersonal.MoneyFormat = menuScaleItemWrapper.SelectedFormat;
        }

        #endregion

        #region Методы

        /// <summary>
        /// Отображение карточки текущего пользователя
        /// </summary>
        private void ShowUserCard()
        {
            // Opens modally over the main form. The dialog is disposed when it closes.
            using (var dialog = new UserCardDialog())
            {
                dialog.UserCardView.SetData(UserType.NONE, currentUser);
                dialog.ShowDialog(MainFormInstance.MainForm);
            }
        }

        /// <summary>
        /// Resolves the role from the given row, or from the focused grid row when none is given,
        /// by reading the row's role-id column. If no role is found, it falls back to the user's
        /// main role. Without the view-roles permission, or when neither source yields a role, it
        /// returns without showing anything.
        /// </summary>
        private void ShowRoleCard(ReportRow reportRow = null)
        {
            if (!PermissionHelper.CheckPermission(Permission.CAN_VIEW_ROLES))
            {
                return;
            }

            Role role = null;

            // Toolbar calls pass no row, so the focused row is used. Cell clicks pass the clicked
            // row.
            reportRow = reportRow ?? reportPersonal.GetFocusedReportRow();
            if (reportRow != null)
            {
                var roleGuid = report.GetGuid(reportRow, report.ColumnRoleId);
                if (roleGuid.HasValue)
                {
                    role = EntityManager.INSTANCE.Get<Role>(roleGuid.Value);
                }
            }

            role = role ?? currentUser.MainRole;
            if (role == null) return;

            using (RoleCardDialog roleCardDialog = new RoleCardDialog())
            {
                roleCardDialog.SetData(role);
                roleCardDialog.ShowDialog(MainFormInstance.MainForm);
            }
        }

        /// <summary>
        /// Построение отчета
        /// </summary>
        private void BuildReport()
        {
            // Rendering uses the stored report. Changing the format or the details mode therefore
            // redraws without fetching data again.
            reportPersonal.BuildReport(report);
            // The refresh button is subscribed to periodControl. This call resets its changed
            // state after the grid has been redrawn.
            sbRefresh.NoChanged();
        }

        /// <summary>
        /// Получение общего баланса пользователя
        /// </summary>
        private decimal? GetReportBalance()
        {
            // Reads the report currently bound to the grid, not the report field. The balance is
            // the money-total cell of the TOTAL row. First throws if the report has no TOTAL row.
            var currReport = (PersonalReport)reportPersonal.Report;
            return currReport.GetDecimal(currReport.Rows.First(row => ((ReportRow)row).Type == ReportRowType.TOTAL), currReport.ColumnMoneyTotal);
        }
        /// <summary>
        /// Вывод на печать отчета
        /// </summary>
        public void PrintReport()
        {
            // Margins use hundredths of an inch. CreateDocument builds the pages and raises
            // CreateReportHeaderArea, which draws the title, before the preview opens.
            link.Margins = new Margins(10, 10, 10, 10);
            link.Landscape = true;
            link.CreateDocument();
            link.ShowPreview();
        }

        /// <summary> Обновление данных отчета (вызывается по кнопке) </summary>
        private void RefreshData()
        {
            // Used after actions that change data. It reloads from the service with the period
            // that is currently selected.
            LoadReport();
            sbRefresh.NoChanged();
        }

        /// <summary>
        /// Загрузка данных с использованием периода по умолчанию
        /// </summary>
        public bool SetData(User user)
        {
            // A null user leaves every field unchanged and reports success.
            if (user == null) return true;
            currentUser = user;
            return SetData(user, DatePeriod.CURRENT_MONTH);
        }

        /// <summary>
        /// Загрузка данных
        /// </summary>
        public bool SetData(User user, DatePeriod datePeriod)
        {
            // The period control turns the named period into concrete dates, and those dates are
            // passed on. This keeps the control and the loaded range the same.
            periodControl.SetPeriod(datePeriod);
            return SetData(user, periodControl.DateFrom, periodControl.DateTo);
        }

        /// <summary>
        /// Загрузка данных
        /// </summary>
        public bool SetData(User user, DateTime from, DateTime to)
        {
            // Returning true when there is nothing to load lets callers treat only a failed
            // service call as an error.
            if (user == null || periodControl == null) return true;

            periodControl.DateFrom = from;
            periodControl.DateTo = to;
            currentUser = user;

            return LoadReport();
        }

        /// <summary>
        /// Загружает отчет
        /// </summary>
        private bool LoadReport()
        {
            // True means either there was nothing to load or the load succeeded. False means the
            // service call failed, and in that case the report field and the grid keep their
            // previous content.
            if (currentUser == null)
            {
                return true;
            }

            // The interval comes from the period control's current dates. The department set comes
            // from the shared MultiDepartments instance.
            var call = ServiceClientFactory.EmployeesReportsService.SelectPersonalReport(currentUser, new DateInterval(periodControl.DateFrom, periodControl.DateTo), MultiDepartments.Instance.ChainOrRmsDepartmentsNullableSet());
            var helper = new AsyncCallHelper<PersonalReport>();
            // The helper reports whether the call succeeded. Only on success is its value stored
            // and rendered.
            if (helper.Call(call))
            {
                report = helper.Value;
                BuildReport();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Отображает контекстное меню таблицы
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="reportArg"></param>
        /// <param name="row"></param>
        /// <param name="column"></param>
        private void reportControl_ShowContexMenu(object sender, PopupMenuShowingEventArgs e, BrarovoReport reportArg,
                                                  ReportRow row, DataSetColumn column)
        {
            // With no menu there is nothing to fill, so no items are added, not even the format
            // item.
            if (e.Menu == null)
                return;

            // Removes the grid's built-in items so that only this control's actions appear.
            e.Menu.Items.Clear();

            // Action items are shown only for data rows, which have non-negative handles. Other
            // menu types get only the format item added at the end.
            if (e.MenuType == GridMenuType.Row && e.HitInfo.RowHandle >= 0)
            {
                //Необходимо для корректного отображения меню
                e.Allow = true;

                // Every item delegates to the matching On* method of userActionsControl, so the
                // menu and the toolbar run the same handlers.
                DXMenuItem changeUserItem = new DXMenuItem(userActionsControl.ChangeUserItem.Caption,
                                                           (o, args) => userActionsControl.OnChangeUser());
                e.Menu.Items.Add(changeUserItem);

                DXMenuItem showUserCardItem = new DXMenuItem(userActionsControl.ShowUserCardItem.Caption,
                                                             (o, args) => userActionsControl.OnShowUserCard())
                                                  {BeginGroup = true, Enabled = currentUser.IsEditableByCurrentUser};
                e.Menu.Items.Add(showUserCardItem);

                DXMenuItem showRoleCardGroup = new DXMenuItem(userActionsControl.ShowRoleCardItem.Caption,
                                                              (o, args) => userActionsControl.OnShowRoleCard()) {Enabled = currentUser.MainRole != null};
                e.Menu.Items.Add(showRoleCardGroup);

                DXMenuItem printGroup = new DXMenuItem(userActionsControl.PrintItem.Caption,
                                                       (o, args) => userActionsControl.OnPrint())
                                            {BeginGroup = true};
                e.Menu.Items.Add(printGroup);

                DXMenuItem addAttandanceGroup = new DXMenuItem(userActionsControl.AddAttandanceItem.Caption,
                                                               (o, args) => userActionsControl.OnAddAttandance());
                e.Menu.Items.Add(addAttandanceGroup);

                DXMenuItem payAdvanceGroup = new DXMenuItem(userActionsControl.PayAdvanceItem.Caption,
                                                            (o, args) => userActionsControl.OnPayAdvance());
                // The money items take the Enabled state that the toolbar items hold at the moment
                // the menu opens, which is set from the pay permission in the constructor.
                payAdvanceGroup.Enabled = userActionsControl.PayAdvanceItem.Enabled;
                e.Menu.Items.Add(payAdvanceGroup);

                DXMenuItem payMoneyGroup = new DXMenuItem(userActionsControl.PayMoneyItem.Caption,
                                                          (o, args) => userActionsControl.OnPayMoney());
                payMoneyGroup.Enabled = userActionsControl.PayMoneyItem.Enabled;
                e.Menu.Items.Add(payMoneyGroup);

                DXMenuItem postSalaryGroup = new DXMenuItem(userActionsControl.PostSalaryItem.Caption,
                                                            (o, args) => userActionsControl.OnPostSalary());
                postSalaryGroup.Enabled = userActionsControl.PostSalaryItem.Enabled;
                e.Menu.Items.Add(postSalaryGroup);

                DXMenuItem postearningGroup = new DXMenuItem(userActionsControl.PostEarningItem.Caption,
                                                             (o, args) => userActionsControl.OnPostEarning());
                postearningGroup.Enabled = userActionsControl.PostEarningItem.Enabled;
                e.Menu.Items.Add(postearningGroup);

                DXMenuItem retainGroup = new DXMenuItem(userActionsControl.RetainItem.Caption,
                                                        (o, args) => userActionsControl.OnRetain());
                retainGroup.Enabled = userActionsControl.RetainItem.Enabled;
                e.Menu.Items.Add(retainGroup);

                DXMenuItem excelExportGroup = new DXMenuItem(userActionsControl.ExportToExcelItem.Caption,
                                                             (o, args) => userActionsControl.OnExportToExcel());
                e.Menu.Items.Add(excelExportGroup);

                DXMenuItem reportDetailsGroup = new DXMenuItem(userActionsControl.ReportDetailsItem.Caption,
                                                               (o, args) => userActionsControl.OnReportDetails());
                e.Menu.Items.Add(reportDetailsGroup);

                DXMenuItem recalculateGroup = new DXMenuItem(userActionsControl.RecomputeItem.Caption,
                                                             (o, args) => userActionsControl.OnRecompute());
                e.Menu.Items.Add(recalculateGroup);
            }

            // Added for every menu type, so the money format can be changed even from a menu that
            // is not a row menu.
            e.Menu.Items.Add(menuScaleItemWrapper.MenuItem);
        }

        #endregion

        #region Обработчики событий

        /// <summary>
        /// Вывод/скрытие детализации отчета
        /// </summary>
        /// <param name="sender"> Объект события </param>
        /// <param name="e"> Аргументы события </param>
        private void sbDetails_Click(object sender, EventArgs e)
        {
            // Flips the mode and swaps the button caption between the hide and show texts. The
            // report is then rebuilt from the stored data.
            showDetails = !showDetails;
            sbDetails.Text = showDetails ? Resources.UserReportHideDetalization : Resources.UserReportDetailedReport;
            BuildReport();
        }

        /// <summary> Обработчик кнопки "Выдать аванс" </summary>
        private void userActionsControl_PayAdvance()
        {
            // Every pay action passes a one-entry map from the current user to the grid's total
            // balance. When the dialog confirms, the data is reloaded.
            var dictionaryToPayAdvance = new Dictionary<User, decimal?> { { currentUser, GetReportBalance() } };

            if (SalaryProvider.ShowPayConfirmationDialog<PayAdvanceForm>(dictionaryToPayAdvance))
                RefreshData();
        }

        /// <summary> Обработчик кнопки "Выдать деньги" </summary>
        private void userActionControl_PayMoney()
        {
            var dictionaryToPayMoney = new Dictionary<User, decimal?> {{currentUser, GetReportBalance()}};

            // Issuing money, posting salary and posting earnings also receive the selected money
            // format. The advance and retention dialogs are called without it.
            if (SalaryProvider.ShowPayConfirmationDialog<IssueMoneyMultiUser>(dictionaryToPayMoney, format: menuScaleItemWrapper.SelectedFormat))
                RefreshData();
        }

        /// <summary> Обработчик кнопки "Выплатить з/п" </summary>
        private void userActionControl_PostSalary()
        {
            var dictionaryToPostSalary = new Dictionary<User, decimal?> { { currentUser, GetReportBalance() } };
            
            if (SalaryProvider.ShowPayConfirmationDialog<PostSalaryForm>(dictionaryToPostSalary, format: menuScaleItemWrapper.SelectedFormat))
                RefreshData();
        }

        /// <summary> Обработчик кнопки "Начислить" </summary>
        private void userActionControl_PostEarning()
        {
            var dictionaryToPostEarning = new Dictionary<User, decimal?> { { currentUser, GetReportBalance() } };
            // Like the other pay actions, posting an earning refreshes the report once confirmed.
            if (SalaryProvider.ShowPayConfirmationDialog<PostEarningForm>(dictionaryToPostEarning, format: menuScaleItemWrapper.SelectedFormat))
                RefreshData();

        }

        /// <summary> Обработчик кнопки "Удержать" </summary>
        private void userActionControl_Retain()
        {
            var dictionaryToRetain = new Dictionary<User, decimal?> { { currentUser, GetReportBalance() } };

            if (SalaryProvider.ShowPayConfirmationDialog<PostPenaltyForm>(dictionaryToRetain))
                RefreshData();
        }

        /// <summary> Переход к окну журнала расчетов </summary>
        private void userActionsControl_ReportDetails()
        {
            // Uses the interval of the loaded report rather than the period control, which may
            // have been changed without a refresh. Nothing happens when no report is loaded.
            if (report != null) FinanceCommonInstance.INSTANCE.OpenCashBookForUser(currentUser, report.DateInterval.From.GetValueOrFakeDefault(), report.DateInterval.To.GetValueOrFakeDefault());
        }

        /// <summary> Обработчик кнопки "Пересчитать" </summary>
        private void userActionsControl_Recompute()
        {
            // The recompute form receives the current user. Only an OK result reloads the report
            // and shows the success message.
            using (var dialog = new RecomputeForm(currentUser))
            {
                if (dialog.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    RefreshData();
                    GuiUtil.ShowInfoMessage(this, Resources.RecomputationSalarySuccessText, Brarovo.GuiCommon.Properties.Resources.InformationMessageCaption);
                }
            }
        }

        /// <summary>
        /// Обработчик кнопки "Экспорт в Excel"
        /// </summary>
        private void userActionsControl_ExportToExcel()
        {
            // Exports the grid as shown, with the period control's text added as a header detail
            // line.
            ExcelExport.Export(new ExcelExportParams { DataSource = reportPersonal.GridControl, HeaderDetails = new[] { periodControl.ToString() } });
        }

        /// <summary>
        /// Created once, from the font of the first cell that needs them, and reused for every
        /// later cell.
        /// </summary>
        private Font boldFont;
        private Font italicFont;

        /// <summary>
        /// Изменяет внешний вид ячейки
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <param name="reportParam"></param>
        /// <param name="e"></param>
        /// <param name="isFocusedRow"></param>
        /// <param name="isFocusedColumn"></param>
        private void reportConrtol_CustomCellStyle(DataSetRow row, DataSetColumn column, BrarovoReport reportParam, DevExpress.Utils.AppearanceObject e,
                                                         bool isFocusedRow, bool isFocusedColumn)
        {
            // Only PersonalReport cells in EmployeeReportColumn columns are styled. Any other
            // report or column keeps its default appearance.
            var currReport = reportParam as PersonalReport;
            if (currReport == null) return;

            var cellColumn = column as EmployeeReportColumn;
            if (cellColumn == null) return;

            if (Equals(cellColumn, currReport.ColumnMoneyTotal))
            {
                // The money total column is always bold.
                e.Font = boldFont ?? (boldFont = new Font(e.Font, FontStyle.Bold));
            }
            if (cellColumn.Group == EmployeeReportColumnGroup.CASH_BOOK_USER_FACT)
            {
                // Every column in the CASH_BOOK_USER_FACT group gets the Info background.
                e.BackColor = SystemColors.Info;
            }
            if (Equals(cellColumn, currReport.ColumnAttendance))
            {
                // The raw column data is a list parallel to Rows. The row's position is found by
                // matching Id, and the index is checked against the list before the value is read.
                List<object> attendances = currReport.Data[cellColumn];
                int rowIndex = currReport.Rows.FindIndex(row1 => (row1.Id == row.Id));
                // Only a string value ending in "!" is highlighted. A non-string value, a missing
                // row or a short list leaves the cell unchanged.
                if (rowIndex >= 0 && attendances != null && rowIndex < attendances.Count 
                    && attendances[rowIndex] is string 
                    && ((string) attendances[rowIndex]).EndsWith("!"))
                {
                    // The highlight colour comes from the read-only legend swatch, so the legend
                    // and the cells always show the same colour.
                    e.BackColor = colorEditAttendanceIntersection.Color;
                }
            }
            else if (Equals(cellColumn, currReport.ColumnScheduleItemName))
            {
                string scheduleItemsText = (string)currReport.GetValue(row, currReport.ColumnScheduleItemName);
                // A schedule text with a trailing space is shown in italics. The current font must
                // be non-null because the italic font is built from it.
                if (!String.IsNullOrEmpty(scheduleItemsText) && scheduleItemsText.EndsWith(" ") && e.Font != null)
                {
                    e.Font = italicFont ?? (italicFont = new Font(e.Font, FontStyle.Italic));
                }
            }
        }

        /// <summary> Обработчик кнопки "Печать" </summary>
        private void userActionsControl_Print()
        {
            PrintReport();
        }

        /// <summary> Обработчик события создания шапки документа </summary>
        private void Link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            // The title is built from a resource format, the user's local name and the period
            // control's dates, not from the loaded report's interval.
            var tblTitle = string.Format(Resources.UserReportPersonalReport,
                                         currentUser.NameLocal,
                                         periodControl.DateFrom.ToShortDateString(),
                                         periodControl.DateTo.ToShortDateString());
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Near);
            e.Graph.Font = new Font("Tahoma", 14, FontStyle.Bold);
            // The title band spans the full printable width and is 30 units high, drawn without a
            // border.
            var r = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 30);
            e.Graph.DrawString(tblTitle, Color.Black, r, BorderSide.None);
        }

        /// <summary> Обработчик кнопки "Сменить пользователя" </summary>
        private void userActionsControl_ChangeUser()
        {
            // Opens the user picker preset to the current user, with the option to open the choice
            // in a new tab.
            using (UserDialog userDialog = new UserDialog())
            {
                userDialog.ShowNewTabCE = true;
                userDialog.SelectedUser = currentUser;
                if (userDialog.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    // Не загружать отчет для одного и того же пользователя
                    if (Equals(currentUser, userDialog.SelectedUser) || userDialog.SelectedUser == null)
                    {
                        return;
                    }
                    // A new tab leaves this control unchanged. Otherwise an existing tab for the
                    // chosen user is reused, and only if there is none is the report reloaded
                    // here.
                    if (userDialog.ShowInNewTab)
                    {
                        // Открытие в новой вкладке
                        FinanceCommonInstance.INSTANCE.OpenUserReport(userDialog.SelectedUser);
                    }
                    else
                    {
                        // Если вкладка пользователя уже существет
                        if (TabManager.INSTANCE.ContainsTab(UserReportTab.CalcId(userDialog.SelectedUser)))
                        {
                            // Switching to the existing tab avoids two tabs with the same id.
                            TabManager.INSTANCE.SelectTabById(UserReportTab.CalcId(userDialog.SelectedUser));
                            return;
                        }

                        // Загрузка в текущую вкладку
                        var oldUser = currentUser;
                        // The old tab id is taken before currentUser changes because CalcId is
                        // derived from the user.
                        var oldTabId = UserReportTab.CalcId(currentUser);
                        currentUser = userDialog.SelectedUser;
                        // If the service call fails, the previous user, tab and report are kept.
                        if (!LoadReport())
                        {
                            currentUser = oldUser;
                            return;
                        }
                        // After a successful load, the tab is re-keyed and renamed so that its id
                        // and caption match the new user.
                        var newTabId = UserReportTab.CalcId(currentUser);
                        TabManager.INSTANCE.ChangeId(oldTabId, newTabId);
                        TabManager.INSTANCE.SetTabCaption(newTabId, UserReportTab.CalcTabName(currentUser));
                    }
                }
            }
        }

        /// <summary> Обработчик события обработки действия над ячейкой простого отчета. </summary>
        private void reportControl_CellAction(object sender, BrarovoReport reportParam, ReportRow row, DataSetColumn column)
        {
            // Clicks outside a PersonalReport or an EmployeeReportColumn are ignored.
            var currReport = reportParam as PersonalReport;
            var cellColumn = column as EmployeeReportColumn;
            if (currReport == null || cellColumn == null) return;

            DateTime dateFrom;
            DateTime dateTo;
            var bizDate = currReport.GetDateTime(row, currReport.ColumnBizDate);
            // A row with a business date narrows the range to that single day, from the date to
            // one day later. Rows without one, such as totals, use the whole report interval.
            if (bizDate.HasValue)
            {
                dateFrom = bizDate.Value;
                dateTo = bizDate.Value.AddDays(1);
            }
            else
            {
                dateFrom = currReport.DateInterval.From.GetValueOrFakeDefault();
                dateTo = currReport.DateInterval.To.GetValueOrFakeDefault();
            }

            switch (cellColumn.Group)
            {
                // Date cells have no action.
                case EmployeeReportColumnGroup.DATE:
                    break;
                case EmployeeReportColumnGroup.SCHEDULE_ITEM:
                    // Это может быть смена - открыть расписание.
                    UserCommonInstance.Instance.OpenScheduleForUser(DateTimeInterval.Day, dateFrom, dateTo, currentUser);
                    break;
                case EmployeeReportColumnGroup.ATTENDANCE:
                    // The attendance id is nullable. Without an id, nothing is opened.
                    var attendanceId = (Guid?) currReport.GetValue(row, currReport.ColumnAttendanceId);
                    if (attendanceId.HasValue)
                        UserCommonInstance.Instance.OpenAttendance(DateTimeInterval.Day, dateFrom, dateTo, attendanceId.Value);
                    break;
                case EmployeeReportColumnGroup.ROLE:
                    // Passes the clicked row, so the role card shows the role of that row rather
                    // than the focused one.
                    ShowRoleCard(row);
                    break;
                case EmployeeReportColumnGroup.CASH_BOOK_USER:
                case EmployeeReportColumnGroup.CASH_BOOK_USER_FACT:
                    // Заработано, Получено
                    FinanceCommonInstance.INSTANCE.OpenCashBookForUser(currentUser, dateFrom, dateTo);
                    break;
                case EmployeeReportColumnGroup.CASH_BOOK_USER_PAYMENTS:
                    // Выплаты
                    FinanceCommonInstance.INSTANCE.OpenCashBookForUser(currentUser, dateFrom, dateTo, CashBookUserTransactionGroup.PAYMENTS);
                    break;
                case EmployeeReportColumnGroup.CASH_BOOK_USER_EARNINGS:
                    // Начислено
                    FinanceCommonInstance.INSTANCE.OpenCashBookForUser(currentUser, dateFrom, dateTo, CashBookUserTransactionGroup.EARNINGS);
                    break;
                case EmployeeReportColumnGroup.FINES:
                    FinanceCommonInstance.INSTANCE.OpenPenaltyOrBonusForUser(currentUser, dateFrom, dateTo, true);
                    break;
                case EmployeeReportColumnGroup.BONUS:
                    FinanceCommonInstance.INSTANCE.OpenPenaltyOrBonusForUser(currentUser, dateFrom, dateTo, false);
                    break;
                // The tariff dialog opens for the user alone and ignores the computed dates.
                case EmployeeReportColumnGroup.TARIFF:
                    UserCommonInstance.Instance.OpenDialogTariffTab(currentUser);
                    break;
            }
        }

        /// <summary> Обработчик события разрешения на формирование ссылка простого отчета. </summary>
        private static bool reportControl_AllowLink(BrarovoReport report, ReportRow row, DataSetColumn column)
        {
            // Links are allowed for every cell whenever a report is present. Row and column are
            // not checked.
            return report != null;
        }

        /// <summary> Обработчик кнопки "Обновить" </summary>
        private void sbRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>Открывает форму для добавления нового посещения</summary>
        private void userActionsControl_AddAttendance()
        {
            // Without the attendance permission, nothing is shown.
            if (!PermissionHelper.CheckPermission(Permission.CAN_ACCESS_ATTENDANCES))
            {
                return;
            }

            var selectedRow = reportPersonal.GetFocusedReportRow();
            var currReport = report;
            // The new attendance uses the focused row's business date if it has one, and otherwise
            // the start of the selected period.
            var date = selectedRow != null ? currReport.GetDateTime(selectedRow, currReport.ColumnBizDate) : null;
            if (date == null) date = periodControl.DateFrom;

            var departments = MultiDepartments.Instance.ChainOrRmsDepartments.ToArray();
            // Uses the user's preferred department among those available, and otherwise the first
            // one. First throws if the department set is empty.
            var department = currentUser.GetPreferredDepartmentAmongMany(departments) ?? departments.First();
            using (var dialog = new AttendanceForm())
            {
                // A new entry starts and ends on the same date, under a freshly generated id.
                var data = new EmployeeAttendanceEntry(GuidGenerator.Next(), date.Value, date.Value, currentUser, department);
                dialog.SetData(data);
                if (dialog.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                {
                    // The report is reloaded only when the dialog is confirmed.
                    LoadReport();
                }
            }
        }

        #endregion



        /// <summary>
        /// Lets outside code reach the inner grid and period controls directly.
        /// </summary>
        public ReportControl ReportControl
        {
            get { return reportPersonal; }
        }
        public PeriodControl PeriodControl
        {
            get { return periodControl; }
        }


        /// <summary>
        /// The printing system is read before the link is disposed so that it can be disposed
        /// afterwards as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && link != null)
            {
                var linkPrintingSystem = link.PrintingSystem;
                link.Dispose();
                if (linkPrintingSystem != null) linkPrintingSystem.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The period control starts with the widest possible range. The
        /// refresh button watches the period control. The legend panel holds the read-only colour
        /// swatch used by attendance highlighting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserReport));
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.tableLayoutPanelTop = new System.Windows.Forms.TableLayoutPanel();
            this.sbRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.userActionsControl = new Brarovo.UI.Common.UserActionsControl();
            this.sbDetails = new DevExpress.XtraEditors.SimpleButton();
            this.reportPersonal = new Brarovo.UI.Common.ReportControl();
            this.tableLayoutLegend = new System.Windows.Forms.TableLayoutPanel();
            this.labelExclamationMark = new System.Windows.Forms.Label();
            this.labelFullDescription = new System.Windows.Forms.Label();
            this.colorEditAttendanceIntersection = new DevExpress.XtraEditors.ColorEdit();
            this.labelAttendanceIntersection = new System.Windows.Forms.Label();
            this.labelItalicDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanelTop.SuspendLayout();
            this.tableLayoutLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditAttendanceIntersection.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(((long)(0)));
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.periodControl.DateToEnabled = true;
            this.periodControl.Name = "periodControl";
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // tableLayoutPanelTop
            // 
            resources.ApplyResources(this.tableLayoutPanelTop, "tableLayoutPanelTop");
            this.tableLayoutPanelTop.Controls.Add(this.sbRefresh, 3, 0);
            this.tableLayoutPanelTop.Controls.Add(this.userActionsControl, 3, 1);
            this.tableLayoutPanelTop.Controls.Add(this.sbDetails, 2, 1);
            this.tableLayoutPanelTop.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanelTop.Name = "tableLayoutPanelTop";
            // 
            // sbRefresh
            // 
            resources.ApplyResources(this.sbRefresh, "sbRefresh");
            this.sbRefresh.Name = "sbRefresh";
            subscribedControlWrap.SubscribedControl = this.periodControl;
            this.sbRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
        subscribedControlWrap};
            this.sbRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.sbRefresh.Click += new System.EventHandler(this.sbRefresh_Click);
            // 
            // userActionsControl
            // 
            resources.ApplyResources(this.userActionsControl, "userActionsControl");
            this.userActionsControl.Name = "userActionsControl";
            // 
            // sbDetails
            // 
            resources.ApplyResources(this.sbDetails, "sbDetails");
            this.sbDetails.Name = "sbDetails";
            // 
            // reportPersonal
            // 
            resources.ApplyResources(this.reportPersonal, "reportPersonal");
            this.reportPersonal.BestFit = false;
            this.reportPersonal.ColumnsRemovingAvailable = true;
            this.reportPersonal.FixMode = Brarovo.UI.Common.ReportColumnsFixMode.FIRST_AND_LAST;
            this.reportPersonal.Name = "reportPersonal";
            this.reportPersonal.SameWidth = false;
            this.reportPersonal.ShowArrows = true;
            // 
            // tableLayoutLegend
            // 
            this.tableLayoutLegend.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            resources.ApplyResources(this.tableLayoutLegend, "tableLayoutLegend");
            this.tableLayoutLegend.Controls.Add(this.labelExclamationMark, 0, 1);
            this.tableLayoutLegend.Controls.Add(this.labelFullDescription, 0, 0);
            this.tableLayoutLegend.Controls.Add(this.colorEditAttendanceIntersection, 0, 3);
            this.tableLayoutLegend.Controls.Add(this.labelAttendanceIntersection, 1, 3);
            this.tableLayoutLegend.Controls.Add(this.labelItalicDescription, 0, 2);
            this.tableLayoutLegend.Name = "tableLayoutLegend";
            // 
            // labelExclamationMark
            // 
            this.labelExclamationMark.AutoEllipsis = true;
            this.labelExclamationMark.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutLegend.SetColumnSpan(this.labelExclamationMark, 2);
            resources.ApplyResources(this.labelExclamationMark, "labelExclamationMark");
            this.labelExclamationMark.Name = "labelExclamationMark";
            // 
            // labelFullDescription
            // 
            this.labelFullDescription.AutoEllipsis = true;
            this.labelFullDescription.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutLegend.SetColumnSpan(this.labelFullDescription, 2);
            resources.ApplyResources(this.labelFullDescription, "labelFullDescription");
            this.labelFullDescription.Name = "labelFullDescription";
            // 
            // colorEditAttendanceIntersection
            // 
            resources.ApplyResources(this.colorEditAttendanceIntersection, "colorEditAttendanceIntersection");
            this.colorEditAttendanceIntersection.Name = "colorEditAttendanceIntersection";
            this.colorEditAttendanceIntersection.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("colorEditAttendanceIntersection.Properties.Appearance.BackColor")));
            this.colorEditAttendanceIntersection.Properties.Appearance.Options.UseBackColor = true;
            this.colorEditAttendanceIntersection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colorEditAttendanceIntersection.Properties.Buttons"))), resources.GetString("colorEditAttendanceIntersection.Properties.Buttons1"), ((int)(resources.GetObject("colorEditAttendanceIntersection.Properties.Buttons2"))), ((bool)(resources.GetObject("colorEditAttendanceIntersection.Properties.Buttons3"))), ((bool)(resources.GetObject("colorEditAttendanceIntersection.Properties.Buttons4"))), ((bool)(resources.GetObject("colorEditAttendanceIntersection.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("colorEditAttendanceIntersection.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("colorEditAttendanceIntersection.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("colorEditAttendanceIntersection.Properties.Buttons8"), resources.GetObject("colorEditAttendanceIntersection.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("colorEditAttendanceIntersection.Properties.Buttons10"))), ((bool)(resources.GetObject("colorEditAttendanceIntersection.Properties.Buttons11"))))});
            this.colorEditAttendanceIntersection.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.colorEditAttendanceIntersection.Properties.ReadOnly = true;
            this.colorEditAttendanceIntersection.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // labelAttendanceIntersection
            // 
            this.labelAttendanceIntersection.AutoEllipsis = true;
            this.labelAttendanceIntersection.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.labelAttendanceIntersection, "labelAttendanceIntersection");
            this.labelAttendanceIntersection.Name = "labelAttendanceIntersection";
            // 
            // labelItalicDescription
            // 
            this.labelItalicDescription.AutoEllipsis = true;
            this.labelItalicDescription.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutLegend.SetColumnSpan(this.labelItalicDescription, 2);
            resources.ApplyResources(this.labelItalicDescription, "labelItalicDescription");
            this.labelItalicDescription.Name = "labelItalicDescription";
            // 
            // UserReport
            // 
            this.Controls.Add(this.tableLayoutLegend);
            this.Controls.Add(this.reportPersonal);
            this.Controls.Add(this.tableLayoutPanelTop);
            this.MinimumSize = new System.Drawing.Size(671, 68);
            this.Name = "UserReport";
            resources.ApplyResources(this, "$this");
            this.tableLayoutPanelTop.ResumeLayout(false);
            this.tableLayoutPanelTop.PerformLayout();
            this.tableLayoutLegend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.colorEditAttendanceIntersection.Properties)).EndInit();
            this.ResumeLayout(false);

        }


        private System.ComponentModel.IContainer components;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private TableLayoutPanel tableLayoutPanelTop;
        private ActiveButton sbRefresh;
        private UserActionsControl userActionsControl;
        private ReportControl reportPersonal;
        private SimpleButton sbDetails;
        private TableLayoutPanel tableLayoutLegend;
        protected Label labelAttendanceIntersection;
        /// <summary>
        /// Used only as a legend swatch. Its Color is read by reportConrtol_CustomCellStyle.
        /// </summary>
        private ColorEdit colorEditAttendanceIntersection;
        protected Label labelFullDescription;
        protected Label labelItalicDescription;
        protected Label labelExclamationMark;

    }
}
