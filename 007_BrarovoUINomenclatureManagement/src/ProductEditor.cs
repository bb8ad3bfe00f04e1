/*
 * Hosts a tabbed editor for one product. A SetData method builds a DataController, and
 * CompleteInitialization creates nine tab controls that share it. Five tabs are added at once, and
 * ConfigureTabCollection then adds or removes the rest according to product type, company setup
 * and scale permissions. controlsOnTab is the single record of which tabs are shown, and change
 * tracking, validation and saving look only at those tabs. Tabs raise TabChangedEvent to update
 * captions and the Apply button, and ProductData.TypeChanged re-runs the tab configuration. OK,
 * Apply and Ctrl+S go through SaveThis, while Refresh and Apply reload data and restore each tab's
 * saved state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.NomenclatureManagement
{
  public class ProductEditor : DevExpress.XtraEditors.XtraUserControl, IBrarovoRefreshOkCancelApply
  {
    #region Свойства и Конструкторы

    /// <summary>
    /// Holds only the tabs currently attached to TabControl, mapped to their pages. AddTab inserts
    /// and RemoveTab deletes, so ContainsKey means the tab is shown. Indexing a tab that is not
    /// shown throws KeyNotFoundException, which is why several callers check ContainsKey first.
    /// </summary>
    private readonly Dictionary<ProductEditorTab, DevExpress.XtraTab.XtraTabPage> controlsOnTab =
      new Dictionary<ProductEditorTab, DevExpress.XtraTab.XtraTabPage>();

    public ProductEditorForm ParentForm => Parent as ProductEditorForm;

    /// <summary>
    /// Static, so every ProductEditor instance shares it. ProcessPageChange writes the caption of
    /// the last selected tab, and ProductEditor_Load reopens the page with that caption for
    /// existing products.
    /// </summary>
    private static string currentPageCaption;
    /// <summary>
    /// Null until one of the SetData methods runs. Until then Data and Product return null, and
    /// most other members would throw.
    /// </summary>
    private DataController dataController;

    /// <summary>
    /// Set by OnBrarovoCancel and read once by CheckForClose, which resets it to false.
    /// </summary>
    public bool IsCancel { get; set; }

    private ProductEditorMain mainTab;
    private ProductEditorMeasureUnits measureUnitsTab;
    private ProductEditorAdditionalInformation additionalInfoTab;
    private ProductEditorImages photoTab;
    private ProductEditorFoodValue foodValueTab;
    private ProductEditorAssemblyCharts assemblyChartsTab;
    private ProductEditorSupplierInfo supplierInfoTab;
    private ProductEditorRate rateTab;
    private ProductEditorScale scaleTab;

    public ProductEditor()
    {
      InitializeComponent();

      if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
      {
        return;
      }

      // The permission check comes after the designer check, so the control still opens in the
      // designer but throws at runtime for users who may not view nomenclature.
      if (!Brarovo.Data.Permission.CAN_VIEW_NOMENCLATURE.IsAllowedForCurrentUser)
      {
        throw new Brarovo.Common.Exceptions.PermissionViolationException(Brarovo.Data.Permission.CAN_VIEW_NOMENCLATURE);
      }

      panelRefreshOkCancelApply.ButtonOK.DialogResult = DialogResult.OK;
      panelRefreshOkCancelApply.ButtonCancel.DialogResult = DialogResult.Cancel;

      panelRefreshOkCancelApply.ButtonApply.Enabled = false;
      panelRefreshOkCancelApply.Invoker = this;

      // Passes a null type because no product is loaded yet. tab_TabChangedEvent and the finally
      // block of SaveThis later recompute OK with the product's actual type.
      panelRefreshOkCancelApply.ButtonOK.Enabled = NomenclatureHelper.CanEditNomenclature(null);

      // The FormClosing hook waits for ParentChanged because Parent is still unset while the
      // constructor runs.
      ParentChanged += ProductEditor_ParentChanged;
    }

    /// <summary>
    /// Tabs are disposed through their fields as well, so tabs that ConfigureTabCollection detached
    /// from the control tree are also released.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }

        if (mainTab != null) {
          mainTab.Dispose();
        }

        if (measureUnitsTab != null) {
          measureUnitsTab.Dispose();
        }

        if (additionalInfoTab != null) {
          additionalInfoTab.Dispose();
        }

        if (photoTab != null) {
          photoTab.Dispose();
        }

        if (foodValueTab != null) {
          foodValueTab.Dispose();
        }

        if (assemblyChartsTab != null) {
          assemblyChartsTab.Dispose();
        }

        if (supplierInfoTab != null) {
          supplierInfoTab.Dispose();
        }

        if (rateTab != null) {
          rateTab.Dispose();
        }

        if (scaleTab != null) {
          scaleTab.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    private void ProductEditor_ParentChanged(object sender, EventArgs e)
    {
      if (Parent is DevExpress.XtraEditors.XtraForm)
      {
        (Parent as DevExpress.XtraEditors.XtraForm).FormClosing += ProductEditor_FormClosing;
      }
    }

    #endregion

    /// <summary>
    /// True when any shown tab reports changes. Tabs removed by ConfigureTabCollection are ignored
    /// even if they hold edits.
    /// </summary>
    public bool IsChanged => GetIsChanged();

    internal ProductEditorData Data => dataController?.Data;

    public ProductEditorAssemblyCharts AssemblyChartsTab => assemblyChartsTab;

    private DevExpress.XtraTab.XtraTabControl TabControl;
    public BrarovoRefreshOkCancelApplyPanel panelRefreshOkCancelApply;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    /// <summary>
    /// Does nothing before a SetData method has created the tabs.
    /// </summary>
    public void SetFocusOnProductInAс(Brarovo.Data.Product product)
    {
      if (assemblyChartsTab == null) {
        return;
      }

      assemblyChartsTab.SetFocusOnProduct(product);
    }

    /// <summary>
    /// Main, MeasureUnits and Additional index controlsOnTab directly and throw if that tab is not
    /// shown, for example MeasureUnits for SERVICE or RATE. AssemblyCharts falls back to the main
    /// page when the chart tab is absent, as for GOODS. Any other enum value does nothing.
    /// </summary>
    public void OpenTab(ProductEditorTabs tab)
    {
      switch (tab)
      {
        case ProductEditorTabs.Main:
          TabControl.SelectedTabPage = controlsOnTab[mainTab];
          break;
        case ProductEditorTabs.MeasureUnits:
          TabControl.SelectedTabPage = controlsOnTab[measureUnitsTab];
          break;
        case ProductEditorTabs.Additional:
          TabControl.SelectedTabPage = controlsOnTab[additionalInfoTab];
          break;
        case ProductEditorTabs.AssemblyCharts:
          TabControl.SelectedTabPage = controlsOnTab.ContainsKey(assemblyChartsTab)
            ? controlsOnTab[assemblyChartsTab]
            : controlsOnTab[mainTab];
          break;
      }
    }

    public void SetDataForExistingProduct(Guid productId)
    {
      dataController = new DataController(this, productId, default(ProductGroup), default(ProductType), default(Guid), "");
      CompleteInitialization();
    }

    public void SetDataForProductCopy(Guid productId, Guid productCopyId) {
      dataController = new DataController(this, productId, default(ProductGroup), default(ProductType), productCopyId, "");
      CompleteInitialization();
    }

    public void SetDataForNewProduct(Guid productGroupId, ProductType type, string name)
    {
      // Guid.Empty means no group, and null is passed on to the controller.
      var productGroup = productGroupId != Guid.Empty ? EntityManager.INSTANCE.Get<ProductGroup>(productGroupId) : null;

      dataController = new DataController(this, Guid.Empty, productGroup, type, Guid.Empty, name);

      CompleteInitialization();
    }

    /// <summary>
    /// Works like SetDataForNewProduct but presets alcohol fields before CompleteInitialization, so
    /// the tabs built there load these values. The preset values are a litre main unit, unit weight
    /// 0 with automatic weight calculation off, and capacity 1.
    /// </summary>
    public void SetDataForEgaisProduct(
      Guid productGroupId,
      ProductType type,
      string name,
      AlcoholClass alcoholClass,
      HashSet<User> producers) {

      var productGroup = productGroupId != Guid.Empty ? EntityManager.INSTANCE.Get<ProductGroup>(productGroupId) : null;
      dataController = new DataController(this, Guid.Empty, productGroup, type, Guid.Empty, name);

      dataController.Data.Product.AlcoholClass = alcoholClass;
      dataController.Data.Product.Producers = producers;
      dataController.Data.Product.MainUnit = MeasureUnit.DefaultLitreUnit;
      dataController.Data.Product.UnitWeight = decimal.Zero;
      dataController.Data.Product.IsCalculateUnitWeight = false;
      dataController.Data.Product.UnitCapacity = decimal.One;

      CompleteInitialization();
    }

    public ProductEditorMain MainTab => mainTab;

    public ProductEditorFoodValue FoodValueTab => foodValueTab;

    public ProductEditorMeasureUnits MeasureUnitsTab => measureUnitsTab;

    public ProductEditorAdditionalInformation AdditionalInfoTab => additionalInfoTab;

    public ProductEditorSupplierInfo SupplierInfoTab => supplierInfoTab;

    public ProductEditorRate RateTab => rateTab;

    public ProductEditorScale ScaleTab => scaleTab;

    public Product Product => Data?.Product;

    /// <summary>
    /// Ctrl+S clicks OK, so it saves and closes exactly as OK does. The key still passes on to the
    /// base handler.
    /// </summary>
    protected override bool ProcessKeyPreview(ref Message m) {
      var arg = Common.Helpers.KeyMessagesTrapper.ConvertMessageToKeyArg(m, ModifierKeys);

      if(arg != null && arg.KeyCode == Keys.S && arg.Modifiers == Keys.Control) {
        panelRefreshOkCancelApply.ButtonOK.PerformClick();
      }

      return base.ProcessKeyPreview(ref m);
    }

    /// <summary>
    /// The order matters. All nine tabs are created and told to finish loading first, then the five
    /// fixed tabs are added and subscribed. ConfigureTabCollection then adds or removes the
    /// type-dependent tabs. TypeChanged is wired last, so configuration changes here do not
    /// re-enter HandleProductTypeChanged.
    /// </summary>
    private void CompleteInitialization()
    {
      mainTab = new ProductEditorMain(dataController);
      measureUnitsTab = new ProductEditorMeasureUnits(dataController);
      additionalInfoTab = new ProductEditorAdditionalInformation(dataController);
      photoTab = new ProductEditorImages(dataController);
      foodValueTab = new ProductEditorFoodValue(dataController);
      assemblyChartsTab = new ProductEditorAssemblyCharts(dataController);
      supplierInfoTab = new ProductEditorSupplierInfo(dataController);
      rateTab = new ProductEditorRate(dataController);
      scaleTab = new ProductEditorScale(dataController);

      EndTabsLoading(
        mainTab,
        measureUnitsTab,
        additionalInfoTab,
        photoTab,
        foodValueTab,
        assemblyChartsTab,
        supplierInfoTab,
        rateTab,
        scaleTab);

      AddTab(mainTab);
      AddTab(measureUnitsTab);
      AddTab(additionalInfoTab);
      AddTab(photoTab);
      AddTab(supplierInfoTab);

      // Only the five fixed tabs are in the map at this point. Tabs that ConfigureTabCollection
      // adds later subscribe through AddTabWithCheckAndSubscribe.
      foreach (var tab in controlsOnTab.Keys)
      {
        SubscribeTabControl(tab);
      }

      ConfigureTabCollection();
      SubscribeForProductDataModification();

      if (Data.IsNewProduct) {
        if(Parent is DevExpress.XtraEditors.XtraForm) {
          (Parent as DevExpress.XtraEditors.XtraForm).Text = Properties.Resources.ProductEditorCompleteInitializationNewElement;
        }

        // Index 0 is the main tab, because it was added first.
        TabControl.SelectedTabPageIndex = 0;
      } else if(Parent is DevExpress.XtraEditors.XtraForm) {
        (Parent as DevExpress.XtraEditors.XtraForm).Text = String.Format("{0} {1}", Data.ProductData.Name,
          Properties.Resources.ProductEditorCompleteInitializationEdit);
      }

      mainTab.textEditName.Focus();
    }

    private void EndTabsLoading(params ProductEditorTab[] tabs)
    {
      foreach (var tab in tabs)
      {
        if (tab != null)
        {
          tab.EndLoading();
        }
      }
    }

    /// <summary>
    /// Rebuilds the print popup on each click. Assembly chart items come first when that tab is
    /// active, then template items from NomenclatureItemPrintMenuBuilder for this single product,
    /// then the custom templates entry. The data depends on the active tab. Supplier infos come
    /// only from the supplier tab, food records, department and size come from the food value tab,
    /// and department and size come from the chart tab. On any other tab the product's default size
    /// is used with no department.
    /// </summary>
    private void buttonPrint_Click(object sender, EventArgs e) {
      // Printing needs a saved, unchanged product, so new or edited products get an info message
      // instead.
      if(!PrintingIsAllowed()) {
        return;
      }

      popupMenuPrint.Items.Clear();

      //Если на вкладке сборочных карт, то начало создания списка вручную
      if(TabControl.SelectedTabPage == controlsOnTab.GetOrDefault(assemblyChartsTab)) {
        popupMenuPrint.Items.AddRange(assemblyChartsTab.GetPrintMenuItems());

        popupMenuPrint.Items.Add(new ToolStripSeparator());
      }

      IEnumerable<ISupplierInfo> supplierInfos = TabControl.SelectedTabPage == controlsOnTab.GetOrDefault(supplierInfoTab)
          ? supplierInfoTab.SupplierInfos
          : null;

      IEnumerable<IFoodValueRecord> foodValueRecords = null;
      DepartmentEntity department = null;
      ProductSize size = Data.ProductData.Product.DefaultSize;

      if (TabControl.SelectedTabPage == controlsOnTab.GetOrDefault(foodValueTab)) {
        foodValueRecords = foodValueTab.Records;
        department = foodValueTab.DepartmentRealOrNull;
        size = foodValueTab.ProductSize;
      }
      else if (TabControl.SelectedTabPage == controlsOnTab.GetOrDefault(assemblyChartsTab)) {
        department = assemblyChartsTab.SelectedDepartmentRealOrNull;
        size = assemblyChartsTab.SelectedProductSize;
      }

      var allergenCache = BackofficeNomenclatureCache.Instance;
      var nomenclatureItems = new List<INomenclatureItemData> {
        new LazyNomenclatureItemData(
          new ProductSizeKey(Data.ProductData.Product, size),
          supplierInfos,
          foodValueRecords,
          allergenCache.GetAllergens(Data.ProductData.Product),
          department)
      };

      var assemblyCharts = new List<IAssemblyChartData>();
      // Chart data is requested whatever tab is active, using the department and size chosen
      // above. A null result leaves the chart list empty.
      var assemblyChartData = assemblyChartsTab.GetAssemblyChartData(new ProductSizeKey(Data.ProductData.Product, size), department);

      if (assemblyChartData != null) {
        assemblyCharts.Add(assemblyChartData);
      }

      //Формирование контекстного меню
      var builder = new NomenclatureItemPrintMenuBuilder(this, popupMenuPrint.Items, nomenclatureItems, assemblyCharts);
      // A separator is added only when the builder added custom template items.
      var customAppeared = builder.AddPrintCustomTemplateMenuItems();

      if (customAppeared) {
        popupMenuPrint.Items.Add(new ToolStripSeparator());
      }

      // The entry is always listed, but it is enabled only for users with administration access.
      menuItemCustomTemplates.Enabled = Brarovo.Data.Permission.CAN_ACCESS_ADMINISTRATION.IsAllowedForCurrentUser;
      popupMenuPrint.Items.Add(menuItemCustomTemplates);

      // Opens the popup just below the button's bottom-left corner.
      popupMenuPrint.Show(buttonPrint.PointToScreen(new System.Drawing.Point(0, buttonPrint.Height)));
    }

    private void menuItemCustomTemplates_Click(object sender, EventArgs e) {
      //Открытие вкладки конструктора шаблонов
      TabManager.INSTANCE.AddOrSelectPage(
        new PrintTemplateManagerTab(true));
    }

    private bool PrintingIsAllowed() {
      if (Data.IsNewProduct || IsChanged) {
        GuiUtil.ShowInfoMessage(this, Resources.WarningPrintingMessage);
        return false;
      }

      return true;
    }

    public event System.Action OkClicked;
    public event System.Action CancelClicked;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton buttonPrint;
    private System.Windows.Forms.ContextMenuStrip popupMenuPrint;
    private System.Windows.Forms.ToolStripMenuItem menuItemCustomTemplates;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductEditor));
      this.TabControl = new DevExpress.XtraTab.XtraTabControl();
      this.panelRefreshOkCancelApply = new Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel();
      this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
      this.popupMenuPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.menuItemCustomTemplates = new System.Windows.Forms.ToolStripMenuItem();
      ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
      this.tableLayoutPanel.SuspendLayout();
      this.popupMenuPrint.SuspendLayout();
      this.SuspendLayout();
      // TabControl
      resources.ApplyResources(this.TabControl, "TabControl");
      this.TabControl.Name = "TabControl";
      this.TabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControl_SelectedPageChanged);
      this.TabControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TabControl_KeyDown);
      // panelRefreshOkCancelApply
      resources.ApplyResources(this.panelRefreshOkCancelApply, "panelRefreshOkCancelApply");
      this.panelRefreshOkCancelApply.Name = "panelRefreshOkCancelApply";
      this.panelRefreshOkCancelApply.SetRefreshButtonBold = false;
      // tableLayoutPanel
      resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
      this.tableLayoutPanel.Controls.Add(this.panelRefreshOkCancelApply, 3, 1);
      this.tableLayoutPanel.Controls.Add(this.buttonPrint, 1, 1);
      this.tableLayoutPanel.Name = "tableLayoutPanel";
      // buttonPrint
      resources.ApplyResources(this.buttonPrint, "buttonPrint");
      this.buttonPrint.Name = "buttonPrint";
      this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
      // popupMenuPrint
      this.popupMenuPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCustomTemplates});
      this.popupMenuPrint.Name = "popupMenuCustomTemplates";
      resources.ApplyResources(this.popupMenuPrint, "popupMenuPrint");
      // menuItemCustomTemplates
      this.menuItemCustomTemplates.Name = "menuItemCustomTemplates";
      resources.ApplyResources(this.menuItemCustomTemplates, "menuItemCustomTemplates");
      this.menuItemCustomTemplates.Click += new System.EventHandler(this.menuItemCustomTemplates_Click);
      // ProductEditor
      this.Controls.Add(this.TabControl);
      this.Controls.Add(this.tableLayoutPanel);
      this.Name = "ProductEditor";
      resources.ApplyResources(this, "$this");
      this.Load += new System.EventHandler(this.ProductEditor_Load);
      ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
      this.tableLayoutPanel.ResumeLayout(false);
      this.popupMenuPrint.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    /// <summary>
    /// Does nothing if another handler already cancelled the close. Otherwise it detaches
    /// TypeChanged and uninitializes every shown tab.
    /// </summary>
    private void ProductEditor_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (e.Cancel)
      {
        return;
      }

      UnsubscribeFromProductDataModification();
      foreach (var tab in controlsOnTab.Keys)
      {
        tab.UninitializeTab();
      }
    }

    private void ProductEditor_Load(object sender, EventArgs e)
    {
      if (DesignMode) {
        return;
      }

      // Existing products reopen the page whose caption matches the last selected tab in any
      // editor. New products keep the page chosen in CompleteInitialization.
      if (Data != null && !Data.IsNewProduct) {
        foreach (var pair in controlsOnTab) {
          if (pair.Key.Caption == currentPageCaption) {
            TabControl.SelectedTabPage = pair.Value;
            break;
          }
        }
      }

      // If the main page is still selected, no page change has sent it through ProcessPageChange,
      // so its selection handling runs here.
      if (TabControl != null && mainTab != null && controlsOnTab.ContainsKey(mainTab)
        && TabControl.SelectedTabPage == controlsOnTab[mainTab])
      {
        SetupMainTab();
      }
    }

    public void SetupMainTab()
    {
      mainTab.OnTabSelected(this, EventArgs.Empty);
      mainTab.textEditName.Focus();
    }

    /// <summary>
    /// Left and Right cycle through the pages with wraparound. With 4 pages, Right on index 3 goes
    /// to -1 and then 0, and Left on index 0 goes to 4 and then 3. Other keys set -1 and return
    /// unhandled.
    /// </summary>
    private void TabControl_KeyDown(object sender, KeyEventArgs e)
    {
      if (TabControl.SelectedTabPage == null)
      {
        return;
      }

      var index = TabControl.TabPages.IndexOf(TabControl.SelectedTabPage);

      switch (e.KeyCode)
      {
        case Keys.Right:
          {
            if (index >= TabControl.TabPages.Count - 1)
              index = -1;

            ++index;
            e.Handled = true;
            break;
          }

        case Keys.Left:
          {
            if (index == 0)
              index = TabControl.TabPages.Count;

            --index;
            e.Handled = true;
            break;
          }

        default:
          index = -1;
          break;
      }

      if (index < 0 || index >= TabControl.TabPages.Count)
        return;

      // The handler is detached during the switch so ProcessPageChange runs only once, with
      // setFocus false. This keeps focus on the tab strip for further arrow presses.
      TabControl.SelectedPageChanged -= TabControl_SelectedPageChanged;
      TabControl.SelectedTabPage = TabControl.TabPages[index];
      ProcessPageChange(TabControl.SelectedTabPage, false);
      TabControl.SelectedPageChanged += TabControl_SelectedPageChanged;
    }

    private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
      ProcessPageChange(e.Page, true);
    }

    /// <summary>
    /// Throws if the tab asking for focus is not currently shown.
    /// </summary>
    private void tab_SetFocusToCurrentTabEvent(ProductEditorTab page)
    {
      TabControl.SelectedTabPage = controlsOnTab[page];
    }

    /// <summary>
    /// Events from tabs that are not shown are ignored. A changed tab gets " *" after its caption.
    /// </summary>
    private void tab_TabChangedEvent(ProductEditorTab page)
    {
      if (!controlsOnTab.ContainsKey(page))
        return;

      if (page.IsChanged)
        controlsOnTab[page].Text = page.Caption + " *";
      else
        controlsOnTab[page].Text = page.Caption;

      // Apply is disabled first and re-enabled only when some shown tab has changes and the user
      // may edit this product type. OK is set to the same permission only in that branch.
      panelRefreshOkCancelApply.ButtonApply.Enabled = false;
      if (controlsOnTab.Any(pair => pair.Key.IsChanged))
      {
        panelRefreshOkCancelApply.ButtonApply.Enabled = panelRefreshOkCancelApply.ButtonOK.Enabled =
          NomenclatureHelper.CanEditNomenclature(Data.ProductData.Type);
      }
    }

    private void ProductData_TypeChanged(object sender, EventArgs e)
    {
      HandleProductTypeChanged();
    }

    /// <summary>
    /// The control must be a ProductEditorTab, otherwise tab is null and tab.Caption throws. The
    /// page is appended at the end, so page order follows call order. The first page added becomes
    /// the selected page.
    /// </summary>
    private void AddTab(System.Windows.Forms.Control control)
    {
      // вкладки
      TabControl.BeginInit();
      TabControl.SuspendLayout();

      var tab = control as ProductEditorTab;
      var xtraTabPage = new DevExpress.XtraTab.XtraTabPage();

      // xtraTabPage
      xtraTabPage.SuspendLayout();

      // ProductEditor
      this.SuspendLayout();

      // xtraTabPage
      xtraTabPage.Text = tab.Caption;

      TabControl.TabPages.Add(xtraTabPage);
      control.Parent = xtraTabPage;
      control.Tag = this;
      control.Dock = System.Windows.Forms.DockStyle.Fill;

      // The indexer overwrites any existing entry, so callers check ContainsKey to avoid adding a
      // second page for the same tab.
      controlsOnTab[tab] = xtraTabPage;

      if (TabControl.SelectedTabPage == null)
      {
        TabControl.SelectedTabPage = xtraTabPage;
      }

      // вкладки
      TabControl.EndInit();
      TabControl.ResumeLayout(false);

      // xtraTabPage
      xtraTabPage.ResumeLayout(false);

      // ProductEditor
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Safe to call repeatedly, because each add or remove first checks whether the tab is shown.
    /// SERVICE drops food value and measure units and shows rate and photo. RATE drops all four.
    /// Every other type shows food value, measure units and photo and drops rate. The chart tab is
    /// hidden for GOODS, SERVICE and RATE and shown for every other type.
    /// </summary>
    public void ConfigureTabCollection()
    {
      var type = Data.ProductData.Type;
      assemblyChartsTab.SuspendLayout();

      if (type == ProductType.SERVICE) {
        RemoveTabWithCheckAndUnsubscribe(foodValueTab);
        RemoveTabWithCheckAndUnsubscribe(measureUnitsTab);
        AddTabWithCheckAndSubscribe(rateTab);
        AddTabWithCheckAndSubscribe(photoTab);
      }
      else if (type == ProductType.RATE) {
        RemoveTabWithCheckAndUnsubscribe(foodValueTab);
        RemoveTabWithCheckAndUnsubscribe(measureUnitsTab);
        RemoveTabWithCheckAndUnsubscribe(rateTab);
        RemoveTabWithCheckAndUnsubscribe(photoTab);
      }
      else {
        AddTabWithCheckAndSubscribe(foodValueTab);
        AddTabWithCheckAndSubscribe(measureUnitsTab);
        AddTabWithCheckAndSubscribe(photoTab);

        RemoveTabWithCheckAndUnsubscribe(rateTab);
      }

      // When the lite flag is set, the scale tab is neither added nor removed here. Otherwise it
      // is shown only if the user can select or delete a scale or edit amount factors.
      if (!CompanySetup.IsBraratroLite) {
        var scaleMode = new ScaleEditorEditMode(Data.ProductData);

        if (scaleMode.CanSelectScale || scaleMode.CanDeleteScale || scaleMode.CanEditAmountFactors) {
          AddTabWithCheckAndSubscribe(scaleTab);
        }
        else {
          RemoveTabWithCheckAndUnsubscribe(scaleTab);
        }
      }

      if (type == ProductType.GOODS || type == ProductType.SERVICE || type == ProductType.RATE)
      {
        if (controlsOnTab.ContainsKey(assemblyChartsTab)) {
          UninitializeTabControl(assemblyChartsTab);

          RemoveTab(assemblyChartsTab);

          // The removed chart tab is shrunk and unparented but kept in its field, so a later type
          // change can add it back.
          assemblyChartsTab.Size = new System.Drawing.Size(10, 10);
          assemblyChartsTab.Dock = System.Windows.Forms.DockStyle.None;
          assemblyChartsTab.Parent = null;
        }
      }
      else
      {
        AddTabWithCheckAndSubscribe(assemblyChartsTab);
      }

      // The supplier tab is added and removed without touching its handlers, which remain from
      // CompleteInitialization. tab_TabChangedEvent ignores its events while it is not shown.
      if (SupplierPriceRepository.AvialableProductTypes.Contains(type) && !controlsOnTab.ContainsKey(supplierInfoTab))
      {
        AddTab(supplierInfoTab);
      }
      else if (!SupplierPriceRepository.AvialableProductTypes.Contains(type) && controlsOnTab.ContainsKey(supplierInfoTab))
      {
        RemoveTab(supplierInfoTab);
      }
      assemblyChartsTab.ResumeLayout();
    }

    private void AddTabWithCheckAndSubscribe(ProductEditorTab tab)
    {
      if (controlsOnTab.ContainsKey(tab)) return;
      AddTab(tab);
      SubscribeTabControl(tab);
    }

    private void RemoveTabWithCheckAndUnsubscribe(ProductEditorTab tab)
    {
      if (!controlsOnTab.ContainsKey(tab)) return;
      UninitializeTabControl(tab);
      RemoveTab(tab);
    }

    /// <summary>
    /// Called from TypeChanged, so switching a product's type reshapes the tabs at once.
    /// </summary>
    public void HandleProductTypeChanged()
    {
      ConfigureTabCollection();

      //Принудительная загрузка вкладки сборочных карт в случае, если она ранее не была загружена, а блюдо из вкладки было удалено и добавлено заново
      if (Data.ProductData.IsDishType && !AssemblyChartsTab.HasBeenInitialized) {
        AssemblyChartsTab.InitializeTab();
        AssemblyChartsTab.Changed();
      }
    }

    private bool GetIsChanged()
    {
      return controlsOnTab.Any(pair => pair.Key.IsChanged);
    }

    /// <summary>
    /// Not guarded against double subscription. Callers only subscribe tabs that were just added.
    /// </summary>
    private void SubscribeTabControl(ProductEditorTab tab)
    {
      tab.TabChangedEvent += tab_TabChangedEvent;
      tab.SetFocusToCurrentTabEvent += tab_SetFocusToCurrentTabEvent;
    }

    /// <summary>
    /// Acts only on the first ProductEditorTab among the page's controls. It records that tab's
    /// caption for later editors and calls OnTabSelected. Focus moves only when setFocus is true.
    /// </summary>
    private void ProcessPageChange(System.Windows.Forms.Control page, bool setFocus)
    {
      foreach (Control control in page.Controls)
      {
        var productEditorTab = control as ProductEditorTab;
        if (productEditorTab != null)
        {
          currentPageCaption = productEditorTab.Caption;
          productEditorTab.OnTabSelected(this, EventArgs.Empty);
          if (!setFocus)
            break;

          control.Select();
          control.Focus();

          break;
        }
      }
    }

    /// <summary>
    /// Throws if the tab is not shown. It leaves event handlers in place, while
    /// RemoveTabWithCheckAndUnsubscribe also detaches them.
    /// </summary>
    private void RemoveTab(ProductEditorTab tab)
    {
      controlsOnTab[tab].Controls.Remove(tab);
      TabControl.TabPages.Remove(controlsOnTab[tab]);

      controlsOnTab.Remove(tab);
    }

    public bool SaveThis()
    {
      return SaveThis(true);
    }
    
    /// <summary>
    /// Steps run in order and return false at the first failure. The steps are the modifier
    /// confirmation, tab validation, pushing tab data, the scale check, the missing-chart
    /// confirmation, the product update, charts, and then suppliers. OK is disabled for the
    /// duration and restored in finally by edit permission, even on early returns.
    /// </summary>
    public bool SaveThis(bool raiseEvent)
    {
      // Applies only when BDE is installed and an on-sale modifier is being saved. Any answer but
      // Yes cancels the save.
      if (Config.IsBdeInstalled &&
          Data.ProductData.Type == ProductType.MODIFIER &&
          mainTab.IsProductOnSale &&
          GuiUtil.ShowWarningMessage(this, Properties.Resources.ProductEditorBraviNiaIntegrationModifierWarning.NormalizeNewLines(), false) !=
          DialogResult.Yes)
      {
        return false;
      }

      panelRefreshOkCancelApply.ButtonOK.Enabled = false;
      try
      {
        // Uninitialized tabs are skipped. The chart tab is also skipped under IsRMS unless charts
        // are editable. Any stops at the first tab whose CheckData fails, selects its page and
        // clears the form's DialogResult so the OK click does not close the form.
        if (controlsOnTab
          .Where(pair => pair.Key != assemblyChartsTab || !CompanySetup.IsRMS || ProductEditorAssemblyCharts.IsAssemblyChartsEditable())
          .Where(pair => pair.Key.HasBeenInitialized && !pair.Key.CheckData())
          .Select(pair => pair.Value).Any(page =>
          {
            TabControl.SelectedTabPage = page;
            if (Parent is DevExpress.XtraEditors.XtraForm) (Parent as DevExpress.XtraEditors.XtraForm).DialogResult = DialogResult.None;
            return true;
          }))
        {
          return false;
        }

        foreach (var pair in controlsOnTab.Where(pair => pair.Key.IsChanged))
        {
          pair.Key.SaveData();
        }

        if (!DeprecatedProductScaleUtils.ResetModifierSchemaAndProductScaleIfNeed(this, Data.ProductData)) {
          return false;
        }

        // A new dish whose chart tab was never opened and has no base product asks for
        // confirmation. Any answer but Yes jumps to the chart tab and keeps the form open.
        if (Data.IsNewProduct && Data.ProductData.IsDishType && !assemblyChartsTab.HasBeenInitialized) {
          if (Data.BaseProduct != null) {
            var acs = Data.AssemblyChartRecords;
          }
          else {
            var answer = GuiUtil.ShowYesNoMessageBox(this, Properties.Resources.ProductEditorNoACWarning);

            if (answer != DialogResult.Yes) {
              TabControl.SelectedTabPage = controlsOnTab[assemblyChartsTab];

              var form = Parent as DevExpress.XtraEditors.XtraForm;
              if (form != null) {
                form.DialogResult = DialogResult.None;
              }

              return false;
            }
          }
        }

        // Captured before UpdateProduct runs, so the later steps see whether the product was new
        // when this save began.
        var needCreateListPrices = Data.IsNewProduct;

        var result = true;

        // The product is written when it is new or changed, or when either code-generation box is
        // checked, even if nothing else changed.
        if (Data.IsNewProduct || Data.ProductData.IsChanged
            || this.mainTab.checkGenerateFastCode.Checked
            || this.mainTab.checkGenerateNomenclatureCode.Checked)
        {
          result = dataController.UpdateProduct(
            this.mainTab.checkGenerateNomenclatureCode.Checked,
            this.mainTab.checkGenerateFastCode.Checked);

          if (result)
          {
            // The chart and supplier tabs are left marked changed here because their own update
            // steps below reset them.
            foreach (var pair in controlsOnTab.Where(pair => pair.Key.IsChanged &&
              pair.Key != assemblyChartsTab &&
              pair.Key != supplierInfoTab))
            {
              pair.Key.ResetChangedStatus();
            }
          }
        }

        // && binds tighter than ||, so RATE qualifies only when new, while dish types and SERVICE
        // always qualify. Charts are then written only if the chart tab changed or the product is
        // new. For example, an existing SERVICE with an unchanged chart tab skips this step, and a
        // new RATE calls UpdateAssemblyCharts(true).
        if (result && (Data.ProductData.IsDishType
            || Data.ProductData.Type == ProductType.SERVICE
            || Data.ProductData.Type == ProductType.RATE && needCreateListPrices)
            && (assemblyChartsTab.IsChanged || needCreateListPrices))
        {
          result = dataController.UpdateAssemblyCharts(needCreateListPrices);
          if (result)
            assemblyChartsTab.ResetChangedStatus();
        }

        if (result && supplierInfoTab.IsChanged)
        {
          result = dataController.UpdateSuppliers();
          if (result)
            supplierInfoTab.ResetChangedStatus();
        }

        if (result)
        {
          panelRefreshOkCancelApply.ButtonApply.Enabled = false;

          // SaveThis(false) saves without raising the parent form's saving event.
          if(raiseEvent && ParentForm != null) {
            ParentForm.RaiseSavingEvent();
          }

          //обновление списка вкладок (изменения в вкладках отображаются после сохранения документа)
          TabManager.INSTANCE.AsyncUpdateTabPages();
          return true;
        }

        return false;
      }
      finally
      {
        panelRefreshOkCancelApply.ButtonOK.Enabled = NomenclatureHelper.CanEditNomenclature(Data.ProductData.Type);
      }
    }

    /// <summary>
    /// Calls UninitializeTab only when the tab was initialized, but always detaches both handlers.
    /// </summary>
    private void UninitializeTabControl(ProductEditorTab tab)
    {
      if (tab.HasBeenInitialized) tab.UninitializeTab();
      tab.TabChangedEvent -= tab_TabChangedEvent;
      tab.SetFocusToCurrentTabEvent -= tab_SetFocusToCurrentTabEvent;
    }

    private void SubscribeForProductDataModification()
    {
      Data.ProductData.TypeChanged += ProductData_TypeChanged;
    }

    private void UnsubscribeFromProductDataModification()
    {
      Data.ProductData.TypeChanged -= ProductData_TypeChanged;
    }

    public void VisibleBottomPanelInAssemblyChartTab(bool visible)
    {
      assemblyChartsTab.BottomPanelVisible(visible);
    }

    /// <summary>
    /// Only initialized, shown tabs take part. Each tab's state is captured first. A new product's
    /// tabs push their edits into the model with SaveData and unload inside SoftRefreshWithCleanup,
    /// while an existing product's tabs are uninitialized and the model is reloaded. After
    /// ConfigureTabCollection, a tab still shown reloads and restores its state, while a tab no
    /// longer shown only has its changed flag cleared.
    /// </summary>
    private void RefreshData()
    {
      var tabStatesBeforeRefresh = new Dictionary<ProductEditorTab, ProductEditorTabState>();

      // save data in tabs if necessary; save current tab state
      foreach (var tab in controlsOnTab.Keys.Where(tab => tab.HasBeenInitialized))
      {
        tabStatesBeforeRefresh.Add(tab, tab.SaveState());
        if (Data.IsNewProduct)
        {
          tab.SaveData();
        }
        else
        {
          tab.UninitializeTab();
        }
      }

      // refresh data
      if (Data.IsNewProduct)
      {
        dataController.SoftRefreshWithCleanup(() =>
          {
            foreach (var tab in tabStatesBeforeRefresh.Keys)
            {
              tab.UnloadData();
            }
          });
      }
      else
      {
        dataController.RefreshProductDataModel();
      }

      ConfigureTabCollection();

      foreach (var tabState in tabStatesBeforeRefresh)
      {
        var tab = tabState.Key;
        tab.ResetChangedStatus();
        if (!controlsOnTab.ContainsKey(tab))
          continue;

        if (Data.IsNewProduct)
        {
          tab.LoadData();
        }
        else
        {
          tab.InitializeTab();
        }

        tab.LoadState(tabState.Value);
      }
    }

    public void OnBrarovoRefresh()
    {
      // Only existing products with changes ask before refreshing. New products refresh without
      // asking.
      if (!Data.IsNewProduct && GetIsChanged())
      {
        if (GuiUtil.ContinueWithUnsavedData(this) != DialogResult.Yes)
          return;
      }

      RefreshData();
    }

    /// <summary>
    /// On success, a hosting ProductEditorForm receives the saved product's id, returns OK and
    /// closes. OkClicked is raised whether or not such a form hosts this control.
    /// </summary>
    public void OnBrarovoOk()
    {
      if (!SaveThis())
      {
        return;
      }

      if (ParentForm != null)
      {
        ParentForm.Id = Data.ProductData.Id;
        ParentForm.DialogResult = DialogResult.OK;
        ParentForm.Close();
      }

      OkClicked?.Invoke();
    }

    public void OnBrarovoCancel()
    {
      // Set before Close, so that if CheckForClose runs for this close it takes its cancel branch.
      IsCancel = true;

      if (ParentForm != null)
      {
        ParentForm.Close();
      }

      CancelClicked?.Invoke();
    }

    public void OnBrarovoApply()
    {
      // After a successful save the tabs reload, so their contents reflect the stored product.
      if (SaveThis())
      {
        RefreshData();
      }
    }

    /// <summary>
    /// Returns true when nothing shown is changed. If the user cannot edit this type, a Yes to the
    /// warning discards the changes. Otherwise a minimized form is brought to front and the user is
    /// asked to save: No closes, Yes closes only if SaveThis succeeds, and any other answer keeps
    /// the form open.
    /// </summary>
    public bool CheckForClose()
    {
      bool toClose = true;

      if (GetIsChanged())
      {
        toClose = false;

        if (!IsCancel)
        {
          if (!NomenclatureHelper.CanEditNomenclature(Data.ProductData.Type))
          {
            if (GuiUtil.ShowWarningMessage(this, Properties.Resources.ProductEditorWrongPermissionCloseQuestion, false) ==
                DialogResult.Yes)
            {
              toClose = true;
            }
          }
          else
          {
            if (ParentForm != null && ParentForm.WindowState == FormWindowState.Minimized)
            {
              ParentForm.SetToFront();
            }

            var res = GuiUtil.SaveDataQuestion(this);
            if (res == DialogResult.No || (res == DialogResult.Yes && SaveThis()))
            {
              toClose = true;
            }
          }
        }
        else
        {
          // The flag is cleared so that the next close attempt asks to save again rather than
          // reusing the cancel branch.
          IsCancel = false;
          if (GuiUtil.ContinueWithUnsavedData(this) == DialogResult.Yes)
          {
            toClose = true;
          }
        }
      }
      return toClose;
    }
  }
}
