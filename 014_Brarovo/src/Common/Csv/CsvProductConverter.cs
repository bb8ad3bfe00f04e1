using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.Common.Csv
{
    /// <summary>
    /// Exchanges products with a data terminal through CSV files (UTF-8, fields separated by ';'):
    /// the nomenclature file lists every barcode of the products as
    /// barcode;num;name;container;count in container, and the document file lists the document's
    /// lines as barcode;num;name;container;plan amount;counted amount (the counted amount is left
    /// empty in a blank document, for the terminal to fill). A document read back is turned into
    /// records by the product's barcode, else by its number; lines of unknown products are kept in
    /// <see cref="NotSupportedItems"/>.
    /// </summary>
    public abstract class CsvProductConverter
    {
        public const string NomenclatureFileName = "nomenclature.csv";
        public const string DefaultDocumentFileName = "document.csv";
        private const char Separator = ';';

        protected string fileNameDocument;
        protected IEnumerable<ICsvProductRecord> documentList = new List<ICsvProductRecord>();

        private readonly List<CsvDataTerminalItem> notSupportedItems = new List<CsvDataTerminalItem>();
        private readonly Dictionary<Product, List<Container>> wrongContainers = new Dictionary<Product, List<Container>>();

        /// <summary>The name of the document file in the terminal's folder.</summary>
        public string FileNameDocument
        {
            get { return string.IsNullOrEmpty(fileNameDocument) ? DefaultDocumentFileName : fileNameDocument; }
        }

        /// <summary>Whether lines read for the same product and container are joined into one, their amounts summed.</summary>
        protected virtual bool PreprocessItems
        {
            get { return false; }
        }

        /// <summary>The lines of the last document read whose product is not known.</summary>
        public List<CsvDataTerminalItem> NotSupportedItems
        {
            get { return notSupportedItems; }
        }

        /// <summary>The containers of the last nomenclature written that have no barcode, by product.</summary>
        public Dictionary<Product, List<Container>> WrongContainers
        {
            get { return wrongContainers; }
        }

        protected abstract ICsvProductRecord CreateRecord();

        /// <summary>Writes the document's lines into the document file of the folder.</summary>
        public virtual void ToCsv(string path, bool blank)
        {
            var lines = new List<string>();
            foreach (var record in documentList)
            {
                var productRecord = record as CsvProductRecord;
                var product = productRecord == null ? null : productRecord.CsvProduct;
                lines.Add(Line(
                    BarcodeOf(product, record.CsvContainer),
                    product == null ? string.Empty : product.Num,
                    product == null ? string.Empty : product.NameLocal,
                    ContainerName(record.CsvContainer),
                    productRecord == null ? string.Empty : Amount(productRecord.CsvPlanAmount),
                    blank ? string.Empty : Amount(record.CsvCurrentAmount)));
            }
            Directory.CreateDirectory(path);
            File.WriteAllLines(Path.Combine(path, FileNameDocument), lines, Encoding.UTF8);
        }

        /// <summary>
        /// Writes the nomenclature file of the not deleted native products into the folder and
        /// returns how many products it lists; containers without a barcode are gathered in
        /// <see cref="WrongContainers"/>.
        /// </summary>
        public int ToNomenclature(string path)
        {
            wrongContainers.Clear();
            var lines = new List<string>();
            var count = 0;
            foreach (var product in Product.GetAllNotDeletedNativeProducts())
            {
                var barcodes = product.Barcodes ?? new Dictionary<string, BarcodeContainer>();
                foreach (var barcode in barcodes)
                {
                    var container = barcode.Value == null ? null : barcode.Value.Container;
                    lines.Add(Line(barcode.Key, product.Num, product.NameLocal, ContainerName(container),
                        container == null || container.IsEmptyContainer ? Amount(1) : Amount(container.Count)));
                }
                var withoutBarcode = (product.Containers ?? new List<Container>())
                    .Where(c => c != null && !c.Deleted && !c.IsEmptyContainer)
                    .Where(c => !barcodes.Values.Any(b => b != null && b.Container != null && b.Container.Id == c.Id))
                    .ToList();
                if (withoutBarcode.Count > 0)
                    wrongContainers[product] = withoutBarcode;
                if (barcodes.Count > 0)
                    count++;
            }
            Directory.CreateDirectory(path);
            File.WriteAllLines(Path.Combine(path, NomenclatureFileName), lines, Encoding.UTF8);
            return count;
        }

        /// <summary>Reads a document file written by the terminal into records.</summary>
        public List<ICsvProductRecord> FromCsv(string file)
        {
            notSupportedItems.Clear();
            var records = new List<ICsvProductRecord>();
            var products = Product.GetAllNotDeletedNativeProducts();
            foreach (var line in File.ReadAllLines(file, Encoding.UTF8).Where(l => l.Trim().Length > 0))
            {
                var fields = line.Split(Separator);
                var barcode = Field(fields, 0);
                var num = Field(fields, 1);
                var name = Field(fields, 2);
                var containerName = Field(fields, 3);
                var plan = Field(fields, 4);
                var current = Field(fields, 5);

                BarcodeContainer byBarcode = null;
                var product = products.FirstOrDefault(p => p.Barcodes != null && barcode.Length > 0 && p.Barcodes.TryGetValue(barcode, out byBarcode))
                    ?? products.FirstOrDefault(p => num.Length > 0 && p.Num == num);
                if (product == null)
                {
                    notSupportedItems.Add(new CsvDataTerminalItem(new[] { barcode }, containerName, num, name, string.Empty, plan, string.Empty)
                        { CurrentAmount = current });
                    continue;
                }
                var container = byBarcode != null && byBarcode.Container != null
                    ? byBarcode.Container
                    : (product.Containers ?? new List<Container>()).FirstOrDefault(c => c.Name == containerName) ?? Container.GetEmptyContainer();

                var record = CreateRecord();
                record.CsvContainer = container;
                record.CsvCurrentAmount = ParseAmount(current);
                var productRecord = record as CsvProductRecord;
                if (productRecord != null)
                {
                    productRecord.CsvProduct = product;
                    productRecord.CsvPlanAmount = ParseAmount(plan);
                }
                records.Add(record);
            }
            return PreprocessItems ? Join(records) : records;
        }

        /// <summary>Deletes the document file from the folder, if it is there.</summary>
        public virtual void RemoveDocumentFile(string path)
        {
            var file = Path.Combine(path, FileNameDocument);
            if (File.Exists(file))
                File.Delete(file);
        }

        private static List<ICsvProductRecord> Join(List<ICsvProductRecord> records)
        {
            var joined = new List<ICsvProductRecord>();
            foreach (var record in records)
            {
                var productRecord = record as CsvProductRecord;
                var same = productRecord == null ? null : joined.OfType<CsvProductRecord>().FirstOrDefault(r =>
                    Equals(r.CsvProduct, productRecord.CsvProduct) && Equals(ContainerId(r.CsvContainer), ContainerId(productRecord.CsvContainer)));
                if (same == null)
                {
                    joined.Add(record);
                    continue;
                }
                same.CsvCurrentAmount += productRecord.CsvCurrentAmount;
                same.CsvPlanAmount += productRecord.CsvPlanAmount;
            }
            return joined;
        }

        private static Guid? ContainerId(Container container)
        {
            return container == null ? (Guid?)null : container.Id;
        }

        private static string BarcodeOf(Product product, Container container)
        {
            if (product == null || product.Barcodes == null)
                return string.Empty;
            var match = product.Barcodes.FirstOrDefault(b => b.Value != null && b.Value.Container != null && container != null && b.Value.Container.Id == container.Id);
            return match.Key ?? product.Barcodes.Keys.FirstOrDefault() ?? string.Empty;
        }

        private static string ContainerName(Container container)
        {
            return container == null || container.IsEmptyContainer ? string.Empty : container.Name ?? string.Empty;
        }

        private static string Line(params string[] fields)
        {
            return string.Join(Separator.ToString(), fields.Select(f => (f ?? string.Empty).Replace(Separator, ',')));
        }

        private static string Field(string[] fields, int index)
        {
            return index < fields.Length ? fields[index].Trim() : string.Empty;
        }

        private static string Amount(decimal amount)
        {
            return amount.ToString("0.##########", CultureInfo.InvariantCulture);
        }

        private static decimal ParseAmount(string text)
        {
            decimal amount;
            return decimal.TryParse(text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) ? amount : 0m;
        }
    }
}
