/*
 * Runs the payment flow for employees. CheckDepartment fetches payment strategies from the
 * employees service and settles on a single salary department for the selected employees.
 * ShowPayConfirmationDialog then opens a dialog of type T with that department and sends the
 * accepted parameters to the server. From the returned transactions it can print cash orders and a
 * payroll statement. Department conflicts are shown as error messages and end the flow with false
 * before any dialog opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.UI.PayDialogsParams;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.ColumnsFormat;
using Brarovo.UI.Properties;
using Brarovo.Framework.Common;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.src.Reports.Payroll;
using DevExpress.XtraEditors;


namespace Brarovo.UI
{
    internal static class SalaryProvider
    {
        /// <summary>
        /// Проверка департамента для которого нужно производить расчет 
        /// </summary>
        /// <param name="employees">Сотрудники</param>
        /// <param name="salaryDepartment">Департамент расчитки</param>
        private static bool CheckDepartment(IEnumerable<User> employees, out DepartmentEntity salaryDepartment, out ICollection<User> employeesInCurrentSalaryDepartment)
        {
            // Assigned at the start so every return path leaves the out value set.
            salaryDepartment = null;
            
            var employeesFromGrid = employees.ToArray();
            
            // In RMS or single-department mode, all non-deleted employees are queried as well, so
            // the set paid through the current department can be built below.
            var allEmployees = MultiDepartments.Instance.IsRmsOrSingleDepartmentMode 
                ? EntityManager.INSTANCE.GetAllNotDeleted<User>(user => user.Employee) 
                : Enumerable.Empty<User>();
                              
            // Union removes duplicates, so a grid employee who is also in the full list is sent
            // only once.
            var employeesForGetPayment = employeesFromGrid.Union(allEmployees).ToList();
                                                                            
            // Returns null when no strategies come back, which is treated as an empty set.
            var strategies = GetSalaryStrategies(DateTime.Now, employeesForGetPayment) ?? new List<PaymentStrategy>();

            // Stays null outside RMS or single-department mode, and the dialog then receives null.
            employeesInCurrentSalaryDepartment = null;

            if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
            {
                 // Collects employees whose strategy points at the chain or RMS single department,
                 // as a set for the dialog.
                 employeesInCurrentSalaryDepartment = strategies.Where(ps => Equals(ps.SalaryDepartment, MultiDepartments.Instance.ChainOrRmsSingleDepartment)).Select(ps => ps.Employee).ToHashSet();
            }
            
            // Only the strategies of the employees selected in the grid decide the salary
            // department.
            var employeeStrategies = strategies.Where(ps => employeesFromGrid.Contains(ps.Employee)).ToArray();

            // If the selected employees' strategies name two or more different salary departments,
            // the payment is refused with an error.
            if (employeeStrategies.Distinct(entry => entry.SalaryDepartment).Count() > 1)
            {
                GuiUtil.ShowErrorMessage(null, Resources.SalaryProviderUserMultiDepartment);
                return false;
            }

            // Null when no selected employee has a strategy, and in that case the check passes
            // with no salary department.
            salaryDepartment = employeeStrategies.Select(entry => entry.SalaryDepartment).FirstOrDefault();

            if (salaryDepartment == null)
            {
                return true;
            }
            
            // In RMS mode, the salary department must be the current department, otherwise the
            // operation is disabled.
            if (CompanySetup.IsRMS)
            {
                //salaryDepartment может быть только подразделением
                var curDepartment = (Data.Department) CompanySetup.INSTANCE.Department;
                if (!Equals(salaryDepartment, curDepartment))
                {
                    GuiUtil.ShowErrorMessage(null, string.Format(Resources.SalaryProviderDisableOperation, salaryDepartment));
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// получения стратегий начисления сотруднику, если нет таковых, то вернуть null
        /// </summary>
        /// <param name="date">Дата производства расчетов</param>
        /// <param name="users">Сотрудники</param>
		public static ICollection<PaymentStrategy> GetSalaryStrategies(DateTime date, ICollection<User> users)
        {
            // Null or empty input skips the service call. A failed call or a null value also leads
            // to the null return.
            if (users != null && users.Any())
            {
                var service = new AsyncCallHelper<ICollection<PaymentStrategy>>();
                var serviceMethodCall = ServiceClientFactory.EmployeesService.GetPaymentStrategies(date, users);
                if (service.Call(serviceMethodCall))
                {
					if (service.Value != null)
					{
						return service.Value;
					}
                }
            }
            return null;            
        }

        internal static bool ShowPayConfirmationDialog<T>(Dictionary<User, decimal?> employees, Payroll payroll = null,
                                                DepartmentEntity department = null, string format = null) where T : PayDialogFormBase, new()
        {
            DepartmentEntity salaryDepartment;
            ICollection<User> employeesInCurrentSalaryDepartment;
            
            // Only the employees, the dictionary keys, take part in the department check.
            if (!CheckDepartment(employees.Select(user => user.Key).ToArray(), out salaryDepartment, out employeesInCurrentSalaryDepartment))
            {
                return false;
            }

            // The using block disposes the form once the flow ends, whatever the outcome.
            using (var form = new T())
            {
                (form as ISupportsSetSumFormat)?.SetSumFormat(format);
                
                // Must run before ShowDialog so the form is filled with the employees and
                // departments.
                form.SetupDialog(employees, payroll, department, salaryDepartment, employeesInCurrentSalaryDepartment);
                // On cancel nothing is sent to the server.
                if (form.ShowDialog(out var dialogsParams) != DialogResult.OK)
                {
                    return false;
                }

                //Оплата выбранных сотрудников
                var userAdvances = dialogsParams.CallServerMethod();
                // A null result from the server call ends the flow with false, and nothing is
                // printed.
                if (userAdvances == null)
                {
                    return false;
                }

                // Printing happens only when the parameters support it and the user ticked the
                // option.
                if (dialogsParams is ICanPrintRko dialogRko && dialogRko.CheckedPrintRko)
                {
                    //Вывод РКО
                    PrintRko(userAdvances, dialogsParams.DepartmentEntity, dialogsParams.PayDate);
                }

                if (dialogsParams is ICanPrintPayroll dialogPayroll && dialogPayroll.CheckedPrintPayroll)
                {
                    //Вывод оборотно-сальдовой ведомости
                    PrintPayroll(userAdvances, dialogsParams.PayrollRecord, dialogsParams.DepartmentEntity);
                }
                
                // True after a successful server call, whether or not anything was printed.
                return true;
            }         
        }

        private static void PrintRko(Dictionary<User, AccountingTransaction> userAdvances,  DepartmentEntity departmentEntity, DateTime? advancePayDate)
        {
            IssueWarrantPrinter issueWarrantPrinter = new IssueWarrantPrinter() { Owner = MainFormInstance.MainForm };
            // The Select is lazy, so cash order entries are built while MultiPrint enumerates
            // them.
            var cashOrderDataEntries = userAdvances.Select(p => GetCashOrderData(p, advancePayDate));

            issueWarrantPrinter.MultiPrint(departmentEntity, cashOrderDataEntries);
        }

        private static CashOrderDataEntry GetCashOrderData(KeyValuePair<User, AccountingTransaction> userTransaction, DateTime? advancePayDate)
        {
            // The sum is printed as an absolute value, so a negative transaction sum shows as
            // positive. The To account code comes before the From account code.
            return new CashOrderDataEntry(
                           advancePayDate,
                           userTransaction.Key,
                           Math.Abs(userTransaction.Value.Sum.GetValueOrDefault()),
                           userTransaction.Value.To.Account.Code,
                           userTransaction.Value.From.Account.Code,
                           userTransaction.Value.Comment,
                           userTransaction.Value.CashOrderNumber);
        }

        private static void PrintPayroll(Dictionary<User, AccountingTransaction> userTransactions, PayrollDocumentListRecord payrollRecord, DepartmentEntity departmentEntity)
        {
            // для проводок созданных не "как платеж по зп", записи только еще требуется сохранять.
            if(payrollRecord == null)
            {
                return;
            }
            
			// продублируем печать оборотно-сальдовой ведомости АВанс
		    var header =
		        new PayrollPrintTemplateHeader(departmentEntity, payrollRecord.DateInterval);

		    // One row per user, with the absolute transaction sum.
		    var items = userTransactions
		        .Select(userAdvance => new PayrollPrintTemplateItem(userAdvance.Key, Math.Abs(userAdvance.Value.Sum.GetValueOrDefault()))).ToList();

			var payrollPrintReport = new PayrollPrintTemplateContainer(header,items)
				{ReportOwner = MainFormInstance.MainForm};

			PrintTemplateProvider.Instance.ShowReport(payrollPrintReport, false);
        }
    }
}
