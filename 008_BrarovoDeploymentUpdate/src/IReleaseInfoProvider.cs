using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Brarovo.Deployment.Update
{
    /// <summary>
    /// Tells which releases of the client the update source offers.
    /// </summary>
    public interface IReleaseInfoProvider
    {
        Task<IEnumerable<ReleaseInfo>> GetReleasesAsync(DeploymentUpdateContext context, DownloadManager manager, CancellationToken token);
    }
}
