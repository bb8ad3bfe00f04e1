/*
 * Imports service invoices from an external invoice API into back-office incoming-service
 * documents, driven by a Windows Forms control. OnLoadData fills cached lists of suppliers,
 * service products, accounts, stores and departments on a background task. LoadData then fetches
 * invoices for a date through the worker, matches each to a cached supplier and department, and
 * groups journal entries into ServiceInvoice rows for the control. CreateInvoices turns rows
 * flagged for export into documents, saves them and sends a follow-up request per saved invoice.
 * LoadData and CreateInvoices read the worker and lists that OnLoadData assigns, so it must have
 * run first, and all three report progress through events that write colored text into the
 * control.
 */
namespace FitekinImport.Import {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Fitekin;
    using log4net;
    using Brarovo.BackApi.Core;
    using Brarovo.BackApi.Core.BackgroundTask;
    using Brarovo.BackApi.Core.BackgroundTask.Extensions;
    using Brarovo.Common;
    using Brarovo.Data;
    using Brarovo.Framework.Abstract;
    using Brarovo.Framework.Data;
    using Brarovo.UI.Common;
    using Dto;

    /// <summary>
    /// Holds the reference data and worker shared by the three background operations; OnLoadData
    /// replaces these fields on each call, and LoadData and CreateInvoices only read them.
    /// </summary>
    public class FitekinController {
        #region Variable

        private readonly ILog logger = LogAccessor.GetLogger<FitekinController>();
        private readonly FitekinUserControl userControl;

        /// <summary>
        /// Used both for the invoice fetch in LoadData and for the per-invoice follow-up request in
        /// CreateInvoices; it stays null until OnLoadData's background task assigns it.
        /// </summary>
        private global::FitekinImport.Fitekin.Worker worker;

        /// <summary>
        /// Users whose UserType carries the SUPPLIER flag; LoadData looks up each seller here by
        /// its unique code, first exactly and then trimmed.
        /// </summary>
        private List<User> suppliers;
        /// <summary>
        /// Products of type SERVICE; CreateInvoices picks one per item line by number, then by
        /// account name, then falls back to the first entry.
        /// </summary>
        private List<Product> services;
        /// <summary>
        /// Loaded with GetAll rather than GetAllNotDeleted; CreateInvoices requires each item's
        /// ledger code to match one of these codes after trimming.
        /// </summary>
        private List<Account> accounts;
        /// <summary>
        /// Either every chain department or the single company department; LoadData matches the
        /// DIM02 cost dimension of each journal entry against DepartmentId.
        /// </summary>
        private List<DepartmentEntity> departments;
        private List<Store> stores;

        #endregion

        /// <summary>
        /// These events are raised from background tasks; the constructor subscribes handlers that
        /// marshal the text onto the control's UI thread.
        /// </summary>
        public event NotifyDelegate Notify;
        public event ErrorDelegate Error;
        public event WarningDelegate Warning;

        /// <summary>
        /// Links the control back to this controller and subscribes the three private handlers, so
        /// every raised message ends up in the control whether or not outside code also subscribes.
        /// </summary>
        public FitekinController(FitekinUserControl _userControl) {
            userControl = _userControl;
            userControl.Controller = this;
            Notify += NotifyM;
            Error += ErrorM;
            Warning += WarningM;
            logger.Info("Started.");
        }

        /// <summary>
        /// Invoke runs the append on the control's UI thread and blocks the raising thread until it
        /// finishes, which is needed because the events fire from background and continuation
        /// tasks.
        /// </summary>
        private void WarningM(string text) => userControl?.Invoke(new Action(() => {
                                                                                 userControl.AppendText(text + "\n", Color.DarkOrange);
                                                                             }));

        /// <summary>
        /// Same marshalling as WarningM; the text is appended with a line break in red.
        /// </summary>
        private void ErrorM(string text) => userControl?.Invoke(new Action(() => {
                                                                               userControl.AppendText(text + "\n", Color.Red);
                                                                           }));

        /// <summary>
        /// Same marshalling as WarningM; the text is appended with a line break in dark green.
        /// </summary>
        private void NotifyM(string text) => userControl?.Invoke(new Action(() => {
                                                                                 userControl.AppendText(text + "\n", Color.DarkGreen);
                                                                             }));

