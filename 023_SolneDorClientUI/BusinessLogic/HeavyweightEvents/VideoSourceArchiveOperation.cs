namespace SolneDor.BusinessLogic.HeavyweightEvents
{
    using System;

    /// <summary>
    /// Event: a user worked on the archive of a camera.
    /// </summary>
    public class VideoSourceArchiveOperation
    {
        public Guid InstallationID { get; set; }
        public long EventID { get; set; }
        public DateTime Time { get; set; }

        /// <summary>
        /// Id of the user who caused it.
        /// </summary>
        public long CauseID { get; set; }

        public string SolneDorUser { get; set; }
        public string ActiveDirectoryUser { get; set; }
        public long SourceID { get; set; }
        public string VideoSourceName { get; set; }
        public long MediaTime { get; set; }
    }
}
