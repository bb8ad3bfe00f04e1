namespace Brarovo.UI.Common
{
    /// <summary>
    /// Реализация вызова методов через Request-Callback-схему.
    /// </summary>
    public interface IAsyncCallHelper<T>
    {
        /// <summary>
        /// Возвращаемое значение
        /// Исключение, если значение ещё не доступно
        /// </summary>
        T Value { get; }
        /// <summary>
        /// Вызов метода
        /// </summary>
        /// <param name="call">MethodCall</param>
        bool Call(Brarovo.Data.IServiceMethodCall<T> call, bool enableWarnings = true);
    }
}
