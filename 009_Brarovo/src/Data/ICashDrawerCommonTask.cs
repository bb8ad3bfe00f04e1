namespace Brarovo.Data
{
    /// <summary>
    /// A device that can open a cash drawer: a cash drawer device, or a cash register with a drawer of its own.
    /// </summary>
    public interface ICashDrawerCommonTask
    {
    }
}
