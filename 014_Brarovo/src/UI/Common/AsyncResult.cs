using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Класс-обертка для передачи результата асинхронной операции
    /// </summary>
    public class AsyncResult<T>
    {
        /// <summary>
        /// Handler is meant as a callback target: it stores the value, and Value throws until it
        /// has been called at least once.
        /// </summary>
        T value;

        /// <summary>
        /// Вызывает исключение <see cref="BrarovoException"/>, если <see cref="Value"/> не установлено.
        /// </summary>
        public T Value
        {
            get
            {
                // Reading before a value is set throws instead of returning default(T).
                if (!valueSet)
                {
                    throw new BrarovoException(Resources.AsyncResultValueNotSetError);
                }

                return value;
            }
        }

        public void Handler(T val)
        {
            value = val;
            // A null or default value still counts as set.
            valueSet = true;
        }
        

        bool valueSet;

        public bool HasValue
        {
            get
            {
                return valueSet;
            }
        }
    }
}
