using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("JurPerson")]
    public class JurPerson : CorporatedEntity
    {
        private string worksManagerName;

        private string technologistName;

        private string swiftBic;

        private string settlementAccount;

        private string registrationNumber;

        private DateTime? registrationDate;

        private string phone;

        private Dictionary<OfficialEmployeeRole, OfficialEmployee> officialEmployees = new Dictionary<OfficialEmployeeRole, OfficialEmployee>();

        private string leaderName;

        private string inn;

        private string iban;

        private string gln;

        private string economicActivityClassificationCode;

        private LegalAddress detailedAddress;

        private string correspondentAccount;

        private List<Conception> conceptions = new List<Conception>();

        private string company;

        private string businessClassificationCode;

        private string bik;

        private Account bankStatementAccountOut;

        private Account bankStatementAccountIn;

        private string bankCity;

        private string bank;

        private string address;

        private string accountingReasonCode;

        private string accountantName;

        // Защищенный конструктор только для ORM.
        public JurPerson()
        {
        }

        public JurPerson(Guid id)
            : base(id)
        {
        }

        public JurPerson(Guid id, string description, string name, CorporatedEntity parent, string inn, string accountingReasonCode,
            string address, string phone, string settlementAccount, string bik)
            : base(id, description, name, parent)
        {
            this.inn = inn;
            this.accountingReasonCode = accountingReasonCode;
            this.address = address;
            this.phone = phone;
            this.settlementAccount = settlementAccount;
            this.bik = bik;
        }

        public string AccountantName
        {
            get { return accountantName; }
            set { accountantName = value; }
        }

        public string AccountingReasonCode
        {
            get { return accountingReasonCode; }
            set { accountingReasonCode = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public string Bank
        {
            get { return bank; }
            set { bank = value; }
        }

        public string BankCity
        {
            get { return bankCity; }
            set { bankCity = value; }
        }

        public Account BankStatementAccountIn
        {
            get { return bankStatementAccountIn; }
            set { bankStatementAccountIn = value; }
        }

        public Account BankStatementAccountOut
        {
            get { return bankStatementAccountOut; }
            set { bankStatementAccountOut = value; }
        }

        public string Bik
        {
            get { return bik; }
            set { bik = value; }
        }

        public string BusinessClassificationCode
        {
            get { return businessClassificationCode; }
            set { businessClassificationCode = value; }
        }

        public string Company
        {
            get { return company; }
            set { company = value; }
        }

        public List<Conception> Conceptions
        {
            get { return conceptions; }
            set { conceptions = value; }
        }

        public string CorrespondentAccount
        {
            get { return correspondentAccount; }
            set { correspondentAccount = value; }
        }

        public LegalAddress DetailedAddress
        {
            get { return detailedAddress; }
            set { detailedAddress = value; }
        }

        public string EconomicActivityClassificationCode
        {
            get { return economicActivityClassificationCode; }
            set { economicActivityClassificationCode = value; }
        }

        /// <summary>
        /// The employee holding the role; an empty one is added for a role nobody holds yet.
        /// </summary>
        /// <summary>
        /// A copy whose official employees are copies too, so that editing them leaves this one alone.
        /// </summary>
        public override PersistedEntity CreateCopy()
        {
            var copy = (JurPerson)base.CreateCopy();
            copy.officialEmployees = new Dictionary<OfficialEmployeeRole, OfficialEmployee>();
            foreach (var pair in officialEmployees)
                copy.officialEmployees[pair.Key] = new OfficialEmployee
                {
                    Name = pair.Value.Name,
                    Signature = pair.Value.Signature,
                    SignatureBytes = pair.Value.SignatureBytes,
                    SignatureChanged = pair.Value.SignatureChanged,
                    SignatureImage = pair.Value.SignatureImage
                };
            return copy;
        }

        public OfficialEmployee GetOfficialEmployee(OfficialEmployeeRole role)
        {
            OfficialEmployee employee;
            if (!officialEmployees.TryGetValue(role, out employee))
                officialEmployees[role] = employee = new OfficialEmployee();
            return employee;
        }

        public string Gln
        {
            get { return gln; }
            set { gln = value; }
        }

        public string Iban
        {
            get { return iban; }
            set { iban = value; }
        }

        public string Inn
        {
            get { return inn; }
            set { inn = value; }
        }

        public string LeaderName
        {
            get { return leaderName; }
            set { leaderName = value; }
        }

        public Dictionary<OfficialEmployeeRole, OfficialEmployee> OfficialEmployees
        {
            get { return officialEmployees; }
            set { officialEmployees = value; }
        }

        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        public DateTime? RegistrationDate
        {
            get { return registrationDate; }
            set { registrationDate = value; }
        }

        public string RegistrationNumber
        {
            get { return registrationNumber; }
            set { registrationNumber = value; }
        }

        public string SettlementAccount
        {
            get { return settlementAccount; }
            set { settlementAccount = value; }
        }

        public string SwiftBic
        {
            get { return swiftBic; }
            set { swiftBic = value; }
        }

        public string TechnologistName
        {
            get { return technologistName; }
            set { technologistName = value; }
        }

        public string WorksManagerName
        {
            get { return worksManagerName; }
            set { worksManagerName = value; }
        }
    }
}
