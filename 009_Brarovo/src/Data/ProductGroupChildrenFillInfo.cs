using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// One field a group copies to its children (ProductsService.FillProductGroupChildrenRecursive):
    /// the field and whether the server copies the stored field or goes through the entity's
    /// getter and setter (for values computed from other fields). Equal when both are equal.
    /// </summary>
    [DataClass("ProductGroupChildrenFillInfo")]
    public class ProductGroupChildrenFillInfo
    {
        private ProductTreeEntityFieldName fieldName;

        private bool useGetterAndSetter;

        public ProductGroupChildrenFillInfo()
        {
        }

        public ProductGroupChildrenFillInfo(ProductTreeEntityFieldName fieldName, bool useGetterAndSetter)
        {
            this.fieldName = fieldName;
            this.useGetterAndSetter = useGetterAndSetter;
        }

        public ProductTreeEntityFieldName FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        public bool UseGetterAndSetter
        {
            get { return useGetterAndSetter; }
            set { useGetterAndSetter = value; }
        }

        public static IEnumerable<ProductGroupChildrenFillInfo> CreateFieldFillInfos(params ProductTreeEntityFieldName[] fieldNames)
        {
            return fieldNames.Select(name => new ProductGroupChildrenFillInfo(name, false)).ToList();
        }

        public static IEnumerable<ProductGroupChildrenFillInfo> CreateGetterAndSetterFillInfos(params ProductTreeEntityFieldName[] fieldNames)
        {
            return fieldNames.Select(name => new ProductGroupChildrenFillInfo(name, true)).ToList();
        }

        public override bool Equals(object obj)
        {
            var other = obj as ProductGroupChildrenFillInfo;
            return other != null && other.fieldName == fieldName && other.useGetterAndSetter == useGetterAndSetter;
        }

        public override int GetHashCode()
        {
            return ((int)fieldName * 2) + (useGetterAndSetter ? 1 : 0);
        }
    }
}
