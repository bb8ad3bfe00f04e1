/*
 * Header data for print templates: company and department names plus legal person details. The
 * three-name constructor supplies an empty jur person and HasInternalStore true. The jur-person
 * form adds CompanyNameWithLegalAddress. The company-only form blanks the department names and
 * clears HasInternalStore. The copy constructor copies fields through Serializer.FieldsCopy.
 */
using Brarovo.Data;
using Brarovo.Framework.Common.XmlSerialization;

namespace Brarovo.UI.PrintTemplates
{
    public class PrintTemplateHeaderSettings
    {
        /// <summary>
        /// Leaves every property at its default: null strings, null JurPersonSettings and
        /// HasInternalStore false.
        /// </summary>
        public PrintTemplateHeaderSettings() { }

        public PrintTemplateHeaderSettings(string companyName, string orgDevelopment, string development)
        {
            CompanyName = companyName;
            OrgDevelopment = orgDevelopment;
            Development = development;
            JurPersonSettings = new PrintTemplateJurPersonSettings();
            HasInternalStore = true;
        }

        public PrintTemplateHeaderSettings(string companyName, string orgDevelopment, string development, PrintTemplateJurPersonSettings jurPersonSettings)
            : this(companyName, orgDevelopment, development)
        {
            JurPersonSettings = jurPersonSettings;
            // jurPersonSettings must not be null. Company "A" with legal address "B" gives "A, B";
            // a null address gives "A, ".
            CompanyNameWithLegalAddress = string.Format("{0}, {1}", companyName, jurPersonSettings.LegalAddress);
        }

        public PrintTemplateHeaderSettings(string companyName, PrintTemplateJurPersonSettings jurPersonSettings)
            : this(companyName, string.Empty, string.Empty, jurPersonSettings)
        {
            // Runs after the chained constructors have set it true, so this form always ends with
            // false.
            HasInternalStore = false;
        }

        public PrintTemplateHeaderSettings(PrintTemplateHeaderSettings headerSettings)
        {
            Serializer.FieldsCopy(headerSettings, this);
        }

        public string CompanyName { get; private set; }
        public string CompanyNameWithLegalAddress { get; private set; }

        public string OrgDevelopment { get; private set; }
        public string Development { get; private set; }

        public PrintTemplateJurPersonSettings JurPersonSettings { get; private set; }

        public bool HasInternalStore { get; private set; }
    }
}
