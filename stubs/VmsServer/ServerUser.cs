// Stand-in for the video-management server: a user account and the profile it logs in with.
namespace VmsServer
{
    using System.Collections.Generic;

    public class ServerUser
    {
        public string Name { get; set; }
        public string Password { get; set; }
        public string ProfileName { get; set; } = "Default";

        /// <summary>
        /// Ids of the entities the user may read; empty means all.
        /// </summary>
        public List<long> ReadableEntities { get; } = new List<long>();
    }
}
