/*
 * Two record contracts for cached entity lists: one exposes an Id and a Revision, the other a map
 * from Guid to int.
 */
using System;
using System.Collections.Generic;

namespace Brarovo.UI.Common.Controllers
{
  public interface ICachedEntityListRecord
  {
    Guid Id { get; }
    int Revision { get; }
  }

  public interface ICachedEntityWithDependentsListRecord
  {
    IDictionary<Guid, int> Dependents { get; }
  }
}
