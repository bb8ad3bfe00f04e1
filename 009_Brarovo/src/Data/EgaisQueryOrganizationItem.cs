using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>An organisation found by a query.</summary>
    [DataClass("EgaisQueryOrganizationItem")]
    public class EgaisQueryOrganizationItem : AbstractExternalDocumentItem
    {
        private EgaisOrganizationInfo orgInfo;

        public EgaisQueryOrganizationItem()
        {
        }

        public EgaisOrganizationInfo OrgInfo
        {
            get { return orgInfo; }
            set { orgInfo = value; }
        }
    }
}
