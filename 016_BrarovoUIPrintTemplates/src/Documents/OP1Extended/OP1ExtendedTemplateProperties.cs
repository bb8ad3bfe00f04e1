/*
 * Holds the header of the period calculation card. The constructor copies every argument into a
 * readonly field, and the getters return them unchanged; the one exception is the document date,
 * which becomes a short date string.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Documents.OP1Extended
{
    public class OP1ExtendedTemplateProperties : PrintTemplateCurrencySettings
    {
        private readonly string companyName;
        private readonly string orgDevelopment;
        private readonly string productName;
        private readonly string productCode;
        private readonly string documentNumber;
        private readonly DateTime? documentDate;
        /// <summary>
        /// A string, not a number, so any formatting happens before it reaches this class.
        /// </summary>
        private readonly string calculationNorm;
        /// <summary>
        /// Kept and returned as a raw decimal; unlike OP1TemplateProperties, no text formatting is
        /// applied here.
        /// </summary>
        private readonly decimal addPricePercent;
        private readonly string worksManager;
        private readonly string accoutntant;
        private readonly string leader;
        private readonly int firstNumber;

        public OP1ExtendedTemplateProperties(string companyName, string orgDevelopment,
                                             string productName, string productCode,
                                             string documentNumber, DateTime? documentDate, 
                                             string calculationNorm, decimal addPricePercent,
                                             string worksManager, string accoutntant, string leader, int firstNumber)
        {
            this.companyName = companyName;
            this.orgDevelopment = orgDevelopment;
            this.productName = productName;
            this.productCode = productCode;
            this.documentNumber = documentNumber;
            this.documentDate = documentDate;
            this.calculationNorm = calculationNorm;
            this.addPricePercent = addPricePercent;
            this.worksManager = worksManager;
            this.accoutntant = accoutntant;
            this.leader = leader;
            this.firstNumber = firstNumber;
        }

        public string CompanyName
        {
            get { return companyName; }
        }

        public string OrgDevelopment
        {
            get { return orgDevelopment; }
        }

        public string ProductName
        {
            get { return productName; }
        }

        public string ProductCode
        {
            get { return productCode; }
        }
        
        public string DocumentNumber
        {
            get { return documentNumber; }
        }

        public string DocumentDate
        {
            // A null date gives an empty string instead of a formatted value.
            get { return documentDate == null ? string.Empty : documentDate.Value.ToShortDateString(); }
        }

        public string CalculationNorm
        {
            get { return calculationNorm; }
        }

        public decimal AddPricePercent
        {
            get { return addPricePercent; }
        }

        public string WorksManager
        {
            get { return worksManager; }
        }

        /// <summary>
        /// Registered business objects expose their public property names as report columns, so
        /// renaming this property changes the column name the report sees.
        /// </summary>
        public string Accoutntant
        {
            get { return accoutntant; }
        }

        public string Leader
        {
            get { return leader; }
        }

        /// <summary>
        /// An int passed through as is; nothing here checks its range.
        /// </summary>
        public int FirstNumber
        {
            get { return firstNumber; }
        }
    }
}
