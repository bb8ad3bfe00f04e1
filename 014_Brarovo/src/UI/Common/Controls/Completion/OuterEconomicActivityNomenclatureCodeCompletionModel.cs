/*
 * Completion model for nomenclature codes that shows the local name, passed to the base
 * constructor, plus a code column, and reports fixed popup, first-column and header settings
 * through three interfaces.
 */
namespace Brarovo.UI.Common.Controls.Completion
{
    public class OuterEconomicActivityNomenclatureCodeCompletionModel:EntityCompletionDataModel<Brarovo.Data.OuterEconomicActivityNomenclatureCode>, ICompletionDataModelWithConfigurablePopupWidth, ICompletionDataModelWithConfigurableHeaderVisibility, ICompletionDataModelWithConfigurableFirstColumnWidth
    {
        private const int CodeColumnWidth = 80;

        public OuterEconomicActivityNomenclatureCodeCompletionModel()
            : base(o => o.NameLocal, true)
        {
            AddColumn("OuterEanCode", Brarovo.GuiCommon.Properties.Resources.OuterEconomicActivityNomenclatureCodeCompletionModelCodeColumnCaption, CodeColumnWidth, o => o.OuterEanCode, true);
        }

        public int PopupWidth
        {
            get { return 670; }
        }

        public int FirstColumnWidth
        {
            // 590 plus the 80-pixel code column equals the 670 popup width.
            get { return 590; }
        }

        public bool ShowHeader { get { return true; } }
    }
}
