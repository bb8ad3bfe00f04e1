/*
 * Binds a set of DevExpress editors to fields shared by a group of products, so one form can edit
 * many products at once. Callers register control/field pairs with AddBinding, call
 * UpdateControlsValues to fill each editor with the value common to all products, then call
 * UpdateProductsValues to write the edited values back into every product. Mixed values show as
 * blank text, an indeterminate check box or an indeterminate allergen editor, and those states are
 * skipped on write-back. The marker values -1 for numbers and
 * PropertiesHelper.DEFAULT_OBJECT_VALUE for objects are shown as empty and never written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.NomenclatureManagement.Properties;
using Brarovo.UI.NomenclatureManagement.ProducersEditor;

namespace Brarovo.UI.NomenclatureManagement
{
    public class GroupProductsEditor
    {
        /// <summary>
        /// The caller's list itself, not a copy; every read and write in this class goes through
        /// it, and the Products property hands the same list back.
        /// </summary>
        private readonly List<Product> products;

        /// <summary>
        /// Registered bindings, walked in the order they were added by both update passes.
        /// </summary>
        private readonly List<SimpleBinding> bindings = new List<SimpleBinding>();

        public GroupProductsEditor(List<Product> products)
        {
            this.products = products;
        }

        public void AddBinding(SimpleBinding bind)
        {
            bindings.Add(bind);
        }

        public void UpdateControlsValues()
        {
            // The type checks are independent ifs rather than else-ifs, so a control matching more
            // than one type goes through every matching update.
            foreach (var c in bindings)
            {
                if (c.Control is CheckEdit)
                    UpdateControlValue(c.Control as CheckEdit, c.Field, products);
                if (c.Control is TextEdit)
                    UpdateControlValue(c.Control as TextEdit, c.Field, products, c.Type);
                if (c.Control is BrarovoCompletion || c.Control is ComboBoxEdit )
                    UpdateControlValue(c.Control as BaseEdit, c.Field, products);
                if (c.Control is ColorEdit)
                    UpdateControlValue(c.Control as ColorEdit, c.Field, products);
                if (c.Control is ProducersEditor.ProducersEditor)
                    UpdateProducersEditorControlValue(c.Control as ProducersEditor.ProducersEditor, c.Field, products);
                if (c.Control is AllergenGroupsEdit)
                    UpdateProducersEditorControlValue(c.Control as AllergenGroupsEdit, products);
            }
        }

        public void UpdateProductsValues()
        {
            foreach (var c in bindings)
            {
                if (c.Control is CheckEdit)
                    UpdateProductsValue(c.Control as CheckEdit, c.Field, products);
                if (c.Control is TextEdit)
                    UpdateProductsValue(c.Control as TextEdit, c.Field, products, c.Type);
                if (c.Control is BrarovoCompletion || c.Control is ComboBoxEdit)
                    UpdateProductsValue(c.Control as BaseEdit, c.Field, products);
                if (c.Control is ProducersEditor.ProducersEditor)
                    UpdateProducersEditorProductsValue(c.Control as ProducersEditor.ProducersEditor, c.Field, products);
                if (c.Control is AllergenGroupsEdit)
                    UpdateProducersEditorProductsValue(c.Control as AllergenGroupsEdit, products);
            }
        }

        private static void UpdateProductsValue(BaseEdit baseEdit, string field, List<Product> products)
        {
            // Choosing the EmptyTaxCategory entry clears the tax category on all products by
            // writing null.
            if (field == PropertiesHelper.TaxCategoryPropertyName() && Equals(baseEdit.EditValue, Resources.EmptyTaxCategory))
            {
                PropertiesHelper.SetValueToList(products, field, null);
            }
            else if (field == PropertiesHelper.DefaultCoursePropertyName())
            {
                // The default course is written only to products whose MayHaveDefaultCourse is
                // true; the others keep their value.
                UpdateDefaultCourseValue(baseEdit, field, products.Where(p => p.MayHaveDefaultCourse).ToList());
            }
            else if (baseEdit.EditValue != PropertiesHelper.DEFAULT_OBJECT_VALUE)
            {
                PropertiesHelper.SetValueToList(products, field, baseEdit.EditValue);
            }
        }

        /// <summary>
        /// Maps the chosen entry to a stored value: the empty entry becomes null, the VIP entry
        /// becomes 0, and any other entry is parsed as an integer from its text, so "3" becomes 3.
        /// int.Parse throws FormatException if that text is not an integer.
        /// </summary>
        private static void UpdateDefaultCourseValue(BaseEdit baseEdit, string field, List<Product> products)
        {
            if (Equals(baseEdit.EditValue, Resources.EmptyDefaultCourse))
            {
                PropertiesHelper.SetValueToList(products, field, null);
            }
            else if (Equals(baseEdit.EditValue, Resources.VIPcourse))
            {
                PropertiesHelper.SetValueToList(products, field, 0);
            }
            else if (baseEdit.EditValue != PropertiesHelper.DEFAULT_OBJECT_VALUE)
            {
                PropertiesHelper.SetValueToList(products, field, int.Parse(baseEdit.EditValue.ToString()));
            }
        }

        private static void UpdateProductsValue(TextEdit textEdit, string field, List<Product> products, Type type)
        {
            // Empty text means the user left a mixed field blank, so nothing is written.
            if (textEdit.Text != "")
            {
                if (type == typeof(int))
                {
                    var nullOrEmpty = textEdit.EditValue;
                    // The value comes from textEditInt_ParseEditValue, which stores a parsed int
                    // when the text is a valid integer other than -1.
                    var value = (int)nullOrEmpty;

                    if (value != -1)
                        PropertiesHelper.SetValueToList(products, field, value);
                }
                if (type == typeof(decimal))
                {
                    decimal value;
                    // The decimal parse handler stores "" for unparseable input, so a non-decimal
                    // edit value ends the write for this control.
                    if (textEdit.EditValue is decimal)
                        value = (decimal)textEdit.EditValue;
                    else
                        return;

                    if (value != -1)
                        PropertiesHelper.SetValueToList(products, field, value);
                }
                if (type == typeof(string))
                {
                    // String fields are written as the raw edit value, with no marker check.
                    PropertiesHelper.SetValueToList(products, field, textEdit.EditValue);
                }
            }
        }

        private static void UpdateProductsValue(CheckEdit checkEdit, string field, List<Product> products)
        {
            // Indeterminate means the products disagreed and the user left the box alone, so no
            // product is changed.
            if (checkEdit.CheckState != CheckState.Indeterminate)
            {
                switch (checkEdit.CheckState)
                {
                    case CheckState.Unchecked:
                        PropertiesHelper.SetValueToList(products, field, false);
                        break;
                    case CheckState.Checked:
                        PropertiesHelper.SetValueToList(products, field, true);
                        break;
                }
            }
        }

        private static void UpdateProducersEditorProductsValue(ProducersEditor.ProducersEditor producersEditor, string field, List<Product> products)
        {
            // Selections are written only when the editor reports a change, so an untouched editor
            // leaves each product's own set intact.
            if (producersEditor == null || !producersEditor.IsChanged)
            {
                return;
            }

            // One new HashSet is built from the selection and passed on for the field.
            PropertiesHelper.SetValueToList(products, field, new HashSet<User>(producersEditor.SelectedItems));
        }

        private static void UpdateProducersEditorProductsValue(AllergenGroupsEdit allergenGroupsEdit, List<Product> products)
        {
            // The editor is indeterminate when products had different sets, and disabled when any
            // product may have assembly charts. In both cases the products keep their own sets.
            if (allergenGroupsEdit.Indeterminate || !allergenGroupsEdit.Enabled)
            {
                return;
            }

            var newAllergenGroups = allergenGroupsEdit.AllergenGroups;
            foreach (var product in products)
            {
                // Every product gets its own copy of the editor's set.
                product.AllergenGroups = new HashSet<AllergenGroup>(newAllergenGroups);
            }
        }

        private static void UpdateControlValue(BaseEdit completion, string field, List<Product> products)
        {
            // Each call adds one more subscription of the same handler; the handler only blanks
            // the marker's text, so the display is the same either way.
            completion.CustomDisplayText += completion_CustomDisplayText;
            // Like the write path, the common default course is taken only from products that may
            // have one.
            if (field == PropertiesHelper.DefaultCoursePropertyName())
                completion.EditValue = PropertiesHelper.GetCommonObjectValue(products.Where(p => p.MayHaveDefaultCourse).ToList(), field);
            else
                completion.EditValue = PropertiesHelper.GetCommonObjectValue(products, field);
        }

        private static void UpdateControlValue(TextEdit textEdit, string field, List<Product> products, Type type)
        {
            if (type == typeof(int))
            {
                // The "n0" mask allows whole numbers only. The handlers below show -1 as blank and
                // turn blank or invalid input into "", which the write path then skips.
                textEdit.Properties.Mask.EditMask = "n0";
                textEdit.CustomDisplayText += textEdit_CustomDisplayIntText;
                textEdit.ParseEditValue += textEditInt_ParseEditValue;
                textEdit.EditValue = PropertiesHelper.GetCommonIntValue(products, field);
            }
            if (type == typeof(decimal))
            {
                // Numeric mask and display format "n2" show two decimal places. The decimal
                // handlers treat -1 and unparseable text the same way as the int ones.
                textEdit.Properties.Mask.MaskType = MaskType.Numeric;
                textEdit.Properties.Mask.EditMask = "n2";
                textEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                textEdit.Properties.DisplayFormat.FormatString = "n2";
                textEdit.CustomDisplayText += textEdit_CustomDisplayDecimalText;
                textEdit.ParseEditValue += textEditDecimal_ParseEditValue;
                textEdit.EditValue = PropertiesHelper.GetCommonDecimalValue(products, field);
            }
        }

        private static void UpdateControlValue(CheckEdit checkEdit, string field, List<Product> products)
        {
            // Grayed display is needed so that a mixed value across the products can show as
            // Indeterminate.
            checkEdit.Properties.AllowGrayed = true;
            checkEdit.CheckState = PropertiesHelper.GetCommonBoolValue(products, field);
        }

        private static void UpdateControlValue(ColorEdit colorEdit, string field, List<Product> products)
        {
            RGBColor product = PropertiesHelper.GetCommonRGBColorValue(products, field);
            // When the products share no colour, the editor shows Transparent.
            colorEdit.EditValue = product != null ? PropertiesHelper.GetCommonRGBColorValue(products, field).ToWindowsColor() : Color.Transparent;
        }

        private static void UpdateProducersEditorControlValue(ProducersEditor.ProducersEditor producersEditor, string field, List<Product> products)
        {
            // With no editor, no products or no field name, the editor is left as it was.
            if (producersEditor == null || products == null || field.IsNullOrEmpty())
            {
                return;
            }

            producersEditor.SelectedItems = PropertiesHelper.GetCommonCollectionValue<User>(products, field);
        }

        private static void UpdateProducersEditorControlValue(AllergenGroupsEdit allergenGroupsEdit, List<Product> products)
        {
            // Any product that may have assembly charts empties and disables the editor, which
            // also makes the write path skip it.
            if (products.Any(product => product.MayHaveAssemblyCharts))
            {
                //сбрасываем отображение составов.
                allergenGroupsEdit.AllergenGroupsNullable = null;
                allergenGroupsEdit.Enabled = false;
                return;
            }

            // Needs at least one product, because products[0] is read directly. Sets {A,B} and
            // {B,A} match; {A} against null does not, which makes the editor indeterminate.
            var allergenGroups = products[0].AllergenGroups;
            if (products.Skip(1).Any(product => !AreEqual(allergenGroups, product.AllergenGroups)))
            {
                allergenGroupsEdit.Indeterminate = true;
            }
            else
            {
                allergenGroupsEdit.AllergenGroupsNullable = allergenGroups;
            }
        }

        private static bool AreEqual(HashSet<AllergenGroup> set1, HashSet<AllergenGroup> set2)
        {
            // Two nulls count as equal, one null never does, and non-null sets compare by content
            // regardless of order.
            return set1 == null && set2 == null || set1 != null && set2 != null && set1.SetEquals(set2);
        }

        private static void completion_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Blanks the text for the marker object or for any value whose display text equals the
            // marker's string form.
            if (e.Value == PropertiesHelper.DEFAULT_OBJECT_VALUE || e.DisplayText == PropertiesHelper.DEFAULT_OBJECT_VALUE.ToString())
                e.DisplayText = "";
        }

        private static void textEditDecimal_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            decimal textEdit;
            // For example, "12.50" is stored as 12.50m; null, unparseable text or -1 becomes "".
            // Handled stops the editor's own parsing from replacing this value.
            if (e.Value != null && decimal.TryParse(e.Value.ToString(), out textEdit) && textEdit != -1)
                e.Value = textEdit;
            else
                e.Value = "";

            e.Handled = true;
        }

        private static void textEditInt_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            int result;
            // Same rule for integers: "7" becomes 7; "-1" or "abc" becomes "".
            if (int.TryParse(e.Value.ToString(), out result) && result != -1)
                e.Value = result;
            else
                e.Value = "";

            e.Handled = true;
        }

        private static void textEdit_CustomDisplayDecimalText(object sender, CustomDisplayTextEventArgs e)
        {
            decimal result;
            // Shows blank instead of -1, null or text that is not a decimal.
            if (e.Value == null || !decimal.TryParse(e.Value.ToString(), out result) || result == -1)
                e.DisplayText = "";
        }

        private static void textEdit_CustomDisplayIntText(object sender, CustomDisplayTextEventArgs e)
        {
            int result;
            // Shows blank instead of -1 or text that is not an integer.
            if (!int.TryParse(e.Value.ToString(), out result) || result == -1)
                e.DisplayText = "";
        }

        public void AddContainer(Container container)
        {
            foreach (var product in products)
            {
                // Adds the container only to products that lack it, so a repeated call adds no
                // duplicates.
                if (!product.Containers.Contains(container))
                    product.Containers.Add(container);
            }
        }

        public void RemoveContainer(Container container)
        {
            foreach (var product in products)
            {
                // Removes the container only from products that hold it; the others are left
                // unchanged.
                if (product.Containers.Contains(container))
                    product.Containers.Remove(container);
            }
        }

        /// <summary>
        /// Returns the same list instance given to the constructor, including all changes made
        /// through this editor.
        /// </summary>
        public List<Product> Products
        {
            get { return products; }
        }
    }
}
