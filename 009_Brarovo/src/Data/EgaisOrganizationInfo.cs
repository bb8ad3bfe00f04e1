using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisOrganizationInfo")]
    public class EgaisOrganizationInfo
    {
        private User сounteragent;

        private string unp;

        private string shortName;

        private string rnn;

        private string kpp;

        private bool? isRetail;

        private string inn;

        private string fullName;

        private EgaisOrganizationType egaisOrganizationType;

        private string clientRegId;

        private EgaisAddress address;

        /// <summary>An FSRAR id (client registration id) is 12 digits.</summary>
        public static bool IsCorrectClientRegId(string clientRegId)
        {
            return clientRegId != null && System.Text.RegularExpressions.Regex.IsMatch(clientRegId, @"^\d{12}$");
        }


        public EgaisOrganizationInfo()
        {
        }

        public EgaisOrganizationInfo Clone()
        {
            var clone = (EgaisOrganizationInfo)MemberwiseClone();
            if (address != null)
            {
                clone.address = new EgaisAddress { Country = address.Country, RegionCode = address.RegionCode, Description = address.Description };
            }
            return clone;
        }

        public EgaisAddress Address
        {
            get { return address; }
            set { address = value; }
        }

        public string ClientRegId
        {
            get { return clientRegId; }
            set { clientRegId = value; }
        }

        public EgaisOrganizationType EgaisOrganizationType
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

        public bool? IsRetail
        {
            get { return isRetail; }
            set { isRetail = value; }
        }

        public string Kpp
        {
            get { return kpp; }
            set { kpp = value; }
        }

        public string Rnn
        {
            get { return rnn; }
            set { rnn = value; }
        }

        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }

        public string Unp
        {
            get { return unp; }
            set { unp = value; }
        }

        public User Сounteragent
        {
            get { return сounteragent; }
            set { сounteragent = value; }
        }
    }
}
