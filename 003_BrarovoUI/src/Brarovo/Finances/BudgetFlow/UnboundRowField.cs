/*
 * Immutable holder for a caption, an unbound field name and an area index, all set once through
 * the constructor.
 */
namespace Brarovo.Finances.BudgetFlow {
  public class UnboundRowField {
    public UnboundRowField(string caption, string unboundName, int areaIndex) {
      Caption = caption;
      UnboundName = unboundName;
      AreaIndex = areaIndex;
    }

    public string Caption { get; private set; }

    public string UnboundName { get; private set; }

    public int AreaIndex { get; private set; }
  }
}
