/*
 * Immutable row of the internal-transfer report: code, name, package, unit and four decimal
 * figures are set once in the constructor and exposed through read-only properties.
 */
namespace Brarovo.UI.PrintTemplates.Documents.InternalTransfer {
  public class InternalTransferTemplateItem {
    /// <summary>
    /// Every argument is stored as given and nothing is validated or derived, so CostForWhole is
    /// not recomputed from Count and CostForOne, and null strings stay null.
    /// </summary>
    public InternalTransferTemplateItem(string code, string name, string package, decimal amount, string mainUnit, decimal count, decimal costForOne, decimal costForWhole) {
      this.code = code;
      this.name = name;
      this.package = package;
      this.amount = amount;
      this.mainUnit = mainUnit;
      this.count = count;
      this.costForOne = costForOne;
      this.costForWhole = costForWhole;
    }

    #region Свойства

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


    private readonly string package;
    public string Package
    {
      get { return package; }
    }


    private readonly decimal amount;
    public decimal Amount
    {
      get { return amount; }
    }


    private readonly string mainUnit;
    public string MainUnit
    {
      get { return mainUnit; }
    }


    private readonly decimal count;
    public decimal Count
    {
      get { return count; }
    }


    private readonly decimal costForOne;
    public decimal CostForOne
    {
      get { return costForOne; }
    }


    /// <summary>
    /// Returned exactly as passed in, so any rounding for print has to happen in the caller or in
    /// the report layout.
    /// </summary>
    private readonly decimal costForWhole;
    public decimal CostForWhole
    {
      get { return costForWhole; }
    }

    #endregion
  }
}
