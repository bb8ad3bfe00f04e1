/*
 * Shows a restaurant section's settings in a tabbed property page and loads them from a
 * RestaurantSectionPropertyPageModel whose entity is a RestaurantSection. The constructor fills
 * the fixed value lists of the combo boxes at runtime only and subscribes to RestaurantSection
 * entity events. UpdateUiByModelCore copies each section field into its editor, builds the
 * printer, store, price category, adjacent section and terminal lists, and enables or disables
 * controls by the group's service mode and by license checks. Entity events arrive through
 * ListenRestorauntSection, which moves them onto the UI thread, refreshes the cooking place map
 * and, when the page's own section is inserted again, re-applies its schema and reloads the UI.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Configuration.Restaurant;
using Brarovo.Configuration.Restaurant.ProductCookingPlaceOverride;
// using Brarovo.Configuration.SpecialControls; -- names no namespace of the client
// using Brarovo.Configuration.Utils; -- names no namespace of the client
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using System.ComponentModel;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Brarovo.Configuration.Properties;
using DevExpress.XtraGrid.Columns;
using System.Reactive.Disposables;
using Brarovo.Common.Utils;
using Brarovo.UI.Gui_common;
// using Brarovo.Master; -- names no namespace of the client

namespace Brarovo.Configuration
{
  public sealed partial class RestorauntSectionPropertyPage: RmsPropertyPage, IValidatableUI
  {
    /// <summary>
    /// Set by UpdateCurrentTablesEditor, which UpdateUiByModelCore calls just before
    /// ApplySectionProperties uses this field, so it must not be read before the first UI update.
    /// </summary>
    private TableServiceTablesEditor currentTablesEditor;
    /// <summary>
    /// Null until the first UI update loads it through InitializeDeliveryTerminals; terminals bound
    /// to these entries are left out of listBoxTerminals.
    /// </summary>
    private IList<DeliveryTerminal> deliveryTerminals;
    private IContainer components;
    private BrarovoTextEdit editName;
    private ComboBoxEdit comboBillPrinter;
    private ComboBoxEdit comboStore;
    private ComboBoxEdit comboReservePrinter;
    private CheckedListBoxControl listBoxTerminals;
    private CheckEdit checkEditCommodityDelayedScan;
    private CheckEdit checkEditShowCources;
    private CheckEdit checkEditMixEnabled;
    private ComboBoxEdit comboBoxChequeOptions;
    private ComboBoxEdit comboReportPrinter;
    private CheckEdit checkEditShowOrdersForAllTerminals;
    private DXErrorProvider infoProvider;
    private CheckEdit checkPayWithoutPrechequeAllowed;
    private XtraTabControl xtraTabControl;
    private XtraTabPage mainTabPage;
    private XtraTabPage tablesTabPage;
    private ComboBoxEdit comboBarcodePrinter;
    private CheckEdit checkConfirmPrechequePrint;
    private ComboBoxEdit comboBoxPrintServiceCheque;
    private ComboBoxEdit cbPriceCategories;
    private CheckEdit checkOrderItemCommentEnabled;
    private CheckEdit checkCommentInCheque;
    private ComboBoxEdit comboBoxCookingPlaceSource;
    private CheckEdit checkKeepAdditionalOrder;
    private LayoutControl layoutControl1;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlItem layoutControlItem1;
    private LayoutControlItem layoutControlItem2;
    private LayoutControlItem layoutControlItem3;
    private PanelControl panelControlSectionPropName;
    private EmptySpaceItem emptySpaceItem1;
    private LayoutControl layoutControl2;
    private LayoutControlGroup layoutControlGroup2;
    private LayoutControlItem layoutControlItem6;
    private LayoutControlItem layoutControlItem7;
    private LayoutControlItem layoutControlItem8;
    private PanelControl panelControl1;
    private LayoutControlItem layoutControlItem12;
    private LayoutControlItem layoutControlItem14;
    private LayoutControlItem layoutControlItem15;
    private LayoutControlGroup layoutControlGroup3;
    private EmptySpaceItem emptySpaceItem3;
    private SimpleSeparator simpleSeparator1;
    private LayoutControl layoutControl3;
    private LayoutControlGroup layoutControlGroup4;
    private LayoutControlItem layoutControlItem4;
    private LayoutControlItem layoutControlItem5;
    private LayoutControlItem layoutControlItem11;
    private LayoutControlItem layoutControlItem17;
    private LayoutControlGroup layoutControlGroup6;
    private LayoutControl layoutControl4;
    private CheckEdit checkIncludeInSummaryServiceCheque;
    private CheckEdit checkSeparateDishesWhenPrinting;
    private ComboBoxEdit comboDishPrinter;
    private ComboBoxEdit comboSecondDishPrinter;
    private LayoutControlGroup layoutControlGroup7;
    private LayoutControlItem layoutControlItem21;
    private LayoutControlItem layoutControlItem22;
    private LayoutControlItem layoutControlItem27;
    private LayoutControlItem layoutControlItem28;
    private LayoutControlItem layoutControlItem9;
    private LayoutControlItem layoutControlItem10;
    private CheckEdit checkShowGuestsInOrder;
    private CheckEdit checkEnterGuestNumber;
    private LayoutControlItem layoutControlItem16;
    private LayoutControlItem layoutControlItem26;
    private ComboBoxEdit cbOrderType;
    private LayoutControlItem layoutControlItem29;
    private LayoutControlItem layoutControlItem18;
    private LayoutControlItem layoutControlItem13;
    private LayoutControlItem layoutControlItem33;
    private LayoutControlItem layoutControlItem34;
    private LayoutControlItem layoutControlItem35;
    private XtraTabPage tabKDS;
    private XtraTabPage tabAlerts;
    private LabelControl labelColorKitchen;
    private BrarovoGrid gdKitchenCookingScenario;
    private BrarovoGridView gvKitchenCookingScenario;
    private BrarovoGridColumn colStatusName;
    private BrarovoGridColumn colIsActive;
    private BrarovoGridColumn colIsAutoComplete;
    private BrarovoGridColumn colAutoCompleteTime;
    private RepositoryItemTimeEdit editTime;
    private BrarovoGridColumn colPrintServiceCheque;
    private BrarovoGridColumn colPrintSticker;
    private CheckEdit checkShowOnKitchenDisplay;
    public ColorEdit colorKitchen;
    private CheckEdit checkIsCookingAutoComplete;
    private LabelControl labelAdjacentSections;
    private Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit adjacentSectionsControl;
    private RepositoryItemTextEdit textEditStatusName;
    private RepositoryItemCheckEdit checkEdit;
    private LayoutControl layoutControlGeneral;
    private LayoutControlGroup layoutControlGroup5;
    private LayoutControlItem layoutControlItem19;
    private LayoutControlItem layoutControlItem20;
    private LayoutControlItem layoutControlItem30;
    private LayoutControlItem layoutControlItem31;
    private GroupControl groupControl2;
    private ToolTipController toolTipController;
    private ComboBoxEdit comboBoxPrintKitchenBarcodeType;
    private LayoutControlItem layoutControlItem32;
    private ComboBoxEdit comboBoxSummaryServiceCheque;
    private LayoutControlItem layoutControlItem24;
    private TableLayoutPanel tableLayoutPanelAlerts;
    private GroupControl groupControlAlerts;
    private CheckEdit checkEditAlertsTimeSinceOpening;
    private CheckEdit checkEditAlertsLargeTotalSum;
    private CheckEdit checkEditAlertsLongPrecheque;
    private CheckEdit checkEditAlertsCookingDelay;
    private CheckEdit checkEditAlertsServingDelay;
    private CheckEdit checkEditAlertsUnattendedTime;
    private SpinEdit spinEditAlertsTimeSinceOpening;
    private SpinEdit spinEditAlertsLongPrecheque;
    private SpinEdit spinEditAlertsCookingDelay;
    private SpinEdit spinEditAlertsServingDelay;
    private SpinEdit spinEditAlertsUnattendedTime;
    private SpinEdit spinEditAlertsLargeTotalSum;
    private BrarovoTextEdit chequeEmail;
    private ComboBoxEdit comboBoxChooseOrderItemsGroupingType;
    private LayoutControlItem layoutControlItem25;
    private XtraTabPage tabCookingPlaceMap;
    private ProductCookingPlaceOverrideControl productCookingPlaceOverrideControl;
    private RestaurantSectionCookingPlaceMap cookingPlaceMap;
    private GroupControl groupControl1;
    private CheckEdit checkFiscalChequeBeforeClosing;
    private CheckEdit checkPrintBillWithFiscalChequeBeforeClosing;
    private LayoutControlItem layoutControlItem23;
    private LayoutControlItem layoutControlItem36;
    /// <summary>
    /// The same list instance stays bound as the scenario grid's DataSource; each UI update clears
    /// and refills it rather than replacing it.
    /// </summary>
    private readonly List<KitchenCookinScenarioRecord> kitchenCookinScenarioRecords = new List<KitchenCookinScenarioRecord>(); 

    public RestorauntSectionPropertyPage()
    {
      InitializeComponent();

      // designer not designs generic types
      if (VsHelper.IsDesigntime) return;
      // Only reached at runtime; the design-time return above leaves these combos empty in the
      // designer.
      comboBoxSummaryServiceCheque.Properties.Items.AddRange( ServiceChequeKindItem.Values );
      
      comboBoxCookingPlaceSource.Properties.Items.AddRange( CookingPlaceSource.VALUES );
      comboBoxChequeOptions.Properties.Items.AddRange( ChequeReceiveType.VALUES );
      comboBoxPrintKitchenBarcodeType.Properties.Items.AddRange(PrintKitchenBarcodeType.VALUES);
      comboBoxPrintServiceCheque.Properties.Items.AddRange( AutoServicePrintTimeOption.VALUES );
      comboBoxChooseOrderItemsGroupingType.Properties.Items.AddRange( OrderItemsGroupingType.VALUES );

      // The button at index 1 of the order type editor is disabled whenever replication is
      // configured.
      InitializeNotLocalizableControls();

      ((RepositoryItemButtonEdit)cbOrderType.Properties).Buttons[1].Enabled = !CompanySetup.IsReplicationConfigured;
      // Events may be raised off the UI thread; ListenRestorauntSection re-invokes itself on the
      // control's thread before touching any editor.
      this.SubscribeEntityListener<RestaurantSection>( ListenRestorauntSection );

      // The KDS tab is removed once, at construction, so a Lite setup never shows it for the
      // lifetime of this page.
      if (CompanySetup.IsBraratroLite)
        xtraTabControl.TabPages.Remove(tabKDS);

      // The designer caption is used as a format string and its placeholder receives the GUI
      // currency name. This runs once, so the placeholder is gone afterwards.
      checkEditAlertsLargeTotalSum.Properties.Caption = String.Format(checkEditAlertsLargeTotalSum.Properties.Caption, CurrencyHelper.GuiCurrencyName);
    }

    /// <summary>
    /// Typed view of the summary service cheque combo; the getter casts EditValue, so it relies on
    /// the combo holding only the ServiceChequeKindItem values the constructor adds.
    /// </summary>
    private ServiceChequeKindItem UiServiceChequeKind
    {
      get { return (ServiceChequeKindItem)comboBoxSummaryServiceCheque.EditValue; }
      set { comboBoxSummaryServiceCheque.EditValue = value; }
    }

    /// <summary>
    /// Attaches an information-level hint, not an error, to the comment-in-cheque checkbox through
    /// the DXErrorProvider, with its text taken from the resources.
    /// </summary>
    private void InitializeNotLocalizableControls()
    {
      infoProvider.SetError(checkCommentInCheque, Properties.Resources.RestorauntSectionPropsInfoCommentInChequeMessage);
      infoProvider.SetErrorType(checkCommentInCheque, ErrorType.Information);
    }

    /// <summary>
    /// Rebuilds the map's section list after a section is inserted or deleted; the null check skips
    /// this while the map control is absent.
    /// </summary>
    private void RefreshCookingPlaceMap()
    {
      if (cookingPlaceMap != null)
        cookingPlaceMap.UpdateSectionsCombo();
    }

    /// <summary>
    /// Replaces the section's schema only when it differs from the new one; Equals also covers a
    /// null on either side.
    /// </summary>
    private void RefreshRestaurantSectionSchema(RestaurantSectionSchema newSchema)
    {
      if (!Equals(Section.SectionSchema, newSchema))
        Section.SectionSchema = newSchema;
    }

    /// <summary>
    /// Does nothing until a model is set. Only DELETE and INSERT are handled, and any other event
    /// type is ignored. On INSERT the schema is re-applied and the UI reloaded only when the
    /// event's section equals the page's own section, and the reload happens only while the page is
    /// visible.
    /// </summary>
    private void ListenRestorauntSection( RestaurantSection section, EntityEventType eventType )
    {
      if (Model == null)
        return;

      if (InvokeRequired)
      {
        // Invoke runs synchronously on the UI thread with the same arguments, and the return stops
        // the rest from running on the caller's thread.
        Invoke(new MethodInvoker(() => ListenRestorauntSection(section, eventType)));
        return;
      }

      switch (eventType)
      {
        case EntityEventType.DELETE:
          RefreshCookingPlaceMap();
          break;

        case EntityEventType.INSERT:
          RefreshCookingPlaceMap();

          var newSchema = section.SectionSchema;
          if (Equals(Section, section))
          {
            RefreshRestaurantSectionSchema(newSchema);

            if( Visible )
              UpdateUiByModel();
          }

          break;
      }
    }

    /// <summary>
    /// Casts the model on every access, so it throws if Model is not a
    /// RestaurantSectionPropertyPageModel; CheckModelApplicability only checks the entity type.
    /// </summary>
    private RestaurantSection Section
    {
      get { return SectionModel.Section; }
    }

    private RestaurantSectionPropertyPageModel SectionModel
    {
      get { return (RestaurantSectionPropertyPageModel)Model; }
    }

    /// <summary>
    /// Runs the base checks first, then rejects any model whose entity is not a RestaurantSection
    /// with a BrarovoException.
    /// </summary>
    protected override void CheckModelApplicability( IPropertyPageModel propertyPageModel )
    {
      base.CheckModelApplicability(propertyPageModel);
      if (!( propertyPageModel.Entity is RestaurantSection ))
        throw new BrarovoException("Entity must be a RestaurantSection");
    }

    /// <summary>
    /// Copies the section into the editors. Several steps depend on values set just before them:
    /// the comment, email and warning helpers read checkboxes and combos filled earlier in this
    /// method, and the kitchen settings read the kitchen display checkbox.
    /// </summary>
    protected override void UpdateUiByModelCore()
    {
      if (deliveryTerminals == null)
        InitializeDeliveryTerminals();

      editName.Text = Section.NameLocal;
      chequeEmail.Text = Section.ChequeReceiveDefaultEmail;
     
      checkSeparateDishesWhenPrinting.Checked = Section.SeparateDishesWhenPrinting;
      
      // Maps the section's boolean summary flag onto one of the ServiceChequeKindItem values the
      // combo holds.
      UiServiceChequeKind = ServiceChequeKindItem.FromBool(Section.SummaryServiceCheque);
      checkIncludeInSummaryServiceCheque.Checked = Section.IncludeInSummaryServiceCheque;

      comboBoxPrintKitchenBarcodeType.EditValue = Section.PrintKitchenBarcodeType;

      // The checkbox still shows the stored value outside table service; it is only made read-only
      // there.
      checkEditShowCources.Enabled = Section.Group.ServiceMode == GroupServiceMode.TABLE_SERVICE;
      checkEditShowCources.Checked = Section.ShowCourses;

      checkEditCommodityDelayedScan.Checked = Section.CommodityMarkDelayedScan;
      checkEditMixEnabled.Enabled = Section.Group.ServiceMode == GroupServiceMode.TABLE_SERVICE;
      checkEditMixEnabled.Checked = Section.MixEnabled;

      checkOrderItemCommentEnabled.Checked = Section.OrderItemCommentEnabled;
      checkCommentInCheque.Checked = Section.OrderItemCommentInCheque;
      // Called after both comment checkboxes are set, so the comment-in-cheque state follows the
      // loaded comment-enabled value.
      UpdateCommentInCheque(checkOrderItemCommentEnabled.Checked);

      UpdateCurrentTablesEditor();
      // UpdateCurrentTablesEditor must run first because it sets currentTablesEditor.
      currentTablesEditor.ApplySectionProperties(SectionModel);

      checkPayWithoutPrechequeAllowed.Checked = Section.PayWithoutPrechequeAllowed;
      comboBoxCookingPlaceSource.EditValue = Section.CookingPlaceSource;

      comboBoxChequeOptions.EditValue = Section.ChequeReceiveType;
      // Called after the cheque receive type is set, so the email field's enabled state matches
      // the loaded option.
      UpdateChequeEmailEnabled();

      UpdatePayWithoutPrechequeAllowedWarningMessage();
      checkConfirmPrechequePrint.Checked = Section.ConfirmPrechequePrint;
      checkConfirmPrechequePrint.Enabled = Section.Group.ServiceMode == GroupServiceMode.TABLE_SERVICE;
      
      comboBoxPrintServiceCheque.EditValue = Section.AutoServicePrintOnPay;
      // Printing the service cheque on pay can be edited in table service and in counter service
      // only.
      comboBoxPrintServiceCheque.Enabled = Section.Group.ServiceMode == GroupServiceMode.TABLE_SERVICE || Section.Group.ServiceMode == GroupServiceMode.COUNTER_SERVICE;

      comboBoxChooseOrderItemsGroupingType.EditValue = Section.OrderItemsGrouping;
      // Grouping of order items can be edited only when courses are shown, judged by the stored
      // ShowCourses value.
      comboBoxChooseOrderItemsGroupingType.Enabled = Section.ShowCourses;

      checkKeepAdditionalOrder.Checked = Section.KeepAdditionalOrder;
      // Keeping the additional order needs both guest count entry on new orders and table service.
      checkKeepAdditionalOrder.Enabled = Section.EnterGuestCountInNewOrder && Section.Group.ServiceMode == GroupServiceMode.TABLE_SERVICE;

      checkEnterGuestNumber.Checked = Section.EnterGuestCountInNewOrder;
      checkEnterGuestNumber.Enabled = Section.Group.ServiceMode == GroupServiceMode.TABLE_SERVICE;

      checkShowGuestsInOrder.Checked = Section.ShowGuestsInOrder;
      checkShowGuestsInOrder.Enabled = Section.Group.ServiceMode == GroupServiceMode.TABLE_SERVICE;

      checkFiscalChequeBeforeClosing.Checked = Section.FiscalChequeBeforeClosing;
      checkPrintBillWithFiscalChequeBeforeClosing.Checked = Section.PrintBillWithFiscalChequeBeforeClosing;

      checkEditShowOrdersForAllTerminals.Checked = Section.ShowOrdersForAllTerminals;

      // Only the bill printer list receives the result of a license module check; the other
      // printer lists pass false.
      DeviceHelper.SetupPrinterList(comboBillPrinter, Section.BillPrinter, LicenseServiceInstance.Instance.IsModulePresent(21058802));
      DeviceHelper.SetupPrinterList(comboReportPrinter, Section.ReportPrinter, false);
      DeviceHelper.SetupPrinterList(comboDishPrinter, Section.DishPrinter, false);
      DeviceHelper.SetupPrinterList(comboSecondDishPrinter, Section.SecondDishPrinter, false);
      DeviceHelper.SetupPrinterList(comboReservePrinter, Section.ReservePrinter, false);
      DeviceHelper.SetupPrinterList(comboBarcodePrinter, Section.BarcodePrinter, false);

      UpdateComboStore(Section.DefaultStore);

      // Deleted sections are not offered as adjacent sections.
      var allSections = EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSection>().ToList();
      var selectedSections = Section.AdjacentSections;
      UpdateAdjacentSectionsCombobox(allSections, selectedSections);

      // Item 0 is a null "no category" entry and idx starts on it, so if the section's default
      // category is missing or deleted, item 0 stays selected. With three categories and the
      // second one as default, the items are null, first, second, third, and idx becomes 2.
      cbPriceCategories.Properties.Items.Clear();
      var idx = cbPriceCategories.Properties.Items.Add(new PriceCategoryItem(null));
      foreach (var priceCategory in EntityManager.INSTANCE.GetAllNotDeleted<ClientPriceCategory>())
      {
        var curId = cbPriceCategories.Properties.Items.Add( new PriceCategoryItem(priceCategory) );
        if (Equals(Section.DefaultPriceCategory, priceCategory))
          idx = curId;
      }

      cbPriceCategories.SelectedIndex = idx;

      UpdateOrderTypes(Section.DefaultOrderType);

      // The cooking place map and the product override control share the same CookingPlaceMapModel
      // from the section model.
      cookingPlaceMap.SetModel(SectionModel.CookingPlaceMapModel);

      productCookingPlaceOverrideControl.SetModel(SectionModel.ProductCookingPlaceOverrideModel, SectionModel.CookingPlaceMapModel);

      EntityManager.INSTANCE.GetAllNotDeleted<CookingPlaceType>()
       .Select(cpt => new CookingPlaceItem(cpt))
       .ToList()
       .Sort((cpi1, cpi2) => cpi1.Type.NameLocal.CompareTo(cpi2.Type.NameLocal));

      // Lists terminals that are not deleted, not anonymous and not bound to a delivery terminal,
      // checking those already in the section's terminal set.
      listBoxTerminals.Items.Clear();
      foreach (var terminal in EntityManager.INSTANCE.GetAll<Terminal>())
      {
        if (terminal.Deleted)
          continue;
        
        if (terminal.Anonymous)
          continue;

        if (deliveryTerminals != null && deliveryTerminals.Any(t => terminal.Equals(t.Terminal)))
          continue;

        var state = Section.Terminals.Contains(terminal)
                    ? CheckState.Checked
                    : CheckState.Unchecked;

        listBoxTerminals.Items.Add(new TerminalItem(terminal), state);
      }

      // Without the licensed module the checkbox is disabled and shown unchecked even when the
      // section is a kitchen.
      checkShowOnKitchenDisplay.Enabled = LicenseServiceInstance.Instance.IsModulePresent(1200);
      checkShowOnKitchenDisplay.Checked = checkShowOnKitchenDisplay.Enabled && Section.IsKitchen;
      // A section with no kitchen color is shown as black.
      colorKitchen.Color = Section.KitchenColor == null 
                              ? Color.Black 
                              : Section.KitchenColor.ToWindowsColor();
      checkIsCookingAutoComplete.Checked = Section.CookingAutoComplete;
      // Runs after the kitchen display checkbox is set, so the kitchen settings follow its final,
      // license-adjusted value.
      SetKitchenSettingsEnabled(checkShowOnKitchenDisplay.Checked);
      SetDishPrinterEnabled();

      kitchenCookinScenarioRecords.Clear();
      kitchenCookinScenarioRecords.AddRange( KitchenCookinScenarioRecord.LoadIn( Section.KitchenProductCookingScenario ) );
      gdKitchenCookingScenario.DataSource = kitchenCookinScenarioRecords;
      // The DataSource is the same list instance as before, so RefreshDataSource is what makes the
      // grid re-read the refilled records.
      gdKitchenCookingScenario.RefreshDataSource();

      // Each alert has a checkbox and a threshold spin edit; the spin edit's enabled state follows
      // the checkbox, and the stored threshold is loaded whether or not the alert is on.
      checkEditAlertsTimeSinceOpening.Checked = Section.OrderAlertSettings.TimeSinceOpeningShow;
      SetSpinEditAlertsTimeSinceOpeningEnabled(checkEditAlertsTimeSinceOpening.Checked);
      spinEditAlertsTimeSinceOpening.Value = Section.OrderAlertSettings.TimeSinceOpeningThresholdMinutes;

      checkEditAlertsLargeTotalSum.Checked = Section.OrderAlertSettings.LargeTotalSumShow;
      SetSpinEditAlertsLargeTotalSumEnabled(checkEditAlertsLargeTotalSum.Checked);
      spinEditAlertsLargeTotalSum.Value = Section.OrderAlertSettings.LargeTotalSumThreshold;

      checkEditAlertsLongPrecheque.Checked = Section.OrderAlertSettings.LongPrechequeShow;
      SetSpinEditAlertsLongPrechequeEnabled(checkEditAlertsLongPrecheque.Checked);
      spinEditAlertsLongPrecheque.Value = Section.OrderAlertSettings.LongPrechequeThresholdMinutes;

      checkEditAlertsCookingDelay.Checked = Section.OrderAlertSettings.CookingDelayShow;
      SetSpinEditAlertsCookingDelayEnabled(checkEditAlertsCookingDelay.Checked);
      spinEditAlertsCookingDelay.Value = Section.OrderAlertSettings.CookingDelayThresholdMinutes;

      checkEditAlertsServingDelay.Checked = Section.OrderAlertSettings.ServingDelayShow;
      SetSpinEditAlertsServingDelayEnabled(checkEditAlertsServingDelay.Checked);
      spinEditAlertsServingDelay.Value = Section.OrderAlertSettings.ServingDelayThresholdMinutes;

      checkEditAlertsUnattendedTime.Checked = Section.OrderAlertSettings.UnattendedTimeShow;
      SetSpinEditAlertsUnattendedTimeEnabled(checkEditAlertsUnattendedTime.Checked);
      spinEditAlertsUnattendedTime.Value = Section.OrderAlertSettings.UnattendedTimeThresholdMinutes;

      // The alerts tab is kept only for table service sections and is removed for every other
      // service mode.
      if (Section.Group.ServiceMode != GroupServiceMode.TABLE_SERVICE)
      {
        xtraTabControl.TabPages.Remove(tabAlerts);
      }
      else
      {
        xtraTabControl.TabPages.Add(tabAlerts);
      }
      // Clears any selection left in the terminal list after it was rebuilt.
      listBoxTerminals.SelectedIndex = -1;
    }

    /// <summary>
    /// Offers every section except the page's own, ordered by Name, and checks those in the
    /// selected collection. An empty input leaves the combo with no items.
    /// </summary>
    private void UpdateAdjacentSectionsCombobox(
      IEnumerable<RestaurantSection> allSections,
      ICollection<RestaurantSection> selectedSections)
    {
      var otherSections = allSections.Except(new[] { Section }).OrderBy(s => s.Name);
      
      adjacentSectionsControl.Properties.Items.Clear();
      foreach (var section in otherSections)
      {
        var state = selectedSections.Contains(section) ? CheckState.Checked : CheckState.Unchecked;
        var checkedItem = new CheckedListBoxItem(section, state);
        adjacentSectionsControl.Properties.Items.Add(checkedItem);
      }
    }

    /// <summary>
    /// Lists only stores of the section group's department, plus the currently selected store even
    /// when it belongs to another department, so a saved choice still shows. Item 0 is a null "no
    /// store" entry. If the selected store is deleted it is not listed, and item 0 stays selected.
    /// </summary>
    private void UpdateComboStore(Store selectedStore)
    {
      comboStore.Properties.Items.Clear();

      var idx = comboStore.Properties.Items.Add(new StoreItem(null));
      foreach (var store in EntityManager.INSTANCE.GetAllNotDeleted<Brarovo.Data.Store>())
      {
        var isSelected = Equals(selectedStore, store);
        if (!Equals(store.DepartmentEntity, Section.Group.Department) && !isSelected) continue;

        var curId = comboStore.Properties.Items.Add(new StoreItem(store));
        if (isSelected) idx = curId;
      }

      comboStore.SelectedIndex = idx;
    }
  }
}
