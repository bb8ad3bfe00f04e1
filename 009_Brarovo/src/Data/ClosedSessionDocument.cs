using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ClosedSessionDocument")]
    public class ClosedSessionDocument
    {
        private CafeSessionProperties session;

        private List<ClosedSessionDocumentItem> items = new List<ClosedSessionDocumentItem>();

        private User counteragentSurplus;

        private User counteragentShortage;

        private Conception conception;

        private Account accountSurplus;

        private Account accountShortage;

        public ClosedSessionDocument()
        {
        }

        public Account AccountShortage
        {
            get { return accountShortage; }
            set { accountShortage = value; }
        }

        public Account AccountSurplus
        {
            get { return accountSurplus; }
            set { accountSurplus = value; }
        }

        public Conception Conception
        {
            get { return conception; }
            set { conception = value; }
        }

        public User CounteragentShortage
        {
            get { return counteragentShortage; }
            set { counteragentShortage = value; }
        }

        public User CounteragentSurplus
        {
            get { return counteragentSurplus; }
            set { counteragentSurplus = value; }
        }

        public List<ClosedSessionDocumentItem> Items
        {
            get { return items; }
            set { items = value; }
        }

        public CafeSessionProperties Session
        {
            get { return session; }
            set { session = value; }
        }
    }
}
