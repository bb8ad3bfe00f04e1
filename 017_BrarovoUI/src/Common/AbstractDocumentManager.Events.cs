namespace Brarovo.UI.Common
{
    public partial class AbstractDocumentManager
    {
        /// <summary>Detaches the list's handlers from the grid control (set in InitializeComponent).</summary>
        private void UnsubscribeGridControlEvents()
        {
            if (gridIncomingDocControl == null)
                return;
            gridIncomingDocControl.RowDoubleClicked -= gridIncomingDocControl_RowDoubleClicked;
        }

        /// <summary>Detaches the list's handlers from the grid view (set in InitializeComponent and the constructor).</summary>
        private void UnsubscribeGridViewControlEvents()
        {
            if (gridViewControl == null)
                return;
            gridViewControl.RowCellStyle -= gridViewIncomingDocControl_SetRowCellStyle;
            gridViewControl.ShowGridMenu -= gridViewIncomingDocControl_ShowGridMenu;
            gridViewControl.CustomSummaryCalculate -= gridViewControl_CustomSummaryCalculate;
            gridViewControl.SelectionChanged -= gridViewControl_SelectionChanged;
            gridViewControl.CustomColumnSort -= gridViewIncomingDocControl_CustomColumnSort;
            gridViewControl.CustomUnboundColumnData -= gridViewControl_CustomUnboundColumnData;
            gridViewControl.CustomRowFilter -= gridViewControl_CustomRowFilter;
            gridViewControl.OnGetActualObject -= gridViewIncomingDocControl_GetActualObject;
            gridViewControl.MouseMove -= gridViewIncomingDocControl_MouseMove;
        }
    }
}