        /// <summary>
        /// Runs on a background task: replaces the worker, loads four reference lists in parallel,
        /// chooses departments from the company setup and passes them to the control. Any exception
        /// is logged and shown through the task context instead of being rethrown, so fields
        /// assigned before the failure keep their new values.
        /// </summary>
        public void OnLoadData() {
            userControl.StartBackgroundTask(context => {
                                                try {
                                                    if (worker != null) {
                                                        worker = null;
                                                    }

                                                    EntityManager.INSTANCE.GetAllNotDeleted<Product>();

                                                    // A new worker per load means later fetch and upload
                                                    // requests use the worker from the most recent
                                                    // OnLoadData call.
                                                    worker = new Worker();

                                                    // The four loads run concurrently on thread-pool
                                                    // tasks, each timed under its label; Where returns a
                                                    // deferred query, so the SUPPLIER filter actually
                                                    // runs when AddRange enumerates it below, after the
                                                    // finished message has been sent.
                                                    var taskSuppliers = Task.Run(() => logger.WatchTimer("Loading Suppliers", () => {
                                                                                                                                  Notify?.Invoke("Loading Suppliers started.");
                                                                                                                                  var result = EntityManager.INSTANCE.GetAllNotDeleted<User>().Where(s => s.UserType.HasFlag(UserType.SUPPLIER));
                                                                                                                                  Notify?.Invoke("Loading Suppliers finished.");

                                                                                                                                  return result;
                                                                                                                              }));

                                                    // As with suppliers, the SERVICE filter is deferred
                                                    // and runs when AddRange enumerates the result
                                                    // further down.
                                                    var taskServices = Task.Run(() => logger.WatchTimer("Loading Services", () => {
                                                                                                                                Notify?.Invoke("Loading Services started.");
                                                                                                                                var result = EntityManager.INSTANCE.GetAllNotDeleted<Product>().Where(p => p.Type == ProductType.SERVICE);
                                                                                                                                Notify?.Invoke("Loading Services finished.");

                                                                                                                                return result;
                                                                                                                            }));

                                                    var taskAccounts = Task.Run(() => logger.WatchTimer("Loading Accounts", () => EntityManager.INSTANCE.GetAll<Account>()));
                                                    var taskStores = Task.Run(() => logger.WatchTimer("Loading Store", () => EntityManager.INSTANCE.GetAllNotDeleted<Store>()));

                                                    // Blocks until all four finish; if any of them
                                                    // faulted, WaitAll throws an AggregateException,
                                                    // which the outer catch logs and shows.
                                                    Task.WaitAll(taskSuppliers, taskServices, taskAccounts, taskStores);

                                                    if (!taskSuppliers.IsCompleted && taskSuppliers.Result == null) {
                                                        throw new Exception("No data about Suppliers");
                                                    }

                                                    if (!taskServices.IsCompleted && taskServices.Result == null) {
                                                        throw new Exception("No data about Services");
                                                    }

                                                    if (!taskAccounts.IsCompleted && taskAccounts.Result == null) {
                                                        throw new Exception("No data about Accounts");
                                                    }

                                                    if (!taskStores.IsCompleted && taskStores.Result == null) {
                                                        throw new Exception("No data about Stores");
                                                    }

                                                    // Each result is copied into a fresh list, so
                                                    // nothing from a previous load survives into the new
                                                    // cache.
                                                    suppliers = new List<User>();
                                                    suppliers.AddRange(taskSuppliers.Result);

                                                    services = new List<Product>();
                                                    services.AddRange(taskServices.Result);

                                                    var tempAccounts = taskAccounts.Result;
                                                    // Accounts and stores are presized from the loaded
                                                    // Count before copying.
                                                    accounts = new List<Account>(tempAccounts.Count);
                                                    accounts.AddRange(tempAccounts);

                                                    var tempStores = taskStores.Result;
                                                    stores = new List<Store>(tempStores.Count);
                                                    stores.AddRange(tempStores);

                                                    // Reset first so a failing branch leaves no old
                                                    // departments; chain setups take every chain
                                                    // department, RMS setups wrap the single company
                                                    // department, and any other setup throws, which the
                                                    // catch reports.
                                                    departments = null;
                                                    if (CompanySetup.IsChain) {
                                                        departments = MultiDepartments.Instance.ChainDepartments.ToList();
                                                    } else if (CompanySetup.IsRMS) {
                                                        departments = new List<DepartmentEntity>(1) {
                                                                                                    CompanySetup.INSTANCE.Department
                                                                                                    };
                                                    } else {
                                                        throw new Exception("Нет департаментов");
                                                    }

                                                    // SetDepartments touches the control, so it is
                                                    // marshalled to the UI thread; Invoke blocks this
                                                    // task until the UI thread has run it, and an
                                                    // exception there comes back through Invoke to the
                                                    // outer catch.
                                                    userControl?.Invoke(new MethodInvoker(() => {
                                                                                              try {
                                                                                                  userControl?.SetDepartments(departments);
                                                                                              } catch (Exception) {
                                                                                                  throw;
                                                                                              }
                                                                                          }));
                                                } catch (Exception e) {
                                                    logger.Error(e);
                                                    context.ShowErrorMessage(e);
                                                }
                                            });
        }

