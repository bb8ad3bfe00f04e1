using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.Data;
using log4net;


namespace Brarovo.StoreHouseInterface
{
	public class MappingSH
	{
		static readonly ILog Log = LogManager.GetLogger(typeof(MappingSH));

		/// <summary>
		/// These are static, so every instance shares the last client name and flag set by
		/// InitMappings; FindErrors and GetExportableEntities read ClientName.
		/// </summary>
		public static string ClientName;
		public static bool EnableDuplicateKeysImport; 
		
		#region Mapping For Export
		protected Dictionary<Guid, MappingElement> mappings = new Dictionary<Guid, MappingElement>();
		public Conception Conception { get; protected set; }
		public bool TreatModifierAsDish { get; set; }

	    private RkPrefixHelper prefixHelper;
		public RkPrefixHelper PrefixHelper
		{
		    get { return prefixHelper ?? (prefixHelper = new RkPrefixHelper(Conception?.Code)); }
        }

	    public ProductGroup ConceptionGroup
		{
			get
			{
                // The first product group of the conception is used; this is null when there is no
                // conception or it has no groups.
                var conceptioneGroup = Conception != null && Conception.ProductGroups.Count > 0 ? Conception.ProductGroups[0] : null;
				return conceptioneGroup;
			}
		}

		public Dictionary<Guid, MappingElement> Mappings => mappings;

	    protected static Func<Guid, bool> ExportedEntitiesFilter = null;

		#region Mapping

		public virtual void InitMappings(Conception newConception, string clientName, bool enableDuplicateKeysImport)
		{
			EnableDuplicateKeysImport = enableDuplicateKeysImport;
			ClientName = clientName;
			Conception = newConception;
			// Links load only once per instance; later calls only update the conception, client
			// name and duplicate flag, and never reload.
			if (mappings.Count > 0)
				return; //если справочники уже загружены
			var fullMapping = TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(clientName, null, newConception).CallSync();
			SetMapping(fullMapping, newConception);
		}

		public void SetMapping(IEnumerable<MappingElement> maps, Conception newConception)
		{
			Conception = newConception;
			mappings = SetMappingImpl(maps);
		}

		protected Dictionary<Guid, MappingElement> SetMappingImpl(IEnumerable<MappingElement> maps)
		{
			var res = new Dictionary<Guid, MappingElement>();
		    // Links whose local item isn't in EntityManager are dropped. For a repeated local id,
		    // the first link wins.
		    foreach (var element in maps.Where(element => EntityManager.INSTANCE.Contains(element.NativeElementId)))
		    {
		        if (!res.ContainsKey(element.NativeElementId))
		        {
		            res.Add(element.NativeElementId, element);
		        }
		    }
		    return res;
		}

		#endregion

		public static string GetMappingTypeName(PersistedEntity entity, string clientName)
		{
			// The R-Keeper type names are used only for the R-Keeper client; any other client gets
			// the entity's class name.
			if (clientName == MappingConst.R_KEEPER_TRANSFER_TYPE.Name)
			{
				if (entity is ProductCategory)
					return MappingConst.R_KEEPER_CATEGORY.Name;
				if (entity is Product)
				{
					var product = entity as Product;
					if (product.Type == ProductType.MODIFIER)
						return MappingConst.R_KEEPER_MODIFIER.Name;
					else
						return MappingConst.R_KEEPER_DISH.Name;
				}
				if (entity is ProductGroup)
				{
					var group = entity as ProductGroup;
					if (group.Type != ProductGroupType.MODIFIERS)
						return MappingConst.R_KEEPER_DISH_GROUP.Name;
					else
						return MappingConst.R_KEEPER_MODIFIER_GROUP.Name;
				}

				if (entity is PaymentType)
					return MappingConst.R_KEEPER_PAYMENT_TYPE.Name;
				if (entity is CookingPlaceType)
					return MappingConst.R_KEEPER_STREAM.Name;
				if (entity is RemovalType)
					return MappingConst.R_KEEPER_REASON.Name;
				if (entity is DiscountPeriod)
					return MappingConst.R_KEEPER_DISCOUNT_PERIOD.Name;
				if (entity is DiscountType)
					return MappingConst.R_KEEPER_DISCOUNT_TYPE.Name;
			}
			return entity.GetType().Name;
		}

