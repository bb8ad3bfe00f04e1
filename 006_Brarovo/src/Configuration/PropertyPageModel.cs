/*
 * Base model for a settings page that wraps a persisted entity and tracks whether it has been
 * edited. Each assignment to IsChanged raises Changed with the flag and whether the change needs a
 * corporation tree refresh; setting it to false also clears the recorded property names.
 * SetChangedAndRefreshCorporationTree marks the model changed with the refresh flag set for that
 * single notification. Validate runs the validators a subclass supplies and returns only the
 * failures, and two models are equal when their Ids match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration
{
    public class PropertyPageModel : CorporationControlRecord, IPropertyPageModel
    {
        /// <summary>
        /// True only while SetChangedAndRefreshCorporationTree assigns IsChanged, so the one
        /// Changed event raised during that assignment carries true as its second argument.
        /// </summary>
        private bool isInfoPropertyChanged;
        private bool isChanged;
        private readonly HashSet<string> changedProperties = new HashSet<string>();

        public PropertyPageModel(PersistedEntity entity, ICorporationObjects corporationObjects)
            : base(entity)
        {
            CorporationObjects = corporationObjects;
        }

        public bool Deleted
        {
            get { return Entity.Deleted; }
        }

        public virtual bool IsChanged
        {
            get { return isChanged; }
            // Changed is raised on every assignment, even when the value does not change. Setting
            // false forgets the recorded property names; setting true keeps them.
            set 
            { 
                isChanged = value; 
                if(!value) changedProperties.Clear();
                RaiseChanged();
            }
        }

        public void SetChangedAndRefreshCorporationTree()
        {
            isInfoPropertyChanged = true;
            try
            {
                IsChanged = true;
            }
            finally
            {
                // The flag is reset in finally, so it does not stay set if a Changed handler
                // throws.
                isInfoPropertyChanged = false;
            }            
        }

        public event PropertyPageModelChanged Changed;

        public ICorporationObjects CorporationObjects { get; private set; }

        #region Implementation of IPropertyPageModel

        public IEnumerable<ValidationResult> Validate()
        {
            // Evaluated lazily: the validators run only as the result is enumerated, and they run
            // again on each enumeration.
            return GetValidators().Select(validator => validator()).Where(validationResult => !validationResult.Success);
        }

        public virtual bool ApplyChanges(CorporationSettingsRequest dto)
        {
            return false;
        }

        #endregion

        public void SetChanged(string propertyName)
        {
            // Recording a property name neither sets IsChanged nor raises Changed.
            changedProperties.Add(propertyName);
        }
        public bool IsPropertyChanged(string propertyName)
        {
            return changedProperties.Contains(propertyName);
        }
        
        protected virtual IEnumerable<Func<ValidationResult>> GetValidators()
        {
            return new Func<ValidationResult>[] { };
        }
 
        private void RaiseChanged()
        {
            if (Changed != null)
                Changed(isChanged, isInfoPropertyChanged);
        }

        public override bool Equals(object obj)
        {
            // Models of different subclasses are equal when their Ids match, and GetHashCode uses
            // Id to stay consistent with this.
            var entityModel = obj as PropertyPageModel;
            return entityModel != null && entityModel.Id == Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        Brarovo.Framework.Data.PersistedEntity IPropertyPageModel.Entity
        {
            get { return this.Entity; }
            set { Entity = value; }
        }

        public virtual void Dispose()
        {
        }
    }
}
