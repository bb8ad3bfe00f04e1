using System;
using System.Collections.Generic;

using Brarovo.Data;

namespace Brarovo.Common.BudgetFlow
{
    /// <summary>
    /// Интерфейс для Работы с бюджетом
    /// </summary>
    public interface IBudgetRepository
    {
        /// <summary>
        /// Создать бюджет
        /// </summary>
        /// <param name="date">Дата для которой создается бюджет</param>
        /// <param name="departments">Группа отделений для которой создается бюджет</param>
        /// <returns></returns>
        BudgetPlanDocumentListRecord CreateBudgetPlan(DateTime date, IEnumerable<DepartmentEntity> departments);

        /// <summary>
        /// Открыть детализированный бюджет
        /// </summary>
        /// <param name="documentId">Id бюджета</param>
        /// <param name="departments">Группа отделений для которой открывается бюджет</param>
        /// <returns>Детализированный бюджет</returns>
        BudgetPlanDocumentListRecord OpenDetailedBudgetPlan(Guid documentId, IEnumerable<DepartmentEntity> departments);

        /// <summary>
        /// Скопировать бюджет докинув в него новые счета
        /// </summary>
        /// <param name="budgetId">Id скопируемого бюджета</param>
        /// <param name="workingDepartments">Группа отделений для которой создается копия</param>
        /// <returns>Скопированый и актуализированный бюджет</returns>
        BudgetPlanDocumentListRecord CopyOfBudgetPlan(Guid budgetId, IEnumerable<DepartmentEntity> workingDepartments);

        /// <summary>
        /// Вернуть бюджет с фактическими значениями.
        /// </summary>
        /// <param name="budget">Бюджет для которого необходимо получить фактические значения.</param>
        /// <param name="departments">Группа отделений которым принадлежит бюджет и по которым необходимо получить информацию.</param>
        /// <param name="factLastYear">Необходимо вернуть фактические значения или факт прошлого года</param>
        /// <returns>Бюджет с фактическими значениями</returns>
        BudgetPlanDocumentListRecord GetBudgetPlanFacts(BudgetPlanDocumentListRecord budget, IEnumerable<DepartmentEntity> departments, bool factLastYear);

        /// <summary>
        /// Сохранить бюджет или обновить существующий
        /// </summary>
        /// <param name="plan">Бюджет для сохранения</param>
        /// <returns>True - сохранение или обновление успешно, false - неуспешно</returns>
        bool SaveBudgetPlan(BudgetPlanDocumentListRecord plan);
    }

    /// <summary>
    /// Интерфейс для работы с бюджетом
    /// </summary>
    public interface IYearBudgetRepository : IBudgetRepository
    {
        /// <summary>
        /// Получить иерархию
        /// </summary>
        /// <returns></returns>
        BudgetPlanAccountHierarchy GetHierarchy();

        /// <summary>
        /// Получить иерархию полностью, с учетом отключенных в шаблоне счетов.
        /// </summary>
        BudgetPlanAccountHierarchy GetFullHierarchy();

        /// <summary>
        /// Установить статус используемости для счетов Бюджета.
        /// </summary>
        /// <param name="budgetAccountsToDisable">Id счетов Бюджета, которые нужно отключить.</param>
        /// <returns>Обновлена ли иерархия</returns>
        bool UpdateHierarchyUsage(IEnumerable<Guid> budgetAccountsToDisable);
    }
}
