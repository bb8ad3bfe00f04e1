namespace Brarovo.BackApi.Core
{
    /// <summary>
    /// A heading inside a group; the items after it, up to the next heading, are shown indented.
    /// </summary>
    public class MenuSubGroupLabel : BaseMenuItem
    {
        public MenuSubGroupLabel(string name)
        {
            Name = name;
            Id = name;
        }

        public string Name { get; private set; }
    }
}
