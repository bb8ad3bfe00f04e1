/*
 * Header of the OP12 print form, built either for one document or for a grouped period; it is also
 * the key of the SortedDictionary that OP12MultiReportFactory walks. Both constructors copy the
 * header settings into fields when the instance is created. Because of that, later changes to
 * those settings do not show in an existing instance. CompareTo sets the order in which the
 * per-header reports are produced.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Documents.OP12
{
    public sealed class OP12TemplateProperties : PrintTemplateCurrencySettings, IComparable<OP12TemplateProperties>
    {
        private readonly string companyName;
        private readonly string development;

        private readonly string leader;
        private readonly string accountant;
        private readonly string worksManager;

        private readonly string okpo;
        private readonly string okdp;

        private readonly string number;
        private readonly DateTime dateFrom;

        private readonly string period;

        private readonly decimal fullCount;
        private readonly decimal fullSaleSum;
        private readonly decimal fullSelfSum;
        private readonly string fullSaleSumText;

        private readonly string invoice;

        private readonly bool isGrouped;

        /// <summary>
        /// The single-document form first runs the grouped constructor with an empty period, then
        /// fills number, dateFrom and invoice and clears isGrouped. As a result, Period is empty
        /// rather than null here.
        /// </summary>
        public OP12TemplateProperties(PrintTemplateHeaderSettings headerSettings, string number, DateTime dateFrom,
            string invoice, decimal fullCount, decimal fullSaleSum, decimal fullSelfSum, string fullSaleSumText) :
            this(headerSettings, string.Empty, fullCount, fullSaleSum, fullSelfSum, fullSaleSumText)
        {
            this.number = number;
            this.dateFrom = dateFrom;
            this.invoice = invoice;
            isGrouped = false;
        }

        /// <summary>
        /// In the grouped form, number and invoice stay null and dateFrom stays DateTime.MinValue,
        /// so all grouped headers tie on date in CompareTo. headerSettings and its
        /// JurPersonSettings are dereferenced here, so neither may be null.
        /// </summary>
        public OP12TemplateProperties(PrintTemplateHeaderSettings headerSettings, string period,
            decimal fullCount, decimal fullSaleSum, decimal fullSelfSum, string fullSaleSumText)
        {
            this.period = period;

            this.fullCount = fullCount;
            this.fullSaleSum = fullSaleSum;
            this.fullSelfSum = fullSelfSum;
            this.fullSaleSumText = fullSaleSumText;

            development = headerSettings.Development;
            companyName = headerSettings.CompanyName;

            leader = headerSettings.JurPersonSettings.Leader;
            accountant = headerSettings.JurPersonSettings.Accountant;
            worksManager = headerSettings.JurPersonSettings.WorksManager;

            okpo = headerSettings.JurPersonSettings.BusinessClassificationCode;
            okdp = headerSettings.JurPersonSettings.EconomicActivityClassificationCode;

            isGrouped = true;
        }


        #region Properties

        public string CompanyName
        {
            get { return companyName; }
        }

        public string Development
        {
            get { return development; }
        }

        public string Number
        {
            get { return number; }
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
        }

        public string Period
        {
            get { return period; }
        }

        public bool IsGrouped
        {
            get { return isGrouped; }
        }

        public string Invoice
        {
            get { return invoice; }
        }

        public string Leader
        {
            get { return leader; }
        }

        public string Accounter
        {
            get { return accountant; }
        }

        public string WorksManager
        {
            get { return worksManager; }
        }

        public string OKPO
        {
            get { return okpo; }
        }

        public string OKDP
        {
            get { return okdp; }
        }

        public decimal FullCount
        {
            get { return fullCount; }
        }

        public decimal FullSaleSum
        {
            get { return fullSaleSum; }
        }

        public decimal FullSelfSum
        {
            get { return fullSelfSum; }
        }

        public string FullSaleSumText
        {
            get { return fullSaleSumText; }
        }

        #endregion

        /// <summary>
        /// Реализация сравнения, необходимого для сортировки заголовков
        /// </summary>
        public int CompareTo(OP12TemplateProperties other)
        {
            // A null other counts as smaller, so any instance sorts after null.
            if (other == null) return 1;
            // An earlier DateFrom sorts first. On a tie, the larger FullSaleSum sorts later: sums
            // 100 and 50 give 1 for the 100 header. Equal sums give -1, so for a non-null other
            // this never returns 0. Headers with the same date and sum therefore stay separate
            // dictionary keys instead of clashing as duplicates.
            int result = DateTime.Compare(DateFrom, other.DateFrom);
            // Если даты документов одинаковы, то сортируем по сумме
            if (result == 0) result = FullSaleSum > other.FullSaleSum ? 1 : -1;
            // На вход получаем отсортированные по возрастанию даты заголовков
            // И нам необходимо их записать в обратном порядке. Поэтому возвращаем -1 вместо 1
            if (result == 0) result = -1;
            return result;
        }
    }
}