		public MappingErrorStatus FindErrors()
		{
			// ToDictionary and the Add calls below throw on a repeated Id, so each entity kind
			// must yield distinct Ids and no Id may occur in two kinds.
			var items = GetExportibleGroups(mappings, Conception).ToDictionary(group => group.Id, group => new MappingItem(group, mappings));
			var products = GetExportibleProducts(mappings, Conception);
			foreach (var product in products)
			{
				items.Add(product.Id, new MappingItem(product, mappings));
			}

			var categories = GetExportibleCategories();
			foreach (var category in categories)
			{
				items.Add(category.Id, new MappingItem(category, mappings));
			}

			var paymentTypes = GetExportiblePaymentTypes();
			foreach (var paymentType in paymentTypes)
			{
				items.Add(paymentType.Id, new MappingItem(paymentType, mappings));
			}

			var discounts = GetExportibleDiscounts();
			foreach (var discount in discounts)
			{
				items.Add(discount.Id, new MappingItem(discount, mappings));
			}

			var removalTypes = GetExportibleRemovalTypes();
			foreach (var removalType in removalTypes)
			{
				items.Add(removalType.Id, new MappingItem(removalType, mappings));
			}

			var users = GetExportibleUsers();
			foreach (var user in users)
			{
				items.Add(user.Id, new MappingItem(user, mappings));
			}

			return FindErrors(items, TreatModifierAsDish);
		}

		static MappingErrorStatus FindErrors(Dictionary<Guid, MappingItem> elements, bool treatModifierAsDish)
		{
			var errorStatus = new MappingErrorStatus(treatModifierAsDish, ClientName);
			//Ищем ошибки в дереве номенклатуры
			errorStatus.testLocalIds = false;
			foreach (var item in elements)
			{
				//не назначен меппинг
				if (item.Value.mappingElement == null)
				{
					errorStatus.AddError(MappingErrorType.NotHaveExternalId, item.Value);
				}

				// The parent returned here is used below only for the modifier code comparison.
				var parrentItem = errorStatus.TestLoacalId(item, elements);

				if (item.Value.entity is ProductGroup)
				{
					if (IsModifierGroup((ProductGroup) item.Value.entity, treatModifierAsDish))
						errorStatus.TestModifier(item.Value, elements);
					else
						errorStatus.TestProduct(item.Value, elements);
				}
				else if (item.Value.entity is ProductCategory)
				{
					errorStatus.TestProductCategory(item.Value, elements);
				}
				else if (item.Value.entity is Product)
				{
					if (IsModifierProduct((Product) item.Value.entity, treatModifierAsDish))
					{
						errorStatus.TestModifier(item.Value, elements);
						if (item.Value.mappingElement != null)
						{
							if (parrentItem != null)
							{
								if (parrentItem.mappingElement != null)
								{
									// Both external ids must parse as long, or long.Parse throws
									// and FindErrors stops. When the parent group's code exceeds a
									// modifier's code, the group is flagged as ModifierGroupIsBig
									// only once.
									var magicNumber = long.Parse(parrentItem.mappingElement.ExternalElementId);
									var itemId = long.Parse(item.Value.mappingElement.ExternalElementId);
									if (magicNumber > itemId)
									{
										List<MappingItem> mappingErrors;
										var add = false;
										// The check for an existing entry stops a group with
										// several smaller-coded modifiers from being added more
										// than once.
										if (errorStatus.errors.TryGetValue(MappingErrorType.ModifierGroupIsBig, out mappingErrors))
										{
											add = mappingErrors.Any(item1 => item1.entity.Id == parrentItem.entity.Id);
										}
										if (add == false)
										{
											errorStatus.AddError(MappingErrorType.ModifierGroupIsBig, parrentItem);
										}
									}
								}
							}
						}
					}
					else
						errorStatus.TestProduct(item.Value, elements);
				}
				else if (item.Value.entity is PaymentType)
				{
					errorStatus.TestPaymentType(item.Value, elements);
				}
				else if (item.Value.entity is DiscountType)
				{
					errorStatus.TestDiscount(item.Value, elements);
				}
				else if (item.Value.entity is User)
				{
					errorStatus.TestUser(item.Value, elements);
				}
				else if (item.Value.entity is RemovalType)
				{
					errorStatus.TestRemovalType(item.Value, elements);
				}
			}
			return errorStatus;
		}