        /// <summary>
        /// Fetches invoices for the given date on a background task and builds one ServiceInvoice
        /// per invoice number and department, then hands them to the control. Problems with a
        /// single invoice or entry are reported and skipped, while a failed request or any thrown
        /// exception ends the whole load through the catch.
        /// </summary>
        public void LoadData(DateTime value) {
            userControl.StartBackgroundTask(context => {
                                                try {
                                                    Notify?.Invoke("Loading data from external service...");
                                                    var request = new ExportInvoiceRequest(value);
                                                    // DirectRequest returns a response and error pair; a
                                                    // non-null error is turned into an exception, so
                                                    // nothing is listed when the request fails.
                                                    var (response, error) = worker.DirectRequest<ExportInvoiceRequest, E_Invoice>(request, "ExportApi/Invoices.v3");
                                                    if (error != null) {
                                                        throw new Exception(error.ToString());
                                                    }

                                                    Notify?.Invoke("Data was loaded.");

                                                    var eInvoiceList = new List<ServiceInvoice>();
                                                    // A null invoice array produces no rows and no call
                                                    // to ListViewResponse.
                                                    if (response.Invoice != null) {
                                                        foreach (var item in response.Invoice) {
                                                            // Only the first item group is read further down, so
                                                            // an invoice with no groups is skipped with a
                                                            // warning.
                                                            if (item.InvoiceItem.InvoiceItemGroup.Length < 1) {
                                                                var mesg = $"Supplier '{item.InvoiceParties.SellerParty.Name}' ({item.InvoiceParties.SellerParty.UniqueCode}) had item.InvoiceItem.InvoiceItemGroup less than 1. Skipped.";
                                                                logger.Error(mesg);
                                                                Warning?.Invoke(mesg);

                                                                continue;
                                                            }

                                                            // The unique code is the only key used to find a
                                                            // supplier, so an invoice without one is skipped and
                                                            // reported as an error.
                                                            if (string.IsNullOrEmpty(item.InvoiceParties.SellerParty.UniqueCode)) {
                                                                var mesg = $"Current item {item.InvoiceParties.SellerParty.Name}, {item.InvoiceParties.SellerParty.RegNumber} {item.InvoiceParties.SellerParty.VATRegNumber} in Fitekin not have UniqueCode property. Skipped.";
                                                                logger.Error(mesg);
                                                                Error?.Invoke(mesg);

                                                                continue;
                                                            }

                                                            // Checking suppliers
                                                            var supplier = suppliers.FirstOrDefault(x => x.Code.Equals(item.InvoiceParties.SellerParty.UniqueCode));
                                                            // The exact match is tried first; the fallback trims
                                                            // both codes, so a stored code 'A12 ' matches a
                                                            // seller code 'A12'. A trimmed match still proceeds,
                                                            // but raises a warning that shows both codes.
                                                            if (supplier == null) {
                                                                supplier = suppliers.FirstOrDefault(x => x.Code.Trim().Equals(item.InvoiceParties.SellerParty.UniqueCode.Trim()));
                                                                if (supplier == null) {
                                                                    var mesg = $"Supplier '{item.InvoiceParties.SellerParty.Name}' ({item.InvoiceParties.SellerParty.UniqueCode}) not found. Skipped.";
                                                                    logger.Error(mesg);
                                                                    Error?.Invoke(mesg);

                                                                    continue;
                                                                }

                                                                var mesg2 = $"Supplier in Syrve had wrong format: from Syrve '{supplier.NameLocal}' ({supplier.Code}) / from Fitekin '{item.InvoiceParties.SellerParty.Name}' ({item.InvoiceParties.SellerParty.UniqueCode}). Added.";
                                                                logger.Error(mesg2);
                                                                Warning?.Invoke(mesg2);
                                                            }

                                                            // processing invoice items now
                                                            var itemGroup = item.InvoiceItem.InvoiceItemGroup[0];
                                                            // Only the entries of group zero are imported; an
                                                            // empty group skips the invoice with a warning.
                                                            if (itemGroup.ItemEntry.Length < 1) {
                                                                var mesg = $"Supplier '{item.InvoiceParties.SellerParty.Name}' ({item.InvoiceParties.SellerParty.UniqueCode}) had item.InvoiceItem.InvoiceItemGroup.ItemEntry less than 1. Skipped.";
                                                                logger.Error(mesg);
                                                                Warning?.Invoke(mesg);

                                                                continue;
                                                            }

                                                            // Comment parts start with the IMPORTED marker and
                                                            // gain one tagged part per recognised extension;
                                                            // extension ids other than the three cases add
                                                            // nothing.
                                                            var parts = new List<string> { "IMPORTED" };

                                                            // The invoice date is the default accounting date; a
                                                            // parsable accountingDate extension replaces it, and
                                                            // the result later sets the accepted date, the
                                                            // due-date base and the export flag.
                                                            var accountingDate = item.InvoiceInformation.InvoiceDate;
                                                            if (item.InvoiceInformation.Extension != null && item.InvoiceInformation.Extension.Any()) {
                                                                foreach (var temp in item.InvoiceInformation.Extension) {
                                                                    switch (temp.extensionId) {
                                                                        case "eakTransactionDate":
                                                                            parts.Add($"TD : {temp.InformationContent}");
                                                                            break;
                                                                        case "accountingDate":
                                                                            // DateTime.TryParse uses the current culture; an
                                                                            // unparsable value keeps the previous date, and the
                                                                            // AD part shows whichever date is then in effect.
                                                                            if (DateTime.TryParse(temp.InformationContent, out var dt)) {
                                                                                accountingDate = dt;
                                                                            }

                                                                            parts.Add($"AD : {accountingDate}");
                                                                            break;
                                                                        case "eakConfirmation":
                                                                            parts.Add($"CO : {temp.InformationName}");
                                                                            break;
                                                                    }
                                                                }
                                                            }

                                                            // Parts are joined with a comma and a line break,
                                                            // e.g. IMPORTED and 'TD : x' give 'IMPORTED, ' then
                                                            // 'TD : x' on the next line.
                                                            var comment = string.Join(", \n", parts);

                                                            // An entry without VAT is skipped with an error,
                                                            // while the invoice's other entries are still
                                                            // processed.
                                                            foreach (var itemEntry in itemGroup.ItemEntry) {
                                                                if (itemEntry.VAT == null) {
                                                                    var mesg = $"Supplier '{item.InvoiceParties.SellerParty.Name}' ({item.InvoiceParties.SellerParty.UniqueCode}) had item.InvoiceItem.InvoiceItemGroup.ItemEntry.VAT is empty. Skipped.";
                                                                    logger.Error(mesg);
                                                                    Error?.Invoke(mesg);

                                                                    continue;
                                                                }

                                                                // Each journal entry becomes one item line; entries
                                                                // with no DIM02 element, empty element text or no
                                                                // matching department are dropped without any
                                                                // message.
                                                                foreach (var journalEntry in itemEntry.Accounting.JournalEntry) {
                                                                    // The null-conditional chain yields null when
                                                                    // CostObjective or its Any array is missing, which
                                                                    // the check below treats as no department.
                                                                    var xmlElement = journalEntry.CostObjective?.Any?.FirstOrDefault(x => x.Name.Equals("DIM02"));
                                                                    var deptIdXml = xmlElement;
                                                                    if (deptIdXml == null) {
                                                                        continue;
                                                                    }

                                                                    if (string.IsNullOrEmpty(deptIdXml?.InnerText)) {
                                                                        continue;
                                                                    }

                                                                    // DepartmentId is compared with the element's raw
                                                                    // inner text, so the match is exact and untrimmed.
                                                                    var dept = departments.FirstOrDefault(x => x.DepartmentId.Equals(deptIdXml.InnerText));
                                                                    if (dept == null) {
                                                                        continue;
                                                                    }

                                                                    // Rows are keyed by department and invoice number,
                                                                    // so one external invoice whose entries name two
                                                                    // departments yields two rows, while entries sharing
                                                                    // both values are added to the same row.
                                                                    var eInvoice = eInvoiceList.FirstOrDefault(x => x.Department.Id == dept.Id && x.InvoiceNumber.Equals(item.InvoiceInformation.InvoiceNumber));

                                                                    // The cost objective description is appended per
                                                                    // entry, but the comment is only stored when the row
                                                                    // is created, so descriptions from later entries of
                                                                    // the same row are not kept.
                                                                    var fulComment = comment;
                                                                    if (!string.IsNullOrEmpty(journalEntry?.CostObjective?.Description)) {
                                                                        fulComment += $" D: {journalEntry.CostObjective.Description}";
                                                                    }

                                                                    // For a new row, a supplier PaymentDelay of 14 makes
                                                                    // the due date 14 days after the accounting date,
                                                                    // and without a delay the invoice's own due date is
                                                                    // used. Export is true only when the accounting date
                                                                    // is on or after the plugin's period start, and the
                                                                    // comment is cut to its first 255 characters. If
                                                                    // invoiceId cannot be converted, Convert.ToInt64
                                                                    // throws and the catch ends the entire load.
                                                                    if (eInvoice == null) {
                                                                        eInvoice = new ServiceInvoice {
                                                                            AcceptedDateTime = accountingDate,
                                                                            InvoiceId = Convert.ToInt64(item.invoiceId),
                                                                            Department = dept,
                                                                            Supplier = supplier,
                                                                            InvoiceNumber = item.InvoiceInformation.InvoiceNumber,
                                                                            InvoiceDate = item.InvoiceInformation.InvoiceDate,
                                                                            DueDate = (supplier.PaymentDelay == null ? item.InvoiceInformation.DueDate : accountingDate.AddDays(supplier.PaymentDelay.Value)),
                                                                            Items = new List<ServiceInvoiceItems>(),
                                                                            Posted = true,
                                                                            Export = accountingDate >= FitekinPlugin.PeriodStartDate,
                                                                            Comment = fulComment.Length > 255 ? fulComment.Substring(0, 255) : fulComment
                                                                        };

                                                                        eInvoiceList.Add(eInvoice);
                                                                    }

                                                                    // Gross is net plus VAT, e.g. Sum 100 and VatSum 20
                                                                    // give SumBrutto 120; the general ledger code stored
                                                                    // as Account is matched against account codes later
                                                                    // in CreateInvoices.
                                                                    eInvoice.Items.Add(new ServiceInvoiceItems {
                                                                                                                   Account = journalEntry.GeneralLedger,
                                                                                                                   SumBrutto = journalEntry.Sum + journalEntry.VatSum,
                                                                                                                   SumNetto = journalEntry.Sum,
                                                                                                                   SumVat = journalEntry.VatSum,
                                                                                                                   Vat = journalEntry.VatRate
                                                                                                               });
                                                                }
                                                            }
                                                        }
                                                        
                                                        // Rows reach the control only when at least one was
                                                        // built; ListViewResponse is called directly from
                                                        // this background task.
                                                        if (eInvoiceList.Any()) {
                                                            userControl.ListViewResponse(eInvoiceList);
                                                        }
                                                    }                                                    
                                                } catch (Exception e) {
                                                    logger.Error($"LoadData :: {e.Message}", e);
                                                    context.ShowErrorMessage(e);
                                                }
                                            });
        }

