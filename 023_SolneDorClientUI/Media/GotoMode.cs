namespace SolneDor.Media
{
    public enum GotoMode
    {
        Backward,
        Forward
    }
}
