namespace Brarovo.UI.Common
{
  /// <summary>
  /// A control whose "Refresh", "OK", "Cancel" and "Apply" buttons are the ones of
  /// <see cref="BrarovoRefreshOkCancelApplyPanel"/>.
  /// </summary>
  public interface IBrarovoRefreshOkCancelApply : IBrarovoRefresh, IBrarovoOkCancelApply
  {
  }
}
