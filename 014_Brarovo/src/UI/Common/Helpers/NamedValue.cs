namespace Brarovo.UI.Common.Helpers
{
    /// <summary>
    /// A value shown in a list under its own text.
    /// </summary>
    public class NamedValue
    {
        public NamedValue(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
