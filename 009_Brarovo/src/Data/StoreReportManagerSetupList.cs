using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The saved report layouts of the server, by report kind and name; one such entity exists.
    /// </summary>
    [RootEntity, DataClass("StoreReportManagerSetupList")]
    public class StoreReportManagerSetupList : PersistedEntity
    {
        private Dictionary<StoreReportManagerSetupType, Dictionary<string, StoreReportManagerSetup>> list =
            new Dictionary<StoreReportManagerSetupType, Dictionary<string, StoreReportManagerSetup>>();

        public StoreReportManagerSetupList()
        {
        }

        public StoreReportManagerSetupList(Guid id) : base(id)
        {
        }

        public Dictionary<StoreReportManagerSetupType, Dictionary<string, StoreReportManagerSetup>> List
        {
            get { return list; }
            set { list = value; }
        }

        /// <summary>The one list the entity cache holds, or null before it is loaded.</summary>
        public static StoreReportManagerSetupList INSTANCE
        {
            get { return EntityManager.INSTANCE.GetSingleton<StoreReportManagerSetupList>(); }
        }
    }
}
