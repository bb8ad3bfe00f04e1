namespace SolneDor.Base
{
    /// <summary>
    /// The zip support of the framework (System.IO.Compression) needs no set-up.
    /// </summary>
    public static class ZipUtils
    {
        public static Error SetupZiplib()
        {
            return Error.OK;
        }
    }
}
