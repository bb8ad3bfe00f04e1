using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AccountRecordList")]
    public class AccountRecordList
    {
        private decimal? startBalance;

        private IEnumerable<AccountRegisterRecord> records;

        private Account account;

        public AccountRecordList()
        {
        }

        public Account Account
        {
            get { return account; }
            set { account = value; }
        }

        public IEnumerable<AccountRegisterRecord> Records
        {
            get { return records; }
            set { records = value; }
        }

        public decimal? StartBalance
        {
            get { return startBalance; }
            set { startBalance = value; }
        }
    }
}
