/*
 * Editable row pairing a cook user with a cooking place. Validation reports a critical error while
 * either one is null.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.Configuration.DeliverySettings.TerminalsWorkloadReport
{
    internal sealed class CookModel : EditRecord
    {
        /// <summary>
        /// Copies the place from the user's CookWorkPlace; user is dereferenced, so it must not be
        /// null.
        /// </summary>
        public CookModel(User user)
        {
            this.user = user;
            cookWorkPlace = user.CookWorkPlace;
        }

        /// <summary>
        /// Leaves both User and CookWorkPlace null, so the row fails validation until both are set.
        /// </summary>
        public CookModel()
        {
        }

        private User user;

        public User User
        {
            get { return user; }
            set
            {
                user = value;
                Changed("User");
            }
        }

        private CookingPlaceType cookWorkPlace;

        public CookingPlaceType CookWorkPlace
        {
            get { return cookWorkPlace; }
            set
            {
                cookWorkPlace = value;
                Changed("CookWorkPlace");
            }
        }

        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            // Each property is checked on its own, and a null value is a critical error.
            if ("CookWorkPlace" == propertyName)
            {
                if (CookWorkPlace == null)
                {
                    info.ErrorType = ErrorType.Critical;
                    info.ErrorText = Resources.CookWorkPlaceMustBeSet;
                }
            }
            else if ("User" == propertyName)
            {
                if (User == null)
                    {
                    info.ErrorType = ErrorType.Critical;
                    info.ErrorText = Resources.CookMustBeSet;
                    }
            }
        }
    }
}
