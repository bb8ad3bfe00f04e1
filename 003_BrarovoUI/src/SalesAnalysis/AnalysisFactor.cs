/*
 * Describes one sales-analysis factor (its value type, analysis type and display flags) whose
 * identity is only its Data.AnalysisFactorType value. It also defines a read-only, centred,
 * unbound banded-grid column that carries such a factor and takes its caption from the factor's
 * analysis type name.
 */
using System;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Misc;

namespace Brarovo.UI.SalesAnalysis
{
  internal class AnalysisFactor
  {
    public AnalysisFactor(Data.AnalysisFactorType factor, AnalysisFactorValueType type = AnalysisFactorValueType.Money)
    {
      // Every new factor starts as AnalysisType.Abc, and callers can replace it through the public
      // setter.
      AnalysisType = AnalysisType.Abc;

      Factor = factor;
      ValueType = type;
    }

    public string Name
    {
      get { return Factor.ToString(); }
    }

    public Data.AnalysisFactorType Factor { get; private set; }

    public AnalysisType AnalysisType { get; set; }

    public AnalysisFactorValueType ValueType { get; private set; }

    public bool ShowTotal { get; set; }

    public bool SortAscending { get; set; }

    public override string ToString()
    {
      return Name;
    }

    /// <summary>
    /// Equality looks only at Factor, so two instances with different AnalysisType, ValueType or
    /// flags count as equal. GetHashCode uses the same key, so dictionary lookups stay consistent
    /// with this.
    /// </summary>
    public override bool Equals(object obj)
    {
      var analysisFactor = obj as AnalysisFactor;
      return analysisFactor != null && analysisFactor.Factor == Factor;
    }

    public override int GetHashCode()
    {
      return Factor.GetHashCode();
    }
  }

  internal class AnalysisFactorGroupColumn : BrarovoBandedGridColumn
  {
    public AnalysisFactorGroupColumn(AnalysisFactor factor)
    {
      Factor = factor;

      Caption = factor.AnalysisType.Name;
      // A fresh GUID gives each unbound column a field name that cannot collide with any other
      // column in the grid.
      FieldName = Guid.NewGuid().ToString();
      Visible = true;
      UnboundType = DevExpress.Data.UnboundColumnType.Object;
      OptionsColumn.AllowEdit = false;
      OptionsColumn.AllowShowHide = false;
      OptionsColumn.AllowMove = false;
      AppearanceHeader.Options.UseTextOptions = true;
      AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      AppearanceCell.Options.UseTextOptions = true;
      AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    }

    public AnalysisFactor Factor { get; set; }
  }
}
