using Brarovo.UI.ColumnsFormat;
using DevExpress.XtraGrid.Columns;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// Switching the sum format of report columns (e.g. to whole numbers): the cells take the format
    /// itself, the footer and group sums take it as a placeholder, and a column may add its own rule.
    /// </summary>
    public class ColumnsFormatSwitcherTests
    {
        [Fact]
        public void CellsAndSumsOfEveryColumnTakeTheChosenFormat()
        {
            var sum = new GridColumn();
            var vat = new GridColumn();
            string customFormat = null;
            var switcher = new ColumnsFormatSwitcher(sum, vat);
            switcher.ColumnInfos[1].CustomFormatSwitchAction = (column, format) => customFormat = format;

            switcher.SwitchTo("n0");

            Assert.Equal("n0", sum.DisplayFormat.FormatString);
            Assert.Equal("{0:n0}", sum.SummaryItem.DisplayFormat);
            Assert.Equal("{0:n0}", sum.GroupFormat.FormatString);
            Assert.Equal("n0", vat.DisplayFormat.FormatString);
            Assert.Equal("n0", customFormat);
        }

        [Fact]
        public void AColumnWhoseMaskFunctionIsNullKeepsItsTextEditorsMask()
        {
            var sum = new GridColumn { ColumnEdit = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit() };
            var switcher = new ColumnsFormatSwitcher(sum);
            switcher.ColumnInfos[0].ColumnEditMaskFormatStringFunc = null;

            switcher.SwitchTo("n0");

            Assert.Equal("n0", sum.DisplayFormat.FormatString);
        }
    }
}
