namespace Brarovo.Framework.Common.Currency
{
    /// <summary>
    /// Gives the currency in which the client shows and rounds sums (the corporation's main
    /// currency).
    /// </summary>
    public interface ICurrencyProvider
    {
        ICurrency Currency { get; }
    }
}
