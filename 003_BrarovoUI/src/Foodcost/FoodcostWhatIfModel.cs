/*
 * Holds the parameters and results of a food-cost what-if analysis: period, department filter,
 * minimum-price source and age, transaction sources, and an ingredients sub-model and a dishes
 * sub-model. Every setter runs its change through an EventRaiser tagged with FoodcostWhatIfChange
 * values, and the raiser's callback publishes them as the Changed event. Parameter setters clear
 * Consistent. LoadData fetches data for the current settings, merges it into both sub-models and
 * sets Consistent. Events from the sub-models feed back into dish price recalculation and
 * DeltaProfit, and Validate checks the settings before a run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.BackApi.Core;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;
using Brarovo.UI.SalesAnalysis;
using Brarovo.UI.Validation;
// no non-generic Brarovo.Framework.Common.EventArgs exists (only EventArgs<T>): using EventArgs = Brarovo.Framework.Common.EventArgs;

namespace Brarovo.UI.Foodcost
{
    internal class FoodcostWhatIfModel
    {
        /// <summary>
        /// Codes carried in ValidationResult so callers can tell which Validate check failed.
        /// </summary>
        public const Int32 DepartmentsNotDefinedError = 1;
        public const Int32 DepartmentsMoreThanOneSelected = 2;
        public const Int32 ProductsNotAddedError = 3;
        public const Int32 DishesNotAddedError = 4;
        public const Int32 DepartmentsDifferentVatSettings = 5;
        public const Int32 ProductSizeError = 6;

        private DateTimeInterval interval;
        private DateTime dateFrom;
        private DateTime dateTo;
        /// <summary>
        /// In single-department or RMS mode the filter starts as that one department; otherwise it
        /// starts empty, and Validate reports an empty filter as DepartmentsNotDefinedError until
        /// one is set. A null filter is different and means all chain or RMS departments, see
        /// DepartmentFilterNotNull.
        /// </summary>
        private IEnumerable<DepartmentEntity> departmentFilter = MultiDepartments.Instance.IsRmsOrSingleDepartmentMode
                                                                     ? MultiDepartments.Instance.ChainOrRmsSingleDepartment.AsSequence()
                                                                     : Enumerable.Empty<DepartmentEntity>();
        private MinPricesSource minPricesSource;
        private int minPricesSourceAge;
        private IEnumerable<FoodcostTransactionSource> transactionSources;

        private FoodcostWhatIfIngredientsModel ingredientsModel = new FoodcostWhatIfIngredientsModel();
        private FoodcostWhatIfDishesModel dishesModel = new FoodcostWhatIfDishesModel();

        private bool isIngredientsModelVisible = true;
        private bool isDishesModelVisible = true;

        /// <summary>
        /// Receives the set of changes from Raise calls; the constructor wires it to fire Changed
        /// with that set.
        /// </summary>
        private readonly EventRaiser<FoodcostWhatIfChange> eventRaiser;

        public FoodcostWhatIfModel()
        {
            eventRaiser = new EventRaiser<FoodcostWhatIfChange>(changes => Changed?.Invoke(this, changes.AsEventArgs()));

            // Defaults are the current-month interval, a date range from one month back to
            // yesterday, both minimum-price sources and an age of 30.
            Interval = DateTimeInterval.CurrentMonth;
            DateFrom = DateTime.Today.AddMonths(-1);
            DateTo = DateTime.Today.AddDays(-1);
            MinPricesSource = MinPricesSource.Both;
            MinPricesSourceAge = 30;
        }

        public FoodcostWhatIfModel(Control owner, FoodcostWizardModel wizardModel) : this()
        {
            // Each value falls back to the default from this() when the wizard has no entry. The
            // visibility flags are read before the sub-models are built because the private
            // IngredientsModel and DishesModel setters do nothing while their part is hidden.
            Interval = wizardModel.Get("WhatIfPeriodIntervalProperty", Interval);
            DateFrom = wizardModel.Get("WhatIfPeriodDateFromProperty", DateFrom);
            DateTo = wizardModel.Get("WhatIfPeriodDateToProperty", DateTo);
            DepartmentFilter = wizardModel.Get<IEnumerable<DepartmentEntity>>("WhatIfDepartmentFilter", DepartmentFilter);
            MinPricesSource = wizardModel.Get("WhatIfMinPricesSource", MinPricesSource);
            MinPricesSourceAge = wizardModel.Get("WhatIfMinPricesSourceAge", MinPricesSourceAge);
            IsIngredientsModelVisible = wizardModel.Get<Boolean>("WhatIfDiscoverGoodsEnabled");
            // A missing dishes flag reads as false.
            IsDishesModelVisible = wizardModel.Get<Boolean?>("WhatIfDiscoverDishesEnabled").GetValueOrDefault();

            if (IsIngredientsModelVisible)
            {
                var selectedSupplier = wizardModel.Get<User>("WhatIfSupplier");
                var selectedGoods = wizardModel.Get<IEnumerable<ProductSizeKey>>("WhatIfSelectedGoods", Enumerable.Empty<ProductSizeKey>());
                IngredientsModel = new FoodcostWhatIfIngredientsModel(selectedGoods, selectedSupplier);
            }

            if (IsDishesModelVisible)
            {
                var selectedDishes = wizardModel.Get<IEnumerable<ProductSizeKey>>("WhatIfSelectedDishes", Enumerable.Empty<ProductSizeKey>());
                DishesModel = new FoodcostWhatIfDishesModel(selectedDishes);
            }

            LoadData(owner);
        }

        /// <summary>
        /// Copies another model's settings and sub-model selections, then reloads data. The
        /// sub-models are assigned while both flags still hold their true defaults, so the
        /// assignment goes through; copying a false flag afterwards replaces that sub-model with an
        /// empty one.
        /// </summary>
        public FoodcostWhatIfModel(Control owner, FoodcostWhatIfModel model) : this()
        {
            Interval = model.Interval;
            DateFrom = model.DateFrom;
            DateTo = model.DateTo;
            DepartmentFilter = model.DepartmentFilter;
            TransactionSources = model.TransactionSources;
            MinPricesSource = model.MinPricesSource;
            MinPricesSourceAge = model.MinPricesSourceAge;
            IngredientsModel = new FoodcostWhatIfIngredientsModel(model.IngredientsModel, model.IngredientsModel.SelectedSupplier);
            DishesModel = new FoodcostWhatIfDishesModel(model.DishesModel);
            IsDishesModelVisible = model.IsDishesModelVisible;
            IsIngredientsModelVisible = model.IsIngredientsModelVisible;

            LoadData(owner);
        }

        public DateTimeInterval Interval
        {
            get { return interval; }
            set
            {
                // Storing any period value clears Consistent, so the loaded data no longer matches
                // the settings until LoadData runs again.
                eventRaiser.Raise(() =>
                    {
                        interval = value;
                        Consistent = false;
                    },
                    FoodcostWhatIfChange.DatePeriod);
            }
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
            set
            {
                eventRaiser.Raise(() =>
                    {
                        dateFrom = value;
                        Consistent = false;
                    },
                    FoodcostWhatIfChange.DatePeriod);
            }
        }

        public DateTime DateTo
        {
            get { return dateTo; }
            set
            {
                eventRaiser.Raise(() =>
                    {
                        dateTo = value;
                        Consistent = false;
                    },
                    FoodcostWhatIfChange.DatePeriod);
            }
        }

        public IEnumerable<DepartmentEntity> DepartmentFilter
        {
            get { return departmentFilter; }
            set
            {
                eventRaiser.Raise(() =>
                    {
                        // Stores what ValidateDepartmentFilter returns, not the assigned value
                        // itself.
                        departmentFilter = MultiDepartments.Instance.ValidateDepartmentFilter(value);
                        Consistent = false;
                    },
                    FoodcostWhatIfChange.DepartmentFilter);
            }
        }

        /// <summary>
        /// Null stands for all chain or RMS departments; the VAT checks use this.
        /// </summary>
        private IEnumerable<DepartmentEntity> DepartmentFilterNotNull => DepartmentFilter ?? MultiDepartments.Instance.ChainOrRmsDepartments;

        public MinPricesSource MinPricesSource
        {
            get { return minPricesSource; }
            set
            {
                eventRaiser.Raise(() =>
                    {
                        minPricesSource = value;
                        Consistent = false;
                    },
                    FoodcostWhatIfChange.MinPricesSource);
            }
        }

        public int MinPricesSourceAge
        {
            get { return minPricesSourceAge; }
            set
            {
                // The range is 1 to 1000 inclusive. An out-of-range value throws before Raise, so
                // nothing is stored and no event fires.
                if (value < 1 || value > 1000)
                {
                    throw new BrarovoException(String.Format("MinPricesSourceAge must be between 1 and {0}", 1000));
                }

                eventRaiser.Raise(() =>
                    {
                        minPricesSourceAge = value;
                        Consistent = false;
                    },
                    FoodcostWhatIfChange.MinPricesSourceAge);
            }
        }

        public IEnumerable<FoodcostTransactionSource> TransactionSources
        {
            get { return transactionSources; }
            set
            {
                // Null is accepted here; LoadData then requests every FoodcostTransactionSource
                // value.
                eventRaiser.Raise(() =>
                    {
                        transactionSources = value;
                        Consistent = false;
                    },
                    FoodcostWhatIfChange.TransactionSources);
            }
        }

        public FoodcostWhatIfIngredientsModel IngredientsModel
        {
            get { return ingredientsModel; }
            private set
            {
                // While ingredients are hidden the assignment is dropped without any error.
                if (!IsIngredientsModelVisible)
                {
                    return;
                }

                eventRaiser.Raise(() =>
                    {
                        // Handlers move from the old model to the new one, so the replaced model
                        // stops driving recalculation and no handler is attached twice.
                        ingredientsModel.ManualPriceChanged -= SubModel_ManualPriceChanged;
                        ingredientsModel.RecordsDeleted -= SubModel_RecordsDeleted;
                        ingredientsModel.Changed -= IngredientsModel_Changed;
                        ingredientsModel = value;
                        ingredientsModel.ManualPriceChanged += SubModel_ManualPriceChanged;
                        ingredientsModel.RecordsDeleted += SubModel_RecordsDeleted;
                        ingredientsModel.Changed += IngredientsModel_Changed;
                    },
                    FoodcostWhatIfChange.IngredientsModel,
                    FoodcostWhatIfChange.ResultDeltaProfit);
            }
        }

        public FoodcostWhatIfDishesModel DishesModel
        {
            get { return dishesModel; }
            private set
            {
                if (!IsDishesModelVisible)
                {
                    return;
                }

                eventRaiser.Raise(() =>
                    {
                        // Same swap as for ingredients, except that the dishes model has no
                        // Changed subscription.
                        dishesModel.ManualPriceChanged -= SubModel_ManualPriceChanged;
                        dishesModel.RecordsDeleted -= SubModel_RecordsDeleted;
                        dishesModel = value;
                        dishesModel.ManualPriceChanged += SubModel_ManualPriceChanged;
                        dishesModel.RecordsDeleted += SubModel_RecordsDeleted;
                    },
                    FoodcostWhatIfChange.DishesModel,
                    FoodcostWhatIfChange.ResultDeltaProfit);
            }
        }

        /// <summary>
        /// False after any parameter change; set true only after LoadData receives non-null data.
        /// </summary>
        public Boolean Consistent { get; private set; }

        /// <summary>
        /// Null until RecalculateDeltaProfit first runs.
        /// </summary>
        public Decimal? DeltaProfit { get; private set; }

        public Boolean IsIngredientsModelVisible
        {
            get { return isIngredientsModelVisible; }
            set
            {
                eventRaiser.Raise(() =>
                    {
                        isIngredientsModelVisible = value;

                        // Hiding ingredients replaces the current model with a fresh empty one
                        // wired to the same handlers. Showing them again keeps whatever model is
                        // already there.
                        if (!isIngredientsModelVisible)
                        {
                            ingredientsModel.ManualPriceChanged -= SubModel_ManualPriceChanged;
                            ingredientsModel.RecordsDeleted -= SubModel_RecordsDeleted;
                            ingredientsModel.Changed -= IngredientsModel_Changed;
                            ingredientsModel = new FoodcostWhatIfIngredientsModel();
                            ingredientsModel.ManualPriceChanged += SubModel_ManualPriceChanged;
                            ingredientsModel.RecordsDeleted += SubModel_RecordsDeleted;
                            ingredientsModel.Changed += IngredientsModel_Changed;
                        }

                        // Recomputed in both directions so DeltaProfit follows the emptied or kept
                        // model.
                        RecalculateDeltaProfit();
                    },
                    FoodcostWhatIfChange.IngredientsModelVisibility,
                    FoodcostWhatIfChange.IngredientsModel);
            }
        }

        public Boolean IsDishesModelVisible
        {
            get { return isDishesModelVisible; }
            set
            {
                eventRaiser.Raise(() =>
                    {
                        isDishesModelVisible = value;
                        // Ingredients may offer AddAddictedDishes only while dishes are shown.
                        // IngredientsModel_Changed reapplies this if the sub-model changes the
                        // flag itself.
                        ingredientsModel.AddAddictedDishesEnabled = isDishesModelVisible;

                        if (!isDishesModelVisible)
                        {
                            dishesModel.ManualPriceChanged -= SubModel_ManualPriceChanged;
                            dishesModel.RecordsDeleted -= SubModel_RecordsDeleted;
                            dishesModel = new FoodcostWhatIfDishesModel();
                            dishesModel.ManualPriceChanged += SubModel_ManualPriceChanged;
                            dishesModel.RecordsDeleted += SubModel_RecordsDeleted;
                        }

                        RecalculateDeltaProfit();
                    },
                    FoodcostWhatIfChange.DishesModelVisibility,
                    FoodcostWhatIfChange.DishesModel);
            }
        }

        public event EventHandler<EventArgs<ISet<FoodcostWhatIfChange>>> Changed;

        /// <summary>
        /// True when every department in the effective filter has a VatAccumulator. All over an
        /// empty sequence also gives true.
        /// </summary>
        private Boolean AccordingToVatSettings => DepartmentFilterNotNull.All(department => department.VatAccumulator != null);

        /// <summary>
        /// Runs a caller's action through the same raiser the setters use, adding no change kind of
        /// its own. The kinds come from whatever setters the action calls.
        /// </summary>
        public void EventTransaction(Action action)
        {
            eventRaiser.Raise(action);
        }

        /// <summary>
        /// Checks run in order and the first failure is returned: more than one department for
        /// dishes in a chain, an empty filter, no ingredients, no dishes or a dish without a size,
        /// and last mixed VAT settings, which is only a warning.
        /// </summary>
        public ValidationResult Validate()
        {
            if (IsDishesModelVisible)
            {
                // A null filter counts as many departments here. Outside a chain this check never
                // fails.
                if (DepartmentFilter == null || DepartmentFilter.Count() > 1)
                {
                    if (CompanySetup.IsChain)
                    {
                        return new ValidationResult(ValidationResultType.Error,
                                                    Resources.FoodcostDishesModeDepartmentError,
                                                    DepartmentsMoreThanOneSelected);
                    }
                }
            }

            // Only a non-null empty filter fails; null means all departments.
            if (DepartmentFilter != null && DepartmentFilter.IsEmpty())
            {
                return new ValidationResult(ValidationResultType.Error,
                                            Resources.SalesAnalysisDepartmentError,
                                            DepartmentsNotDefinedError);
            }

            if (IsIngredientsModelVisible && IngredientsModel.ProductFilter.IsEmpty())
            {
                return new ValidationResult(ValidationResultType.Error, Resources.FoodcostWhatIfProductError, ProductsNotAddedError);
            }

            if (IsDishesModelVisible)
            {
                if (DishesModel.ProductFilter.IsEmpty())
                {
                    return new ValidationResult(ValidationResultType.Error, Resources.FoodcostWhatIfDishError, DishesNotAddedError);
                }
                else if (DishesModel.DataSource.Any(record => record.ProductSizeNotSet))
                {
                    return new ValidationResult(ValidationResultType.Error, Resources.FoodcostWhatIfProductSizeError, ProductSizeError);
                }
            }

            return ValidateDepartmentsVatSettings();
        }

        public void AddDishesByIngredients(IEnumerable<Product> ingredients)
        {
            // Adds dish rows for the given ingredients inside the raiser and tags the result as a
            // DishesModel change.
            eventRaiser.Raise(() => DishesModel.AddDishesByIngredients(ingredients), FoodcostWhatIfChange.DishesModel);
        }

        /// <summary>
        /// Warns only when the effective filter mixes departments with and without a
        /// VatAccumulator. Example: if A and B have one and C has none, both arrays are non-empty
        /// and the message names A and B against C. If all three lack it, successDepartments is
        /// empty and validation passes.
        /// </summary>
        private ValidationResult ValidateDepartmentsVatSettings()
        {
            var departments = DepartmentFilterNotNull.ToArray();

            var errorDepartments = departments.Where(department => department.VatAccumulator == null).ToArray();
            var successDepartments = departments.Where(department => department.VatAccumulator != null).ToArray();

            if (errorDepartments.IsEmpty() || successDepartments.IsEmpty())
            {
                return ValidationResult.SuccessfulValidation;
            }

            // '1 и 2' || '1'
            var successDepartmentsString = successDepartments.Select(department => department.NameLocal).JoinWithDash();
            // '3' || '4 и 5'
            var errorDepartmentsString = errorDepartments.Select(department => department.NameLocal).JoinWithDash();

            // 'Настройки расчета себестоимости для подразделений '1 и 2' отличаются от подразделения '3'.'
            var message = string.Format(Resources.SalesAnalysisDepartmentVatError, successDepartmentsString, errorDepartmentsString);

            return new ValidationResult(ValidationResultType.Warning, message, DepartmentsDifferentVatSettings);
        }

        private void LoadData(Control owner)
        {
            // Requests data for the period, departments, both product filters and a price source
            // built from today, the age and the source kind. When TransactionSources is null,
            // every transaction source value is requested.
            var data = FoodcostHelper.GetWhatIfData(
                owner,
                DateFrom,
                DateTo,
                DepartmentFilter?.ToArray(),
                IngredientsModel.ProductFilter,
                DishesModel.ProductFilter,
                FoodcostHelper.BuildPricesSource(DateTime.Today, MinPricesSourceAge, MinPricesSource),
                TransactionSources?.ToArray() ?? FoodcostTransactionSource.VALUES);

            // With no data, the sub-models keep their rows and Consistent stays as it was.
            if (data == null)
            {
                return;
            }

            // Both merges get the same AccordingToVatSettings flag, computed from the effective
            // department filter.
            DishesModel.MergeWithDataSource(data.DishRecords, AccordingToVatSettings);
            IngredientsModel.MergeWithDataSource(data.Records, AccordingToVatSettings);

            Consistent = true;
        }

        private void RecalculateDeltaProfit()
        {
            // Dish delta sum minus ingredient delta cost, e.g. 120 - 45 gives 75.
            eventRaiser.Raise(() => DeltaProfit = dishesModel.DeltaSum - ingredientsModel.DeltaCost, FoodcostWhatIfChange.ResultDeltaProfit);
        }

        /// <summary>
        /// Subscribed on both sub-models. A changed non-dish row makes the dishes model recompute
        /// new prices or markups for it, while a dish row is rejected with ArgumentException. A
        /// null record only refreshes DeltaProfit.
        /// </summary>
        private void SubModel_ManualPriceChanged(object sender, EventArgs<FoodcostWhatIfGridRecord> e)
        {
            if (e.Value != null)
            {
                if (e.Value is FoodcostWhatIfDishGridRecord)
                {
                    throw new ArgumentException(string.Format("Record must be {0} type", typeof(FoodcostWhatIfGridRecord)));
                }

                DishesModel.RecalculateNewPricesOrMarkups(e.Value, false);
            }

            RecalculateDeltaProfit();
        }

        /// <summary>
        /// Deletions follow the same pattern. If any deleted row is a dish row the whole batch is
        /// rejected; otherwise the dishes are recomputed for all of them, and DeltaProfit is
        /// refreshed after a null or accepted batch.
        /// </summary>
        private void SubModel_RecordsDeleted(object sender, EventArgs<IEnumerable<FoodcostWhatIfGridRecord>> e)
        {
            if (e.Value != null)
            {
                if (e.Value.Any(record => record is FoodcostWhatIfDishGridRecord))
                {
                    throw new ArgumentException(string.Format("Records must be {0} type", typeof(FoodcostWhatIfGridRecord)));
                }

                DishesModel.RecalculateNewPricesOrMarkups(e.Value);
            }

            RecalculateDeltaProfit();
        }

        /// <summary>
        /// Keeps the ingredients' AddAddictedDishesEnabled equal to dish visibility whenever the
        /// ingredients model reports that the flag changed.
        /// </summary>
        private void IngredientsModel_Changed(Object sender, EventArgs<ISet<FoodcostWhatIfSubChange>> e)
        {
            if (e.Value.Contains(FoodcostWhatIfSubChange.AddAddictedDishesEnabled))
            {
                ingredientsModel.AddAddictedDishesEnabled = IsDishesModelVisible;
            }
        }
    }
}
