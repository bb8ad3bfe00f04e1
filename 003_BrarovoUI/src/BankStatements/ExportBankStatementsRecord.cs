using System;
using System.Collections.Generic;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Validation;

namespace Brarovo.UI.BankStatements
{
    /// <summary>
    /// Запись для экспорта банковской выписки в формат 1С.
    /// </summary>
    public class ExportBankStatementsRecord
    {
        /// <param name="id">Union ID (<see cref="PayableTransactionInfo.Id"/> or <see cref="AccountingTransaction.id"/>).</param>
        /// <param name="incomingDocumentDate">Входящая дата документа ДДС (актуально для поступлений и переводов).</param>
        /// <param name="department">Подразделение (<see cref="DepartmentEntity"/>).</param>
        /// <param name="documentId">ID платежного документа.</param>
        /// <param name="transactionId">ID движения денежных средств.</param>
        /// <param name="account">Счет (<see cref="Account"/>).</param>
        /// <param name="date">Дата.</param>
        /// <param name="paymentDate">Дата оплаты.</param>
        /// <param name="num">Номер.</param>
        /// <param name="recipient">Получатель (<see cref="User"/>).</param>
        /// <param name="sum">Сумма.</param>
        /// <param name="purposeOfPayment">Назначение платежа.</param>
        /// <param name="comment">Комментарий.</param>
        /// <param name="typeString">Строковое представление типа.</param>
        /// <param name="sumByNds">Размеры НДС и суммы без НДС, облагаемые ими, по ставкам НДС.</param>
        public ExportBankStatementsRecord(Guid id, DepartmentEntity department, Guid? documentId,
            Guid? transactionId, Account account, DateTime? date, DateTime? paymentDate, string num, User recipient,
            decimal sum, IList<string> purposeOfPayment, string comment, IDictionary<decimal, decimal> sumByNds, string typeString, int orderOfPayment, DateTime? incomingDocumentDate, string internalNumber)
        {
            Id = id;

            Department = department;
            DocumentId = documentId;
            TransactionId = transactionId;
            Account = account;
            Date = date;
            PaymentDate = paymentDate;
            Num = num;
            Recipient = recipient;
            Sum = sum;
            PurposeOfPayment = purposeOfPayment;
            Comment = comment;
            IncomingDocumentDate = incomingDocumentDate;
            SumByNds = sumByNds;
            TypeString = typeString;
            OrderOfPayment = orderOfPayment;
            InternalNumber = internalNumber;

            // The status is computed once from the constructor values; later field changes need
            // RefreshRecordStatus to take effect.
            Status = GetRecordStatus();
        }

        /// <summary>
        /// Unique ID.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Not set in this class; stays null unless assigned from outside.
        /// </summary>
        public Guid? ParentId { get; set; }

        /// <summary>
        /// Есть ли запись для соединения с другой записью?
        /// </summary>
        public bool ShouldMerge { get; set; }

        /// <summary>
        /// Ожидает соединения с другой записью?
        /// </summary>
        public bool IsBeingMerged { get; set; }

        /// <summary>
        /// Является ли запись результатом соединения с другой записью?
        /// </summary>
        public bool IsResultOfMerge { get; set; }

        /// <summary>
        /// Назначения платежа.
        /// </summary>
        public IList<string> PurposeOfPayment { get; set; }

        /// <summary>
        /// Подразделение.
        /// </summary>
        public DepartmentEntity Department { get; }

        /// <summary>
        /// Юридическое лицо.
        /// </summary>
        public JurPerson Payer => Department?.GetJurPerson();

        /// <summary>
        /// Счет.
        /// </summary>
        public Account Account { get; }

        /// <summary>
        /// Дата.
        /// </summary>
        public DateTime? Date { get; }

        /// <summary>
        /// Дата оплаты.
        /// </summary>
        public DateTime? PaymentDate { get; set; }

        /// <summary>
        /// Очередность платежа.
        /// </summary>
        public int OrderOfPayment { get; set; }

        /// <summary>
        /// Номер документа входящей бухгалтерии (из документа).
        /// </summary>
        public string InternalNumber { get; }

        /// <summary>
        /// Номер.
        /// Соответствует номеру бумажного первичного документа (например, номер накладной).
        /// </summary>
        public string Num { get; }

        /// <summary>
        /// Computed on each read from the department, so it follows later changes to the department
        /// or its legal entity.
        /// </summary>
        public string PayerAccountingReasonCode => GetAccountingReasonCode();

        /// <summary>
        /// Получатель.
        /// </summary>
        public User Recipient { get; }

        /// <summary>
        /// Сумма.
        /// </summary>
        public decimal Sum { get; }

        /// <summary>
        /// Комментарий.
        /// </summary>
        public string Comment { get; }

        /// <summary>
        /// Статус записи.
        /// </summary>
        public ExportBankStatementsRecordStatus Status { get; private set; }

        /// <summary>
        /// Размеры НДС и суммы без НДС, облагаемые ими, по ставкам НДС.
        /// </summary>
        public IDictionary<decimal, decimal> SumByNds { get; }

