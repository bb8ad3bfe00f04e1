/*
 * Edits a vessel calibration table of level, volume and slope rows in a grid dialog. The
 * constructor copies the given items into Items, and the grid is bound to that list, so the add
 * and delete buttons change the list and then refresh the view. Save and close removes all-zero
 * rows, sorts by level, and sets an OK result only when no level or volume repeats. Otherwise it
 * lists the repeated values and keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JetBrains.Annotations;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
// using Brarovo.Windows.Forms.Helper; -- names no namespace of the client

namespace Brarovo.Configuration
{
  public class VesselCalibrationTableForm : XtraForm
  {
    public List<VesselCalibrationItem> Items { get; private set; }

    public VesselCalibrationTableForm([CanBeNull] IEnumerable<VesselCalibrationItem> items)
    {
      InitializeComponent();
      Items = new List<VesselCalibrationItem>();
      if (items != null)
      {
        // Each row is rebuilt from its level, volume and slope, so grid edits change new objects,
        // not the caller's items.
        Items.AddRange(items.Select(item => new VesselCalibrationItem(item.Level, item.Volume, item.Slope)));
      }
      gridCalibration.DataSource = Items;
    }

    public void UpdateCaption([NotNull] string vesselName)
    {
      Text = string.Format(Resources.VesselCalibrationTableFormCaption, vesselName);
    }

    void buttonAdd_Click(object sender, EventArgs e)
    {
      Items.Add(new VesselCalibrationItem());
      gridViewCalibration.RefreshData();
    }

    void buttonDelete_Click(object sender, EventArgs e)
    {
      if (gridViewCalibration.IsDataRow(gridViewCalibration.FocusedRowHandle))
      {
        // The focused row handle is mapped to its index in Items. The IsDataRow check above skips
        // handles that are not data rows.
        Items.Remove(Items[gridViewCalibration.GetDataSourceRowIndex(gridViewCalibration.FocusedRowHandle)]);
        gridViewCalibration.RefreshData();
      }
    }

    void buttonSaveAndClose_Click(object sender, EventArgs e)
    {
      // Rows whose level, volume and slope are all zero are discarded before the duplicate checks.
      Items.RemoveAll(i => i.Level == 0 && i.Volume == 0 && i.Slope == 0);
      
      // Sorting and refresh happen even if validation then fails, so a rejected save still shows
      // the rows by ascending level.
      Items.Sort((i1, i2) => i1.Level.CompareTo(i2.Level));
      gridViewCalibration.RefreshData();

      // Each repeated level is reported once, so levels 10, 10, 20 yield just "10".
      var duplicatedLevelItems = Items.GroupBy(item => item.Level)
        .Where(group => group.AtLeast(2))
        .Select(group => group.Key.ToString());

      var duplicatedVolumeItems = Items.GroupBy(item => item.Volume)
        .Where(group => group.AtLeast(2))
        .Select(group => group.Key.ToString());

      var errorMessage = new StringBuilder();
      if (!duplicatedLevelItems.IsEmpty())
      {
        errorMessage.AppendFormat(Resources.VesselCalibrationTableFormDuplicatedLevel, string.Join(", ", duplicatedLevelItems.ToArray()));
      }
      if (!duplicatedVolumeItems.IsEmpty())
      {
        // A line break separates the two messages only when both are present.
        if (errorMessage.Length != 0)
        {
          errorMessage.AppendLine();
        }
        errorMessage.AppendFormat(Resources.VesselCalibrationTableFormDuplicatedVolume, string.Join(", ", duplicatedVolumeItems.ToArray()));
      }
      if (errorMessage.Length != 0)
      {
        GuiUtil.ShowErrorMessage(this, errorMessage.ToString());
        return;
      }

      // Only reached with no duplicates. The close button returns Cancel instead.
      DialogResult = DialogResult.OK;
      Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Level takes integers and volume and slope take decimals. Of the three editors, only the
    /// slope editor accepts negative numbers.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(VesselCalibrationTableForm));
      var menuItemsFactory = new DefaultMenuItemsFactory();
      gridCalibration = new BrarovoGrid();
      gridViewCalibration = new BrarovoGridView();
      columnLevel = new BrarovoGridColumn();
      repositoryItemTextEditLevel = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
      columnVloume = new BrarovoGridColumn();
      repositoryItemTextEditVolume = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
      columnK = new BrarovoGridColumn();
      repositoryItemTextEditK = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
      var simpleButtonClose = new SimpleButton();
      var simpleButtonDelete = new SimpleButton();
      var simpleButtonAdd = new SimpleButton();
      var simpleButtonSave = new SimpleButton();
      ((ISupportInitialize) gridCalibration).BeginInit();
      ((ISupportInitialize) gridViewCalibration).BeginInit();
      ((ISupportInitialize) repositoryItemTextEditLevel).BeginInit();
      ((ISupportInitialize) repositoryItemTextEditVolume).BeginInit();
      ((ISupportInitialize) repositoryItemTextEditK).BeginInit();
      SuspendLayout();
      resources.ApplyResources(simpleButtonClose, "buttonClose");
      simpleButtonClose.DialogResult = DialogResult.Cancel;
      simpleButtonClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      simpleButtonClose.Name = "buttonClose";
      simpleButtonDelete.Image = Resources.Delete;
      simpleButtonDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      resources.ApplyResources(simpleButtonDelete, "buttonDelete");
      simpleButtonDelete.Name = "buttonDelete";
      simpleButtonDelete.Click+= buttonDelete_Click;
      simpleButtonAdd.Image = Resources.Down;
      simpleButtonAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      resources.ApplyResources(simpleButtonAdd, "buttonAdd");
      simpleButtonAdd.Name = "buttonAdd";
      simpleButtonAdd.Click+= buttonAdd_Click;
      resources.ApplyResources(simpleButtonSave, "buttonSaveAndClose");
      simpleButtonSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      simpleButtonSave.Name = "buttonSaveAndClose";
      simpleButtonSave.Click+= buttonSaveAndClose_Click;
      resources.ApplyResources(gridCalibration, "gridCalibration");
      gridCalibration.ColumnsRemovingAvailable = true;
      gridCalibration.EmbeddedNavigator.Name = "";
      gridCalibration.MainView = gridViewCalibration;
      gridCalibration.MenuItemsFactory = menuItemsFactory;
      gridCalibration.Name = "gridCalibration";
      gridCalibration.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
      {
        repositoryItemTextEditLevel,
        repositoryItemTextEditVolume,
        repositoryItemTextEditK
      });
      gridCalibration.RestoreLayout = true;
      gridCalibration.ShowAddMenuItem = false;
      gridCalibration.ShowClipboardMenu = false;
      gridCalibration.ShowContextMenu = false;
      gridCalibration.ShowDeleteMenuItem = false;
      gridCalibration.ShowEditMenuItem = false;
      gridCalibration.UseMultyColumnSortHelper = false;
      gridCalibration.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
      {
        gridViewCalibration
      });
      gridViewCalibration.AllowCopy = false;
      gridViewCalibration.AllowCut = false;
      gridViewCalibration.AllowPaste = false;
      gridViewCalibration.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
      gridViewCalibration.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
      gridViewCalibration.Appearance.FocusedCell.Options.UseBackColor = true;
      gridViewCalibration.Appearance.FocusedCell.Options.UseForeColor = true;
      gridViewCalibration.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
      gridViewCalibration.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
      gridViewCalibration.Appearance.FocusedRow.Options.UseBackColor = true;
      gridViewCalibration.Appearance.FocusedRow.Options.UseForeColor = true;
      gridViewCalibration.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
      gridViewCalibration.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
      gridViewCalibration.Appearance.HideSelectionRow.Options.UseBackColor = true;
      gridViewCalibration.Appearance.HideSelectionRow.Options.UseForeColor = true;
      gridViewCalibration.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      gridViewCalibration.Appearance.HorzLine.ForeColor = System.Drawing.Color.FromArgb(245, 245, 245);
      gridViewCalibration.Appearance.HorzLine.Options.UseBackColor = true;
      gridViewCalibration.Appearance.HorzLine.Options.UseForeColor = true;
      gridViewCalibration.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      gridViewCalibration.Appearance.OddRow.Options.UseBackColor = true;
      gridViewCalibration.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
      gridViewCalibration.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
      gridViewCalibration.Appearance.SelectedRow.Options.UseBackColor = true;
      gridViewCalibration.Appearance.SelectedRow.Options.UseForeColor = true;
      gridViewCalibration.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
      {
        columnLevel,
        columnVloume,
        columnK
      });
      gridViewCalibration.GridControl = gridCalibration;
      gridViewCalibration.Name = "gridViewCalibration";
      gridViewCalibration.OptionsCustomization.AllowColumnMoving = false;
      gridViewCalibration.OptionsCustomization.AllowFilter = false;
      gridViewCalibration.OptionsCustomization.AllowGroup = false;
      gridViewCalibration.OptionsCustomization.AllowSort = false;
      gridViewCalibration.OptionsDetail.AllowZoomDetail = false;
      gridViewCalibration.OptionsDetail.EnableMasterViewMode = false;
      gridViewCalibration.OptionsDetail.ShowDetailTabs = false;
      gridViewCalibration.OptionsDetail.SmartDetailExpand = false;
      gridViewCalibration.OptionsFilter.AllowColumnMRUFilterList = false;
      gridViewCalibration.OptionsFilter.AllowMRUFilterList = false;
      gridViewCalibration.OptionsMenu.EnableColumnMenu = false;
      gridViewCalibration.OptionsMenu.EnableFooterMenu = false;
      gridViewCalibration.OptionsMenu.EnableGroupPanelMenu = false;
      gridViewCalibration.OptionsNavigation.EnterMoveNextColumn = true;
      gridViewCalibration.OptionsSelection.MultiSelect = true;
      gridViewCalibration.OptionsView.EnableAppearanceOddRow = true;
      gridViewCalibration.OptionsView.ShowDetailButtons = false;
      gridViewCalibration.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      gridViewCalibration.OptionsView.ShowGroupPanel = false;
      gridViewCalibration.OptionsView.ShowPreviewLines = false;
      columnLevel.BoundedDataId = null;
      resources.ApplyResources(columnLevel, "columnLevel");
      columnLevel.ColumnEdit = repositoryItemTextEditLevel;
      columnLevel.DisplayFormat.FormatString = "n0";
      columnLevel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      columnLevel.FieldName = "Level";
      columnLevel.GroupFormat.FormatString = "n0";
      columnLevel.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      columnLevel.Name = "columnLevel";
      repositoryItemTextEditLevel.AllowNegativNumber = false;
      repositoryItemTextEditLevel.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      resources.ApplyResources(repositoryItemTextEditLevel, "repositoryItemTextEditLevel");
      repositoryItemTextEditLevel.ClearValueOnProprtiesChange = true;
      repositoryItemTextEditLevel.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
      repositoryItemTextEditLevel.DisplayFormat.FormatString = "n0";
      repositoryItemTextEditLevel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      repositoryItemTextEditLevel.EditFormat.FormatString = "n0";
      repositoryItemTextEditLevel.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      repositoryItemTextEditLevel.Mask.EditMask = resources.GetString("repositoryItemTextEditLevel.Mask.EditMask");
      repositoryItemTextEditLevel.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType) (resources.GetObject("repositoryItemTextEditLevel.Mask.MaskType")));
      repositoryItemTextEditLevel.MaxDecimalValue = new decimal(new int[]
      {
        100000000,
        0,
        0,
        0
      });
      repositoryItemTextEditLevel.MinDecimalValue = new decimal(new int[]
      {
        0,
        0,
        0,
        0
      });
      repositoryItemTextEditLevel.Name = "repositoryItemTextEditLevel";
      repositoryItemTextEditLevel.SelectAllOnEnter = true;
      columnVloume.BoundedDataId = null;
      resources.ApplyResources(columnVloume, "columnVloume");
      columnVloume.ColumnEdit = repositoryItemTextEditVolume;
      columnVloume.DisplayFormat.FormatString = "n3";
      columnVloume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      columnVloume.FieldName = "Volume";
      columnVloume.GroupFormat.FormatString = "n3";
      columnVloume.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      columnVloume.Name = "columnVloume";
      repositoryItemTextEditVolume.AllowNegativNumber = false;
      repositoryItemTextEditVolume.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      resources.ApplyResources(repositoryItemTextEditVolume, "repositoryItemTextEditVolume");
      repositoryItemTextEditVolume.ClearValueOnProprtiesChange = true;
      repositoryItemTextEditVolume.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
      repositoryItemTextEditVolume.DisplayFormat.FormatString = "n3";
      repositoryItemTextEditVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      repositoryItemTextEditVolume.EditFormat.FormatString = "n3";
      repositoryItemTextEditVolume.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      repositoryItemTextEditVolume.Mask.EditMask = resources.GetString("repositoryItemTextEditVolume.Mask.EditMask");
      repositoryItemTextEditVolume.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType) (resources.GetObject("repositoryItemTextEditVolume.Mask.MaskType")));
      repositoryItemTextEditVolume.MaxDecimalValue = new decimal(new int[]
      {
        100000000,
        0,
        0,
        0
      });
      repositoryItemTextEditVolume.MinDecimalValue = new decimal(new int[]
      {
        0,
        0,
        0,
        0
      });
      repositoryItemTextEditVolume.Name = "repositoryItemTextEditVolume";
      repositoryItemTextEditVolume.SelectAllOnEnter = true;
      columnK.BoundedDataId = null;
      resources.ApplyResources(columnK, "columnK");
      columnK.ColumnEdit = repositoryItemTextEditK;
      columnK.DisplayFormat.FormatString = "n3";
      columnK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      columnK.FieldName = "Slope";
      columnK.GroupFormat.FormatString = "n3";
      columnK.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      columnK.Name = "columnK";
      repositoryItemTextEditK.AllowNegativNumber = true;
      repositoryItemTextEditK.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      resources.ApplyResources(repositoryItemTextEditK, "repositoryItemTextEditK");
      repositoryItemTextEditK.ClearValueOnProprtiesChange = true;
      repositoryItemTextEditK.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
      repositoryItemTextEditK.DisplayFormat.FormatString = "n3";
      repositoryItemTextEditK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      repositoryItemTextEditK.EditFormat.FormatString = "n3";
      repositoryItemTextEditK.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      repositoryItemTextEditK.Mask.EditMask = resources.GetString("repositoryItemTextEditK.Mask.EditMask");
      repositoryItemTextEditK.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType) (resources.GetObject("repositoryItemTextEditK.Mask.MaskType")));
      repositoryItemTextEditK.MaxDecimalValue = new decimal(new int[]
      {
        100000000,
        0,
        0,
        0
      });
      repositoryItemTextEditK.MinDecimalValue = new decimal(new int[]
      {
        100000000,
        0,
        0,
        -2147483648
      });
      repositoryItemTextEditK.Name = "repositoryItemTextEditK";
      repositoryItemTextEditK.SelectAllOnEnter = true;
      AcceptButton = simpleButtonSave;
      resources.ApplyResources(this, "$this");
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      CancelButton = simpleButtonClose;
      Controls.Add(simpleButtonSave);
      Controls.Add(gridCalibration);
      Controls.Add(simpleButtonAdd);
      Controls.Add(simpleButtonDelete);
      Controls.Add(simpleButtonClose);
      MinimizeBox = false;
      Name = "VesselCalibrationTableForm";
      ShowIcon = false;
      ((ISupportInitialize) gridCalibration).EndInit();
      ((ISupportInitialize) gridViewCalibration).EndInit();
      ((ISupportInitialize) repositoryItemTextEditLevel).EndInit();
      ((ISupportInitialize) repositoryItemTextEditVolume).EndInit();
      ((ISupportInitialize) repositoryItemTextEditK).EndInit();
      ResumeLayout(false);
    }

    #region UI Members
    private IContainer components;
    private BrarovoGrid gridCalibration;
    private BrarovoGridView gridViewCalibration;
    private BrarovoGridColumn columnLevel;
    private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemTextEditLevel;
    private BrarovoGridColumn columnVloume;
    private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemTextEditVolume;
    private BrarovoGridColumn columnK;
    private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemTextEditK;
    #endregion
  }
}
