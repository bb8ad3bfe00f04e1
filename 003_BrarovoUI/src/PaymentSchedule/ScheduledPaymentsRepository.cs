using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;

namespace Brarovo.UI.PaymentSchedule
{
    using System.Windows.Forms;

    using Brarovo.Framework.Common;
    using Brarovo.UI.Common.Helpers;

    /// <summary>
    /// Класс предоставляет методы для работы с платежами по расписанию на сервере
    /// </summary>
    internal static class ScheduledPaymentsRepository
    {
        #region Заявки

        /// <summary>
        /// Возвращает все активные заявки на платежи по расписанию
        /// </summary>
        /// <param name="dateFrom">дата начала периода, за который запрашиваются заявки</param>
        /// <param name="dateTo">дата конца периода, за который запрашиваются заявки</param>
        /// <returns>все заявки на платежи по расписанию</returns>
        public static IEnumerable<AbstractScheduledPaymentRequest> GetPaymentRequests(DateTime dateFrom, DateTime dateTo)
        {
            // Both request and generation calls are scoped to the chain or RMS departments from
            // MultiDepartments rather than to a department chosen by the caller.
            var serviceCall =
                ServiceClientFactory.ScheduledPaymentService.GetScheduledPaymentsRequests(
                    dateFrom, dateTo, MultiDepartments.Instance.ChainOrRmsDepartmentsNullable(false));

            var asyncCallHelper = new AsyncCallHelper<List<AbstractScheduledPaymentRequest>>();
            // A failed call gives an empty sequence, not null, so callers cannot tell a failure
            // from a period with no requests.
            if (!asyncCallHelper.Call(serviceCall))
                return Enumerable.Empty<AbstractScheduledPaymentRequest>();
            return asyncCallHelper.Value;
        }

        /// <summary>
        /// Сохраняет заявку на платеж по расписанию на диск, либо, если id-шник при этом не был задан - добавляет новую заявку, идентификатор которой будет вычислен автоматически, в базу данных
        /// </summary>
        /// <param name="paymentRequest">Заявка на платеж по расписанию, которая должна быть сохранена</param>
        /// <returns>true, если была вызвана функция, сохраняющая данные на диск, иначе false</returns>
        public static bool SaveRequest(AbstractScheduledPaymentRequest paymentRequest)
        {
            var serviceCall = ServiceClientFactory.ScheduledPaymentService.SaveScheduledPaymentRequest(paymentRequest);

            var asyncCallHelper = new AsyncCallHelper<AbstractScheduledPaymentRequest>();
            return asyncCallHelper.Call(serviceCall);
        }

        /// <summary>
        /// Удаляет (если они не были удалены) элементы, содержащиеся в коллекции <paramref name="paymentRequests"/>
        /// Если этот же метод будет вызван для  уже удаленных, команда удаления будет проигнорирована
        /// </summary>
        /// <param name="paymentRequests">Коллекция элементов, которые нужно удалить/восстановить</param>
        /// <returns>true - если удаление не было отменено пользователем/бухгалтером и элементы были успешно удалены</returns>
        public static bool DeleteOrRestoreRequests(ICollection<AbstractScheduledPaymentRequest> paymentRequests)
        {
            // The batch must be all deleted or all not deleted. A mixed set returns false with no
            // server call, and so does an empty one, because then the distinct count is 0.
            if (paymentRequests.Distinct(paymentRequest => paymentRequest.Deleted).Count() != 1)
            {
                return false;
            }

            var paymentRequestIds = paymentRequests.Select(paymentRequest => paymentRequest.Id).ToList();
            // After the check above every item shares one Deleted value, so the first item decides
            // the direction: not deleted means delete, already deleted means restore.
            var wasAnyNotDeleted = !paymentRequests.First().Deleted;

            // Both server methods are typed as IServiceMethodCall<object> so that one helper can
            // run either of them.
            var serviceCall = wasAnyNotDeleted
                                  ? (IServiceMethodCall<object>)ServiceClientFactory.ScheduledPaymentService.DeleteScheduledPaymentsRequests(paymentRequestIds)
                                  : ServiceClientFactory.ScheduledPaymentService.UndeleteScheduledPaymentsRequests(paymentRequestIds);
            var asyncCallHelper = new AsyncCallHelper<object>();
            return asyncCallHelper.Call(serviceCall);
        }

        /// <summary>
        /// Возвращает количество платежей, которое будет создано при генерации платежей по расписанию для выбранных заявок. В случае возникновения ошибки на сервере возвращает -1
        /// </summary>
        /// <param name="requests">Заявки, для которых будет расчитано количество создаваемых платежей</param>
        /// <returns>Количество платежей, которое будет создано при генерации платежей для выбранных заявок</returns>
        public static int PaymentCountToBeGenerated(IEnumerable<AbstractScheduledPaymentRequest> requests)
        {
            var serviceCall =
                ServiceClientFactory.ScheduledPaymentService.GetGenerateScheduledPaymentsCount(
                    requests.ToList(),
                    MultiDepartments.Instance.ChainOrRmsDepartmentsNullable(false));
            var asyncCall = new AsyncCallHelper<int>();
            // -1 is the error sentinel, so callers must check for it before using the value as a
            // count.
            if (!asyncCall.Call(serviceCall))
            {
                return -1;
            }

            return asyncCall.Value;
        }

