/*
 * Wraps store, price category, cooking place type, terminal and order type entities in small items
 * whose ToString supplies the text a combo box shows, with a resource text when the entity is
 * null. ServiceChequeKindItem maps a boolean to one of two shared items, so the service cheque
 * print variant can be chosen from a list. KitchenCookinScenarioRecord flattens the eight status
 * settings of a kitchen cooking scenario into an ordered list of editable records. LoadIn builds
 * that list and LoadOut rebuilds a scenario from it by position, so the two must keep the same
 * status order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework;
// using Brarovo.GuiControls; -- names no namespace of the client
// using Brarovo.GuiControls.DialogsTempAddress; -- names no namespace of the client
// using UserManager; -- names no namespace of the client

namespace Brarovo.Configuration {
  #region Restoraunt section
  public sealed partial class RestorauntSectionPropertyPage : RmsPropertyPage, IValidatableUI {
    //populate store list in combobox
    private sealed class StoreItem {
      /// <summary>
      /// The wrapped entity may be null; ToString then shows the "not specified" resource instead
      /// of a name.
      /// </summary>
      public readonly Store Store;
      public StoreItem(Store store) {
        Store = store;
      }

      public override string ToString() {
        return Store != null ? Store.NameLocal : Resources.StoreItemToStringNotSpecified;
      }
    }
    //populate price category list in combobox
    private sealed class PriceCategoryItem {
      public readonly ClientPriceCategory PriceCategory;
      public PriceCategoryItem(ClientPriceCategory priceCategory) {
        PriceCategory = priceCategory;
      }

      public override string ToString() {
        return PriceCategory != null ? PriceCategory.NameLocal : Resources.PriceCategoryItemNotSpecified;
      }
    }

    //populate cooking place type list in combobox
    private sealed class CookingPlaceItem {
      public readonly CookingPlaceType Type;
      public CookingPlaceItem(CookingPlaceType type) {
        Type = type;
      }

      public override string ToString() {
        // A null type shows the shared error caption resource rather than a "not specified" text.
        return Type != null ? Type.NameLocal : GuiCommon.Properties.Resources.ErrorMessageCaption;
      }
    }

    //populate terminal list in combobox
    private sealed class TerminalItem {
      public readonly Terminal Terminal;
      public TerminalItem(Terminal t) {
        Terminal = t;
      }

      public override string ToString() {
        // As with CookingPlaceItem, a null terminal shows the error caption resource.
        return Terminal != null ? Terminal.NameLocal : GuiCommon.Properties.Resources.ErrorMessageCaption;
      }
    }
    //populate order type list in combobox
    private sealed class OrderTypeItem {
      public readonly OrderType OrderType;
      public OrderTypeItem(OrderType orderType) {
        OrderType = orderType;
      }

      public override string ToString() {
        return OrderType == null ? Resources.OrderTypeItemNotSpecified : OrderType.NameLocal;
      }
    }

    //populate print variants of service cheque list in combobox
    private sealed class ServiceChequeKindItem {
      private ServiceChequeKindItem(bool value, string nameLocal) {
        Value = value;
        NameLocal = nameLocal;
      }

      /// <summary>
      /// Returns one of the same two instances listed in Values, so the item for a stored flag can
      /// be matched against the list by reference.
      /// </summary>
      public static ServiceChequeKindItem FromBool(bool value) {
        return value ? SummaryServiceChequeItem : CommonServiceChequeItem;
      }

      private static readonly ServiceChequeKindItem CommonServiceChequeItem = new ServiceChequeKindItem(
        false,
        Resources.PrintCommonServiceCheque);

      private static readonly ServiceChequeKindItem SummaryServiceChequeItem = new ServiceChequeKindItem(
        true,
        Resources.PrintSummaryServiceCheque);

      /// <summary>
      /// Static fields initialize in text order, so both items must be declared above this array;
      /// moved below it, the array would hold nulls.
      /// </summary>
      public static readonly ServiceChequeKindItem[] Values = {
        CommonServiceChequeItem,
        SummaryServiceChequeItem
      };

      public bool Value {
        get;
      }

      private string NameLocal {
        get;
      }

      public override string ToString() {
        return NameLocal;
      }
    }

    //Class for data  recieved from server KitchenCookingStatus
    public sealed class KitchenCookinScenarioRecord {
      #region Restoraunt section public fields
      /// <summary>
      /// These values equal the names of the properties below, so renaming a property also needs
      /// the matching constant changed.
      /// </summary>
      public const string IsActiveColumnName = "IsActive";
      public const string IsAutoCompleteColumnName = "IsAutoComplete";
      public const string AutoCompleteNextStatusIntervalName = "AutoCompleteInterval";
      #endregion
      #region Restoraunt section properties
      public KitchenProductCookingStatus Status { get; set; }
      public string Name { get; set; }
      public bool IsActive { get; set; }
      public bool IsAutoComplete { get; set; }
      /// <summary>
      /// Held as a DateTime on the record; the settings object holds it in seconds, and FromSeconds
      /// and ToSeconds convert between the two.
      /// </summary>
      public DateTime AutoCompleteInterval { get; set; }
      public bool NeedPrintServiceCheque { get; set; }
      public bool NeedPrintDeliverySticker { get; set; }
      /// <summary>
      /// One minute, built with FromMinutes in the same DateTime form that AutoCompleteInterval
      /// uses.
      /// </summary>
      public static readonly DateTime AutoCompleteNextStatusDefaultInterval = DateTimeExtentions.FromMinutes(1);
      #endregion
      #region Restoraunt section static methods
      /// <summary>
      /// The order here is the contract with LoadOut: Queued, ReadyForCooking, Cooking1 to
      /// Cooking4, Completed, Served, giving exactly eight records.
      /// </summary>
      public static IEnumerable<KitchenCookinScenarioRecord> LoadIn(KitchenProductCookingScenario cookingScenario) {
        return new List<KitchenCookinScenarioRecord> {
          GetRecordByKitchenProductCookingStatusSettings(cookingScenario.QueuedSettings),
          GetRecordByKitchenProductCookingStatusSettings(cookingScenario.ReadyForCookingSettings),
          GetRecordByKitchenProductCookingStatusSettings(cookingScenario.Cooking1Settings),
          GetRecordByKitchenProductCookingStatusSettings(cookingScenario.Cooking2Settings),
          GetRecordByKitchenProductCookingStatusSettings(cookingScenario.Cooking3Settings),
          GetRecordByKitchenProductCookingStatusSettings(cookingScenario.Cooking4Settings),
          GetRecordByKitchenProductCookingStatusSettings(cookingScenario.CompletedSettings),
          GetRecordByKitchenProductCookingStatusSettings(cookingScenario.ServedSettings),
        };
      }

      /// <summary>
      /// Assigns each converted record to a scenario slot by its position alone, so the input must
      /// keep the order that LoadIn produced.
      /// </summary>
      public static KitchenProductCookingScenario LoadOut(IEnumerable<KitchenCookinScenarioRecord> cookinScenarioRecords) {
        KitchenProductCookingScenario cookinScenario = new KitchenProductCookingScenario();
        int i = 0;
        // The running index i picks the slot; for example, the third record (i = 2) becomes
        // Cooking1Settings.
        foreach (var cookingStatusSettings in cookinScenarioRecords.Select(GetKitchenProductCookingStatusSettingsByRecord)) {
          switch (i) {
            case 0:
              cookinScenario.QueuedSettings = cookingStatusSettings;
              break;
            case 1:
              cookinScenario.ReadyForCookingSettings = cookingStatusSettings;
              break;
            case 2:
              cookinScenario.Cooking1Settings = cookingStatusSettings;
              break;
            case 3:
              cookinScenario.Cooking2Settings = cookingStatusSettings;
              break;
            case 4:
              cookinScenario.Cooking3Settings = cookingStatusSettings;
              break;
            case 5:
              cookinScenario.Cooking4Settings = cookingStatusSettings;
              break;
            case 6:
              cookinScenario.CompletedSettings = cookingStatusSettings;
              break;
            case 7:
              cookinScenario.ServedSettings = cookingStatusSettings;
              break;
            // A ninth record throws IndexOutOfRangeException. With fewer than eight, the later
            // slots are never assigned here and keep whatever the new scenario holds.
            default:
              throw new IndexOutOfRangeException();
          }
          ++i;
        }
        return cookinScenario;
      }
      #endregion
      #region Constructor
      public KitchenCookinScenarioRecord() {
      }
      #endregion
      #region Restoraunt section methods
      /// <summary>
      /// Resets only the auto-complete and printing fields; Status, Name and IsActive are left as
      /// they are.
      /// </summary>
      public void SetDefaultValues() {
        IsAutoComplete = false;
        NeedPrintServiceCheque = false;
        NeedPrintDeliverySticker = false;
        // Uses DateTime.MinValue, not AutoCompleteNextStatusDefaultInterval.
        AutoCompleteInterval = DateTime.MinValue;
      }
      #endregion
      #region Restoraunt section private static methods
      /// <summary>
      /// Copies every field of one status settings object into a new record; the interval passes
      /// through FromSeconds.
      /// </summary>
      private static KitchenCookinScenarioRecord GetRecordByKitchenProductCookingStatusSettings(
          KitchenProductCookingStatusSettings cookingStatusSettings) {
        return new KitchenCookinScenarioRecord {
          Status = cookingStatusSettings.KitchenProductCookingStatus,
          Name = cookingStatusSettings.Name,
          IsActive = cookingStatusSettings.IsActive,
          IsAutoComplete = cookingStatusSettings.IsAutoComplete,
          AutoCompleteInterval = cookingStatusSettings.AutoCompleteInterval.FromSeconds(),
          NeedPrintServiceCheque = cookingStatusSettings.NeedPrintServiceCheque,
          NeedPrintDeliverySticker = cookingStatusSettings.NeedPrintDeliverySticker
        };
      }

      /// <summary>
      /// Inverse of the method above: Status and Name go to the constructor, and the interval is
      /// turned back into seconds with ToSeconds.
      /// </summary>
      private static KitchenProductCookingStatusSettings GetKitchenProductCookingStatusSettingsByRecord(KitchenCookinScenarioRecord cookinScenarioRecord) {
        return new KitchenProductCookingStatusSettings(cookinScenarioRecord.Status, cookinScenarioRecord.Name) {
          IsActive = cookinScenarioRecord.IsActive,
          IsAutoComplete = cookinScenarioRecord.IsAutoComplete,
          AutoCompleteInterval = cookinScenarioRecord.AutoCompleteInterval.ToSeconds(),
          NeedPrintServiceCheque = cookinScenarioRecord.NeedPrintServiceCheque,
          NeedPrintDeliverySticker = cookinScenarioRecord.NeedPrintDeliverySticker
        };
      }
      #endregion
    }
  }
  #endregion
}
