namespace SolneDor.Base
{
    /// <summary>
    /// Rights a user can hold on an entity.
    /// </summary>
    public enum RightType
    {
        Read,
        Manage
    }
}
