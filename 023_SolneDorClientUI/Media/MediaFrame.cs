namespace SolneDor.Media
{
    /// <summary>
    /// One frame of a media stream; TimeStamp is a media time (milliseconds since 1970, UTC).
    /// </summary>
    public class MediaFrame
    {
        public FrameType FrameType { get; set; }
        public MediaCodec MediaCodec { get; set; }
        public long TimeStamp { get; set; }
        public byte[] Data { get; set; }

        public bool IsVideoFrame
        {
            get { return FrameType == FrameType.VideoIFrame || FrameType == FrameType.VideoPFrame; }
        }

        /// <summary>
        /// Writes the frame data to the file (the codec's own format).
        /// </summary>
        public void SafeOptimizedMediaFrame(string path)
        {
            System.IO.File.WriteAllBytes(path, Data ?? new byte[0]);
        }
    }
}
