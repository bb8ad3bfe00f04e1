namespace SolneDor.Base
{
    /// <summary>
    /// Error codes of the text core (authentication and service state), as the server reports them.
    /// </summary>
    public static class TextCore
    {
        public static class ErrorCode
        {
            public const Base.ErrorCode AUT_INVALID_CREDENTIALS_1 = Base.ErrorCode.AUT_INVALID_CREDENTIALS_1;
            public const Base.ErrorCode AUT_INVALID_CREDENTIALS_2 = Base.ErrorCode.AUT_INVALID_CREDENTIALS_2;
            public const Base.ErrorCode AUT_INVALID_CREDENTIALS_3 = Base.ErrorCode.AUT_INVALID_CREDENTIALS_3;
            public const Base.ErrorCode SERVICE_IN_SHUTDOWN = Base.ErrorCode.SERVICE_IN_SHUTDOWN;
        }
    }
}
