namespace SolneDor.Controls.ViewModels
{
    /// <summary>
    /// A grid tile showing a camera.
    /// </summary>
    public class CameraGridObjectViewModel : GridObjectViewModel
    {
        public ICameraGridObject CameraGridObject { get; set; }
        public bool IsSelected { get; set; }
        public bool IsArchiveMode { get; set; }

        /// <summary>
        /// Playback time in archive mode (media time).
        /// </summary>
        public long Time { get; set; }
    }
}
