using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("AutoAdditionSettings")]
    public class AutoAdditionSettings : PersistedEntity
    {
        private List<AutoAdditionSettingsItem> items = new List<AutoAdditionSettingsItem>();

        // Защищенный конструктор только для ORM.
        protected AutoAdditionSettings()
        {
        }

        public AutoAdditionSettings(Guid id)
            : base(id)
        {
        }

        /// <summary>The settings of the company: the single entity of its kind in the cache.</summary>
        public static AutoAdditionSettings Instance
        {
            get { return EntityManager.INSTANCE.GetSingleton<AutoAdditionSettings>(); }
        }

        public List<AutoAdditionSettingsItem> Items
        {
            get { return items; }
            set { items = value; }
        }
    }
}
