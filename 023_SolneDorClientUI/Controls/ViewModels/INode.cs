namespace SolneDor.Controls.ViewModels
{
    /// <summary>
    /// A node of a tree view.
    /// </summary>
    public interface INode
    {
        string Name { get; }
        bool? IsExpanded { get; set; }
    }
}
