/*
 * Tab that hosts an OuterEconomicActivityNomenclatureControl, loads its data on request and
 * identifies itself by a constant id.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Вкладка для редактирования номенклатуры отдельных ВЭД
    /// </summary>
    public class OuterEconomicActivityNomenclatureTab : BaseTabPage
    {
        private const string Id = "OuterEconomicActivityNomenclature";

        public OuterEconomicActivityNomenclatureTab(string baseTabName)
            : base(baseTabName, 239)
        {
        }

        public override UserControl CreateControl()
        {
            return new OuterEconomicActivityNomenclatureControl();
        }

        /// <summary>
        /// Casts to the control built by CreateControl, so another type throws; loading is always
        /// reported as successful with true.
        /// </summary>
        public override bool LoadData(UserControl control)
        {
            ((OuterEconomicActivityNomenclatureControl)control).LoadData();
            return true;
        }

        public override string GetTabPageId()
        {
            return Id;
        }
    }
}
