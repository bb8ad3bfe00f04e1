namespace SolneDor.BusinessLogic.HeavyweightEvents
{
    /// <summary>
    /// Country of a number plate.
    /// </summary>
    public enum CountryCode
    {
        Unknown,
        Germany
    }
}
