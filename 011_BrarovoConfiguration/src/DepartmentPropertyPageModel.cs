/*
 * Model behind the department property page. The constructor reads the days-without-sales limit
 * from the notification configuration and builds the write-off place map model. Clearing IsChanged
 * also clears the map model's flag. GetValidators always returns the call-center and
 * accounting-method warnings. It adds the Italian or the French code checks depending on which
 * regional feature is allowed.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Configuration.Restaurant.CountrySettings;
using Brarovo.Data;
// using Brarovo.Data.Entities; -- names no namespace of the client
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Validation;
using ConfigurationResources = Brarovo.Configuration.Properties.Resources;

#endregion

namespace Brarovo.Configuration
{
	public class DepartmentPropertyPageModel : DepartmentEntityPropertyPageModel
	{
		public DepartmentPropertyPageModel(PersistedEntity entity, ICorporationObjects corporationObjects)
			: base(entity, corporationObjects)
		{
            DaysWithoutSalesLimit = NotificationConfigurationHelper.Configuration.GetDaysWithoutSalesLimits(Department);
            WriteOffPlaceMapModel = new WriteOffPlaceMapModel(corporationObjects, Department);
		}

	    internal WriteOffPlaceMapModel WriteOffPlaceMapModel { get; private set; }

        public Department Department { get { return (Department)Entity; } }
        
	    public override bool IsChanged
	    {
            get { return base.IsChanged; }
	        set
	        {
	            base.IsChanged = value;
                // Only a reset to false spreads to the write-off map model. Setting true leaves
                // the map's own flag alone.
                if (!value)
                {
                    WriteOffPlaceMapModel.IsChanged = false;
                }
	        }
	    }

	    /// <summary>
	    /// Ids attached to the two warnings so each confirmation can be told apart.
	    /// </summary>
	    private const int ValidationIsCallCenterChanged = 1;

	    private const int ValidationAccountingMethodChanged = 2;

		public int? DaysWithoutSalesLimit { get; set; }

        public ReplicationConfig ReplicationIncomingConfig { get; set; }

        public ReplicationConfig ReplicationOutcomingConfig { get; set; }

		/// <summary>
		/// The stored copy of this department from EntityManager, or null when the id is not there,
		/// such as for a new department.
		/// </summary>
		private Department OriginalDepartment
		{
			get { return EntityManager.INSTANCE.Contains(Entity.Id) ? EntityManager.INSTANCE.Get<Department>(Entity.Id) : null; }
		}

		protected override IEnumerable<Func<ValidationResult>> GetValidators()
		{
			var list = new List<Func<ValidationResult>>
			{
				ValidateIsCallCenterChanged,
				ValidateAccountingMethodChanged,
			};

		    // The Italian feature is checked first. The French checks run only when the Italian
		    // feature is not allowed.
		    if (RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.IT_EINVOICE))
		    {
		        list.Add(ValidateItalianAccountingReasonCode);
		    }
            else if (RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.ENFORCE_FRANCE_FISCALIZATION))
		    {
		        list.Add(ValidateFrenchNafCode);
                list.Add(ValidateFrenchSiretCode);
		    }

		    return list;
		}

		private ValidationResult ValidateIsCallCenterChanged()
		{
			// Warns only when an existing department is switched to call center. New departments,
			// or ones that already were call centers, pass.
			return Department.IsCallCenter && OriginalDepartment != null && !OriginalDepartment.IsCallCenter
				       ? new ValidationResult(ValidationResultType.Warning, ConfigurationResources.IsCallCenterConfirmation, ValidationIsCallCenterChanged)
				       : ValidationResult.SuccessfulValidation;
		}

		private ValidationResult ValidateAccountingMethodChanged()
		{
			// Warns whenever a stored department's accounting method differs from the edited one.
			// A new department always passes.
			return OriginalDepartment != null && OriginalDepartment.AccountingMethod != Department.AccountingMethod
				       ? new ValidationResult(ValidationResultType.Warning,
				                              string.Format(ConfigurationResources.ConfirmAccountingMethodChanging, "braratroOffice"),
				                              ValidationAccountingMethodChanged)
				       : ValidationResult.SuccessfulValidation;
		}

        private ValidationResult ValidateItalianAccountingReasonCode()
        {
            // Both messages name the department, one for an empty code and one for a badly
            // formatted code.
            return ItalySettingHelper.GetItalianAccountingReasonCodeValidationResult(
                                             Department.AccountingReasonCode,
                                             string.Format(ConfigurationResources.EmptyFiscalCodeValidationError, Department.NameLocal),
                                             string.Format(ConfigurationResources.FiscalCodeBadFormatValidationError, Department.NameLocal));
        }

	    private ValidationResult ValidateFrenchNafCode()
	    {
	        // The French NAF/APE code is read from the AccountingReasonCode field.
	        return FranceSettingsHelper.GetFranceNafApeCodeValidationResult(
	                                        Department.AccountingReasonCode,
	                                        string.Format(ConfigurationResources.NAF_APE_CodeBadFormatValidationError, Department.NameLocal));
	    }

        private ValidationResult ValidateFrenchSiretCode()
        {
            // The SIRET code is checked against RegistrationNumber.
            return FranceSettingsHelper.GetFranceSiretCodeValidationResult(
                                            Department.RegistrationNumber,
                                            string.Format(ConfigurationResources.SIRET_CodeBadFormatValidationError, Department.NameLocal));
        }
	}
}
