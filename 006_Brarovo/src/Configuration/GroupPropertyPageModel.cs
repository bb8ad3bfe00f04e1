/*
 * Edits a Group entity on a property page: it holds the group's points of sale as editable
 * records, a snapshot of the main terminal, and child models for cooking place mapping and
 * per-product cooking place overrides. Validators check the group and cross-check it against the
 * other group and section pages found in CorporationObjects. Save compares the edited
 * point-of-sale records with the entity's own list and sends those differences to the setup
 * service. It sends the cooking place type changes with them and waits through AsyncCallHelper.
 * Clearing IsChanged also clears the change flags on the cooking place type models.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Configuration.Restaurant.ProductCookingPlaceOverride;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration
{
	public class GroupPropertyPageModel : PropertyPageModel
	{
		private readonly List<TaxationSystemMapRecord> taxationSystemsDataSource = new List<TaxationSystemMapRecord>();
		private readonly List<TaxationSystemMapRecord> taxationSystemsForPrepayDataSource = new List<TaxationSystemMapRecord>();

		/// <summary>
		/// These codes are passed into each ValidationResult to mark which check failed. The
		/// cooking place and product override validators replace the error code of a failed inner
		/// result with theirs.
		/// </summary>
		public const int ValidationName = 1;
		public const int ValidationDefaultPaymentType = 2;
		public const int ValidationPointsOfSale = 3;
		public const int ValidationMainTerminal = 4;
		public const int ValidationDefaultTable = 5;
		public const int ValidationPreliminaryCookedProductsSettings = 6;
        public const int ValidationCookingPlaceMap = 7;
        public const int ValidationProductCookingPlaceOverride = 8;

		public GroupPropertyPageModel(PersistedEntity entity, ICorporationObjects corporationObjects)
			: base(entity, corporationObjects)
		{
			// This must run before the child models are built, since they receive this page model.
			InitPointsOfSale();
			// The checkbox starts ticked only when the group already has a default payment type.
			// When it is unticked, ValidateDefaultPaymentType passes at once.
			DefaultPaymentTypeChecked = Group.DefaultPaymentType != null;
			CookingPlaceMapModel = new GroupCookingPlaceMapModel(this);
			ProductCookingPlaceOverrideModel =
				new Brarovo.Configuration.Restaurant.ProductCookingPlaceOverride.GroupProductCookingPlaceOverrideModel(this);
			// This snapshot is taken at load time. ValidateMainCash compares it with
			// Group.MainTerminal to tell whether the user picked a different terminal.
			MainTerminal = Group.MainTerminal;
		}

		public Group Group
		{
			get { return (Group) Entity; }
		}

		public BindingList<PointOfSaleRecord> PointsOfSale { get; private set; }

		public Terminal MainTerminal
		{
			get; private set;
		}

		public IEnumerable<PointOfSaleRecord> NotDeletedPointsOfSale
		{
			// When PointsOfSale is null this yields an empty sequence, so callers never get null.
			get { return PointsOfSale?.Where(i => !i.Deleted) ?? Enumerable.Empty<PointOfSaleRecord>(); }
		}

		public IEnumerable<Table> Tables
		{
			get
			{
				// Collects the tables of every non-deleted section page whose section belongs to
				// this group. Deleted tables are left out, and the result is sorted by Num. The
				// array is rebuilt on each read.
				return CorporationObjects.Items
					.OfType<RestaurantSectionPropertyPageModel>()
					.Where(ppm => !ppm.Section.Deleted && Equals(Group, ppm.Section.Group))
					.SelectMany(section => section.Tables)
					.Where(tableModel => !tableModel.Deleted)
					.Select(tableModel => tableModel.Table)
					.OrderBy(table => table.Num)
					.ToArray();
			}
		}

		public GroupCookingPlaceMapModel CookingPlaceMapModel { get; private set; }

		public GroupProductCookingPlaceOverrideModel ProductCookingPlaceOverrideModel { get; }

		public override bool IsChanged
		{
			get { return base.IsChanged; }
			set
			{
				base.IsChanged = value;
				// Only a reset to false reaches the cooking place type models. It clears their
				// Changed flags so the same edits are not reported as changed again.
				if (!value)
				{
					CookingPlaceMapModel.CookingPlaceTypes.ForEach(cptModel => { cptModel.Changed = false; });
				}
			}
		}

	    public bool DefaultPaymentTypeChecked { get; set; }

	    public List<TaxationSystemMapRecord> TaxationSystemsDataSource => taxationSystemsDataSource;

	    public List<TaxationSystemMapRecord> TaxationSystemsForPrepayDataSource => taxationSystemsForPrepayDataSource;

	    public bool IsTaxationSystemByOrderType { get; set; }

		public bool IsTaxationSystemByCookingPlaceType { get; set; }

		public bool IsManuallySelectionTaxationSystemForPrepay { get; set; }

		public bool Save(Control control)
		{
			var pointsOfSaleChanges = GetPointsOfSaleChanges();
			// The deleted, changed and new cooking place types are passed in that order, followed
			// by the four point-of-sale lists. The returned value is what AsyncCallHelper runs
			// below.
			var refreshGroupProperties = ServiceClientFactory.BrarovoSetupService.RefreshGroupProperties(new ByValue<Group>(Group),
                CookingPlaceMapModel.GetDeletedCookingPlaceTypes(), CookingPlaceMapModel.GetChangedCookingPlaceTypes(), CookingPlaceMapModel.GetNewCookingPlaceTypes(), pointsOfSaleChanges.deletedPointsOfSale, pointsOfSaleChanges.changedPointsOfSale, pointsOfSaleChanges.newPointsOfSale, pointsOfSaleChanges.restoredPointsOfSale);
			// The wait, failure and cancel texts are set on the helper before Call. Call's bool
			// result is the outcome of Save.
			var asyncCallHelper = new AsyncCallHelper<bool>(control);
			asyncCallHelper.Message = string.Format(Properties.Resources.RestorauntGroupPropsWaitForUpdate, Environment.NewLine);
			asyncCallHelper.ErrorMessage = Properties.Resources.RestorauntGroupPropsUpdateFailed;
			asyncCallHelper.CancelMessage = string.Format(Properties.Resources.RestorauntGroupPropsUpdateInterruptedByUser, Environment.NewLine);
			return asyncCallHelper.Call<bool>(refreshGroupProperties);
		}

		protected override IEnumerable<Func<ValidationResult>> GetValidators()
		{
			// The checks are listed in this order. ValidateMainCash produces the
			// ValidationMainTerminal results.
			return new Func<ValidationResult>[]
			{
				ValidateName,
				ValidateCookingPlaceMap,
				ValidateProductCookingPlaceOverride,
				ValidateDefaultPaymentType,
				ValidatePointsOfSale,
				ValidateMainCash,
				ValidateDefaultTable,
				ValidatePreliminaryCookedProductsSettings,
			};
		}

		private void InitPointsOfSale()
		{
			PointsOfSale = new BindingList<PointOfSaleRecord>();
			// Records start with Changed = false, so GetPointsOfSaleChanges only sees edits made
			// on this page.
			if (Group.PointsOfSale != null)
				PointsOfSale.AddRange(Group.PointsOfSale.Select(pointOfSale =>
					new PointOfSaleRecord(pointOfSale)
					{
						Changed = false
					}));
		}

		/// <summary>
		/// Each changed record is matched by Id against the entity's points of sale. With no match
		/// it counts as new. Otherwise it always goes into the changed list. It also goes into the
		/// deleted list when it moved from not deleted to deleted, or into the restored list for
		/// the reverse. SingleOrDefault throws if two entities share an Id.
		/// </summary>
		private (List<PointOfSale> deletedPointsOfSale, List<ByValue<PointOfSale>> changedPointsOfSale, List<ByValue<PointOfSale>> newPointsOfSale, List<PointOfSale> restoredPointsOfSale) GetPointsOfSaleChanges()
		{
			// When the entity has no list, every changed record is classified as new.
			var pointsOfSale = Group.PointsOfSale?.ToArray() ?? new PointOfSale[0];
			var newPointsOfSale = new List<ByValue<PointOfSale>>();
			var changedPointsOfSale = new List<ByValue<PointOfSale>>();
			var deletedPointsOfSale = new List<PointOfSale>();
			var restoredPointsOfSale = new List<PointOfSale>();

			foreach (var posModel in PointsOfSale.Where(i => i.Changed))
			{
				var pos = posModel.ToPointOfSale();
				var existingPos = pointsOfSale.SingleOrDefault(i => i.Id == posModel.ID);
				if (existingPos == null)
				{
					newPointsOfSale.Add(new ByValue<PointOfSale>(pos));
				}
				else
				{
					if (!existingPos.Deleted && posModel.Deleted)
						deletedPointsOfSale.Add(pos);
					else if (existingPos.Deleted && !posModel.Deleted)
					    restoredPointsOfSale.Add(pos);
					
					changedPointsOfSale.Add(new ByValue<PointOfSale>(pos));
				}
			}

			return (deletedPointsOfSale, changedPointsOfSale, newPointsOfSale, restoredPointsOfSale);
		}

		private ValidationResult ValidateName()
		{
			return !string.IsNullOrWhiteSpace(Group.NameLocal) ? ValidationResult.SuccessfulValidation : new ValidationResult(ValidationResultType.Error, Properties.Resources.GroupNameMustBeNonEmpty, ValidationName, 0);
		}

        private ValidationResult ValidateCookingPlaceMap()
        {
	        var answer = CookingPlaceMapModel.Validate();
	        if (!answer.Success)
		        answer.ErrorCode = ValidationCookingPlaceMap;
	        return answer;
        }

        private ValidationResult ValidateProductCookingPlaceOverride()
        {
	        var answer = ProductCookingPlaceOverrideModel.Validate();
	        if (!answer.Success)
		        answer.ErrorCode = ValidationProductCookingPlaceOverride;
	        return answer;
        }

        private ValidationResult ValidatePointsOfSale()
		{
			// Checks run in a fixed order, and the first failure is returned, always with code
			// ValidationPointsOfSale. The order is: duplicate cash registers within this group,
			// then cash registers used by another group, then cash drawers across all groups, then
			// agent ids shared with another group, then the fiscal-group rule.
			var allGroups = CorporationObjects.Items.OfType<GroupPropertyPageModel>().Where(gppm => !gppm.Group.Deleted).ToArray();
			var otherGroups = allGroups.Where(gppm => !Equals(gppm, this)).ToArray();
			var pointsOfSale = NotDeletedPointsOfSale.Where(pos => pos.CashRegister != null).ToArray();
			var cashRegisters = pointsOfSale.Select(pos => pos.CashRegister).ToArray();
			// Cash registers are grouped by equality, and only the first duplicated one is named
			// in the message.
			var duplicateCashRegister = cashRegisters.GroupBy(cr => cr).FirstOrDefault(g => g.Count() > 1);
			if (duplicateCashRegister != null)
			{
				var message = string.Format(Properties.Resources.PointOfSaleCashRegisterHasDuplicatesInCurrentGroupFormat,
					duplicateCashRegister.Key.NameLocal);
				return new ValidationResult(ValidationResultType.Error, message, ValidationPointsOfSale, 0);
			}

			foreach (var group in otherGroups)
			{
				foreach (var pos in group.NotDeletedPointsOfSale.Where(pos => pos.CashRegister != null))
				{
					if (cashRegisters.Contains(pos.CashRegister))
					{
						var message = string.Format(Properties.Resources.PointOfSaleCashRegisterHasDuplicatesFormat, pos.CashRegister.NameLocal, pos.Name, group.Group.NameLocal);
						return new ValidationResult(ValidationResultType.Error, message, ValidationPointsOfSale, 0);
					}
				}
			}
			
			// This includes this group's own points of sale, so the cash drawer check spans every
			// non-deleted group.
			var allPossibleCashRegisters = allGroups
				.SelectMany(gppm => gppm.NotDeletedPointsOfSale)
				.Select(pos => pos.CashRegister)
				.Where(cr => cr != null);
			if (CafeSetup.INSTANCE.UseCashDrawersMapping)
			{
				var checkDupCashDrawersResult = DeviceHelper.CheckPointOfSaleDuplicateCashDrawers(allPossibleCashRegisters);
				if (checkDupCashDrawersResult != null)
				{
					return new ValidationResult(ValidationResultType.Error, checkDupCashDrawersResult, ValidationPointsOfSale, 0);
				}
			}
			
			// Cash registers whose driver is purely virtual are excluded from the agent-based
			// checks that follow.
			pointsOfSale = pointsOfSale.Where(pos => !pos.CashRegister.Driver.IsPureVirtual()).ToArray();
			cashRegisters = pointsOfSale.Select(pos => pos.CashRegister).ToArray();
			var agentCashRegisters = cashRegisters
				.Where(cashRegister => cashRegister.AgentId.HasValue)
				.Select(cashRegister => cashRegister.AgentId.Value)
				.Distinct()
				.ToArray();
			foreach (var group in otherGroups)
			{
				foreach (var pos in group.NotDeletedPointsOfSale.Where(pos => pos.CashRegister != null))
				{
					if (pos.CashRegister.AgentId.HasValue)
					{
						if (agentCashRegisters.Contains(pos.CashRegister.AgentId.Value))
						{
							var message = string.Format(Properties.Resources.PointOfSaleTerminalHasDuplicatesFormat, group.Group.NameLocal, pos.Name);
							return new ValidationResult(ValidationResultType.Error, message, ValidationPointsOfSale, 0);
						}
					}
				}
			}

			// With UNSPECIFIED, each remaining point of sale needs a distinct Agent. With
			// COOKING_PLACE_TYPE, only counts are compared: the number of distinct agents must
			// equal the number of points of sale marked IsDefault. For example, 3 points of sale
			// on 2 agents need exactly 2 defaults.
			if (Group.AllowOverrideFiscalGroup == FiscalGroupOverrideType.UNSPECIFIED)
			{
				if (pointsOfSale.Select(pos => pos.Agent).HasDuplicates())
				{
					return new ValidationResult(ValidationResultType.Error, Properties.Resources.PointOfSaleTerminalsHasDuplicates, ValidationPointsOfSale, 0);
				}
			}
			else if (Group.AllowOverrideFiscalGroup == FiscalGroupOverrideType.COOKING_PLACE_TYPE)
			{
				var groupredByFiscalGroup = pointsOfSale.GroupBy(pos => pos.Agent);
				var count = groupredByFiscalGroup.Count();

				if (count != pointsOfSale.Count(pos => pos.IsDefault))
				{
					return new ValidationResult(ValidationResultType.Error,
						Properties.Resources.PointOfSaleTerminalsDefaultCashRegisterNotSet, ValidationPointsOfSale, 0);
				}
			}

			return ValidationResult.SuccessfulValidation;
		}

		private ValidationResult ValidateMainCash()
		{
			var currentMainTerminal = MainTerminal;
			var newMainTerminal = Group.MainTerminal;
			// Terminals are compared by Id, so two nulls count as unchanged and pass. Every result
			// after a change is returned with code ValidationMainTerminal.
			if (currentMainTerminal?.Id != newMainTerminal?.Id)
			{
				if (newMainTerminal == null)
				{
					return new ValidationResult(ValidationResultType.Warning, Properties.Resources.RestorauntGroupPropsSaveChangesMainCashNotSpecified, ValidationMainTerminal, 1);
				}

				// An error is returned if any non-deleted group already has the new terminal as
				// its main terminal.
				var group = EntityManager.INSTANCE.GetAllNotDeleted<Group>()
				                         .FirstOrDefault(i => i.MainTerminal != null && i.MainTerminal.Id == newMainTerminal.Id);
				if (group != null)
					return new ValidationResult(ValidationResultType.Error, string.Format(Properties.Resources.MainTerminalIsAlreadyInUse, newMainTerminal.Description, group.NameLocal), ValidationMainTerminal, 1);

				// This warning also fires when the group has no point of sale with a cash
				// register, because All on an empty sequence is true.
				if (NotDeletedPointsOfSale.Where(i => i.CashRegister != null).All(i => !Equals(i.CashRegister.AgentId, newMainTerminal.AgentId)))
				{
					return new ValidationResult(ValidationResultType.Warning, Properties.Resources.WaiterStationAsMainTerminalWarning, ValidationMainTerminal, 1);
				}

				return new ValidationResult(ValidationResultType.Warning, Properties.Resources.RestorauntGroupPropsSaveChangesMainCashChanged, ValidationMainTerminal, 1);
			}
			return ValidationResult.SuccessfulValidation;
		}

		private ValidationResult ValidateDefaultPaymentType()
		{
			if (!DefaultPaymentTypeChecked)
				return ValidationResult.SuccessfulValidation;
			
			// A missing default and a deleted default get different messages but the same error
			// code.
			var defaultPaymentType = Group.DefaultPaymentType;
			if (defaultPaymentType == null || defaultPaymentType.Deleted)
				return new ValidationResult(ValidationResultType.Error, defaultPaymentType == null ?
					Properties.Resources.ChooseDefaultPaymentTypeText : Properties.Resources.DisabledPaymentTypeText,
					ValidationDefaultPaymentType, 0);
			
			// The default payment type must not be one the group excludes.
			if (Group.ExcludedPaymentTypes.Any(paymentType => Equals(paymentType, defaultPaymentType)))
				return new ValidationResult(ValidationResultType.Error, Properties.Resources.DisabledDefaultPaymentTypeInGroupText,
					ValidationDefaultPaymentType, 0);
			
			return ValidationResult.SuccessfulValidation;
		}

		private ValidationResult ValidatePreliminaryCookedProductsSettings()
		{
			// The check passes when there are no settings. Only settings that exist must name an
			// AccountTo.
			if (Group.PreliminaryCookedProductsSettings == null || Group.PreliminaryCookedProductsSettings.AccountTo != null)
				return ValidationResult.SuccessfulValidation;

			return new ValidationResult(ValidationResultType.Error, Properties.Resources.AccountToCouldNotBeEmpty,
				ValidationPreliminaryCookedProductsSettings, 0);
		}

	    private ValidationResult ValidateDefaultTable()
	    {
		    // A default table is required only when the group has at least one non-deleted table
		    // in its sections.
		    if (!Tables.IsEmpty() && Group.DefaultTable == null)
		    {
			    return new ValidationResult(ValidationResultType.Error, Properties.Resources.RestorauntGroupPropsSelectDefaultTable, ValidationDefaultTable, 0);
		    }
		    return ValidationResult.SuccessfulValidation;
	    }
    }
}