		public void TestGroupsAndFix(bool testNotSet, bool fixGroupsAutomatically = false)
		{
			var badProducts = new Dictionary<Product, string>();
			var groupsToUpdate = new List<ByValue<ProductGroup>>();
			var groups = new Dictionary<ProductGroup, ProductGroupType>();

			// Deleted items sort last and the rest by group path, so live products register a
			// group's expected type before deleted ones, and products in one branch are checked
			// together.
			var products = GetExportibleProducts(mappings, Conception).OrderBy(p => p.Deleted).ThenBy(p => p.GroupsHierarchyWithRootGroupPath).ToList();

			foreach (var product in products)
			{
				if (!testNotSet)
				{
					MappingElement productMapping;
					long pmId;
					// When testNotSet is false, a product is checked only if it has a mapping with
					// a non-negative numeric external id in this conception; all others are
					// skipped.
					if (!mappings.TryGetValue(product.Id, out productMapping) || !long.TryParse(productMapping.ExternalElementId, out pmId) || pmId < 0 ||
					    !Equals(productMapping.Conception, Conception))
						continue;
				}

				bool isModifier = IsModifierProduct(product, TreatModifierAsDish);

				//при выгрузке всю иерархию в первую очередь мапим продукты с группами, для этого мы хотим исключить ситуацию,
				//когда продукт не замаплен, а группа верхнего уровня замаплена, поэтому проверяем в том числе и последний элемент под корнем
				for (ProductTreeEntity current = product; current.Parent != null && !current.Parent.IsChainRoot; current = (current.Parent))
				{
					var group = current.Parent;
					ProductGroupType type = isModifier ? ProductGroupType.MODIFIERS : ProductGroupType.DISHES;

					//товар связан с другностью выгрузки только если он должен быть обязательно выгружен
					if (!testNotSet)
					{
						MappingElement productGroupMapping;
						long pgmId;
						if (!mappings.TryGetValue(group.Id, out productGroupMapping) || !long.TryParse(productGroupMapping.ExternalElementId, out pgmId) ||
						    pgmId < 0)
						{
							// A deleted product with an unmapped parent group is let through; only
							// a live product stops the run with an exception.
							if (!product.Deleted)
							{
								throw new BrarovoException(string.Format(Properties.Resources.ImportMenuCodeNotFoundNeadFix, group.Name));
							}
						}
					}
					ProductGroupType groupType;
					// The first product reaching a group fixes the type it must have; a later
					// product needing the other type can't be fixed by retyping the group, so it
					// is recorded as a bad product.
					if (!groups.TryGetValue(group, out groupType))
					{
						//группы для которых указан тип отличный от выгружаемого заменяем на корректный
						groups.Add(group, type);
					}
					else
					{
						// With TreatModifierAsDish every product maps to DISHES, so a type clash
						// can't arise in that mode.
						if (!TreatModifierAsDish && groupType != type)
						{
							//невозможно скорректировать автоматически, поэтому пишем в лог
							string error;
							string productPath = $"{((ProductTreeEntity) product).Parent.Name}\\{product.Name}";
							if (isModifier)
								error = string.Format(Properties.Resources.ImportMenuUnsuprtedCodeModify, group.Name, productPath);
							else
								error = string.Format(Properties.Resources.ImportMenuUnsuprtedCodeDish, group.Name, productPath);
							if (!badProducts.ContainsKey(product))
								badProducts.Add(product, error);
						}
					}
				}
			}

			if (badProducts.Any())
			{
				var error = string.Join(Environment.NewLine, badProducts.Values);
				Log.Error(error);

				if (fixGroupsAutomatically)
				{
					var productsGroup = GetOrCreateDefaultGroup("Products", ProductGroupType.DISHES);
					// A default group that is new or deleted is revived and added to the update
					// list; an existing live one is used as is.
					if (!productsGroup.Value.IsSavedEntity || productsGroup.Value.Deleted)
					{
						productsGroup.Value.Deleted = false;
						groupsToUpdate.Add(productsGroup);
					}

					var modifiersGroup = GetOrCreateDefaultGroup("Modifiers", ProductGroupType.MODIFIERS);
					if (!modifiersGroup.Value.IsSavedEntity || modifiersGroup.Value.Deleted)
					{
						modifiersGroup.Value.Deleted = false;
						groupsToUpdate.Add(modifiersGroup);
					}

					// Bad products are moved to the default group matching their kind, so the type
					// clash is gone once the parent changes; the Parent change itself is saved
					// through the update call below.
					badProducts.Keys.Where(p => IsModifierProduct(p, TreatModifierAsDish)).ToList().ForEach(p => p.Parent = modifiersGroup.Value);
					badProducts.Keys.Where(p => !IsModifierProduct(p, TreatModifierAsDish)).ToList().ForEach(p => p.Parent = productsGroup.Value);
				}
				else
					throw new BrarovoException(error);
			}

			//Обновляем группы на сервере
			foreach (var group in groups.Where(item => item.Key.Type != item.Value))
			{
				@group.Key.Type = @group.Value;
				groupsToUpdate.Add(new ByValue<ProductGroup>(@group.Key));
			}

			// Nothing is sent to the server when no group changed and no product was moved.
			if (groupsToUpdate.Any() || badProducts.Keys.Any())
			{
				ServiceClientFactory.ProductsService.UpdateProductsAndGroups(
					new List<ByValue<ProductCategory>>(),
					new List<ProductCategory>(),
					new List<ProductCategory>(),
					badProducts.Keys.Select(p => new ByValue<Product>(p)).ToList(),
					new List<Product>(),
					new List<Product>(),
					groupsToUpdate,
					new List<ProductGroup>(),
					new List<ProductGroup>()).CallSync();
			}
		}

