using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisOrganizationEntity")]
    public class EgaisOrganizationEntity
    {
        private string versionWb;

        private string shortName;

        private EgaisOrganizationInfo orgInfoV2;

        private EgaisOrganizationInfo orgInfoV1;

        private string licenseNumberPrintText;

        private string kpp;

        private string inn;

        private Guid id;

        private string fullName;

        private bool deleted;

        private string clientRegId;

        private EgaisAddress address;

        public EgaisOrganizationEntity()
        {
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

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Inn
        {
            get { return inn; }
            set { inn = value; }
        }

        public string Kpp
        {
            get { return kpp; }
            set { kpp = value; }
        }

        public string LicenseNumberPrintText
        {
            get { return licenseNumberPrintText; }
            set { licenseNumberPrintText = value; }
        }

        public EgaisOrganizationInfo OrgInfoV1
        {
            get { return orgInfoV1; }
            set { orgInfoV1 = value; }
        }

        public EgaisOrganizationInfo OrgInfoV2
        {
            get { return orgInfoV2; }
            set { orgInfoV2 = value; }
        }

        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }

        public string VersionWb
        {
            get { return versionWb; }
            set { versionWb = value; }
        }
    }
}
