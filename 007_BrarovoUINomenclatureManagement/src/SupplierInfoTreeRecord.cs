/*
 * Builds one row of a two-level supplier tree: a supplier row, or a product row taken from a
 * supplier price-list item under it. Product rows copy the item's code, name, price, container and
 * supplier product into private fields. The grid edits only those fields. UpdateSupplierInfo later
 * writes them back to the price item, so edits stay local until it is called.
 */
using System;
using System.ComponentModel;
using System.Linq;
using log4net;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.Common.Helpers;
using Container = Brarovo.Data.Container;

namespace Brarovo.UI.NomenclatureManagement {
    public class SupplierInfoTreeRecord : ISupplierInfo {
        // Uuid of node
        public Guid Id { get; set; }
        // Uuid of parent node
        public Guid ParentID { get; set; }
        //Is node deleted
        public bool Deleted { get; set; }
        // Supplier or product name
        private string nameSaver = string.Empty;
        /// <summary>
        /// Supplier rows show the supplier's local name. Product rows show the stored editable
        /// name.
        /// </summary>
        public string NodeName {
            get {
                if (IsSupplierProductNode) {
                    return nameSaver; 
                } else {
                    return Supplier.NameLocal;
                }
            }
            set {
                // Writes are ignored on supplier rows and on product rows without a supplier
                // product, so they cannot change the displayed name.
                if (IsSupplierProductNode && SupplierProduct != null) {
                    nameSaver = value;
                }
            }
        }
        // Is node a supplier product
        public bool IsSupplierProductNode { get; set; }
        // Product
        private Product supplierProductSaver;
        public Product SupplierProduct { 
            get {
                return supplierProductSaver;
            }
            set {
                if (IsSupplierProductNode) {
                    supplierProductSaver = value;
                }
            }
        }
        private decimal price;
        /// <summary>
        /// Like the other editable fields, the price only accepts a value on a product row that has
        /// a supplier product.
        /// </summary>
        public decimal Price {
            get {
                return price;
            }
            set {
                if (IsSupplierProductNode && SupplierProduct != null) {
                    price = value;
                }
            }
        }

        private User supplierSaver;
        public User Supplier {
            get {
                return supplierSaver;
            }
            set {
                // Assigning a supplier to a product row also moves it under that supplier, because
                // the row's parent id becomes the supplier's id.
                supplierSaver = value;
                if (value != null) {
                    if (IsSupplierProductNode) {
                        ParentID = value.Id;
                    }
                }
            }
        }

        // Supplier price item
        public SupplierPriceListItem SupplierPriceItem { get; }
        public SupplierPriceList SupplierPrice { get; }
        public bool HasSupplierPrice {
            get {                
                // Reports no price while the supplier price dialog is open, even if a price list
                // is attached.
                return SupplierPrice != null && !SupplierPriceRepository.IsSupplierPriceDialogOpened;
            }
        }
        private string codeSaver = string.Empty;
        /// <summary>
        /// Supplier rows always show an empty code, whatever was stored.
        /// </summary>
        public string Code {
            get {
                if (IsSupplierProductNode && (SupplierProduct != null)) {
                    return codeSaver;
                } else {
                    return string.Empty;
                }
            }
            set {
                if (IsSupplierProductNode && (SupplierProduct != null)) {
                    codeSaver = value;
                }
            }
        }
        // Measure unit
        public MeasureUnit MainUnit {
            get {
                if (IsSupplierProductNode && (SupplierProduct != null)) {
                    return SupplierProduct.MainUnit;
                } else {
                    return null;
                }
            }
        }
        
        /// <summary>
        /// A supplier row reuses the supplier's id as its own id, so product rows can point to it
        /// through ParentID. If the user is not marked as a supplier, nothing is set and the row
        /// keeps its defaults.
        /// </summary>
        public SupplierInfoTreeRecord(User supplier, SupplierPriceList price) {
            if (supplier.Supplier) {
                Id = supplier.Id;
                ParentID = Guid.Empty;
                // Has no effect here, because IsSupplierProductNode is still false. The name is
                // read from the supplier instead.
                NodeName = supplier.NameLocal;
                IsSupplierProductNode = false;
                this.supplierSaver = supplier;
                SupplierPrice = price;
                Deleted = false;
            }        
        }
        
        /// <summary>
        /// Product rows get a fresh id each time they are built, so the same item yields a
        /// different row id on every rebuild.
        /// </summary>
        public SupplierInfoTreeRecord(SupplierPriceListItem supplierPriceItem, SupplierPriceList price) {
            if (price.Supplier.Supplier) {
                Id = Guid.NewGuid();
                ParentID = price.Supplier.Id;
                // Must be set before UpdateTreeData. SupplierPrice must also be set first, because
                // UpdateTreeData reads the supplier from it.
                IsSupplierProductNode = true;
                SupplierPriceItem = supplierPriceItem;
                SupplierPrice = price;
                UpdateTreeData(supplierPriceItem);
            }
        }

        private void UpdateTreeData(SupplierPriceListItem supplierPriceItem) {
            codeSaver = supplierPriceItem.SupplierProduct.Num;
            nameSaver = supplierPriceItem.SupplierProduct.NameLocal;
            // Uses the native product's container whose id matches the item's ContainerId. If none
            // matches, it falls back to the container of the product's main unit.
            containerSaver = supplierPriceItem.NativeProduct.Containers.FirstOrDefault(cont => cont.Id == supplierPriceItem.ContainerId);
            if (containerSaver == null) {
                containerSaver = Container.GetMeasureUnitContainer(supplierPriceItem.NativeProduct.MainUnit);
            }
            supplierSaver = SupplierPrice?.Supplier;
            price = supplierPriceItem.CostPrice;
            supplierProductSaver = supplierPriceItem.SupplierProduct;
        }

        public void UpdateSupplierInfo() {
            if (SupplierPriceItem != null) {
                // Writes the local edits back to the supplier product and price item. Only rows
                // created from a price item do this.
                supplierProductSaver.Name = new LocalizableValue(nameSaver);
                supplierProductSaver.Num = codeSaver;
                SupplierPriceItem.CostPrice = price;
                // A missing container is stored as Guid.Empty.
                SupplierPriceItem.ContainerId = containerSaver != null ? containerSaver.Id : Guid.Empty;
                SupplierPriceItem.SupplierProduct = supplierProductSaver;
            }
        }

        User ISupplierInfo.Supplier => Supplier;
        
        Product ISupplierInfo.Product => SupplierProduct;
        
        decimal ISupplierInfo.Price => Price;
        
        
        Container containerSaver;
        Container ISupplierInfo.Container => Container;
        
        public Container Container {
            get {
                // Reading needs a price item, while writing only needs a supplier product. So a
                // value set on a row without a price item is stored but reads back as null.
                if ((SupplierPriceItem != null) && IsSupplierProductNode) {
                    return containerSaver;
                }
                return null;
            }
            set {
                if ((SupplierProduct != null) && IsSupplierProductNode) {
                    containerSaver = value;
                }
            }
        }
    }
}
