/*
 * Turns one parsed bank-statement payment into an operation that can be edited. The constructor
 * sets the direction by finding which side's TIN is in the helper's TIN collection, and it takes
 * the other side as the counterpart. It marks the payment Invalid when the direction is unknown or
 * the date is too early, then fills in the counterpart user, department and accounts. The setters
 * are chained: setting the counterpart recomputes CorrAccount, and setting the department or the
 * document list recomputes Account. In multi-department mode a department and a non-empty document
 * list exclude each other. Supplying the available documents can pick linked documents from the
 * "№" numbers in the payment comment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using JetBrains.Annotations;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.LoadBankStatements
{
    class BankStatementOperation
    {
        internal enum OperationStatus
        {
            Invalid = 0,
            Ready = 1,
            Loaded = 2,
            Error = 3
        }

        internal enum PaymentDirections
        {
            Incoming,
            Outgoing,
            Undefined
        }

        /// <summary>
        /// Used with a following space when BraratroDocumentIds is built, so ids 5 and 9 are shown
        /// as "5, 9".
        /// </summary>
        public const char DocumentIdsSeparator = ',';

        private readonly PaymentDirections paymentDirection;
        private Department department;
        private User braratroCounterpart;
        private readonly List<AbstractInvoiceDocumentWrapper> braratroDocumentList = new List<AbstractInvoiceDocumentWrapper>();
        private readonly List<AbstractInvoiceDocumentWrapper> availableBraratroDocumentList = new List<AbstractInvoiceDocumentWrapper>();

        public BankStatementOperation(string pymentNumber, DateTime paymentDate,
            string payerName, string payerTin, string payerArc, string recipientName, string recipientTin,
            string recipientArc, decimal paymentSum, string comment)
        {
            Status = OperationStatus.Ready;
            PaymentNumber = pymentNumber;
            PaymentDate = paymentDate;
            PaymentSum = paymentSum;
            Comment = comment;


            // The payer is checked first, so when both TINs are in the collection the payment
            // counts as Outgoing and the recipient becomes the counterpart.
            var tinCollection = LoadBankStatementsHelper.GetNotEmptyJurPersonTinCollection().ToList();
            if (tinCollection.Contains(payerTin))
            {
                paymentDirection = PaymentDirections.Outgoing;
                CounterpartName = recipientName;
                CounterpartTin = recipientTin;
                CounterpartArc = recipientArc;
            }
            else if (tinCollection.Contains(recipientTin))
            {
                paymentDirection = PaymentDirections.Incoming;
                CounterpartName = payerName;
                CounterpartTin = payerTin;
                CounterpartArc = payerArc;
            }
            else
            {
                paymentDirection = PaymentDirections.Undefined;
                // With no matching TIN the counterpart stays null, and GetBraratroCounterpart
                // receives null TIN and KPP values.
                CounterpartName = CounterpartTin = CounterpartArc = null;
            }
            // Если дата платежа меньше указанного пользователем в экземпляре BankStatementsLoadParametersWrapper,
            // то это не загружаемый платеж 
            if (paymentDirection == PaymentDirections.Undefined ||
                    LoadBankStatementsHelper.IsPaymentDateLessThanRequired(paymentDate))
            {
                // Status starts as Ready and is only lowered here. Invalid payments still get a
                // counterpart, department and accounts below.
                Status = OperationStatus.Invalid;
            }
            // Goes through the BraratroCounterpart setter, so CorrAccount is filled at the same
            // time.
            BraratroCounterpart = LoadBankStatementsHelper.GetBraratroCounterpart(CounterpartTin, CounterpartArc);

            // Goes through the Department setter, which already computes Account. For a non-null
            // value in multi-department mode it also clears the document list, which is still
            // empty at this point.
            Department = MultiDepartments.Instance.ChainOrRmsSingleDepartment as Department;
            Conception = null;
            Account = GetAccountValue(BraratroDocumentList, Department, PaymentDirection);
        }

        public bool ReadyToLoad { get; set; }

        public OperationStatus Status { get; set; }

        public string PaymentNumber { get; private set; }

        public DateTime PaymentDate { get; private set; }

        public PaymentDirections PaymentDirection => paymentDirection;

        public string CounterpartName { get; private set; }

        public string CounterpartTin { get; private set; }

        public string CounterpartArc { get; private set; }


        public User BraratroCounterpart
        {
            [CanBeNull]
            get { return braratroCounterpart; }
            set
            {
                // CorrAccount is computed before the field changes, and a null counterpart gives a
                // null CorrAccount.
                CorrAccount = GetCorrAccountByCounterpart(value);
                braratroCounterpart = value;
            }
        }
        public decimal PaymentSum { get; private set; }

        public string BraratroDocumentIds { get; set; }

        public List<AbstractInvoiceDocumentWrapper> BraratroDocumentList
        {
            get { return braratroDocumentList; }
            // A null value only clears the list. It leaves BraratroDocumentIds and Department
            // unchanged, so the ids can become stale.
            set
            {
                braratroDocumentList.Clear();
                if (value == null)
                {
                    return;
                }
                braratroDocumentList.AddRange(value);
                // Only reached for a non-null list, and an empty list gives an empty
                // BraratroDocumentIds string.
                BraratroDocumentIds = string.Join(DocumentIdsSeparator + " ", braratroDocumentList.Select(number => number.DocumentId));
                // Picking documents in multi-department mode drops the department. Through the
                // Department setter, Account then becomes null, because GetAccountValue returns
                // null there when the department is missing.
                if (!value.IsEmpty() && MultiDepartments.Instance.IsMultiDepartmentMode)
                {
                    Department = null;
                }
            }
        }

        public List<AbstractInvoiceDocumentWrapper> AvailableBraratroDocumentList
        {
            get { return availableBraratroDocumentList; }
            set
            {
                availableBraratroDocumentList.Clear();
                availableBraratroDocumentList.AddRange(value);
                // Auto-selection replaces any documents already chosen. It runs each time this
                // list is set with a non-empty Comment, unless DisableAutocompleteDocuments was
                // set first.
                if (!DisableAutocompleteDocuments && availableBraratroDocumentList.Any() &&
                    !Comment.IsNullOrEmpty())
                {
                    BraratroDocumentList = GetUnpaidDocumentsByComment(availableBraratroDocumentList, Comment);
                }
            }
        }

        public bool DisableAutocompleteDocuments { get; set; }

        public bool IsNullOrEmptyBraratroDokumentList => braratroDocumentList == null || braratroDocumentList.IsEmpty();

        public Account Account { get; set; }

        public Account CorrAccount { get; set; }

        public string Comment { get; set; }

        public Department Department
        {
            get { return department; }
            set
            {
                // This is the reverse of the document-list rule: choosing a department in
                // multi-department mode drops the linked documents and their ids. Setting null
                // leaves them alone, so the BraratroDocumentList setter does not clear the list it
                // has just filled.
                if (value != null && MultiDepartments.Instance.IsMultiDepartmentMode)
                {
                    BraratroDocumentList.Clear();
                    BraratroDocumentIds = null;
                }
                department = value;
                Account = GetAccountValue(BraratroDocumentList, value, PaymentDirection);
            }
        }

        public Conception Conception { get; set; }

        public CashFlowCategory CashFlowCategory { get; set; }

        private List<AbstractInvoiceDocumentWrapper> GetUnpaidDocumentsByComment(
            List<AbstractInvoiceDocumentWrapper> availableDocuments, string sourceString)
        {
            var result = new List<AbstractInvoiceDocumentWrapper>();

            if (availableDocuments == null || !availableDocuments.Any())
                return result;

            // The regex takes each run of word characters, '/' and '-' that follows "№" and
            // optional spaces. For the comment "invoices № 12/3 and №45" it yields "12/3" and
            // "45", and duplicates collapse in the set.
            var braratroDocumentNumbers =
                new HashSet<string>(
                   Regex.Matches(sourceString, @"(?<=№ *)[\w/-]+").Cast<Match>().Select(
                        result1 => result1.Value));

            // Matching on Number is exact and case-sensitive, and documents keep their order from
            // the available list.
            result.AddRange(availableDocuments.Where(document => braratroDocumentNumbers.Contains(document.Number)));
            return result;
        }

        [CanBeNull]
        internal Account GetAccountValue([NotNull] List<AbstractInvoiceDocumentWrapper> documentListParam, [CanBeNull]Department departmentParam, PaymentDirections paymentDirectionParam)
        {
            // The checks run in order. An unknown direction gives null, and so does a missing
            // department in multi-department mode. A missing department in single-department mode
            // throws.
            if (paymentDirectionParam == PaymentDirections.Undefined)
            {
                return null;
            }

            if (MultiDepartments.Instance.IsMultiDepartmentMode && departmentParam == null)
            {
                return null;
            }

            if (departmentParam == null)
                throw new ArgumentNullException();

            return LoadBankStatementsHelper.GetAccountByDepartment(departmentParam, paymentDirectionParam);
        }


        private Account GetCorrAccountByCounterpart(User counterpart)
        {
            if (counterpart == null)
                return null;

            Account correspondentAccount = null;

            // The flags are tried in this order, so a user who is both supplier and client gets
            // the suppliers account. A user with none of the three flags gets null.
            if (counterpart.Supplier)
            {
                correspondentAccount = CafeSetup.INSTANCE.ChartOfAccounts.SuppliersAccount;
            }
            else if (counterpart.Client)
            {
                correspondentAccount = CafeSetup.INSTANCE.ChartOfAccounts.ClientDeposits;
            }
            else if (counterpart.Employee)
            {
                correspondentAccount = CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities;
                
            }

            return correspondentAccount;
        }
    }
}
