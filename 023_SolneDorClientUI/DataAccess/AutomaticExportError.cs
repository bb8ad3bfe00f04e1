namespace SolneDor.DataAccess
{
    using System;

    /// <summary>
    /// An automatic export that failed, as a multimedia database reports it.
    /// </summary>
    public class AutomaticExportError
    {
        public Guid InstallationID { get; set; }
        public long MultimediaDatabaseID { get; set; }
    }
}