        /// <summary>
        /// Генерирует отложенные платежи на основании выбранных заявок и вохвращает сгенерированные платежи
        /// </summary>
        /// <param name="paymentRequests">Заявки, для которых будут сгенерированы платежи</param>
        /// <exception cref="ArgumentNullException">Произошла попытка передать пустые данные.</exception>
        /// <returns>Сгенерированные платежи</returns>
        public static ICollection<GeneratePaymentsResult> GeneratePayments(IEnumerable<AbstractScheduledPaymentRequest> paymentRequests)
        {
            var serviceCall =
                ServiceClientFactory.ScheduledPaymentService.GenerateScheduledPayments(
                    paymentRequests.ToList(),
                    MultiDepartments.Instance.ChainOrRmsDepartmentsNullable(false));

            var asyncCallHelper = new AsyncCallHelper<List<GeneratePaymentsResult>>();
            if (!asyncCallHelper.Call(serviceCall))
            {
                return null;
            }

            return asyncCallHelper.Value;
        }

        /// <summary>
        /// Возвращает все неоплаченные(хотя бы частично) документы вместе с информацией об их оплате
        /// </summary>
        /// <param name="departments">Подразделения для выборки</param>
        /// <param name="dateFrom">Начальная дата</param>
        /// <param name="dateTo">Конечная дата</param>
        /// <returns></returns>
        public static Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo> GetUnpaidDocuments(ICollection<DepartmentEntity> departments, DateTime dateFrom, DateTime dateTo)
        {
            // A null department list is passed through as null and is not turned into an empty
            // set. The HashSet also drops duplicate departments.
            var departmentSet = departments == null ? null : new HashSet<DepartmentEntity>(departments);

            var serviceCall = ServiceClientFactory.UnpaidDocumentsService.GetAllUnpaidDocuments(dateFrom, dateTo, null, departmentSet, true);

            var asyncCallHelper = new AsyncCallHelper<Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>>();
            if (!asyncCallHelper.Call(serviceCall))
            {
                return null;
            }

            return asyncCallHelper.Value;
        }

        #endregion

        /// <summary>
        /// Возвращает список отложенных платежей с учетом фильтрации. Возвращается <c>null</c> в случае ошибки.
        /// </summary>
        /// <param name="dateFrom">Дата начала. Спискана по полю <see cref="AbstractScheduledPayment.DueDate"/></param>
        /// <param name="dateTo">Дата окончания. Австискана по полю <see cref="AbstractScheduledPayment.DueDate"/></param>
        /// <param name="unpaidOnly">Флаг, возвращать ли записи помеченные как оплаченные</param>
        /// <param name="paymentType">Тип записи. Может быть "Расход" или "Поступление"</param>
        /// <param name="departments">Подразделения.</param>
        /// <returns>cписок отложенных платежей с учетом фильтрации. Возвращается <c>null</c> в случае ошибки.</returns>
        public static IEnumerable<AbstractScheduledPayment> GetPayments(DateTime dateFrom, DateTime dateTo, bool unpaidOnly, ScheduledPaymentType paymentType, ICollection<DepartmentEntity> departments)
        {
            // When unpaidOnly is true the filter asks for unpaid records only. When it is false
            // the filter is null, so paid and unpaid records both come back.
            bool? paidValueFilter = unpaidOnly ? (bool?)false : null;
            var serviceCall = ServiceClientFactory.ScheduledPaymentService.GetScheduledPayments(dateFrom, dateTo, paymentType, paidValueFilter, departments);
            var asyncCallHelper = new AsyncCallHelper<List<AbstractScheduledPayment>>();
            if (!asyncCallHelper.Call(serviceCall))
            {
                return null;
            }

            // Payments whose counteragent the user may not see are dropped, but payments with no
            // counteragent are always kept. The filtering is deferred, so it runs each time the
            // result is enumerated.
            return asyncCallHelper.Value.Where(payment => payment.Counteragent == null || UserHelper.IsVisible(payment.Counteragent));
        }

        /// <summary>
        /// Помечает записи, как оплаченные или не оплаченные
        /// </summary>
        /// <param name="payments">записи, которые нужно пометить</param>
        /// <param name="isPaid">помечать оплаченной или нет</param>
        /// <returns>результаты операции для каждой записи</returns>
        public static ICollection<ChangePaymentStatusResult> SetPaymentsPaid(IEnumerable<AbstractScheduledPayment> payments, bool isPaid)
        {
            var serviceCall = ServiceClientFactory.ScheduledPaymentService.ChangePaidStatusOfScheduledPayments(payments.ToList(), isPaid);

            var asyncCallHelper = new AsyncCallHelper<List<ChangePaymentStatusResult>>();
            if (!asyncCallHelper.Call(serviceCall))
            {
                return null;
            }

            return asyncCallHelper.Value;
        }

