/*
 * Read-only legal person details for print templates. They are filled from a JurPerson plus a
 * department's address and accounting reason code, from a User, or from an EGAIS organization
 * record. Fields a source doesn't provide stay null. GetDetailedJurInfo joins the non-empty parts
 * into one comma-separated line. It picks actual or legal values by PreferredAddress and falls
 * back to the legal value when the actual one is empty.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.PrintTemplates.Properties;

namespace Brarovo.UI.PrintTemplates
{
    public class PrintTemplateJurPersonSettings
    {
        private readonly string name;
        private readonly string company;
        private readonly string businessClassificationCode;
        private readonly string economicActivityClassificationCode;
        private readonly string leader;
        private readonly string accountant;
        private readonly string worksManager;
        private readonly string legalAddress;
        private readonly string actualAddress;
        /// <summary>
        /// Set only by the JurPerson constructor, from the department. The other constructors leave
        /// it null, so GetAccountingReasonCode falls back to the legal code for them.
        /// </summary>
        private readonly string actualAccountingReasonCode;
        private readonly string phone;
        private readonly string taxpayerIdNumber;
        private readonly string legalAccountingReasonCode;
        private readonly string bik;
        private readonly string bank;
        private readonly string settlementAccount;
        private readonly string correspondentAccount;
        private readonly string registrationNumber;
        private readonly DateTime? registrationDate;

        /// <summary>
        /// Leaves every field null, unlike CreateEmpty.
        /// </summary>
        public PrintTemplateJurPersonSettings() { }

        public PrintTemplateJurPersonSettings(JurPerson jurPerson, string departmentAddress, string departmentAccountingReasonCode)
        {
            name = jurPerson.NameLocal;
            company = jurPerson.Company;
            businessClassificationCode = jurPerson.BusinessClassificationCode;
            economicActivityClassificationCode = jurPerson.EconomicActivityClassificationCode;
            leader = jurPerson.LeaderName;
            accountant = jurPerson.AccountantName;
            worksManager = jurPerson.WorksManagerName;
            legalAddress = jurPerson.Address;
            // The department values fill the actual address and actual reason code, while the jur
            // person's own Address becomes the legal address.
            actualAddress = departmentAddress;
            actualAccountingReasonCode = departmentAccountingReasonCode;
            phone = jurPerson.Phone;
            taxpayerIdNumber = jurPerson.Inn; 
            legalAccountingReasonCode = jurPerson.AccountingReasonCode;
            bik = jurPerson.Bik;
            bank = jurPerson.Bank;
            settlementAccount = jurPerson.SettlementAccount;
            correspondentAccount = jurPerson.CorrespondentAccount;
            registrationNumber = jurPerson.RegistrationNumber;
            registrationDate = jurPerson.RegistrationDate;
        }

        public PrintTemplateJurPersonSettings(User user)
        {
            name = user.NameLocal;
            company = user.Company;
            // Falls back to Address only when ActualAddress is null, not when it is empty.
            actualAddress = user.ActualAddress ?? user.Address;
            legalAddress = user.LegalAddress;
            phone = user.Phone;
            taxpayerIdNumber = user.TaxpayerIdNumber;
            legalAccountingReasonCode = user.AccountingReasonCode;
            businessClassificationCode = user.BusinessClassificationCode;
            economicActivityClassificationCode = user.EconomicActivityClassificationCode;
            bank = user.Bank;
            bik = user.Bik;
            settlementAccount = user.SettlementAccount;
            correspondentAccount = user.CorrespondentAccount;
        }

        /// <summary>
        /// При печати чека ЕГАИС берутся реквизиты из EgaisOrganizationEntity.
        /// </summary>
        public PrintTemplateJurPersonSettings(EgaisOrganizationEntity organization)
        {
            // Prefers the V2 info and uses V1 when V2 is null; if both are null, the next line
            // throws NullReferenceException.
            var info = organization.OrgInfoV2 ?? organization.OrgInfoV1;

            name = info.ShortName;
            company = info.FullName;
            // The same address text goes into both slots, so PreferredAddress doesn't change the
            // address for EGAIS data.
            actualAddress = info.Address.ToString();
            legalAddress = info.Address.ToString();
            taxpayerIdNumber = info.Inn;
            legalAccountingReasonCode = info.Kpp;
        }

        public static PrintTemplateJurPersonSettings CreateEmpty()
        {
            // Passes a new JurPerson and empty strings, so the fields hold whatever a default
            // JurPerson holds and the department values are empty strings, not null.
            return new PrintTemplateJurPersonSettings(new JurPerson(), string.Empty, string.Empty);
        }

        public string GetDetailedJurInfo(PreferredAddress preferredAddress, string customAddress = "")
        {
            var jurPersonData = new List<string>();

            // The parts are added in a fixed order: company, tax id, address, phone, bank data,
            // correspondent account. Name is never included.
            AddIfNotEmptyOrNull(jurPersonData, company);

            var accountingReasonCode = GetAccountingReasonCode(preferredAddress);

            // With both values present the combined format is used. A reason code without a tax id
            // is dropped.
            if (!string.IsNullOrEmpty(TaxpayerIdNumber) && !string.IsNullOrEmpty(accountingReasonCode))
            {
                jurPersonData.Add(string.Format(Resources.TaxpayerIdNumberWithAccountingReasonCodeFormat, TaxpayerIdNumber, accountingReasonCode));
            }
            else if (!string.IsNullOrEmpty(TaxpayerIdNumber))
            {
                jurPersonData.Add(string.Format(Resources.TaxpayerIdNumberFormat, TaxpayerIdNumber));
            }
            // A customAddress made only of whitespace counts as absent here, while the other
            // checks treat only null or empty as missing.
            var address = string.IsNullOrWhiteSpace(customAddress)
                ? GetAddress(preferredAddress)
                : customAddress;

            AddIfNotEmptyOrNull(jurPersonData, address);
            AddIfNotEmptyOrNull(jurPersonData, Phone);

            // Bank data appears only when the account, bank and BIK are all non-empty.
            if (!string.IsNullOrEmpty(SettlementAccount) && !string.IsNullOrEmpty(Bank) && !string.IsNullOrEmpty(Bik))
            {
                jurPersonData.Add(string.Format(Resources.BankAccountDataFormat, SettlementAccount, Bank, Bik));
            }

            if (!string.IsNullOrEmpty(CorrespondentAccount))
            {
                jurPersonData.Add(string.Format(Resources.CorrespondentAccountFormat, CorrespondentAccount));
            }

            // For example, company "A", no tax id, legal address "B" and phone "C" give "A, B, C".
            return jurPersonData.Join(", ");
        }

        private static void AddIfNotEmptyOrNull(ICollection<string> list, string item)
        {
            if (!string.IsNullOrEmpty(item))
                list.Add(item);
        }

        private string GetAddress(PreferredAddress preferredAddress)
        {
            // Actual with an empty actual address falls back to legal. Legal always returns the
            // legal address, even if it is empty.
            return preferredAddress == PreferredAddress.Actual && !string.IsNullOrEmpty(ActualAddress)
                ? ActualAddress
                : LegalAddress;
        }

        public string GetAccountingReasonCode(PreferredAddress preferredAddress)
        {
            return preferredAddress == PreferredAddress.Actual && !string.IsNullOrEmpty(actualAccountingReasonCode)
                ? actualAccountingReasonCode
                : legalAccountingReasonCode;
        }

        public string BusinessClassificationCode { get { return businessClassificationCode; } }
        public string EconomicActivityClassificationCode { get { return economicActivityClassificationCode; } }

        public string Leader { get { return leader; } }
        public string Accountant { get { return accountant; } }
        public string WorksManager { get { return worksManager; } }

        public string LegalAddress { get { return legalAddress; } }
        public string ActualAddress { get { return actualAddress; } }

        public string Phone { get { return phone; } }

        public string TaxpayerIdNumber { get { return taxpayerIdNumber; } }

        /// <summary>
        /// Always the legal code; the department code is reached only through
        /// GetAccountingReasonCode with Actual.
        /// </summary>
        public string AccountingReasonCode { get { return legalAccountingReasonCode; } }

        public string Bik { get { return bik; } }
        public string Bank { get { return bank; } }
        public string SettlementAccount { get { return settlementAccount; } }
        public string CorrespondentAccount { get { return correspondentAccount; } }
        public string Name { get { return name; } }
        public string RegistrationNumber { get { return registrationNumber; } }
        public DateTime? RegistrationDate { get { return registrationDate; } }
    }
}
