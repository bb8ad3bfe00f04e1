/*
 * Holds a pair of opposite flags for binding to control state: the constructor sets
 * IsControlActive to the given value and IsReverseControlActive to its negation, and each private
 * setter raises Changed with its property name. The empty GetPropertyError override adds no
 * validation error for any property.
 */
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.UI.Common.Helpers {

    public class ControlActivityModel : EditRecord
    {
        #region FIELDS

        private bool isControlActive;
        private bool isReverseControlActive;

        #endregion
        
        #region CONSTRUCTORS

        public ControlActivityModel(bool isActive)
        {
            isControlActive = isActive;
            isReverseControlActive = !isActive;
        }

        #endregion

        #region PROPERTIES

        public bool IsControlActive {
            get { return isControlActive; }
            private set {
                isControlActive = value;
                Changed(nameof(IsControlActive));
            }
        }

        public bool IsReverseControlActive
        {
            get { return isReverseControlActive; }
            private set {
                isReverseControlActive = value;
                Changed(nameof(IsReverseControlActive));
            }
        }

        #endregion

        #region METHODS

        public override void GetPropertyError(string propertyName, DevExpress.XtraEditors.DXErrorProvider.ErrorInfo info) {}

        #endregion
    }
}
