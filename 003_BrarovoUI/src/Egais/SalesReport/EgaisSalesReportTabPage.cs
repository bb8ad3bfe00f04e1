/*
 * Provides the tab for the EGAIS sales report: it creates an EgaisSalesReportForm as its content
 * and hands data loading to that form's LoadData.
 */
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;


namespace Brarovo.UI.EGAIS.SalesReport
{
    /// <summary>
    /// Вкладка отчета
    /// </summary>
    public sealed class EgaisSalesReportTabPage : BaseTabPage
    {
        #region Конструкторы

        public EgaisSalesReportTabPage(string baseTabName) : base(baseTabName, 248)
        {
        }
        #endregion

        #region Реализация PageController из BaseTabPage
        /// <summary>
        /// Идентификатор страницы 
        /// </summary>
        public const string Id = "EgaisSalesReport";

        public override UserControl CreateControl() => new EgaisSalesReportForm();

        public override string GetTabPageId() => Id;

        /// <summary>
        /// The cast assumes the control came from CreateControl; any other control type throws
        /// InvalidCastException.
        /// </summary>
        public override bool LoadData(UserControl control) => ((EgaisSalesReportForm)control).LoadData();
        #endregion
    }
}
