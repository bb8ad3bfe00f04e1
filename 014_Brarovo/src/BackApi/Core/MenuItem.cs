namespace Brarovo.BackApi.Core
{
    /// <summary>
    /// A clickable entry of the navigation panel. Its <see cref="Tag"/> says what a click does:
    /// open the tab of an <see cref="ITabPage"/>, run a <see cref="LinkClickDelegate"/>, or do
    /// what another <see cref="MenuItem"/> does.
    /// </summary>
    public class MenuItem : BaseMenuItem
    {
        /// <summary>
        /// An item that opens the page's tab, named after the page.
        /// </summary>
        public MenuItem(ITabPage tabPage, string id)
            : this(tabPage.GetTabPageName(), tabPage, id)
        {
        }

        public MenuItem(string name, object tag, string id)
        {
            Name = name;
            Tag = tag;
            Id = id;
        }

        public string Name { get; set; }

        public object Tag { get; set; }
    }
}
