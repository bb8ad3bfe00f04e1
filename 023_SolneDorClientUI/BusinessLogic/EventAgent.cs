namespace SolneDor.BusinessLogic
{
    using System;
    using SolneDor.Base;
    using SolneDor.BusinessLogic.HeavyweightEvents;

    /// <summary>
    /// Events of an installation: the current user profile and announced events.
    /// </summary>
    public class EventAgent
    {
        private static readonly ILogger Log = LoggerFactory.GetLogger(typeof(EventAgent));
        private readonly ServerConnection _connection;
        private readonly Profile _profile;

        public EventAgent(ServerConnection connection, Profile profile)
        {
            _connection = connection;
            _profile = profile;
        }

        /// <summary>
        /// New profile, old profile. The stand-in server never changes a profile.
        /// </summary>
        public event Action<Profile, Profile> ProfileChanged;

        public Profile GetCurrentUserProfile()
        {
            return _profile;
        }

        /// <summary>
        /// Sends an event to the server, which keeps it.
        /// </summary>
        public void Announce(VideoSourceArchiveOperation archiveOperation)
        {
            Error error = ServerConnection.ErrorOf(_connection.Call("Event", new { Type = nameof(VideoSourceArchiveOperation), Event = archiveOperation }));
            if (error != Error.OK)
            {
                Log.Warn("Announce", "Event " + archiveOperation.EventID + " refused: " + error);
            }
        }
    }
}
