namespace SolneDor.BusinessLogic.MediaStream
{
    /// <summary>
    /// How a camera stream is transported.
    /// </summary>
    public enum StreamMode
    {
        Fast,
        Reliable
    }
}
