namespace Brarovo.Deployment
{
    /// <summary>
    /// The settings of updating the client from its server, as the update procedure reads them.
    /// </summary>
    public interface IDeploymentUpdateConfig
    {
    }
}
