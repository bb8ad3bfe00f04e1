using System;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Brarovo.Framework.Data;

namespace Brarovo.UI.Common.Controls.BrarovoGrid {
  /// <summary>
  /// Helpers shared by the grids: typed row access, the colours of deleted and out-of-period rows,
  /// and the field chooser.
  /// </summary>
  public static class BrarovoGridExtentions {
    public static readonly Color ColorRegular = Color.Black;
    public static readonly Color ColorDeleted = Color.Gray;
    public static readonly Color ColorNotInPeriod = Color.Gray;

    private static readonly System.Collections.Generic.Dictionary<Tuple<Font, FontStyle>, Font> styledFonts =
      new System.Collections.Generic.Dictionary<Tuple<Font, FontStyle>, Font>();

    /// <summary>
    /// The font in the given style, made once per font and style so repaints create no new fonts.
    /// </summary>
    private static Font StyledFont (Font font, FontStyle style) {
      var key = Tuple.Create(font, style);
      Font styled;
      if (!styledFonts.TryGetValue(key, out styled))
        styledFonts[key] = styled = new Font(font, style);
      return styled;
    }

    /// <summary>
    /// The data record behind a row, or null for a group row or a record of another type.
    /// </summary>
    public static T GetRow<T> (this ColumnView view, int rowHandle) where T : class {
      return view.GetRow(rowHandle) as T;
    }

    /// <summary>
    /// Marks the focused cell with the selection colours, which the views otherwise leave to
    /// the whole row.
    /// </summary>
    public static void ApplyFocusedCellCustomColor (this GridView view) {
      view.Appearance.FocusedCell.BackColor = Color.LightSteelBlue;
      view.Appearance.FocusedCell.ForeColor = Color.Black;
      view.Appearance.FocusedCell.Options.UseBackColor = true;
      view.Appearance.FocusedCell.Options.UseForeColor = true;
    }

    /// <summary>
    /// Builds the field chooser of a grid whose layout is kept under the given name.
    /// </summary>
    public static FieldChooser CreateFieldChooser (this GridView view, BrarovoGrid grid, string uniqueLayoutName, EventHandler columnCountChanged) {
      var chooser = new FieldChooser(grid, true, uniqueLayoutName);
      chooser.ColumnCountChanged += columnCountChanged;
      return chooser;
    }

    /// <summary>
    /// Hides both price bands and says whether the first one was the visible one.
    /// </summary>
    public static bool ChangeBandsVisibility (GridBand first, GridBand second) {
      var firstVisible = first.Visible;
      first.Visible = false;
      second.Visible = false;
      return firstVisible;
    }

    /// <summary>
    /// True for the cell of the given column (any cell when no column is given) when the item
    /// shown in it is deleted.
    /// </summary>
    public static bool NeedStrikeOut (this RowCellStyleEventArgs e, IDeletable entity, GridColumn column = null) {
      return (column == null || e.Column == column) && entity != null && entity.Deleted;
    }

    /// <summary>
    /// Strikes the text out when the item is a deleted entity.
    /// </summary>
    public static void StrikeOutDeletable (this AppearanceObject appearance, object item) {
      var deletable = item as Brarovo.Framework.Data.IDeletable;
      var entity = item as PersistedEntity;
      if ((deletable != null && deletable.Deleted) || (entity != null && entity.Deleted))
        appearance.Font = StyledFont(appearance.Font ?? System.Windows.Forms.Control.DefaultFont, (appearance.Font ?? System.Windows.Forms.Control.DefaultFont).Style | FontStyle.Strikeout);
    }

    /// <summary>
    /// Takes the strike-out off the font when the condition holds.
    /// </summary>
    public static void ResetStrikeOutIf (this AppearanceObject appearance, bool reset) {
      if (reset && appearance.Font != null && appearance.Font.Strikeout)
        appearance.Font = StyledFont(appearance.Font, appearance.Font.Style & ~FontStyle.Strikeout);
    }

    /// <summary>
    /// Strikes the text of the drawn cell out when the item is a deleted entity.
    /// </summary>
    public static void StrikeOutDeletable (this RowCellCustomDrawEventArgs e, object item) {
      e.Appearance.StrikeOutDeletable(item);
    }

    public static void StrikeOutIf (this RowCellStyleEventArgs e, bool strikeOut) {
      if (strikeOut)
        e.Appearance.Font = StyledFont(e.Appearance.Font, e.Appearance.Font.Style | FontStyle.Strikeout);
    }

    /// <summary>
    /// True for the drawn cell of the given column (any cell when no column is given) when the
    /// item shown in it is deleted.
    /// </summary>
    public static bool NeedStrikeOut (this RowCellCustomDrawEventArgs e, IDeletable entity, GridColumn column = null) {
      return (column == null || e.Column == column) && entity != null && entity.Deleted;
    }

    /// <summary>
    /// The same rule asked of the item shown (which may be none): true for the drawn cell of the
    /// given column (any cell when no column is given) when the item is deleted.
    /// </summary>
    public static bool NeedStrikeOut (this IDeletable entity, RowCellCustomDrawEventArgs e, GridColumn column = null) {
      return e.NeedStrikeOut(entity, column);
    }

    public static void StrikeOutIf (this RowCellCustomDrawEventArgs e, bool strikeOut) {
      if (strikeOut)
        e.Appearance.Font = StyledFont(e.Appearance.Font ?? System.Windows.Forms.Control.DefaultFont, (e.Appearance.Font ?? System.Windows.Forms.Control.DefaultFont).Style | FontStyle.Strikeout);
    }

    /// <summary>
    /// The look of a supplier the current user may not see.
    /// </summary>
    public static void SetInvisibleSupplier (AppearanceObject appearance) {
      appearance.ForeColor = ColorNotInPeriod;
    }

    /// <summary>
    /// The focused row as T; null when no row is focused or it is of another type.
    /// </summary>
    public static T GetFocusedRow<T> (this ColumnView view) where T : class {
      return view.GetFocusedRow() as T;
    }

    /// <summary>
    /// True when a data row (not a group row or the new-item row) has the focus.
    /// </summary>
    public static bool IsValidFocusedDataRow (this ColumnView view) {
      return view.IsValidRowHandle(view.FocusedRowHandle) && view.IsDataRow(view.FocusedRowHandle);
    }

    /// <summary>
    /// Rewrites the group panel caption with the list of grouped columns.
    /// </summary>
    public static void UpdateGroupPanelText (this GridView view) {
      BrarovoGrid.UpdateGroupPanelText(view);
    }
  }
}
