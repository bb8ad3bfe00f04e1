/*
 * Pairs a persisted entity with its mapping element and a copy of its local id taken at
 * construction; the dictionary constructor leaves the element null when the map has no entry for
 * the entity's Id, and modifiers starts empty.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.StoreHouseInterface
{
	public class MappingItem
	{
		public PersistedEntity entity;
		public long localId;
		public MappingElement mappingElement;
		public List<MappingItem> modifiers = new List<MappingItem>();

		public MappingItem(PersistedEntity entity, MappingElement mappingElement)
		{
			this.entity = entity;
			localId = entity.LocalId;
			this.mappingElement = mappingElement;
		}
		
		public MappingItem(PersistedEntity entity, Dictionary<Guid, MappingElement> maps)
		{
			this.entity = entity;
			localId = entity.LocalId;
			maps.TryGetValue(entity.Id, out mappingElement);
		}

	}
}
