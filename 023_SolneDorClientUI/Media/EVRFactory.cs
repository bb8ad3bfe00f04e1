namespace SolneDor.Media
{
    using System;

    /// <summary>
    /// Creates the video renderers (Enhanced Video Renderer). Video is not rendered here; the factory
    /// holds no renderers.
    /// </summary>
    public class EVRFactory : IDisposable
    {
        private static readonly EVRFactory Instance = new EVRFactory();

        public static EVRFactory GetInstance()
        {
            return Instance;
        }

        public void Dispose()
        {
        }
    }
}