		private ByValue<ProductGroup> GetOrCreateDefaultGroup(string defaultGroupName, ProductGroupType type)
		{
			var defaultGroup = new ProductGroup(Guid.NewGuid(), defaultGroupName, string.Empty, string.Empty, null, string.Empty, type, 0);
			// An existing group is matched by NameLocal and type, so a fresh Guid is kept only
			// when no such group exists.
			var group = EntityManager.INSTANCE.GetAll<ProductGroup>().FirstOrDefault(g => g.NameLocal == defaultGroup.NameLocal && g.Type == defaultGroup.Type);

			if (group == null)
				group = defaultGroup;

			return new ByValue<ProductGroup>(group);
		}
		/// <param name="isCancellationNeeded">Останова импорта</param>
		/// <param name="askForCorrect">Спросить нужно ли исправлять ошибки</param>
		/// <returns>true-результат корректен</returns>
		public bool FixMapping(Func<bool> isCancellationNeeded, bool askForCorrect)
		{
			//Сначало ищем все ошибки
			var errorStatus = FindErrors();

			if (errorStatus.errors.Count == 0)
				return true;

			if (isCancellationNeeded())
				return false;

			var fix = new MappingFix(Conception);

			#region Группы или продукты не совпадают с товарными номенлатурами

			// Missing codes are fixed first, first with false and then with true as the last
			// argument for each kind. Groups go before their products, and modifiers before
			// dishes, because products are matched after their groups. The error list is built
			// again afterwards, since these fixes change what is wrong.
			var badKeeperEId = errorStatus.errors.ContainsKey(MappingErrorType.NotHaveExternalId);

			if (badKeeperEId)
			{
				//Сначало меняем внутренний код продукту, после попытки его найти.
				if (TreatModifierAsDish == false)
				{
					errorStatus.FixModifierGroup(MappingErrorType.NotHaveExternalId, ref fix, false);
					errorStatus.FixModifierProducts(MappingErrorType.NotHaveExternalId, ref fix, false);
				}

				errorStatus.FixDishes(MappingErrorType.NotHaveExternalId, ref fix, false);

				//продукты с неверным ID
				if (TreatModifierAsDish == false)
				{
					errorStatus.FixModifierGroup(MappingErrorType.NotHaveExternalId, ref fix, true);
					errorStatus.FixModifierProducts(MappingErrorType.NotHaveExternalId, ref fix, true);
				}

				errorStatus.FixDishes(MappingErrorType.NotHaveExternalId, ref fix, true);

				errorStatus.FixCategories(ref fix, false);
				errorStatus.FixCategories(ref fix, true);

				errorStatus.FixPaymentTypes(MappingErrorType.NotHaveExternalId, ref fix, false);
				errorStatus.FixPaymentTypes(MappingErrorType.NotHaveExternalId, ref fix, true);

				errorStatus.FixDiscounts(MappingErrorType.NotHaveExternalId, ref fix, false);
				errorStatus.FixDiscounts(MappingErrorType.NotHaveExternalId, ref fix, true);

				errorStatus.FixUsers(MappingErrorType.NotHaveExternalId, ref fix, false);
				errorStatus.FixUsers(MappingErrorType.NotHaveExternalId, ref fix, true);

				errorStatus.FixRemovalTypes(MappingErrorType.NotHaveExternalId, ref fix, false);
				errorStatus.FixRemovalTypes(MappingErrorType.NotHaveExternalId, ref fix, true);
				//Обновим ошибки, т.к. мы изменили прежний список
				errorStatus = FindErrors();
			}

			#endregion

			// Light local id errors are fixed before the id link fixes, and hard ones only after
			// them.
			errorStatus.FixLocalIds(MappingErrorType.LocalIdIncorrectLight, ref fix);

			#region Исправление связи, кроме ошибок в количестве

			//группы модификаторов с неверным ID
			if (TreatModifierAsDish == false)
			{
				errorStatus.FixModifierGroup(MappingErrorType.IdModifierIncorrect, ref fix, false);
				errorStatus.FixModifierProducts(MappingErrorType.IdModifierIncorrect, ref fix, false);
			}

			//Найдем все связи, которые не найдены в внутренней базе данных, и не связанны с количествами
			errorStatus.FixDishes(MappingErrorType.IdProductIncorrect, ref fix, false);

			//продукты с неверным ID
			if (TreatModifierAsDish == false)
			{
				//Прицепим модификаторы по id.
				errorStatus.FixModifierGroup(MappingErrorType.IdModifierIncorrect, ref fix, true);
				errorStatus.FixModifierProducts(MappingErrorType.IdModifierIncorrect, ref fix, true);
			}

			errorStatus.FixDishes(MappingErrorType.IdProductIncorrect, ref fix, true);

			//Количество модификаторов в группе.
			if (TreatModifierAsDish == false)
			{
				// The modifier count in a group is corrected last among the link fixes, after
				// every modifier has its link.
				errorStatus.FixModifierGroupMax(ref fix);
			}

			#endregion

			errorStatus.FixLocalIds(MappingErrorType.LocalIdIncorrectHard, ref fix);

			if (isCancellationNeeded())
				return false;
			// Cancellation is checked once more before DoFix, which is the step that applies
			// changes. New links are then added to mappings; existing keys are kept as they are.
			fix.DoFix(askForCorrect);
			//Дополним существующий мапинг
			foreach (var item in fix.Elements.Where(item => !mappings.ContainsKey(item.Key)))
			{
				mappings.Add(item.Key, item.Value);
			}
			return true;
		}
		#region GetExportible

