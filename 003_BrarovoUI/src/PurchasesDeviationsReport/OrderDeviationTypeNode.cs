using Brarovo.Data;

namespace Brarovo.UI.PurchasesDeviationsReport
{
    /// <summary>
    /// Представляет тип отклонений
    /// </summary>
    public sealed class OrderDeviationTypeNode
    {
        /// <summary>
        /// Создает узел типа отклонений
        /// </summary>
        /// <param name="name">Наименование типа отклонений</param>
        public OrderDeviationTypeNode(string name)
        {
            // A node without a value; Value keeps its default, so callers must check HasValue
            // before reading it.
            Name = name;
            HasValue = false;
        }

        /// <summary>
        /// Создает узел типа отклонений
        /// </summary>
        /// <param name="name">Наименование типа отклонений</param>
        /// <param name="value">Тип отклонений</param>
        public OrderDeviationTypeNode(string name, OrderDeviationType value)
        {
            // Only this constructor sets HasValue, so HasValue is true exactly when a value was
            // supplied.
            Name = name;
            Value = value;
            HasValue = true;
        }

        /// <summary>
        /// Есть ли значение узла
        /// </summary>
        public bool HasValue
        {
            get;
        }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name
        {
            get;
        }

        /// <summary>
        /// Тип отклонения
        /// </summary>
        public OrderDeviationType Value
        {
            get;
        }

        /// <summary>
        /// Строкове представление
        /// </summary>
        public override string ToString()
        {
            // The name is the text shown where the node is displayed through ToString.
            return Name;
        }
    }
}
