// Stand-in for the DevExpress WinForms library (not served by NuGet): the pivot grid's words, in English.
namespace DevExpress.XtraPivotGrid.Localization
{
    public class PivotGridLocalizer
    {
        public static PivotGridLocalizer Active { get; set; } = new PivotGridLocalizer();

        public virtual string GetLocalizedString(PivotGridStringId id)
        {
            return id.ToString();
        }
    }
}