		static bool IsExportable(ProductTreeEntity entity, Conception conception)
		{
			// With no conception, or a conception holding a null group, every entity counts as
			// exportable.
			if (conception == null || conception.ProductGroups.Contains(null))
				return true;

			var group = entity.Parent;
			while (group != null)
			{
				// An entity is exportable only if some chain root above it belongs to the
				// conception.
				if (group.IsChainRoot && conception.ProductGroups.Contains(group))
					return true;
				group = group.Parent;
			}
			return false;
		}

		static IEnumerable<T> FilterEntitiesByAdditionalMappings<T>(IEnumerable<T> entities) 
            where T : PersistedEntity
		{
			// A null filter lets every entity through.
			if (ExportedEntitiesFilter == null)
			{
				return entities;
			}

			return entities.Where(e => ExportedEntitiesFilter(e.Id));
		}

		private static List<T> GetExportableEntities<T>()
			where T : PersistedEntity
		{
			return FilterEntitiesByAdditionalMappings(EntityManager.INSTANCE.GetAll<T>()).ToList();
		}

		public static List<T> GetExportableEntities<T>(Dictionary<Guid, MappingElement> mappingGuids, Conception conception, IEnumerable<T> entities)
			where T : ProductTreeEntity
		{
			var result = new List<T>();

		    IEnumerable<T> filteredEntities = entities;

            if (MappingSettings.Instance.SingleDepartmentMode)
		    {
		        var department = (MultiDepartments.Instance.ChainOrRmsSingleDepartment);
		        // In single department mode, a null department keeps all entities.
		        filteredEntities = filteredEntities.Where(e => department == null || e.IsVisibleFor(department));
		    }

		    foreach (var entity in FilterEntitiesByAdditionalMappings(filteredEntities))
			{
				MappingElement mappingElement;
				// An entity that already has a link of the current client type is exported even
				// when it lies outside the conception's tree.
				if (mappingGuids != null && mappingGuids.TryGetValue(entity.Id, out mappingElement) && mappingElement.TransferType == ClientName)
					result.Add(entity);
				else if (IsExportable(entity, conception))
					result.Add(entity);
			}

			return result;
		}

