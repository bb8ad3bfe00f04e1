using System;
using System.Collections.Generic;
using DevExpress.Data;

namespace Brarovo.UI.GroupSummaryAccumulator
{
    /// <summary>
    /// Аккумулятор для вычисления "Средней стоимости" (WAC).
    /// </summary>
    /// <typeparam name="T">Тип данных, над которыми аккумулируются значения (например, строка в отчете о движении товаров).</typeparam>
    public class AverageCostGroupAccumulator<T> : ICustomGroupAccumulator<T>
        where T : class
    {
        /// <summary>
        /// Общий аккумулятор.
        /// </summary>
        private readonly CommonGroupAccumulator<T> commonGroupAccumulator;

        /// <summary>
        /// Класс для вычисления суммы деленной на количество.
        /// </summary>
        /// <param name="divisorFieldFunc">Делитель (количество).</param>
        /// <param name="dividendFieldFunc">Делимое (сумма).</param>
        public AverageCostGroupAccumulator(Func<T, decimal> divisorFieldFunc, Func<T, decimal> dividendFieldFunc)
        {
            // Quantity is passed first and sum second, but the division lambda receives dividend
            // then divisor, so each group value is sum over quantity; for a sum of 150 over a
            // quantity of 4 the result is 37.5.
            commonGroupAccumulator = new CommonGroupAccumulator<T>(divisorFieldFunc, dividendFieldFunc,
                (dividend, divisor) => dividend / divisor);
        }

        /// <summary>
        /// Метод обработки группировки строк для вычисления ячейки.
        /// </summary>
        /// <param name="e">Входные параметры аккумулятора.</param>
        /// <param name="data">Данные, по которым аккумулируются данные (строка в отчете о движении товаров).</param>
        public void ProcessCustomSummaryEvent(CustomSummaryEventArgs e, T data)
        {
            // All start, calculate and finalize stages are handed to the shared accumulator
            // unchanged.
            commonGroupAccumulator.ProcessCustomSummaryEvent(e, data);
        }

        /// <summary>
        /// Вычисляет среднюю стоимость в группе.
        /// </summary>
        /// <param name="list">Группа, в которой надо вычислить среднюю стоимость.</param>
        /// <returns>Средняя стоимость.</returns>
        public decimal CalculateAverageCost(IEnumerable<T> list)
        {
            // Same quotient as the grid summary, computed directly over a supplied list instead of
            // through summary events.
            return commonGroupAccumulator.CalculateAverageCost(list);
        }
    }
}
