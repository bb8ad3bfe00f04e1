namespace SolneDor.BusinessLogic.Camera
{
    using SolneDor.BusinessLogic.MediaStream;

    /// <summary>
    /// A media agent of its own for one camera, with its own stream.
    /// </summary>
    public class CameraAgent : MediaAgent
    {
        private readonly MediaStreamFactory _streamFactory;
        private StreamMode _streamMode;

        public CameraAgent(LightweightEntity entity, MediaStreamFactory streamFactory)
            : base(entity)
        {
            _streamFactory = streamFactory;
        }

        public void Init(StreamMode streamMode)
        {
            _streamMode = streamMode;
        }
    }
}
