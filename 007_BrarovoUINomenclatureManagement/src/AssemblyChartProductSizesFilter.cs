/*
 * Keeps a product-size completion editor in step with a checkbox that switches an assembly chart
 * between a specific-size strategy and the general one, and with an optional checkbox that adds
 * non-scale sizes to the list. The completion model reads both flags through lambdas, so each
 * refresh sees the current checkbox states. A strategy change first raises
 * ProductSizeStrategyChanging, which may cancel it. Only then is the checkbox set, the size
 * editors shown or hidden, the sizes reloaded and ProductSizeStrategyChanged raised. Each checkbox
 * is wrapped so that a missing control falls back to a default value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.NomenclatureManagement
{
    public class AssemblyChartProductSizesFilter
    {
        /// <param name="productGetter">Не принимает параметров, возвращает продукт блюда / модификатора, за который собирается ТТК.</param>
        /// <param name="assemblyChartGetter">Не принимает параметров, возвращает фильтруемую ТТК.</param>
        public AssemblyChartProductSizesFilter(Func<Product> productGetter, Func<AssemblyChartRecord> assemblyChartGetter, BrarovoCompletion productSizeCompletion, AssemblyChartProductSizesFilterOptionalCheckEdit checkSpecificProductSizeStrategy, AssemblyChartProductSizesFilterOptionalCheckEdit checkShowNonScaleSizes)
        {
            this.productSizeCompletion = productSizeCompletion;
            this.checkSpecificProductSizeStrategy = checkSpecificProductSizeStrategy;
            this.checkShowNonScaleSizes = checkShowNonScaleSizes;
            this.productGetter = productGetter;

            // Lambdas rather than values let the model read the flags as they are when it runs,
            // not as they were at construction.
            this.completionProductSizeModel = new AssemblyChartProductSizesCompletionModel(productGetter, assemblyChartGetter,
                () => this.SpecificProductSizeStrategy, () => checkShowNonScaleSizes.Checked);
            this.productSizeCompletion.Properties.DataModel = this.completionProductSizeModel;

            // Both handlers are attached only when a real checkbox exists; with a null CheckEdit
            // the strategy comes from the default getter alone.
            if (this.checkSpecificProductSizeStrategy.CheckEdit != null)
            {
                this.checkSpecificProductSizeStrategy.CheckEdit.CheckedChanged += this.checkSpecificProductSizeStrategy_CheckedChanged;
                this.checkSpecificProductSizeStrategy.CheckEdit.EditValueChanging += this.checkSpecificProductSizeStrategy_EditValueChanging;
            }

            this.IsUpdating = false;
            this.SetEditMode(false);
            // This runs last so the model and handlers are already in place. Setting false when
            // the flag is already false skips the veto but still hides the size editors and calls
            // UpdateSizes, unless the strategy checkbox is null, in which case the setter returns
            // early.
            this.SpecificProductSizeStrategy = false;
        }

        /// <summary>
        /// Свойство, показывающее, обновляются ли размеры продукта. Может потребоваться для полного отлова событий изменения значения размера продукта.
        /// </summary>
        public bool IsUpdating { get; private set; }

        public ProductSize ProductSize
        {
            // The model's NoSize sentinel is reported to callers as null.
            get { var result = (ProductSize)this.productSizeCompletion.EditValue; return !Equals(result, AssemblyChartProductSizesCompletionModel.NoSize) ? result : null; }
            // When the value is already equal, the editor is left untouched.
            set { if (Equals(this.productSizeCompletion.EditValue, value)) return; this.productSizeCompletion.EditValue = value; }
        }

        /// <summary>
        /// Only the size editor and the non-scale checkbox follow Enabled; the strategy checkbox is
        /// enabled separately through SetEditMode.
        /// </summary>
        public bool Enabled { get { return this.productSizeCompletion.Enabled; } set { this.productSizeCompletion.Enabled = value; if (this.checkShowNonScaleSizes.CheckEdit != null) this.checkShowNonScaleSizes.CheckEdit.Enabled = value; } }

        public bool SpecificProductSizeStrategy
        {
            get { return this.checkSpecificProductSizeStrategy.Checked; }
            set
            {
                // The veto is asked only for a real change. When the user clicks, the checkbox has
                // already flipped by the time CheckedChanged calls this setter, so value equals
                // the current state, and Changing, already raised from EditValueChanging, is not
                // raised twice.
                if (value != this.SpecificProductSizeStrategy && !this.CanChangeProductSizeStrategy())
                    return;

                // Without a strategy checkbox the setter stops here, so visibility, sizes and
                // ProductSizeStrategyChanged are left as they were.
                if (this.checkSpecificProductSizeStrategy.CheckEdit == null)
                    return;

                // Handlers are detached while Checked is set so the assignment neither re-enters
                // this setter through CheckedChanged nor asks for a veto again through
                // EditValueChanging; finally reattaches them even if setting throws.
                this.checkSpecificProductSizeStrategy.CheckEdit.EditValueChanging -= this.checkSpecificProductSizeStrategy_EditValueChanging;
                this.checkSpecificProductSizeStrategy.CheckEdit.CheckedChanged -= this.checkSpecificProductSizeStrategy_CheckedChanged;
                try
                {
                    this.checkSpecificProductSizeStrategy.CheckEdit.Checked = value;
                }
                finally
                {
                    this.checkSpecificProductSizeStrategy.CheckEdit.EditValueChanging += this.checkSpecificProductSizeStrategy_EditValueChanging;
                    this.checkSpecificProductSizeStrategy.CheckEdit.CheckedChanged += this.checkSpecificProductSizeStrategy_CheckedChanged;
                }
                this.productSizeCompletion.Visible = value;
                if (this.checkShowNonScaleSizes.CheckEdit != null)
                    this.checkShowNonScaleSizes.CheckEdit.Visible = value;

                this.UpdateSizes();

                if (this.ProductSizeStrategyChanged != null)
                    this.ProductSizeStrategyChanged(this, EventArgs.Empty);
            }
        }

        public event ChangingEventHandler ProductSizeStrategyChanging;
        public event EventHandler ProductSizeStrategyChanged;

        public void SetEditMode(bool editMode)
        {
            if (this.checkSpecificProductSizeStrategy.CheckEdit != null)
                this.checkSpecificProductSizeStrategy.CheckEdit.Enabled = editMode;
        }

        public void UpdateSizes(bool setUpdatingFlag = false)
        {
            if (setUpdatingFlag)
                this.IsUpdating = true;

            try
            {
                // The current choice is captured before the model reloads, with null mapped back
                // to NoSize so it can be looked up in the new data.
                var currentProductSize = this.ProductSize ?? AssemblyChartProductSizesCompletionModel.NoSize;
                this.completionProductSizeModel.Update();
                var dataCopy = this.completionProductSizeModel.Data.Cast<ProductSize>().ToArray();
                var preferableProductSize = currentProductSize;
                // Order of choice: keep the current size if it is still listed, else the product
                // scale's default size if listed, else the first item, which is null for an empty
                // list. Example: current S, new list {M, L} and default L gives L; default XL
                // gives M.
                if (!dataCopy.Contains(currentProductSize))
                {
                    // The product is dereferenced directly, so productGetter must return a product
                    // whenever the current size has dropped out of the list.
                    var product = this.productGetter();
                    var scaleOfProductOrModifierSchema = product.ScaleOfProductOrModifierSchema;
                    preferableProductSize = scaleOfProductOrModifierSchema == null ? null : scaleOfProductOrModifierSchema.DefaultProductSize;
                    if (preferableProductSize == null || !dataCopy.Contains(preferableProductSize))
                        preferableProductSize = dataCopy.FirstOrDefault();
                }

                this.productSizeCompletion.EditValue = preferableProductSize;
            }
            finally
            {
                // The flag is cleared only when this call set it, and in finally so that an
                // exception during reload does not leave IsUpdating at true.
                if (setUpdatingFlag)
                    this.IsUpdating = false;
            }
        }

        private void checkSpecificProductSizeStrategy_CheckedChanged(object sender, EventArgs e)
        {
            SpecificProductSizeStrategy = checkSpecificProductSizeStrategy.Checked;
        }

        private void checkSpecificProductSizeStrategy_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Cancelling here keeps the checkbox at its old value when a
            // ProductSizeStrategyChanging subscriber refuses.
            e.Cancel = !CanChangeProductSizeStrategy();
        }

        private bool CanChangeProductSizeStrategy()
        {
            if (this.ProductSizeStrategyChanging == null)
                return true;

            // The old value is the current strategy and the new one is its negation, since the
            // flag is boolean; with no subscribers every change is allowed.
            var args = new ChangingEventArgs(this.SpecificProductSizeStrategy, !this.SpecificProductSizeStrategy);
            this.ProductSizeStrategyChanging(this, args);
            return !args.Cancel;
        }

        private readonly Func<Product> productGetter;
        private readonly BrarovoCompletion productSizeCompletion;
        private readonly AssemblyChartProductSizesFilterOptionalCheckEdit checkSpecificProductSizeStrategy;
        private readonly AssemblyChartProductSizesFilterOptionalCheckEdit checkShowNonScaleSizes;
        private readonly AssemblyChartProductSizesCompletionModel completionProductSizeModel;
    }

    /// <summary>
    /// Примитив с дефолтным для комбинации <see cref="CheckEdit"/> и <see cref="GetDefaultValue"/> значением
    /// свойства <see cref="Checked"/>.
    /// </summary>
    public class AssemblyChartProductSizesFilterOptionalCheckEdit
    {
        /// <param name="checkEdit">Выключатель, управляющий фильтром. Может быть <see langword="null"/>.</param>
        /// <param name="defaultValue">Получитель дефолтного значения управляющего флага, если <paramref name="checkEdit"/> задан как <see langword="null"/>.</param>
        public AssemblyChartProductSizesFilterOptionalCheckEdit(CheckEdit checkEdit, Func<bool> defaultValue)
        {
            this.CheckEdit = checkEdit;
            this.GetDefaultValue = defaultValue;
        }

        public CheckEdit CheckEdit { get; }

        public Func<bool> GetDefaultValue { get; }

        /// <summary>
        /// Reads the checkbox when one is given, otherwise calls the default getter on each read.
        /// </summary>
        public bool Checked => this.CheckEdit?.Checked ?? this.GetDefaultValue();
    }
}
