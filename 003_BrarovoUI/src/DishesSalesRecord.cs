/*
 * One report grid row, built by the controller from a group of sale items.
 */
using System;
using Brarovo.Data;

namespace Brarovo.UI
{
  public class DishesSalesRecord
  {
    /// <summary>
    /// Продукт
    /// </summary>
    public Product Product { get; set; }
    /// <summary>
    /// Количество
    /// </summary>
    public decimal? Amount { get; set; }
    public Store Store { get; set; }
    public String BrdType { get; set; }
    public DateTime DateTimeToPrepare { get; set; }
    public DateTime? DateTimeToDeliver { get; set; }
    public string Modifiers { get; set; }
    /// <summary>
    /// Guid.Empty means the row's item has no parent dish.
    /// </summary>
    public Guid ParentId { get; set; }
  }
}
