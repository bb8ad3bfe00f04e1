/*
 * Collects pending key corrections for one conception and sends them to the server. Callers first
 * record entity local ids with AddLocalId and external-id bindings with Add. Both are keyed by
 * entity, so a later call for the same entity replaces the earlier one. DoFix then optionally asks
 * the user for confirmation, saves a snapshot of the current exported menu, and sends the local
 * ids and then the mapping elements through the import service.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.Data;
using Brarovo.StoreHouseInterface.Properties;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.StoreHouseInterface
{
	public class MappingFix
	{
		#region  Constants and Fields

		private static readonly log4net.ILog LOG = LogFactory.Instance.GetLogger(typeof(MappingFix));

		/// <summary>
		/// Stamped on every mapping element passed through Add, so each element sent belongs to
		/// this conception.
		/// </summary>
		private readonly Conception conception;

		/// <summary>
		/// Keyed by entity Id and holds at most one mapping element per entity, which Add enforces.
		/// </summary>
		private Dictionary<Guid, MappingElement> elements = new Dictionary<Guid, MappingElement>();

		private Dictionary<PersistedEntity, int> localIds = new Dictionary<PersistedEntity, int>();

		#endregion

		#region  Constructors

		public MappingFix(Conception conception)
		{
			this.conception = conception;
		}

		#endregion

		#region Public Methods


		/// <summary>
		/// Parses the stored external id text back into a number; for example, an element stored
		/// with external id 1234 yields 1234, and an unknown id gives null.
		/// </summary>
		public long? GetExternalId(Guid nativeId)
		{
			if (elements.ContainsKey(nativeId))
			{
				return long.Parse(elements[nativeId].ExternalElementId);
			}
			return null;

		}

		public Dictionary<Guid, MappingElement> Elements
		{
			get { return elements; }
		}

		/// <summary>
		/// Binds an entity to an external id. An item without an element gets a new one with a
		/// fresh Guid, written back onto the item. Otherwise only the element's external id
		/// changes. Throws if the entity is already bound to a different element.
		/// </summary>
		public void Add(ref MappingItem item, long externalId, string clientName)
		{
			if (item.mappingElement == null)
			{
				item.mappingElement = new MappingElement(Guid.NewGuid(),
					clientName,
					MappingSH.GetMappingTypeName(item.entity, clientName),
					item.entity.Id,
					externalId.ToString() ?? "");
			}
			else
			{
				item.mappingElement.ExternalElementId = externalId.ToString() ?? "";
			}
			item.mappingElement.Conception = conception;

			if (elements.ContainsKey(item.entity.Id))
			{
				if (elements[item.entity.Id].Id != item.mappingElement.Id)
				{
					throw new BrarovoException(Resources.MappingFixAddErrorWhenKeysBindings);
				}
				elements[item.entity.Id] = item.mappingElement;
			}
			else
			{
				elements.Add(item.entity.Id, item.mappingElement);
			}
		}

		public void AddLocalId(PersistedEntity entity, int newLocalId)
		{
			if (localIds.ContainsKey(entity))
				localIds[entity] = newLocalId;
			else
				localIds.Add(entity, newLocalId);
		}

		/// <summary>
		/// Returns true whenever it completes; if the user declines the confirmation, it throws
		/// before anything is sent.
		/// </summary>
		public bool DoFix(bool askForCorrect)
		{
			if (localIds.Count>0 || elements.Count>0)
			{
				if (askForCorrect)
				{
					var msg = string.Format(Resources.MappingFixDoFixForeignKeysAddingWillBeProduced,
										    localIds.Count,
										    elements.Count,
										    Environment.NewLine);

					if (GuiUtil.ShowYesNoMessageBox(null, msg, Resources.MappingFixDoFixKeysCorrection) != DialogResult.Yes)
						throw new BrarovoException (Resources.MappingFixDoFixInterruptedByUser);
				}

				// The menu snapshot is best effort: any failure is only logged, and the sending
				// below still runs.
				try
				{
					var updatedMenu = TransferServiceClientFactory.ExportService.ExportMenu(null).CallSync();

					var exportDir = Config.HomePath + "\\ExportMenu\\";
					if (!Directory.Exists(exportDir))
						Directory.CreateDirectory(exportDir);
					
					// The second-precision timestamp separates snapshots from different runs;
					// FileMode.Create overwrites a file with the same name.
					var time = DateTime.Now.ToString("yyyy.MM.dd_HH.mm.ss");
					var path = exportDir + time + ".xml";
					

					using (var s = new FileStream(path, FileMode.Create))
					{
						Serializer.SerializeToDocument(s, updatedMenu, "root");
					}
				}
				catch (Exception e)
				{
					LOG.Error("failed to save updatedMenu:" + e);
				}


			}
			if (localIds.Count > 0)
				TransferServiceClientFactory.ImportService.SetLocalIds(localIds,true).CallSync();
			if (elements.Count > 0)
			{
				List<ByValue<MappingElement>> list = new List<ByValue<MappingElement>>();
				foreach (KeyValuePair<Guid, MappingElement> pair in elements)
				{
					list.Add(new ByValue<MappingElement>(pair.Value));
				}
				// In single-department mode the elements go to the single department from
				// MultiDepartments; otherwise the department passed is null.
				var department = MappingSettings.Instance.SingleDepartmentMode ? MultiDepartments.Instance.ChainOrRmsSingleDepartment : null;
				TransferServiceClientFactory.ImportService.ImportMappingElementsByDepartment(list, department).CallSync();
			}
			return true;
		}
		#endregion
	}
}
