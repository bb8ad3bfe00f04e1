using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
	/// <summary>
	/// Представляет собой таб для списка единиц измерения.
	/// </summary>
	public class MeasureUnitsListTab : BaseTabPage
	{
		/// <summary>
		/// This Id identifies the tab and must stay unique among tabs.
		/// </summary>
		private const string Id = "measureunits";

		#region Construction

		/// <summary>
		/// Создает новый объект типа <see cref="MeasureUnitsListTab"/> с указанными в параметрах характеристиками.
		/// </summary>
		/// <param name="baseName">Базовое имя, на основе которого формируется полное имя вкладки.</param>
		public MeasureUnitsListTab(string baseName) : base(baseName)
		{
            // Links the tab to its help topic.
            tabHelpIndex = (int)TargetedHelpSubjects.RHT_SETUP_MEASURE_UNITS;
		}

		#endregion //Construction

		/// <summary>
		/// Создает пользовательский элемент управления вкладки.
		/// </summary>
		/// <returns>Пользовательский элемент управления вкладки.</returns>
		public override UserControl CreateControl()
		{
			// Each call builds a new list control, which loads its data in its constructor.
			return new MeasureUnitsList();
		}

		/// <summary>
		/// Возвращает имя вкладки.
		/// </summary>
		/// <returns>Имя вкладки.</returns>
		public override string GetTabPageName()
		{
			// The tab name is the base name as given, with nothing added.
			return tabBaseName;
		}

		/// <summary>
		/// Возвращает уникальный идентификатор вкладки.
		/// </summary>
		/// <returns>Уникальный идентификатор вкладки.</returns>
		public override string GetTabPageId()
		{
			return Id;
		}
	}
}
