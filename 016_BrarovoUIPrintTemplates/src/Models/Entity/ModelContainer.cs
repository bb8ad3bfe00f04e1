namespace Brarovo.UI.PrintTemplates.Models.Entity
{
    /// <summary>
    /// A product container (package) as a print template shows it.
    /// </summary>
    public class ModelContainer
    {
        public ModelContainer(string name, decimal count)
        {
            Name = name;
            Count = count;
        }

        public string Name { get; }

        /// <summary>
        /// Units of the product in one container.
        /// </summary>
        public decimal Count { get; }
    }
}
