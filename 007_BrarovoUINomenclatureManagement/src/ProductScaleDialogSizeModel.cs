/*
 * Models one row of the sizes grid in the scale dialog: its Id, names, position and deleted flag,
 * plus a back-reference to the owning dialog model. Default and placeholder status are not stored
 * but computed from the owner on each read. Name and short-name checks live in one table keyed by
 * property name. That table serves both Validate, which the owner calls for its summary, and the
 * DevExpress per-cell error callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors.DXErrorProvider;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.NomenclatureManagement.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.NomenclatureManagement
{
    internal class ProductScaleDialogSizeModel : IDXDataErrorInfo
    {
        #region Static fields

        /// <summary>
        /// Keys are property names as the grid passes them to GetPropertyError; a property without
        /// an entry gets no error.
        /// </summary>
        private static readonly IDictionary<string, Func<ProductScaleDialogSizeModel, ValidationResult>> Validators = new Dictionary<string, Func<ProductScaleDialogSizeModel, ValidationResult>>
                                                                                                                         {
                                                                                                                             { nameof(Name), item => item.ValidateName() },
                                                                                                                             { nameof(ShortName), item => item.ValidateShortName() }
                                                                                                                         };

        #endregion

        private readonly ProductScaleDialogModel owner;

        #region Constructors

        internal ProductScaleDialogSizeModel(ProductScaleDialogModel owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Loads a stored size; its Priority becomes Index.
        /// </summary>
        internal ProductScaleDialogSizeModel(ProductScaleDialogModel owner, ProductSize size)
            : this(owner)
        {
            Id = size.Id;
            Name = size.NameLocal;
            ShortName = size.ShortName.Local;
            Index = size.Priority;
            IsDeleted = size.Deleted;
        }

        #endregion

        #region Properties

        public Guid Id { get; set; }

        public string Name { get; set; }

        public string ShortName { get; set; }

        public bool IsDefault
        {
            get
            {
                return owner.DefaultSize == this;
            }
            set
            {
                // Empty new rows and deleted rows can neither become nor stop being the default;
                // the assignment is silently ignored.
                if (IsEmpty || IsDeleted)
                {
                    return;
                }

                if (value)
                {
                    owner.DefaultSize = this;
                }
                else if (owner.DefaultSize == this)
                {
                    // Clearing only touches the owner when this row is the current default, so
                    // unticking another row changes nothing.
                    owner.DefaultSize = null;
                }
            }
        }

        public bool IsNew
        {
            get
            {
                // A row gets an Id only from a loaded size or from the owner's ToEntity, so an
                // empty Id means it was never saved.
                return Id.IsEmpty();
            }
        }

        public bool IsDeleted { get; set; }

        public bool IsFake
        {
            get
            {
                // The placeholder is the last visible row while it is new and both names are
                // blank; typing either name makes it a real row.
                return this == owner.Sizes.Last() && IsEmpty;
            }
        }

        public int Index { get; set; }

        private bool IsEmpty
        {
            get
            {
                return IsNew && string.IsNullOrWhiteSpace(Name) && string.IsNullOrWhiteSpace(ShortName);
            }
        }

        #endregion

        #region Methods

        public IEnumerable<ValidationResult> Validate()
        {
            // Runs every validator and keeps only errors; an empty result means the row is valid.
            return Validators.Select(pair => pair.Value(this)).Where(validationResult => validationResult.ValidationResultType == ValidationResultType.Error);
        }

        private ValidationResult ValidateShortName()
        {
            // A short name is optional, but when given it must differ from every other row's,
            // deleted rows included.
            if (!string.IsNullOrWhiteSpace(ShortName) && !owner.AllSizes.Except(this.AsSequence()).All(size => size.ShortName != ShortName))
            {
                return new ValidationResult(ValidationResultType.Error, Resources.ProductScaleDialogDuplicateShortNameError);
            }

            return ValidationResult.SuccessfulValidation;
        }

        private ValidationResult ValidateName()
        {
            if (string.IsNullOrWhiteSpace(Name))
            {
                return new ValidationResult(ValidationResultType.Error, Resources.ProductScaleDialogSizeNameIsEmptyError);
            }

            // The name must differ from every other row's, deleted and hidden ones included; the
            // comparison is exact and case-sensitive.
            if (owner.AllSizes.Except(this.AsSequence()).Any(size => size.Name == Name))
            {
                return new ValidationResult(ValidationResultType.Error, Resources.ProductScaleDialogDuplicateNameError);
            }

            return ValidationResult.SuccessfulValidation;
        }

        void IDXDataErrorInfo.GetPropertyError(string propertyName, ErrorInfo info)
        {
            // The placeholder row shows no errors until the user starts filling it.
            if (IsFake)
            {
                return;
            }

            if (!Validators.TryGetValue(propertyName, out var validator))
            {
                return;
            }

            var result = validator(this);

            if (result.ValidationResultType == ValidationResultType.Success)
            {
                return;
            }

            info.ErrorText = result.ToolTipText;
            // Error maps to Critical; any other non-success type maps to Warning.
            info.ErrorType = result.ValidationResultType == ValidationResultType.Error ? ErrorType.Critical : ErrorType.Warning;
        }

        /// <summary>
        /// No row-level error is reported; errors are only given per cell.
        /// </summary>
        void IDXDataErrorInfo.GetError(ErrorInfo info)
        {
        }

        #endregion
    }
}
