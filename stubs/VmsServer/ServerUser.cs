// Stand-in for the video-management server: a user account and the profiles it may log in with.
namespace VmsServer
{
    using System.Collections.Generic;
    using Newtonsoft.Json.Linq;

    public class ServerUser
    {
        public string Name { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// The profiles as the client reads them (name and inactivity settings).
        /// </summary>
        public List<JObject> Profiles { get; } = new List<JObject>();

        /// <summary>
        /// Ids of the entities the user may read; empty means all.
        /// </summary>
        public List<long> ReadableEntities { get; } = new List<long>();
    }
}
