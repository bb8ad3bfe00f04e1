/*
 * Holds one row read from an external table: its integer id, its name, a nullable deleted flag and
 * an untyped attribute. All four are set once in the constructor and are read-only afterwards.
 */
namespace TelteBex.Mapping
{
    /// <summary>
    /// Элемент в R-Keeper
    /// </summary>
    internal class ExternalEntityElement
    {
        public ExternalEntityElement(int id, string name, bool? deleted, object atribute)
        {
            this.id = id;
            this.name = name;
            this.deleted = deleted;
            this.atribute = atribute;
        }

        public int Id
        {
            get { return id; }
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// The shown loader always passes a plain bool here; null is only allowed by the type.
        /// </summary>
        public bool? Deleted
        {
            get { return deleted; }
        }

        public object Atribute
        {
            // For removal reasons this holds a boxed bool; for the other loaders it is null.
            get { return atribute; }
        }

        private readonly int id;
        private readonly string name;
        private readonly bool? deleted;
        private readonly object atribute;
    }
}
