/*
 * Declares callback delegate types, most of them taking no arguments, plus enums for data view
 * element visibility, image source and report column fixing, and delegates for search and for
 * switching view state.
 */
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.Common {
  public delegate void PrintHandler ();
  public delegate void PeriodChangedHandler ();
  public delegate void SetPenaltyHandler ();
  public delegate void RetainHandler ();

  public delegate void PaymentHistoryHandler ();
  public delegate void ItemsVisibleChangeDelegate ();
  public delegate void ShowUserCardHandler ();
  /// <summary>
  /// Among the Handler delegates here, only this one and UpdateDisplayFilterHandler take arguments.
  /// </summary>
  public delegate void ShowRoleCardHandler (ReportRow reportRow);
  public delegate void SetBonusHandler ();
  public delegate void RecomputeHandler ();
  public delegate void RecieveMoneyHandler ();
  public delegate void IssueMoneyHandler ();
  public delegate void PostSalaryHandler ();
  public delegate void ReportDetailslHandler ();
  public delegate void PayMoneyHandler ();
  public delegate void PayAdvanceHandler ();
  public delegate void PayOutUserHandler ();
  public delegate void UpdateDisplayFilterHandler (object sender, DisplayFilterEventArgs e);
  public delegate void PostEarningHandler();

  public enum BrarovoDataViewElementVisible {
    Everywhere,
    GridOnly,
    TreeOnly,
    Nowhere
  }

  public enum BrarovoDataViewImageDirection {
    FromGrid,
    FromTree,
    Independent,
    IgnoreImages
  }

  /// <summary>
  /// FIRST_AND_LAST combines the two single-sided choices; NO fixes no column.
  /// </summary>
  public enum ReportColumnsFixMode {
    NO,
    FIRST,
    LAST,
    FIRST_AND_LAST
  }

  public delegate void SearchEventDelegate ();

  /// <summary>
  /// Carries the target view state and a flag for whether a rebuild is needed.
  /// </summary>
  public delegate void SwitchStateDelegate (BrarovoDataViewState state, bool needRebuild);
}
