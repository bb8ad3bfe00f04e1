using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A menu template (a named set of menu prices).
    /// </summary>
    [RootEntity, DataClass("MenuTemplate")]
    public class MenuTemplate : LocalizableNamePersistedEntity
    {
        // Защищенный конструктор только для ORM.
        protected MenuTemplate()
        {
        }

        public MenuTemplate(Guid id)
            : base(id)
        {
        }
    }
}
