/*
 * Exposes one read-only flag that running work can poll for a cancellation request.
 */
namespace Brarovo.UI.Common.BackgroundTask
{
  public interface IWorkerState
  {
    bool CancellationPending { get; }
  }
}
