using System.Windows.Forms;
// using Brarovo.Common.Data; -- names no namespace of the client (declaring one would hide Brarovo.Data from "Data." names in Brarovo.Common)
// using Brarovo.Controls; -- names no namespace of the client, and nothing of it is used
using Brarovo.Data;
// using Brarovo.Framework.Data.Lists; -- names no namespace of the client, and nothing of it is used
using Brarovo.Framework.UI.Common;
using Brarovo.Localization;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Egais.UpdateUtm;
using Brarovo.UI.Processes;

namespace Brarovo.UI.Egais
{
    /// <summary>
    ///     Вкладка "Документы" в Модуле ЕГАИС
    /// </summary>
    public class EgaisDocumentsTabPage : BaseTabPage
    {
        /// <summary>
        /// Уникальный идентификатор отчёта
        /// </summary>
        public const string Id = "EgaisDocuments";

        /// <summary>
        ///     Конструктор
        /// </summary>
        /// <param name="baseTabName">Название вкладки с отчетами</param>
        public EgaisDocumentsTabPage(string baseTabName) : base(baseTabName, 220)
        {
        }

        /// <summary>
        ///     Создает отчет
        /// </summary>
        public override UserControl CreateControl()
        {
            // Each call builds a fresh grid, so the grid is empty until LoadData fills it.
            return new EgaisDocumentsGrid();
        }

        /// <summary>
        /// Получить уникальный Id вкладки с отчётом 
        /// </summary>
        public override string GetTabPageId()
        {
            // The constant is the tab's identity and must stay unique among report tabs.
            return Id;
        }

        /// <summary>
        ///     Загружает данные в отчет
        /// </summary>
        public override bool LoadData(UserControl control)
        {
            // The cast holds only for a control made by CreateControl; the grid's own result is
            // passed back as this tab's load result.
            return ((EgaisDocumentsGrid)control).SetData();
        }
    }
}
