/*
 * Immutable OP-1 report row: a position number, name, code and unit plus norm, price and sum
 * decimals, all fixed in the constructor and read by the report through properties.
 */
namespace Brarovo.UI.PrintTemplates.Documents.OP1 {
  public class OP1TemplateItem {
    /// <summary>
    /// Nothing is derived here: Sum is stored as passed, independent of Norm and Price.
    /// </summary>
    public OP1TemplateItem(int number, string name, string code, string measureUnit, decimal norm, decimal price, decimal sum) {
      this.number = number;
      this.name = name;
      this.code = code;
      this.measureUnit = measureUnit;
      this.norm = norm;
      this.price = price;
      this.sum = sum;
    }

    #region Свойства

    private readonly int number;
    public int Number
    {
      get { return number; }
    }


    private readonly string name;
    public string Name
    {
      get { return name; }
    }


    private readonly string code;
    public string Code
    {
      get { return code; }
    }


    private readonly string measureUnit;
    public string MeasureUnit
    {
      get { return measureUnit; }
    }


    private readonly decimal norm;
    public decimal Norm
    {
      get { return norm; }
    }


    private readonly decimal price;
    public decimal Price
    {
      get { return price; }
    }


    private readonly decimal sum;
    public decimal Sum
    {
      get { return sum; }
    }

    #endregion
  }
}
