using System.Collections.Generic;
using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Licensing.Client;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.Framework.Common.Office;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Unity;
using Xunit;

namespace Screens.Tests
{
    /// <summary>The cash sessions screen (closing of cash shifts) over the server stand-in.</summary>
    [Collection("Connected client")]
    public class CashSessionsScreenTests
    {
        private readonly ConnectedClient client;

        public CashSessionsScreenTests(ConnectedClient client)
        {
            this.client = client;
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

        [Fact]
        public void TheScreenListsTheClosedSessionsOfTheRestaurantsCashRegisters()
        {
            var mode = VisualConfiguration.INSTANCE.BackVisualizationMode;
            VisualConfiguration.INSTANCE.BackVisualizationMode = BackVisualizationMode.BACK_OFFICE;
            // The licence client as the program sets it up: the stand-in refuses every module, so the
            // OP-6 print items stay hidden.
            LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
            try
            {
                var group = client.Save(new Group(Guid.NewGuid()) { Name = "Hall", NameLocal = "Hall" });
                Keep(new CloseSessionEvent
                {
                    Id = Guid.NewGuid(), Date = DateTime.Today, CashRegNumber = 3, SessionNumber = "17",
                    Session = new CafeSessionProperties { Id = Guid.NewGuid(), Group = group }
                });

                var tab = new CashOperationControl.CashOperationControlTab("Cash sessions");
                var control = (CashOperationControl)tab.CreateControl();

                Assert.True(tab.LoadData(control));
                var view = (GridView)Find<GridControl>(control).MainView;
                var sessions = Enumerable.Range(0, view.DataRowCount).Select(i => (SessionItem)view.GetRow(i)).ToList();
                var session = Assert.Single(sessions, s => s.SessionNumber == "17");
                Assert.Equal("Hall", session.GroupName);
                Assert.Equal(3, session.CashRegNumber);
            }
            finally
            {
                VisualConfiguration.INSTANCE.BackVisualizationMode = mode;
            }
        }
    
        [Fact]
        public void TheVatInvoicesReportListsTheInvoicesOfTheServersReport()
        {
            Keep(new VatInvoiceReportData
            {
                Items = new List<VatInvoiceReportItem>
                {
                    new VatInvoiceReportItem { InvoiceId = Guid.NewGuid(), DocumentNumber = "VI-5", Date = DateTime.Today, Customer = new Customer { SurnameAndName = "Smith John" }, SumWithVat = 120m, VatSum = 20m, VatPercentages = "20%" }
                }
            });

            var tab = new Brarovo.UI.VatInvoice.VatInvoicesReportTab();
            var control = tab.CreateControl();
            Assert.True(tab.LoadData(control));

            var view = (GridView)Find<GridControl>(control).MainView;
            var rows = Enumerable.Range(0, view.DataRowCount).Select(i => (Brarovo.UI.VatInvoice.VatInvoiceReportRecord)view.GetRow(i)).ToList();
            var row = Assert.Single(rows, r => r.DocumentNumber == "VI-5");
            Assert.Equal("Smith John", row.CustomerName);
            Assert.Equal(20m, row.VatSum);
        }
    
        [Fact]
        public void ShowingTheChequesOfASessionOpensItsOrdersInATab()
        {
            var mode = VisualConfiguration.INSTANCE.BackVisualizationMode;
            VisualConfiguration.INSTANCE.BackVisualizationMode = BackVisualizationMode.BACK_OFFICE;
            LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
            // The main window's tab control, as the program sets it up before screens open.
            Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
            Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
            try
            {
                var group = client.Save(new Group(Guid.NewGuid()) { Name = "Terrace", NameLocal = "Terrace" });
                var session = new CafeSessionProperties { Id = Guid.NewGuid(), Group = group, Number = 18 };
                var close = new CloseSessionEvent { Id = Guid.NewGuid(), Date = DateTime.Today, CashRegNumber = 4, SessionNumber = "18", Session = session };
                Keep(close);
                var orderId = Guid.NewGuid();
                Keep(new OrderAndSessionDto
                {
                    CloseSessionEvents = new List<CloseSessionEvent> { close },
                    TransactionMap = new Dictionary<Guid, ICollection<BrarovoEvent>>
                    {
                        { orderId, new List<BrarovoEvent> { new OrderPaymentEvent { Id = Guid.NewGuid(), Date = DateTime.Today, OrderId = orderId, OrderNum = 55, OrderSum = 300m, Session = session, FiscalChequeNumbers = new List<string> { "101" } } } }
                    }
                });
                var tab = new CashOperationControl.CashOperationControlTab("Cash sessions");
                var control = (CashOperationControl)tab.CreateControl();
                Assert.True(tab.LoadData(control));
                var view = (GridView)Find<GridControl>(control).MainView;
                view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => ((SessionItem)view.GetRow(i)).SessionNumber == "18");

                typeof(CashOperationControl).GetMethod("barButtonShowCheque_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { null, null });

                var tabs = Brarovo.Framework.UI.Common.TabManager.INSTANCE;
                var cheques = (ChequeControl)tabs.GetControlById(Assert.Single(tabs.GetTabsIdByControlType<ChequeControl>()));
                var records = (List<ChequeRecord>)typeof(ChequeControl).GetField("listCheques", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(cheques);
                var record = Assert.Single(records);
                Assert.Equal(55, record.OrderNum);
                Assert.Equal("4", record.SourceCashRegister);
                Assert.Equal(18, record.SourceSessionNum);
            }
            finally
            {
                VisualConfiguration.INSTANCE.BackVisualizationMode = mode;
            }
        }
    
        [Fact]
        public void ASessionClosedWithoutErrorsIsDrawnInOpaqueGreen()
        {
            var mode = VisualConfiguration.INSTANCE.BackVisualizationMode;
            VisualConfiguration.INSTANCE.BackVisualizationMode = BackVisualizationMode.BACK_OFFICE;
            LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
            try
            {
                var group = client.Save(new Group(Guid.NewGuid()) { Name = "Garden", NameLocal = "Garden" });
                Keep(new CloseSessionEvent
                {
                    Id = Guid.NewGuid(), Date = DateTime.Today, CloseDate = DateTime.Today, CashRegNumber = 5, SessionNumber = "19",
                    SessionStatus = ClosedSessionStatus.CLOSED_WITHOUT_ERRORS, Session = new CafeSessionProperties { Id = Guid.NewGuid(), Group = group }
                });
                var tab = new CashOperationControl.CashOperationControlTab("Cash sessions");
                var control = (CashOperationControl)tab.CreateControl();
                Assert.True(tab.LoadData(control));
                var view = (GridView)Find<GridControl>(control).MainView;
                var e = new RowCellStyleEventArgs { RowHandle = Enumerable.Range(0, view.DataRowCount).Single(i => ((SessionItem)view.GetRow(i)).SessionNumber == "19") };
                typeof(CashOperationControl).GetMethod("gridSessionsView_RowCellStyle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { view, e });
                Assert.Equal(System.Drawing.Color.FromArgb(255, 0, 128, 0), e.Appearance.ForeColor);
            }
            finally
            {
                VisualConfiguration.INSTANCE.BackVisualizationMode = mode;
            }
        }

        private sealed class CompletionModels : Brarovo.UI.Common.BrarovoCompletionModels
        {
        }

        [Fact]
        public void AcceptingAPayInOfASessionSavesItInTheServersSessionDocument()
        {
            // The program registers the completion models before any screen opens.
            Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterInstance<Brarovo.UI.Common.IBrarovoCompletionModels>(new CompletionModels());
            var session = new CafeSessionProperties { Id = Guid.NewGuid(), Number = 19 };
            var close = new CloseSessionEvent { Id = Guid.NewGuid(), Date = DateTime.Today, CashRegNumber = 5, SessionNumber = "19", Session = session };
            Keep(new ClosedSessionDocument { Session = session, Items = new List<ClosedSessionDocumentItem>() });
            var payIn = new ClosedSessionTransactionInfo { Id = Guid.NewGuid(), Group = ClosedSessionTransactionGroup.PAY_IN, Sum = 70m, Date = DateTime.Today, CreationDate = DateTime.Today, Type = TransactionType.PAYIN };
            Keep(payIn);
            ClosedSessionStatus? saved = null;
            var wizard = new AcceptWizard(null, new SessionItem(close), "wizard-test", (id, status) => saved = status);
            wizard.LoadData();

            // The user accepts the pay-in on its page and saves.
            var page = typeof(AcceptWizard).GetField("acceptPayIn", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(wizard);
            var rows = (List<PayInOutHelper>)page.GetType().GetField("listPayments", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(page);
            Assert.Single(rows).SessionStatus = ClosedSessionStatus.ACCEPTED;
            Assert.True(wizard.SaveData());

            Assert.NotNull(saved);
            var document = ServiceClientFactory.SessionsService.GetClosedSessionDocument(session).CallSync();
            // The stand-in keeps transactions without their session: the document holds every kept one.
            var item = Assert.Single(document.Items, i => i.TransactionId == payIn.Id);
            Assert.Equal(ClosedSessionStatus.ACCEPTED, item.Status);
        }
    }
}
