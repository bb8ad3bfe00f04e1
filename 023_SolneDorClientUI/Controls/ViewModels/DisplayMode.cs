namespace SolneDor.Controls.ViewModels
{
    /// <summary>
    /// The modes of the main window.
    /// </summary>
    public enum DisplayMode
    {
        None,
        Surveillance,
        Archive,
        Report,
        Configuration,
        LPR
    }
}
