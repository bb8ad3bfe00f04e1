namespace Brarovo.UI.Editions
{
    /// <summary>
    /// Creates the edition the program runs as; the program registers the implementation.
    /// </summary>
    public interface IEditionFactory
    {
        IEdition CreateTSEdition();
    }
}
