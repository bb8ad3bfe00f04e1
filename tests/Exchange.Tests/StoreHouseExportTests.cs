using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Bde.Engine;
using Brarovo.Data;
using Brarovo.StoreHouseInterface;
using Xunit;

namespace Exchange.Tests
{
    /// <summary>
    /// Export of the menu to the store-house program: the reference tables are copied from their
    /// templates, then filled through the BDE wrapper; the test reads them back through the BDE
    /// stand-in. The shipped table templates are not in the repository, so the test's template
    /// source gives empty tables with the columns the writers use.
    /// </summary>
    public class StoreHouseExportTests : IDisposable
    {
        private static readonly Encoding Cp1251 = Encoding.GetEncoding(1251);
        private readonly string folder = Path.Combine(Path.GetTempPath(), "shexport-" + Guid.NewGuid().ToString("N"));
        private readonly IExportManager original = ExportToStoreHouse.ExportManager;

        private static readonly Dictionary<string, BdeField[]> Tables = new Dictionary<string, BdeField[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "Categ", Fields("SIFR:Short", "NAME:Alpha", "IMAGE:Short", "TAXGROUP:Short") },
            { "Categ_", Fields("SIFR:Short", "NAME:Alpha") },
            { "Menu", Fields("SIFR:Short", "NAME:Alpha", "PRICE:Money", "CODE:Alpha", "TREETYPE:Alpha", "LIMITPRICE:Money",
                "CATEG:Short", "PARENT:Short", "LINK:Short", "STREAM:Short", "LACK:Short", "DESIGNSIFR:Short", "ALTNAME:Alpha",
                "NALOG:Money", "BARCODE:Alpha", "IMAGE:Short", "CONSUMMA:Money", "MINREST:Short", "PRNREST:Short", "COOKTIME:Short",
                "DISPENSER:Short", "DISPKOEF:Money", "ACCESS:Short", "FLAGS:Short", "TARA:Short", "CNTPRICE:Short",
                "BACKBGR:Money", "FONTBGR:Money", "TAXGROUP:Short", "MINPRICE:Money", "RECCOM:Alpha") },
            { "Menu_", Fields("SIFR:Short", "NAME:Alpha", "CODE:Alpha", "CATEG:Short", "REPLACE:Short", "PARENT:Short") },
            { "Modyfy", Fields("SIFR:Short", "NAME:Alpha", "PARENT:Short", "PRICE:Money", "REALPRICE:Money", "IMAGE:Short", "BACKBGR:Money", "FONTBGR:Money") },
            { "Modyfy_", Fields("SIFR:Short", "NAME:Alpha", "PARENT:Short") },
            { "Streams", Fields("SIFR:Short", "NAME:Alpha", "ORD:Short") }
        };

        private sealed class TemplateSource : IExportManager
        {
            public Stream GetFile(string name)
            {
                var table = Path.GetFileNameWithoutExtension(name);
                if (!string.Equals(Path.GetExtension(name), ".DB", StringComparison.OrdinalIgnoreCase) || !Tables.ContainsKey(table))
                    return new MemoryStream(new byte[0]);
                var temp = Path.Combine(Path.GetTempPath(), "shtemplate-" + Guid.NewGuid().ToString("N"));
                BdeTable.Create(temp, table, Tables[table]);
                var bytes = File.ReadAllBytes(Path.Combine(temp, table + ".DB"));
                Directory.Delete(temp, true);
                return new MemoryStream(bytes);
            }

            public Dictionary<string, List<string>> DictionaryFileNames { get { return null; } }

            public bool NeedUpdateTable(string table) { return false; }

            public List<string> SalesFileNames { get { return new List<string>(); } }

            public int GetOrderNum(OrderPaymentEvent ev) { return ev.OrderNum; }

            public int GetOrderNum(ItemSaleEvent ev) { return ev.OrderNum; }
        }

        public StoreHouseExportTests()
        {
            Directory.CreateDirectory(folder);
            ExportToStoreHouse.ExportManager = new TemplateSource();
        }

        public void Dispose()
        {
            ExportToStoreHouse.ExportManager = original;
            Directory.Delete(folder, true);
        }

        private static BdeField[] Fields(params string[] specs)
        {
            return specs.Select(s => s.Split(':')).Select(p => new BdeField(p[0], (BdeFieldType)Enum.Parse(typeof(BdeFieldType), p[1]), 40)).ToArray();
        }

        private static string Text(object value)
        {
            return value == null ? null : Cp1251.GetString((byte[])value).TrimEnd('\0');
        }

