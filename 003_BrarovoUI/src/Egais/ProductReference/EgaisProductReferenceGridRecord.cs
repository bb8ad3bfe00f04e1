/*
 * Wraps one EGAIS product entity as a grid row whose columns are computed properties, read from
 * the entity on each access. Most columns read ProductInfo, which prefers the V2 info block and
 * falls back to V1. The alcohol class name is found by matching the product's VCode against all
 * AlcoholClass records from the shared EntityManager.
 */
namespace Brarovo.UI.EGAIS.ProductReference {

    using System;
    using System.Linq;

    using Brarovo.Data;
    using Brarovo.Framework.Data;

    public class EgaisProductReferenceGridRecord : IDeletable {

        public EgaisProductReferenceGridRecord(EgaisProductEntity productEntity) {
            ProductEntity = productEntity;
        }

        public EgaisProductEntity ProductEntity { get; private set; }

        /// <summary>
        /// Every property that reads ProductInfo assumes at least one of the two info blocks is
        /// set.
        /// </summary>
        public EgaisProductInfo ProductInfo {
            get { return ProductEntity.ProductInfoV2 ?? ProductEntity.ProductInfoV1; }
        }

        public string Name {
            get { return ProductEntity.FullName; }
        }

        public decimal? EgaisPrice {
            get { return ProductEntity.MinimumRetailPrice; }
        }

        public string EgaisAlcCode { 
            get { return ProductInfo.AlcCode; }
        }

        public string EgaisAlcClassCode {
            get { return ProductInfo.ProductVCode; } 
        }

        public string EgaisAlcClassName {
            get {
                // SingleOrDefault throws if more than one alcohol class has the same code. No
                // match gives null, and the getter passes that null on.
                var alcoholClass = EntityManager.INSTANCE.GetAll<AlcoholClass>().SingleOrDefault(alcClass => alcClass.Code == ProductInfo.ProductVCode);
                if(alcoholClass == null) {
                    return null;
                }
                return alcoholClass.NameLocal;
            }
        }

        public bool? Packed {
            get { return ProductInfo.Packed; }
        }

        public decimal? Capacity {
            get {
                // Packed != false lets both true and null through, so only an explicitly unpacked
                // product hides its capacity. For example, Packed null with capacity 0.75 shows
                // 0.75, Packed false shows null, and a capacity of 0 shows null.
                return (Packed != false && ProductInfo.Capacity != null && ProductInfo.Capacity != 0) ? ProductInfo.Capacity : null;
            }
        }

        public decimal? AlcoholVolume {
            get { return ProductInfo.AlcVolume; }
        }

        public string Producer {
            get {
                // A missing producer shows as an empty string rather than null.
                return ProductInfo.Producer == null ? string.Empty : ProductInfo.Producer.ShortName;
            }
        }

        public bool Deleted {
            get { return ProductEntity.Deleted; }
        }

        public DateTime? DateModified {
            // A product with no modification record has neither a date nor a user.
            get {
                return ProductEntity.Modified == null ? (DateTime?) null : ProductEntity.Modified.Date; 
            }
        }

        public User ModifierUser {
            get { return ProductEntity.Modified == null ? null : ProductEntity.Modified.User; }
        }

    }

}
