namespace SolneDor.Controls.ViewModels
{
    public enum StylingMode
    {
        Day,
        Night
    }
}
