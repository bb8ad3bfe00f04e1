using System;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Common.Office.Config;
using Brarovo.UI.Common;
using Brarovo.UI.Editions;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.StartPage;

namespace Brarovo.UI
{
    /// <summary>
    /// The back-office client's entry point.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// When the program started; the error report carries it.
        /// </summary>
        public static DateTime StartupTime { get; private set; }

        [STAThread]
        private static void Main(string[] args)
        {
            StartupTime = DateTime.Now;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            StartupParams.Init(args);
            // Config's static constructor loads backclient.config.xml.
            CommonConfig.Instance = Config.Instance;

            Register();

            EditionManager.SetEdition(EditionManager.DetermineEditionOffline());

            // MainForm shows the login in its constructor; a cancelled login has closed it already.
            var mainForm = new MainForm();
            if (!mainForm.IsDisposed)
                Application.Run(mainForm);
        }

        /// <summary>
        /// The services the code looks up, and the handler of the UI thread's errors: a command
        /// that throws shows its error over the main form, and the program goes on.
        /// </summary>
        internal static void Register()
        {
            var container = DiHelper.Container;
            container.RegisterType<IEditionFactory, RmsEditionFactory>();
            container.RegisterType<IBrarovoCompletionModels, BackOfficeCompletionModels>();
            container.RegisterType<NewsManager, NewsManager>();
            container.RegisterType<IMenuCommon, MenuCommon>();
            container.RegisterType<IFinanceCommon, FinanceCommon>();
            container.RegisterType<IDocStoreCommon, StoreCommon>();
            container.RegisterType<ISessionsCommon, SessionsCommon>();
            container.RegisterType<ITransactionJournal, TransactionJournalInvoker>();
            container.RegisterType<IOpenNomenclatureElement, NomenclatureCommons>();
            container.RegisterType<IAllergenGroupsRepository, AllergenGroupsRepository>();
            container.RegisterType<IOuterEconomicActivityNomenclatureRepository, OuterEconomicActivityNomenclatureRepository>();

            Application.ThreadException -= OnThreadException;
            Application.ThreadException += OnThreadException;
        }

        private static void OnThreadException(object sender, ThreadExceptionEventArgs args)
        {
            GuiExceptionHandler.ShowExceptionForm(args.Exception, MainFormInstance.MainForm, null);
        }
    }
}