        /// <summary>
        /// Turns each row with Export set into an incoming-service document, saves it
        /// asynchronously, and after a successful save sends a follow-up request for that invoice
        /// id. The background task waits for every save continuation before ending, and any
        /// exception thrown while building documents stops the loop and is reported through the
        /// catch.
        /// </summary>
        internal void CreateInvoices(List<ServiceInvoice> eInvoiceList) {
            userControl.StartBackgroundTask(context => {
                                                try {
                                                    var tasks = new List<Task<DocumentValidationResult>>();
                                                    // A null list becomes an empty one, and rows with
                                                    // Export false are never turned into documents.
                                                    foreach (var invoice in eInvoiceList?.Where(x => x.Export)?.ToList() ?? new List<ServiceInvoice>()) {
                                                        var invoiceBuilder = new InvoiceBuilder(DocumentType.INCOMING_SERVICE);

                                                        // Posted rows become PROCESSED documents and others
                                                        // NEW; the suppliers account from the chart of
                                                        // accounts is passed, while the pay-from, debit and
                                                        // store arguments stay null.
                                                        var document = (IncomingService) invoiceBuilder.CreateInvoice(Guid.NewGuid(),
                                                                                                                      invoice.AcceptedDateTime,
                                                                                                                      invoice.Posted
                                                                                                                          ? DocumentStatus.PROCESSED
                                                                                                                          : DocumentStatus.NEW,
                                                                                                                      invoice.InvoiceNumber,
                                                                                                                      invoice.Supplier,
                                                                                                                      null, // payFromAccount
                                                                                                                      null, // debitAccount
                                                                                                                      CafeSetup.INSTANCE.ChartOfAccounts.SuppliersAccount,
                                                                                                                      null,
                                                                                                                      null // store
                                                                                                                     );

                                                        // Department, supplier, dates, comment and numbers
                                                        // are copied from the row onto the built document;
                                                        // the chained assignment writes the invoice number
                                                        // into three number fields at once.
                                                        document.Department = invoice.Department;
                                                        document.Supplier = invoice.Supplier;

                                                        document.DocDepartmentTo = invoice.Department;
                                                        document.IncomingDate = invoice.InvoiceDate;
                                                        document.Invoice = document.IncomingDocumentNumber = document.DocumentNumber = invoice.InvoiceNumber;
                                                        document.DueDate = invoice.DueDate;
                                                        document.Comment = invoice.Comment;
                                                        document.Sum = 0;

                                                        // The conception is the department's one whose Code
                                                        // equals its DepartmentId, or null when none
                                                        // matches.
                                                        document.Conception = invoice.Department.Conceptions.FirstOrDefault(x => x.Code == invoice.Department.DepartmentId);

                                                        // Item lines are numbered from 1 in the row's item
                                                        // order.
                                                        if (invoice.Items.Any()) {
                                                            var itemNum = 1;
                                                            var invoiceItems = new BindingList<InvoiceRecord>();
                                                            foreach (var item in invoice.Items) {
                                                                // Each ledger code must equal a trimmed account
                                                                // code; otherwise the throw skips the remaining rows
                                                                // and the final WaitAll, and the catch reports the
                                                                // missing number.
                                                                var writeOffaccount = accounts.FirstOrDefault(x => x.Code.Trim().Equals(item.Account))
                                                                                      ?? throw new Exception("Account number " + item.Account + " doesn't exist in Syrve!");

                                                                // The service is the product whose trimmed Num
                                                                // equals the ledger code; failing that, the one
                                                                // whose local name equals the account name with the
                                                                // code removed and trimmed, e.g. account '6100 Rent'
                                                                // with code 6100 gives 'Rent'. Otherwise the first
                                                                // service is used, and First throws when the list is
                                                                // empty.
                                                                var service = services.FirstOrDefault(x => x.Num.Trim().Equals(item.Account))
                                                                              ?? services.FirstOrDefault(x => x.NameLocal.Equals(writeOffaccount.NameLocal.Replace(item.Account, "").Trim()));
                                                                if (service == null) {
                                                                    service = services.First();
                                                                }

                                                                // Each line is quantity 1 in the default piece unit,
                                                                // with the matched ledger account as the write-off
                                                                // account and the service number as a code.
                                                                var newItem =
                                                                    new IncomingServiceItem(Guid.NewGuid(), itemNum, service, 1, MeasureUnit.DefaultPieceUnit, document, null, service.Num, null, 0, null, null, writeOffaccount);
                                                                var newInvoiceRow = new InvoiceRecord(newItem, invoice.Supplier, invoiceItems);
                                                                newInvoiceRow.Account = writeOffaccount;
                                                                // From the row, Nds takes the VAT rate, NDSSumm the
                                                                // gross sum and SummWithoutNDS the net sum.
                                                                newInvoiceRow.Nds = item.Vat;
                                                                newInvoiceRow.NDSSumm = item.SumBrutto;
                                                                newInvoiceRow.SummWithoutNDS = item.SumNetto;
                                                                invoiceItems.Add(newInvoiceRow);
                                                                itemNum++;
                                                            }

                                                            // The collected lines are attached through the
                                                            // builder only when the row had items.
                                                            invoiceBuilder.UpdateInvoiceItems(document, invoiceItems);
                                                        }

                                                        // The continuation runs once the save ends, whatever
                                                        // its outcome, under the background context's cancel
                                                        // token; if that token is cancelled first, the
                                                        // continuation itself is cancelled and WaitAll below
                                                        // throws into the catch.
                                                        var task = ServiceClientFactory.DocumentService.SaveOrUpdateDocument(document, document.SuppressedWarnings)
                                                                                       .ContinueWith(localTask => {
                                                                                                         // Only a completed save triggers the follow-up
                                                                                                         // request, built from this invoice's id and the
                                                                                                         // configured debug flag; its error alone decides
                                                                                                         // between the uploaded and not-uploaded messages.
                                                                                                         if (localTask.Status == TaskStatus.RanToCompletion) {
                                                                                                             var request = new ExportInvoiceRequest(new List<long> { invoice.InvoiceId });
                                                                                                             request.QueryParams.Debug = ReportConfig.Instance.Debug;
                                                                                                             var (_, err) = worker.DirectRequest<ExportInvoiceRequest, E_Invoice>(request, "ExportApi/Invoices.v3");
                                                                                                             if (err != null) {
                                                                                                                 var text = "CreateInvoices :: " + invoice.InvoiceNumber + " hasn't been uploaded.";
                                                                                                                 logger.Error(text);
                                                                                                                 Error?.Invoke(text);
                                                                                                             } else {
                                                                                                                 var text2 = "CreateInvoices :: " + invoice.InvoiceNumber + " has been uploaded.";
                                                                                                                 logger.Info(text2);
                                                                                                                 Notify?.Invoke(text2);
                                                                                                             }
                                                                                                         }

                                                                                                         // A faulted save is logged and reported with the
                                                                                                         // aggregate exception's message; returning null
                                                                                                         // instead of rethrowing keeps WaitAll from throwing
                                                                                                         // for this invoice.
                                                                                                         if (localTask.IsFaulted) {
                                                                                                             var exception = localTask.Exception;
                                                                                                             logger.Error(exception);
                                                                                                             Error?.Invoke(exception.Message);
                                                                                                             return null;
                                                                                                         }

                                                                                                         // A cancelled save is reported as a warning and also
                                                                                                         // returns null.
                                                                                                         if (localTask.IsCanceled) {
                                                                                                             var exception = "Action canceled.";
                                                                                                             logger.Error(exception);
                                                                                                             Warning?.Invoke(exception);
                                                                                                             return null;
                                                                                                         }

                                                                                                         // The save has completed at this point, so reading
                                                                                                         // Result does not block.
                                                                                                         return localTask.Result;
                                                                                                     }, context.GetCancelToken());
                                                        tasks.Add(task);
                                                    }

                                                    var enumerable = tasks.ToArray();
                                                    // Keeps the background task open until every save
                                                    // continuation has ended.
                                                    Task.WaitAll(enumerable);
                                                } catch (Exception e) {
                                                    logger.Error(e);
                                                    context.ShowErrorMessage(e);
                                                }
                                            });

            // Reloads the invoice list for the configured latest date; this call is made on the
            // calling thread once StartBackgroundTask returns, not from inside the creation task.
            LoadData(ReportConfig.Instance.LatestDateTime);
        }

        /// <summary>
        /// Each delegate receives the message text that the matching handler appends to the
        /// control.
        /// </summary>
        public delegate void NotifyDelegate(string text);
        public delegate void ErrorDelegate(string text);
        public delegate void WarningDelegate(string text);
    }
}
