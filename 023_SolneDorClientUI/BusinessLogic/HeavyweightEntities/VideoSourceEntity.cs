namespace SolneDor.BusinessLogic.HeavyweightEntities
{
    /// <summary>
    /// A camera with its full settings, as loaded from the server.
    /// </summary>
    public class VideoSourceEntity
    {
        private readonly LightweightEntity _entity;

        public VideoSourceEntity(LightweightEntity entity)
        {
            _entity = entity;
        }
    }
}
