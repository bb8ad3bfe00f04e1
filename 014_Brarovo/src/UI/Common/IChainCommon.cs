using System;
using Brarovo.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Команды, доступные только на главном фронте.
    /// </summary>
    public interface IChainCommon
    {
        /// <summary>
        /// Открывает документ "Производственный заказ" с указанным идентификатором. Только для использования в главном фронте.
        /// </summary>
        /// <param name="id"></param>
        void OpenProductionOrder(Guid id);

        /// <summary>
        /// Открывает документ "Подготовленные блюда" с указанным идентификатором. Только для использования в главном фронте.
        /// </summary>
        /// <param name="id"></param>
        void OpenPreparedRegister(Guid id);
    }
}
