using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A waybill we have not answered.</summary>
    [DataClass("EgaisQueryNotAnsweredInvoicesItem")]
    public class EgaisQueryNotAnsweredInvoicesItem : AbstractExternalDocumentItem
    {
        private string wbRegId;

        private string wbNumber;

        private DateTime wbDate;

        private string senderRarId;

        public EgaisQueryNotAnsweredInvoicesItem()
        {
        }

        public string WbRegId
        {
            get { return wbRegId; }
            set { wbRegId = value; }
        }

        public string WbNumber
        {
            get { return wbNumber; }
            set { wbNumber = value; }
        }

        public DateTime WbDate
        {
            get { return wbDate; }
            set { wbDate = value; }
        }

        public string SenderRarId
        {
            get { return senderRarId; }
            set { senderRarId = value; }
        }
    }
}
