namespace SolneDor.Controls.ViewModels
{
    /// <summary>
    /// The intelligent search of the archive.
    /// </summary>
    public class ISearchViewModel : BaseViewModel
    {
        public bool IsISearchEnabled { get; set; }
    }
}
