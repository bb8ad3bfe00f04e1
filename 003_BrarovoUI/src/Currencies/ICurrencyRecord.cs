using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Currencies
{
    /// <summary>
    /// Интерфейс для одной записи <see cref="CurrencyRecordTreeControl"/>. Содержит все бизнес-данные.
    /// </summary>
    public interface ICurrencyRecord : ICurrency, IDeletable
    {
        /// <summary>
        /// Ссылка на бизнесовый объект.
        /// </summary>
        ICurrency InnerCurrency { get; }

        /// <summary>
        /// Является ли валюта основной.
        /// </summary>
        bool IsMain { get; }
    }
}
