using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.Sales
{
    /// <summary>
    /// The cash sessions of the operational days of the last month, as the server lists them.
    /// </summary>
    public class CashSessionsControlTab : EntityListTab<CafeSessionInfo>
    {
        public CashSessionsControlTab(string tabName)
            : base(tabName)
        {
        }

        protected override IEnumerable<CafeSessionInfo> LoadRecords()
        {
            return ServiceClientFactory.SessionsService.GetSessionsByOperDay(DateTime.Today.AddMonths(-1), DateTime.Today).CallSync();
        }

        protected override string[] Fields
        {
            get { return new[] { "CashNumber", "OperationDay", "SessionId" }; }
        }
    }
}
