/*
 * Holds the editable state of the product scale dialog. It keeps the scale's name, every size row
 * and which row is the default; it is built from a ProductScaleWithSizes and turned back into one
 * by ToEntity. Each size row holds a back-reference to this model and reads Sizes, AllSizes and
 * DefaultSize to work out whether it is the default or the trailing placeholder row. Row order
 * lives in each row's Index, and allSizes is kept sorted by it so list order matches. Each change
 * to the rows or to the deleted filter raises SizesChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.NomenclatureManagement.Properties;
using Brarovo.UI.Validation;


namespace Brarovo.UI.NomenclatureManagement
{
    internal class ProductScaleDialogModel
    {
        /// <summary>
        /// Empty for a scale that has never been saved; ToEntity assigns a new Guid on its first
        /// call and stores it here, so later calls reuse the same Id.
        /// </summary>
        private Guid id;
        /// <summary>
        /// Carried unchanged into the entity built by ToEntity; nothing in this model edits it.
        /// </summary>
        private bool deleted;
        private ProductScaleDialogSizeModel defaultSize;
        /// <summary>
        /// Every row, deleted ones included, sorted by Index; MoveUp and MoveDown replace it with a
        /// freshly sorted list.
        /// </summary>
        private IList<ProductScaleDialogSizeModel> allSizes;
        private bool showDeletedSizes;

        public ProductScaleDialogModel(ProductScaleWithSizes scaleWithSizes)
        {
            id = scaleWithSizes.Scale.Id;
            deleted = scaleWithSizes.Scale.Deleted;
            Name = scaleWithSizes.Scale.NameLocal;

            // Rows are ordered by stored priority, so list order starts equal to Index order,
            // which the move methods and their First/Last lookups rely on.
            allSizes = scaleWithSizes.Sizes.Select(size => new ProductScaleDialogSizeModel(this, size)).OrderBy(size => size.Index).ToList();

            if (scaleWithSizes.Scale.DefaultProductSize != null)
            {
                // Matched by Id; if no row carries that Id the default stays null.
                defaultSize = allSizes.FirstOrDefault(size => size.Id == scaleWithSizes.Scale.DefaultProductSize.Id);
            }
        }

        #region Public fields

        public string Name { get; set; }

        public ProductScaleDialogSizeModel DefaultSize
        {
            get
            {
                return defaultSize;
            }
            set
            {
                defaultSize = value;
                // Raised without forceUpdate, unlike every row-list change below.
                RaiseChanged();
            }
        }

        public IEnumerable<ProductScaleDialogSizeModel> Sizes
        {
            get
            {
                // Deleted rows are hidden unless the user asks to see them; the filter runs on
                // each enumeration, so it always sees the current IsDeleted flags.
                return showDeletedSizes ? allSizes : allSizes.Where(size => !size.IsDeleted);
            }
        }

        public IEnumerable<ProductScaleDialogSizeModel> AllSizes { get { return allSizes; } }

        public bool ShowDeletedSizes
        {
            get
            {
                return showDeletedSizes;
            }
            set
            {
                showDeletedSizes = value;
                RaiseChanged(forceUpdate:true);
            }
        }

        #endregion

        #region Events

        public event EventHandler<EventArgs<bool>> SizesChanged;

        #endregion

        #region Public methods

        public void AddEmptyRow()
        {
            if (!Sizes.IsEmpty() && Sizes.Last().IsFake)
            {
                // Уже есть пустая строка
                return;
            }

            // The new row takes one past the highest Index across all rows, hidden deleted ones
            // included, so it sorts last; for example, indexes 0, 1 and 4 give 5, and an empty
            // list gives 0.
            var newSizeIndex = allSizes.IsEmpty() ? 0 : allSizes.Max(size => size.Index) + 1;

            allSizes.Add(new ProductScaleDialogSizeModel(this) { Index = newSizeIndex });

            RaiseChanged(forceUpdate:true);
        }

        public void DeleteSizes(ICollection<ProductScaleDialogSizeModel> sizes)
        {
            if (sizes.IsEmpty())
            {
                return;
            }

            // A deleted row may not stay the default, so the default is cleared before the rows
            // are marked.
            if (sizes.Contains(defaultSize))
            {
                defaultSize = null;
            }

            sizes.ForEach(size => { size.IsDeleted = true; });

            // Rows that were never saved (empty Id) are passed to Remove on the full list rather
            // than kept as deleted rows.
            allSizes.Remove(sizes.Where(size => size.IsNew && size.IsDeleted));

            RaiseChanged(forceUpdate:true);
        }

        public void RestoreSizes(ICollection<ProductScaleDialogSizeModel> sizes)
        {
            if (sizes.IsEmpty())
            {
                return;
            }

            // Restoring does not bring back a default that DeleteSizes cleared; it must be set
            // again.
            sizes.ForEach(size => { size.IsDeleted = false; });

            RaiseChanged(forceUpdate:true);
        }

        public void MoveUp(ProductScaleDialogSizeModel sizeToMove)
        {
            if (!CanMoveUp(sizeToMove))
            {
                return;
            }

            // Targets the nearest visible row above, so hidden deleted rows in between are
            // skipped. Example: A=0, hidden D=1, B=2, and B moves up: A and D shift to 1 and 2, B
            // takes 0, giving B, A, D with indexes still contiguous.
            var insertBefore = Sizes.Last(size => size.Index < sizeToMove.Index);
            var sizesToShift = allSizes.Where(size => size.Index >= insertBefore.Index && size.Index < sizeToMove.Index).ToList();

            sizeToMove.Index = insertBefore.Index;
            sizesToShift.ForEach(size =>  { size.Index += 1; });

            // Re-sorting makes list order, which Sizes and the First/Last lookups use, follow the
            // new indexes.
            allSizes = allSizes.OrderBy(size => size.Index).ToList();

            RaiseChanged(forceUpdate:true);
        }

        public void MoveDown(ProductScaleDialogSizeModel sizeToMove)
        {
            if (!CanMoveDown(sizeToMove))
            {
                return;
            }

            // Mirror of MoveUp: the nearest visible row below, and every row between it and this
            // one, shift down by one, and this row takes that row's old Index.
            var insertAfter = Sizes.First(size => size.Index > sizeToMove.Index);
            var sizesToShift = allSizes.Where(size => size.Index > sizeToMove.Index && size.Index <= insertAfter.Index).ToList();

            sizeToMove.Index = insertAfter.Index;
            sizesToShift.ForEach(size => { size.Index -= 1; });

            allSizes = allSizes.OrderBy(size => size.Index).ToList();

            RaiseChanged(forceUpdate:true);
        }

        public bool CanMoveUp(ProductScaleDialogSizeModel sizeToMove)
        {
            // A row can move up unless it is the first visible row.
            return sizeToMove != Sizes.First();
        }

        public bool CanMoveDown(ProductScaleDialogSizeModel sizeToMove)
        {
            // The trailing placeholder row is skipped, so the last real row cannot be moved below
            // it.
            return sizeToMove != Sizes.Last(size => !size.IsFake);
        }

        public ProductScaleWithSizes ToEntity()
        {
            if (id.IsEmpty())
            {
                id = Guid.NewGuid();
            }

            var entityScale = new ProductScale(id, new LocalizableValue(Name), null) { Deleted = deleted };
            var productScaleWithSizes = new ProductScaleWithSizes(entityScale);

            // The placeholder row is never turned into an entity; deleted rows are included with
            // Deleted set.
            foreach (var sizeModel in allSizes.Where(size => !size.IsFake))
            {
                if (sizeModel.IsNew)
                {
                    // Assigning the Id here makes IsNew false for this row from now on, so a
                    // second call keeps the same Id.
                    sizeModel.Id = Guid.NewGuid();
                }

                // Index is written as the size's priority, which the row constructor reads back as
                // Index.
                var size = new ProductSize(sizeModel.Id, new LocalizableValue(sizeModel.Name), entityScale, sizeModel.Index, new LocalizableValue(sizeModel.ShortName)) {Deleted = sizeModel.IsDeleted};

                if (sizeModel.IsDefault)
                {
                    productScaleWithSizes.Scale.DefaultProductSize = size;
                }

                productScaleWithSizes.Sizes.Add(size);
            }

            return productScaleWithSizes;
        }

        public ICollection<ValidationResult> Validate()
        {
            var validationResults = new List<ValidationResult>();

            // A blank name is an error; otherwise the name must not equal that of another
            // non-deleted stored scale.
            if (string.IsNullOrWhiteSpace(Name))
            {
                validationResults.Add(new ValidationResult(ValidationResultType.Error, Resources.ProductScaleDialogScaleNameIsEmptyError));
            }
            else if (EntityManager.INSTANCE.GetAllNotDeleted<ProductScale>().Any(scale => scale.NameLocal == Name && scale.Id != id))
            {
                validationResults.Add(new ValidationResult(ValidationResultType.Error, Resources.ProductScaleDialogScaleDuplicateNameError));
            }

            // Only visible rows count. With ShowDeletedSizes off, Sizes already drops deleted
            // rows; the IsDeleted test covers the case where they are shown.
            var validSizes = Sizes.Where(size => !size.IsFake && !size.IsDeleted).ToList();

            if (validSizes.IsEmpty())
            {
                validationResults.Add(new ValidationResult(ValidationResultType.Error, Resources.ProductScaleDialogScaleIsEmptyError));
            }

            // Row errors are reported here as one summary message; the individual texts appear on
            // the grid cells through the rows' error info.
            if (validSizes.SelectMany(size => size.Validate()).Any())
            {
                validationResults.Add(new ValidationResult(ValidationResultType.Error, Resources.ProductScaleDialogSizesGridHasErrors));
            }

            return validationResults;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Passes forceUpdate to subscribers; nothing is raised when no handler is attached.
        /// </summary>
        private void RaiseChanged(bool forceUpdate = false)
        {
            if ( SizesChanged != null )
            {
                SizesChanged( this, new EventArgs<bool>( forceUpdate ) );
            }
        }

        #endregion
    }
}