        /// <summary>
        /// ID платежного документа.
        /// </summary>
        public Guid? DocumentId { get; }

        /// <summary>
        /// ID движения денежных средств.
        /// </summary>
        public Guid? TransactionId { get; }

        public DateTime? IncomingDocumentDate { get; }

        /// <summary>
        /// Строковое описание статуса записи.
        /// </summary>
        public string StatusDescription
        {
            get
            {
                switch (Status)
                {
                    case ExportBankStatementsRecordStatus.Invalid:
                        return Properties.Resources.ExportRecordStatusInvalid;

                    case ExportBankStatementsRecordStatus.ReadyToExport:
                        return Properties.Resources.ExportRecordStatusReadyToExport;

                    case ExportBankStatementsRecordStatus.Exported:
                        return Properties.Resources.ExportRecordStatusExported;

                    case ExportBankStatementsRecordStatus.ExportError:
                        return Properties.Resources.ExportRecordStatusExportError;

                    default:
                        // A new status value without a case here throws whenever the status text
                        // is shown.
                        throw new UnsupportedEnumValueException<ExportBankStatementsRecordStatus>(Status);
                }
            }
        }

        /// <summary>
        /// A record counts as a money movement only if the transaction ID, date and account are all
        /// present.
        /// </summary>
        public bool HasTransactionData => TransactionId != null && Date != null && Account != null;

        public bool HasDocumentData => DocumentId != null;

        /// <summary>
        /// Строковое представление типа записи.
        /// </summary>
        public string TypeString { get; }

        public IList<ExportBankStatementsRecord> MergedRecords { get; } = new List<ExportBankStatementsRecord>();

        /// <summary>
        /// Проверить дату.
        /// </summary>
        public ValidationResult CheckDate()
        {
            // DateTime.MinValue is treated the same as no date, as it is the default of an unset
            // non-nullable date.
            return Date == null || Date == DateTime.MinValue
                ? new ValidationResult(ValidationResultType.Error, Properties.Resources.ExportBankStatementsRecordInvalidDate)
                : ValidationResult.SuccessfulValidation;
        }

        /// <summary>
        /// Проверить номер.
        /// </summary>
        public ValidationResult CheckNum()
        {
            return !Num.IsNullOrWhiteSpace() ? ValidationResult.SuccessfulValidation : new ValidationResult(ValidationResultType.Error, Properties.Resources.ExportBankStatementsRecordInvalidNumber);
        }

        /// <summary>
        /// Проверить данные о получателе.
        /// </summary>
        public ValidationResult CheckRecipient()
        {
            var resultType = ValidationResultType.Success;
            IList<string> problems = new List<string>();

            if (Recipient == null)
            {
                resultType = ValidationResultType.Error;
                problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyRecipient);
            }
            else
            {
                if (Recipient.SettlementAccount.IsNullOrWhiteSpace())
                {
                    resultType = ValidationResultType.Error;
                    problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyRecipientSettlementAccount);
                }

                if (Recipient.TaxpayerIdNumber.IsNullOrWhiteSpace())
                {
                    resultType = ValidationResultType.Error;
                    problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyRecipientTaxpayerIdNumber);
                }

