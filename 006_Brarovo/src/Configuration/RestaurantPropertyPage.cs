/*
 * Builds a tabbed settings page for a Department entity. Each settings tab type whose visibility
 * condition passes (or which has no condition) is created and placed on its own tab page. Loading
 * passes the loaded cafe setup and the department to every tab, and validation stops at the first
 * tab that fails. Saving gives each tab copies of the cafe setup and of the corporation,
 * department and JurPerson entities to write into. It then sends the hierarchy to the corporation
 * service, runs each tab's own Save and stores the cafe setup last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Configuration.Restaurant;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon;
using Brarovo.UI.Common;
using Brarovo.UI.Common.DepartmentSchedule;
using Brarovo.UI.Common.Egais;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration
{
  public class RestaurantPropertyPage : RmsPropertyPage
  {
    /// <summary>
    /// Created on the first size change; base size handling then runs through it.
    /// </summary>
    private ControlAsyncResizeAssistant controlAsyncResizeAssistant;
    private IContainer components;
    private XtraTabControl tabControl;
    private SpinEdit spinEdit1;
    private ComboBoxEdit comboBoxEdit1;
    private RadioGroup radioGroup1;

    private readonly IDictionary<ISettingsTab, XtraTabPage> tabMap = new Dictionary<ISettingsTab, XtraTabPage>();
    /// <summary>
    /// Tab pages are appended in this order. Each type must implement ISettingsTab and have a
    /// parameterless constructor, because InitTabs builds it with Activator.CreateInstance and
    /// casts it.
    /// </summary>
    private readonly Type[] tabTypes = new[]
    {
      typeof(GeneralSettingsTab),
      typeof(AccountingSettings),
      typeof(TerminalSettingsTab),
      typeof(CurrencySettingsTab),
      typeof(CafeSessionSettingsTab),
      typeof(WorkingSessionSettingsTab),
      typeof(NotificationConfigurationControl),
      typeof(DocumentNumerationSettingsTab),
      typeof(KdsSettingsTab),
      typeof(PbxSettingsTab),
      typeof(BudgetAccountsTreeControl),
      typeof(VatSettingsCtrl),
      typeof(EgaisConnectionSettingsPage),
      typeof(DepartmentScheduleControl)
    };

    /// <summary>
    /// A type missing here is always shown. Each condition is checked once, when the page is
    /// constructed.
    /// </summary>
    private readonly IDictionary<Type, Func<bool>> tabVisibilityConditions = new Dictionary<Type, Func<bool>>
    {
      { typeof(EgaisConnectionSettingsPage), () => RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.EGAIS) },
      { typeof(WorkingSessionSettingsTab), () => !CompanySetup.IsBraratroLite },
      { typeof(KdsSettingsTab), () => !CompanySetup.IsBraratroLite },
      { typeof(PbxSettingsTab), () => !CompanySetup.IsBraratroLite },
      { typeof(BudgetAccountsTreeControl), () => !CompanySetup.IsBraratroLite }
    };

    public RestaurantPropertyPage()
    {
      InitializeComponent();
      // In the designer no tabs are created, so tabMap stays empty.
      if (VsHelper.IsDesigntime)
        return;
      InitTabs();
    }

    protected override void CheckModelApplicability(IPropertyPageModel propertyPageModel)
    {
      base.CheckModelApplicability(propertyPageModel);
      // The Department property casts Model.Entity, so it relies on this check.
      if (!(propertyPageModel.Entity is Department))
        throw new BrarovoException("Entity must be a Department");
    }

    protected override void UpdateUiByModelCore()
    {
      var cafeSetup = CafeSetup.INSTANCE;
      if (!CafeSetup.IsCafeSetupLoaded || cafeSetup == null)
        throw new BrarovoException(Properties.Resources.RestorauntPropsCafeSetsNotFound);

      // Throws before any tab is touched if the cafe setup is not loaded.
      foreach (var tab in tabMap.Keys)
        tab.UpdateUiByModel(cafeSetup, Department);
    }

    protected override void OnSizeChanged(EventArgs e)
    {
      if (controlAsyncResizeAssistant == null)
        controlAsyncResizeAssistant = new ControlAsyncResizeAssistant(this);
      controlAsyncResizeAssistant.OnSizeChanged(() => base.OnSizeChanged(e));
    }

    public override bool SaveChanges()
    {
      // Tabs write into the objects returned by CreateCopy, not into CafeSetup.INSTANCE or the
      // page's department.
      var cafeSetup = (CafeSetup)CafeSetup.INSTANCE.CreateCopy();
      var hierarchy = new CorporatedHierarchy
      {
        Corporation = (Corporation)CompanySetup.Corporation.CreateCopy(),
        Department = (Department)Department.CreateCopy(),
        JurPerson = (JurPerson)Department.GetJurPerson().CreateCopy()
      };

      foreach (var tab in tabMap.Keys)
        tab.UpdateModelByUi(cafeSetup, hierarchy);

      // Images are saved before the service call, and a false result ends the save early.
      if (!GetTab<GeneralSettingsTab>().SaveImages(cafeSetup, (Department)hierarchy.Department))
        return false;

      var accountingSettings = GetTab<AccountingSettings>();
      try
      {
        ServiceClientFactory.CorporationService.UpdateRMSCorporatedHierarchy(
          new ByValue<Corporation>(hierarchy.Corporation),
          new ByValue<JurPerson>(hierarchy.JurPerson),
          new ByValue<DepartmentEntity>(hierarchy.Department)).CallSync();
        accountingSettings.SavePeriodCloseTask(hierarchy.Department);
      }
      catch (BrarovoServiceException e)
      {
        // For a non-warning error the message is shown and the old period close date is restored.
        // For a warning the exception goes on to the caller.
        if (!e.IsWarning)
        {
          GuiUtil.ShowErrorMessage(this, e.AdditionalMesssage, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
          accountingSettings.SetOldPeriodCloseDate();
          return false;
        }
        throw;
      }

      // Tabs save only after the hierarchy update succeeds. The first false stops the save, so the
      // cafe setup is not updated.
      foreach (var tab in tabMap.Keys)
      {
        if (!tab.Save())
          return false;
      }

      if (!EntityUpdateUtil.UpdateCafeSetup(cafeSetup))
        return false;

      return base.SaveChanges();
    }

    public override bool ValidateDataRms()
    {
      foreach (var pair in tabMap)
      {
        var tabPage = pair.Value;
        // If validation fails, the callback selects this tab page so the failing tab is in view.
        if (!pair.Key.ValidateUi(() => tabControl.SelectedTabPage = tabPage))
          return false;
      }
      return true;
    }

    private void InitTabs()
    {
      foreach (var tabType in tabTypes)
      {
        var condition = DictionaryHelper.GetOrDefault(tabVisibilityConditions, tabType, null);
        // A null condition means the tab has no visibility rule and is always added.
        if (condition == null || condition())
        {
          var tab = (ISettingsTab)Activator.CreateInstance(tabType);
          var tabPage = AddTabPage(tab);
          tabMap.Add(tab, tabPage);
        }
      }
    }

    private XtraTabPage AddTabPage(ISettingsTab tab)
    {
      var tabPage = new XtraTabPage { Text = tab.Caption };
      tabPage.Controls.Add(tab.Control);
      tab.Control.Dock = DockStyle.Fill;
      // Any change inside a tab marks the whole page changed.
      tab.Changed += (s, e) => SetChanged();
      tabControl.TabPages.Add(tabPage);
      return tabPage;
    }

    private Department Department
    {
      get { return (Department)Model.Entity; }
    }

    private T GetTab<T>()
    {
      // Single throws if T was not created or appears twice. GeneralSettingsTab and
      // AccountingSettings have no visibility condition, so they are always present.
      return tabMap.Keys.OfType<T>().Single();
    }

    private void OnSelectedPageChanged(object sender, TabPageChangedEventArgs e)
    {
      // Controls[0] is the tab's own control added in AddTabPage, so focus moves to its first
      // selectable child.
      tabControl.SelectedTabPage.SelectNextControl(tabControl.SelectedTabPage.Controls[0], true, true, true, false);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(RestaurantPropertyPage));
      tabControl = new XtraTabControl();
      spinEdit1 = new SpinEdit();
      comboBoxEdit1 = new ComboBoxEdit();
      radioGroup1 = new RadioGroup();
      ((ISupportInitialize)tabControl).BeginInit();
      ((ISupportInitialize)spinEdit1.Properties).BeginInit();
      ((ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
      ((ISupportInitialize)radioGroup1.Properties).BeginInit();
      SuspendLayout();
      //
      // tabControl
      //
      tabControl.Appearance.BackColor = (Color)resources.GetObject("tabControl.Appearance.BackColor");
      tabControl.Appearance.Options.UseBackColor = true;
      tabControl.AppearancePage.PageClient.BackColor = (Color)resources.GetObject("tabControl.AppearancePage.PageClient.BackColor");
      tabControl.AppearancePage.PageClient.Options.UseBackColor = true;
      resources.ApplyResources(tabControl, "tabControl");
      tabControl.Name = "tabControl";
      tabControl.SelectedPageChanged += OnSelectedPageChanged;
      //
      // spinEdit1
      //
      resources.ApplyResources(spinEdit1, "spinEdit1");
      spinEdit1.Name = "spinEdit1";
      spinEdit1.Properties.Buttons.AddRange(new[] { new EditorButton() });
      //
      // comboBoxEdit1
      //
      resources.ApplyResources(comboBoxEdit1, "comboBoxEdit1");
      comboBoxEdit1.Name = "comboBoxEdit1";
      comboBoxEdit1.Properties.Buttons.AddRange(new[]
      {
        new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEdit1.Properties.Buttons"))
      });
      comboBoxEdit1.Properties.Items.AddRange(new object[]
      {
        resources.GetString("comboBoxEdit1.Properties.Items"),
        resources.GetString("comboBoxEdit1.Properties.Items1")
      });
      comboBoxEdit1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
      //
      // radioGroup1
      //
      resources.ApplyResources(radioGroup1, "radioGroup1");
      radioGroup1.Name = "radioGroup1";
      //
      // RestaurantPropertyPage
      //
      Appearance.BackColor = (Color)resources.GetObject("RestaurantPropertyPage.Appearance.BackColor");
      Appearance.Options.UseBackColor = true;
      resources.ApplyResources(this, "$this");
      Controls.Add(tabControl);
      Name = "RestaurantPropertyPage";
      ((ISupportInitialize)tabControl).EndInit();
      ((ISupportInitialize)spinEdit1.Properties).EndInit();
      ((ISupportInitialize)comboBoxEdit1.Properties).EndInit();
      ((ISupportInitialize)radioGroup1.Properties).EndInit();
      ResumeLayout(false);
    }
  }
}
