/*
 * Holds the editable state of one restaurant section on its property page. It covers the section's
 * tables, its cooking place map and its product cooking place overrides. Tables are loaded as
 * TableItem rows ordered by TableItemComparer. Save compares changed rows with the section held by
 * EntityManager and sends tables to add, change, delete and undelete, together with changed
 * cooking place types, in one service call. GetValidators runs the checks in a fixed order, and
 * each failure carries one of the numeric error codes declared below.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Configuration.Restaurant.ProductCookingPlaceOverride;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Email;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration
{
    public class RestaurantSectionPropertyPageModel : PropertyPageModel
    {
        /// <summary>
        /// Error codes attached to failed validations, so callers can tell which check failed.
        /// </summary>
        public const int ValidationName = 1;
        public const int ValidationDefaultStore = 2;
        public const int ValidationCookingPlaceMap = 3;
        public const int ValidateChequeReceiveEmail = 4;
        public const int ValidationProductCookingPlaceOverride = 5;

        public RestaurantSectionPropertyPageModel(PersistedEntity entity, ICorporationObjects corporationObjects)
            : base(entity, corporationObjects)
        {
            // Rows start with Changed false, so that only later edits reach Save.
            Tables = Section.Tables
                .Select(table => new TableItem(@table) {Changed = false})
                .OrderBy(tableItem => tableItem, new TableItemComparer())
                .ToList();
            CookingPlaceMapModel = new RestaurantSectionCookingPlaceMapModel(this);
            ProductCookingPlaceOverrideModel = new RestaurantSectionProductCookingPlaceOverrideModel(this);
        }

        public new RestaurantSection Section
        {
            get { return (RestaurantSection) base.Entity; }
        }

        /// <summary>
        /// Finds the group among the loaded group models by the section's group Id. Single throws
        /// if there is no such model or more than one.
        /// </summary>
        public Group Group
        {
            get
            {
                Guid groupId = Section.Group.Id;
                // ReSharper disable once PossibleNullReferenceException
                return CorporationObjects.Items.OfType<GroupPropertyPageModel>().Select(gppm => gppm.Group).Single(group => group.Id == groupId);
            }
        }

        public IList<TableItem> Tables { get; private set; }

        public RestaurantSectionCookingPlaceMapModel CookingPlaceMapModel { get; private set; }

        public RestaurantSectionProductCookingPlaceOverrideModel ProductCookingPlaceOverrideModel { get; }

        public override bool IsChanged
        {
            get { return base.IsChanged; }
            // Clearing the flag also clears every cooking place row's Changed flag, which controls
            // what GetChangedCookingPlaceTypes sends in the next Save.
            set
            {
                base.IsChanged = value;
                if (!value)
                {
                    CookingPlaceMapModel.CookingPlaceTypes.ForEach(cptModel => cptModel.Changed = false);
                }
            }
        }
        
        /// <summary>
        /// Returns one past the highest number, or 1 when there are no tables. For example, tables
        /// numbered 3 and 7 give 8.
        /// </summary>
        public int GetNextTableNum()
        {
            return !Tables.IsEmpty() ? Tables.Max(t => t.Number) + 1 : 1;
        }

        /// <summary>
        /// The section itself and both section flags go by value. The bool result comes from
        /// AsyncCallHelper.Call, with the wait, error and cancel texts given here.
        /// </summary>
        public bool Save(Control control)
        {
            var tablesChanges = GetTablesChanges();
            IServiceMethodCall<bool> call = ServiceClientFactory.BrarovoSetupService.RefreshSectionProperties(
                new ByValue<RestaurantSection>(Section),
                CookingPlaceMapModel.GetChangedCookingPlaceTypes(),
                tablesChanges.TablesToDelete,
                tablesChanges.TablesToChange,
                tablesChanges.TablesToAdd,
                tablesChanges.TablesToUndelete,
                Section.WaiterCanOpenOthersOrders,
                Section.RoundTablesInSectionSchema);

            return new AsyncCallHelper<bool>(control)
                {
                    Message = string.Format(Properties.Resources.RestorauntSectionPropsWaitForUpdate, Environment.NewLine),
                    ErrorMessage = string.Format(Properties.Resources.RestorauntSectionPropsUpdateFailed, Environment.NewLine),
                    CancelMessage = string.Format(Properties.Resources.RestorauntSectionPropsUpdateInterruptedByUser, Environment.NewLine)
                }.Call(call);
        }

        protected override IEnumerable<Func<ValidationResult>> GetValidators()
        {
            return new[]
            {
                ValidateName, ValidateCookingPlaceMap, ValidateProductCookingPlaceOverride, ValidateDefaultStore, ValidateEmail
            };
        }

        /// <summary>
        /// Only rows marked Changed are examined, each matched to the stored section's table by Id.
        /// A row with no stored table is new and is only added. Any other row always goes to the
        /// change list. It also goes to the delete list when it has just been marked deleted, or to
        /// the undelete list when it has just been restored. For example, a stored table that is
        /// not deleted, with a row now marked deleted, lands in both the delete and the change
        /// lists.
        /// </summary>
        private
            (List<Table> TablesToDelete, List<ByValue<Table>> TablesToChange, List<ByValue<Table>> TablesToAdd, List<Table> TablesToUndelete)
            GetTablesChanges()
        {
            RestaurantSection originalSection = GetOriginalSection();

            var tablesToAdd = new List<ByValue<Table>>();
            var tablesToChange = new List<ByValue<Table>>();
            var tablesToDelete = new List<Table>();
            var tablesToUndelete = new List<Table>();

            foreach (TableItem tableModel in Tables.Where(i => i.Changed))
            {
                Table originalTable =
                    originalSection.Tables.SingleOrDefault(table => table.Id == tableModel.Id);
                if (originalTable == null)
                {
                    Table newTable = CreateTable(tableModel, false);
                    tablesToAdd.Add(new ByValue<Table>(newTable));
                    continue;
                }

                Table updatingTable = CreateTable(tableModel);
                if (!originalTable.Deleted && tableModel.Deleted)
                    tablesToDelete.Add(updatingTable);
                else if (originalTable.Deleted && !tableModel.Deleted)
                    tablesToUndelete.Add(updatingTable);

                tablesToChange.Add(new ByValue<Table>(updatingTable));
            }
                
            return (tablesToDelete, tablesToChange, tablesToAdd, tablesToUndelete);
        }

        /// <summary>
        /// Starts from the row's table and overwrites the fields the page edits. The places are
        /// cleared before being re-added, so the list matches the row exactly. IsPetrolTable is set
        /// only when a value is passed: new tables get false, and existing ones keep theirs.
        /// </summary>
        private static Table CreateTable(TableItem tableModel, bool? isPetrolTable = null)
        {
            var table = (Table)tableModel.Table.CreateCopy();
            table.Name = new LocalizableValue(tableModel.Name);
            table.Deleted = tableModel.Deleted;
            table.Num = tableModel.Number;

            table.Places.Clear();
            table.Places.AddRange(tableModel.Places);

            table.PlacesNum = tableModel.PlacesNum;
            table.IsTimePayTable = tableModel.IsTimePayTable;
            table.DefaultProduct = tableModel.DefaultProduct;
            if (isPetrolTable.HasValue)
                table.IsPetrolTable = isPetrolTable.Value;
            return table;
        }

        private ValidationResult ValidateName()
        {
            if (!String.IsNullOrWhiteSpace(Section.NameLocal))
            {
                return ValidationResult.SuccessfulValidation;
            }
            return new ValidationResult(ValidationResultType.Error, Properties.Resources.RestaurantSectionNameMustBeNonEmpty, ValidationName);
        }

        /// <summary>
        /// Only checked when receipts go by email. A blank address passes, and any other address
        /// must match EmailUtils.EmailRegex.
        /// </summary>
        private ValidationResult ValidateEmail()
        {
            if (Section.ChequeReceiveType == ChequeReceiveType.EMAIL)
            {
                if(String.IsNullOrWhiteSpace(Section.ChequeReceiveDefaultEmail) ||
                    EmailUtils.EmailRegex.IsMatch(Section.ChequeReceiveDefaultEmail))
                    return ValidationResult.SuccessfulValidation;

                return new ValidationResult(ValidationResultType.Error, Properties.Resources.RestaurantSectionChequeEmailMustBeFormatted, ValidateChequeReceiveEmail);
            }
            return ValidationResult.SuccessfulValidation;
        }

        /// <summary>
        /// Keeps the map model's result and only swaps in this page's error code on failure.
        /// </summary>
        private ValidationResult ValidateCookingPlaceMap()
        {
            ValidationResult validationResult = CookingPlaceMapModel.Validate();
            if (!validationResult.Success)
                validationResult.ErrorCode = ValidationCookingPlaceMap;
            return validationResult;
        }

        private ValidationResult ValidateProductCookingPlaceOverride()
        {
            ValidationResult validationResult = ProductCookingPlaceOverrideModel.Validate();
            if (!validationResult.Success)
                validationResult.ErrorCode = ValidationProductCookingPlaceOverride;
            return validationResult;
        }

        /// <summary>
        /// A section without a default store fails only when any loaded section or group uses it as
        /// a cooking place, whether as main or extra, in a map or an override. A store that is set
        /// must belong to the group's department.
        /// </summary>
        private ValidationResult ValidateDefaultStore()
        {
            Store defaultStore = Section.DefaultStore;
            if (defaultStore == null)
            {
                var brarovoSections = CorporationObjects.Items.OfType<RestaurantSectionPropertyPageModel>()
                    .Select(model => model.Section);
                var groups = CorporationObjects.Items.OfType<GroupPropertyPageModel>().Select(model => model.Group);

                if (brarovoSections
                    .Any(section => section.CookingPlaceMap.Values
                              .SelectMany(cptSettings => cptSettings.GetAllCookingPlaces()).Contains(Section)
                              || section.CookingPlaceOverride.Values
                              .SelectMany(cptSettings => cptSettings.GetAllCookingPlaces()).Contains(Section))
                    ||
                    groups
                    .Any(group => group.DefaultCookingPlaceMap.Values
                              .SelectMany(cptSettings => cptSettings.GetAllCookingPlaces()).Contains(Section)
                              || group.CookingPlaceOverride.Values
                              .SelectMany(cptSettings => cptSettings.GetAllCookingPlaces()).Contains(Section)))
                {
                    return new ValidationResult(ValidationResultType.Error,
                        Properties.Resources.RestaurantSectionPropsNoStoreError, ValidationDefaultStore);
                }
            }
            else if (!Equals(defaultStore.DepartmentEntity, Group.Department))
            {
                return new ValidationResult(ValidationResultType.Error,
                    String.Format(Properties.Resources.RestaurantSectionPropsStoreIsFromAnotherDepartmentError,
                        Group.Department), ValidationDefaultStore);
            }

            return ValidationResult.SuccessfulValidation;
        }

        /// <summary>
        /// Reads the section as EntityManager holds it, which is the baseline for working out table
        /// changes.
        /// </summary>
        private RestaurantSection GetOriginalSection()
        {
            return EntityManager.INSTANCE.Get<RestaurantSection>(Section.Id);
        }
    }
}
