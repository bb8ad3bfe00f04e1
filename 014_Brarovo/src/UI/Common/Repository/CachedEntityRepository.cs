/*
 * Keeps in-memory caches of entities keyed by id, filled in two ways. Revision repositories pull
 * entities from a server starting at the last known revision and merge them in. Persisted
 * repositories mirror the entity manager's collection and follow its insert, delete, update and
 * reset events. Loaded batches pass through ResolveReferences, which calls into the subclass when
 * it also implements IDependentRepository. On a missing reference it reports the error, reloads
 * parent repositories and retries once. SaveDataResult carries save outcomes and converts
 * implicitly to bool.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Repository.Extentions;

namespace Brarovo.UI.Common.Repository {
    public abstract class CachedEntityRepository<T> where T : CachedEntity {

        private readonly Dictionary<Guid, T> data = new Dictionary<Guid, T>();

        /// <summary>
        /// Returns the live dictionary rather than a copy, so callers that change it change the
        /// cache itself.
        /// </summary>
        public Dictionary<Guid, T> Data {
            get { return data; }
        }

        public abstract SaveDataResult Save(T entity, IBackgroundTaskContext context);

        public SaveDataResult Save(T entity) {
            return Save(entity, null);
        }

        public abstract T Load(Guid entityId);

        public abstract bool Update(bool fullUpdate);

        /// <summary>
        /// Looks up reference.Id, so reference must not be null. On a miss it throws with both
        /// entities attached, which lets ResolveReferences log the parent and the reference.
        /// </summary>
        public T GetOrThrowResolveException(Entity parent, Entity reference) {
            T result;

            if (Data.TryGetValue(reference.Id, out result)) {
                return result;
            }

            throw new ResolveReferenceException(parent, reference);
        }

        /// <summary>
        /// Marks the cached entity deleted (or restores it) and saves it; false when the id is unknown,
        /// the entity has no deleted mark, or the save fails. Repositories with their own service call override it.
        /// </summary>
        public virtual bool SetDeleted(Guid entityId, bool deleted) {
            T entity = Load(entityId);
            PersistedEntity persisted = entity as PersistedEntity;
            if (persisted == null) {
                return false;
            }
            persisted.Deleted = deleted;
            return Save(entity, null).Succeed;
        }

        protected void ResolveReferences<TU>(IEnumerable<TU> entities) {
            // TU must be T or a base class of T. For example, with T as a subclass of Entity and
            // TU as Entity, the check passes; an unrelated TU throws.
            if (typeof(T) != typeof(TU) && !typeof(T).IsSubclassOf(typeof(TU))) {
                throw new InvalidOperationException("Attempt to resolve references of incorrect class: " + typeof(TU).FullName);
            }

            // Repositories that do not implement IDependentRepository<TU> have nothing to resolve
            // and return silently.
            IDependentRepository<TU> dependentRepository = this as IDependentRepository<TU>;

            if (dependentRepository == null) {
                return;
            }

            try {
                foreach (TU entity in entities) {
                    dependentRepository.ResolveReferencesCore(entity);
                }
            } catch (ResolveReferenceException ex) {
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm, Resources.FailedToResolveRepositoryReference);
                LogFactory.Instance.GetLogger(GetType()).ErrorFormat(@"Failed to resolve reference for {0} ({1}), reference {2} with id '{3}'",
                    ex.Entity.GetType(), ex.Entity.Id, ex.Reference.GetType(), ex.Reference.Id);
                // Parents reload before the retry. The retry walks entities again from the start,
                // so entities must be re-enumerable, and a second failure is not caught and
                // reaches the caller.
                dependentRepository.ReloadParentRepositories();
                foreach (TU entity in entities) {
                    // Бросаем эксепшен, если этого сейчас не сделаем, будет странный NRE
                    dependentRepository.ResolveReferencesCore(entity);
                }
            }
        }

    }

    internal abstract class ContractCachedEntityRepository<T> : CachedEntityRepository<T> where T : CachedEntity {
    }

    public abstract class CachedEntityRevisionRepository<T> : CachedEntityRepository<T>, IUpdatableRepository where T : CachedEntity {

        /// <summary>
        /// -1 means no revision is known yet; a full update also sends -1.
        /// </summary>
        private int knownRevision = -1;

        public int KnownRevision {
            get { return knownRevision; }
        }

        protected abstract ICollection<T> LoadDataFromServer(int knownRevision);

        /// <summary>
        /// A null batch means loading failed, so the method returns false and leaves the cache
        /// untouched. With knownRevision 5 and fullUpdate false, the value 5 is passed to the
        /// server call.
        /// </summary>
        public override bool Update(bool fullUpdate = false) {
            ICollection<T> additionalData = LoadDataFromServer(fullUpdate ? -1 : knownRevision);
            if (additionalData == null) {
                return false;
            }

            Update(additionalData);
            return true;
        }

        /// <summary>
        /// References are resolved for the whole batch before any entity is merged. Ids not yet
        /// cached are added. Cached ones are updated in place, so instances held elsewhere stay the
        /// same objects. knownRevision only grows: with knownRevision 5 and a batch of revisions 7,
        /// 3 and 9, it ends at 9, even after a full update.
        /// </summary>
        public virtual void Update(ICollection<T> additionalData) {
            ResolveReferences(additionalData);
            foreach (T entity in additionalData) {
                T cachedEntity = Data.GetOrDefault(entity.Id);

                if (cachedEntity == null) {
                    Data.Add(entity.Id, entity);
                } else {
                    UpdateEntity(cachedEntity, entity);
                }

                if (entity.Revision > knownRevision) {
                    knownRevision = entity.Revision;
                }
            }
        }

        /// <summary>
        /// The base version copies only Revision and refuses entities whose ids differ.
        /// </summary>
        protected virtual void UpdateEntity(T entity, T source) {
            if (entity.Id != source.Id) {
                throw new InvalidOperationException("Can not update entity with another id.");
            }
            entity.Revision = source.Revision;
        }

    }

    public abstract class PersistedEntityRepository<T> : CachedEntityRepository<T> where T : PersistedEntity {

        /// <summary>
        /// Seeds Data from every T the entity manager holds, keyed by Id, then follows manager
        /// events. INSERT uses Add, which throws if the id is already cached. UPDATE swaps in the
        /// event's instance, and other event types are ignored.
        /// </summary>
        protected PersistedEntityRepository() {
            IBaseEntityManager manager = EntityManager.INSTANCE;

            Data.Set(manager.GetAll<T>(), e => e.Id);

            manager.AddListener<T>((entity, eventType) => {
                switch (eventType) {
                    case EntityEventType.INSERT:
                        Data.Add(entity.Id, entity);
                        break;
                    case EntityEventType.DELETE:
                        Data.Remove(entity.Id);
                        break;
                    case EntityEventType.UPDATE:
                        Data.Remove(entity.Id);
                        Data.Add(entity.Id, entity);
                        break;
                }
            });

            IRMSEntityManager rmsManager = manager as IRMSEntityManager;

            if (rmsManager != null) {
                // A reset only empties Data; entities come back only through later insert or
                // update events.
                rmsManager.OnReset += ResetRepository;
            }
        }

        private void ResetRepository(object sender, EventArgs e) {
            this.Data.Clear();
        }

        /// <summary>
        /// Reads only the cache and returns null for unknown ids.
        /// </summary>
        public override T Load(Guid entityId) {
            return Data.GetOrDefault(entityId);
        }

        /// <summary>
        /// The manager's events keep this cache current, so an explicit update is rejected.
        /// </summary>
        public override bool Update(bool fullUpdate) {
            throw new InvalidOperationException();
        }

    }

    /// <summary>
    /// A result is either a plain success or failure, or a conflict, which always sets Succeed to
    /// false and HasConflict to true.
    /// </summary>
    public class SaveDataResult {

        public string ConflictMessage { get; private set; }

        public bool HasConflict { get; private set; }

        public bool Succeed { get; private set; }

        public SaveDataResult(bool succeed) {
            Succeed = succeed;
        }

        public SaveDataResult(string conflictMessage) {
            ConflictMessage = conflictMessage;
            Succeed = false;
            HasConflict = true;
        }

        /// <summary>
        /// Lets a result be tested directly as a bool. A null result throws here.
        /// </summary>
        public static implicit operator bool(SaveDataResult result) {
            return result.Succeed;
        }

    }

}
