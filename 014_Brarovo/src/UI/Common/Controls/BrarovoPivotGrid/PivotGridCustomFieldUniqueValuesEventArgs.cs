/*
 * Event data naming a pivot grid field, fixed at construction. It also has a settable Values
 * array, which stays null until something assigns a list of values.
 */
using System;
using DevExpress.XtraPivotGrid;

namespace Brarovo.UI.Common.Controls.BrarovoPivotGrid
{
    public class PivotGridCustomFieldUniqueValuesEventArgs : EventArgs
    {
        private readonly PivotGridFieldBase field;

        public PivotGridCustomFieldUniqueValuesEventArgs(PivotGridFieldBase field)
        {
            this.field = field;
        }

        public virtual PivotGridFieldBase Field
        {
            get { return this.field; }
        }

        public virtual object[] Values { get; set; }
    }
}
