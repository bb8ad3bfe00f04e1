/*
 * Builds the export layout for the OneCTorg12 form. It maps seven ExcelExportColumn values to
 * integer codes cast to ExcelExportColumnOptions, and wraps that map in an
 * ExcelExportFormatDescriptor with a resource caption and UseFirstRowAsFormat set to true.
 */
namespace Brarovo.UI.Common.BrarovoGridClipboardExport    
{
    public class OneCTorg12FormatDescriptor
    {
        public static ExcelExportFormatDescriptor GetFormatDescriptor()
        {
            // Collection-initializer entries go through Dictionary.Add, so a repeated column key
            // would throw ArgumentException at run time.
            var columns = new System.Collections.Generic.Dictionary<ExcelExportColumn, ExcelExportColumnOptions>
                {
                    {ExcelExportColumn.OUTER_PRODUCT_NAME, (ExcelExportColumnOptions)1},
                    {ExcelExportColumn.OUTER_PRODUCT_CODE, (ExcelExportColumnOptions)2},
                    {ExcelExportColumn.CONTAINER_NAME, (ExcelExportColumnOptions)3},
                    {ExcelExportColumn.AMOUNT_IN_CONTAINERS, (ExcelExportColumnOptions)9},
                    {ExcelExportColumn.PRODUCT_PRICE, (ExcelExportColumnOptions)10},
                    {ExcelExportColumn.PRODUCT_NDS_PERCENT, (ExcelExportColumnOptions)12},
		            {ExcelExportColumn.MONEY_COST, (ExcelExportColumnOptions)11},
                };

            // A new descriptor is built on every call, so no instance is shared between callers.
            var result = new ExcelExportFormatDescriptor(columns)
            {
                ReportCaption = Properties.Resources.OneCTorg12FormatDescriptorExcelExportReportCaption,
                UseFirstRowAsFormat = true
            };

            return result;
        }
    }
}
