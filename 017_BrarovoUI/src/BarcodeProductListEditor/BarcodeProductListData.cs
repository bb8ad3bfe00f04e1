using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Brarovo.Data;
using Container = Brarovo.Data.Container;

namespace Brarovo.UI.BarcodeProductListEditor
{
    /// <summary>
    /// The products of the barcode list editor: one row per scanned barcode with the product and
    /// container it resolves to and the count.
    /// </summary>
    public class BarcodeProductListData : DataSet
    {
        public BarcodeProductListData()
        {
            Products = new ProductsDataTable();
            Tables.Add(Products);
        }

        public ProductsDataTable Products { get; }

        public class ProductsDataTable : DataTable, IEnumerable<ProductsRow>
        {
            public ProductsDataTable()
            {
                TableName = "Products";
                BarcodeColumn = Columns.Add("Barcode", typeof(string));
                ProductColumn = Columns.Add("Product", typeof(Product));
                ContainerColumn = Columns.Add("Container", typeof(Container));
                CountColumn = Columns.Add("Count", typeof(decimal));
            }

            public DataColumn BarcodeColumn { get; }

            public DataColumn ProductColumn { get; }

            public DataColumn ContainerColumn { get; }

            public DataColumn CountColumn { get; }

            public ProductsRow this[int index] => (ProductsRow)Rows[index];

            public int IndexOf(ProductsRow row)
            {
                return Rows.IndexOf(row);
            }

            public ProductsRow AddProductsRow(string barcode, Product product, Container container, decimal count)
            {
                var row = (ProductsRow)NewRow();
                row.Barcode = barcode;
                row.Product = product;
                row.Container = container;
                row.Count = count;
                Rows.Add(row);
                return row;
            }

            public IEnumerator<ProductsRow> GetEnumerator()
            {
                return Rows.Cast<ProductsRow>().GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override Type GetRowType()
            {
                return typeof(ProductsRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductsRow(builder);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductsDataTable();
            }
        }

        public class ProductsRow : DataRow
        {
            private readonly ProductsDataTable table;

            internal ProductsRow(DataRowBuilder builder) : base(builder)
            {
                table = (ProductsDataTable)Table;
            }

            public string Barcode
            {
                get { return IsBarcodeNull() ? null : (string)this[table.BarcodeColumn]; }
                set { this[table.BarcodeColumn] = (object)value ?? DBNull.Value; }
            }

            public Product Product
            {
                get { return this[table.ProductColumn] as Product; }
                set { this[table.ProductColumn] = (object)value ?? DBNull.Value; }
            }

            public Container Container
            {
                get { return this[table.ContainerColumn] as Container; }
                set { this[table.ContainerColumn] = (object)value ?? DBNull.Value; }
            }

            public decimal Count
            {
                get { return IsNull(table.CountColumn) ? decimal.Zero : (decimal)this[table.CountColumn]; }
                set { this[table.CountColumn] = value; }
            }

            public bool IsBarcodeNull()
            {
                return IsNull(table.BarcodeColumn);
            }
        }
    }
}
