/*
 * One M4 row: name, number, unit, amount, price and sums without NDS, NDS and with NDS, stored as
 * passed. No total is derived from amount and price.
 */
namespace Brarovo.UI.PrintTemplates.Documents.M4
{
    public class M4TemplateItem
    {
        public M4TemplateItem(string name, string number, string unit, decimal amount, decimal price,
            decimal sumWithoutNDS, decimal ndsSum, decimal sumWithNDS)
        {
            Name = name;
            Number = number;
            Unit = unit;
            Amount = amount;
            Price = price;
            SumWithoutNDS = sumWithoutNDS;
            NDSSum = ndsSum;
            SumWithNDS = sumWithNDS;
        }

        /// <summary>
        /// Protected setters leave later changes to this class or a subclass.
        /// </summary>
        public string Name { get; protected set; }
        public string Number { get; protected set; }
        public string Unit { get; protected set; }
        public decimal Amount { get; protected set; }
        public decimal Price { get; protected set; }
        public decimal SumWithoutNDS { get; protected set; }
        public decimal NDSSum { get; protected set; }
        public decimal SumWithNDS { get; protected set; }
    }
}
