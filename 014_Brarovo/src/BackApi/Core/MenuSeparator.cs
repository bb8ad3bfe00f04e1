namespace Brarovo.BackApi.Core
{
    /// <summary>
    /// An empty line between the items of a group.
    /// </summary>
    public class MenuSeparator : BaseMenuItem
    {
    }
}
