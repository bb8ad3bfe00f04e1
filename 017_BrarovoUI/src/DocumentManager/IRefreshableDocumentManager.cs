using System.Windows.Forms;

namespace Brarovo.UI.DocumentManager
{
    /// <summary>
    /// Интерфейс со своими методами, необходимыми для обновления документов в менеджере документов.
    /// </summary>
    public interface IRefreshableDocumentManager
    {
        /// <summary>
        /// Обновление таблицы с удалением дублирующихся документов. 
        /// </summary>
        /// <param name="forceRefresh">True - простое обновление таблицы, False - обновление таблицы с удалением дублирующихся документов.</param>
        bool RefreshGrid(bool forceRefresh = false);
    }
}
