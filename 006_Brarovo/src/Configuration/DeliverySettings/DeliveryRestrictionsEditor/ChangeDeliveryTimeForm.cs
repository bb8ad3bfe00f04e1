/*
 * Lets the user either shift the selected rows' delivery time by a number of minutes or set it to
 * a fixed time of day. The constructor presets the radio group from the model's mode, the radio
 * handler enables only the editor for the chosen mode, and the accept handler writes the mode and
 * its minute value back into the same model.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
  internal partial class ChangeDeliveryTimeForm : XtraForm
  {
    private readonly ChangeDeliveryTimeModel model;

    public ChangeDeliveryTimeForm(ChangeDeliveryTimeModel model)
    {
      this.model = model;
      InitializeComponent();
      lblSelectedRowsCount.Text = string.Format(Resources.ChangeRowCount, model.RowsForChangeCount);
      switch (model.Mode)
      {
        case ChangeDeliveryTimeMode.Add:
          // Setting SelectedIndex after InitializeComponent raises SelectedIndexChanged whenever
          // the index changes, which enables the matching editor.
          rgChangeDeliveryTimeMode.SelectedIndex = 0;
          break;
        case ChangeDeliveryTimeMode.Set:
          rgChangeDeliveryTimeMode.SelectedIndex = 1;
          break;
        default:
          throw new InvalidEnumArgumentException(string.Format("unknown model.Mode = {0}", model.Mode));
      }
    }

    private void rgChangeDeliveryTimeMode_SelectedIndexChanged(object sender, EventArgs e)
    {
      switch (rgChangeDeliveryTimeMode.SelectedIndex)
      {
        case 0:
          teSetTime.Enabled = false;
          seAddMinutes.Enabled = true;
          break;
        case 1:
          teSetTime.Enabled = true;
          seAddMinutes.Enabled = false;
          break;
        default:
          throw new ApplicationException(string.Format("unknown rgChangeDeliveryTimeMode.SelectedIndex = {0}", rgChangeDeliveryTimeMode.SelectedIndex));
      }
    }

    private void btnAccept_Click(object sender, EventArgs e)
    {
      // Any index other than 0 or 1 leaves the model unchanged.
      switch (rgChangeDeliveryTimeMode.SelectedIndex)
      {
        case 0:
          model.Mode = ChangeDeliveryTimeMode.Add;
          // The designer limits this spin editor to -1000..1000, so the value fits in Int16.
          model.ValueInMinutes = Convert.ToInt16(seAddMinutes.Value);
          break;
        case 1:
          model.Mode = ChangeDeliveryTimeMode.Set;
          // Stored as minutes since midnight; for example, 14:30 gives 14*60+30 = 870.
          model.ValueInMinutes = teSetTime.Time.Hour * 60 + teSetTime.Time.Minute;
          break;
      }
    }
  }
}
