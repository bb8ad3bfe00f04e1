namespace SolneDor.Controls.ViewModels
{
    using SolneDor.BusinessLogic;
    using SolneDor.BusinessLogic.MediaStream;

    /// <summary>
    /// The camera stream behind a grid tile.
    /// </summary>
    public interface ICameraGridObject
    {
        LightweightEntity Entity { get; }
        MediaAgent MediaAgent { get; }
        StreamMode CameraStreamMode { get; set; }

        /// <summary>
        /// Media time of the frame shown.
        /// </summary>
        long FrameTime { get; }
    }
}
