using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Bde.Engine;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.StoreHouseInterface;
using Server.Tests;
using Xunit;

namespace Exchange.Tests
{
    /// <summary>
    /// The menu import by code (sifr) from the BraviNia menu tables: categories, groups and dishes
    /// are sent to the server with a mapping of each code; a later import finds the mapped
    /// entities and updates them instead of creating new ones.
    /// </summary>
    [Collection("Exchange server")]
    public class RkMenuImportHelperTests : IDisposable
    {
        private static readonly Encoding Cp1251 = Encoding.GetEncoding(1251);
        private readonly ServerStandIn server = new ServerStandIn();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "rkimport-" + Guid.NewGuid().ToString("N"));

        public RkMenuImportHelperTests()
        {
            Directory.CreateDirectory(folder);
            var result = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
            Assert.Equal(ConnectionResult.NoError, result);
            var categories = BdeTable.Create(folder, "Categ", new[] { new BdeField("Sifr", BdeFieldType.Short), new BdeField("Name", BdeFieldType.Alpha, 40) });
            categories.Records.Add(new object[] { (short)3, Text("Кухня") });
            categories.Save();
            BdeTable.Create(folder, "Modyfy", new[]
            {
                new BdeField("Sifr", BdeFieldType.Short), new BdeField("Name", BdeFieldType.Alpha, 40), new BdeField("Parent", BdeFieldType.Short),
                new BdeField("Price", BdeFieldType.Money), new BdeField("RealPrice", BdeFieldType.Money)
            });
            BdeTable.Create(folder, "Streams", new[] { new BdeField("Sifr", BdeFieldType.Short), new BdeField("Name", BdeFieldType.Alpha, 40) });
            WriteMenu("Борщ");
        }

        public void Dispose()
        {
            ServerSession.Disconnect();
            server.Dispose();
            Directory.Delete(folder, true);
        }

        private static byte[] Text(string value)
        {
            return Cp1251.GetBytes(value);
        }

        private void WriteMenu(string dishName)
        {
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
            menu.Records.Add(new object[] { (short)10, Text(dishName), 250.0, Text("  12"), Text("F"), (short)3, (short)-1, (short)0, (short)1, null, (short)0 });
            menu.Save();
        }

        private static void Import(string folder)
        {
            new RkMenuImportHelper { LoadCookingPlaceFromMenu = true }.ImportMenuBySifr(folder, null, null);
        }

        private static List<T> Stored<T>(string method)
        {
            var call = new RemoteMethodCaller("exchangeTest", method);
            return call.CreateCall<List<T>>().CallSync();
        }

        [Fact]
        public void ASecondImportUpdatesTheMappedDishInsteadOfAddingOne()
        {
            Import(folder);

            var mappings = Stored<MappingElement>("getMappingElements");
            Assert.Equal(new[] { "10", "1", "3" }, mappings.Select(m => m.ExternalElementId).OrderByDescending(c => c.Length).ThenBy(c => c));
            var dish = Assert.Single(Stored<Product>("getProducts"));
            Assert.Equal("Борщ", dish.NameLocal);
            Assert.Equal("Кухня", dish.Category.NameLocal);
            Assert.Equal(mappings.Single(m => m.ExternalElementId == "10").NativeElementId, dish.Id);

            WriteMenu("Борщ с мясом");
            Import(folder);

            Assert.Equal(3, Stored<MappingElement>("getMappingElements").Count);
            var updated = Assert.Single(Stored<Product>("getProducts"));
            Assert.Equal(dish.Id, updated.Id);
            Assert.Equal("Борщ с мясом", updated.NameLocal);
        }
    }
}
