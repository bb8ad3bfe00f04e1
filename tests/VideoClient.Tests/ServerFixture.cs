using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VideoClient.Tests
{
    using System;
    using SolneDor.Base;
    using SolneDor.Base.Configuration;
    using SolneDor.Base.Protocol;
    using SolneDor.BusinessLogic;
    using Xunit;

    /// <summary>
    /// Starts the stand-in server on a loopback address with its first user and logs off all
    /// installations afterwards.
    /// </summary>
    public abstract class ServerTest : IDisposable
    {
        protected const string Host = "127.0.0.1";
        protected const int Port = 60000;

        protected ServerTest()
        {
            ConfigurationManager.Conf = new Configuration();
            Server = VmsServer.Server.CreateDefault(Host, Port);
            Server.Start();
        }

        protected VmsServer.Server Server { get; private set; }

        protected static ClientLoginInfo LoginInfo(string user, string password)
        {
            return new ClientLoginInfo { Host = Host, Port = Port, User = user, Password = password };
        }

        /// <summary>
        /// Logs in with the shipped user. The stand-in refuses the licence, so the login fails and
        /// the connected installation waits in InstallationsWithLicenseProblems.
        /// </summary>
        protected InstallationFacade Connect()
        {
            MethodResult<Guid> result = InstallationManager.GetInstance().Init(LoginInfo("admin", "admin"));
            Assert.NotEqual(Error.OK, result.Result);
            return InstallationManager.GetInstance().InstallationsWithLicenseProblems[0].Item1;
        }

        public void Dispose()
        {
            InstallationManager.GetInstance().InstallationsWithLicenseProblems.Clear();
            foreach (Guid id in InstallationManager.GetInstance().GetInstallationIDs())
            {
                InstallationManager.GetInstance().Disconnect(id);
            }
            Server.Dispose();
        }
    }
}
