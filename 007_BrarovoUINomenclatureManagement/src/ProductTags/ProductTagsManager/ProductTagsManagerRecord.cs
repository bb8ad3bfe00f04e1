/*
 * Flattens product tag groups and their tags into one record shape, so both can be rows of a
 * single parent/child list. Groups are roots with no ParentID, and tags point to their group's Id.
 * Records are built only through the two Create factories, and Products starts null, set later.
 */
using System;
using Brarovo.Common.Objects;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsManager {
    public class ProductTagsManagerRecord : IDeletable {
        /// <summary>
        /// Group rows have no parent and carry the group's multi-select flag; Tag stays null.
        /// </summary>
        public static ProductTagsManagerRecord Create(ProductTagGroup productTagGroup) {
            return new ProductTagsManagerRecord(
                productTagGroup.Id,
                null,
                productTagGroup.NameLocal,
                null,
                productTagGroup.CanSelectMultipleTags,
                productTagGroup,
                null);
        }

        /// <summary>
        /// Tag rows take their group's Id as ParentID and leave CanSelectMultipleTags null;
        /// ProductTagGroup must be non-null here.
        /// </summary>
        public static ProductTagsManagerRecord Create(ProductTag productTag) {
            return new ProductTagsManagerRecord(
                productTag.Id,
                productTag.ProductTagGroup.Id,
                productTag.NameLocal,
                null,
                null,
                productTag.ProductTagGroup,
                productTag);
        }

        private ProductTagsManagerRecord(Guid id, Guid? parentId, string name, string products, bool? canSelectMultipleTags, ProductTagGroup tagGroup, ProductTag tag) {
            ID = id;
            ParentID = parentId;
            Name = name;
            Products = products;
            CanSelectMultipleTags = canSelectMultipleTags;
            TagGroup = tagGroup;
            Tag = tag;
        }

        public Guid ID {
            get;
        }

        public Guid? ParentID {
            get;
        }

        public string Name {
            get;
        }

        public string Products {
            get;
            set;
        }

        public ProductTagGroup TagGroup {
            get;
        }

        public ProductTag Tag {
            get;
        }

        public bool? CanSelectMultipleTags {
            get;
        }

        /// <summary>
        /// Tag rows report the tag's own flag; group rows, with Tag null, fall back to the group's
        /// flag.
        /// </summary>
        public bool Deleted => Tag?.Deleted ?? TagGroup.Deleted;
    }
}
