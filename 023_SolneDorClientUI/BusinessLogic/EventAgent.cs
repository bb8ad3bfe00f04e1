namespace SolneDor.BusinessLogic
{
    using System;
    using SolneDor.BusinessLogic.HeavyweightEvents;

    /// <summary>
    /// Events of an installation: the current user profile and announced events.
    /// </summary>
    public class EventAgent
    {
        private readonly Profile _profile;

        public EventAgent(Profile profile)
        {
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
        /// Sends an event to the server. The stand-in server keeps no events, so nothing is sent.
        /// </summary>
        public void Announce(VideoSourceArchiveOperation archiveOperation)
        {
        }
    }
}
