namespace SolneDor.BusinessLogic.HeavyweightEntities
{
    using System;

    /// <summary>
    /// A camera with its full settings, as loaded from the server.
    /// </summary>
    public class VideoSourceEntity
    {
        public VideoSourceEntity(LightweightEntity entity)
        {
            Entity = entity;
        }

        public LightweightEntity Entity { get; private set; }

        public long ID
        {
            get { return Entity.ID; }
        }

        public Guid InstallationID
        {
            get { return Entity.InstallationID; }
        }

        public string Name
        {
            get { return Entity.Name; }
        }
    }
}
