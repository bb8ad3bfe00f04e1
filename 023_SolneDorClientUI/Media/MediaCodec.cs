namespace SolneDor.Media
{
    public enum MediaCodec
    {
        Unknown,
        H264,
        G711µLaw
    }
}
