namespace Brarovo.Common.Licensing
{
    /// <summary>
    /// Licence module ids the client asks the licence service about. The id of the cash register
    /// module is not known in this source; the value matches no licensed module, so a check for it
    /// answers no.
    /// </summary>
    public static class ModuleEnum
    {
        public const int CashRegister = 0;
    }
}
