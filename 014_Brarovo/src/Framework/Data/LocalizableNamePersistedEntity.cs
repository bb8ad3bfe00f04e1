using System;

namespace Brarovo.Framework.Data
{
    /// <summary>
    /// A persisted entity with a name. NameLocal is the name shown to users; it falls back to Name
    /// when no local name is set.
    /// </summary>
    [DataClass("LocalizableNamePersistedEntity")]
    public abstract class LocalizableNamePersistedEntity : PersistedEntity, INamed, IComparable
    {
        private string name;

        private string nameLocal;

        // Защищенный конструктор только для ORM.
        protected LocalizableNamePersistedEntity()
        {
        }

        protected LocalizableNamePersistedEntity(Guid id)
            : base(id)
        {
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public override string NameLocal
        {
            get { return string.IsNullOrEmpty(nameLocal) ? name : nameLocal; }
            set { nameLocal = value; }
        }

        public override string ToString()
        {
            return NameLocal;
        }
    
        /// <summary>Entities sort by the name shown to users.</summary>
        public int CompareTo(object obj)
        {
            var other = obj as LocalizableNamePersistedEntity;
            return other == null ? 1 : string.Compare(NameLocal, other.NameLocal, StringComparison.CurrentCulture);
        }
    }
}
