using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;
using Xunit;

namespace Data.Tests
{
    public class EntityManagerTests : IDisposable
    {
        private class Dish : LocalizableNamePersistedEntity
        {
            public Dish(Guid id, string name, bool deleted = false) : base(id)
            {
                Name = name;
                Deleted = deleted;
            }
        }

        private class Setup : PersistedEntity
        {
            public Setup(Guid id) : base(id)
            {
            }
        }

        /// <summary>What the transport would be: entities held in a list, with a count of look-ups by id.</summary>
        private class ListProvider : IEntitiesProvider
        {
            public readonly List<PersistedEntity> Server = new List<PersistedEntity>();
            public readonly List<PersistedEntity> Initial = new List<PersistedEntity>();
            public int Loads;
            public List<PersistedEntity> Saved;

            public IEnumerable<PersistedEntity> LoadAll() => Initial;

            public IEnumerable<PersistedEntity> Load(IEnumerable<Guid> ids)
            {
                Loads++;
                return Server.Where(e => ids.Contains(e.Id)).ToList();
            }

            public void Save(IEnumerable<PersistedEntity> entities) => Saved = entities.ToList();
        }

        private readonly ListProvider provider = new ListProvider();
        private readonly Dish soup = new Dish(Guid.NewGuid(), "Soup");
        private readonly Dish salad = new Dish(Guid.NewGuid(), "Salad", deleted: true);

        public EntityManagerTests()
        {
            provider.Initial.Add(soup);
            provider.Initial.Add(salad);
            CommonEntitiesProviderFactory.Provider = provider;
            EntityManager.EntitiesProviderFactory = new CommonEntitiesProviderFactory();
            EntityManager.ResetInstance();
        }

        public void Dispose()
        {
            CommonEntitiesProviderFactory.Provider = null;
            EntityManager.ResetInstance();
        }

        [Fact]
        public void GetsCachedEntityById()
        {
            Assert.Same(soup, EntityManager.INSTANCE.Get<Dish>(soup.Id));
            Assert.Same(soup, EntityManager.INSTANCE.Get(soup.Id));
            Assert.True(EntityManager.INSTANCE.Contains<Dish>(soup.Id));
            Assert.Equal(0, provider.Loads);
        }

        [Fact]
        public void UnknownIdIsAskedOfProviderOnceFoundAndNullOtherwise()
        {
            var late = new Dish(Guid.NewGuid(), "Late");
            provider.Server.Add(late);

            Assert.Same(late, EntityManager.INSTANCE.Get<Dish>(late.Id));
            Assert.Same(late, EntityManager.INSTANCE.Get<Dish>(late.Id));
            Assert.Equal(1, provider.Loads);
            Assert.Null(EntityManager.INSTANCE.Get<Dish>(Guid.NewGuid()));
            Assert.False(EntityManager.INSTANCE.Contains<Setup>(soup.Id));
        }

        [Fact]
        public void GetAllNotDeletedLeavesOutDeletedOnesAndAppliesFilter()
        {
            Assert.Equal(2, EntityManager.INSTANCE.GetAll<Dish>().Count);
            Assert.Equal(new[] { soup }, EntityManager.INSTANCE.GetAllNotDeleted<Dish>());
            Assert.Empty(EntityManager.INSTANCE.GetAllNotDeleted<Dish>(d => d.Name == "Salad"));
        }

        [Fact]
        public void SingletonIsTheOneEntityOfItsClassOrNull()
        {
            Assert.Null(EntityManager.INSTANCE.GetSingleton<Setup>());
            var setup = new Setup(Guid.NewGuid());
            ((IRMSEntityManager)EntityManager.INSTANCE).ApplyUpdate(new[] { setup });
            Assert.Same(setup, EntityManager.INSTANCE.GetSingleton<Setup>());
        }

        [Fact]
        public void ListenersAreToldOfInsertUpdateAndDeleteUntilRemoved()
        {
            var manager = (IRMSEntityManager)EntityManager.INSTANCE;
            var events = new List<string>();
            EntityEventListener<LocalizableNamePersistedEntity> listener = (e, t) => events.Add(e.Name + " " + t);
            manager.AddListener(listener);
            var updateRevision = manager.EntitiesUpdateRevision;

            var tea = new Dish(Guid.NewGuid(), "Tea");
            manager.ApplyUpdate(new[] { tea, new Dish(soup.Id, "Soup") { NameLocal = "Borscht" } });
            manager.ApplyUpdate(new[] { new Dish(tea.Id, "Tea", deleted: true) });
            manager.RemoveListener(listener);
            manager.ApplyUpdate(new[] { new Dish(Guid.NewGuid(), "Coffee") });

            Assert.Equal(new[] { "Tea INSERT", "Soup UPDATE", "Tea DELETE" }, events);
            Assert.Equal(updateRevision + 3, manager.EntitiesUpdateRevision);
            Assert.Equal("Borscht", manager.Get<Dish>(soup.Id).NameLocal);
        }

        [Fact]
        public void ResetInstanceTellsTheOldManagerAndMakesANewOne()
        {
            var old = (IRMSEntityManager)EntityManager.INSTANCE;
            var reset = false;
            old.OnReset += (s, e) => reset = true;

            EntityManager.ResetInstance();

            Assert.True(reset);
            Assert.NotSame(old, EntityManager.INSTANCE);
        }

        [Fact]
        public void SaveEntitiesHandsTheCacheToTheProvider()
        {
            EntityManager.INSTANCE.SaveEntities();
            Assert.Equal(2, provider.Saved.Count);
        }
    }
}
