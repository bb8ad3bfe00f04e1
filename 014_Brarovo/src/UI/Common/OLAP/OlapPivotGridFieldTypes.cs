using System;
using DevExpress.Data;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI.Common.OLAP
{
  /// <summary>
  /// Объект сводного анализа OLAP (ПАОЛАП).
  /// </summary>
  internal class OlapPivotGridField : PivotGridField
  {
    /// <summary>
    /// Установка общего формата поля с заданной строкой форматирования.
    /// </summary>
    /// <param name="formatString">
    /// Предварительно заданная строка форматирования.
    /// </param>
    /// <param name="unboundType">
    /// Устанавливаемый тип данных поля ПАОЛАП. По умолчанию устанавливается <see cref="F:DevExpress.Data.UnboundColumnType.Decimal"/>.
    /// </param>
    protected void SetFieldFormat(string formatString, UnboundColumnType unboundType = UnboundColumnType.Decimal, FormatType formatType = FormatType.Custom)
    {
      // The same format string is copied to cell, header value, total and grand total formats so
      // all four show a value the same way.
      UnboundType = unboundType;

      CellFormat.FormatType = formatType;
      CellFormat.FormatString = formatString;

      ValueFormat.FormatType = formatType;
      ValueFormat.FormatString = formatString;

      TotalCellFormat.FormatType = formatType;
      TotalCellFormat.FormatString = formatString;

      GrandTotalCellFormat.FormatType = formatType;
      GrandTotalCellFormat.FormatString = formatString;
    }

    /// <summary>
    /// Преобразует значение фильтра в строку для отображения его в заголовке фильтра ПАОЛАПов.
    /// </summary>
    public virtual string FilterValueToString(object filterValue)
    {
      // По умолчанию значение просто приводится к строке
      return filterValue.ToString();
    }
  }

  /// <summary>
  /// Фабрика для создания объектов сводного анализа OLAP.
  /// </summary>
  internal static class OlapPivotGridFieldFactory
  {
    // Словарь, сопоставляющий типы столбцов OLAP-отчетов с типами полей ПАОЛАПов
    private static readonly System.Collections.Generic.IDictionary<ColumnType, Type> FieldTypes = new System.Collections.Generic.Dictionary<ColumnType, Type>
                                                                                                      {
                                                                                                        {ColumnType.String, typeof(StringPivotGridField)},
                                                                                                        {ColumnType.Date, typeof(DatePivotGridField)},
                                                                                                        {ColumnType.DateTime, typeof(DateTimePivotGridField)},
                                                                                                        {ColumnType.Integer, typeof(IntegerPivotGridField)},
                                                                                                        {ColumnType.Amount, typeof(AmountPivotGridField)},
                                                                                                        {ColumnType.Money, typeof(MoneyPivotGridField)},
                                                                                                        {ColumnType.Percent, typeof(PercentPivotGridField)},
                                                                                                        {ColumnType.DurationInSeconds, typeof(DurationInSecondsPivotGridField)},
                                                                                                      };

    /// <summary>
    /// Создает новый объект сводного анализа OLAP.
    /// </summary>
    /// <param name="fieldName">
    /// Имя объекта сводного анализа OLAP.
    /// </param>
    /// <param name="column">
    /// Столбец OLAP-отчета.
    /// </param>
    /// <returns>
    /// Объект сводного анализа OLAP.
    /// </returns>
    public static OlapPivotGridField CreatePivotField(string fieldName, OlapReportColumn column)
    {
      OlapPivotGridField field;
      Type fieldType;
      // Column types missing from FieldTypes fall back to a plain Object field with native
      // formatting off.
      if(!FieldTypes.TryGetValue(column.Type, out fieldType))
      {
        // Для остальных типов данных применяем универсальное поле
        field = new OlapPivotGridField {UnboundType = UnboundColumnType.Object};
        field.UseNativeFormat = DefaultBoolean.False;
      }
      else
      {
        // Для перечисленных типов столбцов применяем специальный тип поля ПАОЛАП,
        // правильно рассчитывающий итоговые значения
        field = (OlapPivotGridField) Activator.CreateInstance(fieldType);
      }

      // Every field starts in the filter area, which allowedAreas below always permits, so placing
      // it there never breaks an area restriction.
      field.Area = PivotArea.FilterArea;
      // Name comes from the column Id, while FieldName binds to the data, so the two can differ.
      field.Name = column.Id.ToString();
      field.FieldName = fieldName;
      field.Caption = column.Name;
      field.Tag = fieldName; // В тег для удобства сохраняется название агрегата соответствующего OLAP-измерения
      // DataArea and Row/ColumnArea are added only through the column's flags; a column that
      // allows neither can only be used as a filter.
      var allowedAreas = PivotGridAllowedAreas.FilterArea; // Поле всегда может быть размещено в области фильтра ПАОЛАПа
      if(column.AggregationAllowed)
        allowedAreas |= PivotGridAllowedAreas.DataArea; // Допустима установка данного поля в области данных ПАОЛАПа
      if(column.GroupingAllowed)
        allowedAreas |= PivotGridAllowedAreas.RowArea | PivotGridAllowedAreas.ColumnArea; // Допустима установка данного поля в области строк или столбцов ПАОЛАПа
      field.AllowedAreas = allowedAreas;

      field.Options.AllowFilter = column.FilteringAllowed ? DefaultBoolean.True : DefaultBoolean.False;
      field.Options.AllowSortBySummary = DefaultBoolean.True;

      // Custom summary keeps the grid from summing or averaging on its own; totals must come from
      // the aggregation supplied for the field.
      field.SummaryType = PivotSummaryType.Custom; // В ПАОЛАПе производится необработанная агрегация данных, заданная на стороне сервера
      return field;
    }
  }

  /// <summary>
  /// Объект сводного анализа строк <see cref="OlapPivotGridField"/>.
  /// </summary>
  internal class StringPivotGridField : OlapPivotGridField
  {
    public StringPivotGridField()
    {
      UnboundType = UnboundColumnType.String;
    }
  }

  /// <summary>
  /// Объект сводного анализа целых чисел <see cref="OlapPivotGridField"/>.
  /// </summary>
  internal class IntegerPivotGridField : OlapPivotGridField
  {
    public IntegerPivotGridField()
    {
      UnboundType = UnboundColumnType.Integer;
    }
  }

  /// <summary>
  /// Объект сводного анализа монетарных денежных сумм <see cref="OlapPivotGridField"/>.
  /// </summary>
  internal class MoneyPivotGridField : OlapPivotGridField
  {
    public MoneyPivotGridField()
    {
      SetFieldCurrencyFormat(withCurrency: true);
    }

    public void SetFieldCurrencyFormat(bool withCurrency)
    {
      // Wrapping the setting in "{0:...}" makes it a composite format, which FormatType.Custom
      // expects.
      var formatString = "{0:" + GuiSettings.MoneyFormatString + "}";
      if(withCurrency)
      {
        // The currency name is appended after the closing brace, so it is literal text that
        // follows every formatted amount in cells, headers and totals.
        SetFieldFormat(formatString + CurrencyHelper.GuiCurrencyName, UnboundColumnType.Decimal, FormatType.Custom);
      }
      else
      {
        SetFieldFormat(formatString, UnboundColumnType.Decimal, FormatType.Custom);
      }
    }

    public override string FilterValueToString(object filterValue)
    {
      // filterValue must be a boxed decimal; any other type, or null, throws when cast.
      return ((decimal) filterValue).ToString(GuiSettings.MoneyFormatString);
    }
  }

  /// <summary>
  /// Объект сводного анализа процентных величин <see cref="OlapPivotGridField"/>.
  /// </summary>
  internal class PercentPivotGridField : OlapPivotGridField
  {
    public PercentPivotGridField()
    {
      SetFieldFormat("{0:P}", UnboundColumnType.Decimal, FormatType.Custom);
    }

    public override string FilterValueToString(object filterValue)
    {
      // "P" multiplies by 100, so 0.125 appears as 12.50 % or similar, depending on the current
      // culture.
      return ((decimal) filterValue).ToString("P");
    }
  }

  /// <summary>
  /// Объект сводного анализа интервалов времени, выраженных в секундах, <see cref="OlapPivotGridField"/>.
  /// </summary>
  internal class DurationInSecondsPivotGridField : OlapPivotGridField
  {
    public DurationInSecondsPivotGridField()
    {
      UnboundType = UnboundColumnType.Integer;
      CellFormat.FormatType = FormatType.Custom;
      CellFormat.Format = DurationInSecondsFormatter.Instance;
      // Native formatting is turned off so the grid applies the custom formatter rather than
      // showing the raw number of seconds.
      UseNativeFormat = DefaultBoolean.False;
    }

    private sealed class DurationInSecondsFormatter : IFormatProvider, ICustomFormatter
    {
      /// <summary>
      /// One shared instance serves every duration field; it keeps no state, so sharing it is
      /// harmless.
      /// </summary>
      public static readonly DurationInSecondsFormatter Instance = new DurationInSecondsFormatter();

      private DurationInSecondsFormatter() { }

      public object GetFormat(Type formatType)
      {
        // It returns itself for every requested format type, so the grid always routes formatting
        // through Format below.
        return this;
      }

      public string Format(string format, object arg, IFormatProvider formatProvider)
      {
        // Empty cells in the pivot arrive as null and are shown blank.
        if(arg == null)
        {
          return string.Empty;
        }
        try
        {
          // Only a boxed int unboxes here; a long, decimal or other boxed type throws
          // InvalidCastException, which the catch below turns into an empty cell instead of an
          // error.
          var argInt = (int) arg;
          // Whole minutes, then seconds padded to two digits, so 125 becomes "2:05" and 3600
          // becomes "60:00"; hours are not split out.
          return $"{argInt / 60}:{argInt % 60:00}";
        }
        catch(Exception)
        {
          return string.Empty;
        }
      }
    }
  }
}
