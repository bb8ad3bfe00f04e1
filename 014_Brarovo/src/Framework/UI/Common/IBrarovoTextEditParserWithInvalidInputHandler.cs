using System;

namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// Обработка случаев, когда в <see cref="BrarovoTextEdit"/> с типом данных 
    /// <see cref="DataType.DecimalWithInvalidInputHandler"/> была получена неверная строка
    /// </summary>
    public interface IBrarovoTextEditParserWithInvalidInputHandler
    {
        /// <summary>
        /// Receives the rejected input and returns the value the editor uses instead.
        /// </summary>
        object GetValueForInvalidInput(Object value);
    }
}
