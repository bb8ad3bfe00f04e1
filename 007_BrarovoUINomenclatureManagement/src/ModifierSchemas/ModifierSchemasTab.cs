/*
 * Registers a tab page whose control is a ModifierSchemasManager. Its id is the full type name,
 * and LoadData tells that manager to load.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.NomenclatureManagement.ModifierSchemas
{
	/// <summary>
	/// Вкладка схем модификаторов.
	/// </summary>
	public class ModifierSchemasTab : BaseTabPage
	{
		public ModifierSchemasTab(string baseTabName)
			: base(baseTabName, 224)
		{ }

		public override UserControl CreateControl()
		{
			return new ModifierSchemasManager();
		}

		/// <summary>
		/// Получить идентификатор вкладки.
		/// </summary>
		/// <returns>Идентификатор вкладки.</returns>
		public override string GetTabPageId()
		{
			return GetType().ToString();
		}

		/// <summary>
		/// Assumes the control came from CreateControl; a control of another type makes the cast
		/// throw.
		/// </summary>
		public override bool LoadData(UserControl control)
		{
			((ModifierSchemasManager)control).LoadData();
			return true;
		}
	}
}
