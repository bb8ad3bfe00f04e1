/*
 * Immutable intake-form report row holding a position number, name, unit and the decimal Remainds
 * value. All are set once in the constructor and read by the report through properties.
 */
namespace Brarovo.UI.PrintTemplates.Documents.IntakeForm {
  public class IntakeFormTemplateItem {
    public IntakeFormTemplateItem(int num, string name, string unit, decimal remainds) {
      this.num = num;
      this.name = name;
      this.unit = unit;
      this.remainds = remainds;
    }

    #region Свойства

    private readonly int num;
    public int Num {
      get { return num; }
    }


    private readonly string name;
    public string Name {
      get { return name; }
    }


    private readonly string unit;
    public string Unit {
      get { return unit; }
    }


    private readonly decimal remainds;
    public decimal Remainds {
      get { return remainds; }
    }

    #endregion
  }
}
