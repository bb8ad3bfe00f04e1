namespace SolneDor.Base
{
    /// <summary>
    /// An item that can be selected in a list or tree.
    /// </summary>
    public interface ISelectable
    {
        bool IsSelected { get; set; }
    }
}
