using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace TelteBex.Mapping
{
  /// <summary>
  /// Describes one mapping between entity types from the external BraviNia database and local
  /// persisted entities, with captions for the mapping grid.
  /// </summary>
  internal interface ICreateMapping
  {
    IEnumerable<PersistedEntity> GetAllEnities(Conception conception);
    /// <summary>
    /// Loads external elements of RkType from the import path, limited to extTypeIds.
    /// </summary>
    ICollection<ExternalEntityElement> LoadRkTypes(string braviNiaImportPath, List<string> extTypeIds);
    string RkType { get; }
    Type RmsType { get; }
    string RkDbFile { get; }
    bool RkTypeHaveDeleted { get; }
    string ToolTipForName { get; }
    string ExternalBandCaption { get; }
    string ExternalNameCaption { get; }
    string ExternalDeletedCaption { get; }
    string BraratroEntityBandCaption { get; }
    string IncludeExternalDeletedToolTip { get; }
    string ExternalAtributeCaption { get; }
    string AtributeCaption { get; }
  }
}
