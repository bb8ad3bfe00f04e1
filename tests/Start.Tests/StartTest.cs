using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.UI.Common;
using Brarovo.Licensing.Client;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.Editions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Start.Tests
{
    /// <summary>
    /// Starts the server stand-in once on a loopback port, points the client's Config at it and
    /// prepares what Program.Main (its registrations) and the MainForm constructor set before the login.
    /// </summary>
    public abstract class StartTest
    {
        private static readonly object Gate = new object();
        private static bool started;

        protected StartTest()
        {
            lock (Gate)
            {
                if (started)
                    return;
                var users = Path.Combine(Path.GetDirectoryName(typeof(StartTest).Assembly.Location), "data", "users.xml");
                // A free loopback port, so that runs side by side do not meet.
                var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                probe.Start();
                var Port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                new BrarovoServer.Server(Port, BrarovoServer.UserStore.Load(users), null).Start();
                Config.ServerProtocol = "http";
                Config.ServerAddr = "127.0.0.1";
                Config.ServerPort = Port;
                // The login's server chooser keeps to the saved servers: the stand-in is one of them.
                Config.ServersList.Insert(0, new ServerInfo("stand-in", Config.ServerAddr, Config.ServerSubUrl, Port, "http"));

                StartupParams.Init(new string[0]);
                RegisterAsProgram();
                // The main form's constructor hands the error report form to the error handler.
                GuiUtil.ShowErrorForm = (GuiUtil.ShowErrorFormDelegate)Delegate.CreateDelegate(typeof(GuiUtil.ShowErrorFormDelegate),
                    typeof(MainForm).Assembly.GetType("Brarovo.UI.ErrorForm", true).GetMethod("ShowErrorForm"));
                LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
                CurrencyHelper.SetCurrencyProviderResolver(() => CompanySetup.Corporation);
                // The program's folder holds the plug-ins folder, where the plug-ins' builds put them;
                // the tests run from the runner's folder, so the setting names the client's one.
                var configuration = new DirectoryInfo(Path.GetDirectoryName(typeof(StartTest).Assembly.Location)).Parent.Name;
                var settings = (System.Configuration.ApplicationSettingsBase)typeof(CompanySetup).Assembly.GetType("Brarovo.Common.Properties.Settings")
                    .GetProperty("Default").GetValue(null);
                settings["PluginsDirectoryRelativePath"] = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(StartTest).Assembly.Location),
                    "..", "..", "..", "..", "..", "BackOffice", "bin", configuration, "net48", "Plugins"));
                EditionManager.SetEdition(EditionManager.DetermineEditionOffline());
                LicenseServiceInstance.Instance = LicenseServiceClient.CreateCustomCached(new NonCachedLicenseInformationAccessor());
                TabManager.TabManagerFactory = new RMSTabManagerFactory();
                // The panel reads the main control through the main form; the form's own
                // constructor would show the login, so only the Form part of it is built.
                var owner = (MainForm)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(MainForm));
                typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(owner, null);
                // The visible main form has its window, through which the workers' results come back.
                var handle = owner.Handle;
                MainFormInstance.MainForm = owner;
                WatchDogCheckResultsManager.Init();
                started = true;
            }
        }

        /// <summary>
        /// Program's registrations, made by Program itself: the services and the UI thread's error handler.
        /// </summary>
        internal static void RegisterAsProgram()
        {
            typeof(MainForm).Assembly.GetType("Brarovo.UI.Program", true)
                .GetMethod("Register", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null);
        }

        /// <summary>
        /// Connects as the login form does.
        /// </summary>
        protected static ConnectionResult Connect(string login, string password)
        {
            return ServerSession.Connect("BACK", Config.GetPossibleServerProtocols(), Config.GetServerUrl(string.Empty),
                login, password, new Synchronizer(MainFormInstance.MainForm), CancellationToken.None).Second;
        }
    }
}
