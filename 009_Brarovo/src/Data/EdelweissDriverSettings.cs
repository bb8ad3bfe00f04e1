using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Connection of the Edelweiss driver to the hotel database: server, database, login and password; and whether a signature line is printed.</summary>
    [DataClass("EdelweissDriverSettings")]
    public class EdelweissDriverSettings
    {
        public EdelweissDriverSettings()
        {
        }

        public EdelweissDriverSettings(string edelServer, string edelDb, string login, string password, bool printSignaturePlace)
        {
            EdelServer = edelServer;
            EdelDb = edelDb;
            Login = login;
            Password = password;
            PrintSignaturePlace = printSignaturePlace;
        }

        public string EdelServer { get; set; }

        public string EdelDb { get; set; }

        public string Login { get; set; }

        public string Password { get; set; }

        public bool PrintSignaturePlace { get; set; }

        /// <summary>The ODBC connection string of the hotel database.</summary>
        public string ToConnectionString()
        {
            return $"Server={EdelServer};Database={EdelDb};Uid={Login};Pwd={Password};";
        }
    }
}
