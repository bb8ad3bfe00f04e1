using System;
using System.IO;
using System.Linq;
using Bde.Engine;
using Brarovo.StoreHouseInterface.Menu;
using Brarovo.Transfer.BDE;
using Xunit;

namespace OutsideLibraries.Tests
{
    /// <summary>
    /// The RK menu import reads the Menu and Modyfy tables of an RK folder through the BDE.
    /// </summary>
    public class RkMenuTablesTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "rk-menu-" + Guid.NewGuid().ToString("N"));
        private readonly DbiEnvironment environment = new DbiEnvironment(BDEHelper.GetBDEPath());

        public RkMenuTablesTests()
        {
            environment.Init();
        }

        public void Dispose()
        {
            environment.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void MenuItemsAreReadBackFromTheMenuTable()
        {
            BdeTable.Create(folder, "Menu", new[]
            {
                new BdeField("Sifr", BdeFieldType.Short), new BdeField("Name", BdeFieldType.Alpha, 40),
                new BdeField("Price", BdeFieldType.Money), new BdeField("Code", BdeFieldType.Alpha, 10),
                new BdeField("TreeType", BdeFieldType.Alpha, 1), new BdeField("Categ", BdeFieldType.Short),
                new BdeField("Link", BdeFieldType.Short), new BdeField("Lack", BdeFieldType.Short),
                new BdeField("Parent", BdeFieldType.Short), new BdeField("AltName", BdeFieldType.Alpha, 40),
                new BdeField("Stream", BdeFieldType.Short)
            });
            using (var db = new DbiDatabase(Dbi.OpenMode.dbiREADWRITE))
            {
                db.Directory = folder;
                using (var cursor = db.OpenTable("Menu", Dbi.OpenMode.dbiREADWRITE))
                {
                    var record = cursor.CreateRecord();
                    record.PutInt16(1, 1);
                    record.PutString(2, BaseRkItem.Encoding, "Супы");
                    record.PutString(5, BaseRkItem.Encoding, "T");
                    cursor.AppendRecord(record);

                    record.Initialize();
                    record.PutInt16(1, 2);
                    record.PutString(2, BaseRkItem.Encoding, "Борщ");
                    record.PutDouble(3, 150.5);
                    record.PutString(4, BaseRkItem.Encoding, "007");
                    record.PutInt16(8, 0);
                    record.PutInt16(9, 1);
                    cursor.AppendRecord(record);
                }
            }

            using (var db = new DbiDatabase(Dbi.OpenMode.dbiREADONLY))
            {
                db.Directory = folder;
                var items = MenuItem.Load(db);

                Assert.Equal(new[] { 1, 2 }, items.Select(item => item.Sifr));
                var group = items[0];
                Assert.True(group.IsGroup);
                Assert.False(group.IncludedInMenu); // no Lack: not in the menu
                Assert.Equal(-1, group.Link);       // no Link: -1
                var dish = items[1];
                Assert.Equal("Борщ", dish.Name);
                Assert.Equal(150.5m, dish.Price);
                Assert.Equal("7", dish.Code);
                Assert.True(dish.IncludedInMenu);
                Assert.Equal(1, dish.Parent);
            }
        }

        [Fact]
        public void ModifierWithoutParentIsAGroup()
        {
            BdeTable.Create(folder, "Modyfy", new[]
            {
                new BdeField("Sifr", BdeFieldType.Short), new BdeField("Name", BdeFieldType.Alpha, 40),
                new BdeField("Parent", BdeFieldType.Short), new BdeField("Price", BdeFieldType.Money),
                new BdeField("RealPrice", BdeFieldType.Money)
            });
            using (var db = new DbiDatabase(Dbi.OpenMode.dbiREADWRITE))
            {
                db.Directory = folder;
                using (var cursor = db.OpenTable("Modyfy", Dbi.OpenMode.dbiREADWRITE))
                {
                    var record = cursor.CreateRecord();
                    record.PutInt16(1, 5);
                    record.PutString(2, BaseRkItem.Encoding, "Соусы");
                    cursor.AppendRecord(record);
                    record.Initialize();
                    record.PutInt16(1, 6);
                    record.PutInt16(3, 5);
                    record.PutDouble(4, 10);
                    cursor.AppendRecord(record);
                }

                var modifiers = ModifierItem.Load(db);

                Assert.True(modifiers[0].IsGroup);
                Assert.False(modifiers[1].IsGroup);
                Assert.Equal(10m, modifiers[1].Price);
                Assert.Equal(0m, modifiers[1].RealPrice); // a blank price reads as 0
            }
        }

        [Fact]
        public void MissingTableGivesTheNoSuchTableCode()
        {
            Directory.CreateDirectory(folder);
            using (var db = new DbiDatabase(Dbi.OpenMode.dbiREADONLY))
            {
                db.Directory = folder;

                var error = Assert.Throws<DbiException>(() => MenuItem.Load(db));

                Assert.Equal(0x2728, error.Result);
            }
        }
    }
}
