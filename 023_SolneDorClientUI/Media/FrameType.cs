namespace SolneDor.Media
{
    public enum FrameType
    {
        VideoIFrame,
        VideoPFrame,
        Audio,
        EndOfGop
    }
}
