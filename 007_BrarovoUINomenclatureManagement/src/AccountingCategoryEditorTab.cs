using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
	/// <summary> Закладка "Категории учета в Редакторе номенклатуры".
	/// </summary>
	public class AccountingCategoryEditorTab : BaseTabPage
	{
		const string id = "accountingCategoryEditorTab";

		/// <summary> Создание экземпляра AccountingCategoryEditorTab.
		/// </summary>
		/// <param name="baseName">Заголовок закладки.</param>
		public AccountingCategoryEditorTab(string baseName) : base(baseName)
		{
			// Help topic index for this tab.
			tabHelpIndex = 213;
		}

		/// <summary> Создание контрола AccountingCategoryEditor.
		/// </summary>
		public override UserControl CreateControl()
		{
			return new AccountingCategoryEditor();
		}

		/// <summary> Получение СЛУЖЕБНОГО имени закладки.
		/// </summary>
		public override string GetTabPageName()
		{
			// The service name is the same as the caption passed to the constructor.
			return tabBaseName;
		}

		/// <summary> Получение ID закладки.
		/// </summary>
		public override string GetTabPageId()
		{
			// A fixed ID, so the tab can be found by it.
			return id;
		}
	}
}