        /// <summary>
        /// Сохраняет запись на диск
        /// </summary>
        /// <param name="payment">запись, которая должна быть сохранена</param>
        /// <returns>true, если была вызвана функция, сохраняющая данные на диск, иначе false</returns>
        public static bool SavePayment(AbstractScheduledPayment payment)
        {
            var serviceCall = ServiceClientFactory.ScheduledPaymentService.SaveScheduledPayment(payment);

            var asyncCallHelper = new AsyncCallHelper<AbstractScheduledPayment>();
            return asyncCallHelper.Call(serviceCall);
        }

        /// <summary>
        ///  Удаляет записи отложенных платежей
        /// </summary>
        /// <param name="paymentIds">идентификаторы записей</param>
        /// <returns>платежные транзакции по удаленным записям</returns>
        public static ICollection<DeletePaymentResult> DeletePayments(IEnumerable<Guid> paymentIds)
        {
            var serviceCall = ServiceClientFactory.ScheduledPaymentService.DeleteScheduledPayments(paymentIds.ToList());

            var asyncCallHelper = new AsyncCallHelper<List<DeletePaymentResult>>();
            if (!asyncCallHelper.Call(serviceCall))
            {
                return null;
            }

            return asyncCallHelper.Value;
        }

        /// <summary>
        /// Создает платежные транзакции для записей отложенных платежей
        /// </summary>
        /// <param name="payments">записи отложенных платежей</param>
        /// <returns>созданные транзакции</returns>
        public static ICollection<CreateTransactionResult> PayPayments(IEnumerable<AbstractScheduledPayment> payments)
        {
            var serviceCall = ServiceClientFactory.ScheduledPaymentService.CreateScheduledPaymentsTransactions(payments.ToList());

            var asyncCallHelper = new AsyncCallHelper<List<CreateTransactionResult>>();
            if (!asyncCallHelper.Call(serviceCall))
            {
                return null;
            }

            return asyncCallHelper.Value;
        }

        /// <summary>
        /// Возвращает существующие платежные транзакции для записей отложенных платежей
        /// </summary>
        /// <param name="payments">записи отложенных платежей</param>
        /// <returns>платежные транзакции</returns>
        public static ICollection<GetTransactionResult> GetPaymentsTransactions(IEnumerable<AbstractScheduledPayment> payments)
        {
            var serviceCall = ServiceClientFactory.ScheduledPaymentService.GetExistsScheduledPaymentsTransactions(payments.ToList());

            var asyncCallHelper = new AsyncCallHelper<List<GetTransactionResult>>();
            if (!asyncCallHelper.Call(serviceCall))
            {
                return null;
            }

            return asyncCallHelper.Value;
        }

        /// <summary>
        /// Проверяет результаты операций и если все прошло хорошо, вызывает обработчик <paramref name="successfulResultsHandler"/>, 
        /// а если нет, показывает пользователю сообщение по маске <paramref name="errorMessageMask"/>
        /// </summary>
        /// <param name="results">Результаты операций</param>
        /// <param name="owner">Родительское окно, используется для вывода сообщений об ошибках</param>
        /// <param name="errorMessageMask">Маска сообщений об ошибках</param>
        /// <param name="successfulResultsHandler">Обработчик, который хочется вызвать, когда все хорошо</param>
        public static void ProcessResults(
            this IEnumerable<OperationResult> results,
            IWin32Window owner,
            string errorMessageMask,
            Action successfulResultsHandler)
        {
            // A null result means the service call already failed, so neither the handler nor an
            // error message runs.
            if (results == null) return;

            var resultsArray = results.ToArray();

            // The success handler runs when at least one result has no errors, not only when all
            // of them succeed. So a partly failed batch both refreshes and shows errors.
            if (resultsArray.Any(result => result.Errors.IsEmpty()))
            {
                successfulResultsHandler();
            }

            var errors = resultsArray
                .SelectMany(result => result.Errors)
                .ToArray();
            if (errors.Any())
            {
                // errorMessageMask must contain a {0} placeholder for the joined error list. The
                // 10 passed to JoinWithDash controls how the list is shortened.
                GuiUtil.ShowErrorMessage(owner, string.Format(errorMessageMask, errors.JoinWithDash(10)));
            }
        }

        /// <summary>
        /// Получает остатки по кассам
        /// </summary>
        /// <param name="departments">подразделения, кассы которых нужно учесть</param>
        /// <param name="dateFrom">дата</param>
        /// <returns>кассы и их остатки</returns>
        public static Dictionary<DepartmentEntity, Dictionary<Account, decimal>> GetCashAccountsBalanceByDepartments(IEnumerable<DepartmentEntity> departments, DateTime dateFrom)
        {
            var serviceCall = ServiceClientFactory.AccountingService.GetCashAccountsBalanceByDepartments(dateFrom, departments.ToList());

            var asyncCallHelper = new AsyncCallHelper<Dictionary<DepartmentEntity, Dictionary<Account, decimal>>>();
            // Returns null on failure. Callers must handle it.
            return asyncCallHelper.Call(serviceCall) ? asyncCallHelper.Value : null;
        }
    }
}
