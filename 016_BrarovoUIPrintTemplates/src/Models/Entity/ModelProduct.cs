namespace Brarovo.UI.PrintTemplates.Models.Entity
{
    /// <summary>
    /// A product as a print template shows it.
    /// </summary>
    public class ModelProduct
    {
        public ModelProduct(string name, string num, string code, string mainUnit, ModelContainer container)
        {
            Name = name;
            Num = num;
            Code = code;
            MainUnit = mainUnit;
            Container = container;
        }

        public string Name { get; }

        public string Num { get; }

        public string Code { get; }

        /// <summary>
        /// Name of the product's main measure unit.
        /// </summary>
        public string MainUnit { get; }

        public ModelContainer Container { get; }
    }
}
