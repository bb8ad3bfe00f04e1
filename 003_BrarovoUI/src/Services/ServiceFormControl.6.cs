/*
 * Carries validation settings for the service form: a ValidateOn value and, per grid column, a set
 * of suppressable validators, with the map created empty so callers can add entries without null
 * checks.
 */
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using Brarovo.UI.Common;
using Brarovo.UI.Common.src.Controls.ProductTypeFilterControl;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Services {
    public partial class ServiceFormControl : BaseDocumentEditor, IBrarovoRefreshOkCancelApply, IFilterableByProductType {
        
        protected class ValidationContext
        {
            public ValidationContext()
            {
                SuppressColumnValidators = new Dictionary<GridColumn, HashSet<ISuppressableValidator>>();
            }
            public ValidateOn ValidateOn { get; set; }
            /// <summary>
            /// Only this class or subclasses can replace the map, though others can fill it; the
            /// HashSet keeps each validator listed once per column.
            /// </summary>
            public Dictionary<GridColumn, HashSet<ISuppressableValidator>> SuppressColumnValidators { get; protected set; }
        }
    }
}
