namespace SolneDor.Base
{
    /// <summary>
    /// Error codes of the client and the server. Licence errors lie in -21000..-20900.
    /// </summary>
    public enum ErrorCode
    {
        OK = 0,
        APPLICATION_EXIT = -1,
        Login_Canceled = -2,
        Login_Exception = -3,
        ENTITY_NOT_FOUND = -100,
        Not_Authenticated = -200,
        Invalid_Login_Credentials = -201,
        Account_Locked = -202,
        Troubled_Connection_Auth = -203,
        AUT_INVALID_CREDENTIALS_1 = -211,
        AUT_INVALID_CREDENTIALS_2 = -212,
        AUT_INVALID_CREDENTIALS_3 = -213,
        SERVICE_IN_SHUTDOWN = -300,
        Generic_License_Problem = -20900,
        License_Not_Installed = -20901,
        License_Invalid = -20902
    }
}