		public static List<Product> GetExportibleProducts(Dictionary<Guid, MappingElement> mappingGuids, Conception conception)
		{
			return (GetExportableEntities(mappingGuids, conception, Product.GetAllNativeProducts()));
		}

		public static IEnumerable<ProductGroup> GetExportibleGroups(Dictionary<Guid, MappingElement> mappingGuids, Conception conception)
		{
			return GetExportableEntities(mappingGuids, conception, EntityManager.INSTANCE.GetAll<ProductGroup>().Where(item => !item.IsChainRoot));
		}

		public static IEnumerable<ProductCategory> GetExportibleCategories()
		{
			return GetExportableEntities<ProductCategory>();
		}

		public static IEnumerable<PaymentType> GetExportiblePaymentTypes()
		{
			return GetExportableEntities<PaymentType>();
		}

		public static IEnumerable<RemovalType> GetExportibleRemovalTypes()
		{
			return GetExportableEntities<RemovalType>();
		}

		public virtual IEnumerable<DiscountType> GetExportibleDiscounts()
		{
			return GetExportableEntities<DiscountType>();
		}

		public static IEnumerable<User> GetExportibleUsers()
		{
			// Users are exported only when user creators exist, and then only non-system employees
			// with a main role.
			if (RecordCreatorsProvider.HasUserCreators)
				return EntityManager.INSTANCE.GetAll<User>().Where(u => u.Employee && u.MainRole != null && !u.System);
			else
				return Enumerable.Empty<User>();
		}
		#endregion

		#region Converting

		/// <summary>
		/// This is the inverse of GetBraviNiaId; unknown codes give null here, while GetBraviNiaId
		/// throws on an unknown group.
		/// </summary>
		public static PaymentGroup GetPaymentGroup(int braviNiaId)
		{
			switch (braviNiaId)
			{
				case 1: return PaymentGroup.CASH;
				case 2: return PaymentGroup.CARD;
				case 3: return PaymentGroup.WRITEOFF;
				case 3000: return PaymentGroup.NON_CASH;
				default: return null;
            }
		}

		public static int GetBraviNiaId(PaymentGroup type)
		{
			if (type == PaymentGroup.CASH) return 1;
			if (type == PaymentGroup.CARD) return 2;
			if (type == PaymentGroup.WRITEOFF) return 3;
			if (type == PaymentGroup.NON_CASH) return 3000;
			throw new Exception("Unknown PaymentType: " + type);
		}

		/// <summary>
		/// Определяет, является ли указанный объект блюдом.
		/// </summary>
		/// <param name="entity">Объект меню.</param>
		/// <param name="treatModifierAsDish">In delivery mode real dishes shall be treated as modifiers, that's why different methods which check if Product/ProductGroup is Dish behave differently.</param>
		public static bool IsDishProduct(PersistedEntity entity, bool treatModifierAsDish)
		{
			return entity is Product && IsDishProduct((Product)entity, treatModifierAsDish);
		}

		/// <summary>
		/// Определяет, является ли указанный объект блюдом.
		/// </summary>
		/// <param name="entity">Объект меню.</param>
		/// <param name="treatModifierAsDish">In delivery mode real dishes shall be treated as modifiers, that's why different methods which check if Product/ProductGroup is Dish behave differently.</param>
		public static bool IsDishGroup(PersistedEntity entity, bool treatModifierAsDish)
		{
			return entity is ProductGroup && IsDishGroup((ProductGroup)entity, treatModifierAsDish);
		}

		/// <summary>
		/// Определяет, является ли указанный объект блюдом.
		/// </summary>
		/// <param name="product">Объект меню.</param>
		/// <param name="treatModifierAsDish">In delivery mode real dishes shall be treated as modifiers, that's why different methods which check if Product/ProductGroup is Dish behave differently.</param>
		public static bool IsDishProduct(Product product, bool treatModifierAsDish)
		{
			return  treatModifierAsDish || product.Type != ProductType.MODIFIER;
		}

