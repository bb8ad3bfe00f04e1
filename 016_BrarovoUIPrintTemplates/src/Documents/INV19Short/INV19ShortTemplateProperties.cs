/*
 * Header data for the INV19Short report. The company and org development names are read from the
 * header settings on each access. The store, document number, date and ndsString text are stored
 * as given.
 */
using System;
using Brarovo.UI.PrintTemplates.Properties;

namespace Brarovo.UI.PrintTemplates.Documents.INV19Short
{
    public class INV19ShortTemplateProperties: PrintTemplateCurrencySettings
    {
        private readonly PrintTemplateHeaderSettings settings;
        private readonly string documentNumber;
        private readonly DateTime documentDate;
        private readonly string ndsString;
        private readonly string store;
        /// <summary>
        /// settings is not checked here, and it must be non-null by the time JurPersonName or
        /// RestaurantName is read.
        /// </summary>
        public INV19ShortTemplateProperties(PrintTemplateHeaderSettings settings, string store, string documentNumber, DateTime documentDate, string ndsString)
        {
            this.settings = settings;
            this.documentNumber = documentNumber;
            this.documentDate = documentDate;
            this.store = store;
            this.ndsString = ndsString;
        }

        public string JurPersonName => settings.CompanyName;

        public string DocumentNumber => documentNumber;

        public DateTime DocumentDate => documentDate;

        /// <summary>
        /// Reads OrgDevelopment from the settings object on every access, so it reflects that
        /// object's current value.
        /// </summary>
        public string RestaurantName => settings.OrgDevelopment;

        public string StoreName => store;

        public string NSDString => ndsString;
    }
}
