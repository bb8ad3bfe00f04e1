using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Connection of the Epitome driver to the hotel system: its database (Windows or SQL account) or its web API, the timeout in seconds, and the guest columns shown on the front.</summary>
    [DataClass("EpitomeDriverSettings")]
    public class EpitomeDriverSettings
    {
        public EpitomeDriverSettings()
        {
        }

        public EpitomeDriverSettings(string server, string database, bool useWindowsAccount, int timeOut, string login, string password, bool printSignaturePlace)
        {
            Server = server;
            Database = database;
            UseWindowsAccount = useWindowsAccount;
            TimeOut = timeOut;
            Login = login;
            Password = password;
            PrintSignaturePlace = printSignaturePlace;
        }

        public string Server { get; set; }

        public string Database { get; set; }

        public bool UseWindowsAccount { get; set; }

        public int TimeOut { get; set; }

        public string Login { get; set; }

        public string Password { get; set; }

        public bool PrintSignaturePlace { get; set; }

        public List<EpitomeGuestInfoHeaders> HeadersToShow { get; set; } = new List<EpitomeGuestInfoHeaders>();

        public string ServerApiUrl { get; set; }

        public bool UseDatabaseConnection { get; set; }

        /// <summary>The ODBC connection string of the hotel database.</summary>
        public string ToConnectionString()
        {
            var account = UseWindowsAccount ? "Trusted_Connection=Yes;" : $"Uid={Login};Pwd={Password};";
            return $"Server={Server};Database={Database};{account}Timeout={TimeOut};";
        }
    }
}
