using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisQueryOrganizationType")]
    public class EgaisQueryOrganizationType
    {
        public static readonly EgaisQueryOrganizationType BY_INN = new EgaisQueryOrganizationType("BY_INN");
        public static readonly EgaisQueryOrganizationType FORMAL_7 = new EgaisQueryOrganizationType("FORMAL_7");
        public static readonly EgaisQueryOrganizationType INDIVIDUAL = new EgaisQueryOrganizationType("INDIVIDUAL");
        public static readonly EgaisQueryOrganizationType INN_KPP = new EgaisQueryOrganizationType("INN_KPP");
        public static readonly EgaisQueryOrganizationType MARKET = new EgaisQueryOrganizationType("MARKET");
        public static readonly EgaisQueryOrganizationType SELF = new EgaisQueryOrganizationType("SELF");
        public static readonly EgaisQueryOrganizationType GetDocumentStatus = new EgaisQueryOrganizationType("GetDocumentStatus");

        private readonly string name;

        private EgaisQueryOrganizationType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
