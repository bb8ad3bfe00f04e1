using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.Printing.Core.Native.FlexArea;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Printing.PrintInfo;

namespace Brarovo.UI.Common.Controls.BrarovoGrid {
	/// <summary>
	/// Print state used while writing grid rows as bricks; Y is the current vertical position.
	/// </summary>
	internal interface IGridViewPrintInfo {
		GridView View { get; }
		IEnumerable<PrintColumnInfo> Columns { get; }
    /// <summary>
    /// How many lines one printed row takes.
    /// </summary>
    int RowLineCount { get; }
		/// <summary>Вертикальная позиция текущего вывода</summary>
		int Y { get; set; }
		/// <summary>
		/// Indent of the current print position.
		/// </summary>
		int Indent { get; }
		/// <summary>
		/// Maximum width of a printed row.
		/// </summary>
		int MaxRowWidth { get; }
		/// <summary>
		/// Caches bricks during printing.
		/// </summary>
		BrickCache Bricks { get; }
		/// <summary>Устанавливается, когда отключается отрисовка brick-а, когда оказался ещё один брик, не уместившийся в документ.</summary>
		bool UsePanelBrickDisableDrawing { get; set; }

		/// <summary>
		/// Graphics that bricks are drawn on.
		/// </summary>
		IBrickGraphics Graph { get; }

    /// <summary>
    /// View info of the printed view, read for layout.
    /// </summary>
    GridViewInfo ViewViewInfo { get; }

		/// <summary>
		/// Heights reserved for group footers and the footer panel when laying out the page.
		/// </summary>
		int GetGroupFooterHeight ();
		int GetFooterPanelHeight ();

    /// <summary>устанавливает стиль по умолчанию для графического объекта</summary>
	  void SetDefaultBrickStyle (IBrickGraphics graph, BrickStyle style);

    /// <summary>рисует бриск</summary>
    /// <param name="graph">графический объект, на который рисуются данные</param>
    /// <param name="typeName">тип брика</param>
    /// <param name="rect">область, на которую требуется вывести тип брика</param>
    /// <returns>созданный брик</returns>
    IVisualBrick DrawBrick(IBrickGraphics graph, string typeName, RectangleF rect);

    /// <summary>выводит текстовый брик</summary>
    /// <param name="graph">графический объект, на который рисуются данные</param>
    /// <param name="text">выводимый текст</param>
    /// <param name="rect">область, на которую требуется вывести тип брика</param>
    /// <returns>созданный брик</returns>
    ITextBrick DrawTextBrick(IBrickGraphics graph, string text, RectangleF rect);

    /// <summary> выводит строки и расширяет панели брика.</summary>
    /// <remarks>
    /// При печати намеренно не устанавливаем цвет строчки,
    /// не устанавливаем яркость selected строк из за отсутствия выбора строки
    /// не учитываем многоуровневые заголовки</remarks>
    void BasePrintRowCell(int rowHandle, GridCellInfo cell, System.Drawing.Rectangle r);
	}
}
