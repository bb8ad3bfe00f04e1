using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using log4net;
using Brarovo.Data;
// using Brarovo.Data.BackService; -- names no namespace of the client, and nothing of it is used
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI;
using Brarovo.Localization;
// using Brarovo.Modules.Api.Extensions.Framework.Common; -- names no namespace of the client, and nothing of it is used
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Localization;
using Brarovo.UI.Egais.InternalDocuments;
// using Brarovo.UI.Egais.Queries.Properties; -- names no namespace of the client (declaring one would hide Brarovo.UI.Properties from "Properties.Resources." names in Brarovo.UI.Egais.Queries)
using Brarovo.UI.Qiwi.UI.Common;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais.Queries
{
    /// <summary>
    /// One row per unanswered invoice, numbered by the caller through num.
    /// </summary>
    public class EgaisQueryNotAnsweredInvoicesFormRecord
    {
        public EgaisQueryNotAnsweredInvoicesFormRecord(int num, EgaisQueryNotAnsweredInvoicesItem item)
        {
            Num = num;
            WbRegId = item.WbRegId;
            WbNumber = item.WbNumber;
            SenderRarId = item.SenderRarId;
            WbDate = item.WbDate;
            // The sender is looked up by matching ClientRegId to SenderRarId; the first match
            // wins, and with no match SenderInfo stays null, so SenderName is null too.
            SenderInfo = EgaisDocumentHelper.GetOrganizations()
                .Where(org => org.ClientRegId == item.SenderRarId)
                .Select(org => org.OrgInfoV2)
                .FirstOrDefault();
            // Rows start unselected; only the setter on RequsetChecked changes this afterwards.
            RequsetChecked = false;
        }

        public int Num { get; private set; }
        public string WbRegId { get; private set; }
        public string WbNumber { get; private set; }
        public string SenderRarId { get; private set; }
        public DateTime WbDate { get; private set; }
        public string SenderName => SenderInfo?.FullName;
        public EgaisOrganizationInfo SenderInfo { get; private set; }
        public bool RequsetChecked { get; set; }
    }
}