		/// <summary>
		/// Определяет, является ли указанный объект блюдом.
		/// </summary>
		/// <param name="productGroup">Объект меню.</param>
		/// <param name="treatModifierAsDish">In delivery mode real dishes shall be treated as modifiers, that's why different methods which check if Product/ProductGroup is Dish behave differently.</param>
		public static bool IsDishGroup(ProductGroup productGroup, bool treatModifierAsDish)
		{
			return treatModifierAsDish || productGroup.Type != ProductGroupType.MODIFIERS;
		}

		/// <summary>
		/// Определяет, является ли указанный объект блюдом.
		/// </summary>
		/// <param name="entity">Объект меню.</param>
		/// <param name="treatModifierAsDish">In delivery mode real dishes shall be treated as modifiers, that's why different methods which check if Product/ProductGroup is Dish behave differently.</param>
		public static bool IsDish(PersistedEntity entity, bool treatModifierAsDish)
		{
			if (treatModifierAsDish)
			{
				if (entity is ProductGroup || entity is Product)
					return true;
			}

			if (entity is ProductGroup)
			{
				var item = (ProductGroup) entity;
                return item.Type != ProductGroupType.MODIFIERS;
			}

			if (entity is Product)
			{
				var item = (Product) entity;
				return item.Type != ProductType.MODIFIER;
			}
			return false;
		}

		/// <summary>
		/// Определяет, является ли указанный объект модификатором.
		/// </summary>
		/// <param name="entity">Объект меню.</param>
		/// <param name="treatModifierAsDish">In delivery mode real dishes shall be treated as modifiers, that's why different methods which check if Product/ProductGroup is Dish behave differently.</param>
		public static bool IsModifierProduct(PersistedEntity entity, bool treatModifierAsDish)
		{
			return entity is Product && IsModifierProduct((Product)entity, treatModifierAsDish);
		}

		/// <summary>
		/// Определяет, является ли указанный объект модификатором.
		/// </summary>
		/// <param name="entity">Объект меню.</param>
		/// <param name="treatModifierAsDish">In delivery mode real dishes shall be treated as modifiers, that's why different methods which check if Product/ProductGroup is Dish behave differently.</param>
		public static bool IsModifierGroup(PersistedEntity entity, bool treatModifierAsDish)
		{
			return entity is ProductGroup && IsModifierGroup((ProductGroup)entity, treatModifierAsDish);
		}

		/// <summary>
		/// Определяет, является ли указанный объект модификатором.
		/// </summary>
		/// <param name="product">Объект меню.</param>
		/// <param name="treatModifierAsDish">In delivery mode real dishes shall be treated as modifiers, that's why different methods which check if Product/ProductGroup is Dish behave differently.</param>
		public static bool IsModifierProduct(Product product, bool treatModifierAsDish)
		{
			// With treatModifierAsDish nothing counts as a modifier, so IsModifier* and IsDish*
			// are always exact opposites for products and groups.
			return !treatModifierAsDish && product.Type == ProductType.MODIFIER;
		}

		/// <summary>
		/// Определяет, является ли указанный объект модификатором.
		/// </summary>
		/// <param name="productGroup">Объект меню.</param>
		/// <param name="treatModifierAsDish">In delivery mode real dishes shall be treated as modifiers, that's why different methods which check if Product/ProductGroup is Dish behave differently.</param>
		public static bool IsModifierGroup(ProductGroup productGroup, bool treatModifierAsDish)
		{
			return !treatModifierAsDish && productGroup.Type == ProductGroupType.MODIFIERS;
		}

		/// <summary>
		/// Определяет, является ли указанный объект модификатором.
		/// </summary>
		/// <param name="entity">Объект меню.</param>
		/// <param name="treatModifierAsDish">In delivery mode real dishes shall be treated as modifiers, that's why different methods which check if Product/ProductGroup is Dish behave differently.</param>
		public static bool IsModifier(PersistedEntity entity, bool treatModifierAsDish)
		{
			if (treatModifierAsDish)
			{
				if (entity is ProductGroup || entity is Product)
					return false;
			}

			if (entity is ProductGroup)
			{
				var item = (ProductGroup) entity;
				return item.Type == ProductGroupType.MODIFIERS;
			}

			if (entity is Product)
			{
				var item = (Product) entity;
				return item.Type == ProductType.MODIFIER;
			}
			return false;
		}

		#endregion
        #endregion
	}
}
