/*
 * Carries a company name and an OrgDevelopment string for a print form header, fixed by the
 * constructor.
 */
namespace Brarovo.UI.PrintTemplates.Headers
{
    public class CompanyPrintFormHeader
    {
		public string CompanyName { get; private set; }

		public string OrgDevelopment { get; private set; }

	    public CompanyPrintFormHeader(string companyName, string orgDevelopment)
	    {
		    CompanyName = companyName;
		    OrgDevelopment = orgDevelopment;
	    }
	}
}
