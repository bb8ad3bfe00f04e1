/*
 * Shows a read-only grid with one row per working department, listing its period-closing dates and
 * any scheduled period change, with refresh and Excel export. The grid is bound to a private
 * record list once in the constructor, and LoadData (reached through ClosePeriodReportTab) and the
 * refresh button both rebuild that list through UpdateData. Date cells holding
 * NotSpecifiedDateTime are ordered by a custom sort handler that uses its CompareTo.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using ServiceClientFactory = Brarovo.Data.ServiceClientFactory;
using Brarovo.Configuration.Properties;
using DevExpress.XtraGrid.Views.Base;

#endregion

namespace Brarovo.Configuration
{
  /// <summary>
  /// Отчет по закрытию периода
  /// </summary>
  partial class ClosePeriodReportView : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// Cleared and refilled in place, so the grid binding made in the constructor stays valid.
    /// </summary>
    private readonly IList<ClosePeriodReportRecord> records = new List<ClosePeriodReportRecord>();

    public ClosePeriodReportView()
    {
      InitializeComponent();
      brarovoGridClosePeriodReport.DataSource = records;
      excelExportControl.DataSource = brarovoGridClosePeriodReport;
      
      brarovoGridClosePeriodReport.UpdateSettings();
    }

    #region public methods

    public bool LoadData()
    {
      return UpdateData();
    }

    #endregion

    #region private methods

    #region Events

    private void buttonRefresh_Click(object sender, EventArgs e)
    {
      UpdateData();
    }

    /// <summary>
    /// Runs before each export, so the header carries the corporation's local name as it is at that
    /// moment.
    /// </summary>
    private void excelExportControl_BeforeExport()
    {
      excelExportControl.HeaderDetails = new[]
      {
        CompanySetup.Corporation.NameLocal
      };
    }

    /// <summary>
    /// Handles a pair only when both values are NotSpecifiedDateTime; any other pair falls back to
    /// the grid's default comparison.
    /// </summary>
    private void gridViewClosePeriodReport_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
    {
      if (e.Value1 is NotSpecifiedDateTime && e.Value2 is NotSpecifiedDateTime)
      {
        e.Handled = true;
        NotSpecifiedDateTime datetime1 = (NotSpecifiedDateTime)e.Value1;
        NotSpecifiedDateTime datetime2 = (NotSpecifiedDateTime)e.Value2;
        e.Result = datetime1.CompareTo(datetime2);
      }
         
    }

    #endregion

    /// <summary>
    /// Returns true only when the fetch and rebuild both finish; on any exception it shows the
    /// message and returns false, and the finally block always matches BeginUpdate with EndUpdate.
    /// </summary>
    private bool UpdateData()
    {
      var result = false;
      try
      {
        brarovoGridClosePeriodReport.BeginUpdate();
        var ScheduledPeriodChanges = 
          ServiceClientFactory.CorporationService.GetScheduledPeriodChanges().CallSync().ToList();
        records.Clear();
        foreach (var department in MultiDepartments.Instance.WorkingDepartments)
        {
          // The service list is fetched once before the loop; each department gets the first
          // scheduled change with a matching department Id, or null when none matches.
          records.Add(new ClosePeriodReportRecord(department, department.PeriodCloseDate, department.PeriodClosingDate,
            ScheduledPeriodChanges.FirstOrDefault(task => task.Department.Id == department.Id), department.UsePeriodClosingDate));
        }
        brarovoGridClosePeriodReport.RefreshDataSource();
        result = true;
      }
      catch (Exception ex)
      {
        GuiUtil.ShowErrorMessage(this, ex.Message);
      }
      finally
      {
        brarovoGridClosePeriodReport.EndUpdate();
      }
      return result;
    }

    #endregion

  }

  public class ClosePeriodReportTab : BaseTabPage
  {
    public const string Id = "сlosePeriodReportTab";

    public ClosePeriodReportTab(string baseName)
      : base(baseName, 704)
    {
    }

    public override UserControl CreateControl()
    {
      return new ClosePeriodReportView();
    }

    public override string GetTabPageName()
    {
      return tabBaseName;
    }

    public override string GetTabPageId()
    {
      return Id;
    }

    public override bool LoadData(UserControl control)
    {
      // The control must be the ClosePeriodReportView made by CreateControl, or the cast throws
      // InvalidCastException.
      return ((ClosePeriodReportView) control).LoadData();
    }
  }

  internal class NotSpecifiedDateTime : IComparable, IComparable<NotSpecifiedDateTime>
  {
    public NotSpecifiedDateTime(DateTime? date)
    {
      Date = date;
    }

    private DateTime? Date
    {
      get;
      set;
    }

    private bool HasValue
    {
      get
      {
        // Null and DateTime.MinValue both count as unset, so both show the resource text and hash
        // to 0.
        return Date != null && Date != DateTime.MinValue;
      }
    }

    public int CompareTo(object obj)
    {
      // The unchecked cast throws InvalidCastException for an object of another type; Equals runs
      // an is test first.
      return this.CompareTo((NotSpecifiedDateTime)obj);
    }

    public int CompareTo(NotSpecifiedDateTime other)
    {
      if (other == null)
      {
        return 1;
      }
      // Compares references, because the type defines no == operator.
      if (this == other)
      {
        return 0;
      }

      // Comparer<DateTime?>.Default orders null before any date, so a null date sorts ahead of
      // MinValue even though both display as unset.
      return Comparer<DateTime?>.Default.Compare(this.Date, other.Date);
    }

    public override string ToString()
    {
      return HasValue ? Date.Value.ToShortDateString() : Resources.ClosePeriodReportRecordNotSpesified; ;
    }

    public override int GetHashCode()
    {
      return HasValue ? Date.GetHashCode() : 0;
    }

    public override bool Equals(object obj)
    {
      return obj is NotSpecifiedDateTime && CompareTo(obj) == 0;
    }

  }
}
