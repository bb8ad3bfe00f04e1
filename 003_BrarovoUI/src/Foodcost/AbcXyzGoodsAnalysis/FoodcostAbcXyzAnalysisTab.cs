/*
 * Provides the goods ABC/XYZ analysis as a tab page: CreateControl builds a SalesAnalysisControl
 * in GoodsAnalysis mode, and GetTabPageId reports that mode's name, held in Id.
 */
using System.Windows.Forms;
using Brarovo.Framework.Attributes;
using Brarovo.Framework.UI.Common;
using Brarovo.Localization;
using Brarovo.UI.SalesAnalysis;

namespace Brarovo.UI.Foodcost.AbcXyzGoodsAnalysis
{
    public class FoodcostAbcXyzAnalysisTab : BaseTabPage
    {
        /// <summary>
        /// Id is the enum name of the same mode passed to the control, so the tab id and the
        /// control's mode agree.
        /// </summary>
        public static string Id = SalesAnalysisControlMode.GoodsAnalysis.ToString();

        public FoodcostAbcXyzAnalysisTab(string baseTabName, int tabHelpIndex)
            : base(baseTabName, tabHelpIndex)
        {
        }

        public override UserControl CreateControl()
        {
            return new SalesAnalysisControl(SalesAnalysisControlMode.GoodsAnalysis);
        }

        public override string GetTabPageId()
        {
            return Id;
        }
    }
}
