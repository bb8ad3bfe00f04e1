using Brarovo.Framework.Common;

namespace Brarovo.StoreHouseInterface
{
    public class BaseWriter
    {
        /// <summary>
        /// Casts with 'as' and throws a BrarovoException naming both types when the value is null
        /// or of a different type.
        /// </summary>
        protected T TryCast<V, T>(V value) where T : class
        {
            T result = value as T;
            if (result == null)
            {
                throw new BrarovoException(string.Format("Incorrect {0} type, the result must be {1}.", typeof(V).Name, typeof(T).Name));
            }
            return result;
        }
    }
}
