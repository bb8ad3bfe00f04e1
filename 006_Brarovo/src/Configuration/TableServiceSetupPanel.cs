/*
 * Edits a group's table-service options: three check boxes, a whole-number spin for the maximum
 * course number held to 4 to 20, and a combo of customer search modes. ApplyModelToUi loads the
 * group's TableServiceSettings and SearchMode into these editors. ApplyUiToModel writes them back
 * and creates the settings object if the group has none. Every editor change goes through
 * RaiseEditValueChangedEvent into Changed. The spin reports both EditValueChanged and Modified, so
 * a single spin edit may raise Changed more than once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using Brarovo.Data;

namespace Brarovo.Configuration
{
  public sealed class TableServiceSetupPanel : XtraUserControl, IGroupServiceModeSetup
  {
    private IContainer components;
    private CheckEdit checkBindOrdersToClientCards;
    private GroupControl mainGroupBox;
    private CheckEdit checkServicePrintAdditionalCheque;
    private LayoutControl layoutControl1;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlItem layoutControlItem1;
    private LayoutControlItem layoutControlItem3;
    private EmptySpaceItem emptySpaceItem1;
    private CheckEdit checkShowReservesNotification;
    private LayoutControlItem layoutControlItem2;
    private SpinEdit spinMaxCourseNumber;
    private LayoutControlItem maxCourseNumberlayoutItem;
    private EmptySpaceItem emptySpaceItem2;
    private EmptySpaceItem emptySpaceItem3;
    private EmptySpaceItem emptySpaceItem4;
    private EmptySpaceItem emptySpaceItem5;
    private ComboBoxEdit customerSearchModeComboBoxEdit;
    private LayoutControlItem layoutControlItem4;

    public event EventHandler Changed;

    public TableServiceSetupPanel()
    {
      InitializeComponent();

      // The combo only exists once InitializeComponent has run, so its items are filled here.
      // ApplyModelToUi later selects one of them through EditValue.
      customerSearchModeComboBoxEdit.Properties.Items.AddRange(CustomerSearchMode.VALUES);
    }

    public string Title
    {
      get { return mainGroupBox.Text; }
      set { mainGroupBox.Text = value; }
    }

    public void ApplyModelToUi(Group group)
    {
      // Without table-service settings, the check boxes show the values of new settings and the
      // spin its smallest allowed number (new settings hold 0, below the 4 to 20 it allows);
      // the search mode is loaded as well.
      var tableServiceSettings = group.TableServiceSettings
        ?? new TableServiceSettings { MaxCourseNumber = decimal.ToInt32(spinMaxCourseNumber.Properties.MinValue) };
      if(tableServiceSettings != null)
      {
        checkBindOrdersToClientCards.Checked = tableServiceSettings.ClientCardBindingMode;
        checkServicePrintAdditionalCheque.Checked = tableServiceSettings.ServicePrintAdditionalCheque;
        checkShowReservesNotification.Checked = tableServiceSettings.ShowReservesNotification;
        spinMaxCourseNumber.Value = tableServiceSettings.MaxCourseNumber;
      }
      customerSearchModeComboBoxEdit.EditValue = group.SearchMode;
    }

    public void ApplyUiToModel(Group group)
    {
      // A group without settings gets a fresh object here, so the four assignments below never
      // dereference null.
      if(group.TableServiceSettings == null)
      {
        group.TableServiceSettings = new TableServiceSettings();
      }
      group.TableServiceSettings.ClientCardBindingMode = checkBindOrdersToClientCards.Checked;
      group.TableServiceSettings.ServicePrintAdditionalCheque = checkServicePrintAdditionalCheque.Checked;
      group.TableServiceSettings.ShowReservesNotification = checkShowReservesNotification.Checked;
      // The spin holds only whole numbers in 4 to 20, so the conversion keeps the number as is;
      // for example, 7 is stored as 7.
      group.TableServiceSettings.MaxCourseNumber = decimal.ToInt32(spinMaxCourseNumber.Value);
      // This cast relies on EditValue holding a CustomerSearchMode, either loaded by
      // ApplyModelToUi or picked from the VALUES items.
      group.SearchMode = (CustomerSearchMode) customerSearchModeComboBoxEdit.EditValue;
    }

    /// <summary>
    /// All editor handlers call this one method, so the host sees a single Changed event with this
    /// panel as sender.
    /// </summary>
    private void RaiseEditValueChangedEvent()
    {
      if(Changed != null)
      {
        Changed(this, EventArgs.Empty);
      }
    }

    private void checkBindOrdersToClientCards_CheckedChanged(object sender, EventArgs e)
    {
      RaiseEditValueChangedEvent();
    }

    private void checkServicePrintAdditionalCheque_CheckedChanged(object sender, EventArgs e)
    {
      RaiseEditValueChangedEvent();
    }

    private void checkShowReservesNotification_CheckedChanged(object sender, EventArgs e)
    {
      RaiseEditValueChangedEvent();
    }

    /// <summary>
    /// This handler and the next are wired to spinMaxCourseNumber, not to any products grid.
    /// </summary>
    private void spinProductsGridColumnsCount_EditValueChanged(object sender, EventArgs e)
    {
      RaiseEditValueChangedEvent();
    }

    private void spinProductsGridColumnsCount_Modified(object sender, EventArgs e)
    {
      RaiseEditValueChangedEvent();
    }

    private void customerSearchModeComboBoxEdit_EditValueChanged(object sender, EventArgs e)
    {
      RaiseEditValueChangedEvent();
    }

    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The 4 to 20 range set here must exist before ApplyModelToUi runs, because that method reads
    /// MinValue when the group has no settings.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(TableServiceSetupPanel));
      mainGroupBox = new GroupControl();
      layoutControl1 = new LayoutControl();
      customerSearchModeComboBoxEdit = new ComboBoxEdit();
      spinMaxCourseNumber = new SpinEdit();
      checkShowReservesNotification = new CheckEdit();
      checkServicePrintAdditionalCheque = new CheckEdit();
      checkBindOrdersToClientCards = new CheckEdit();
      layoutControlGroup1 = new LayoutControlGroup();
      layoutControlItem1 = new LayoutControlItem();
      layoutControlItem3 = new LayoutControlItem();
      layoutControlItem2 = new LayoutControlItem();
      maxCourseNumberlayoutItem = new LayoutControlItem();
      emptySpaceItem1 = new EmptySpaceItem();
      emptySpaceItem5 = new EmptySpaceItem();
      layoutControlItem4 = new LayoutControlItem();
      emptySpaceItem2 = new EmptySpaceItem();
      emptySpaceItem3 = new EmptySpaceItem();
      emptySpaceItem4 = new EmptySpaceItem();
      ((ISupportInitialize) mainGroupBox).BeginInit();
      mainGroupBox.SuspendLayout();
      ((ISupportInitialize) layoutControl1).BeginInit();
      layoutControl1.SuspendLayout();
      ((ISupportInitialize) customerSearchModeComboBoxEdit.Properties).BeginInit();
      ((ISupportInitialize) spinMaxCourseNumber.Properties).BeginInit();
      ((ISupportInitialize) checkShowReservesNotification.Properties).BeginInit();
      ((ISupportInitialize) checkServicePrintAdditionalCheque.Properties).BeginInit();
      ((ISupportInitialize) checkBindOrdersToClientCards.Properties).BeginInit();
      ((ISupportInitialize) layoutControlGroup1).BeginInit();
      ((ISupportInitialize) layoutControlItem1).BeginInit();
      ((ISupportInitialize) layoutControlItem3).BeginInit();
      ((ISupportInitialize) layoutControlItem2).BeginInit();
      ((ISupportInitialize) maxCourseNumberlayoutItem).BeginInit();
      ((ISupportInitialize) emptySpaceItem1).BeginInit();
      ((ISupportInitialize) emptySpaceItem5).BeginInit();
      ((ISupportInitialize) layoutControlItem4).BeginInit();
      ((ISupportInitialize) emptySpaceItem2).BeginInit();
      ((ISupportInitialize) emptySpaceItem3).BeginInit();
      ((ISupportInitialize) emptySpaceItem4).BeginInit();
      SuspendLayout();
      //
      // mainGroupBox
      //
      mainGroupBox.Controls.Add(layoutControl1);
      resources.ApplyResources(mainGroupBox, "mainGroupBox");
      mainGroupBox.Name = "mainGroupBox";
      //
      // layoutControl1
      //
      layoutControl1.BackColor = Color.Transparent;
      layoutControl1.Controls.Add(customerSearchModeComboBoxEdit);
      layoutControl1.Controls.Add(spinMaxCourseNumber);
      layoutControl1.Controls.Add(checkShowReservesNotification);
      layoutControl1.Controls.Add(checkServicePrintAdditionalCheque);
      layoutControl1.Controls.Add(checkBindOrdersToClientCards);
      resources.ApplyResources(layoutControl1, "layoutControl1");
      layoutControl1.Name = "layoutControl1";
      layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(686, 358, 250, 350);
      layoutControl1.Root = layoutControlGroup1;
      //
      // customerSearchModeComboBoxEdit
      //
      resources.ApplyResources(customerSearchModeComboBoxEdit, "customerSearchModeComboBoxEdit");
      customerSearchModeComboBoxEdit.Name = "customerSearchModeComboBoxEdit";
      customerSearchModeComboBoxEdit.Properties.AutoComplete = false;
      customerSearchModeComboBoxEdit.Properties.Buttons.AddRange(new[]
      {
        new EditorButton((ButtonPredefines) resources.GetObject("customerSearchModeComboBoxEdit.Properties.Buttons"))
      });
      customerSearchModeComboBoxEdit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
      customerSearchModeComboBoxEdit.StyleController = layoutControl1;
      customerSearchModeComboBoxEdit.EditValueChanged += customerSearchModeComboBoxEdit_EditValueChanged;
      //
      // spinMaxCourseNumber
      //
      resources.ApplyResources(spinMaxCourseNumber, "spinMaxCourseNumber");
      spinMaxCourseNumber.Name = "spinMaxCourseNumber";
      spinMaxCourseNumber.Properties.Buttons.AddRange(new[]
      {
        new EditorButton()
      });
      spinMaxCourseNumber.Properties.IsFloatValue = false;
      spinMaxCourseNumber.Properties.Mask.EditMask = resources.GetString("spinMaxCourseNumber.Properties.Mask.EditMask");
      spinMaxCourseNumber.Properties.Mask.MaskType = (MaskType) resources.GetObject("spinMaxCourseNumber.Properties.Mask.MaskType");
      spinMaxCourseNumber.Properties.MaxValue = new decimal(new[] { 20, 0, 0, 0 });
      spinMaxCourseNumber.Properties.MinValue = new decimal(new[] { 4, 0, 0, 0 });
      spinMaxCourseNumber.StyleController = layoutControl1;
      spinMaxCourseNumber.EditValueChanged += spinProductsGridColumnsCount_EditValueChanged;
      spinMaxCourseNumber.Modified += spinProductsGridColumnsCount_Modified;
      //
      // checkShowReservesNotification
      //
      resources.ApplyResources(checkShowReservesNotification, "checkShowReservesNotification");
      checkShowReservesNotification.Name = "checkShowReservesNotification";
      checkShowReservesNotification.Properties.Caption = resources.GetString("checkShowReservesNotification.Properties.Caption");
      checkShowReservesNotification.StyleController = layoutControl1;
      checkShowReservesNotification.CheckedChanged += checkShowReservesNotification_CheckedChanged;
      //
      // checkServicePrintAdditionalCheque
      //
      resources.ApplyResources(checkServicePrintAdditionalCheque, "checkServicePrintAdditionalCheque");
      checkServicePrintAdditionalCheque.Name = "checkServicePrintAdditionalCheque";
      checkServicePrintAdditionalCheque.Properties.Caption = resources.GetString("checkServicePrintAdditionalCheque.Properties.Caption");
      checkServicePrintAdditionalCheque.StyleController = layoutControl1;
      checkServicePrintAdditionalCheque.CheckedChanged += checkServicePrintAdditionalCheque_CheckedChanged;
      //
      // checkBindOrdersToClientCards
      //
      resources.ApplyResources(checkBindOrdersToClientCards, "checkBindOrdersToClientCards");
      checkBindOrdersToClientCards.Name = "checkBindOrdersToClientCards";
      checkBindOrdersToClientCards.Properties.Caption = resources.GetString("checkBindOrdersToClientCards.Properties.Caption");
      checkBindOrdersToClientCards.StyleController = layoutControl1;
      checkBindOrdersToClientCards.CheckedChanged += checkBindOrdersToClientCards_CheckedChanged;
      //
      // layoutControlGroup1
      //
      layoutControlGroup1.AppearanceGroup.BackColor = (Color) resources.GetObject("layoutControlGroup1.AppearanceGroup.BackColor");
      layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
      resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
      layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
      layoutControlGroup1.GroupBordersVisible = false;
      layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
      {
        layoutControlItem1,
        layoutControlItem3,
        layoutControlItem2,
        maxCourseNumberlayoutItem,
        emptySpaceItem1,
        emptySpaceItem5,
        layoutControlItem4
      });
      layoutControlGroup1.Location = new Point(0, 0);
      layoutControlGroup1.Name = "layoutControlGroup1";
      layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      layoutControlGroup1.Size = new Size(1132, 95);
      layoutControlGroup1.TextVisible = false;
      //
      // layoutControlItem1
      //
      layoutControlItem1.Control = checkBindOrdersToClientCards;
      resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
      layoutControlItem1.Location = new Point(0, 0);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.Size = new Size(452, 23);
      layoutControlItem1.TextSize = new Size(0, 0);
      layoutControlItem1.TextToControlDistance = 0;
      layoutControlItem1.TextVisible = false;
      //
      // layoutControlItem3
      //
      layoutControlItem3.Control = checkServicePrintAdditionalCheque;
      resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
      layoutControlItem3.Location = new Point(0, 23);
      layoutControlItem3.Name = "layoutControlItem3";
      layoutControlItem3.Size = new Size(1132, 23);
      layoutControlItem3.TextSize = new Size(0, 0);
      layoutControlItem3.TextToControlDistance = 0;
      layoutControlItem3.TextVisible = false;
      //
      // layoutControlItem2
      //
      layoutControlItem2.Control = checkShowReservesNotification;
      resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
      layoutControlItem2.Location = new Point(452, 0);
      layoutControlItem2.Name = "layoutControlItem2";
      layoutControlItem2.Size = new Size(680, 23);
      layoutControlItem2.TextSize = new Size(0, 0);
      layoutControlItem2.TextToControlDistance = 0;
      layoutControlItem2.TextVisible = false;
      //
      // maxCourseNumberlayoutItem
      //
      maxCourseNumberlayoutItem.Control = spinMaxCourseNumber;
      resources.ApplyResources(maxCourseNumberlayoutItem, "maxCourseNumberlayoutItem");
      maxCourseNumberlayoutItem.Location = new Point(0, 46);
      maxCourseNumberlayoutItem.Name = "maxCourseNumberlayoutItem";
      maxCourseNumberlayoutItem.Size = new Size(201, 24);
      maxCourseNumberlayoutItem.TextSize = new Size(144, 13);
      //
      // emptySpaceItem1
      //
      emptySpaceItem1.AllowHotTrack = false;
      resources.ApplyResources(emptySpaceItem1, "emptySpaceItem1");
      emptySpaceItem1.Location = new Point(201, 46);
      emptySpaceItem1.Name = "emptySpaceItem1";
      emptySpaceItem1.Size = new Size(931, 24);
      emptySpaceItem1.TextSize = new Size(0, 0);
      //
      // emptySpaceItem5
      //
      emptySpaceItem5.AllowHotTrack = false;
      resources.ApplyResources(emptySpaceItem5, "emptySpaceItem5");
      emptySpaceItem5.Location = new Point(566, 70);
      emptySpaceItem5.Name = "emptySpaceItem5";
      emptySpaceItem5.Size = new Size(566, 25);
      emptySpaceItem5.TextSize = new Size(0, 0);
      //
      // layoutControlItem4
      //
      layoutControlItem4.Control = customerSearchModeComboBoxEdit;
      resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
      layoutControlItem4.Location = new Point(0, 70);
      layoutControlItem4.Name = "layoutControlItem4";
      layoutControlItem4.Size = new Size(566, 25);
      layoutControlItem4.TextSize = new Size(144, 13);
      //
      // emptySpaceItem2
      //
      emptySpaceItem2.AllowHotTrack = false;
      resources.ApplyResources(emptySpaceItem2, "emptySpaceItem2");
      emptySpaceItem2.Location = new Point(452, 23);
      emptySpaceItem2.Name = "emptySpaceItem1";
      emptySpaceItem2.Size = new Size(680, 23);
      emptySpaceItem2.TextSize = new Size(0, 0);
      //
      // emptySpaceItem3
      //
      emptySpaceItem3.AllowHotTrack = false;
      resources.ApplyResources(emptySpaceItem3, "emptySpaceItem3");
      emptySpaceItem3.Location = new Point(452, 23);
      emptySpaceItem3.Name = "emptySpaceItem1";
      emptySpaceItem3.Size = new Size(680, 23);
      emptySpaceItem3.TextSize = new Size(0, 0);
      //
      // emptySpaceItem4
      //
      emptySpaceItem4.AllowHotTrack = false;
      resources.ApplyResources(emptySpaceItem4, "emptySpaceItem4");
      emptySpaceItem4.Location = new Point(452, 46);
      emptySpaceItem4.Name = "emptySpaceItem1";
      emptySpaceItem4.Size = new Size(680, 26);
      emptySpaceItem4.TextSize = new Size(0, 0);
      //
      // TableServiceSetupPanel
      //
      Controls.Add(mainGroupBox);
      Name = "TableServiceSetupPanel";
      resources.ApplyResources(this, "$this");
      ((ISupportInitialize) mainGroupBox).EndInit();
      mainGroupBox.ResumeLayout(false);
      ((ISupportInitialize) layoutControl1).EndInit();
      layoutControl1.ResumeLayout(false);
      ((ISupportInitialize) customerSearchModeComboBoxEdit.Properties).EndInit();
      ((ISupportInitialize) spinMaxCourseNumber.Properties).EndInit();
      ((ISupportInitialize) checkShowReservesNotification.Properties).EndInit();
      ((ISupportInitialize) checkServicePrintAdditionalCheque.Properties).EndInit();
      ((ISupportInitialize) checkBindOrdersToClientCards.Properties).EndInit();
      ((ISupportInitialize) layoutControlGroup1).EndInit();
      ((ISupportInitialize) layoutControlItem1).EndInit();
      ((ISupportInitialize) layoutControlItem3).EndInit();
      ((ISupportInitialize) layoutControlItem2).EndInit();
      ((ISupportInitialize) maxCourseNumberlayoutItem).EndInit();
      ((ISupportInitialize) emptySpaceItem1).EndInit();
      ((ISupportInitialize) emptySpaceItem5).EndInit();
      ((ISupportInitialize) layoutControlItem4).EndInit();
      ((ISupportInitialize) emptySpaceItem2).EndInit();
      ((ISupportInitialize) emptySpaceItem3).EndInit();
      ((ISupportInitialize) emptySpaceItem4).EndInit();
      ResumeLayout(false);
    }
  }
}
