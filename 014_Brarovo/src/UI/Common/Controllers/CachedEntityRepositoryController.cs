using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Repository;

namespace Brarovo.UI.Common.Controllers
{
  /// <summary>
  /// List controller over a cached entity repository: keeps one list record per cached entity.
  /// </summary>
  public abstract class CachedEntityRepositoryController<TEntity, TRecord>
    where TEntity : CachedEntity
    where TRecord : class, ICachedEntityListRecord, new()
  {
    protected CachedEntityRepositoryController(CachedEntityRepository<TEntity> repository)
    {
      this.repository = repository;
    }

    public virtual bool SetDeleted(Guid entityId, bool deleted)
    {
      var result = repository.SetDeleted(entityId, deleted);
      if (result) {
        UpdateRepository();
      }
      return result;
    }

    public virtual bool UpdateRepository()
    {
      return repository.Update(false);
    }

    /// <summary>
    /// Adds a record for each new entity, refreshes changed ones and drops records whose entity is gone.
    /// </summary>
    public void FillRecords(IList records)
    {
      var entities = repository.Data;
      foreach (var record in records.Cast<TRecord>().Where(r => !entities.ContainsKey(r.Id)).ToList()) {
        records.Remove(record);
      }
      var known = records.Cast<TRecord>().ToDictionary(r => r.Id);
      foreach (var entity in entities.Values) {
        TRecord record;
        if (!known.TryGetValue(entity.Id, out record)) {
          record = new TRecord();
          UpdateRecord(record, entity);
          records.Add(record);
        } else if (ShouldUpdateRecord(record, entity)) {
          UpdateRecord(record, entity);
        }
      }
    }

    protected virtual bool ShouldUpdateRecord(TRecord record, TEntity entity)
    {
      return record.Revision != entity.Revision;
    }

    protected abstract void UpdateRecord(TRecord updatedListRecord, TEntity entity);

    protected readonly CachedEntityRepository<TEntity> repository;
  }
}
