namespace Brarovo.BackApi.Core
{
    /// <summary>
    /// The action of a menu item that opens no tab.
    /// </summary>
    public delegate void LinkClickDelegate();
}
