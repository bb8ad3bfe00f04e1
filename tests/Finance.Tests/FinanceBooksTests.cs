using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.BankStatements;
using Brarovo.UI.VerificationAct;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.Common.Licensing;
using Brarovo.Licensing.Client;
using Unity;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Common.Office;
using DevExpress.XtraGrid;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The cash book, the bank statement load and export tabs and the counteragent summary, opened
    /// as the menu opens them, over the server stand-in.
    /// </summary>
    [Collection(FinanceServerCollection.Name)]
    public class FinanceBooksTests
    {
        private static readonly Account Cash = new Account(Guid.NewGuid(), new LocalizableValue("Main cash"), AccountType.CASH);
        /// <summary>The employees' and suppliers' accounts of the server's chart of accounts.</summary>
        private static Account Liabilities => CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities;
        private static Account Suppliers => CafeSetup.INSTANCE.ChartOfAccounts.SuppliersAccount;

        private static readonly User Administrator = new User(Guid.NewGuid()) { Name = "Administrator", IsAdministrator = true };

        /// <summary>The completion models as the program registers them.</summary>
        private sealed class CompletionModels : BrarovoCompletionModels
        {
        }

        public FinanceBooksTests()
        {
            DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new CompletionModels());
            // As the main form does before any screen opens.
            MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
            if (LayoutSaveHelperBuilder.Factory == null)
            {
                LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
            }
            LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
            // The shipped user is the administrator, whom every permission is allowed.
            Permission.CurrentUser = () => Administrator;
            if (EntityManager.INSTANCE.Get<Account>(Cash.Id) == null)
            {
                ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { Cash });
            }
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static AccountRegisterRecord Record(string number, DateTime date, decimal sum)
        {
            return new AccountRegisterRecord(Guid.NewGuid(), date, number, TransactionType.CUSTOM, Cash, sum) { ToFlag = sum > 0 };
        }

        [Fact]
        public void TheCashBookShowsTheStartBalanceThenTheServersRecordsByDate()
        {
            FinanceServer.Store(new AccountRecordList
            {
                Account = Cash,
                StartBalance = 100,
                Records = new List<AccountRegisterRecord>
                {
                    Record("K-2", new DateTime(2026, 3, 5), -30),
                    Record("K-1", new DateTime(2026, 3, 2), 50)
                }
            });

            TabManager.INSTANCE.AddOrSelectPage(new CashBookTab("Cash book", Cash, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31)));

            var id = CashBookTab.CalcId(Cash, (User)null);
            var cashBook = (CashBook)TabManager.INSTANCE.GetControlById(id);
            // The server's records, after them the new row a user types a transaction in.
            var records = Field<List<AccountRegisterRecord>>(cashBook, "records");
            Assert.Equal(4, records.Count);
            Assert.Equal(100, records[0].Balance);
            Assert.Equal(new[] { "K-1", "K-2" }, records.Skip(1).Take(2).Select(r => r.Number));
            Assert.True(records[3].Created && records[3].Editable);
            TabManager.INSTANCE.DeleteTab(id);
        }

        [Fact]
        public void TheLoadTabReadsTheStatementFileIntoRows()
        {
            // The restaurant's own legal person, whose bank account the payments go out of.
            var bank = new Account(Guid.NewGuid(), new LocalizableValue("Bank"), AccountType.CASH);
            var ownPerson = new JurPerson(Guid.NewGuid()) { Inn = "7701000001", BankStatementAccountOut = bank };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { bank, ownPerson });
            Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
            CompanySetup.INSTANCE.Department = new DepartmentEntity(Guid.NewGuid()) { Name = "Restaurant", Parent = ownPerson };
            var path = Path.Combine(Path.GetTempPath(), "statement-" + Guid.NewGuid() + ".txt");
            File.WriteAllLines(path, new[]
            {
                "1CClientBankExchange", "ВерсияФормата=1.02", "Кодировка=Windows", "Отправитель=Банк",
                "СекцияДокумент=Платежное поручение", "Номер=15", "Дата=02.03.2026", "Сумма=1200.50",
                "ПлательщикИНН=7701000001", "ПолучательИНН=7702000002", "ДатаСписано=02.03.2026", "КонецДокумента",
                "КонецФайла"
            }, Encoding.GetEncoding("windows-1251"));
            try
            {
                TabManager.INSTANCE.AddOrSelectPage(new LoadBankStatementsTab("Bank statements"));
                var form = (LoadBankStatementsForm)TabManager.INSTANCE.GetControlById("LoadBankStatementsTab");
                Field<Control>(form, "buttonEditFilePath").Text = path;

                using (var window = new Form())
                {
                    // Shown, so that its buttons can be clicked.
                    window.Controls.Add(form);
                    window.Show();
                    form.buttonGetData.PerformClick();
                }

                var row = Field<IList<LoadBankStatementRecord>>(form, "records").Single();
                Assert.Equal(1200.50m, row.PaymentSum);
                Assert.Equal(BankStatementRecordPaymentDirections.Outgoing, row.PaymentDirection);
                Assert.True(form.buttonLoad.Enabled);
                TabManager.INSTANCE.DeleteTab("LoadBankStatementsTab");
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void GetDataForTheServersOwnDepartmentReadsTheStatementFile()
        {
            // The server's department as after login, under the legal entity of its installation,
            // whose taxpayer number the user has entered as the general settings save it.
            Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
            CompanySetup.INSTANCE.Department = null;
            var company = (JurPerson)CompanySetup.INSTANCE.Department.GetJurPerson().CreateCopy();
            company.Inn = "7701000021";
            ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(null, company, null).CallSync();
            ScreenSetup.WaitFor(() => EntityManager.INSTANCE.Get<JurPerson>(company.Id).Inn == "7701000021");
            var path = Path.Combine(Path.GetTempPath(), "statement-" + Guid.NewGuid() + ".txt");
            File.WriteAllLines(path, new[]
            {
                "1CClientBankExchange", "ВерсияФормата=1.02", "Кодировка=Windows", "Отправитель=Банк",
                "СекцияДокумент=Платежное поручение", "Номер=17", "Дата=04.03.2026", "Сумма=300.00",
                "ПлательщикИНН=7701000021", "ПолучательИНН=7702000022", "ДатаСписано=04.03.2026", "КонецДокумента",
                "КонецФайла"
            }, Encoding.GetEncoding("windows-1251"));
            try
            {
                TabManager.INSTANCE.AddOrSelectPage(new LoadBankStatementsTab("Bank statements"));
                var form = (LoadBankStatementsForm)TabManager.INSTANCE.GetControlById("LoadBankStatementsTab");
                Field<Control>(form, "buttonEditFilePath").Text = path;
                using (var window = new Form())
                {
                    window.Controls.Add(form);
                    window.Show();
                    form.buttonGetData.PerformClick();
                }

                Assert.Equal(300m, Field<IList<LoadBankStatementRecord>>(form, "records").Single().PaymentSum);
                TabManager.INSTANCE.DeleteTab("LoadBankStatementsTab");
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void LoadingTheStatementsMarkedRowsSendsTheirPaymentsToTheServer()
        {
            var bank = new Account(Guid.NewGuid(), new LocalizableValue("Bank"), AccountType.CASH);
            var ownPerson = new JurPerson(Guid.NewGuid()) { Inn = "7701000011", BankStatementAccountOut = bank };
            var supplier = new User(Guid.NewGuid()) { Name = "Bakery", Supplier = true, TaxpayerIdNumber = "7702000012" };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { bank, ownPerson, supplier });
            Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
            CompanySetup.INSTANCE.Department = new DepartmentEntity(Guid.NewGuid()) { Name = "Restaurant", Parent = ownPerson };
            var path = Path.Combine(Path.GetTempPath(), "statement-" + Guid.NewGuid() + ".txt");
            File.WriteAllLines(path, new[]
            {
                "1CClientBankExchange", "ВерсияФормата=1.02", "Кодировка=Windows", "Отправитель=Банк",
                "СекцияДокумент=Платежное поручение", "Номер=16", "Дата=03.03.2026", "Сумма=700.25",
                "ПлательщикИНН=7701000011", "ПолучательИНН=7702000012", "ДатаСписано=03.03.2026", "КонецДокумента",
                "КонецФайла"
            }, Encoding.GetEncoding("windows-1251"));
            try
            {
                TabManager.INSTANCE.AddOrSelectPage(new LoadBankStatementsTab("Bank statements"));
                var form = (LoadBankStatementsForm)TabManager.INSTANCE.GetControlById("LoadBankStatementsTab");
                Field<Control>(form, "buttonEditFilePath").Text = path;
                using (var window = new Form())
                {
                    window.Controls.Add(form);
                    window.Show();
                    form.buttonGetData.PerformClick();
                    var row = Field<IList<LoadBankStatementRecord>>(form, "records").Single();
                    Assert.Same(supplier, row.BraratroCounterpart);
                    // The user ticks the row for loading.
                    row.ReadyToLoad = true;
                    form.buttonLoad.PerformClick();

                    Assert.Equal(Brarovo.UI.BankStatements.LoadBankStatementModels.BankStatementRecordOperationStatus.Loaded, row.Status);
                }

                var sent = new RemoteMethodCaller("financeTest", "getBankStatementTransaction").CreateCall<BankStatementTransaction>().CallSync();
                Assert.Equal(700.25m, sent.Sum);
                Assert.Equal(supplier.Id, sent.Counteragent.Id);
                Assert.Equal(bank.Id, sent.Account.Id);
                Assert.False(sent.Incoming);
                TabManager.INSTANCE.DeleteTab("LoadBankStatementsTab");
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void PaymentsLoadedFromAStatementAreListedInTheBankAccountsCashBook()
        {
            var bank = new Account(Guid.NewGuid(), new LocalizableValue("Statement bank"), AccountType.CASH);
            var ownPerson = new JurPerson(Guid.NewGuid()) { Inn = "7701000061", BankStatementAccountIn = bank, BankStatementAccountOut = bank };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { bank, ownPerson });
            FinanceServer.Store(new AccountRecordList { Account = bank, StartBalance = 0, Records = new List<AccountRegisterRecord>() });
            Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
            CompanySetup.INSTANCE.Department = new DepartmentEntity(Guid.NewGuid()) { Name = "Restaurant", Parent = ownPerson };
            var path = Path.Combine(Path.GetTempPath(), "statement-" + Guid.NewGuid() + ".txt");
            File.WriteAllLines(path, new[]
            {
                "1CClientBankExchange", "ВерсияФормата=1.02", "Кодировка=Windows", "Отправитель=Банк",
                "СекцияДокумент=Платежное поручение", "Номер=21", "Дата=10.03.2026", "Сумма=500.00",
                "ПлательщикИНН=7702000062", "ПолучательИНН=7701000061", "ДатаПоступило=10.03.2026", "КонецДокумента",
                "СекцияДокумент=Платежное поручение", "Номер=22", "Дата=11.03.2026", "Сумма=120.50",
                "ПлательщикИНН=7701000061", "ПолучательИНН=7702000063", "ДатаСписано=11.03.2026", "КонецДокумента",
                "КонецФайла"
            }, Encoding.GetEncoding("windows-1251"));
            try
            {
                TabManager.INSTANCE.AddOrSelectPage(new LoadBankStatementsTab("Bank statements"));
                var form = (LoadBankStatementsForm)TabManager.INSTANCE.GetControlById("LoadBankStatementsTab");
                Field<Control>(form, "buttonEditFilePath").Text = path;
                using (var window = new Form())
                {
                    window.Controls.Add(form);
                    window.Show();
                    form.buttonGetData.PerformClick();
                    // The user picks each payment's correspondent account and ticks both rows for loading.
                    var rows = Field<IList<LoadBankStatementRecord>>(form, "records").ToList();
                    rows.ForEach(row => { row.CorrAccount = Suppliers; row.ReadyToLoad = true; });
                    form.buttonLoad.PerformClick();
                }
                TabManager.INSTANCE.DeleteTab("LoadBankStatementsTab");

                // The bank account's cash book lists both payments by their dates, the incoming one as money in.
                TabManager.INSTANCE.AddOrSelectPage(new CashBookTab("Cash book", bank, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31)));
                var id = CashBookTab.CalcId(bank, (User)null);
                var records = Field<List<AccountRegisterRecord>>((CashBook)TabManager.INSTANCE.GetControlById(id), "records").Where(r => r.Type == TransactionType.IMPORTED_BANK_STATEMENT).ToList();
                TabManager.INSTANCE.DeleteTab(id);
                Assert.Equal(new[] { 500m, -120.50m }, records.Select(r => r.Sum.Value));
                Assert.Equal(new[] { new DateTime(2026, 3, 10), new DateTime(2026, 3, 11) }, records.Select(r => r.Date.Value.Date));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void AStatementsPaymentIsOfferedTheUnpaidInvoiceOfItsSupplier()
        {
            var bank = new Account(Guid.NewGuid(), new LocalizableValue("Bank"), AccountType.CASH);
            var ownPerson = new JurPerson(Guid.NewGuid()) { Inn = "7701000041", BankStatementAccountOut = bank };
            var supplier = new User(Guid.NewGuid()) { Name = "Creamery", Supplier = true, TaxpayerIdNumber = "7702000052" };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { bank, ownPerson, supplier });
            var invoice = new IncomingInvoice(Guid.NewGuid())
            {
                DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "CR-1", DateIncoming = new DateTime(2026, 3, 1), Supplier = supplier, Sum = 300m,
                Items = new List<AbstractInvoiceItem>()
            };
            FinanceServer.Store(invoice);
            Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
            CompanySetup.INSTANCE.Department = new DepartmentEntity(Guid.NewGuid()) { Name = "Restaurant", Parent = ownPerson };
            var path = Path.Combine(Path.GetTempPath(), "statement-" + Guid.NewGuid() + ".txt");
            File.WriteAllLines(path, new[]
            {
                "1CClientBankExchange", "ВерсияФормата=1.02", "Кодировка=Windows", "Отправитель=Банк",
                "СекцияДокумент=Платежное поручение", "Номер=17", "Дата=05.03.2026", "Сумма=300",
                "ПлательщикИНН=7701000041", "ПолучательИНН=7702000052", "ДатаСписано=05.03.2026", "КонецДокумента",
                "КонецФайла"
            }, Encoding.GetEncoding("windows-1251"));
            try
            {
                TabManager.INSTANCE.AddOrSelectPage(new LoadBankStatementsTab("Bank statements"));
                var form = (LoadBankStatementsForm)TabManager.INSTANCE.GetControlById("LoadBankStatementsTab");
                Field<Control>(form, "buttonEditFilePath").Text = path;
                using (var window = new Form())
                {
                    window.Controls.Add(form);
                    window.Show();
                    form.buttonGetData.PerformClick();
                }

                var offered = Field<IList<LoadBankStatementRecord>>(form, "records").Single().AvailableBraratroDocumentList;
                Assert.Equal(new[] { invoice.Id }, offered.Select(document => document.DocumentId));
                Assert.Equal(300m, offered.Single().SumToPay);
                TabManager.INSTANCE.DeleteTab("LoadBankStatementsTab");
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void TheCashBookExportSendsOnlyExpensesToTheExportTab()
        {
            var supplier = new User(Guid.NewGuid()) { Name = "Supplier" };
            var expense = new AccountingTransaction
            {
                Id = Guid.NewGuid(), Num = "P-7", Date = new DateTime(2026, 3, 3), Sum = -400,
                From = new AccountingTransactionSide(Cash, supplier), To = new AccountingTransactionSide(Suppliers, supplier)
            };
            FinanceServer.Store(expense);
            var income = Record("K-9", new DateTime(2026, 3, 4), 70);
            var payment = new AccountRegisterRecord(expense.Id, expense.Date, "P-7", TransactionType.CUSTOM, Cash, -400);

            Assert.False(ExportBankStatementsHelper.IsSuitableAccountRegisterRecord(income));

            ExportBankStatementsHelper.OpenByAccountRegisterRecords(null, new[] { income, payment });
            var form = (ExportBankStatementsForm)TabManager.INSTANCE.GetControlById(ExportBankStatementsTab.Id);
            Assert.Equal(new Guid?[] { expense.Id }, form.TransactionIds.ToArray());
            TabManager.INSTANCE.DeleteTab(ExportBankStatementsTab.Id);
        }

        [Fact]
        public void ExportingAPaymentWritesAPaymentOrderFileIntoTheChosenFolder()
        {
            var ownPerson = new JurPerson(Guid.NewGuid())
            {
                Inn = "7701000021", SettlementAccount = "40702810000000000001", Bank = "City bank", BankCity = "Moscow",
                Bik = "044525000", CorrespondentAccount = "30101810400000000225"
            };
            var supplier = new User(Guid.NewGuid())
            {
                Name = "Fishery", Supplier = true, TaxpayerIdNumber = "7702000022", SettlementAccount = "40702810000000000002",
                Bank = "Sea bank", BankCity = "Murmansk", Bik = "044525001", CorrespondentAccount = "30101810400000000226"
            };
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new PersistedEntity[] { ownPerson, supplier });
            var expense = new AccountingTransaction
            {
                Id = Guid.NewGuid(), Num = "P-8", Date = new DateTime(2026, 3, 6), Sum = -950,
                Department = new DepartmentEntity(Guid.NewGuid()) { Name = "Restaurant", Parent = ownPerson },
                From = new AccountingTransactionSide(Cash, supplier), To = new AccountingTransactionSide(Suppliers, supplier)
            };
            FinanceServer.Store(expense);
            var folder = Path.Combine(Path.GetTempPath(), "bank-export-" + Guid.NewGuid());
            try
            {
                ExportBankStatementsHelper.OpenByAccountRegisterRecords(null, new[] { new AccountRegisterRecord(expense.Id, expense.Date, "P-8", TransactionType.CUSTOM, Cash, -950) });
                var form = (ExportBankStatementsForm)TabManager.INSTANCE.GetControlById(ExportBankStatementsTab.Id);
                Field<Control>(form, "buttonEditFilePath").Text = folder;

                // Opening the folder afterwards (Process.Start of the file viewer) is the boundary: the
                // question is answered No.
                var record = Field<System.Collections.IEnumerable>(form, "records").Cast<ExportBankStatementsRecord>().Single();
                Assert.Equal(ExportBankStatementsRecordStatus.ReadyToExport, record.Status);
                using (var window = new Form())
                {
                    // Shown, so that its buttons can be clicked.
                    window.Controls.Add(form);
                    window.Show();
                    Field<DevExpress.XtraEditors.SimpleButton>(form, "buttonExport").PerformClick();
                }

                var file = Directory.GetFiles(folder).Single();
                var lines = File.ReadAllLines(file, Encoding.GetEncoding("windows-1251"));
                Assert.Contains("Сумма=950.00", lines);
                Assert.Contains("ПолучательИНН=7702000022", lines);
                // A supplier without a company is named by its name.
                Assert.Contains("Получатель1=Fishery", lines);
            }
            finally
            {
                TabManager.INSTANCE.DeleteTab(ExportBankStatementsTab.Id);
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheSuppliersSummaryReportOpens()
        {
            var tab = new CounteragentSummaryReportTab("Suppliers", CounteragentSummaryReportMode.SUPPLIER);

            TabManager.INSTANCE.AddOrSelectPage(tab);

            Assert.True(TabManager.INSTANCE.ContainsTab("CounteragentSummaryReportControl_SUPPLIER"));
            TabManager.INSTANCE.DeleteTab("CounteragentSummaryReportControl_SUPPLIER");
        }

        [Fact]
        public void AnEmployeesPenaltiesTabListsOnlyHisPenalties()
        {
            DiHelper.Container.RegisterType<IFinanceCommon, FinanceCommon>();
            var cook = new User(Guid.NewGuid()) { Name = "Cook", Employee = true };
            var penalty = Record("F-1", new DateTime(2026, 3, 3), -200);
            penalty.Type = TransactionType.PENALTY;
            var bonus = Record("B-1", new DateTime(2026, 3, 4), 300);
            bonus.Type = TransactionType.BONUS;
            var salary = Record("S-1", new DateTime(2026, 3, 5), 1000);
            penalty.CounterAgent = bonus.CounterAgent = salary.CounterAgent = cook;
            FinanceServer.Store(new AccountRecordList
            {
                Account = Liabilities,
                Records = new List<AccountRegisterRecord> { penalty, bonus, salary }
            });

            FinanceCommonInstance.INSTANCE.OpenPenaltyOrBonusForUser(cook, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), true);

            var id = PenaltyOrBonusTab.BuildTabPageId(cook, true);
            var tab = (PenaltyOrBonus)TabManager.INSTANCE.GetControlById(id);
            Assert.Equal(new[] { "F-1" }, tab.Records.Select(r => r.Number));
            TabManager.INSTANCE.DeleteTab(id);
        }

        [Fact]
        public void TheVerificationActTakesIncomeAsDebitAndExpenseAsCredit()
        {
            var supplier = new User(Guid.NewGuid()) { Name = "Dairy" };
            // The supplier's records: one before the act's period (the previous month on), two in it.
            var from = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            var records = new List<AccountRegisterRecord> { Record("O-1", from.AddDays(-1), -100), Record("P-1", DateTime.Today.AddDays(-1), 250), Record("D-1", DateTime.Today.AddDays(-2), -400) };
            records.ForEach(r => r.CounterAgent = supplier);
            FinanceServer.Store(new AccountRecordList { Account = Suppliers, Records = records });

            TabManager.INSTANCE.AddOrSelectPage(new VerificationActTab(supplier));

            var id = "VerificationAct_" + supplier.Id;
            var act = (VerificationActControl)TabManager.INSTANCE.GetControlById(id);
            Assert.Equal(new[] { "D-1", "P-1" }, act.Items.Select(i => i.Document));
            Assert.Equal(new[] { 0m, 250m }, act.Items.Select(i => i.Debit));
            Assert.Equal(new[] { 400m, 0m }, act.Items.Select(i => i.Credit));
            Assert.Equal(-250m, act.FinishBalance);
            TabManager.INSTANCE.DeleteTab(id);
        }

        [Fact]
        public void APayrollOpensWithTheServersItems()
        {
            var waiter = new User(Guid.NewGuid()) { Name = "Waiter", Employee = true };
            FinanceServer.Store(new PayrollItem(waiter) { InitialBalance = 100, Earnings = 900, Payed = 500, Retained = 50 });
            var payroll = new Payroll { DocumentNumber = "P-4", DocumentType = DocumentType.PAYROLL, DateFrom = new DateTime(2026, 4, 1), DateTo = new DateTime(2026, 4, 30) };

            PayrollDocEditor.OpenPayrollDocument(payroll);

            var editor = (PayrollDocEditor)TabManager.INSTANCE.GetControlById(TabManager.INSTANCE.GetCurrentTabId());
            var item = Field<IList<PayrollItem>>(editor, "documentItems").Single();
            Assert.Equal(waiter.Id, item.Employee.Id);
            Assert.Equal(450m, item.FinalBalance);
            TabManager.INSTANCE.DeleteTab(TabManager.INSTANCE.GetCurrentTabId());
        }

        [Fact]
        public void TheCounteragentReportOpens()
        {
            TabManager.INSTANCE.AddOrSelectPage(new CounteragentReportTab("Counteragent report"));

            Assert.IsType<CounteragentReportPage>(TabManager.INSTANCE.GetControlById(CounteragentReportTab.Id));
            TabManager.INSTANCE.DeleteTab(CounteragentReportTab.Id);
        }

        [Fact]
        public void TheSalePriceReportOpens()
        {
            TabManager.INSTANCE.AddOrSelectPage(new SalePriceReportTabPage("Sale prices"));

            Assert.IsType<SalePriceReportControl>(TabManager.INSTANCE.GetControlById("SalePriceReport"));
            TabManager.INSTANCE.DeleteTab("SalePriceReport");
        }
    }
}