                if (Recipient.Bank.IsNullOrWhiteSpace())
                {
                    resultType = ValidationResultType.Error;
                    problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyRecipientBank);
                }

                if (Recipient.BankCity.IsNullOrWhiteSpace())
                {
                    // A missing bank city only lowers Success to Warning and never hides an
                    // earlier Error; Warning alone does not make the record invalid.
                    resultType = resultType == ValidationResultType.Success ? ValidationResultType.Warning : resultType;
                    problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyRecipientBankCity);
                }

                if (Recipient.Bik.IsNullOrWhiteSpace())
                {
                    resultType = ValidationResultType.Error;
                    problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyRecipienttBik);
                }

                if (Recipient.CorrespondentAccount.IsNullOrWhiteSpace())
                {
                    resultType = ValidationResultType.Error;
                    problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyRecipientCorrespondentAccount);
                }
            }

            // All problems are collected and joined into one message, so the user sees every
            // missing detail at once.
            return new ValidationResult(resultType, problems.JoinWithDash());
        }

        /// <summary>
        /// Проверить сумму.
        /// </summary>
        public ValidationResult CheckSum()
        {
            // Zero and negative sums are errors; expense entries must reach this point already
            // turned positive.
            return Sum > 0 ? ValidationResult.SuccessfulValidation : new ValidationResult(ValidationResultType.Error, Properties.Resources.ExportBankStatementsRecordInvalidSum);
        }

        /// <summary>
        /// Проверить данные о плательщике.
        /// </summary>
        public ValidationResult CheckPayer()
        {
            var resultType = ValidationResultType.Success;
            IList<string> problems = new List<string>();

            if (Payer == null)
            {
                resultType = ValidationResultType.Error;
                problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyPayer);
            }
            else
            {
                if (Payer.SettlementAccount.IsNullOrWhiteSpace())
                {
                    resultType = ValidationResultType.Error;
                    problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyPayerSettlementAccount);
                }

                if (Payer.Inn.IsNullOrWhiteSpace())
                {
                    resultType = ValidationResultType.Error;
                    problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyPayerTaxpayerIdNumber);
                }

                if (Payer.Bank.IsNullOrWhiteSpace())
                {
                    resultType = ValidationResultType.Error;
                    problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyPayerBank);
                }

                if (Payer.BankCity.IsNullOrWhiteSpace())
                {
                    // As for the recipient, a missing bank city on its own is only a warning.
                    resultType = resultType == ValidationResultType.Success ? ValidationResultType.Warning : resultType;
                    problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyPayerBankCIty);
                }

                if (Payer.Bik.IsNullOrWhiteSpace())
                {
                    resultType = ValidationResultType.Error;
                    problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyPayerBik);
                }

                if (Payer.CorrespondentAccount.IsNullOrWhiteSpace())
                {
                    resultType = ValidationResultType.Error;
                    problems.Add(Properties.Resources.ExportBankStatementsRecordEmptyPayerCorrespondentAccount);
                }
            }

            return new ValidationResult(resultType, problems.JoinWithDash());
        }

        /// <summary>
        /// Заново определить статус записи ("готово к экспорту" или "некорректно").
        /// </summary>
        /// <param name="refreshExported">Учитывать ли, что запись может иметь статус "выгружено в 1С" на момент вызова метода?</param>
        public void RefreshRecordStatus(bool refreshExported)
        {
            // запись могла быть выгружена в 1С до того, как были изменены ее поля
            // метод вызывается из события изменения данных в таблице, в котором мы заранее помечаем запись как "не выгружена", 
            // если хоть одно значимое поле было изменено
            // и после этого уже вызываем данный метод, так что если параметр - false, то запись может быть уже помечена выгруженой изнутри
            // интерфейса и нам нужно будет снять эту пометку только после явного запроса после основного обработчика изменения, 
            // в других местах мы не хотим вмешиваться в состояние
            if (refreshExported == false && Status == ExportBankStatementsRecordStatus.Exported)
            {
                // An exported record keeps that status unless the caller asks for it to be reset.
                return;
            }

            Status = GetRecordStatus();
        }

        public void SetExportedRecordStatus()
        {
            // Later calls to RefreshRecordStatus with false will not change this status.
            Status = ExportBankStatementsRecordStatus.Exported;
        }

        public override bool Equals(object obj)
        {
            // Equality and hash code depend only on Id, so two records with the same Id count as
            // one in sets and lookups.
            return Equals(obj as ExportBankStatementsRecord);
        }

        public override int GetHashCode()
        {
            return new { id = Id }.GetHashCode();
        }

        /// <summary>
        /// Можно ли соединить эту запись с другой записью (<paramref name="other"/>)?
        /// </summary>
        public bool CanMergeWith(ExportBankStatementsRecord other)
        {
            // Records merge only with the same payer, the same recipient and the same payment
            // order; a missing payer or recipient never merges.
            return Payer != null && Equals(Payer, other.Payer) &&
                   Recipient != null && Equals(Recipient, other.Recipient) &&
                   Equals(OrderOfPayment, other.OrderOfPayment);
        }

        /// <summary>
        /// Получить статус записи.
        /// </summary>
        private ExportBankStatementsRecordStatus GetRecordStatus()
        {
            // The checks stop at the first error; warnings do not block export.
            return
                CheckDate().NotFailed &&
                CheckNum().NotFailed &&
                CheckRecipient().NotFailed &&
                CheckSum().NotFailed &&
                CheckPayer().NotFailed
                    ? ExportBankStatementsRecordStatus.ReadyToExport
                    : ExportBankStatementsRecordStatus.Invalid;
        }

        /// <summary>
        /// Определить код причины постановки на учет плательщика.
        /// </summary>
        private string GetAccountingReasonCode()
        {
            // With no department the code is empty, but with a department that has no code
            // anywhere the result is "0".
            if (Department == null)
            {
                return string.Empty;
            }

            if (Department.AccountingReasonCode.IsNullOrWhiteSpace())
            {
                var departmentJurPerson = Department.GetJurPerson();

                if (departmentJurPerson != null && !departmentJurPerson.AccountingReasonCode.IsNullOrWhiteSpace())
                {
                    return departmentJurPerson.AccountingReasonCode;
                }

                return "0";
            }

            return Department.AccountingReasonCode;
        }

        private bool Equals(ExportBankStatementsRecord other)
        {
            if (other == null) return false;

            bool idEqauls = Id == other.Id;

            return idEqauls;
        }

        public bool IsSameDocument(ExportBankStatementsRecord other)
        {
            // Two records with neither ID are never the same document, even though their nulls
            // would match below.
            if (DocumentId == null && TransactionId == null)
            {
                return false;
            }

            // Both IDs must match, so a document record and a transaction record for the same
            // payment differ.
            return DocumentId == other.DocumentId && TransactionId == other.TransactionId;
        }
    }
}
