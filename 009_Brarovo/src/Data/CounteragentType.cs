using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CounteragentType")]
    public class CounteragentType
    {
        private bool isSupplier;

        private bool isEmployee;

        private bool isClient;

        private Account account;

        public static readonly CounteragentType CLIENT = new CounteragentType("CLIENT") { IsClient = true };
        public static readonly CounteragentType COUNTERAGENT = new CounteragentType("COUNTERAGENT");
        public static readonly CounteragentType EMPLOYEE = new CounteragentType("EMPLOYEE") { IsEmployee = true };
        public static readonly CounteragentType NONE = new CounteragentType("NONE");
        public static readonly CounteragentType SUPPLIER = new CounteragentType("SUPPLIER") { IsSupplier = true };

        private readonly string name;

        private CounteragentType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// The account of the chart that settles with this kind of counterparty (suppliers,
        /// employees, clients' deposits), unless one was set.
        /// </summary>
        public Account Account
        {
            get
            {
                if (account != null)
                    return account;
                var chart = CafeSetup.IsCafeSetupLoaded ? CafeSetup.INSTANCE.ChartOfAccounts : null;
                if (chart == null)
                    return null;
                switch (name)
                {
                    case "SUPPLIER": return chart.SuppliersAccount;
                    case "EMPLOYEE": return chart.EmployeeCurrentLiabilities;
                    case "CLIENT": return chart.ClientDeposits;
                    default: return null;
                }
            }
            set { account = value; }
        }

        public string GetLocalName()
        {
            return name;
        }

        public bool IsClient
        {
            get { return isClient; }
            set { isClient = value; }
        }

        public bool IsEmployee
        {
            get { return isEmployee; }
            set { isEmployee = value; }
        }

        public bool IsSupplier
        {
            get { return isSupplier; }
            set { isSupplier = value; }
        }
    }
}
