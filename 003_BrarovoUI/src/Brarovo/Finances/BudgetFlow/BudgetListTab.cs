using System.Windows.Forms;
using Brarovo.Common.BudgetFlow;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.Finances.BudgetFlow
{
	/// <summary>
	/// Вкладка "Список бюджетов"
	/// </summary>
	public class BudgetListTab : BaseTabPage
	{
		/// <summary>
		/// Идентификатор вкладки
		/// </summary>
		public const string Id = "budgetListTab";

		/// <summary>
		/// Создает вкладку "Список бюджетов"
		/// </summary>
		public BudgetListTab(string baseName) : base(baseName)
		{
			// Help topic opened for this tab.
			tabHelpIndex = 405;
		}

		/// <summary>
		/// Создает фрейм вкладки
		/// </summary>
		public override UserControl CreateControl()
		{
			// Permissions are read once for the current session user when the control is built.
			var permission = new BudgetPermissions(ServerSession.CurrentSession.GetCurrentUser());
			var view = new BudgetListView(permission);
			var repository = new BudgetListRepository(view);
			// The presenter is held in a field so the view's callbacks keep working while the tab
			// exists.
			presenter = new BudgetListPresenter(view, repository);
			return view;
		}

		/// <summary>
		/// Возвращает имя вкладки
		/// </summary>
		public override string GetTabPageName()
		{
			return tabBaseName;
		}

		/// <summary>
		/// Загружает данные для вкладки
		/// </summary>
		public override bool LoadData(UserControl control)
		{
			return ((BudgetListView)control).LoadData();
		}

		public override string GetTabPageId()
		{
			return Id;
		}

		private BudgetListPresenter presenter;
	}
}
