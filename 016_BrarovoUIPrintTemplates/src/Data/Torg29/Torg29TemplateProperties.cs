/*
 * Carries the header and totals that both the OP14 and Torg29 containers receive, stored as fixed
 * values: the document number and data, the period, the responsible person, the remains, and the
 * incoming and outgoing sums split into goods and containers. CompanyName and Development are not
 * copied; they are read from the header settings object on each access. No value is checked or
 * derived from another. For example, RemainsOut is returned exactly as passed and is not computed
 * from RemainsIn and the sums.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Data.Torg29
{
    public sealed class Torg29TemplateProperties : PrintTemplateCurrencySettings
    {
        /// <summary>
        /// Kept by reference, so later changes to the settings object show up in CompanyName and
        /// Development; if it is null, those two getters throw NullReferenceException.
        /// </summary>
        private readonly PrintTemplateHeaderSettings headerSettings;
        private readonly string documentNumber;
        private readonly string documentData;
        private readonly DateTime periodStart;
        private readonly DateTime periodEnd;
        private readonly string number;
        private readonly string responsiblePerson;
        private readonly decimal remainsIn;
        private readonly decimal remainsOut;
        private readonly decimal summIn;
        private readonly decimal fullSummIn;
        private readonly decimal summContainerIn;
        private readonly decimal fullSummContainerIn;
        private readonly decimal summOut;
        private readonly decimal summContainerOut;

        /// <summary>
        /// The eight trailing decimal parameters are positional and share one type, so swapping any
        /// pair still compiles and stores the value under the wrong property. Only the incoming
        /// side has both a plain and a full sum for goods and for containers; the outgoing side has
        /// one of each.
        /// </summary>
        public Torg29TemplateProperties(
            PrintTemplateHeaderSettings headerSettings,
            string documentNumber, 
            string documentData, 
            DateTime periodStart, 
            DateTime periodEnd, 
            string number, 
            string responsiblePerson,
            decimal remainsIn,
            decimal remainsOut,
            decimal summIn,
            decimal fullSummIn,
            decimal summContainerIn, 
            decimal fullSummContainerIn,
            decimal summOut,
            decimal summContainerOut)
        {
            this.headerSettings = headerSettings;
            this.documentNumber = documentNumber;
            this.documentData = documentData;
            this.periodStart = periodStart;
            this.periodEnd = periodEnd;
            this.number = number;
            this.responsiblePerson = responsiblePerson;
            this.remainsIn = remainsIn;
            this.remainsOut = remainsOut;
            this.summIn = summIn;
            this.fullSummIn = fullSummIn;
            this.summContainerIn = summContainerIn;
            this.fullSummContainerIn = fullSummContainerIn;
            this.summOut = summOut;
            this.summContainerOut = summContainerOut;
        }

        public string CompanyName
        {
            get { return headerSettings.CompanyName; }
        }

        public string Development
        {
            get { return headerSettings.Development; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
        }

        public string DocumentData
        {
            get { return documentData; }
        }

        public DateTime PeriodStart
        {
            get { return periodStart; }
        }

        public DateTime PeriodEnd
        {
            get { return periodEnd; }
        }

        public string Number
        {
            get { return number; }
        }

        public string ResponsiblePerson
        {
            get { return responsiblePerson; }
        }

        public decimal RemainsIn
        {
            get { return remainsIn; }
        }

        public decimal RemainsOut
        {
            get { return remainsOut; }
        }

        public decimal SummIn
        {
            get { return summIn; }
        }

        public decimal FullSummIn
        {
            get { return fullSummIn; }
        }

        public decimal SummContainerIn
        {
            get { return summContainerIn; }
        }

        public decimal FullSummContainerIn
        {
            get { return fullSummContainerIn; }
        }

        public decimal SummOut
        {
            get { return summOut; }
        }

        public decimal SummContainerOut
        {
            get { return summContainerOut; }
        }
    }
}
