using System;
using System.Collections.Generic;



using Brarovo.Data;

namespace Brarovo.Common.BudgetFlow
{
    /// <summary>
    /// Работа с иерархией бюджета.
    /// </summary>
    public interface IBudgetHierarchy
    {
        /// <summary>
        /// Задать иерархию.
        /// </summary>
        void SetHierarchy(BudgetPlanAccountHierarchy hierarchy);

        /// <summary>
        /// Выполняется подсчёт итога в результате сворачивания иерархии.
        /// </summary>
        /// <returns></returns>
        double CalculateTotal(int groupIndex, long key, EBudgetColumnType type, Dictionary<Guid, double> mapGuidValue, Dictionary<Guid, double> mapGuidGroupValue);

        /// <summary>
        /// Вычисляет итоги по группам бюджета.
        /// </summary>
        double CalculateTotal(string groupName, long key, EBudgetColumnType type, Dictionary<Guid, double> mapGuidValue, Dictionary<Guid, double> mapGuidGroupValue);

        /// <summary>
        /// Очистить кэш итогов.
        /// </summary>
        void ClearCachedData(long key);

        /// <summary>
        /// Очистить кэш итогов.
        /// </summary>
        void ClearCachedData();

        /// <summary>
        /// Получить имя счёта по id и take-индексу.
        /// </summary>
        string GetAccountName(Guid accountId, int nameIndex);

        /// <summary>
        /// Получить id группы по её индексу и id одной из лежащих в ней счетов.
        /// </summary>
        Guid GetGroupId(int groupIndex, IEnumerable<Guid> ids);

        /// <summary>
        /// Проверяет, что счёт лежит в указанной группе.
        /// </summary>
        /// <param name="id">Id счёта.</param>
        /// <param name="groupId">Id группы.</param>
        /// <returns></returns>
        bool IsInGroup(Guid id, Guid groupId);

        /// <summary>
        /// Возвращает узел иерархии, в существующих путях которого столько групп, сколько есть в иерархии.
        /// </summary>
        /// <returns></returns>
        HierarchyAccountNode GetMaxHierarchyPath { get; }


        /// <summary>
        /// Считает итоги информации бюджета
        /// </summary>
        Dictionary<Guid, Dictionary<string, double>> GetTotals(
            IEnumerable<DepartmentEntity> deps,
            List<string> accounts,
            List<BudgetRecord> items,
            List<BudgetRecord> groups,
            Func<BudgetRecord, double> value,
            Func<BudgetRecord, double> group);
    }
}
