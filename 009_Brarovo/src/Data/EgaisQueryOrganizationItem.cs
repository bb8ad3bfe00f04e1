using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>An organisation found by a query.</summary>
    [DataClass("EgaisQueryOrganizationItem")]
    public class EgaisQueryOrganizationItem : AbstractExternalDocumentItem
    {
        private EgaisOrganizationInfo organizationInfo;

        public EgaisQueryOrganizationItem()
        {
        }

        public EgaisOrganizationInfo OrganizationInfo
        {
            get { return organizationInfo; }
            set { organizationInfo = value; }
        }
    }
}
