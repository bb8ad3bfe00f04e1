/*
 * Holds the report's state: the source entities, closed banquet and delivery order ids, the two
 * display flags (both false at start) and the grid rows the controller rebuilds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI
{
  public class DishesSalesModel
  {
    /// <summary>
    /// The controller clears and refills this same BindingList, whose change notifications reach
    /// bound controls.
    /// </summary>
    private readonly BindingList<DishesSalesRecord> listRecords = new BindingList<DishesSalesRecord>();
    private readonly ICollection<DishReportItem> entities = new List<DishReportItem>();
    private readonly ICollection<Guid> closedBanquets = new List<Guid>();
    private readonly ICollection<Guid> closedDeliveries = new List<Guid>();

    public DishesSalesModel(IEnumerable<DishReportItem> entities, IEnumerable<Guid> closedBanquets,
      IEnumerable<Guid> closedDeliveries, DateTime? date)
    {
      this.entities.Set(entities);
      this.closedBanquets.Set(closedBanquets);
      this.closedDeliveries.Set(closedDeliveries);
      SeparateModifiers = false;
      DisplayTime = false;
      Date = date;
    }


    public BindingList<DishesSalesRecord> ListRecords
    {
      get { return listRecords; }
    }

    public ICollection<DishReportItem> Entities
    {
      get { return entities; }
    }

    public ICollection<Guid> ClosedBanquets
    {
      get { return closedBanquets; }
    }

    public ICollection<Guid> ClosedDeliveries
    {
      get { return closedDeliveries; }
    }

    public Boolean SeparateModifiers { get; set; }
    public Boolean DisplayTime { get; set; }

    internal bool IsRecordVisible(DishesSalesRecord record)
    {
      // With SeparateModifiers every record shows; otherwise only records whose ParentId is
      // Guid.Empty.
      return SeparateModifiers || record.ParentId.Equals(Guid.Empty);
    }


    public DateTime? Date { get; private set; }
  }
}
