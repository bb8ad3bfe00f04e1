/*
 * Registers a tab page that shows an OuterProductsGrid under the fixed id in Id, and loads the
 * grid's data when the tab asks for it.
 */
using Brarovo.Framework.UI.Common;
using System.Windows.Forms;

namespace Brarovo.UI.NomenclatureManagement.OuterProductsManager
{
	/// <summary>
	/// Вкладка внешних продуктов.
	/// </summary>
	public class OuterProductsTab : BaseTabPage
	{
		public const string Id = "SupplierProductsManager";

		public OuterProductsTab(string baseTabName)
			: base(baseTabName , 225)
		{ }

		public override UserControl CreateControl()
		{
			return new OuterProductsGrid();
		}

		/// <summary>
		/// Получить идентификатор вкладки.
		/// </summary>
		/// <returns>Идентификатор вкладки.</returns>
		public override string GetTabPageId()
		{
			return Id;
		}

		public override bool LoadData(UserControl control)
		{
			OuterProductsGrid grid = control as OuterProductsGrid;

			// Returns false instead of loading when the control is not a live OuterProductsGrid,
			// for example after the grid has been disposed.
			if (grid == null || grid.IsDisposed)
				return false;

			grid.LoadData();
			return true;
		}
	}
}
