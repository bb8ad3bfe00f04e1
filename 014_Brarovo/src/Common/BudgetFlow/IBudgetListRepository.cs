using System.Collections.Generic;

using Brarovo.Data;

namespace Brarovo.Common.BudgetFlow
{
    /// <summary>
    /// Интерфейс для работы со списком бюджетов
    /// </summary>
    public interface IBudgetListRepository
    {
        /// <summary>
        /// Получить список записей бюджета
        /// </summary>
        /// <param name="fromYear">Год от которого получать бюджет</param>
        /// <param name="toYear">Год до которого получать бюджет</param>
        /// <returns>Список записей по бюджету</returns>
        IEnumerable<BudgetPlanDocumentListRecord> GetBudgetPlanList(int fromYear, int toYear);

        /// <summary>
        /// Установить флаг необходимости удалить запись бюджета
        /// </summary>
        /// <param name="budgetPlan">Запись бюджета на которую необходимо установить флаг удаления</param>
        /// <param name="status">Флаг удаления</param>
        /// <returns>true - в случае успешного выполнения операции</returns>
        bool SetDeletedStatus(BudgetPlanDocumentListRecord budgetPlan, bool status);
    }
}
