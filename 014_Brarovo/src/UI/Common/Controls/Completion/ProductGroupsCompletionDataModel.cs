/*
 * Completion model over a caller-supplied list of ProductGroup objects. The text matched for each
 * item is the group number, and one column shows the local name, sorted ascending.
 */
using System.Collections;
using System.Collections.Generic;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.Completion
{
    public class ProductGroupsCompletionDataModel : SimpleCompletionDataModel
    {
        private readonly List<CompletionColumn> columns = new List<CompletionColumn>();
        public ProductGroupsCompletionDataModel(IList productGroups)
            : base(productGroups)
        {
            // Any item that is not a ProductGroup, including null, gets an empty string as its
            // text.
            StringHandler = o =>
                                {
                                    var pGrp = o as ProductGroup;
                                    return pGrp != null ? (pGrp).Num : string.Empty;
                                };
            
            // Null items show an empty cell. Other items are cast straight to ProductGroup, so the
            // list must hold only groups.
            columns.Add(new CompletionColumn("ProductGroupsCompletionDataModelColumnName", Resources.ProductGroupsCompletionDataModelColumnName,
                                             o => o == null ? string.Empty : ((ProductGroup)o).NameLocal, CompletionSortOrder.ASC, CompletionValueType.STRING));
        }

        public override List<CompletionColumn> Columns
        {
            get { return columns; }
        }
    }
}
