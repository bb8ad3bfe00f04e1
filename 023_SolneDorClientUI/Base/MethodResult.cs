namespace SolneDor.Base
{
    /// <summary>
    /// A return value together with the error of the call that produced it.
    /// </summary>
    public class MethodResult<T>
    {
        public MethodResult(Error result)
        {
            Result = result;
        }

        public MethodResult(T returnValue)
        {
            Result = Error.OK;
            ReturnValue = returnValue;
        }

        public Error Result { get; private set; }

        public T ReturnValue { get; private set; }
    }
}
