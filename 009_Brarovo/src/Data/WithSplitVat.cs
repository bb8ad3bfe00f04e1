namespace Brarovo.Data
{
    /// <summary>
    /// A document row that may carry a split VAT flag.
    /// </summary>
    public interface WithSplitVat
    {
        bool SplitVat { get; }
    }
}
