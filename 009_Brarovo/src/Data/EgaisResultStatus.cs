namespace Brarovo.Data
{
    /// <summary>Result of a ticket of EGAIS.</summary>
    public enum EgaisResultStatus
    {
        ACCEPTED,
        REJECTED,
    }
}
