using System;
using System.IO;
using System.Linq;
using System.Text;
using Bde.Engine;
using Brarovo.StoreHouseInterface.Menu;
using Xunit;

namespace Exchange.Tests
{
    /// <summary>
    /// The menu part of "import from BraviNia": the RK menu tables (Menu, Modyfy, Streams) are read
    /// through the BDE wrapper and turned into the external menu sent to the server.
    /// </summary>
    public class RkMenuImportTests : IDisposable
    {
        private static readonly Encoding Cp1251 = Encoding.GetEncoding(1251);
        private readonly string folder = Path.Combine(Path.GetTempPath(), "rkmenu-" + Guid.NewGuid().ToString("N"));

        public RkMenuImportTests()
        {
            Directory.CreateDirectory(folder);
            var menu = BdeTable.Create(folder, "Menu", new[]
            {
                new BdeField("Sifr", BdeFieldType.Short), new BdeField("Name", BdeFieldType.Alpha, 40),
                new BdeField("Price", BdeFieldType.Money), new BdeField("Code", BdeFieldType.Alpha, 4),
                new BdeField("TreeType", BdeFieldType.Alpha, 1), new BdeField("Categ", BdeFieldType.Short),
                new BdeField("Link", BdeFieldType.Short), new BdeField("Lack", BdeFieldType.Short),
                new BdeField("Parent", BdeFieldType.Short), new BdeField("AltName", BdeFieldType.Alpha, 40),
                new BdeField("Stream", BdeFieldType.Short)
            });
            menu.Records.Add(new object[] { (short)1, Text("Горячее"), null, Text(" 7"), Text("T"), null, null, null, (short)0, null, null });
            menu.Records.Add(new object[] { (short)10, Text("Борщ"), 250.0, Text("  12"), Text("L"), (short)3, (short)20, (short)0, (short)1, null, (short)0 });
            menu.Records.Add(new object[] { (short)11, Text("Чай"), 50.0, Text("x"), Text("F"), (short)3, (short)-1, (short)1, (short)1, null, (short)0 });
            menu.Save();

            var modifiers = BdeTable.Create(folder, "Modyfy", new[]
            {
                new BdeField("Sifr", BdeFieldType.Short), new BdeField("Name", BdeFieldType.Alpha, 40),
                new BdeField("Parent", BdeFieldType.Short), new BdeField("Price", BdeFieldType.Money),
                new BdeField("RealPrice", BdeFieldType.Money)
            });
            modifiers.Records.Add(new object[] { (short)20, Text("Сметана"), (short)0, 0.0, 0.0 });
            modifiers.Records.Add(new object[] { (short)21, Text("Сметана 20%"), (short)20, 15.0, 12.0 });
            modifiers.Save();

            var streams = BdeTable.Create(folder, "Streams", new[] { new BdeField("Sifr", BdeFieldType.Short), new BdeField("Name", BdeFieldType.Alpha, 40) });
            streams.Save();
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static byte[] Text(string value)
        {
            return Cp1251.GetBytes(value);
        }

        [Fact]
        public void MenuTablesBecomeTheExternalMenu()
        {
            var menu = new RkMenuLoader().LoadMenu(folder, false, null);

            var group = menu.MenuGroups.Single(g => g.Id == 1);
            Assert.Equal("Горячее", group.Name);
            Assert.Equal("7", group.FastCode);
            Assert.Equal(RkMenuLoader.PRODUCT_TYPE_DISH, group.Type);

            var soup = menu.MenuItems.Single(i => i.Id == 10);
            Assert.Equal("Борщ", soup.Name);
            Assert.Equal(250m, soup.Price);
            Assert.Equal("12", soup.FastCode);
            Assert.Equal(1, soup.GroupId);
            Assert.Equal(3, soup.CategoryId);
            Assert.True(soup.IncludedInMenu);
            Assert.Equal("ImportFromBraviNiaDishPrefix_10", soup.Article);
            // Tree type "L" links the dish to its modifier group as a required choice.
            var link = Assert.Single(soup.Modifiers);
            Assert.Equal(20, link.ModifierId);
            Assert.True(link.Required);
            Assert.Equal(1, link.MaxAmount);

            var tea = menu.MenuItems.Single(i => i.Id == 11);
            Assert.False(tea.IncludedInMenu);
            Assert.Equal(string.Empty, tea.FastCode);
            Assert.Empty(tea.Modifiers);
        }

        [Fact]
        public void ModifiersWithoutParentAreGroupsAndCarryTheConceptionInTheirCodes()
        {
            var menu = new RkMenuLoader().LoadMenu(folder, false, "C1");

            var group = menu.MenuGroups.Single(g => g.Id == 20);
            Assert.Equal(RkMenuLoader.PRODUCT_TYPE_MODIFIER, group.Type);
            Assert.Equal("ImportFromBraviNiaModifierGroupPrefixC1_20", group.Article);

            var modifier = menu.MenuItems.Single(i => i.Id == 21);
            Assert.Equal(RkMenuLoader.PRODUCT_TYPE_MODIFIER, modifier.Type);
            Assert.Equal(20, modifier.GroupId);
            Assert.Equal(12m, modifier.Price);
            Assert.False(modifier.IncludedInMenu);
            Assert.Equal("ImportFromBraviNiaDishPrefixC1_10", menu.MenuItems.Single(i => i.Id == 10).Article);
        }
    }
}
