/*
 * Carries a pivot grid field together with an expanded flag as event data; both values are fixed
 * in the constructor and exposed through read-only getters.
 */
using System;
using DevExpress.XtraPivotGrid;

namespace Brarovo.UI.Common.Controls.BrarovoPivotGrid
{
    public class FieldExpandedEventArgs : EventArgs
    {
        private readonly PivotGridField field;
        private readonly bool expanded;

        public FieldExpandedEventArgs( PivotGridField field, bool expanded )
        {
            this.field = field;
            this.expanded = expanded;
        }

        public PivotGridField Field
        {
            get { return this.field; }
        }

        public bool Expanded
        {
            get { return expanded; }
        }
    }
}
