using Brarovo.Common.Interfaces;
using Brarovo.Data;

namespace Brarovo.UI.DocumentManager
{
    /// <summary>
    /// Интерфейс калькулятора для рассчета себестоимости документа.
    /// </summary>
    /// <typeparam name="TItem">Тип элемента, входящего в документ</typeparam>
    /// <typeparam name="TRecord">Тип записи справки, формат которой должен использоваться для отображения рассчитанных данных</typeparam>
    public interface IDocumentCostPriceCalculator<TItem, TRecord>
        where TItem : IItemWithCost
        where TRecord : IRecordWithCost<TItem>
    {
        /// <summary>
        /// Рассчитать себестоимость одной единицы для данной записи документа
        /// </summary>
        /// <param name="record">Запись документа</param>
        /// <returns>Рассчитанная себестоимость одной единицы для данной записи</returns>
        EvaluableDecimalValue GetCostForOne(TRecord record);

        /// <summary>
        /// Рассчитать полную себестоимость продукта, позиции в накладной или документе
        /// </summary>
        /// <param name="record">Запись документа</param>
        EvaluableDecimalValue GetCostWhole(TRecord record);

        /// <summary>
        /// Инициализирует калькулятор
        /// </summary>
        void InitCalculator();
    }
}
