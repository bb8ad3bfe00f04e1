/*
 * Shows and edits per-order-type VAT overrides as a grid with one row for each non-deleted order
 * type and one unbound column for each non-deleted tax category, where a cell holds the tax that
 * replaces the column's base tax for that order type. UpdateUiByModel builds a VatMapItem per
 * order type from the setup's overrides, syncs the columns dictionary with the current taxes and
 * binds the rows. The grid reads and writes cells through gvVatMap_CustomUnboundColumnData, which
 * edits the row dictionaries in place and raises Changed. UpdateModelByUi then writes back only
 * pairs whose replacement differs from the base tax.
 */
namespace Brarovo.Configuration
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;

  using DevExpress.Data;
  using DevExpress.Utils;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.Base;
  using DevExpress.XtraGrid.Views.Grid;

  using Brarovo.Configuration.Properties;
  using Brarovo.Data;
  using Brarovo.Framework.Common;
  using Brarovo.Framework.Data;
  using Brarovo.UI.Common;

  /// <summary>
  /// Контрол настройки сопоставления НДС на блюдах
  /// </summary>
  public sealed partial class VatSettingsCtrl : UserControl, ISettingsTab
  {
    /// <summary>
    /// Width in pixels given to each tax column when it is created.
    /// </summary>
    private const int ColumnWidth = 60;
    /// <summary>
    /// Keyed by tax category so columns survive reloads: UpdateUiByModel removes entries for
    /// vanished taxes, adds new ones and renames the rest.
    /// </summary>
    private readonly Dictionary<TaxCategory, GridColumn> columns = new Dictionary<TaxCategory, GridColumn>();

    /// <summary>
    /// Used as the grid's data source, so a row's ListSourceRowIndex indexes this list directly.
    /// </summary>
    private IList<VatMapItem> map;

    /// <summary>
    /// Both fonts are created lazily by gvVatMap_RowCellStyle and released by the Disposed handler
    /// in the constructor.
    /// </summary>
    private Font boldFont;
    private Font strikeoutFont;

    public VatSettingsCtrl()
    {
      this.InitializeComponent();
      this.Disposed += (sender, args) =>
                       {
                         if (this.boldFont != null)
                         {
                           this.boldFont.Dispose();
                         }
                         if (this.strikeoutFont != null)
                         {
                           this.strikeoutFont.Dispose();
                         }
                       };
    }

    /// <summary>
    /// Raised after every cell edit, with null event data.
    /// </summary>
    public event EventHandler Changed;

    private void RemoveColumnFromGrid(GridColumn column)
    {
      this.gvVatMap.Columns.Remove(column);
    }

    /// <summary>
    /// Добавляет колонку в таблицу
    /// </summary>
    /// <param name="tax">категория ндс</param>
    /// <param name="name">имя колонки</param>
    private GridColumn AddColumnToGrid(TaxCategory tax, string name)
    {
      var column = new GridColumn
                   {
                     Caption = name,
                     Name = name,
                     FieldName = name,
                     Visible = true,
                     VisibleIndex = this.gvVatMap.Columns.Count,
                     Width = ColumnWidth,
                     UnboundType = UnboundColumnType.Object,
                     Tag = tax,
                     ColumnEdit = this.cbTaxCategory
                   };
      this.gvVatMap.Columns.Add(column);
      return column;
    }

    /// <summary>
    /// Обработчик события, вызываемый для получения 
    /// значения свободной колонки
    /// </summary>
    private void gvVatMap_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
      var vatMapItem = this.map[e.ListSourceRowIndex];

      // Reverse lookup from the grid column to its tax category, a linear scan over the columns
      // dictionary.
      var pair = this.columns.FirstOrDefault(kvp => Object.Equals(kvp.Value, e.Column));

      // If this row has no entry for the column's tax, the cell shows no value and any edit is
      // ignored.
      if (!vatMapItem.Map.ContainsKey(pair.Key))
      {
        return;
      }

      if (e.IsGetData)
      {
        e.Value = vatMapItem.Map[pair.Key];
      }

      if (e.IsSetData)
      {
        // A cleared cell stores null, since the combo box allows null input.
        vatMapItem.Map[pair.Key] = e.Value as TaxCategory;
        this.RaiseEditValueChangedEvent();
      }
    }

    /// <summary>
    /// Вызывает событие Changed
    /// </summary>
    private void RaiseEditValueChangedEvent()
    {
      if (this.Changed != null)
      {
        // Passes null rather than EventArgs.Empty, so handlers must not use the event data.
        this.Changed.Invoke(this, null);
      }
    }

    private void gvVatMap_RowCellStyle(object sender, RowCellStyleEventArgs e)
    {
      var cellValue = this.gvVatMap.GetRowCellValue(e.RowHandle, e.Column) as TaxCategory;
      var tag = e.Column.Tag as TaxCategory;
      if (cellValue == null)
      {
        return;
      }
      // A cell still mapping a tax to itself is grayed; a real override is bold, or italic and
      // struck out when the replacement tax is deleted.
      if (cellValue.Equals(tag))
      {
        e.Appearance.ForeColor = Color.Gray;
      }
      else
      {
        // The font is derived from the first styled cell's font and then reused for every later
        // cell.
        e.Appearance.Font = cellValue.Deleted
                              ? (this.strikeoutFont ?? (this.strikeoutFont = new Font(e.Appearance.Font, FontStyle.Italic | FontStyle.Strikeout)))
                              : (this.boldFont ?? (this.boldFont = new Font(e.Appearance.Font, FontStyle.Bold)));
      }
    }

    #region ISettingsTab

    public string Caption
    {
      get
      {
        return Resources.VatSettingsCtrlCaption;
      }
    }

    public Control Control
    {
      get
      {
        return this;
      }
    }

    public void UpdateUiByModel(CafeSetup cafeSetup, Department department)
    {
      var allTaxes = EntityManager.INSTANCE.GetAllNotDeleted<TaxCategory>().ToList();
      var orderTypes = EntityManager.INSTANCE.GetAllNotDeleted<OrderType>().ToList();
      // Overrides whose base tax is deleted are skipped; ToDictionary throws if one order type has
      // two overrides for the same base tax.
      this.map =
        orderTypes
          .Select(o => new VatMapItem(
                         o,
                         allTaxes,
                         cafeSetup.OverrideTaxes
                                  .Where(
                                    m => m.OrderType.Equals(o) && allTaxes.Contains(m.BaseTaxCategory))
                                  .ToDictionary(m => m.BaseTaxCategory, m => m.NewTaxCategory)))
          .ToList();
      this.cbTaxCategory.Items.Clear();
      this.cbTaxCategory.Items.AddRange(allTaxes);

      this.gvVatMap.BeginDataUpdate();
      try
      {
        // The grid is unbound while columns are removed and added, and rebound to the new rows at
        // the end.
        this.gdVatMap.DataSource = null;

        // AD-HOC узнаем, какие колонки устарели и удаляем их из таблицы
        var removeColumns = new List<TaxCategory>();
        foreach (var pair in this.columns)
        {
          if (!allTaxes.Contains(pair.Key))
          {
            this.RemoveColumnFromGrid(pair.Value);
            removeColumns.Add(pair.Key);
          }
        }
        // Removal happens in a second pass because changing a dictionary while enumerating it
        // throws.
        foreach (var tax in removeColumns)
        {
          this.columns.Remove(tax);
        }

        // AD-HOC узнаем, какие колонки нужно добавить в таблицу и создадим их
        foreach (var tax in allTaxes)
        {
          var caption = tax.NameLocal;
          if (!this.columns.ContainsKey(tax))
          {
            this.columns[tax] = this.AddColumnToGrid(tax, caption);
          }
          else
          {
            // Existing columns only get their Name and Caption refreshed; FieldName keeps the name
            // given at creation.
            this.columns[tax].Name = caption;
            this.columns[tax].Caption = caption;
          }
        }

        this.gdVatMap.DataSource = this.map;
        this.gvVatMap.RefreshData();
      }
      finally
      {
        this.gvVatMap.EndDataUpdate();
      }
    }

    /// <summary>
    /// Always passes; this tab has nothing to validate.
    /// </summary>
    public bool ValidateUi(Action activateTab)
    {
      return true;
    }

    public void UpdateModelByUi(CafeSetup cafeSetup, CorporatedHierarchy corporatedHierarchy)
    {
      // Clearing first also drops overrides that were filtered out when loading, such as those for
      // deleted taxes or order types.
      cafeSetup.OverrideTaxes.Clear();
      // For example, taxes A and B with row map {A→A, B→A} yield a single override B→A.
      CollectionHelper.AddRange(
        cafeSetup.OverrideTaxes,
        this.map.SelectMany(m => m.Map.Select(row => new OverrideTaxCategory
                                                      {
                                                        OrderType = m.OrderType,
                                                        BaseTaxCategory = row.Key,
                                                        NewTaxCategory = row.Value
                                                      }))
                 .Where(row => !row.BaseTaxCategory.Equals(row.NewTaxCategory)));
    }

    /// <summary>
    /// Nothing is persisted here; edits reach the model only through UpdateModelByUi.
    /// </summary>
    public bool Save()
    {
      return true;
    }

    #endregion

    /// <summary>
    /// Тип элемента НДС
    /// </summary>
    private sealed class VatMapItem
    {
      private readonly OrderType orderType;
      private readonly Dictionary<TaxCategory, TaxCategory> map;

      public OrderType OrderType
      {
        get
        {
          return this.orderType;
        }
      }

      /// <summary>
      /// Bound by the gcOrderType column through its field name.
      /// </summary>
      public string OrderTypeName
      {
        get
        {
          return this.orderType.NameLocal;
        }
      }

      public Dictionary<TaxCategory, TaxCategory> Map
      {
        get
        {
          return this.map;
        }
      }

      /// <summary>
      /// The passed dictionary is filled in place with identity entries for every tax it lacks and
      /// becomes Map itself, so each column has a key.
      /// </summary>
      public VatMapItem(OrderType orderType, IEnumerable<TaxCategory> allTaxes, Dictionary<TaxCategory, TaxCategory> map)
      {
        this.orderType = orderType;
        this.map = map;

        foreach (var tax in allTaxes)
        {
          if (!map.ContainsKey(tax))
          {
            map.Add(tax, tax);
          }
        }
      }
    }
  }
}
