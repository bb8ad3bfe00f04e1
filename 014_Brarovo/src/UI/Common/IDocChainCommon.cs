using Brarovo.Data;
using Brarovo.Framework.Common;


namespace Brarovo.UI.Common
{
    /// <summary>
    /// Команды, доступные только на главном фронте
    /// </summary>
    public interface IDocChainCommon : IChainCommon
    {
        /// <summary>
        /// Открывает документ производственный заказ. Только для использования в главном фронте
        /// </summary>
        /// <param name="productionOrder"></param>
        void OpenProductionOrder(ProductionOrderDocument productionOrder);

        /// <summary>
        /// Открывает документ производственный заказ. Только для использования в главном фронте
        /// </summary>
        /// <param name="productionOrder"></param>
        /// <param name="selectedProduct"></param>
        void OpenProductionOrder(ProductionOrderDocument productionOrder, Product selectedProduct);

        /// <summary>
        /// Открывает документ подготовленные блюда. Только для использования в главном фронте
        /// </summary>
        /// <param name="preparedRegister"></param>
        void OpenPreparedRegister(PreparedRegisterDocument preparedRegister);
    }
}