        private static Dictionary<string, object> Row(BdeTable table, int sifr)
        {
            var row = table.Records.Single(r => Convert.ToInt32(r[0]) == sifr);
            return table.Fields.Select((f, i) => new { f.Name, Value = row[i] }).ToDictionary(x => x.Name, x => x.Value, StringComparer.OrdinalIgnoreCase);
        }

        private static ExternalMenu Menu()
        {
            var menu = new ExternalMenu();
            menu.ProductCategories.Add(new ExternalProductCategory { Id = 3, Name = "Кухня" });
            menu.MenuGroups.Add(new ExternalMenuGroup { Id = 1, Name = "Супы", Type = 1, FastCode = "7" });
            menu.MenuGroups.Add(new ExternalMenuGroup { Id = 20, Name = "Добавки", Type = 2 });
            var soup = new ExternalMenuItem { Id = 10, Name = "Борщ", Type = 1, Price = 250m, GroupId = 1, CategoryId = 3, FastCode = "12", IncludedInMenu = true, CookingPlaceTypeId = 2, DefaultBarcode = "4600000000017" };
            soup.Modifiers.Add(new ExternalModifier { ModifierId = 20, MinAmount = 1, MaxAmount = 2 });
            menu.MenuItems.Add(soup);
            menu.MenuItems.Add(new ExternalMenuItem { Id = 11, Name = "Старый суп", Type = 1, GroupId = 1, Deleted = true });
            menu.MenuItems.Add(new ExternalMenuItem { Id = 21, Name = "Сметана", Type = 2, GroupId = 20, Price = 15m });
            menu.CookingPlaces.Add(new ExternalCookingPlaceType { Id = 2, Name = "Горячий цех" });
            return menu;
        }

        [Fact]
        public void MenuExportWritesTablesThatReadBack()
        {
            new ExportToStoreHouse().ExportMenu(folder, Menu(), false, true);

            var menuTable = BdeTable.Open(folder, "Menu");
            var soup = Row(menuTable, 10);
            Assert.Equal("Борщ", Text(soup["NAME"]));
            Assert.Equal(250.0, soup["PRICE"]);
            Assert.Equal("  12", Text(soup["CODE"]));
            // A required modifier group (minimum 1) makes the dish a tree node of type "L".
            Assert.Equal("L", Text(soup["TREETYPE"]));
            Assert.Equal(20, Convert.ToInt32(soup["LINK"]));
            Assert.Equal(2.0, soup["LIMITPRICE"]);
            Assert.Equal(0, Convert.ToInt32(soup["LACK"]));
            Assert.Equal("4600000000017", Text(soup["BARCODE"]));
            var group = Row(menuTable, 1);
            Assert.Equal("T", Text(group["TREETYPE"]));
            Assert.Equal("   7", Text(group["CODE"]));
            // Modifiers and modifier groups stay out of the dish table unless treated as dishes.
            Assert.DoesNotContain(menuTable.Records, r => Convert.ToInt32(r[0]) == 21 || Convert.ToInt32(r[0]) == 20);

            Assert.Equal("Старый суп", Text(Row(BdeTable.Open(folder, "Menu_"), 11)["NAME"]));
            var modifiers = BdeTable.Open(folder, "Modyfy");
            Assert.Equal(20, Convert.ToInt32(Row(modifiers, 21)["PARENT"]));
            Assert.Equal(0, Convert.ToInt32(Row(modifiers, 20)["PARENT"]));
            Assert.Equal("Кухня", Text(Row(BdeTable.Open(folder, "Categ"), 3)["NAME"]));
            // The stream name goes through the record's untyped setter, which writes the system code page.
            Assert.Equal("Горячий цех", Encoding.Default.GetString((byte[])Row(BdeTable.Open(folder, "Streams"), 2)["NAME"]));
        }

        [Fact]
        public void SecondExportEmptiesTheTablesInsteadOfAppending()
        {
            var export = new ExportToStoreHouse();
            export.ExportMenu(folder, Menu(), false, true);
            export.ExportMenu(folder, Menu(), false, true);

            Assert.Equal(2, BdeTable.Open(folder, "Menu").Records.Count);
        }

        [Fact]
        public void ModifiersTreatedAsDishesGoToTheDishTable()
        {
            new ExportToStoreHouse().ExportMenu(folder, Menu(), true, true);

            var menuTable = BdeTable.Open(folder, "Menu");
            Assert.Equal("Сметана", Text(Row(menuTable, 21)["NAME"]));
            Assert.Equal("T", Text(Row(menuTable, 20)["TREETYPE"]));
        }
    }
}
