/*
 * Exports and imports mapping elements as semicolon-separated text in code page 1251. Save writes
 * one row per mapping and looks up each native entity for its type, name and attribute. Load finds
 * columns by header name, so files without the optional TransferType or Conception columns still
 * load. LoadAndImport loads a file, sets one conception on every element, deletes the existing
 * mappings for that client and conception, and only then imports the new set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Brarovo.Data;
using Brarovo.Framework.Data;
using System.Linq;
using Brarovo.Framework.Common;

namespace Brarovo.StoreHouseInterface
{
    public class MappingToCsv
    {
        /// <summary>
        /// Column order for Save; Load finds columns by name instead of by position.
        /// </summary>
        private const string CsvHeader = "Guid;LocalId;Type;Name;Attribute;ExternalId;TransferType;Conception";
        private const string FieldGuid = "Guid";
        private const string FieldTransferType = "TransferType";
        private const string FieldConception = "Conception";
        private const string FieldExternalId = "ExternalId";

        /// <summary>
        /// Sorts the caller's list in place by the text form of the native id before writing.
        /// </summary>
        public static void Save(List<MappingElement> mappings, string fileName)
        {
            mappings.Sort((p1, p2) => p1.NativeElementId.ToString().CompareTo(p2.NativeElementId.ToString()));

            // Overwrites any existing file.
            using (var sw = new StreamWriter(fileName, false, System.Text.Encoding.GetEncoding(1251)))
            {
                sw.WriteLine(CsvHeader);
                foreach (var mapping in mappings)
                {
                    // Получить элемент braratro
                    var entity = EntityManager.INSTANCE.Get(mapping.NativeElementId);
                    // Его тип
                    var type = entity.GetType().Name;
                    // Его имя
                    var name = string.Empty;
                    // Only ProductTreeEntity and ProductCategory carry a name; other entities get
                    // an empty Name column.
                    if (entity is ProductTreeEntity)
                    {
                        name = (entity as ProductTreeEntity).NameLocal;
                    }
                    else if (entity is ProductCategory)
                    {
                        name = (entity as ProductCategory).NameLocal;
                    }
                    // Его атрибут
                    var attribute = string.Empty;
                    // The Attribute column holds the Type of a Product or ProductGroup and is
                    // empty for everything else.
                    if (entity is Product)
                    {
                        attribute = (entity as Product).Type.ToString();
                    }
                    else if (entity is ProductGroup)
                    {
                        attribute = (entity as ProductGroup).Type.ToString();
                    }
                    // Получить концепцию
                    var conceptionId = mapping.Conception != null ? mapping.Conception.Id.ToString() : "";
                    sw.WriteLine(
                        $"{mapping.NativeElementId};{entity.LocalId};{type};{name};{attribute};{mapping.ExternalElementId};{mapping.TransferType};{conceptionId}");
                }
            }
        }

        /// <summary>
        /// The header line decides where each field is read from. Guid and ExternalId are looked up
        /// by name. TransferType and Conception may be missing, and then they get -1.
        /// </summary>
        public static List<MappingElement> Load(string fileName, string clientName)
        {
            var result = new List<MappingElement>();
            using (var sr = new StreamReader(fileName, System.Text.Encoding.GetEncoding(1251)))
            {
                var header = sr.ReadLine().Split(';');
                var guidIndex = header.IndexOf(FieldGuid);
                var externalIdIndex = header.IndexOf(FieldExternalId);
                var transferTypeIndex = header.Contains(FieldTransferType)
                    ? header.IndexOf(FieldTransferType)
                    : -1;

                var conceptionIndex = header.Contains(FieldConception)
                    ? header.IndexOf(FieldConception)
                    : -1;

                var text = sr.ReadLine();

                while (text != null)
                {
                    var fields = text.Split(';');

                    var nativeElementId = GuidGenerator.ParseGuid(fields[guidIndex]);
                    // Without a TransferType column, every row gets the default transfer type
                    // name.
                    var transferType = transferTypeIndex >= 0
                        ? fields[transferTypeIndex]
                        : MappingConst.R_KEEPER_TRANSFER_TYPE.Name;

                    var conceptionIdStr = conceptionIndex >= 0
                        ? fields[conceptionIndex]
                        : string.Empty;

                    Conception conception = null;

                    // An empty conception cell leaves Conception null.
                    if (!string.IsNullOrEmpty(conceptionIdStr))
                    {
                        conception =
                            EntityManager.INSTANCE.Get<Conception>(GuidGenerator.ParseGuid(conceptionIdStr));
                    }

                    // The entity is loaded only to derive the mapping type name for the client.
                    var braratroObject = EntityManager.INSTANCE.Get(nativeElementId);

                    // Each loaded element gets a new Guid, so ids stored in the file are never
                    // reused.
                    result.Add(new MappingElement(Guid.NewGuid(), transferType,
                        MappingSH.GetMappingTypeName(braratroObject, clientName), nativeElementId, fields[externalIdIndex])
                        {Conception = conception});

                    text = sr.ReadLine();
                }
            }
            return result;
        }

        /// <summary>
        /// The conception passed in replaces whatever the file held for each element.
        /// </summary>
        public static void LoadAndImport(string fileName, string clientName, Conception conception)
        {
            var mappings = Load(fileName, clientName).Select(item => new ByValue<MappingElement>(item)).ToList();

            // Mutates the loaded elements through their ByValue wrappers before import.
            mappings.ForEach(i =>
            {
                i.Value.Conception = conception;
            });

            // Очищаем маппинг от сопоставление, которое хотим сохранить
            TransferServiceClientFactory.ImportService.DeleteMappingElements(TransferServiceClientFactory
                .ImportService.GetMappingElementsWithConception(clientName, null, conception).CallSync()).CallSync();

            // Сохраняем сопоставления
            TransferServiceClientFactory.ImportService.ImportMappingElements(mappings).CallSync();
        }
    }
}
