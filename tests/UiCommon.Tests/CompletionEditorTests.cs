using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Xunit;

namespace UiCommon.Tests
{
    /// <summary>
    /// The look-up (completion) editor over the entity cache, with one of the client's models.
    /// </summary>
    public class CompletionEditorTests : IDisposable
    {
        /// <summary>The entities the transport would deliver.</summary>
        private sealed class ListProvider : IEntitiesProvider
        {
            public readonly List<PersistedEntity> Entities = new List<PersistedEntity>();

            public IEnumerable<PersistedEntity> LoadAll() => Entities;

            public IEnumerable<PersistedEntity> Load(IEnumerable<Guid> ids) => Entities.Where(e => ids.Contains(e.Id)).ToList();

            public void Save(IEnumerable<PersistedEntity> entities)
            {
            }
        }

        private readonly PenaltyOrBonusType lateArrival = new PenaltyOrBonusType(Guid.NewGuid()) { NameLocal = "Late arrival" };
        private readonly PenaltyOrBonusType oldFine = new PenaltyOrBonusType(Guid.NewGuid()) { NameLocal = "Old fine", Deleted = true };

        public CompletionEditorTests()
        {
            var provider = new ListProvider();
            provider.Entities.Add(lateArrival);
            provider.Entities.Add(oldFine);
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
        public void TheEditorFindsTheCachedEntityAndShowsItsName()
        {
            var model = new PenaltyOrBonusTypeCompletionModel();
            var editor = new BrarovoCompletion();
            editor.Properties.DataModel = model;

            Assert.Contains(lateArrival, model.Data.Cast<PenaltyOrBonusType>());
            editor.EditValue = lateArrival;

            Assert.Same(lateArrival, editor.EditValue);
            Assert.Equal("Late arrival", model.StringHandler(editor.EditValue));
        }

        [Fact]
        public void DeletedEntitiesAreListedButFailTheModelsFilter()
        {
            var model = new PenaltyOrBonusTypeCompletionModel();

            Assert.Contains(oldFine, model.Data.Cast<PenaltyOrBonusType>());
            Assert.True(model.Contains(lateArrival));
            Assert.False(model.Contains(oldFine));
            Assert.True(model.Contains(null));
        }
    }
}
