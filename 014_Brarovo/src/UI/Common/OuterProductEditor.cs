/*
 * Provides a dialog that creates or edits an OUTER-type supplier product with a name, a code and
 * an EGAIS alcohol code. The constructors set the mode: a native product alone starts a new
 * product; a supplier product plus a native product edits it; three strings prefill a new product
 * with no native product. OK validates the fields, creates or updates supplierProduct, passes it
 * to the products service through AsyncCallHelper and sets DialogResult to OK. FormProduct then
 * gives the caller the product that was saved.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Helpers;
using System;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;

namespace Brarovo.UI.Common
{
    public partial class OuterProductEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null until OK creates a product, unless the editing constructor supplied one. It
        /// is also the product skipped in the uniqueness check.
        /// </summary>
        private Product supplierProduct;
        /// <summary>
        /// May be null. When set, its main unit and unit weight are copied into a newly created
        /// product.
        /// </summary>
        private readonly Product nativeProduct;

        public OuterProductEditor(Product nativeProduct)
        {
            InitializeComponent();

            this.nativeProduct = nativeProduct;

            // The EGAIS label and editor are visible only when the regional feature is allowed.
            labelEgaisAlcCode.Visible = textEditEgaisAlcCode.Visible = RegionalFeatureId.EGAIS.IsFeatureAllowed();
        }

        public OuterProductEditor(Product supplierProduct, Product nativeProduct)
            : this(nativeProduct)
        {
            // A product that is not OUTER opens read-only: the editors and OK are disabled, and
            // only Cancel remains.
            if (supplierProduct.Type != ProductType.OUTER)
            {
                buttonOk.Enabled = textEditProductName.Enabled = textEditCode.Enabled = textEditEgaisAlcCode.Enabled = false;
            }

            this.supplierProduct = supplierProduct;
            this.textEditProductName.Text = supplierProduct.NameLocal;
            this.textEditCode.Text = supplierProduct.Num;
            this.textEditEgaisAlcCode.Text = supplierProduct.EgaisAlcCode;
        }

        /// <summary>
        /// Passes a null native product, so a product created here gets the default main unit and a
        /// weight of 1.
        /// </summary>
        public OuterProductEditor(string name, string code, string alcCode) : this(null)
        {
            textEditProductName.EditValue = name;
            textEditCode.EditValue = code;
            textEditEgaisAlcCode.EditValue = alcCode;
        }

        public Product FormProduct
        {
            get { return supplierProduct; }
        }

        /// <summary>
        /// Changes only whether the alcohol-code editor is enabled, not whether it is visible.
        /// </summary>
        public bool IsEditableAlcCode
        {
            get { return textEditEgaisAlcCode.Enabled; }
            set { textEditEgaisAlcCode.Enabled = value; }
        }

        private bool ValidateData()
        {
            // Name and code are required once trimmed. Focus moves to the first empty field and
            // saving stops.
            if (textEditProductName.Text.Trim() == string.Empty)
            {
                GuiUtil.ShowErrorMessage(this, Resources.OuterProductEditorEnterProductNameErrorMessage, Resources.ErrorMessageCaption);
                textEditProductName.Focus();
                return false;
            }
            if (textEditCode.Text.Trim() == string.Empty)
            {
                GuiUtil.ShowErrorMessage(this, Resources.OuterProductEditorEnterProductCodeErrorMessage, Resources.ErrorMessageCaption);
                textEditCode.Focus();
                return false;
            }
            string warningMessage;
            // A duplicate code is only a warning: saving goes on unless the warning dialog returns
            // Cancel.
            if (!ValidateProductNumUniqueness(textEditCode.Text, out warningMessage)
                && GuiUtil.ShowWarningMessage(this, warningMessage, false) == System.Windows.Forms.DialogResult.Cancel)
            {
                textEditCode.Focus();
                return false;
            }
            return true;
        }

        private Product CreateNewSupplierProduct()
        {
            MeasureUnit measureUnit;
            decimal weight;
            if (nativeProduct != null)
            {
                measureUnit = nativeProduct.MainUnit;
                weight = nativeProduct.UnitWeight;
            }
            else
            {
                // Without a native product, the first not-deleted unit flagged MainUnit is used.
                // FirstOrDefault yields null if there is none.
                var enumerable = EntityManager.INSTANCE.GetAllNotDeleted<MeasureUnit>(mu => mu.MainUnit);
                measureUnit = enumerable.FirstOrDefault();
                weight = 1m;
            }
            // ReSharper disable once UseObjectOrCollectionInitializer
            var product = new Product
                {
                    Id = Guid.NewGuid(),
                    Name = new LocalizableValue(textEditProductName.Text),
                    Num = textEditCode.Text,
                    EgaisAlcCode = textEditEgaisAlcCode.Text,
                    Type = ProductType.OUTER,
                    MainUnit = measureUnit,
                    UnitWeight = weight,
                };
            return product;
        }

        public bool ValidateProductNumUniqueness(string newProductNum, out string errorMessage)
        {
            errorMessage = string.Empty;
            // A blank code throws here. ValidateData rejects empty codes before this point, so
            // that path does not reach the throw.
            if (string.IsNullOrWhiteSpace(newProductNum))
            {
                throw new ArgumentNullException("newProductNum");
            }

            var similarProductNums = EntityManager.INSTANCE.GetAllNotDeleted<Product>()
                .Where(iteratedProduct =>
                    {
                        // Only OUTER products are compared, and the product being edited is
                        // skipped by Id. Equals is an exact, case-sensitive match: if another
                        // OUTER product has "A1", entering "A1" conflicts, while a product of
                        // another type with "A1" does not.
                        if (iteratedProduct.Type == ProductType.OUTER
                            && (supplierProduct == null || iteratedProduct.Id != supplierProduct.Id))
                        {
                            return newProductNum.Equals(iteratedProduct.Num);
                        }

                        return false;
                    })
                .ToList();

            if (similarProductNums.Any())
            {
                // Every conflicting product name is joined with commas into the warning text.
                var productNames = similarProductNums.Select(prod => prod.NameLocal).JoinWithComma();
                errorMessage = String.Format(
                    Resources.OuterProductEditorMainSameNumWarningMask,
                    productNames);
                return false;
            }
            return true;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (!ValidateData())
            {
                return;
            }

            // A new product is built only on the first save. Otherwise the product passed in is
            // changed in place, so the caller's object sees the edits.
            if (supplierProduct == null)
            {
                supplierProduct = CreateNewSupplierProduct();
            }
            else
            {
                supplierProduct.Name = new LocalizableValue(textEditProductName.Text);
                supplierProduct.Num = textEditCode.Text;
                supplierProduct.EgaisAlcCode = textEditEgaisAlcCode.Text;
            }
            // The update is handed to AsyncCallHelper, bound to the main form. This method does
            // not look at any result before going on.
            new AsyncCallHelper(MainFormInstance.MainForm).Call(
                ServiceClientFactory.ProductsService.UpdateSupplierProduct(
                new ByValue<Product>(supplierProduct)));

            // Setting DialogResult closes the modal form. buttonOk has no DialogResult in the
            // designer, so failed validation keeps the dialog open.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
