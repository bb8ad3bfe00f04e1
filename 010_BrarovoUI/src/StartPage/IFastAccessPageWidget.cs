namespace Brarovo.UI.StartPage
{
    /// <summary>
    /// A fast access page block that the user can switch on and off by its caption.
    /// </summary>
    public interface IFastAccessPageWidget
    {
        string Id { get; }

        string Caption { get; }
    }
}
