using System.Windows.Forms;
using DevExpress.XtraBars;
using Brarovo.BackApi.Core;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// Интерфейс расширенной вкладки
    /// </summary>
    public interface IExtendedBrarovoTabPageControl
    {
        /// <summary>
        /// Вкладка без группы
        /// </summary>
        bool TabWithoutGroup
        {
            // Read-only; true marks a tab that does not belong to any group.
            get;
        }
    }
}
