using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common.Office;
using Brarovo.Framework.UI.Common;
using Brarovo.Licensing.Client;
using Brarovo.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Screens.Tests
{
    /// <summary>
    /// Commands of the cash sessions screen on a closed session the server keeps: its dishes, the
    /// cash desks print and the VAT invoice print page.
    /// </summary>
    [Collection("Connected client")]
    public class CashSessionCommandsTests : IDisposable
    {
        private readonly ConnectedClient client;

        private readonly BackVisualizationMode mode = VisualConfiguration.INSTANCE.BackVisualizationMode;

        public CashSessionCommandsTests(ConnectedClient client)
        {
            this.client = client;
            VisualConfiguration.INSTANCE.BackVisualizationMode = BackVisualizationMode.BACK_OFFICE;
            LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
            // The main window's tab control, as the program sets it up before screens open.
            TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
        }

        public void Dispose()
        {
            VisualConfiguration.INSTANCE.BackVisualizationMode = mode;
        }

        private static void Keep<T>(T value)
        {
            var save = new RemoteMethodCaller("screensTest", "save" + typeof(T).Name);
            save.AddArg("value", typeof(T));
            save.CreateCall<object>(value).CallSync();
        }

        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                var found = child as T ?? Find<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static void Click(CashOperationControl control, string handler)
        {
            typeof(CashOperationControl).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { null, null });
        }

        /// <summary>A closed session of a new cash register, kept on the server, and its order paid.</summary>
        private CloseSessionEvent KeepSession(string number, Guid orderId)
        {
            var group = client.Save(new Group(Guid.NewGuid()) { Name = "Bar " + number, NameLocal = "Bar " + number });
            var session = new CafeSessionProperties { Id = Guid.NewGuid(), Group = group, Number = int.Parse(number) };
            var close = new CloseSessionEvent { Id = Guid.NewGuid(), Date = DateTime.Today, CashRegNumber = 7, SessionNumber = number, Session = session };
            Keep(close);
            Keep(new OrderAndSessionDto
            {
                CloseSessionEvents = new List<CloseSessionEvent> { close },
                TransactionMap = new Dictionary<Guid, ICollection<BrarovoEvent>>
                {
                    { orderId, new List<BrarovoEvent> { new OrderPaymentEvent { Id = Guid.NewGuid(), Date = DateTime.Today, OrderId = orderId, OrderNum = 81, OrderSum = 90m, Session = session, FiscalChequeNumbers = new List<string> { "3" + number } } } }
                }
            });
            return close;
        }

        /// <summary>The screen as its menu item opens it, its focused row the session.</summary>
        private static CashOperationControl OpenOn(string number)
        {
            var tab = new CashOperationControl.CashOperationControlTab("Cash sessions");
            var control = (CashOperationControl)tab.CreateControl();
            Assert.True(tab.LoadData(control));
            var view = (GridView)Find<GridControl>(control).MainView;
            view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => ((SessionItem)view.GetRow(i)).SessionNumber == number);
            return control;
        }

        [Fact]
        public void ShowingTheDishesOfASessionListsItsSoldItems()
        {
            var orderId = Guid.NewGuid();
            KeepSession("91", orderId);
            var dish = client.Save(new Product(Guid.NewGuid()) { Name = "Borscht", NameLocal = "Borscht", Type = ProductType.DISH });
            Keep(new ItemSaleEvent { Id = Guid.NewGuid(), Date = DateTime.Today, OrderId = orderId, OrderNum = 81, DishInfo = dish, DishAmount = 2m, DishSum = 90m });
            var control = OpenOn("91");

            Click(control, "barButtonShowDishes_ItemClick");

            var tabs = TabManager.INSTANCE;
            var dishes = (DishesControl)tabs.GetControlById(tabs.GetTabsIdByControlType<DishesControl>().Last());
            var rows = (List<DishHelper>)typeof(DishesControl).GetField("listDishes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dishes);
            var row = Assert.Single(rows, r => r.SourceEvent.OrderId == orderId);
            Assert.Equal("Borscht", row.DishName);
        }

        [Fact]
        public void PrintingTheCashDesksShowsTheSessionsInThePreview()
        {
            KeepSession("92", Guid.NewGuid());
            var control = OpenOn("92");
            using (var window = new Form())
            {
                control.Dock = DockStyle.Fill;
                window.Controls.Add(control);
                window.Show();

                Click(control, "barButtonItemPrint_ItemClick");

                Form preview = null;
                var deadline = DateTime.UtcNow.AddSeconds(20);
                // The report preview of the Stimulsoft stand-in.
                while ((preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm")) == null && DateTime.UtcNow < deadline)
                    Application.DoEvents();
                Assert.NotNull(preview);
                Assert.Contains("Bar 92", preview.Controls.OfType<TextBox>().Single().Text);
                preview.Dispose();
            }
        }

        [Fact]
        public void TheZReportOfASessionIsWrittenAsAnHtmlFileForTheBrowser()
        {
            KeepSession("98", Guid.NewGuid());
            Keep(new SessionFullReport { HtmlText = "<table><tr><td>Z-report 98: revenue 1234.50</td></tr></table>" });
            var control = OpenOn("98");
            var folder = Brarovo.UI.Common.Helpers.OfficeHelper.TEMP_FOLDER_BRAROVO;
            var before = System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder, "*.html") : new string[0];

            // As the main form does before any screen opens.
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();

            // The file is opened with the browser (Process.Start: the boundary; none here, so the
            // screen reports where the file is).
            Click(control, "barButtonZSelected_ItemClick");

            var written = System.IO.Directory.GetFiles(folder, "*.html").Except(before).Single();
            try
            {
                Assert.Contains("revenue 1234.50", System.IO.File.ReadAllText(written));
            }
            finally
            {
                System.IO.File.Delete(written);
            }
        }

        [Fact]
        public void PrintingTheOp6OfASessionShowsItsReportInThePreview()
        {
            KeepSession("99", Guid.NewGuid());
            // The server's OLAP sales of the session (its cube is the server's: kept as it would answer).
            Keep(new Report
            {
                Data = new List<Dictionary<string, object>>
                {
                    new Dictionary<string, object> { { "Department", "Bar 99" }, { "DishName", "Tea" }, { "DishCode", "17" }, { "DishMeasureUnit", "pcs" }, { "DishAmount", 3m } }
                }
            });
            var control = OpenOn("99");
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            var messages = new List<string>();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
            try
            {
                Click(control, "barButtonItemPrintOp6_ItemClick");

                Form preview = null;
                var deadline = DateTime.UtcNow.AddSeconds(20);
                while ((preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm")) == null && DateTime.UtcNow < deadline && messages.Count == 0)
                    Application.DoEvents();
                Assert.Empty(messages);
                Assert.NotNull(preview);
                Assert.Contains("Tea", preview.Controls.OfType<TextBox>().Single().Text);
                preview.Dispose();
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
                Keep(new Report { Data = new List<Dictionary<string, object>>() });
            }
        }

        [Fact]
        public void ACardPaymentOfAChequeEditedAndSavedReachesTheServer()
        {
            var card = client.Save(new PaymentType(Guid.NewGuid()) { Name = "Card", NameLocal = "Card", PaymentGroup = PaymentGroup.CARD });
            var orderId = Guid.NewGuid();
            var close = KeepSession("89", orderId);
            var payment = new OrderPaymentTransaction { Id = Guid.NewGuid(), Date = DateTime.Today, OrderId = orderId, PaymentType = card, Sum = 90m, Type = TransactionType.CUSTOM };
            Keep(new OrderAndSessionDto
            {
                CloseSessionEvents = new List<CloseSessionEvent> { close },
                TransactionMap = new Dictionary<Guid, ICollection<BrarovoEvent>>
                {
                    { orderId, new List<BrarovoEvent> { new OrderPaymentEvent { Id = Guid.NewGuid(), Date = DateTime.Today, OrderId = orderId, OrderNum = 82, OrderSum = 90m, SumCard = 90m, Session = close.Session, FiscalChequeNumbers = new List<string> { "389" } }, payment } }
                }
            });
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterInstance<Brarovo.UI.Common.IBrarovoCompletionModels>(new CompletionModels());
            // The shipped user holds no permissions: an administrator edits the cash book.
            var user = Permission.CurrentUser;
            Permission.CurrentUser = () => new User(Guid.NewGuid()) { Name = "Administrator", IsAdministrator = true };
            try
            {
                var control = OpenOn("89");
                Click(control, "barButtonShowCheque_ItemClick");
                var tabs = TabManager.INSTANCE;
                var cheques = (ChequeControl)tabs.GetControlById(tabs.GetTabsIdByControlType<ChequeControl>().Last());
                var cheque = ((List<ChequeRecord>)typeof(ChequeControl).GetField("listCheques", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cheques)).Single(r => r.OrderNum == 82);
                // Opening the cheque (double click) shows its dishes and payments.
                typeof(ChequeControl).GetMethod("OpenCheque", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cheques, new object[] { cheque });
                var editor = (ChequeEditControl)tabs.GetControlById(tabs.GetTabsIdByControlType<ChequeEditControl>().Last());
                var payments = Find<PaymentsControl>(editor);
                Assert.False(payments.ReadOnly);
                // The user selects the payment's row.
                ((GridView)typeof(PaymentsControl).GetField("gridViewPayments", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(payments)).FocusedRowHandle = 0;

                var shown = false;
                string groupShown = null;
                using (var timer = new Timer { Interval = 100 })
                {
                    // The user writes a comment in the payment dialog and saves it.
                    timer.Tick += (sender, args) =>
                    {
                        var dialog = Application.OpenForms.OfType<EditPaymentTransactionForm>().FirstOrDefault(f => f.Visible);
                        if (dialog == null)
                            return;
                        timer.Stop();
                        shown = true;
                        // The type picker shows each type's payment group beside it.
                        var types = ((Brarovo.UI.Common.BrarovoCompletion)typeof(EditPaymentTransactionForm).GetField("completionType", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Properties.DataModel;
                        groupShown = types.Columns.Single(c => c.Name == "PaymentType.PaymentGroup").GetText(types.Data.OfType<PaymentType>().Single(t => t.Id == card.Id));
                        ((DevExpress.XtraEditors.BaseEdit)typeof(EditPaymentTransactionForm).GetField("memoComment", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).EditValue = "Slip 4471";
                        ((Button)typeof(EditPaymentTransactionForm).GetField("buttonSave", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                    };
                    timer.Start();
                    typeof(PaymentsControl).GetMethod("buttonEditPayment_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(payments, new object[] { null, EventArgs.Empty });
                }
                Assert.True(shown);
                Assert.Equal(PaymentGroup.CARD.GetLocalName(), groupShown);
                Assert.True(payments.IsChanged);
                typeof(PaymentsControl).GetMethod("buttonSaveChanges_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(payments, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                Permission.CurrentUser = user;
            }

            var get = new RemoteMethodCaller("screensTest", "getOrderPaymentTransaction");
            get.AddArg("id", typeof(Guid));
            var onServer = get.CreateCall<OrderPaymentTransaction>(payment.Id).CallSync();
            Assert.Equal("Slip 4471", onServer.Comment);
            Assert.Equal(payment.Id, onServer.Id);
        }

        [Fact]
        public void CreatingTheStoreDocumentsOfASessionWithoutSalesDocumentsSaysSo()
        {
            KeepSession("87", Guid.NewGuid());
            var control = OpenOn("87");
            Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new Form();
            var messages = new List<string>();
            DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
            try
            {
                // The server generates the documents from the session's sales; it keeps none here.
                Click(control, "barButtonCreateActs_ItemClick");
            }
            finally
            {
                DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
            }

            var expected = typeof(CashOperationControl).Assembly.GetType("Brarovo.UI.Properties.Resources")
                .GetProperty("CashOperationControlNoStoreDocumentsForSessions", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
            Assert.Equal(new[] { expected }, messages);
        }

        [Fact]
        public void TheVatInvoicePageOfASessionListsItsOrders()
        {
            var orderId = Guid.NewGuid();
            var close = KeepSession("93", orderId);
            Keep(new OrderVatInvoiceData { OrderId = orderId, OrderNum = 81, SessionNumber = 93, Sum = 75m, SumWithVat = 90m, Date = DateTime.Today, OrderCustomerIds = new List<Guid>() });
            var control = OpenOn("93");

            Click(control, "barButtonItemPrintVatInvoice_ItemClick");

            var tabs = TabManager.INSTANCE;
            var page = tabs.GetControlById(tabs.GetTabsIdByControlType<Brarovo.UI.VatInvoice.VatInvoicePrintParamsControl>().Last());
            var orders = ((System.Collections.IEnumerable)Find<GridControl>(page).DataSource).Cast<object>().ToList();
            var order = Assert.Single(orders);
            Assert.Equal(81, (int)order.GetType().GetProperty("OrderNum").GetValue(order));
        }
        [Fact]
        public void PrintingTheVatInvoiceOfAnOrderForTheCustomerChosenIssuesTheInvoice()
        {
            var orderId = Guid.NewGuid();
            KeepSession("94", orderId);
            Keep(new OrderVatInvoiceData { OrderId = orderId, OrderNum = 82, SessionNumber = 94, Sum = 100m, SumWithVat = 120m, Date = DateTime.Today, OrderCustomerIds = new List<Guid>() });
            var control = OpenOn("94");
            Click(control, "barButtonItemPrintVatInvoice_ItemClick");
            var tabs = TabManager.INSTANCE;
            var page = (Brarovo.UI.VatInvoice.VatInvoicePrintParamsControl)tabs.GetControlById(tabs.GetTabsIdByControlType<Brarovo.UI.VatInvoice.VatInvoicePrintParamsControl>().Last());
            var view = (GridView)Find<GridControl>(page).MainView;
            view.FocusedRowHandle = 0;

            // The order has no customer yet: the user picks one in the dialog the print opens.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, args) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "CustomControlDialog" && f.Visible);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    var choose = Find<Brarovo.UI.VatInvoice.ChooseCustomerControl>(dialog);
                    ((DevExpress.XtraEditors.BaseEdit)typeof(Brarovo.UI.VatInvoice.ChooseCustomerControl).GetField("completionCustomer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(choose)).EditValue = new Customer { SurnameAndName = "Green Tom" };
                    dialog.GetType().GetMethod("buttonsPanelControl_ClickOk", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                };
                timer.Start();
                page.GetType().GetMethod("btnPrint_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, EventArgs.Empty });
            }

            Form preview = null;
            var deadline = DateTime.UtcNow.AddSeconds(20);
            while ((preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm")) == null && DateTime.UtcNow < deadline)
                Application.DoEvents();
            Assert.NotNull(preview);
            preview.Dispose();
            // The page reads the orders again: the order has its invoice now.
            var order = view.GetRow(0);
            Assert.NotNull(order.GetType().GetProperty("VatInvoiceId").GetValue(order));
            Assert.False(string.IsNullOrEmpty((string)order.GetType().GetProperty("VatInvoiceNumber").GetValue(order)));
        }
        private sealed class CompletionModels : Brarovo.UI.Common.BrarovoCompletionModels
        {
        }

        [Theory]
        [InlineData("acceptPayOut", "PAY", 94)]
        [InlineData("acceptCashless", "PAY_OUT", 96)]
        public void AcceptingATransactionOnItsWizardPageSavesItInTheServersSessionDocument(string pageField, string group, int number)
        {
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterInstance<Brarovo.UI.Common.IBrarovoCompletionModels>(new CompletionModels());
            var session = new CafeSessionProperties { Id = Guid.NewGuid(), Number = number };
            var close = new CloseSessionEvent { Id = Guid.NewGuid(), Date = DateTime.Today, CashRegNumber = 8, SessionNumber = number.ToString(), Session = session };
            Keep(new ClosedSessionDocument { Session = session, Items = new List<ClosedSessionDocumentItem>() });
            var payOut = new ClosedSessionTransactionInfo { Id = Guid.NewGuid(), Group = (ClosedSessionTransactionGroup)typeof(ClosedSessionTransactionGroup).GetField(group).GetValue(null), Sum = 25m, Date = DateTime.Today, CreationDate = DateTime.Today, Type = TransactionType.PAYOUT };
            Keep(payOut);
            ClosedSessionStatus? saved = null;
            var wizard = new AcceptWizard(null, new SessionItem(close), "wizard-" + group, (id, status) => saved = status);
            wizard.LoadData();

            // The user accepts the transaction on the wizard page that lists its group (the pay-out page lists the PAY group, the cashless page pay-ins and pay-outs) and saves.
            var page = typeof(AcceptWizard).GetField(pageField, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard);
            var rows = (List<PayInOutHelper>)page.GetType().GetField("listPayments", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            Assert.Single(rows, r => r.Info.Id == payOut.Id).SessionStatus = ClosedSessionStatus.ACCEPTED;
            Assert.True(wizard.SaveData());

            Assert.NotNull(saved);
            var document = ServiceClientFactory.SessionsService.GetClosedSessionDocument(session).CallSync();
            Assert.Contains(document.Items, item => item.TransactionId == payOut.Id && item.Status == ClosedSessionStatus.ACCEPTED);
        }
        [Fact]
        public void SavingThePayOutPageWithoutADifferenceClearsAnEarlierSurplusCounterparty()
        {
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterInstance<Brarovo.UI.Common.IBrarovoCompletionModels>(new CompletionModels());
            var session = new CafeSessionProperties { Id = Guid.NewGuid(), Number = 98 };
            var close = new CloseSessionEvent { Id = Guid.NewGuid(), Date = DateTime.Today, CashRegNumber = 8, SessionNumber = "98", Session = session };
            Keep(new ClosedSessionDocument { Session = session, Items = new List<ClosedSessionDocumentItem>() });
            var wizard = new AcceptWizard(null, new SessionItem(close), "wizard-surplus", (id, status) => { });
            wizard.LoadData();
            var page = (AcceptPayOut)typeof(AcceptWizard).GetField("acceptPayOut", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard);

            var document = new ClosedSessionDocument { Session = session, CounteragentSurplus = new User(Guid.NewGuid()) };
            page.SaveData(document);
            Assert.Null(document.CounteragentSurplus);
        }
        [Fact]
        public void AConceptionChosenForSelectedCashlessRowsIsSavedWithThem()
        {
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterInstance<Brarovo.UI.Common.IBrarovoCompletionModels>(new CompletionModels());
            var bar = client.Save(new Conception(Guid.NewGuid()) { NameLocal = "Bar" });
            var expenses = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Expenses", Code = "7.01" });
            var session = new CafeSessionProperties { Id = Guid.NewGuid(), Number = 97 };
            var close = new CloseSessionEvent { Id = Guid.NewGuid(), Date = DateTime.Today, CashRegNumber = 8, SessionNumber = "97", Session = session };
            Keep(new ClosedSessionDocument { Session = session, Items = new List<ClosedSessionDocumentItem>() });
            var payOuts = Enumerable.Range(0, 2).Select(i => new ClosedSessionTransactionInfo { Id = Guid.NewGuid(), Group = ClosedSessionTransactionGroup.PAY_OUT, Sum = 25m + i, Date = DateTime.Today, CreationDate = DateTime.Today, Type = TransactionType.PAYOUT, Account = expenses }).ToList();
            payOuts.ForEach(Keep);
            var wizard = new AcceptWizard(null, new SessionItem(close), "wizard-conception", (id, status) => { });
            wizard.LoadData();
            var page = typeof(AcceptWizard).GetField("acceptCashless", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard);
            var view = (GridView)page.GetType().GetField("gridViewCashless", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            var ids = payOuts.Select(p => p.Id).ToList();
            var rows = ((List<PayInOutHelper>)page.GetType().GetField("listPayments", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page)).Where(r => ids.Contains(r.Info.Id)).ToList();
            Assert.Equal(2, rows.Count);

            // Both rows selected, the row menu's "conception" item (after "account"), the conception chosen in its dialog.
            view.ClearSelection();
            foreach (var row in Enumerable.Range(0, view.DataRowCount).Where(i => rows.Contains(view.GetRow(i))))
                view.SelectRow(row);
            var menu = new DevExpress.XtraGrid.Menu.GridViewMenu(view);
            page.GetType().GetMethod("gridViewCashless_ShowGridMenu", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(page, new object[] { view, new PopupMenuShowingEventArgs(menu, System.Drawing.Point.Empty) { MenuType = GridMenuType.Row } });
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    var form = Application.OpenForms.OfType<Brarovo.UI.Common.CompletionSelectValueForm>().FirstOrDefault(f => f.Visible);
                    if (form == null)
                        return;
                    timer.Stop();
                    form.Value = Brarovo.Framework.Data.EntityManager.INSTANCE.Get<Conception>(bar.Id);
                    form.DialogResult = DialogResult.OK;
                };
                timer.Start();
                menu.Items.Cast<DevExpress.Utils.Menu.DXMenuItem>().ElementAt(1).GenerateClickEvent();
            }
            Assert.All(rows, r => Assert.Equal(bar.Id, r.Conception.Id));
            rows.ForEach(r => r.SessionStatus = ClosedSessionStatus.ACCEPTED);
            Assert.True(wizard.SaveData());

            var document = ServiceClientFactory.SessionsService.GetClosedSessionDocument(session).CallSync();
            Assert.All(payOuts, p => Assert.Equal(bar.Id, document.Items.Single(item => item.TransactionId == p.Id).ConceptionOverride.Value.Id));
        }

        [Fact]
        public void PrintingADuplicateFromTheVatInvoicesReportShowsTheInvoice()
        {
            Keep(new VatInvoiceReportData
            {
                Items = new List<VatInvoiceReportItem>
                {
                    new VatInvoiceReportItem { InvoiceId = Guid.NewGuid(), DocumentNumber = "VI-77", Date = DateTime.Today, Customer = new Customer { SurnameAndName = "Brown Ann" }, SumWithVat = 240m, VatSum = 40m, VatPercentages = "20%" }
                }
            });
            var tab = new Brarovo.UI.VatInvoice.VatInvoicesReportTab();
            var control = tab.CreateControl();
            using (var window = new Form())
            {
                control.Dock = DockStyle.Fill;
                window.Controls.Add(control);
                window.Show();
                Assert.True(tab.LoadData(control));
                var view = (GridView)Find<GridControl>(control).MainView;
                view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => ((Brarovo.UI.VatInvoice.VatInvoiceReportRecord)view.GetRow(i)).DocumentNumber == "VI-77");

                control.GetType().GetMethod("btnPrint_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { null, EventArgs.Empty });

                Form preview = null;
                var deadline = DateTime.UtcNow.AddSeconds(20);
                // The report preview of the Stimulsoft stand-in.
                while ((preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm")) == null && DateTime.UtcNow < deadline)
                    Application.DoEvents();
                Assert.NotNull(preview);
                Assert.Contains("VI-77", preview.Controls.OfType<TextBox>().Single().Text);
                preview.Dispose();
            }
        }
        [Fact]
        public void PrintingFromTheVatInvoicesReportPrintsTheTickedInvoicesRatherThanTheFocusedOne()
        {
            Keep(new VatInvoiceReportData
            {
                Items = new[] { "VI-81", "VI-82", "VI-83" }.Select(number => new VatInvoiceReportItem
                {
                    InvoiceId = Guid.NewGuid(), DocumentNumber = number, Date = DateTime.Today, Customer = new Customer { SurnameAndName = "Brown Ann" }, SumWithVat = 120m, VatSum = 20m, VatPercentages = "20%"
                }).ToList()
            });
            var tab = new Brarovo.UI.VatInvoice.VatInvoicesReportTab();
            var control = tab.CreateControl();
            using (var window = new Form())
            {
                control.Dock = DockStyle.Fill;
                window.Controls.Add(control);
                window.Show();
                Assert.True(tab.LoadData(control));
                var view = (GridView)Find<GridControl>(control).MainView;
                Func<string, int> row = number => Enumerable.Range(0, view.DataRowCount).Single(i => ((Brarovo.UI.VatInvoice.VatInvoiceReportRecord)view.GetRow(i)).DocumentNumber == number);
                // The user ticks the first and the last invoice; the middle one keeps the focus.
                view.SetRowCellValue(row("VI-81"), "IsChecked", true);
                view.SetRowCellValue(row("VI-83"), "IsChecked", true);
                view.FocusedRowHandle = row("VI-82");

                control.GetType().GetMethod("btnPrint_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { null, EventArgs.Empty });

                Form preview = null;
                var deadline = DateTime.UtcNow.AddSeconds(20);
                while ((preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm")) == null && DateTime.UtcNow < deadline)
                    Application.DoEvents();
                Assert.NotNull(preview);
                var printed = preview.Controls.OfType<TextBox>().Single().Text;
                preview.Dispose();
                Assert.Contains("VI-81", printed);
                Assert.Contains("VI-83", printed);
                Assert.DoesNotContain("VI-82", printed);
            }
        }

        [Fact]
        public void TheOlapReportOfASessionPivotsItsSoldItems()
        {
            // The server holds the shared default layout of the sales pivot.
            if (StoreReportManagerSetupList.INSTANCE == null)
                client.Save(new StoreReportManagerSetupList(Guid.NewGuid())
                {
                    List = { [StoreReportManagerSetupType.SalesReport] = new Dictionary<string, StoreReportManagerSetup> { ["Default"] = new StoreReportManagerSetup("Default", null, null, true) } }
                });
            var orderId = Guid.NewGuid();
            KeepSession("95", orderId);
            var dish = client.Save(new Product(Guid.NewGuid()) { Name = "Kebab", NameLocal = "Kebab", Type = ProductType.DISH });
            Keep(new ItemSaleEvent { Id = Guid.NewGuid(), Date = DateTime.Today, OrderId = orderId, OrderNum = 81, DishInfo = dish, DishAmount = 3m, DishSum = 270m });
            var control = OpenOn("95");

            Click(control, "barButtonShowOLAPDishes_ItemClick");

            var tabs = TabManager.INSTANCE;
            var pivot = (DishesControlPivot)tabs.GetControlById(tabs.GetTabsIdByControlType<DishesControlPivot>().Last());
            var rows = (List<DishHelper>)typeof(DishesControlPivot).GetField("listDishes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pivot);
            Assert.Equal("Kebab", Assert.Single(rows, r => r.SourceEvent.OrderId == orderId).DishName);
        }
    }
}
