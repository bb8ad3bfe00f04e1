namespace Brarovo.UI.Common
{
    /// <summary>
    /// A value of an enumeration shown in a combo box under its description.
    /// </summary>
    public class EnumValueWithDescription<T> : ValueWithDescription<T> where T : struct
    {
        public EnumValueWithDescription(string description, T value) : base(description, value)
        {
        }
    }
}
