using System;

namespace Brarovo.Deployment
{
    /// <summary>
    /// The settings of updating the client, kept in the user's config file.
    /// </summary>
    [Serializable]
    public class DeploymentUpdateConfig : IDeploymentUpdateConfig
    {
    }
}
