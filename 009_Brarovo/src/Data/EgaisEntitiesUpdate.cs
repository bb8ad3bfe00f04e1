using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>EGAIS reference entities (products, organisations, form A replies) changed since a revision.</summary>
    [DataClass("EgaisEntitiesUpdate")]
    public class EgaisEntitiesUpdate
    {
        private int revision;

        private List<EgaisProductEntity> products = new List<EgaisProductEntity>();

        private List<EgaisOrganizationEntity> organizations = new List<EgaisOrganizationEntity>();

        private List<EgaisReplyFormA> replyFormAs = new List<EgaisReplyFormA>();

        public EgaisEntitiesUpdate()
        {
        }

        public int Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        public List<EgaisProductEntity> Products
        {
            get { return products; }
            set { products = value; }
        }

        public List<EgaisOrganizationEntity> Organizations
        {
            get { return organizations; }
            set { organizations = value; }
        }

        public List<EgaisReplyFormA> ReplyFormAs
        {
            get { return replyFormAs; }
            set { replyFormAs = value; }
        }
    }
}
