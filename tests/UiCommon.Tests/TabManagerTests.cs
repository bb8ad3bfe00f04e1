using System.Windows.Forms;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Managers;
using DevExpress.XtraTab;
using Xunit;

namespace UiCommon.Tests
{
    /// <summary>
    /// The main window's tabs as the program sets them up (TabManager with the RMS factory):
    /// closing through a page's close button, a tab that refuses to close, and closing all.
    /// </summary>
    public class TabManagerTests
    {
        private static XtraTabControl NewTabs()
        {
            var tabs = new XtraTabControl();
            TabManager.TabManagerFactory = new RMSTabManagerFactory();
            TabManager.SetInstance(tabs);
            return tabs;
        }

        [Fact]
        public void TheCloseButtonOfAPageClosesThatPage()
        {
            var tabs = NewTabs();
            TabManager.INSTANCE.AddOrSelectPage(new UserControl(), "Stores", "stores", control => true);
            TabManager.INSTANCE.AddOrSelectPage(new UserControl(), "Users", "users", control => true);

            tabs.PerformCloseButtonClick(TabManager.INSTANCE.GetTabById("stores"));

            Assert.False(TabManager.INSTANCE.ContainsTab("stores"));
            Assert.True(TabManager.INSTANCE.ContainsTab("users"));
        }

        [Fact]
        public void TheTabsKeepTheirHeightAfterAnEditorWithAnEmptyCaptionCloses()
        {
            var tabs = NewTabs();
            using (var window = new Form())
            {
                tabs.Dock = DockStyle.Fill;
                window.Controls.Add(tabs);
                window.Show();
                TabManager.INSTANCE.AddOrSelectPage(new UserControl(), "Payroll", "payroll", control => true);
                tabs.Visible = true;
                var height = tabs.GetTabRect(0).Height;
                // A saved editor takes its document's caption (here empty) and closes, as its OK does.
                TabManager.INSTANCE.AddOrSelectPage(new UserControl(), "New payroll", "editor", control => true);
                TabManager.INSTANCE.SetCurrentTabCaption("");
                TabManager.INSTANCE.DeleteCurrentTabWithNoCheck();

                Assert.InRange(height, 16, 30);
                Assert.Equal(height, tabs.GetTabRect(0).Height);
            }
        }

        [Fact]
        public void APageWhoseCloseHandlerRefusesStaysOpen()
        {
            var tabs = NewTabs();
            TabManager.INSTANCE.AddOrSelectPage(new UserControl(), "Invoice", "invoice", control => false);

            tabs.PerformCloseButtonClick(TabManager.INSTANCE.GetTabById("invoice"));

            Assert.True(TabManager.INSTANCE.ContainsTab("invoice"));
        }

        [Fact]
        public void CloseAllThatMayBeCancelledKeepsEveryTabWhenOneRefusesButAForcedOneClosesTheOthers()
        {
            NewTabs();
            TabManager.INSTANCE.AddOrSelectPage(new UserControl(), "Invoice", "invoice", control => false);
            TabManager.INSTANCE.AddOrSelectPage(new UserControl(), "Users", "users", control => true);

            Assert.False(CloseAllController.Instance.CloseAll(false, true));
            Assert.Equal(2, TabManager.INSTANCE.AllTabIds.Count);

            Assert.True(CloseAllController.Instance.CloseAll(false, false));
            Assert.Equal(new[] { "invoice" }, TabManager.INSTANCE.AllTabIds.ToArray());
            Assert.False(CloseAllController.Instance.IsClosingAll);
        }
    }
}
