namespace SolneDor.Controls
{
    using SolneDor.BusinessLogic;
    using SolneDor.BusinessLogic.MediaStream;
    using SolneDor.Controls.ViewModels;
    using SolneDor.Media;

    /// <summary>
    /// The stream of a camera tile: it shows the frames its media agent delivers.
    /// </summary>
    public class CameraGridObjectImpl : ICameraGridObject
    {
        public CameraGridObjectImpl(LightweightEntity entity)
        {
            Entity = entity;
            MediaAgent = new MediaAgent(entity);
        }

        public LightweightEntity Entity { get; private set; }
        public MediaAgent MediaAgent { get; private set; }
        public StreamMode CameraStreamMode { get; set; }
        public long FrameTime { get; private set; }

        /// <summary>
        /// (Re)connects the tile to its media agent.
        /// </summary>
        public void Init()
        {
            MediaAgent.NewMediaFrameEvent -= OnNewMediaFrameFromCamera;
            MediaAgent.NewMediaFrameEvent += OnNewMediaFrameFromCamera;
        }

        public void OnNewMediaFrameFromCamera(MediaFrame frame)
        {
            if (frame.IsVideoFrame)
            {
                FrameTime = frame.TimeStamp;
            }
        }
    }
}
