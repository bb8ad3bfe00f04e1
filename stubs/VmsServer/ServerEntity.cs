// Stand-in for the video-management server: one entity (installation root, folder, camera, branch ...) it stores.
namespace VmsServer
{
    public class ServerEntity
    {
        public long ID { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// The entity type as the client numbers it; it is also the entity's media id.
        /// </summary>
        public long Type { get; set; }

        public long ParentID { get; set; }
        public int Status { get; set; }
        public bool Enabled { get; set; } = true;
    }
}
