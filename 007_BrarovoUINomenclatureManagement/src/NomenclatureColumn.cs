/*
 * Describes one column of a nomenclature view (identity, header, visibility and order, width,
 * sorting, grouping, format, fixing, editor, alignment, tooltip) and holds per-key maps to the
 * DevExpress grid and tree-list columns built from it. Every constructor chains into the full one,
 * which stores the values and rejects an invalid visibility combination. The Header and ToolTip
 * setters fill "{0}" placeholders with the GUI currency name when assigned. Equality and hashing
 * depend only on Name and Code.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using FixedStyle = DevExpress.XtraTreeList.Columns.FixedStyle;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI.NomenclatureManagement
{
    public class NomenclatureColumn : IEquatable<NomenclatureColumn>
    {
        private string header;

        /// <summary>
        /// Reuses the header text as the tooltip.
        /// </summary>
        public NomenclatureColumn(string name, string code, string header, bool visible, int visibleIndex, int width, ColumnSortOrder sortOrder, bool absolutlyVisible, bool allowGroup, string formatString, bool hidable, bool allowMove, FixedStyle fixedColumn, RepositoryItem editor, HorzAlignment alignment)
            : this(name, code, header, visible, visibleIndex, width, sortOrder, absolutlyVisible, allowGroup, formatString, hidable, allowMove, fixedColumn, editor, alignment, header)
        {
        }

        /// <summary>
        /// Passes an empty format string because a currency column's format is resolved when
        /// FormatString is read, not stored.
        /// </summary>
        public NomenclatureColumn(string name, string code, string header, bool visible, int visibleIndex, int width, ColumnSortOrder sortOrder, bool absolutlyVisible, bool allowGroup, bool hidable, bool allowMove, FixedStyle fixedColumn, RepositoryItem editor, HorzAlignment alignment)
            : this(name, code, header, visible, visibleIndex, width, sortOrder, absolutlyVisible, allowGroup, string.Empty, hidable, allowMove, fixedColumn, editor, alignment, header)
        {
            // Set after the chained constructor has run, so the FormatString getter ignores the
            // empty stored format from then on.
            this.isCurrencyColumn = true;
        }

        /// <summary>
        /// A plain column: unless given, not sorted, always available, groupable, unformatted,
        /// hidable, movable, not fixed, no editor, default alignment.
        /// </summary>
        public NomenclatureColumn(string name, string code, string header, bool visible, int visibleIndex, int width, ColumnSortOrder sortOrder = ColumnSortOrder.None, bool absolutlyVisible = true, bool allowGroup = true, string formatString = "", bool hidable = true, bool allowMove = true)
            : this(name, code, header, visible, visibleIndex, width, sortOrder, absolutlyVisible, allowGroup, formatString, hidable, allowMove, FixedStyle.None, null, HorzAlignment.Default, header)
        {
        }

        /// <summary>
        /// Header and ToolTip are assigned through their setters, so a header containing "{0}" is
        /// stored with the currency name already substituted.
        /// </summary>
        public NomenclatureColumn(string name, string code, string header, bool visible, int visibleIndex, int width, ColumnSortOrder sortOrder, bool absolutlyVisible, bool allowGroup, string formatString, bool hidable, bool allowMove, FixedStyle fixedColumn, RepositoryItem editor, HorzAlignment alignment, string toolTip)
        {
            this.Name = name;
            this.Code = code;
            // string.Format throws on a null header or on braces that are not a valid placeholder,
            // so the header must be a usable format string.
            this.Header = header;
            this.Visible = visible;
            this.VisibleIndex = visibleIndex;
            this.Width = width;
            this.SortOrder = sortOrder;
            this.AbsolutlyVisible = absolutlyVisible;
            this.AllowGroup = allowGroup;
            this.formatString = formatString;
            this.Hidable = hidable;
            this.AllowMove = allowMove;
            this.FixedColumn = fixedColumn;
            this.Editor = editor;
            this.ToolTip = toolTip;
            this.Alignment = alignment;
            // Both maps start empty and are keyed by string.
            this.TreeColumn = new Dictionary<string, TreeListColumn>();
            this.GridColumn = new Dictionary<string, GridColumn>();
            // Example: hidable false, visible true, visibleIndex -1 and absolutlyVisible true
            // throws; the same column with absolutlyVisible false is accepted.
            if (!hidable && (!visible || visibleIndex < 0) && absolutlyVisible)
            {
                throw new BrarovoException("Invisible " + code);
            }
        }

        public RepositoryItem Editor { get; private set; }
        public string Name { get; set; }
        public string Code { get; set; }

        public string Header
        {
            get { return this.header; }
            // The currency name is captured when the value is set, so the getter returns the
            // already formatted text.
            set { this.header = string.Format(value, CurrencyHelper.GuiCurrencyName); }

        }
        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }

        public int Width { get; set; }

        public ColumnSortOrder SortOrder { get; set; }

        /// <summary>
        /// Excluded from XML serialization along with GridColumn.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, TreeListColumn> TreeColumn { get; set; }

        [XmlIgnore]
        public Dictionary<string, GridColumn> GridColumn { get; set; }

        public bool AbsolutlyVisible { get; private set; }

        public bool AllowGroup { get; private set; }

        public bool Hidable { get; private set; }

        /// <summary>
        /// Non-currency columns return the stored string; currency columns return "n2" at design
        /// time and CurrencyHelper.GetFormat() at run time.
        /// </summary>
        public string FormatString
        {
            get
            {
                if (!isCurrencyColumn)
                {
                    return formatString;
                }

                if (VsHelper.IsDesigntime)
                {
                    return "n2";
                }
                else
                {
                    return CurrencyHelper.GetFormat();
                }
            }
        }

        public bool AllowMove { get; private set; }

        public FixedStyle FixedColumn { get; private set; }

        public string ToolTip
        {
            get { return tooltip; }
            set
            {
                // Null or empty values are stored unchanged and never reach string.Format.
                tooltip = !string.IsNullOrEmpty(value) ?
                    string.Format(value, CurrencyHelper.GuiCurrencyName) :
                    value;
            }
        }

        public HorzAlignment Alignment { get; private set; }
        private string tooltip;
        private string formatString;
        private bool isCurrencyColumn;

        /// <summary>
        /// Compares Name and Code with ordinal string equality; header, width and every other
        /// setting are ignored.
        /// </summary>
        public bool Equals(NomenclatureColumn other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return string.Equals(Name, other.Name) && string.Equals(Code, other.Code);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a base instance.
            return obj.GetType() == GetType() && Equals((NomenclatureColumn)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same two fields Equals uses, with a null field counting as 0;
                // unchecked lets the multiplication by 397 wrap instead of overflowing.
                return ((Name != null ? Name.GetHashCode() : 0) * 397) ^ (Code != null ? Code.GetHashCode() : 0);
            }

        }

        /// <summary>
        /// object.Equals treats two nulls as equal and a single null as unequal, then calls the
        /// virtual Equals.
        /// </summary>
        public static bool operator ==(NomenclatureColumn left, NomenclatureColumn right)
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(NomenclatureColumn left, NomenclatureColumn right)
        {
            return !object.Equals(left, right);
        }
    }
}
