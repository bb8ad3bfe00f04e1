/*
 * Supplies the Pritavia TORG-12 export layout in the same shape as the OneC variant. A dictionary
 * maps seven ExcelExportColumn values to integer codes cast to ExcelExportColumnOptions, and is
 * passed to ExcelExportFormatDescriptor with a resource caption and UseFirstRowAsFormat set to
 * true.
 */
namespace Brarovo.UI.Common.BrarovoGridClipboardExport    
{
    /// <summary>
    /// Column layout for the Pritavia incoming-goods invoice; positions are spread out with gaps
    /// (2, 5, 7, 11, 14, 18, 20), so unlisted columns in between stay unused.
    /// </summary>
    public class PritaviaTorg12FormatDescriptor
    {
        /// <summary>
        /// Static and stateless: each call allocates a fresh dictionary and descriptor.
        /// </summary>
        public static ExcelExportFormatDescriptor GetFormatDescriptor()
        {
            // Unlike the OneC map, the codes rise in listing order, from 2 for the product name to
            // 20 for money cost. A duplicate key would make Add throw.
            var columns = new System.Collections.Generic.Dictionary<ExcelExportColumn, ExcelExportColumnOptions>
                {
                    {ExcelExportColumn.OUTER_PRODUCT_NAME, (ExcelExportColumnOptions)2},
                    {ExcelExportColumn.OUTER_PRODUCT_CODE, (ExcelExportColumnOptions)5},
                    {ExcelExportColumn.CONTAINER_NAME, (ExcelExportColumnOptions)7},
                    {ExcelExportColumn.AMOUNT_IN_CONTAINERS, (ExcelExportColumnOptions)11},
                    {ExcelExportColumn.PRODUCT_PRICE, (ExcelExportColumnOptions)14},
                    {ExcelExportColumn.PRODUCT_NDS_PERCENT, (ExcelExportColumnOptions)18},
		            {ExcelExportColumn.MONEY_COST, (ExcelExportColumnOptions)20},
                };

            var result = new ExcelExportFormatDescriptor(columns)
            {
                ReportCaption = Properties.Resources.PritaviaTorg12FormatDescriptorExcelExportReportCaption,
                UseFirstRowAsFormat = true
            };

            return result;
        }
    }
}
