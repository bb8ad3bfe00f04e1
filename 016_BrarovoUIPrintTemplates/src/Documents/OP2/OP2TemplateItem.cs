/*
 * Immutable OP-2 report row with number, code, name, count, sale price and sale sum, plus three
 * optional figures that may be absent. Only weight is turned into text; the rest are returned as
 * stored.
 */
namespace Brarovo.UI.PrintTemplates.Documents.OP2 {
  public class OP2TemplateItem {
    public OP2TemplateItem(
      int num,
      string code,
      string name,
      decimal count,
      decimal salePrice,
      decimal saleSum,
      decimal? costPrice,
      decimal? selfSum,
      decimal? weight
    ) {
      this.num = num;
      this.code = code;
      this.name = name;
      this.count = count;
      this.salePrice = salePrice;
      this.saleSum = saleSum;
      this.costPrice = costPrice;
      this.selfSum = selfSum;
      this.weight = weight;
    }
    #region Свойства

    private readonly int num;
    public int Num
    {
      get { return num; }
    }


    private readonly string code;
    public string Code
    {
      get { return code; }
    }


    private readonly string name;
    public string Name
    {
      get { return name; }
    }


    private readonly decimal count;
    public decimal Count
    {
      get { return count; }
    }


    private readonly decimal salePrice;
    public decimal SalePrice
    {
      get { return salePrice; }
    }


    private readonly decimal saleSum;
    public decimal SaleSum
    {
      get { return saleSum; }
    }


    /// <summary>
    /// CostPrice and SelfSum stay nullable, so the report receives null when the caller had no
    /// value.
    /// </summary>
    private readonly decimal? costPrice;
    public decimal? CostPrice
    {
      get { return costPrice; }
    }


    private readonly decimal? selfSum;
    public decimal? SelfSum
    {
      get { return selfSum; }
    }


    private readonly decimal? weight;
    public string Weight
    {
      get
      {
        // A null weight prints as an empty string. Otherwise n4 gives four decimals with group
        // separators in the current culture, so 1234.5 becomes 1,234.5000 under en-US.
        return weight == null ? "" : string.Format("{0:n4}", weight.Value);
      }
    }

    #endregion
  }
}
