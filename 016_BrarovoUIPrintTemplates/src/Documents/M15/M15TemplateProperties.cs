/*
 * Header data for the M15 printout. Legal person, development and OKPO read through the stored
 * PrintTemplateHeaderSettings on every access, while number, date and the three in-words texts are
 * copied at construction. The receiver settings decide which receiver field gets filled.
 */
namespace Brarovo.UI.PrintTemplates.Documents.M15
{
	public class M15TemplateProperties : PrintTemplateCurrencySettings
	{
		private readonly string documentNumber;
		private readonly System.DateTime documentDate;
		private readonly string receiver;
        private readonly string internalReceiver;
        private readonly PrintTemplateHeaderSettings headerSettings;

		private readonly string fullSumInWords;
		private readonly string fullAmountInWords;
		private readonly string fullNDSInWords;
        
        /// <summary>
        /// receiverSettings is read only here and not kept. headerSettings is kept and read by the
        /// getters, so it must be non-null.
        /// </summary>
        public M15TemplateProperties(PrintTemplateHeaderSettings headerSettings, PrintTemplateHeaderSettings receiverSettings,
            string documentNumber, System.DateTime documentDate, string fullSumInWords, string fullAmountInWords,
            string fullNDSInWords)
        {
            this.headerSettings = headerSettings;
            this.documentNumber = documentNumber;
			this.documentDate = documentDate;
			this.fullSumInWords = fullSumInWords;
			this.fullAmountInWords = fullAmountInWords;
			this.fullNDSInWords = fullNDSInWords;

            // Exactly one of the two receiver fields is set and the other stays null. For example,
            // HasInternalStore true gives InternalReceiver = receiverSettings.Development and a
            // null Receiver.
            if (receiverSettings.HasInternalStore)
            {
                internalReceiver = receiverSettings.Development;
            }
            else
            {
                receiver = receiverSettings.CompanyName;
            }

		}

	    public string JurPerson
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

	    public System.DateTime DocumentDate
	    {
	        get { return documentDate; }
	    }

	    public string Receiver
	    {
	        get { return receiver; }
	    }

        public string InternalReceiver
        {
            get { return internalReceiver; }
        }

	    /// <summary>
	    /// Reads through JurPersonSettings, so that nested object must exist when the report reads
	    /// OKPO.
	    /// </summary>
	    public string OKPO
        {
            get { return headerSettings.JurPersonSettings.BusinessClassificationCode; }
        }

		public string FullSumInWords
		{
			get
			{
				return fullSumInWords;
			}
		}

		public string FullAmountInWords
		{
			get
			{
				return fullAmountInWords;
			}
		}

		/// <summary>
		/// Backed by fullNDSInWords under a different name. The report binds by property name, so
		/// keep this name.
		/// </summary>
		public string NDSSumInWords
		{
			get
			{
				return fullNDSInWords;
			}
		}
	}
}
