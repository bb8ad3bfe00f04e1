using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Base of the department, group and hall pages: setting Model checks it and fills the page;
    /// the save flow is UpdateModelByUi, ValidateDataRms, SaveChanges.
    /// </summary>
    public class RmsPropertyPage : XtraUserControl, IRmsPropertyPage
    {
        private IPropertyPageModel model;
        private bool isUpdatingUi;

        public IPropertyPageModel Model
        {
            get { return model; }
            set
            {
                if (value != null)
                    CheckModelApplicability(value);
                model = value;
                if (model != null)
                    Initialize();
            }
        }

        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// Fills the page from its model; the corporation site also calls it before any model is set.
        /// </summary>
        public void Initialize()
        {
            if (model == null)
                return;
            isUpdatingUi = true;
            try
            {
                UpdateUiByModelCore();
            }
            finally
            {
                isUpdatingUi = false;
            }
        }

        protected virtual void CheckModelApplicability(IPropertyPageModel propertyPageModel)
        {
            if (propertyPageModel.Entity == null)
                throw new ArgumentException("Model has no entity", "propertyPageModel");
        }

        protected virtual void UpdateUiByModelCore()
        {
        }

        /// <summary>
        /// Fills the page again from its model (after the entity changed on the server).
        /// </summary>
        protected void UpdateUiByModel()
        {
            Initialize();
        }

        /// <summary>
        /// Marks the model changed, except while the page is being filled from it.
        /// </summary>
        protected void SetChanged()
        {
            if (!isUpdatingUi && model != null)
                model.IsChanged = true;
        }

        public virtual void UpdateModelByUi()
        {
        }

        public virtual bool ValidateDataRms()
        {
            return CorporationObjectsValidator.Validate(this, new[] { model }, m => this);
        }

        public virtual bool SaveChanges()
        {
            model.IsChanged = false;
            return true;
        }
    }
}
