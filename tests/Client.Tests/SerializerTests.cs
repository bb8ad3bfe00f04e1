using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Brarovo.Framework.Common.XmlSerialization;
using Xunit;

namespace Client.Tests
{
    public class SerializerTests
    {
        public enum Kind { Goods, Dish }

        public class Group
        {
            private string name;
            private Group parent;
            private readonly List<Item> items = new List<Item>();

            public Group(string name, Group parent)
            {
                this.name = name;
                this.parent = parent;
            }

            public string Name { get { return name; } }
            public Group Parent { get { return parent; } }
            public List<Item> Items { get { return items; } }
        }

        public class Item
        {
            private readonly Guid id;
            private decimal? price;

            public Item(Guid id, decimal? price)
            {
                this.id = id;
                this.price = price;
            }

            public Guid Id { get { return id; } }
            public decimal? Price { get { return price; } set { price = value; } }
            public Kind Kind { get; set; }
            public DateTime Created { get; set; }
            public Group Group { get; set; }
            public Dictionary<string, int> Codes { get; set; }
            public Item[] Modifiers { get; set; }
        }

        private static Group Sample()
        {
            var root = new Group("Menu", null);
            var group = new Group("Pizza", root);
            var item = new Item(Guid.NewGuid(), 450.5m)
            {
                Kind = Kind.Dish,
                Created = new DateTime(2024, 3, 5, 10, 30, 0, DateTimeKind.Utc),
                Group = group,
                Codes = new Dictionary<string, int> { { "plu", 17 } },
                Modifiers = new[] { new Item(Guid.NewGuid(), null) }
            };
            group.Items.Add(item);
            return group;
        }

        [Fact]
        public void EntityGraphSurvivesXmlWithPrivateFieldsAndBackReferences()
        {
            var group = Sample();
            var xml = Serializer.GetXmlText(group);

            var read = Serializer.Deserialize<Group>(xml, false);

            Assert.Equal("Pizza", read.Name);
            Assert.Equal("Menu", read.Parent.Name);
            var item = Assert.Single(read.Items);
            Assert.Equal(group.Items[0].Id, item.Id);
            Assert.Equal(450.5m, item.Price);
            Assert.Equal(Kind.Dish, item.Kind);
            Assert.Equal(group.Items[0].Created, item.Created);
            Assert.Equal(17, item.Codes["plu"]);
            Assert.Null(item.Modifiers[0].Price);
            Assert.Same(read, item.Group);
            Assert.Equal(xml, Serializer.GetXmlText(read));
        }

        [Fact]
        public void XmlTextShowsAChangeOfAnyField()
        {
            var group = Sample();
            var before = Serializer.GetXmlText(group);
            group.Items[0].Modifiers[0].Price = 10m;
            Assert.NotEqual(before, Serializer.GetXmlText(group));
        }

        [Fact]
        public void DeepCloneSharesNothingWithTheOriginal()
        {
            var group = Sample();
            var clone = Serializer.DeepClone(group);
            Assert.NotSame(group.Items[0], clone.Items[0]);
            clone.Items[0].Price = 1m;
            Assert.Equal(450.5m, group.Items[0].Price);
        }

        [Fact]
        public void UnknownFieldsFailUnlessIgnored()
        {
            var xml = "<root cls=\"" + typeof(Item).FullName + "\"><price>5</price><comment>new</comment></root>";
            Assert.Equal(5m, Serializer.Deserialize<Item>(xml, true).Price);
            Assert.Throws<SerializationException>(() => Serializer.Deserialize<Item>(xml, false));
        }

        [Fact]
        public void ShallowCopySharesReferencedObjects()
        {
            var source = Sample().Items[0];
            var copy = new Item(Guid.Empty, null);
            Serializer.ShallowCopy(source, copy);
            Assert.Equal(source.Id, copy.Id);
            Assert.Same(source.Group, copy.Group);
        }
    }
}
