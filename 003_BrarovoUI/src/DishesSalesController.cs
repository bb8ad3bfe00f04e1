/*
 * Builds report grid rows from flat dish sale entities, where a modifier is an entity whose Parent
 * is its dish's Id. PrepareReport must run first: it attaches modifiers to each entity and builds
 * a key string from dish id, modifier ratios and store. UpdateDataList then clears the model's
 * records, groups entities by the two model flags, and AddRecord turns each group into one record.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI
{
  public class DishesSalesController
  {
    public void PrepareReport(DishesSalesModel model)
    {
      foreach (DishReportItem dish in model.Entities)
      {
        // Every entity, modifiers included, is given through Set the entities whose Parent equals
        // its Id.
        dish.Modifiers.Set(model.Entities.Where(modItem => modItem.Parent.Equals((dish).Id)));

        // Example: dish d with one modifier m of ratio 2 at store s gives "d;m;2;s"; with neither
        // modifiers nor store it gives "d;;".
        dish.StringRepresentation =
          string.Format("{0};{1};{2}",
            dish.DishInfo.Id,
            GetItemModifiersStringRepresentation(dish),
            dish.Store != null ? dish.Store.Id.ToString() : string.Empty);
      }
    }

    static string GetItemModifiersStringRepresentation(DishReportItem item)
    {
      // PrepareReport calls this for every entity, so any null or zero amount makes the whole
      // preparation throw.
      if (item.DishAmount.GetValueOrDefault() == (decimal)0.0)
      {
        throw new NotSupportedException("item.DishAmout shouldn't be zero");
      }

      // Ratio is modifier amount over dish amount, e.g. 3 on 1.5 gives 2; sorting by id makes
      // equal modifier sets give equal strings.
      var modifierRepresentations =
        from modifier in item.Modifiers
        orderby modifier.DishInfo.Id
        select string.Format("{0};{1}", modifier.DishInfo.Id,
          modifier.DishAmount.GetValueOrDefault() / item.DishAmount.GetValueOrDefault());

      return string.Join(";", modifierRepresentations);
    }

   
    public void UpdateDataList(DishesSalesModel model)
    {
      var gridRecords = model.ListRecords;
      bool separateModifiers = model.SeparateModifiers;
      bool displayHour = model.DisplayTime;

      gridRecords.Clear();

      // Exactly one of the four branches runs, one per combination of the two flags.
      if (!displayHour && separateModifiers)
      {
        var groups =
          from dish in model.Entities
          group dish by new { dish.DishInfo.Id, dish.Store };

        foreach (var g in groups)
        {
          AddRecord(gridRecords, g, model);
        }
      }

      if (!displayHour && !separateModifiers)
      {
        // Relies on PrepareReport, so only items with equal dish id, modifier ratios and store
        // merge.
        var groups =
          from dish in model.Entities
          group dish by dish.StringRepresentation;

        foreach (var g in groups)
        {
          AddRecord(gridRecords, g, model);
        }
      }

      if (displayHour && separateModifiers)
      {
        var groups =
          from dish in model.Entities
          group dish by new { dish.DishInfo.Id, DateTime = dish.DateTimeToPrepare };

        foreach (var g in groups)
        {
          AddRecord(gridRecords, g, model);
        }
      }

      if (displayHour && !separateModifiers)
      {
        var groups =
          from dish in model.Entities
          group dish by new { UniqueString = dish.StringRepresentation, DateTime = dish.DateTimeToPrepare };

        foreach (var g in groups)
        {
          AddRecord(gridRecords, g, model);
        }
      }
    }

    static void AddRecord<T>(ICollection<DishesSalesRecord> gridRecords,
      IGrouping<T, DishReportItem> groupItemsWithDishInfo, DishesSalesModel model)
    {
      var record = new DishesSalesRecord();
      var amount = groupItemsWithDishInfo.Sum(i => i.DishAmount.GetValueOrDefault());

      // Only orders of sale-event items are checked against the closed banquet and delivery lists.
      var uniqueOrders =
        (from item in groupItemsWithDishInfo
         where item.IsItemSaleEvent
         select item.OrderId).Distinct().ToList();

      var isBanquet = groupItemsWithDishInfo.Any(item => item.IsBanquetSaleItem)
        || uniqueOrders.Intersect(model.ClosedBanquets).Any();

      var isDelivery = groupItemsWithDishInfo.Any(item => item.IsDeliverySaleItem)
        || uniqueOrders.Intersect(model.ClosedDeliveries).Any();

      // Null arguments format as empty text, giving both labels joined by "; ", one alone, or an
      // empty string.
      var brdType = string.Format(
        "{0}{1}{2}",
        isBanquet ? Properties.Resources.Banquet : null,
        (isBanquet && isDelivery) ? "; " : null,
        isDelivery ? Properties.Resources.Delivery : null);

      // Every field but amount and label comes from the group's first entity.
      UpdateRecord(record, groupItemsWithDishInfo.First(), amount, brdType,
        model.Entities);
      gridRecords.Add(record);
    }

    static void UpdateRecord(DishesSalesRecord record, DishReportItem entity, decimal newAmount,
      string brdType, IEnumerable<DishReportItem> items)
    {
      record.Amount = newAmount;
      record.Product = entity.DishInfo;
      record.Store = entity.Store;
      record.BrdType = brdType;
      record.DateTimeToPrepare = entity.DateTimeToPrepare;
      record.DateTimeToDeliver = entity.DateTimeToDeliver;

      record.Modifiers = ItemToString(entity, items);
      // Guid.Empty marks a top-level dish; the model hides other records unless SeparateModifiers
      // is on.
      record.ParentId = !entity.Parent.HasValue ? Guid.Empty : entity.Parent.Value;
    }

    static string ItemToString(DishReportItem item, IEnumerable<DishReportItem> items)
    {
      if (!item.Modifiers.Any())
      {
        return null;
      }
      var selectedModifiers =
        from mod in item.Modifiers
        orderby mod.DishInfo.Id
        select ModifierToString(mod, items);

      return string.Join("; ", selectedModifiers.ToArray());
    }

    static string ModifierToString(DishReportItem modifier, IEnumerable<IItemWithDishInfo> items)
    {
      if (!modifier.Parent.HasValue || modifier.Parent.Equals(Guid.Empty))
      {
        throw new NotSupportedException("modifier.Parent shouldn't be null or empty");
      }

      var nameLocal = modifier.DishInfo.NameLocal.Replace(' ', '\u00A0');
      // Single throws unless exactly one item has the parent's Id.
      var parent = items.Single(i => i.Id.Equals(modifier.Parent));
      var modAmount = modifier.DishAmount.GetValueOrDefault() / parent.DishAmount.GetValueOrDefault();
      // Ratio 1 shows the name alone; 1/3 shows "name × 0.33", joined by non-breaking spaces.
      return modAmount == decimal.One
        ? nameLocal
        : nameLocal + '\u00A0' + '×' + '\u00A0' + Math.Round(modAmount, 2);
    }
  }
}
