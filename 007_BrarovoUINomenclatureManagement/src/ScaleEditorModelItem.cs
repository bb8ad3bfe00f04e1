/*
 * Represents one row of a scale editor: a size, the amount at which the row starts and the factor
 * that applies from there. Rows of the same size sit next to each other in the owner's Items list.
 * Lookups of neighbouring rows in that list give each row its end amount and its validation
 * bounds. Enabled is kept per size by the owner, and edits to amount or factor are reported
 * through RaiseChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.UI.Validation;
using BrarovoProperties = Brarovo.UI.NomenclatureManagement.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
    public class ScaleEditorModelItem : IDXDataErrorInfo
    {
        private readonly ScaleEditorModel owner;
        private decimal amountFrom;
        private decimal? factor;

        public ScaleEditorModelItem(ScaleEditorModel owner, ProductSize size, decimal amountFrom, decimal? factor)
        {
            this.owner = owner;
            Size = size;
            this.amountFrom = amountFrom;
            this.factor = factor;
        }

        public ProductSize Size { get; private set; }

        public string SizeName
        {
            // The name shows only on a size's first row, so each group of rows displays it once.
            get { return IsFirstForSize ? Size.NameLocal : string.Empty; }
        }

        public bool Enabled
        {
            // Stored per size by the owner, so toggling one row switches every row of that size.
            get { return owner.IsSizeEnabled(Size); }
            set { owner.SetSizeEnabled(Size, value); }
        }

        public decimal AmountFrom
        {
            get { return amountFrom; }
            set
            {
                amountFrom = value;
                owner.RaiseChanged(ScaleEditorModelChangeType.FactorValues, Size);
            }
        }

        public decimal? AmountTo
        {
            get
            {
                // A row ends one below where the next row of its size starts, and the last row is
                // open-ended. Example: starts of 1, 10 and 50 give ends of 9, 49 and null.
                var nextItem = NextItem;
                return nextItem == null ? (decimal?)null : nextItem.AmountFrom - 1;
            }
        }

        public decimal? Factor
        {
            get { return factor; }
            set
            {
                factor = value;
                owner.RaiseChanged(ScaleEditorModelChangeType.FactorValues, Size);
            }
        }

        public ScaleEditorModelItem PrevItem
        {
            get
            {
                var itemIndex = owner.Items.IndexOf(this);
                // Only the adjacent row counts, and only when it has the same size; the row at
                // index 0 has none.
                return (itemIndex != 0 && Equals(owner.Items[itemIndex - 1].Size, Size))
                    ? owner.Items[itemIndex - 1]
                    : null;
            }
        }

        public ScaleEditorModelItem NextItem
        {
            get
            {
                var itemIndex = owner.Items.IndexOf(this);
                var nextItemIdx = itemIndex + 1;
                return (nextItemIdx < owner.Items.Count && Equals(owner.Items[nextItemIdx].Size, Size))
                    ? owner.Items[nextItemIdx]
                    : null;
            }
        }

        public bool IsFirstForSize
        {
            get { return owner.Items.FirstOrDefault(i => i.Size.Equals(Size)) == this; }
        }

        #region IDXDataErrorInfo Members

        void IDXDataErrorInfo.GetPropertyError(string propertyName, ErrorInfo info)
        {
            Func<ScaleEditorModelItem, ValidationResult> validator;
            // Properties without an entry in Validators never get an error.
            if (!Validators.TryGetValue(propertyName, out validator))
                return;

            var result = validator(this);
            if (result.ValidationResultType == ValidationResultType.Success)
                return;

            info.ErrorText = result.ToolTipText;
            // Error results show as critical; any other non-success result, such as the
            // all-disabled warning, shows as a warning.
            info.ErrorType = result.ValidationResultType == ValidationResultType.Error
                ? ErrorType.Critical
                : ErrorType.Warning;
        }

        /// <summary>
        /// No row-level error is reported; errors attach only to single properties.
        /// </summary>
        void IDXDataErrorInfo.GetError(ErrorInfo info)
        {
        }

        #endregion

        public IEnumerable<ValidationResult> Validate()
        {
            // Yields only Error results, so warnings are left out; the query is lazy and reruns
            // every validator each time it is enumerated.
            return from pair in Validators
                let result = pair.Value(this)
                where result.ValidationResultType == ValidationResultType.Error
                select result;
        }

        private ValidationResult ValidateAmountFrom()
        {
            var prevItem = PrevItem;
            // The first row of a size has no lower bound and always passes.
            if (prevItem == null)
                return ValidationResult.SuccessfulValidation;

            var nextItem = NextItem;
            // Both bounds are strict: with neighbours at 1 and 50, values between them pass while
            // 1 or 50 fail.
            var valid = AmountFrom > prevItem.AmountFrom;
            if (nextItem != null)
                valid &= AmountFrom < nextItem.AmountFrom;

            if (!valid)
            {
                var message = nextItem == null
                    ? string.Format(BrarovoProperties.ProductEditorScaleAmountMustBeGreaterThanError,
                        prevItem.AmountFrom)
                    : string.Format(BrarovoProperties.ProductEditorScaleAmountMustBeBetweenError, prevItem.AmountFrom,
                        nextItem.AmountFrom);

                return new ValidationResult(ValidationResultType.Error, message);
            }

            return ValidationResult.SuccessfulValidation;
        }

        private ValidationResult ValidateFactor()
        {
            // A missing factor and a zero or negative factor are both errors.
            if (Factor == null)
            {
                return new ValidationResult(ValidationResultType.Error,
                    BrarovoProperties.ProductEditorScaleFactorIsEmpty);
            }

            if (Factor <= 0)
            {
                return new ValidationResult(ValidationResultType.Error,
                    BrarovoProperties.ProductEditorScaleFactorMustBePositive);
            }

            return ValidationResult.SuccessfulValidation;
        }

        private ValidationResult ValidateEnabled()
        {
            // Looks at every row of the owner, not just this size, and warns only when none is
            // enabled, so every row gets the same result.
            var visible = owner.Items.Select(item => item.Enabled).All(enabled => !enabled);
            if (!visible)
                return ValidationResult.SuccessfulValidation;

            return new ValidationResult(ValidationResultType.Warning,
                BrarovoProperties.ProductEditorScaleAllSizesAreDisabled);
        }

        /// <summary>
        /// Keys must match the property names passed to GetPropertyError, so renaming AmountFrom,
        /// Factor or Enabled means updating them here.
        /// </summary>
        private static readonly IDictionary<string, Func<ScaleEditorModelItem, ValidationResult>> Validators =
            new Dictionary<string, Func<ScaleEditorModelItem, ValidationResult>>
            {
                {"AmountFrom", item => item.ValidateAmountFrom()},
                {"Factor", item => item.ValidateFactor()},
                {"Enabled", item => item.ValidateEnabled()}
            };
    }
}
