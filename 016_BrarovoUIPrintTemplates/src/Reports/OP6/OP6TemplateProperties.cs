/*
 * Header data for one OP6 invoice. It exposes the stores, conception code and date, plus company
 * and legal-entity details read through headerSettings. It also defines an ordering so headers can
 * act as SortedDictionary keys in the OP6 factories.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Reports.OP6
{
    /// <summary>
    /// Заголовок накладной
    /// </summary>
    public class OP6TemplateProperties : PrintTemplateCurrencySettings, IComparable<OP6TemplateProperties>
    {
        private readonly PrintTemplateHeaderSettings headerSettings;

        /// Код склада отправления            
        private readonly string storeFrom;

        /// Код склада назначений
        private readonly string storeTo;

        /// Дата накладной
        private readonly DateTime date;

        /// Код цеха
        private readonly string conception;

        public OP6TemplateProperties(PrintTemplateHeaderSettings headerSettings, string storeFrom, string storeTo,
            DateTime date, string conception)
        {
            this.headerSettings = headerSettings;
            this.storeFrom = storeFrom;
            this.storeTo = storeTo;
            this.date = date;
            this.conception = conception;
        }

        /// <summary>
        /// headerSettings is dereferenced on each read, so this getter and the legal-entity getters
        /// need a non-null headerSettings; the legal-entity getters also need a non-null
        /// JurPersonSettings.
        /// </summary>
        public string CompanyName
        {
            get { return headerSettings.CompanyName; }
        }

        public string Conception
        {
            get { return conception; }
        }

        public string StoreFrom
        {
            get { return storeFrom; }
        }

        public string StoreTo
        {
            get { return storeTo; }
        }

        public DateTime Date
        {
            get { return date; }
        }

        public string OKPO
        {
            get { return headerSettings.JurPersonSettings.BusinessClassificationCode; }
        }
        public string OKDP
        {
            get { return headerSettings.JurPersonSettings.EconomicActivityClassificationCode; }
        }
        public string Leader
        {
            get { return headerSettings.JurPersonSettings.Leader; }
        }
        public string Accountant
        {
            get { return headerSettings.JurPersonSettings.Accountant; }
        }

        /// <summary>
        /// A null other sorts before this instance. Only this instance's Conception chooses the
        /// branch. If it is empty, headers are compared by StoreFrom and then StoreTo; otherwise
        /// they are compared by Conception. Ties in either case fall through to Date.
        /// </summary>
        public int CompareTo(OP6TemplateProperties other)
        {
            if (other == null)
            {
                return 1;
            }

            int res;

            // Если указан "Код цеха", то сравнение по цеху
            if (string.IsNullOrEmpty(Conception))
            {
                res = string.Compare(StoreFrom, other.StoreFrom, StringComparison.CurrentCulture);
                if (res == 0)
                {
                    res = string.Compare(StoreTo, other.StoreTo, StringComparison.CurrentCulture);
                }
            }
            else
            {
                res = string.Compare(Conception, other.Conception, StringComparison.CurrentCulture);
            }

            if (res == 0)
            {
                res = Date.CompareTo(other.Date);
            }

            if (res == 0)
            {
                // Never returns 0, so two headers with equal fields are stored as separate
                // dictionary entries instead of colliding as duplicates.
                res = -1; // дубликаты падали при добавлении в дерево
            }

            return res;
        }
    }
}
