namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// The tab manager of the navigation bar: tab pages opened from the navigation bar name it in
    /// their <see cref="Brarovo.Framework.Attributes.UI.BaseTabPageAttribute"/>.
    /// </summary>
    public class NavigationBarManager
    {
    }
}
