namespace Brarovo.Deployment
{
    /// <summary>
    /// The installed programs of the product that the back office looks for.
    /// </summary>
    public enum RmsComponentId
    {
        BackOffice,
        Front,
        BraratroDJ
    }
}
