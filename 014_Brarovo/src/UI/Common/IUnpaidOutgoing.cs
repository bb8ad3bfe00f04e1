using System;

using Brarovo.Data;

namespace Brarovo.UI.Common
{
    /// <summary> Интерфейс страницы "Неполученные расходы" </summary>
    public interface IUnpaidOutgoing
    {
        /// <summary>
        /// Null dates leave that end of the period open; useDueDate filters by due date.
        /// </summary>
        void ShowUnpaidOutgoing(DateTime? dateFrom, DateTime? dateTo, User counteragent, bool useDueDate);
    }
}
