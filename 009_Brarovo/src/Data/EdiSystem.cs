using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// An electronic data interchange system the suppliers' orders are sent through.
    /// </summary>
    [RootEntity, DataClass("EdiSystem")]
    public class EdiSystem : LocalizableNamePersistedEntity
    {
        // Защищенный конструктор только для ORM.
        protected EdiSystem()
        {
        }

        public EdiSystem(Guid id)
            : base(id)
        {
        }
    }
}
