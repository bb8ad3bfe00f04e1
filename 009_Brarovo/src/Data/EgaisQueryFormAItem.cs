using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A form A asked for by a query.</summary>
    [DataClass("EgaisQueryFormAItem")]
    public class EgaisQueryFormAItem : AbstractExternalDocumentItem
    {
        private string aRegId;

        private EgaisReplyFormA reply;

        public EgaisQueryFormAItem()
        {
        }

        public string ARegId
        {
            get { return aRegId; }
            set { aRegId = value; }
        }

        public EgaisReplyFormA Reply
        {
            get { return reply; }
            set { reply = value; }
        }
    }
}
