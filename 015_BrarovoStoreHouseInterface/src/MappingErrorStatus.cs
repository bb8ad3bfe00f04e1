/*
 * Collects ID-mapping problems by error type and then repairs them by assigning free IDs. Test
 * methods record each entity's external or local ID in a per-kind dictionary from ID to entity
 * Guid. The first holder keeps the ID, and clashes or out-of-range values go to AddError, which
 * files the item in errors. GetErrorDescription renders errors as a report. Fix methods search for
 * IDs absent from those dictionaries, record each choice in the MappingFix passed by ref and
 * remove repaired items from the lists. Test calls must run before Fix calls, since the
 * dictionaries they fill are what the searches avoid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brarovo.Framework.Common.Configuration;
using log4net;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Attributes.JetBrains;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Keeps the error lists together with the ID dictionaries used both to detect clashes and to
    /// choose replacement IDs; one instance carries this state across all Test and Fix calls, and a
    /// new instance starts with every dictionary empty.
    /// </summary>
    public class MappingErrorStatus
    {
        /// <summary>
        /// treatModifierAsDish is passed to every MappingSH classification call made here, and when
        /// true FixExternalIdsAsLocalIds skips its modifier-group and modifier-product passes;
        /// clientName is handed over with every ID recorded in a MappingFix.
        /// </summary>
        public MappingErrorStatus(bool treatModifierAsDish, string clientName)
        {
            this.clientName = clientName;
            TreatModifierAsDish = treatModifierAsDish;
        }

        #region // Error's definition and handling //

        /// <summary>
        /// Set by AddError for any error type whose HardError flag is true and never cleared in
        /// this class, so it stays true even after the Fix methods have emptied the matching lists.
        /// </summary>
        private bool haveHardError;

        public bool HaveHardError
        {
            get
            {
                return haveHardError;
            }
        }

        public bool TreatModifierAsDish { get; set; }

        /// <summary>
        /// A key is created on the first AddError for that type; each Fix method removes only the
        /// items it repaired, so leftovers stay listed under their type.
        /// </summary>
        public Dictionary<MappingErrorType, List<MappingItem>> errors =
            new Dictionary<MappingErrorType, List<MappingItem>>();

        /// <summary>
        /// When false, AddError discards LocalIdIncorrectLight and LocalIdIncorrectHard, so
        /// TestLoacalId still fills the local-ID dictionaries and modifier lists but reports no
        /// clash.
        /// </summary>
        public bool testLocalIds;

        public void AddError(MappingErrorType errorType, MappingItem item)
        {
            if (!testLocalIds)
            {
                if (errorType == MappingErrorType.LocalIdIncorrectLight || errorType == MappingErrorType.LocalIdIncorrectHard)
                {
                    // Проверки сервера не должны учитываться, если они выключены на стороне клиента
                    return;
                }
            }

            if (errorType.HardError)
            {
                haveHardError = true;
            }
            // The list for a type is created on its first error; there is no duplicate check, so
            // the same item can be filed twice.
            if (!errors.TryGetValue(errorType, out var items))
            {
                items = new List<MappingItem>();

                errors.Add(errorType, items);
            }

            items.Add(item);
        }
        #endregion

        #region // ID's fixing // 

        /// <summary>
        /// Each dictionary maps an ID to the Guid of the entity holding it. idOfProducts and
        /// idOfModifiers are passed by ref directly in this class, which C# allows only for fields
        /// that are not readonly.
        /// </summary>
        private Dictionary<long, Guid> idOfProducts = new Dictionary<long, Guid>();
        private Dictionary<long, Guid> idOfModifiers = new Dictionary<long, Guid>();
        private readonly Dictionary<long, Guid> idOfCategories = new Dictionary<long, Guid>();
        private readonly Dictionary<long, Guid> idOfPaymentTypes = new Dictionary<long, Guid>();
        private readonly Dictionary<long, Guid> idOfDiscounts = new Dictionary<long, Guid>();
        private readonly Dictionary<long, Guid> idOfUsers = new Dictionary<long, Guid>();
        /// <summary>
        /// Local-ID dictionaries, one per entity kind, filled by TestLoacalId and FixLocalIds and
        /// selected through GetLocalIds.
        /// </summary>
        private readonly Dictionary<long, Guid> localIdOfProducts = new Dictionary<long, Guid>();
        private readonly Dictionary<long, Guid> localIdOfGroups = new Dictionary<long, Guid>();
        private readonly Dictionary<long, Guid> localIdOfCategories = new Dictionary<long, Guid>();
        private readonly Dictionary<long, Guid> localIdOfPaymentTypes = new Dictionary<long, Guid>();
        private readonly Dictionary<long, Guid> localIdOfDiscounts = new Dictionary<long, Guid>();
        private readonly Dictionary<long, Guid> localIdOfUsers = new Dictionary<long, Guid>();
        private readonly Dictionary<long, Guid> localIdOfRemovalTypes = new Dictionary<long, Guid>();
        /// <summary>
        /// Passed with each ID recorded via fixedExternalIds.Add.
        /// </summary>
        private string clientName;

        /// <summary>
        /// Returns the live dictionary for the entity's kind, so callers that add to it change this
        /// instance's state. The type checks run in the listed order and the first match wins; any
        /// other kind throws BrarovoException carrying the type name.
        /// </summary>
        public Dictionary<long, Guid> GetLocalIds(PersistedEntity entity)
        {
            if (entity is Product)
                return localIdOfProducts;
            if (entity is ProductGroup)
                return localIdOfGroups;
            if (entity is ProductCategory)
                return localIdOfCategories;
            if (entity is PaymentType)
                return localIdOfPaymentTypes;
            if (entity is DiscountType)
                return localIdOfDiscounts;
            if (entity is User)
                return localIdOfUsers;
            if(entity is RemovalType)
                return localIdOfRemovalTypes;

            throw new BrarovoException(string.Format(Properties.Resources.MappingErrorStatusUndefinedType, entity.GetType().Name));
        }

        /// <summary>
        /// Registers the item's local ID and links modifiers to their group. For a tree entity
        /// whose parent is in elements, the parent's item is returned, and if the entity counts as
        /// a modifier product the item is appended to the parent's modifiers list, which
        /// FixModifierGroup and FixModifierGroupMax read later. Otherwise null is returned; a
        /// parent missing from elements is only logged.
        /// </summary>
        public MappingItem TestLoacalId(KeyValuePair<Guid, MappingItem> item, Dictionary<Guid, MappingItem> elements)
        {
            var localIds = GetLocalIds(item.Value.entity);
            MappingItem modifierGroup = null;
            if (item.Value.entity is ProductTreeEntity)
            {
                var productTreeEntity = item.Value.entity as ProductTreeEntity;
                if (productTreeEntity.Parent != null)
                {
                    if (elements.ContainsKey(productTreeEntity.Parent.Id))
                    {
                        modifierGroup = elements[productTreeEntity.Parent.Id];
                        if (MappingSH.IsModifierProduct(item.Value.entity, TreatModifierAsDish))
                        {
                            modifierGroup.modifiers.Add(item.Value);
                        }
                    }
                    else
                    {
                        LOG.ErrorFormat("For element: {0}, {1} unknown parent: {2}", productTreeEntity.NameLocal, productTreeEntity.Id, productTreeEntity.Parent.Id);
                    }
                }

            }

            // The first item seen with a local ID keeps it; the entry is never replaced here, even
            // when a later error names the earlier holder.
            if (!localIds.ContainsKey(item.Value.localId))
            {
                localIds.Add(item.Value.localId, item.Key);
                return modifierGroup;
            }

            // Уже помеченные удаленные и "скоропопалительные" элементы лучше заменять
            if (item.Value.mappingElement == null || item.Value.entity.Deleted)
            {
                // An unmapped or deleted newcomer takes the light error itself, and the holder is
                // left alone.
                AddError(MappingErrorType.LocalIdIncorrectLight, item.Value);
                return modifierGroup;
            }
            // Fetches the item already holding this local ID. If that holder is mapped and not
            // deleted, both are in use and the newcomer gets a hard error; otherwise the holder is
            // filed as light, so FixLocalIds renumbers it rather than the newcomer.
            var another = elements[localIds[item.Value.localId]];
            if (another.mappingElement != null && !another.entity.Deleted)
            {
                AddError(MappingErrorType.LocalIdIncorrectHard, item.Value);
                return modifierGroup;
            }
            // Example: holder unmapped, newcomer mapped and not deleted, so the holder is filed
            // under LocalIdIncorrectLight.
            AddError(MappingErrorType.LocalIdIncorrectLight, another);
            return modifierGroup;
        }

        /// <summary>
        /// Modifier external IDs must lie below ExportToStoreHouse.MaxNumberOfSupportedModifiers
        /// and are checked against idOfModifiers, the same dictionary FixModifierGroup and
        /// FixModifierProducts fill.
        /// </summary>
        public void TestModifier(MappingItem item, Dictionary<Guid, MappingItem> elements)
        {
            TestTreeEntity(item, ExportToStoreHouse.MaxNumberOfSupportedModifiers, MappingErrorType.IdModifierIsBig, MappingErrorType.IdModifierIncorrect, idOfModifiers, elements);
        }

        /// <summary>
        /// Product IDs must be below short.MaxValue; because the test in TestTreeEntity is &gt;=,
        /// 32767 itself already counts as too big.
        /// </summary>
        public void TestProduct(MappingItem item, Dictionary<Guid, MappingItem> elements)
        {
            TestTreeEntity(item, short.MaxValue, MappingErrorType.IdProductIsBig, MappingErrorType.IdProductIncorrect, idOfProducts, elements);
        }
        
        public void TestPaymentType(MappingItem item, Dictionary<Guid, MappingItem> elements)
        {
            TestTreeEntity(item, short.MaxValue, MappingErrorType.IdPaymentTypeIsBig, MappingErrorType.IdPaymentTypeIncorrect, idOfPaymentTypes, elements);
        }

        public void TestDiscount(MappingItem item, Dictionary<Guid, MappingItem> elements)
        {
            TestTreeEntity(item, short.MaxValue, MappingErrorType.IdDiscountIsBig, MappingErrorType.IdDiscountIncorrect, idOfDiscounts, elements);
        }

        public void TestUser(MappingItem item, Dictionary<Guid, MappingItem> elements)
        {
            TestTreeEntity(item, short.MaxValue, MappingErrorType.IdUserIsBig, MappingErrorType.IdUserIncorrect, idOfUsers, elements);
        }

        public void TestRemovalType(MappingItem item, Dictionary<Guid, MappingItem> elements)
        {
            TestTreeEntity(item, short.MaxValue, MappingErrorType.IdRemovalTypeIsBig, MappingErrorType.IdRemovalTypeIncorrect, idOfUsers, elements);
        }

        public void TestProductCategory(MappingItem item, Dictionary<Guid, MappingItem> elements)
        {
            TestTreeEntity(item, short.MaxValue, MappingErrorType.IdProductIsBig, MappingErrorType.IdCategoryIncorrect, idOfCategories, elements);
        }

        /// <summary>
        /// Name compared when two entities share an external ID: the local name for tree entities
        /// and categories, string.Empty for any other kind.
        /// </summary>
        public static string GetEntityName(PersistedEntity entity)
        {
            if (entity is ProductTreeEntity)
                return (entity as ProductTreeEntity).NameLocal;

            if (entity is ProductCategory)
                return (entity as ProductCategory).NameLocal;

            return string.Empty;
        }

        /// <summary>
        /// Checks a mapped item's external ID; unmapped items are ignored. The ID goes through
        /// long.Parse, so a non-numeric ExternalElementId throws FormatException. An ID at or above
        /// maxValue is reported as too big, yet still goes through the duplicate check and can be
        /// registered.
        /// </summary>
        public void TestTreeEntity(MappingItem item, long maxValue, MappingErrorType errorTypeBig, MappingErrorType errorTypeIncorrect, Dictionary<long, Guid> idsList, Dictionary<Guid, MappingItem> elements)
        {
            if (item.mappingElement != null)
            {
                var id = long.Parse(item.mappingElement.ExternalElementId);
                if (id >= maxValue)
                {
                    AddError(errorTypeBig, item);
                }

                // The first item with an ID keeps it in idsList and later ones are judged here.
                // With EnableDuplicateKeysImport on and the holder's entity name equal to this
                // one's, the repeat is accepted silently and nothing is registered.
                if (idsList.ContainsKey(id))
                {
                    if (elements.TryGetValue(idsList[id], out var mapElement) && MappingSH.EnableDuplicateKeysImport && GetEntityName(mapElement.entity) == GetEntityName(item.entity))
                    {
                    }
                    else if (item.entity.Deleted || !elements.TryGetValue(item.entity.Id, out mapElement))
                    {
                        // A deleted repeat, or one whose own Id is missing from elements, is
                        // itself reported as incorrect.
                        AddError(errorTypeIncorrect, item);
                    }
                    else if (mapElement.entity.Deleted)
                    {
                        // From here mapElement holds this item's own entry from elements, since
                        // the TryGetValue in the previous condition overwrote it.
                        AddError(errorTypeIncorrect, mapElement);
                    }
                    else
                    {
                        AddError(errorTypeIncorrect, item);
                    }
                }
                else
                {
                    // Example: items with IDs 7, 7 and 9 arrive; the first 7 and the 9 are
                    // registered here, the second 7 goes through the branches above.
                    idsList.Add(id, item.entity.Id);
                }
            }
        }

        /// <summary>
        /// Same report with no leading text.
        /// </summary>
        public StringBuilder GetErrorDescription(bool includeNotHard)
        {
            return GetErrorDescription(string.Empty, includeNotHard);
        }

        /// <summary>
        /// Builds the report: the given text, then either the no-errors message or a header
        /// followed by one block per error type, each item shown as name (external ID/local ID),
        /// with null for an unmapped item.
        /// </summary>
        public StringBuilder GetErrorDescription(string text, bool includeNotHard)
        {
            var resultBuilder = new StringBuilder();

            resultBuilder.Append(text);
            // A type whose list is empty still counts here and yields a block with a heading and
            // no items.
            if (errors.Count == 0)
            {
                resultBuilder.Append(Properties.Resources.MappingErrorStatusNoErrors);
                return resultBuilder;
            }

            resultBuilder.Append(string.Format(Properties.Resources.MappingErrorStatusExternalCodesErrorsOccurred, Environment.NewLine));

            foreach (var error in errors)
            {
                resultBuilder.Append(error.Key.Descripion);
                resultBuilder.Append(" :\n");

                var rowLength = 0;
                foreach (var itemError in error.Value)
                {
                    // Post-increment: the first item sees 0 and gets no separator, and every later
                    // item is preceded by a comma.
                    if (rowLength++ != 0)
                    {
                        resultBuilder.Append(", ");
                    }

                    resultBuilder.AppendFormat(
                        "{0} ({1}/{2})",
                        GetName(itemError.entity),
                        itemError.mappingElement != null ? itemError.mappingElement.ExternalElementId : "null",
                        itemError.entity.LocalId);

                    // Дадим прочитать только первые проблемные позиции
                    if (rowLength > 15)
                    {
                        // rowLength is checked after the item is written, so 16 items are printed
                        // before the ellipsis; with 20 items the 16th is followed by ... and the
                        // other 4 are dropped.
                        resultBuilder.Append("...");
                        break;
                    }

                }
                // Blocks end with a bare newline, while the header uses Environment.NewLine.
                resultBuilder.Append("\n");
            }
            return resultBuilder;
        }

        /// <summary>
        /// Display name for reports and for the same-name test in IsItemFixed; categories use Name
        /// with a Category prefix rather than NameLocal, and unknown kinds give a question mark.
        /// </summary>
        public static string GetName(PersistedEntity entity)
        {
            if (entity is ProductTreeEntity)
                return (entity as ProductTreeEntity).NameLocal;

            if (entity is ProductCategory)
                return "Category: " + (entity as ProductCategory).Name;

            if (entity is PaymentType)
                return (entity as PaymentType).NameLocal;

            if (entity is DiscountType)
                return (entity as DiscountType).NameLocal;

            if (entity is User)
                return (entity as User).NameLocal;

            if (entity is RemovalType)
                return (entity as RemovalType).NameLocal;

            return "?";
        }


        /// <summary>
        /// Renumbers every item filed under errType. Each gets the lowest local ID from 10 upward
        /// not yet in its kind's dictionary, which is registered at once so the next item skips it.
        /// Example: 10 and 11 taken, so the first item gets 12 and the next 13. The new ID is
        /// written into the item and recorded in fixedLocalIds as an int.
        /// </summary>
        public void FixLocalIds(MappingErrorType errType, ref MappingFix fixedLocalIds)
        {
            if (errors.TryGetValue(errType, out var items))
            {
                for (var i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    var ids = GetLocalIds(item.entity);
                    for (var newId = 10L; newId < long.MaxValue; newId++)
                    {
                        if (!ids.ContainsKey(newId))
                        {
                            item.localId = newId;
                            ids.Add(newId, item.entity.Id);
                            fixedLocalIds.AddLocalId(item.entity, (int)newId);
                            // Removal shifts the next item into slot i, so i is decremented to
                            // avoid skipping it.
                            items.Remove(item);
                            --i;
                            break;
                        }
                    }
                }
                // The type is dropped only when every item was renumbered.
                if (items.Count == 0)
                {
                    errors.Remove(errType);
                }
            }
        }

        /// <summary>
        /// Gives modifier groups of the given deleted state the lowest free modifier ID, from 1 to
        /// MaxNumberOfSupportedModifiers - 1, not above any of the group's mapped modifiers.
        /// Example: modifiers 5 and 8, with 1 to 4 taken, so 5 is chosen. If 1 to 5 are taken, 6
        /// exceeds modifier 5, every larger candidate does too, and the group stays listed.
        /// </summary>
        public void FixModifierGroup(MappingErrorType errType, ref MappingFix fixedExternalIds, bool deleted)
        {
            if (errors.TryGetValue(errType, out var items))
            {
                for (var i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    if (MappingSH.IsModifierGroup(item.entity, TreatModifierAsDish) && item.entity.Deleted == deleted)
                    {
                        for (var newId = 1L; newId < ExportToStoreHouse.MaxNumberOfSupportedModifiers; newId++)
                        {
                            if (!idOfModifiers.ContainsKey(newId))
                            {
                                var fixIs = false;
                                // The modifiers list was filled by TestLoacalId; unmapped
                                // modifiers set no bound.
                                foreach (var modifier in item.modifiers)
                                {
                                    if (modifier.mappingElement != null)
                                    {
                                        var id = long.Parse(modifier.mappingElement.ExternalElementId);
                                        if (id < newId)
                                        {
                                            fixIs = true;
                                            break;
                                        }
                                    }
                                }
                                // newId is already known to be free here, so IsItemFixed registers
                                // and records it.
                                if (!fixIs && IsItemFixed(ref idOfModifiers, newId, ref item, ref fixedExternalIds))
                                {
                                    items.Remove(item);
                                    --i;
                                    break;
                                }
                            }
                        }
                    }
                }
                if (items.Count == 0)
                {
                    errors.Remove(errType);
                }
            }
        }

        /// <summary>
        /// Modifier products of the given deleted state take the highest free modifier ID,
        /// searching down from MaxNumberOfSupportedModifiers - 1 to 1, the opposite end from
        /// FixModifierGroup, which searches from 1 upward.
        /// </summary>
        public void FixModifierProducts(MappingErrorType errType, ref MappingFix fixedExternalIds, bool deleted)
        {
            if (errors.TryGetValue(errType, out var items))
            {
                for (var i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    if (MappingSH.IsModifierProduct(item.entity, TreatModifierAsDish) && item.entity.Deleted == deleted)
                    {
                        for (var newId = ExportToStoreHouse.MaxNumberOfSupportedModifiers - 1; newId > 0; newId--)
                        {
                            if (IsItemFixed(ref idOfModifiers, newId, ref item, ref fixedExternalIds))
                            {
                                items.Remove(item);
                                --i;
                                break;
                            }
                        }
                    }
                }
                if (items.Count == 0)
                {
                    errors.Remove(errType);
                }
            }
        }

        /// <summary>
        /// Repairs categories in two steps. Categories of the given deleted state without an
        /// external ID take their own local ID when it is free. Then each item under
        /// IdCategoryIncorrect with that deleted state gets the lowest free ID from 256 to 32766.
        /// Unlike the other Fix methods, this one leaves an emptied list in errors.
        /// </summary>
        public void FixCategories(ref MappingFix fixedExternalIds, bool deleted)
        {
            if (errors.TryGetValue(MappingErrorType.NotHaveExternalId, out var items))
            {
                for (var i = 0; i < items.Count; i++)
                {
                    var item = items[i];

                    var category = item.entity as ProductCategory;
                    if (category != null)
                    {
                        if (category.Deleted == deleted && !idOfCategories.ContainsKey(item.localId))
                        {
                            // Registering in idOfCategories straight away keeps later categories
                            // off the same ID.
                            fixedExternalIds.Add(ref item, item.localId, clientName);
                            idOfCategories.Add(item.localId, category.Id);
                            items.Remove(item);
                            --i;
                        }
                    }
                }
            }
            if (errors.TryGetValue(MappingErrorType.IdCategoryIncorrect, out items))
            {
                for (var i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    if (item.entity.Deleted == deleted)
                    {
                        for (var newId = 256L; newId < short.MaxValue; newId++)
                        {
                            if (!idOfCategories.ContainsKey(newId))
                            {
                                fixedExternalIds.Add(ref item, newId, clientName);
                                idOfCategories.Add(newId, item.entity.Id);
                                items.Remove(item);
                                --i;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dishes of the given deleted state get the lowest ID from 256 to 32766 that IsItemFixed
        /// accepts, which with EnableDuplicateKeysImport can be one already held by an entity of
        /// the same type and name.
        /// </summary>
        public void FixDishes(MappingErrorType errType, ref MappingFix fixedExternalIds, bool deleted)
        {
            if (errors.TryGetValue(errType, out var items))
            {
                for (var i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    if (MappingSH.IsDish(item.entity, TreatModifierAsDish) && item.entity.Deleted == deleted)
                    {
                        for (var newId = 256L; newId < short.MaxValue; newId++)
                        {
                            if (IsItemFixed(ref idOfProducts, newId, ref item, ref fixedExternalIds))
                            {
                                items.Remove(item);
                                --i;
                                break;
                            }
                        }
                    }
                }
                if (items.Count == 0)
                {
                    errors.Remove(errType);
                }
            }
        }

        public void FixPaymentTypes(MappingErrorType errType, ref MappingFix fixedExternalIds, bool deleted)
        {
            // Payment types start their search at 10; the other FixElements callers use the
            // default of 1.
            FixElements<PaymentType>(idOfPaymentTypes, errType, ref fixedExternalIds, deleted, 10);
        }

        public void FixDiscounts(MappingErrorType errType, ref MappingFix fixedExternalIds, bool deleted)
        {
            FixElements<DiscountType>(idOfDiscounts, errType, ref fixedExternalIds, deleted);
        }

        public void FixUsers(MappingErrorType errType, ref MappingFix fixedExternalIds, bool deleted)
        {
            FixElements<User>(idOfUsers, errType, ref fixedExternalIds, deleted);
        }

        public void FixRemovalTypes(MappingErrorType errType, ref MappingFix fixedExternalIds, bool deleted)
        {
            FixElements<RemovalType>(localIdOfRemovalTypes, errType, ref fixedExternalIds, deleted);
        }

        /// <summary>
        /// Generic form of the dish repair: items of type T with the given deleted state get the
        /// first ID from minValue to 32766 that IsItemFixed accepts. IsItemFixed adds to the
        /// dictionary it receives, so the caller's field is updated.
        /// </summary>
        private void FixElements<T>(Dictionary<long, Guid> idOfElements, MappingErrorType errType, ref MappingFix fixedExternalIds, bool deleted, int minValue = 1)
        {
            if (errors.TryGetValue(errType, out var items))
            {
                for (var i = 0; i < items.Count; i++)
                {
                    var item = items[i];

                    if (item.entity is T && item.entity.Deleted == deleted)
                    {
                        for (long newId = minValue; newId < short.MaxValue; newId++)
                        {
                            if (IsItemFixed(ref idOfElements, newId, ref item, ref fixedExternalIds))
                            {
                                items.Remove(item);
                                --i;
                                break;
                            }
                        }
                    }
                }

                if (items.Count == 0)
                {
                    errors.Remove(errType);
                }
            }
        }

        /// <summary>
        /// Repairs groups filed as too big: first live groups, then deleted ones, via
        /// FixModifierGroup. For ProductGroup items still listed, any modifier whose external ID is
        /// below the group's swaps strings with the group. groupId is parsed again for each
        /// modifier, so the group ends with the smallest ID. Example: group 30, modifiers 12 and
        /// 20; the group swaps with 12 and then keeps 12, since 12 is below 20.
        /// </summary>
        public void FixModifierGroupMax(ref MappingFix fixedExternalIds)
        {
            FixModifierGroup(MappingErrorType.ModifierGroupIsBig, ref fixedExternalIds, false);
            FixModifierGroup(MappingErrorType.ModifierGroupIsBig, ref fixedExternalIds, true);

            // If FixModifierGroup emptied the list it has already removed the key, so this block
            // runs only for leftover groups.
            if (errors.TryGetValue(MappingErrorType.ModifierGroupIsBig, out var items))
            {
                for (var i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    if (item.entity is ProductGroup)
                    {
                        foreach (var modifier in item.modifiers)
                        {
                            var modifierId = long.Parse(modifier.mappingElement.ExternalElementId);
                            var groupId = long.Parse(item.mappingElement.ExternalElementId);
                            if (groupId > modifierId)
                            {
                                var temp = modifier.mappingElement.ExternalElementId;
                                modifier.mappingElement.ExternalElementId = item.mappingElement.ExternalElementId;
                                item.mappingElement.ExternalElementId = temp;
                            }

                        }
                    }
                }

                if (items.Count == 0)
                {
                    errors.Remove(MappingErrorType.ModifierGroupIsBig);
                }
            }
        }

        /// <summary>
        /// Tries to give item the external ID id. A free ID is registered in idsMap and recorded in
        /// fixedExternalIds. A taken ID is accepted only with EnableDuplicateKeysImport, when the
        /// holder loaded through EntityManager has the same runtime type and GetName result; then
        /// the fix is recorded but idsMap keeps the original holder. Any other taken ID returns
        /// false and changes nothing.
        /// </summary>
        private bool IsItemFixed(ref Dictionary<long, Guid> idsMap, long id, ref MappingItem item, ref MappingFix fixedExternalIds)
        {
            if (idsMap.ContainsKey(id))
            {
                if (MappingSH.EnableDuplicateKeysImport)
                {
                    var elem = EntityManager.INSTANCE.Get(idsMap[id]);
                    // SYNOPSIS: Разрешаем замапить на один Id элементы одного типа с одинаковым именем
                    if (elem.GetType() == item.entity.GetType() && GetName(elem) == GetName(item.entity))
                    {
                        fixedExternalIds.Add(ref item, id, clientName);
                        // SYNOPSIS: не добавляем exid в проверочный список повторно
                        return true;
                    }
                }

                return false;
            }

            idsMap.Add(id, item.entity.Id);
            fixedExternalIds.Add(ref item, id, clientName);
            return true;
        }

        /// <summary>
        /// One logger shared by all instances.
        /// </summary>
        private static readonly ILog LOG = LogFactory.Instance.GetLogger(typeof(MappingErrorStatus));

        /// <summary>
        /// Tells whether local IDs of items lacking an external ID fit the limits for use as
        /// external IDs. Modifier products need LocalId at most MaxNumberOfSupportedModifiers and
        /// not below their parent's LocalId; other products and groups need at most 32767; other
        /// kinds pass. With deleted true, deleted entities are skipped; with false, every item is
        /// checked.
        /// </summary>
        public bool TestLocalIds(bool deleted)
        {
            if (errors.TryGetValue(MappingErrorType.NotHaveExternalId, out var items))
            {
                foreach (var item in items)
                {
                    if (deleted && item.entity.Deleted)
                        continue;
                    if (item.entity is Product)
                    {
                        var product = item.entity as Product;
                        if (MappingSH.IsModifierProduct(product, TreatModifierAsDish))
                        {
                            if (product.LocalId > ExportToStoreHouse.MaxNumberOfSupportedModifiers)
                                return false;
                            if (product.Parent != null && product.Parent.LocalId > product.LocalId)
                                return false;
                        }
                        else
                        {
                            if (product.LocalId > short.MaxValue)
                                return false;
                        }
                    }
                    else if (item.entity is ProductGroup)
                    {
                        var group = item.entity as ProductGroup;
                        if (group.LocalId > short.MaxValue)
                            return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the local-ID-as-external-ID passes in a fixed order: categories for both deleted
        /// states, then modifier groups, modifier products and dishes, first limited to live
        /// entities and then for all. Groups go before their modifiers because the modifier pass
        /// reads a group's newly assigned ID from fixedExternalIds.
        /// </summary>
        public void FixExternalIdsAsLocalIds(ref MappingFix fixedExternalIds)
        {
            FixCategories(ref fixedExternalIds, false);
            FixCategories(ref fixedExternalIds, true);
            
            // 1. Сначала мы маппим все элементы.
            // 2. Если ID для элементов необходимо создать, то мы пытаемся маппить элементы у которых localId == externalId
            // 3. В противном случае пытаемся замаппить все, что возможно
            if (!TestLocalIds(false) && TestLocalIds(true))
            {
                // Reached when local IDs break the limits only because of deleted entities:
                // TestLocalIds fails with them counted and passes without them.
                if (!TreatModifierAsDish)
                {
                    FixExternalIdsAsLocalIds(ref fixedExternalIds, ref idOfModifiers, delegate (PersistedEntity entity) { return MappingSH.IsModifierGroup(entity, TreatModifierAsDish) && !entity.Deleted; });
                    FixExternalIdsAsLocalIds(ref fixedExternalIds, ref idOfModifiers, delegate (PersistedEntity entity) { return MappingSH.IsModifierProduct(entity, TreatModifierAsDish) && !entity.Deleted; });
                }
                FixExternalIdsAsLocalIds(ref fixedExternalIds, ref idOfProducts, delegate (PersistedEntity entity) { return MappingSH.IsDish(entity, TreatModifierAsDish) && !entity.Deleted; });
            }

            if (!TreatModifierAsDish)
            {
                FixExternalIdsAsLocalIds(ref fixedExternalIds, ref idOfModifiers, delegate (PersistedEntity entity) { return MappingSH.IsModifierGroup(entity, TreatModifierAsDish) && !entity.Deleted; });
                FixExternalIdsAsLocalIds(ref fixedExternalIds, ref idOfModifiers, delegate (PersistedEntity entity) { return MappingSH.IsModifierProduct(entity, TreatModifierAsDish) && !entity.Deleted; });
            }
            FixExternalIdsAsLocalIds(ref fixedExternalIds, ref idOfProducts, delegate (PersistedEntity entity) { return MappingSH.IsDish(entity, TreatModifierAsDish) && !entity.Deleted; });

            if (!TreatModifierAsDish)
            {
                // These last passes drop the Deleted condition, so deleted entities are mapped
                // only after live ones have claimed their IDs.
                FixExternalIdsAsLocalIds(ref fixedExternalIds, ref idOfModifiers, delegate (PersistedEntity entity) { return MappingSH.IsModifierGroup(entity, TreatModifierAsDish); });
                FixExternalIdsAsLocalIds(ref fixedExternalIds, ref idOfModifiers, delegate (PersistedEntity entity) { return MappingSH.IsModifierProduct(entity, TreatModifierAsDish); });
            }
            FixExternalIdsAsLocalIds(ref fixedExternalIds, ref idOfProducts, delegate (PersistedEntity entity) { return MappingSH.IsDish(entity, TreatModifierAsDish); });
        }

        /// <summary>
        /// One pass over items lacking an external ID: each item accepted by filter tries to take
        /// its own LocalId through IsItemFixed, which registers a free ID in idsMap. Repaired items
        /// leave the list; the rest stay for later passes.
        /// </summary>
        public void FixExternalIdsAsLocalIds(ref MappingFix fixedExternalIds, ref Dictionary<long, Guid> idsMap, Func<PersistedEntity, bool> filter)
        {
            if (errors.TryGetValue(MappingErrorType.NotHaveExternalId, out var items))
            {
                for (var i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    if (filter(item.entity))
                    {
                        if (MappingSH.IsModifier(item.entity, TreatModifierAsDish))
                        {
                            // Modifiers whose LocalId is at or above MaxNumberOfSupportedModifiers
                            // cannot keep it and are skipped.
                            if (item.entity.LocalId >= ExportToStoreHouse.MaxNumberOfSupportedModifiers)
                                continue;

                            var parent = (item.entity as ProductTreeEntity).Parent;
                            // не меняем exid у модификатора, если exid у его родителя больше exid модификатора
                            if (parent != null)
                            {
                                var group = fixedExternalIds.GetExternalId(parent.Id);
                                // группы меняются перед тем как меняются модификаторы
                                // поэтому если группа - exid у которой изменен = exid модификатора по которому идет цикл
                                if (group.HasValue && group > item.entity.LocalId)
                                {
                                    // break leaves the whole loop, not just this item, so every
                                    // later item waits for another pass. Example: group reassigned
                                    // to 40, modifier LocalId 25, so the pass ends here.
                                    break;
                                }
                                // если группа не меняется в цикле (exid в норме) и exid группы > exid модификатора
                                else if (!group.HasValue && parent.LocalId > item.entity.LocalId)
                                {
                                    break;
                                }
                            }
                        }
                        else if (item.entity.LocalId >= short.MaxValue)
                        {
                            // Other entities with LocalId at or above 32767 are skipped.
                            continue;
                        }

                        var fixedItem = false;

                        if (IsItemFixed(ref idsMap, item.entity.LocalId, ref item, ref fixedExternalIds))
                        {
                            fixedItem = true;
                        }
                        else if (MappingSettings.Instance.ProductGroupLocalIdOffset > 0 && item.entity is ProductGroup
                            && IsItemFixed(ref idsMap, item.entity.LocalId + MappingSettings.Instance.ProductGroupLocalIdOffset, ref item, ref fixedExternalIds))
                        {
                            // A product group whose own LocalId is taken gets a second try with a
                            // positive ProductGroupLocalIdOffset: offset 1000 and LocalId 5 give
                            // 1005.
                            fixedItem = true;
                            LOG.InfoFormat("ProductGroupLocalIdOffset = {2} for {0}, {1}", item.entity.LocalId, GetName(item.entity), MappingSettings.Instance.ProductGroupLocalIdOffset);
                        }
                        else
                        {
                            // The item stays under NotHaveExternalId for later passes.
                            LOG.WarnFormat("Failed to set mapping for {0}, {1}", item.entity.LocalId, GetName(item.entity));
                        }

                        if (fixedItem)
                        {
                            items.Remove(item);
                            --i;
                        }
                    }
                }
                if (items.Count == 0)
                {
                    errors.Remove(MappingErrorType.NotHaveExternalId);
                }
            }
        }

        #endregion
    }
}
