namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// A screen built on the common list layout (grid with its tool bar and period filter).
    /// </summary>
    public interface IBaseLayout
    {
    }
}
