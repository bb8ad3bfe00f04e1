namespace Brarovo.UI
{
    /// <summary>
    /// Возможные направления движения продукции (товара)
    /// </summary>
    public enum ProductMoveDirection
    {
        /// <summary>
        /// Поступление
        /// </summary>
        Add = 0,
        /// <summary>
        /// Сопструбление
        /// </summary>
        Subtract = 1,
        /// <summary>
        /// Нет движения продучции
        /// </summary>
        None = 2,
    }
}
