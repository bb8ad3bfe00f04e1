/*
 * Holds an editable copy of one auto-addition setting and reports validation errors per property.
 * It is built either empty, for a new setting, or from an existing AutoAdditionSettingsItem whose
 * values it copies, and edits touch only these copies. Each setter calls Changed with its property
 * name, while the initiator set is changed in place without such a call.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.UI.NomenclatureManagement.AutoAdditionSettings
{
    internal class AutoAdditionSettingsEditRecord : EditRecord
    {
        /// <summary>
        /// Stays null for a record built with the empty constructor.
        /// </summary>
        private AutoAdditionSettingsItem autoAdditionSettingsItem;
        private Product product;
        private decimal quantity;
        private AutoAdditionType autoAdditionType;
        private bool deleted;
        /// <summary>
        /// Readonly and exposed as is, so the form's tree and save handler work on this same set;
        /// being a HashSet, it holds each product at most once.
        /// </summary>
        private readonly HashSet<Product> initiatorProducts = new HashSet<Product>();

        public AutoAdditionSettingsEditRecord()
        {
        }

        public AutoAdditionSettingsEditRecord(AutoAdditionSettingsItem autoAdditionSettingsItem)
            : this()
        {
            this.autoAdditionSettingsItem = autoAdditionSettingsItem;
            product = autoAdditionSettingsItem.Product;
            quantity = autoAdditionSettingsItem.Quantity;
            autoAdditionType = autoAdditionSettingsItem.AutoAdditionType;
            // Copies the item's initiator products into this record's own set instead of sharing
            // the item's collection.
            CollectionHelper.AddRange(initiatorProducts, autoAdditionSettingsItem.InitiatorProducts);
            deleted = autoAdditionSettingsItem.Deleted;
        }

        public AutoAdditionSettingsItem AutoAdditionSettingsItem { get { return autoAdditionSettingsItem; } }
        public Product Product { get { return product; } set { product = value; Changed("Product"); } }
        public decimal Quantity { get { return quantity; } set { quantity = value; Changed("Quantity"); } }
        public AutoAdditionType AutoAdditionType { get { return autoAdditionType; } set { autoAdditionType = value; Changed("AutoAdditionType"); } }
        public HashSet<Product> InitiatorProducts { get { return initiatorProducts; } }
        public bool Deleted { get { return deleted; } set { deleted = value; Changed("Deleted"); } }

        /// <summary>
        /// Fills info only when the named property breaks a rule and leaves it untouched otherwise;
        /// every failure found here is Critical.
        /// </summary>
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            if (StringComparer.Ordinal.Equals(propertyName, "Product"))
            {
                if (Product == null)
                {
                    info.ErrorText = Properties.Resources.ChooseProduct;
                    info.ErrorType = ErrorType.Critical;
                }
                else if (AutoAdditionType == AutoAdditionType.PER_PRODUCT && InitiatorProducts.Contains(Product))
                {
                    // The same self-addition check runs under InitiatorProducts, so the clash is
                    // reported on both fields.
                    info.ErrorText = Properties.Resources.SelfAutoAdditionIsForbidden;
                    info.ErrorType = ErrorType.Critical;
                }
                else if (Product.PlaceType == null && !Deleted)
                {
                    // The cooking place type check and the required-modifier check apply only
                    // while the record is not marked deleted, so a deleted setting passes them
                    // with such a product.
                    info.ErrorText = Properties.Resources.AutoAdditionProductHasNoCookingPlaceType;
                    info.ErrorType = ErrorType.Critical;
                }
                else if (Product.ContainsRequiredModifier && !Deleted)
                {
                    info.ErrorText = Properties.Resources.AutoAdditionProductShouldNotContainRequiredModifiers;
                    info.ErrorType = ErrorType.Critical;
                }
            }
            else if (StringComparer.Ordinal.Equals(propertyName, "Quantity"))
            {
                if (Quantity <= 0.0m)
                {
                    // Zero and negative values fail; for example 0.001 passes.
                    info.ErrorText = Properties.Resources.QuantityMustBePositive;
                    info.ErrorType = ErrorType.Critical;
                }
            }
            else if (StringComparer.Ordinal.Equals(propertyName, "AutoAdditionType"))
            {
                if (AutoAdditionType == null)
                {
                    info.ErrorText = Properties.Resources.ChooseAutoAdditionType;
                    info.ErrorType = ErrorType.Critical;
                }
            }
            else if (StringComparer.Ordinal.Equals(propertyName, "InitiatorProducts") && AutoAdditionType == AutoAdditionType.PER_PRODUCT)
            {
                // Only PER_PRODUCT needs at least one initiator; a PER_PERSON setting with an
                // empty set gets no error here.
                if (InitiatorProducts.Count == 0)
                {
                    info.ErrorText = Properties.Resources.ChooseInitiatorProducts;
                    info.ErrorType = ErrorType.Critical;
                }
                else if (Product != null && InitiatorProducts.Contains(Product))
                {
                    info.ErrorText = Properties.Resources.SelfAutoAdditionIsForbidden;
                    info.ErrorType = ErrorType.Critical;
                }
            }
        }
    }
}
