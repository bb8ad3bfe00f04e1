using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// The production orders in the document list of their type.
    /// </summary>
    public class OrdersGrid : AbstractDocumentManager
    {
        public OrdersGrid()
            : base(DocumentType.PRODUCTION_ORDER)
        {
            UniqueLayoutName = typeof(OrdersGrid).Name;
        }

        /// <summary>
        /// Loads the orders again (an electronic invoice saved elsewhere may have changed them).
        /// </summary>
        public void RefreshExternalOrderGrid()
        {
            RefreshGrid(true);
        }
    }
}
