namespace Brarovo.UI
{
    /// <summary>
    /// Extra settings page of a non-cash payment type paid through the braratroCard (jetton)
    /// system. The payment type panel shows it for that system only and asks it to save along
    /// with the type; the type keeps no braratroCard settings of its own, so there is nothing to
    /// store and no error to report.
    /// </summary>
    public class BraratroCardSettingsPanel : DevExpress.XtraEditors.XtraUserControl
    {
        public BraratroCardSettingsPanel()
        {
            Name = "BraratroCardSettingsPanel";
        }

        /// <summary>Returns an error text, or an empty string when the settings are saved.</summary>
        public string SaveData()
        {
            return string.Empty;
        }
    }
}
