/*
 * Header data for the M4 printout. Number, date and supplier are copied at construction, while
 * legal person, department, stores and OKPO are read from the stored PrintTemplateHeaderSettings
 * on every access.
 */
namespace Brarovo.UI.PrintTemplates.Documents.M4
{
	public class M4TemplateProperties : PrintTemplateCurrencySettings
    {
	    private readonly string documentNumber;
	    private readonly System.DateTime documentDate;
		private readonly string supplier;
		private readonly PrintTemplateHeaderSettings headerSettings;

		public M4TemplateProperties(PrintTemplateHeaderSettings headerSettings, string documentNumber, System.DateTime documentDate, string supplier)
        {
            this.headerSettings = headerSettings;
            this.documentNumber = documentNumber;
		    this.documentDate = documentDate;
		    this.supplier = supplier;

		}

	    public string JurPerson
	    {
	        get { return headerSettings.CompanyName; }
	    }

        /// <summary>
        /// Department maps to OrgDevelopment while Stores maps to Development. Keep both mappings
        /// when changing the header settings.
        /// </summary>
        public string Department
	    {
	        get { return headerSettings.OrgDevelopment; }
	    }
        
        public string Stores
        {
            get { return headerSettings.Development; }
        }

	    public string DocumentNumber
	    {
	        get { return documentNumber; }
	    }

	    public System.DateTime DocumentDate
	    {
	        get { return documentDate; }
	    }

	    public string Supplier
	    {
	        get { return supplier; }
	    }
        
        /// <summary>
        /// headerSettings.JurPersonSettings must be non-null when this is read.
        /// </summary>
        public string OKPO
        {
            get { return headerSettings.JurPersonSettings.BusinessClassificationCode; }
        }

	}
}
