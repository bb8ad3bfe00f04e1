/*
 * Shows the dish sales report as a tab: the full constructor builds model and controller,
 * CreateControl passes both to a new DishesSalesControl, and LoadData makes it load.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using System.Windows.Forms;

namespace Brarovo.UI
{
  public class DishesSalesTabPage : BaseTabPage
  {
    private readonly DishesSalesController controller;
    private readonly DishesSalesModel model;

    /// <summary>
    /// Leaves model and controller null; only the five-argument constructor sets them.
    /// </summary>
    public DishesSalesTabPage(string baseTabName)
      : base(baseTabName)
    {
    }

    public DishesSalesTabPage(string tabBaseName, IEnumerable<DishReportItem> reportData, IEnumerable<Guid> closedBanquets,
      IEnumerable<Guid> closedDeliveries, DateTime? date)
      : this(tabBaseName)
    {
      model = new DishesSalesModel(reportData, closedBanquets, closedDeliveries, date);
      controller = new DishesSalesController();
    }


    public override UserControl CreateControl()
    {
      return new DishesSalesControl(model, controller);
    }

    public override string GetTabPageId()
    {
      // Returns a new id on every call, so no two calls match.
      return Guid.NewGuid().ToString();
    }

    public override bool LoadData(UserControl control)
    {
      ((DishesSalesControl)control).LoadData();

      // Always reports success.
      return true;
    }
  }
}
