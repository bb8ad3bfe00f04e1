namespace SolneDor.Base
{
    /// <summary>
    /// Logger of one class; each call names the method it comes from.
    /// </summary>
    public interface ILogger
    {
        void Debug(string method, string message);
        void Info(string method, string message);
        void Warn(string method, string message);
        void Error(string method, string message);
    }
}
