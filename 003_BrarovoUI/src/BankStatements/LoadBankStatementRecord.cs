/*
 * Models one bank statement payment and works out, from the payer and recipient, which side is the
 * counterpart and which holds the organization's own legal entity TIN. Construction runs in a
 * fixed order: party fields, then Status from DetermineStatus, then the counterpart lookup, whose
 * setter fills CorrAccount and CashFlowCategory, then Department and Account. After that, the
 * Department and BraratroDocumentList setters keep each other consistent. In multi-department
 * mode, choosing documents clears the department and choosing a department clears the documents,
 * with Account recomputed. Assigning AvailableBraratroDocumentList can auto-select documents whose
 * numbers appear after '№' in Comment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.BankStatements.LoadBankStatementModels;
using Brarovo.UI.Common;

namespace Brarovo.UI.BankStatements {
    public class LoadBankStatementRecord {
        /// <summary>
        /// Takes the payment direction from the caller and uses it to decide which party is the
        /// counterpart. For Outgoing it is the recipient and for Incoming it is the payer, with the
        /// organization's TIN taken from the opposite side. Undefined leaves all party fields null,
        /// and any other enum value throws.
        /// </summary>
        public LoadBankStatementRecord(
            string paymentNumber,
            DateTime paymentDate,
            BankStatementRecordPaymentDirections direction,
            string payerName,
            string payerTin,
            string payerArc,
            string recipientName,
            string recipientTin,
            string recipientArc,
            decimal paymentSum,
            string comment) {
            PaymentNumber = paymentNumber;
            PaymentDate = paymentDate;
            PaymentSum = paymentSum;
            Comment = comment;
            PaymentDirection = direction;
            if (PaymentDirection == BankStatementRecordPaymentDirections.Outgoing) {
                CounterpartName = recipientName;
                CounterpartTin = recipientTin;
                CounterpartArc = recipientArc;
                BraratroJurPersonTin = payerTin;
            } else if (PaymentDirection == BankStatementRecordPaymentDirections.Incoming) {
                CounterpartName = payerName;
                CounterpartTin = payerTin;
                CounterpartArc = payerArc;
                BraratroJurPersonTin = recipientTin;
            } else if (PaymentDirection == BankStatementRecordPaymentDirections.Undefined) {
                BraratroJurPersonTin = CounterpartName = CounterpartTin = CounterpartArc = null;
            } else {
                throw new UnsupportedEnumValueException<BankStatementRecordPaymentDirections>(PaymentDirection);
            }
            // Status must be computed after the party fields are set, since it checks
            // BraratroJurPersonTin against the known taxpayer ids.
            Status = DetermineStatus(paymentNumber, BraratroJurPersonTin, paymentDate, PaymentDirection);
            // Assigning through the property setter also derives CorrAccount and CashFlowCategory
            // from the counterpart that was found.
            BraratroCounterpart = LoadBankStatementsHelper.GetBraratroCounterpart(CounterpartTin, CounterpartArc);
            // The Department setter recomputes Account only when the value differs from the
            // current one, which starts out null.
            Department = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
            Conception = null;

            // Account is computed explicitly as well, so it is set even when the Department setter
            // returned early because the single department was null, equal to the initial value.
            Account = GetAccountValue(BraratroDocumentList, Department, PaymentDirection);
        }

        /// <summary>
        /// Infers the direction instead of taking it. If the payer's TIN is one of the
        /// organization's known TINs the payment is Outgoing, else if the recipient's is, Incoming,
        /// else Undefined. When both TINs are known the payer check comes first, so the payment
        /// counts as Outgoing.
        /// </summary>
        [Obsolete("Используется для старого, неправильного и, возможно неиспользуемого на практике,способа заполнения даты проводки на основании поля Дата=")]
        public LoadBankStatementRecord(
            string paymentNumber,
            DateTime paymentDate,
            string payerName,
            string payerTin,
            string payerArc,
            string recipientName,
            string recipientTin,
            string recipientArc,
            decimal paymentSum,
            string comment) {
            Status = BankStatementRecordOperationStatus.Ready;
            PaymentNumber = paymentNumber;
            PaymentDate = paymentDate;
            PaymentSum = paymentSum;
            Comment = comment;
            // The TIN list is materialized once, so both Contains checks use the same result.
            List<string> notEmptyJurPersonTinCollection = LoadBankStatementsHelper.GetNotEmptyJurPersonTinCollection().ToList();
            if (notEmptyJurPersonTinCollection.Contains(payerTin)) {
                PaymentDirection = BankStatementRecordPaymentDirections.Outgoing;
                CounterpartName = recipientName;
                CounterpartTin = recipientTin;
                CounterpartArc = recipientArc;
                BraratroJurPersonTin = payerTin;
            } else if (notEmptyJurPersonTinCollection.Contains(recipientTin)) {
                PaymentDirection = BankStatementRecordPaymentDirections.Incoming;
                CounterpartName = payerName;
                CounterpartTin = payerTin;
                CounterpartArc = payerArc;
                BraratroJurPersonTin = recipientTin;
            } else {
                PaymentDirection = BankStatementRecordPaymentDirections.Undefined;
                BraratroJurPersonTin = CounterpartName = CounterpartTin = CounterpartArc = null;
            }
            Status = DetermineStatus(paymentNumber, BraratroJurPersonTin, paymentDate, PaymentDirection);
            BraratroCounterpart = LoadBankStatementsHelper.GetBraratroCounterpart(CounterpartTin, CounterpartArc);
            Department = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
            Conception = null;

            Account = GetAccountValue(BraratroDocumentList, Department, PaymentDirection);
        }

        public bool ReadyToLoad { get; set; }
        public BankStatementRecordOperationStatus Status { get; set; }

        public string PaymentNumber { get; }
        public DateTime PaymentDate { get; }
        public BankStatementRecordPaymentDirections PaymentDirection { get; }
        public string CounterpartName { get; }
        public string CounterpartTin { get; }
        public string CounterpartArc { get; }
        public string BraratroJurPersonTin { get; }
        /// <summary>
        /// Setting the counterpart first derives the correspondent account and cash flow category
        /// from it, so assigning null makes both of them null.
        /// </summary>
        public User BraratroCounterpart {
            get { return braratroCounterpart; }
            set {
                CorrAccount = GetCorrAccountByCounterpart(value);
                CashFlowCategory = GetCashFlowCategoryByCounterpart(value);
                braratroCounterpart = value;
            }
        }

        public decimal PaymentSum { get; private set; }

        public string BraratroDocumentIds { get; set; }

        /// <summary>
        /// Setting this replaces the contents of the reused list and rebuilds BraratroDocumentIds
        /// as ids joined by a comma and a space, for example "A1, B2".
        /// </summary>
        internal List<AbstractInvoiceDocumentWrapper> BraratroDocumentList {
            get { return braratroDocumentList; }
            // The backing list is readonly and reused; assigning null only clears it and leaves
            // BraratroDocumentIds as it was.
            set {
                braratroDocumentList.Clear();
                if (value == null) {
                    return;
                }
                braratroDocumentList.AddRange(value);
                BraratroDocumentIds = string.Join(", ", braratroDocumentList.Select(number => number.DocumentId));
                // In multi-department mode a non-empty selection sets Department to null. Through
                // the Department setter this recomputes Account, which GetAccountValue returns as
                // null in that mode when there is no department.
                if (!value.IsEmpty() && MultiDepartments.Instance.IsMultiDepartmentMode) {
                    Department = null;
                }
            }
        }

        /// <summary>
        /// Replacing the available documents can also auto-select from them, so
        /// DisableAutocompleteDocuments and Comment must be set before this is assigned. Selection
        /// happens only when autocomplete is enabled, the list is non-empty and Comment has text.
        /// </summary>
        internal List<AbstractInvoiceDocumentWrapper> AvailableBraratroDocumentList {
            get { return availableBraratroDocumentList; }
            set {
                availableBraratroDocumentList.Clear();
                availableBraratroDocumentList.AddRange(value);
                if (!DisableAutocompleteDocuments 
                    && availableBraratroDocumentList.Any() 
                    && !Comment.IsNullOrEmpty()) {
                    // The result goes through the BraratroDocumentList setter, so ids, Department
                    // and Account update exactly as for a manual selection.
                    BraratroDocumentList = GetUnpaidDocumentsByComment(availableBraratroDocumentList, Comment);
                }
            }
        }

        public bool DisableAutocompleteDocuments { get; set; }

        public bool IsNullOrEmptyBraratroDokumentList {
            get { return braratroDocumentList == null || braratroDocumentList.IsEmpty(); }
        }

        public Account Account { get; set; }

        public Account CorrAccount { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// In multi-department mode, assigning a non-null department empties the selected documents
        /// and their ids; Account is then recomputed for the new value.
        /// </summary>
        public DepartmentEntity Department {
            get { return department; }
            set {
                // Assigning the same department again leaves documents and Account untouched.
                if (Equals(department, value)) {
                    return;
                }
                if (value != null && MultiDepartments.Instance.IsMultiDepartmentMode) {
                    // The list is cleared in place rather than through the BraratroDocumentList
                    // setter, so the ids must be reset here by hand.
                    BraratroDocumentList.Clear();
                    BraratroDocumentIds = null;
                }
                department = value;
                Account = GetAccountValue(BraratroDocumentList, value, PaymentDirection);
            }
        }

        public Conception Conception { get; set; }

        public CashFlowCategory CashFlowCategory { get; set; }

        DepartmentEntity department;
        User braratroCounterpart;

        /// <summary>
        /// Both lists are created once and only cleared and refilled, so the getters always hand
        /// out the same list objects.
        /// </summary>
        private readonly List<AbstractInvoiceDocumentWrapper> braratroDocumentList = new List<AbstractInvoiceDocumentWrapper>();

        private readonly List<AbstractInvoiceDocumentWrapper> availableBraratroDocumentList = new List<AbstractInvoiceDocumentWrapper>();

        private static readonly ILog Log = LogManager.GetLogger(typeof(LoadBankStatementRecord));

        public const char DocumentIdsSeparator = ',';

        /// <summary>
        /// Checks run in a fixed order and the first failure decides the status. First the TIN must
        /// be among the organization's TINs, then the direction must be defined, then the date must
        /// not fall in a closed period for the single department, then not in one closed for all
        /// departments. Records built as Undefined by either constructor carry a null TIN, which
        /// the non-empty TIN list never contains, so they stop at the first check.
        /// </summary>
        private static BankStatementRecordOperationStatus DetermineStatus(
            string paymentNumber,
            string braratroJurPersonTin,
            DateTime paymentDate,
            BankStatementRecordPaymentDirections paymentDirections) {
            Log.Info("Trying to determine status for payment number " + paymentNumber + ".");
            if (!LoadBankStatementsHelper.GetNotEmptyJurPersonTinCollection().Contains(braratroJurPersonTin)) {
                // With no single current department, the TIN is reported as unknown to the whole
                // corporation; otherwise it is reported as differing from the current department's
                // TIN.
                if (MultiDepartments.Instance.ChainOrRmsSingleDepartment == null) {
                    Log.Error("Corporation does not have legal entity with taxpayer id " + braratroJurPersonTin + ".");
                    return BankStatementRecordOperationStatus.NoSuchJurPersonInCorporationError;
                }
                Log.Error("Current department's taxpayer id is not " + braratroJurPersonTin + ".");
                return BankStatementRecordOperationStatus.InnDiffersFromCurrentDepartmentError;
            }
            if (paymentDirections == BankStatementRecordPaymentDirections.Undefined) {
                Log.Error("Payment direction is undefined.");
                return BankStatementRecordOperationStatus.PaymentDirectionUndefinedError;
            }
            DateTime? openPeriodDate;
            if (LoadBankStatementsHelper.IsRmsAndDateInClosedPeriod(paymentDate, out openPeriodDate)) {
                Log.Error($"Payment date: {paymentDate} comes before open period date for current department: {openPeriodDate}.");
                return BankStatementRecordOperationStatus.SingleDepartmentDateInCloserPeriodError;
            }
            DateTime? minOpenPeriodDate;
            if (LoadBankStatementsHelper.IsChainAndDateInClosedPeriodForAll(paymentDate, out minOpenPeriodDate)) {
                Log.Error($"Payment date: {paymentDate} comes before minimal open period date for selected departments: {minOpenPeriodDate}.");
                return BankStatementRecordOperationStatus.MultiDeaprtmentsDateInClosePeriodError;
            }
            Log.Info("Status is 'Ready'");
            return BankStatementRecordOperationStatus.Ready;
        }

        /// <summary>
        /// Returns a new list of the available documents whose Number or IncomingDocumentNumber
        /// equals one of the numbers written after '№' in the text. Without available documents it
        /// returns an empty list.
        /// </summary>
        private List<AbstractInvoiceDocumentWrapper> GetUnpaidDocumentsByComment(
            List<AbstractInvoiceDocumentWrapper> availableDocuments,
            string sourceString) {
            List<AbstractInvoiceDocumentWrapper> bankStatementDocumentList = new List<AbstractInvoiceDocumentWrapper>();
            if (availableDocuments == null || !availableDocuments.Any()) {
                return bankStatementDocumentList;
            }
            // The lookbehind requires '№' followed by any number of spaces, and the number runs
            // over letters, digits, underscores, '/' and '-'. For "paid № 12/3 and №A-7." the
            // matches are "12/3" and "A-7", without the trailing period.
            const string matchPattern = @"(?<=№ *)[\w/-]+";
            // The set drops repeated numbers and compares them exactly and case-sensitively with
            // document numbers.
            var braratroDocumentNumbers = new HashSet<string>(
                Regex.Matches(sourceString, matchPattern)
                    .Cast<Match>()
                    .Select(result => result.Value));
            bankStatementDocumentList.AddRange(
                availableDocuments.Where(document =>
                    braratroDocumentNumbers.Contains(document.Number) || braratroDocumentNumbers.Contains(document.IncomingDocumentNumber)));
            return bankStatementDocumentList;
        }

        /// <summary>
        /// Returns null for an undefined direction, and null in multi-department mode while no
        /// department is chosen. Outside that mode a missing department throws
        /// ArgumentNullException. Otherwise the account comes from the department's legal entity
        /// for the given direction.
        /// </summary>
        internal static Account GetAccountValue(
            List<AbstractInvoiceDocumentWrapper> documentListParam,
            DepartmentEntity departmentParam,
            BankStatementRecordPaymentDirections paymentDirectionParam) {
            if (paymentDirectionParam == BankStatementRecordPaymentDirections.Undefined) {
                return null;
            }
            if (MultiDepartments.Instance.IsMultiDepartmentMode && departmentParam == null) {
                return null;
            }
            if (departmentParam == null) {
                throw new ArgumentNullException();
            }
            return LoadBankStatementsHelper.GetAccountByDepartment(departmentParam, paymentDirectionParam);
        }

        /// <summary>
        /// A category marked Deleted counts as absent, so the result is null.
        /// </summary>
        private CashFlowCategory GetCashFlowCategoryByCounterpart(User counterpart) {
            CashFlowCategory cashFlowCategory = counterpart?.BankStatementCashFlowCategory;
            if (cashFlowCategory != null && !cashFlowCategory.Deleted) {
                return cashFlowCategory;
            }
            return null;
        }

        /// <summary>
        /// The counterpart's own non-deleted correspondent account takes priority. Otherwise the
        /// role decides, checked in the order supplier, client, employee, so a user who is both
        /// supplier and client gets the suppliers account. A user with none of these roles gets
        /// null.
        /// </summary>
        private Account GetCorrAccountByCounterpart(User counterpart) {
            if (counterpart == null) {
                return null;
            }
            Account correspondentAccount = null;
            if (counterpart.BankStatementCorrespondentAccount != null && !counterpart.BankStatementCorrespondentAccount.Deleted) {
                return counterpart.BankStatementCorrespondentAccount;
            }
            if (counterpart.Supplier) {
                correspondentAccount = CafeSetup.INSTANCE.ChartOfAccounts.SuppliersAccount;
            } else if (counterpart.Client) {
                correspondentAccount = CafeSetup.INSTANCE.ChartOfAccounts.ClientDeposits;
            } else if (counterpart.Employee) {
                correspondentAccount = CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities;
            }
            return correspondentAccount;
        }
    }
}
