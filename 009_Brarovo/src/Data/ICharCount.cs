namespace Brarovo.Data
{
    /// <summary>
    /// A printer driver that knows how many characters fit on a cheque line.
    /// </summary>
    public interface ICharCount
    {
        int CharCount { get; }
    }
}
