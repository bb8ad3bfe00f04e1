/*
 * Carries the header values of a write-off printout in one of two shapes. The first constructor
 * fills in a single document's account, number, date, stores, comment and mol. The second builds a
 * grouped instance that holds only a period and has IsGrouped set. Both shapes keep the header
 * settings and the sum in words, and CompareTo orders instances by DateFrom.
 */
using System;
using Brarovo.Framework.Common;
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Data.WriteOff
{
    public class WriteOffTemplateProperties : PrintTemplateCurrencySettings, IComparable<WriteOffTemplateProperties>
    {
        private readonly string account;
        private readonly string accountNumber;
        private readonly string documentNumber;
        private readonly DateTime dateFrom;
        private readonly string period;
        private readonly IEnumerable<string> stores;
        private readonly string comment;
        private readonly string mol;
        /// <summary>
        /// Read on every access to CompanyName, Development, OrgDevelopment and Accountant, so
        /// those getters need it to be non-null in both shapes.
        /// </summary>
        private readonly PrintTemplateHeaderSettings headerSettings;
        private readonly string fullSumInWords;
        private readonly bool isGrouped;

        /// <summary>
        /// Leaves period null and isGrouped false.
        /// </summary>
        public WriteOffTemplateProperties(PrintTemplateHeaderSettings headerSettings, string fullSumInWords, string account, string accountNumber, string documentNumber, DateTime dateFrom, IEnumerable<string> stores, string comment, string mol)
        {
            this.headerSettings = headerSettings;
            this.fullSumInWords = fullSumInWords;
            this.account = account;
            this.accountNumber = accountNumber;
            this.documentNumber = documentNumber;
            this.dateFrom = dateFrom;
            this.stores = stores;
            this.comment = comment;
            this.mol = mol;
        }

        /// <summary>
        /// Every per-document field keeps its default here: null strings, null stores, and DateFrom
        /// equal to DateTime.MinValue.
        /// </summary>
        public WriteOffTemplateProperties(
            PrintTemplateHeaderSettings headerSettings,
            string fullSumInWords,
            string period)
        {
            this.period = period;
            this.headerSettings = headerSettings;
            this.fullSumInWords = fullSumInWords;
            this.isGrouped = true;
        }

        public string CompanyName
        {
            get { return headerSettings.CompanyName; }
        }

        public string Account
        {
            get { return account; }
        }

        public string AccountNumber
        {
            get { return accountNumber; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
        }

        public string Development
        {
            get { return headerSettings.Development; }
        }

        public string OrgDevelopment
        {
            get { return headerSettings.OrgDevelopment; }
        }

        public string Stores
        {
            // Recomputed on each read by passing stores to the Join extension with ", " as the
            // separator; in grouped instances stores is null.
            get { return stores.Join(", "); }
        }

        public string Comment
        {
            get { return comment; }
        }

        public string Mol
        {
            get { return mol; }
        }

        public string Accountant
        {
            get { return headerSettings.JurPersonSettings.Accountant; }
        }

        public string FullSumInWords
        {
            get { return fullSumInWords; }
        }

        public string Period
        {
            get { return period; }
        }

        public bool IsGrouped
        {
            get { return isGrouped; }
        }

        /// <summary>
        /// Returns 1 for a null other; otherwise orders by DateFrom, and equal dates yield -1, so
        /// the method never returns 0.
        /// </summary>
        public int CompareTo(WriteOffTemplateProperties other)
        {
            if (other == null)
            {
                return 1;
            }

            int result = DateTime.Compare(DateFrom, other.DateFrom);

            if (result == 0)
            {
                return -1;
            }

            return result;
        }
    }
}
