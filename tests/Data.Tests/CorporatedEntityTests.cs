using System;
using Brarovo.Data;
using Xunit;

namespace Data.Tests
{
    public class CorporatedEntityTests
    {
        [Fact]
        public void LevelIsNamedAfterTheClassAndParentIsFoundUpTheHierarchy()
        {
            var jurPerson = new JurPerson(Guid.NewGuid());
            var department = new Department(Guid.NewGuid()) { Parent = jurPerson };
            var store = new Store(Guid.NewGuid()) { CEParent = department };

            Assert.Same(CorporatedEntityType.STORE, store.CorporatedType());
            Assert.Same(jurPerson, store.CorporatedParent(e => e.CorporatedType() == CorporatedEntityType.JURPERSON));
            Assert.Null(store.CorporatedParent(e => e.CorporatedType() == CorporatedEntityType.CORPORATION));
        }
    }
}
