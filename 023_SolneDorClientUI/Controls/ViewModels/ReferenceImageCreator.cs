namespace SolneDor.Controls.ViewModels
{
    using System;
    using SolneDor.Media;

    /// <summary>
    /// Takes the next live picture of a camera as its reference image and reports it through
    /// Finished (image, media time).
    /// </summary>
    public class ReferenceImageCreator
    {
        public event Action<FilterImage, long> Finished;

        /// <summary>
        /// Uses the given live picture; without one, creation fails (Finished with null).
        /// </summary>
        public void Create(FilterImage liveImage, long mediaTime)
        {
            Finished?.Invoke(liveImage, mediaTime);
        }
    }
}
