using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisOrganizationInfo")]
    public class EgaisOrganizationInfo
    {
        private IDeletable сounteragent;

        private object unp;

        private string shortName;

        private object rnn;

        private string kpp;

        private bool isRetail;

        private string inn;

        private string fullName;

        private object egaisOrganizationType;

        private Guid clientRegId;

        private string address;

        public static bool IsCorrectClientRegId(object arg0)
        {
            return default(bool);
        }


        public EgaisOrganizationInfo()
        {
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public Guid ClientRegId
        {
            get { return clientRegId; }
            set { clientRegId = value; }
        }

        public object EgaisOrganizationType
        {
            get { return egaisOrganizationType; }
            set { egaisOrganizationType = value; }
        }

        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }

        public string Inn
        {
            get { return inn; }
            set { inn = value; }
        }

        public bool IsRetail
        {
            get { return isRetail; }
            set { isRetail = value; }
        }

        public string Kpp
        {
            get { return kpp; }
            set { kpp = value; }
        }

        public object Rnn
        {
            get { return rnn; }
            set { rnn = value; }
        }

        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }

        public object Unp
        {
            get { return unp; }
            set { unp = value; }
        }

        public IDeletable Сounteragent
        {
            get { return сounteragent; }
            set { сounteragent = value; }
        }
    }
}
