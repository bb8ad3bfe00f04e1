namespace Brarovo.UI.StartPage
{
    /// <summary>
    /// A block of the start page or of the fast access page.
    /// </summary>
    public interface IStartPageWidget
    {
        string Id { get; }

        bool IsInitialized { get; }

        void Init();

        void Refresh();

        void Close();
    }
}
