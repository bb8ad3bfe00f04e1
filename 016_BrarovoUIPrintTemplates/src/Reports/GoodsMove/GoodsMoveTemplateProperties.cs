using System;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove
{
    /// <summary>
    /// Header of the turnover statement: the kind of statement, the organisation, the period, the
    /// category and stores it covers, and the caption of the sum columns.
    /// </summary>
    public class GoodsMoveTemplateProperties
    {
        public GoodsMoveTemplateProperties(string type,
                                           string organisation,
                                           DateTime? dateFrom,
                                           DateTime? dateTo,
                                           string category,
                                           string stores,
                                           string summCaption)
        {
            Type = type;
            Organisation = organisation;
            DateFrom = dateFrom;
            DateTo = dateTo;
            Category = category;
            Stores = stores;
            SummCaption = summCaption;
        }

        public string Type { get; }

        public string Organisation { get; }

        public DateTime? DateFrom { get; }

        public DateTime? DateTo { get; }

        public string Category { get; }

        public string Stores { get; }

        public string SummCaption { get; }
    }
}
