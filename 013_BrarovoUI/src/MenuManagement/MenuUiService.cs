using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace Brarovo.UI.MenuManagement
{
    /// <summary>
    /// Colours and fonts of the menu change document grid.
    /// </summary>
    public class MenuUiService
    {
        public static readonly Color EditableCellBackColor = Color.FromArgb(255, 255, 225);

        public static readonly Color EmptyProductSizeCellBackColor = Color.FromArgb(255, 220, 220);

        /// <summary>Products included in the menu are shown bold.</summary>
        public void SetFontForProduct(MenuChangeRecord record, AppearanceObject appearance)
        {
            appearance.Font = new Font(appearance.Font ?? SystemFonts.DefaultFont, record.Included ? FontStyle.Bold : FontStyle.Regular);
        }

        /// <summary>A recalculated price is shown bold.</summary>
        public void SetFontForPrice(MenuChangeRecord record, AppearanceObject appearance)
        {
            appearance.Font = new Font(appearance.Font ?? SystemFonts.DefaultFont, record.PriceRecalculated ? FontStyle.Bold : FontStyle.Regular);
        }

        /// <summary>The inclusion in the category is shown as text; an unchecked cell is greyed.</summary>
        public void DrawIncludedInCategoryColumn(RowCellCustomDrawEventArgs e, bool isChecked, string displayText)
        {
            e.DisplayText = displayText;
            if (!isChecked)
            {
                e.Appearance.ForeColor = Color.Gray;
            }
        }
    }
}
