namespace Brarovo.Framework.Data
{
    /// <summary>
    /// Told when a batch of entity updates from the server has been applied.
    /// </summary>
    public delegate void EntitiesUpdateFinished();
}
