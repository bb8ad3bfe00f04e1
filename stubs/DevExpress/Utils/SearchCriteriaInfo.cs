// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers;

namespace DevExpress.Utils
{
    public class SearchCriteriaInfo : SearchInfoBase
    {
        public SearchCriteriaInfo(ContainsOperator criteriaOperator, FindSearchParserResults parseResult)
        {
            CriteriaOperator = criteriaOperator;
            ParseResult = parseResult;
            SearchText = parseResult == null ? null : parseResult.SourceText;
        }

        public ContainsOperator CriteriaOperator { get; private set; }

        public FindSearchParserResults ParseResult { get; private set; }
    }
}
