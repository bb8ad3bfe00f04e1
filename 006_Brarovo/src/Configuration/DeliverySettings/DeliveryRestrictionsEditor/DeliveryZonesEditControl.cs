/*
 * A dialog that edits delivery zones and the address bindings that tie a zone to a street, index
 * and house range, working directly on the DeliveryZonesListEditModel passed in. The left grid
 * lists model.Zones, and the right grid lists model.ZoneBindings through a custom row filter that
 * follows the focused zone, or shows every zone's bindings when the AllZones entry is focused.
 * Deleting a zone only flips its IsDeleted flag. Deleted zones are hidden unless the show-deleted
 * box is checked, and are drawn struck out when shown. Import rebuilds the zones from a CSV file
 * on a background task, and Save validates the model before the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.SystemExtensions;
using Brarovo.UI.BRDCustomers.Cities;
using Brarovo.UI.BrdCustomers;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Validation;
using DevExpress.XtraEditors.DXErrorProvider;

using Brarovo.Common.Licensing;
using Brarovo.UI.DataSources;
using Brarovo.Framework.Common.CollectionsExtensions;
using System.Linq.Expressions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.BackApi.Core.BackgroundTask;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
  partial class DeliveryZonesEditControl : XtraForm
  {
    public DeliveryZonesEditControl(DeliveryZonesListEditModel model)
    {
      // This must run first, because it creates the binding sources and grids that the lines below
      // rebind.
      InitializeComponent();
      this.model = model;

      // Mono's BindingSource drops the data member the designer gives before the data source and
      // would list the model itself: the model's bindings list is bound itself, first, and the
      // zones grid lists the model's zones.
      zoneBindingsBindingSource.DataSource = model.ZoneBindings;
      zonesBindingSource.DataSource = model.Zones;

      // Both caches are refreshed before the lookup lists are built, and deleted cities and
      // streets are left out of those lists.
      CitiesRepository.Instance.Update();
      BrdCommonEntitiesManager.Instance.UpdateStreets();

      citiesCompletion.DataSource = CitiesRepository.Instance.NotDeletedCities.OrderBy(c => c.Name).Memoize();
      streetBindingSource.DataSource = BrdCommonEntitiesManager.Instance.GetAllStreets()
        .WhereNotDeleted().OrderBy(s => s.Name).ToList();

      // Replaces the designer's default factory with the delete/restore one, which
      // UpdateDeleteRestoreZoneButtons switches between its two states.
      brarovoGrid1.MenuItemsFactory = itemsFactory;
      // The form owns every strikeout font that GetStrikeoutFont creates and caches, so they are
      // disposed together with it.
      Disposed += (s, a) => { foreach (var font in strikeoutFonts.Values) font.Dispose(); };

      colStreet.Caption = useUaeAddressingSystem ? Resources.UaeStreet : Resources.Street;
      colStreetName.Caption = useUaeAddressingSystem ? Resources.UaeStreet : Resources.Street;
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
      // The new binding belongs to the focused zone. btnAdd is disabled while no zone, the
      // AllZones entry or a deleted zone is focused.
      model.ZoneBindings.Add(new DeliveryZoneAddressBindingModel(viewDeliveryZones.GetFocusedRow<DeliveryZoneModel>()));
    }

    private void btnAddZone_Click(object sender, EventArgs e)
    {
      model.Zones.Add(new DeliveryZoneModel(string.Empty, false));
    }

    private void btnDeleteZone_Click(object sender, EventArgs e)
    {
      DeleteCurrentZone();
    }

    private void DeleteCurrentZone()
    {
      var currentZone = viewDeliveryZones.GetFocusedRow<DeliveryZoneModel>();
      // The AllZones entry stands for every zone, so it is never deleted or restored.
      if (currentZone == null || currentZone == DeliveryZonesListEditModel.AllZones)
        return;
      // A zone referenced by delivery restrictions is refused here, and because the check comes
      // before the toggle, this also applies to restoring it.
      if (model.ZonesUsedInRestrictions.Contains(currentZone))
      {
        GuiUtil.ShowErrorMessage(this, string.Format(GuiCommon.Properties.Resources.CannotDeleteUsedZone));
        return;
      }
      
      // This is a soft delete: the zone and its bindings stay in the model, and running the same
      // action again restores the zone.
      currentZone.IsDeleted = !currentZone.IsDeleted;
      UpdateDeleteRestoreZoneButtons();
      UpdateView();
    }

    protected void UpdateView()
    {
      // Each Begin/EndDataUpdate pair makes its view re-run its custom row filter and repaint
      // after a flag, a list or the show-deleted box has changed.
      viewDeliveryZones.BeginDataUpdate();
      viewDeliveryZones.EndDataUpdate();
      viewDeliveryBindings.BeginDataUpdate();
      viewDeliveryBindings.EndDataUpdate();
    }

    private void viewDeliveryZones_CustomRowFilter(object sender, RowFilterEventArgs e)
    {
      // e.ListSourceRow indexes model.Zones directly, which is valid because the constructor binds
      // zonesBindingSource to that list.
      var currentZone = model.Zones[e.ListSourceRow];
      if (!checkShowDeleted.Checked && currentZone.IsDeleted)
      {
        e.Visible = false;
        e.Handled = true;
      }
    }

    /// <summary>
    /// The cache is keyed by the base font, so each distinct cell font gets a single strikeout copy
    /// instead of a new Font on every paint.
    /// </summary>
    private readonly Dictionary<Font, Font> strikeoutFonts = new Dictionary<Font, Font>();

    private Font GetStrikeoutFont(Font baseFont)
    {
      // A font that is already struck out is returned as is and never cached, so this form never
      // disposes it.
      if (baseFont.Strikeout)
        return baseFont;
      Font font;
      if (!strikeoutFonts.TryGetValue(baseFont, out font))
      {
        font = new Font(baseFont, FontStyle.Strikeout);
        strikeoutFonts.Add(baseFont, font);
      }
      return font;
    }

    private void viewDeliveryZones_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
      var grid = viewDeliveryZones;

      DeliveryZoneModel bindingModel = grid.GetRow<DeliveryZoneModel>(e.RowHandle);
      if (bindingModel != null && bindingModel.IsDeleted)
      {
        e.Appearance.Font = GetStrikeoutFont(e.Appearance.Font);
      }
    }

    private void viewDeliveryZones_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      UpdateDeleteRestoreZoneButtons();

      var grid = viewDeliveryZones;
      var selectedZone = grid.GetRow<DeliveryZoneModel>(e.FocusedRowHandle);
      // With AllZones or nothing focused, the bindings grid mixes rows from all zones. The Zone
      // column is therefore shown to tell them apart, and both zone deletion and binding addition
      // are disabled.
      if (selectedZone == DeliveryZonesListEditModel.AllZones || selectedZone == null)
      {
        btnDeleteZone.Enabled = btnAdd.Enabled = false;
        colZone.Visible = true;
      }
      else
      {
        btnDeleteZone.Enabled = true;
        // Bindings cannot be added to a deleted zone until it is restored.
        btnAdd.Enabled = !selectedZone.IsDeleted;
        colZone.Visible = false;
      }

      // Re-filters the bindings grid for the zone that is now focused.
      viewDeliveryBindings.RefreshData();
    }

    private void viewDeliveryBindings_CustomRowFilter(object sender, RowFilterEventArgs e)
    {
      var bindingModel = viewDeliveryBindings.GetFocusedRow<DeliveryZoneAddressBindingModel>();
      if (bindingModel != null && !checkShowDeleted.Checked && bindingModel.Zone.IsDeleted)
      {
        e.Visible = false;
        e.Handled = true;
      }
      
      var selectedZone = viewDeliveryZones.GetFocusedRow<DeliveryZoneModel>();
      // With AllZones focused and the box unchecked, a binding of a deleted zone gets
      // Visible=false and every other binding gets true. With the box checked the event is left
      // unhandled, so the grid's own filtering decides.
      if (selectedZone == DeliveryZonesListEditModel.AllZones)
      {
        if (!checkShowDeleted.Checked)
        {
          if (model.ZoneBindings[e.ListSourceRow].Zone.IsDeleted)
          {
            e.Visible = false;
            e.Handled = true;
          }
          else
          {
            e.Visible = true;
            e.Handled = true;
          }
        }
      }
      else 
      {
        // With a specific zone focused, a binding stays visible only if its Zone is that same
        // object, whatever the show-deleted box says.
        if (model.ZoneBindings[e.ListSourceRow].Zone != selectedZone)
        {
          e.Visible = false;
          e.Handled = true;
        }
        else
        {
          e.Visible = true;
          e.Handled = true;
        }
      }
    }

    private void gridZoneBindings_ContextAction(object sender, ContextMenuActionArgs arg)
    {
      // Context menu actions map to the same operations as the panel buttons: add a binding,
      // remove one, or edit its houses.
      if (arg.Action == ActionType.ADD)
      {
        model.ZoneBindings.Add(new DeliveryZoneAddressBindingModel(viewDeliveryZones.GetFocusedRow<DeliveryZoneModel>()));
      }
      if (arg.Action == ActionType.REMOVE)
      {
        DeleteSelectedZoneBinding();
      }
      if (arg.Action == ActionType.EDIT)
      {
        EditHousesRange();
      }
    }

    private void DeleteSelectedZoneBinding()
    {
      var binding = viewDeliveryBindings.GetFocusedRow<DeliveryZoneAddressBindingModel>();
      // Unlike zones, a binding is removed from the model list outright rather than flagged.
      model.ZoneBindings.Remove(binding);
      UpdateView();
    }

    private void EditHousesRange()
    {
      var binding = viewDeliveryBindings.GetFocusedRow<DeliveryZoneAddressBindingModel>();
      if (binding != null)
      {
        // The dialog edits a house range built from binding.Houses. The result is written back
        // only on OK, so Cancel leaves the binding unchanged.
        using (var form = new HousesRangeEditForm(binding.Houses))
        {
          if (form.ShowDialog() == DialogResult.OK)
          {
            binding.Houses = form.Model;
            UpdateView();
          }
        }
      }
    }

    private void btnImport_Click(object sender, EventArgs e)
    {
      using (var form = new DeliveryZonesImportForm())
      {
        if (form.ShowDialog() != DialogResult.OK)
          return;

        List<DeliveryZoneModel> previousZones = null;
        // With RecreateZones set, the current zones are copied and then cleared, so the importer
        // starts from an empty list. The copy lets a failed import put them back.
        if (form.RecreateZones)
        {
          previousZones = model.Zones.ToList();
          model.Zones.Clear();
        }

        CitiesRepository.Instance.Update();
        BrdCommonEntitiesManager.Instance.UpdateStreets();

        var file = form.FilePath;

        var importer = new DeliveryZonesCsvImporter(file, model.Zones);
        // The file is read off the UI thread. The continuation is scheduled on the UI
        // synchronization context because it changes model lists, grids and message boxes.
        layoutControl1.StartBackgroundTask(context =>
        {
          context.DisableUiCancellation();
          importer.ReadCsvFile(context);
        }).ContinueWith(t =>
        {
          if (importer.Success)
          {
            // On success the zone list becomes AllZones followed by the imported zones, with
            // duplicates dropped by Union. The bindings list is then rebuilt from each zone's
            // AddressBindings.
            model.Zones.Set(DeliveryZonesListEditModel.AllZones.AsSequence().Union(importer.Zones));
            model.ZoneBindings.Set(model.Zones.SelectMany(m => m.AddressBindings));
            UpdateView();
          }
          else
          {
            // The previous zones are put back only if they were cleared for recreation.
            if (previousZones != null)
            {
              model.Zones.Set(previousZones);
              UpdateView();
            }
            if (!string.IsNullOrWhiteSpace(importer.Error))
            {
              GuiUtil.ShowErrorMessage(this, importer.Error);
            }
          }
          // The importer is disposed here, after the background task has finished, because the
          // using block has already exited by the time this continuation runs.
          importer.Dispose();
        }, TaskScheduler.FromCurrentSynchronizationContext());
      }
    }

    private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      EditHousesRange();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      var error = model.ValidateData();
      if (error.HasError())
      {
        GuiUtil.ShowErrorMessage(this, error.ErrorText, Resources.DeliveryRestrictionsZonesSaveFailed);
        // Setting DialogResult to None overrides the OK result the Save button carries, so the
        // form stays open for corrections.
        DialogResult = DialogResult.None;
      }
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      DeleteSelectedZoneBinding();
    }

    private void UpdateDeleteRestoreZoneButtons()
    {
      var currentZone = viewDeliveryZones.GetFocusedRow<DeliveryZoneModel>();
      if (currentZone != null)
      {
        // Keeps the context menu and the button caption in step with the focused zone: Restore for
        // a deleted zone, Delete otherwise.
        itemsFactory.SetItemDeleted(currentZone.IsDeleted);
        btnDeleteZone.Text = currentZone.IsDeleted ? GuiCommon.Properties.Resources.Restore : GuiCommon.Properties.Resources.Delete;
      }
    }

    private void zonesBindingSource_CurrentChanged(object sender, EventArgs e)
    {
      UpdateDeleteRestoreZoneButtons();
    }

    private void viewDeliveryBindings_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
      DeliveryZoneAddressBindingModel bindingModel = viewDeliveryBindings.GetRow<DeliveryZoneAddressBindingModel>(e.RowHandle);
      // A binding of a deleted zone is struck out in every column. Otherwise only the Street cell
      // is struck out, when that street itself is deleted. Its name is then set as DisplayText
      // because the street lookup lists only undeleted streets.
      if (bindingModel != null && bindingModel.Zone.IsDeleted)
      {
        e.Appearance.Font = GetStrikeoutFont(e.Appearance.Font);
      }
      else
        
      if (e.Column == colStreet)
        {
          var row = viewDeliveryBindings.GetRow<DeliveryZoneAddressBindingModel>(e.RowHandle);
          if (row != null)
          {
            if (row.Street != null && row.Street.Deleted)
            {
              e.Appearance.Font = GetStrikeoutFont(e.Appearance.Font);
              e.DisplayText = row.Street.Name;
            }
          }
        }
    }

    private void checkShowDeleted_CheckedChanged(object sender, EventArgs e)
    {
      // Re-runs both row filters so deleted zones and their bindings appear or disappear.
      UpdateView();
    }

    private void brarovoGrid1_ContextAction(object sender, ContextMenuActionArgs arg)
    {
      if (arg.Action == ActionType.ADD)
      {
        // The zone grid's context menu mirrors the Add Zone and Delete Zone buttons.
        model.Zones.Add(new DeliveryZoneModel(string.Empty, false));
      }
      if (arg.Action == ActionType.REMOVE)
      {
        DeleteCurrentZone();
      }
    }
  }
}
