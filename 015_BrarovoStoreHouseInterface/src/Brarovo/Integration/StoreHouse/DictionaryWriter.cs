/*
 * Copies reference data (payment types, departments, delete reasons, menu items with their groups,
 * modifiers, categories, charges and staff) into tables of a Dbi database, with one Write method
 * for each table or pair of tables. Most Write methods open a live table and a companion table for
 * deleted entries, call the creator's InitRecord on each cursor, then send each source entity to
 * one table or the other by its Deleted flag. Entities come from the exporter or from MappingSH,
 * and ids come from exporter mapping calls; in most methods a negative id skips the entity and a
 * repeated id is dropped. Rows are built by protected virtual Create methods that a subclass can
 * replace. WriteMenus reports whether any written product had no category, and WriteCategories
 * takes a flag that adds a zero-id category when no category with id 0 was written.
 */
using log4net;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using System.Collections.Generic;
using System.Text;
using System;
using System.Linq;
using Brarovo.Transfer.BDE;
using Brarovo.Data;
using Brarovo.Common;
using Brarovo.StoreHouseInterface;
using Brarovo.StoreHouseInterface.Properties;

namespace Brarovo.Integration.StoreHouse
{
	/// <summary>
	/// The only instance state is the exporter, and every Write method opens and disposes its own
	/// cursors. Apart from the flag that WriteMenus returns, the methods share no data.
	/// </summary>
	public class DictionaryWriter : BaseWriter
	{
		/// <summary>
		/// Supplies the exportable products and discounts and the id mapping. Its ThrowExportFailed
		/// is called whenever appending a record fails.
		/// </summary>
		protected readonly ExportToStoreHouse exporter;
		private static readonly ILog log = LogFactory.Instance.GetLogger(typeof(DictionaryWriter));
		
		public DictionaryWriter(ExportToStoreHouse exporter)
		{
			this.exporter = exporter;
		}

		/// <summary>
		/// Works in two passes. The first pass reads the top-level Money rows (Parent = 0) to find
		/// the row that stands for each payment group. The second pass writes each exportable
		/// payment type under that row, into the live table or the deleted table.
		/// </summary>
		public void WritePaymentTypes(DbiDatabase db)
		{
			log.Info("Payment types - start (money.db, money_.db)");
			// Maps each PaymentGroup to its int code. The loop below inverts it so a row's Tip can
			// be looked up, and Add throws if two groups share a code.
			var paymentGroupLoacalIds = Data.TransferServiceClientFactory.ExportService.GetPaymentGroupLoacalIds().CallSync();
			var groupMoneyLocalIds = new Dictionary<PaymentGroup, long>();
			var paymentGroup = new Dictionary<int, PaymentGroup>();
			foreach (var p in paymentGroupLoacalIds)
				paymentGroup.Add(p.Value, p.Key);
			var sbQuery = new StringBuilder();
			sbQuery.Append("SELECT * FROM \"Money\" WHERE Parent = 0");
			using (var cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, sbQuery.ToString()))
			{
				cursor.SetToBegin();
				var wrapper = RecordCreatorsProvider.MoneyRecordCreator.InitRecord(cursor);
				while (cursor.GetNextRecord(wrapper.Record, Dbi.LockType.dbiNOLOCK))
				{
					var m = wrapper as IMoneyRecord;
					if (m != null)
					{
						var tip = m.Tip;
						// Example: if CASH has code 1 and a top-level row with Tip 1 has LocalId
						// 5, then groupMoneyLocalIds[CASH] = 5, and cash types are written with
						// tip 1 and parent 5. A second top-level row with the same Tip makes Add
						// throw.
						if (paymentGroup.ContainsKey(tip))
							groupMoneyLocalIds.Add(paymentGroup[tip], m.LocalId);
					}
				}
			}
			
			using (var moneyCursor = db.OpenTable(RecordCreatorsProvider.MoneyRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
			{
				RecordCreatorsProvider.MoneyRecordCreator.InitRecord(moneyCursor);
				using (var delMoneyCursor = db.OpenTable(RecordCreatorsProvider.DeletedMoneyRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
				{
					RecordCreatorsProvider.DeletedMoneyRecordCreator.InitRecord(delMoneyCursor);
					// все типы должны быть уникальны по идентификатору!
					var moneyLocalIds = new Dictionary<long, PaymentType>();
					
					foreach (var payType in MappingSH.GetExportiblePaymentTypes())
					{
						string err = null;
						var payLocalId = exporter.GetMappingIdOrLoacalId(payType);
						// A type whose id equals a group row's LocalId is rejected first, then a
						// type whose id an earlier type already used. The throw stops the export,
						// but rows appended for earlier types stay in the tables.
						if (groupMoneyLocalIds.ContainsValue(payLocalId))
							err = string.Format(Resources.ExportToStoreHousePaymentTypeIncludePayTypeGroupUnloadCode, payType.NameLocal);
						else if (moneyLocalIds.ContainsKey(payLocalId))
							err = Resources.ExportToStoreHouseOneOrMorePaymentTypeIncludeDuplicateUnloadCodes;
						if (err != null)
						{
							// если у одного дополнительного типа оплаты выбирается один код выгрузки, это запрещено
							err += Resources.ExportToStoreHouseCorrectPaymentTypesAndRepeatOperation;
							throw new BrarovoException(err);
						}
						if (!payType.Deleted)
						{
							// The indexers throw KeyNotFoundException when the type's group has no
							// code from the service or no top-level Money row. The cash group gets
							// a different flags value from all other groups.
							var rec = CreateMoneyRecord(payLocalId, (short)paymentGroupLoacalIds[payType.PaymentGroup],
								groupMoneyLocalIds[payType.PaymentGroup], (short)(PaymentGroup.CASH == payType.PaymentGroup ? 0x0107 : 0x0100), payType.NameLocal,
								new DictionaryRecordArgs() { EntityId = payType.Id });
							moneyCursor.AppendRecord(rec);
						}
						else
						{
							var rec = CreateDelMoneyRecord(payLocalId, (short)paymentGroupLoacalIds[payType.PaymentGroup], groupMoneyLocalIds[payType.PaymentGroup], payType.NameLocal, 
								new DictionaryRecordArgs() { EntityId = payType.Id });
							delMoneyCursor.AppendRecord(rec);
						}
						// The id is recorded for deleted types too, so one id cannot appear once
						// as live and once as deleted.
						moneyLocalIds[payLocalId] = payType;
					}
				}
			}
			
			log.Info("Payment types - finish (money.db, money_.db)");
		}

		/// <summary>
		/// With a map, writes one department per distinct map value and ignores the keys. Example:
		/// {1:"A", 2:"A", 3:"B"} gives two records, "A" and "B", each named with the company name,
		/// a space and the value. With no map, writes one record for storeHouseExportDepartment.
		/// </summary>
		public void WriteDepartment(DbiDatabase db, string storeHouseExportDepartment, Dictionary<int,string> cashRegistrarToDepartMap)
		{
			log.Info("Departments - start (departs.db)");
			using (var cursor = db.OpenTable(RecordCreatorsProvider.DepartmentRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
			{
				RecordCreatorsProvider.DepartmentRecordCreator.InitRecord(cursor);
				if (cashRegistrarToDepartMap != null)
				{
					// если задан настройкой маппинг по кассам, то выгружать по одному отделению на каждую кассу
					var departsSet = new HashSet<string>();
					// The HashSet removes repeated values. Its enumeration order, and so the order
					// of the appended records, does not follow the map's order.
					foreach (var d in cashRegistrarToDepartMap)
						departsSet.Add(d.Value);
					foreach (var cash in departsSet)
					{
						cursor.AppendRecord(CreateDepartmentRecord(cash, CompanySetup.INSTANCE.CompanyName + " " + cash));
					}
				}
				else
				{
					// иначе одно отделение
					cursor.AppendRecord(CreateDepartmentRecord(storeHouseExportDepartment, CompanySetup.INSTANCE.CompanyName));
				}
			}
			log.Info("Departments - finish (departs.db)");
		}

		/// <summary>
		/// Each exportable removal type needs a positive LocalId. The id is written directly, not
		/// mapped through the exporter. A zero or negative id throws with the type's name, and the
		/// types already appended stay in the tables.
		/// </summary>
		public void WriteDeleteReasons(DbiDatabase db)
		{
			log.Info("Delete reasons - start (reasons.db, reasons_.db)");
			using (var cursor = db.OpenTable(RecordCreatorsProvider.ReasonRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
			{
				RecordCreatorsProvider.ReasonRecordCreator.InitRecord(cursor);
				using (var delCursor = db.OpenTable(RecordCreatorsProvider.DeletedReasonRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
				{
					RecordCreatorsProvider.DeletedReasonRecordCreator.InitRecord(delCursor);
					foreach (var rmType in MappingSH.GetExportibleRemovalTypes())
					{
						if (rmType.LocalId <= 0)
							throw new BrarovoException(
								string.Format(Resources.ExportToStoreHouseDeletionTypeIncludeInvalidUnloadCode, rmType.Name));
						if (!rmType.Deleted)
						{
							// The Create result is cast to DbiRecordWrapper so that its Record can
							// be appended.
							var rec = (DbiRecordWrapper)CreateReasonRecord(rmType);
							cursor.AppendRecord(rec.Record);
						}
						else
						{
							var rec = (DbiRecordWrapper)CreateDelReasonRecord(rmType);
							delCursor.AppendRecord(rec.Record);
						}
					}
				}
			}
			log.Info("Delete reasons - finish (reasons.db, reasons_.db)");
		}

		/// <summary>
		/// First pass: writes the products and collects their ancestor groups. Second pass: writes
		/// those groups as menu rows. Cancellation returns early with the flag as it stands, and
		/// the using blocks still dispose both cursors.
		/// </summary>
		public bool WriteMenus(DbiDatabase db, bool treatModifierAsDish, Func<bool> isCancellationNeeded)
		{
			log.Info("Menus - start (menu.db, menu_.db)");
			var nullCategoryFound = false;
			using (var cursor = db.OpenTable(RecordCreatorsProvider.MenuItemRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
			using (var delCursor = db.OpenTable(RecordCreatorsProvider.DeletedMenuItemRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
			{
				RecordCreatorsProvider.MenuItemRecordCreator.InitRecord(cursor);
				RecordCreatorsProvider.DeletedMenuItemRecordCreator.InitRecord(delCursor);
				//dish_code могут повторять ся, т.к. они выбираются из 1001 по возрастанию в зав. от колич. эл.-ов в назн.-ии
				//при возможном повторении бд выдает ошибку, поэтому проверяем, чтобы код не пов.-я = 'unique.db'
				var productIds = new Dictionary<long, Product>();
				var markProductDeletedList = new Dictionary<long, Product>();
				var emptyGroups = new HashSet<ProductGroup>();
				foreach (var product in exporter.GetExportibleProducts())
				{
					// Modifier products belong in the modifiers table unless treatModifierAsDish
					// is set. They are skipped before the cancellation check.
					if ( (product.Type == ProductType.MODIFIER) && (!treatModifierAsDish) )
					{
						continue;
					}
					if (isCancellationNeeded()) return nullCategoryFound;
					var maxWeight = default(decimal);
					var fixedOrLimiMod = "F";
					long modifierGroupId = 0;

					// Only the first binding whose Modifier is a ProductGroup counts. It sets the
					// mapped group id, "L" when its minimum is above zero (otherwise "F"), and the
					// max weight. With no group binding the values stay 0, "F" and 0.
					foreach (var binding in product.NotNullableModifiers)
					{
						var prodGroup = binding.Modifier as ProductGroup;
						if (prodGroup != null)
						{
							modifierGroupId = exporter.GetMappingIdForMenu(prodGroup);
							if(0 < binding.MinimumAmount)
								fixedOrLimiMod = "L";
							maxWeight = binding.MaximumAmount;
							break;
						}
					}
					// внешний код может быть длинней 4-х позиций 
					var code = product.Code.Substring(0, Math.Min(product.Code.Length, 4));
					while (code.Length < 4)
						code = " " + code;
					if (product.Deleted == false)
					{
						var prodId = exporter.GetMappingIdForMenu(product);
						// A negative mapped id means the product is not exported. For a repeated
						// id only the first product is written. Live ids and deleted ids are
						// tracked separately, so one id may appear in both tables.
						if ((prodId >= 0) && (!productIds.ContainsKey(prodId)))
						{
							productIds.Add(prodId, product);
							string defBarcode = null;
							// Each barcode key is taken in turn, and the loop stops at the first
							// key whose Container is null. If every key has a container, the last
							// key is used. With no barcodes, null is passed.
							if (product.Barcodes != null)
								foreach (var barcode in product.Barcodes)
								{ // неоднозначность с выбором штрих-кода удаляется на клиенте, здесь берем первый попавшийся
									defBarcode = barcode.Key;
									if (barcode.Value.Container == null)
										break;
								}
							var rec = (DbiRecordWrapper)CreateMenuItemRecord(product, fixedOrLimiMod, code, defBarcode, maxWeight, modifierGroupId);
							// The flag is set only for products that passed the id and duplicate
							// checks. It becomes the method's return value.
							if (product.Category == null)
								nullCategoryFound = true;
							try
							{
								cursor.AppendRecord(rec);
							}
							catch (Exception e)
							{
								// Append failures are handed to the exporter together with the
								// product.
								exporter.ThrowExportFailed(product, e);
							}
							//To make ihierarchy we need to add parents too.
							for (var parent = product.Parent; parent != null; parent = parent.Parent)
							{
								if (emptyGroups.Contains(parent))
									break; // duplicate check, as tree above will be checked by previous call, if required
								emptyGroups.Add(parent);
							}
						}
					}
					else
					{
						var prodId = exporter.GetMappingIdForMenu(product);
						if ((prodId >= 0) && (!markProductDeletedList.ContainsKey(prodId)))
						{
							markProductDeletedList.Add(prodId, product);
							var rec = (DbiRecordWrapper)CreateDelMenuItemRecord(product, code);
							try
							{
								delCursor.AppendRecord(rec);
							}
							catch (Exception e)
							{
								exporter.ThrowExportFailed(product, e);
							}
						}
					}
				}


				// Groups are written only after all products. They are deduplicated by mapped id.
				var groupIds = new Dictionary<long, ProductGroup>();
				//пустые группы не выгружаются их нужно добавить
				foreach (var group in emptyGroups)
				{
					var prodId = exporter.GetMappingIdForMenu(group);
					if ((prodId >= 0) && (!groupIds.ContainsKey(prodId)))
					{
						// The id is recorded before the modifier-group check, so a skipped
						// modifier group still keeps later groups with the same id from being
						// written.
						groupIds.Add(prodId, group);
						if ((group.Type == ProductGroupType.MODIFIER) && (!treatModifierAsDish) )
						{
							continue;
						}
						if (isCancellationNeeded()) return nullCategoryFound;
						var code = group.Code.Substring(0, Math.Min(group.Code.Length, 4));
						while (code.Length < 4)
							code = " " + code;
						// The ProductGroup overload writes zero price, no category and no modifier
						// group.
						var rec = (DbiRecordWrapper)CreateMenuItemRecord(group, "Т", code);
						try
						{
							cursor.AppendRecord(rec);
						}
						catch (Exception e)
						{
							exporter.ThrowExportFailed(group, e);
						}
					}
				}
			}
			log.Info("Menus - finish (menu.db, menu_.db)");
			return nullCategoryFound; //возвращает найдено ли 0.0 в качестве индикатора наличия или наличия 0 группы
		}

		/// <summary>
		/// Writes modifier products into the modifiers tables, and then the direct parent groups of
		/// live modifiers as modifier rows. When treatModifierAsDish is set, every product is
		/// skipped and only the empty tables' cursors are opened. Unlike WriteMenus, cancellation
		/// is checked before the type filter.
		/// </summary>
		public void WriteModifiers(DbiDatabase db, bool treatModifierAsDish, Func<bool> isCancellationNeeded)
		{
			log.Info("Modifiers - start (modify.db, modify_.db)");
			using (var cursor = db.OpenTable(RecordCreatorsProvider.ModifierRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
			using (var delCursor = db.OpenTable(RecordCreatorsProvider.DeletedModifierRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
			{
				RecordCreatorsProvider.ModifierRecordCreator.InitRecord(cursor);
				RecordCreatorsProvider.DeletedModifierRecordCreator.InitRecord(delCursor);
				var ids = new Dictionary<long, bool>();
				var markIds = new Dictionary<long, bool>();

				var emptyGroups = new HashSet<ProductGroup>();
				
				foreach (var product in exporter.GetExportibleProducts())
				{
					if (isCancellationNeeded())  return;
					if ((product.Type != ProductType.MODIFIER) || (treatModifierAsDish))
					{
						continue;
					}
					if (product.Deleted == false)
					{
						var productId = exporter.GetMappingIdForMenu(product);
						// Live ids and deleted ids are checked separately, as in WriteMenus.
						if ((productId >= 0) && (!ids.ContainsKey(productId)))
						{
							ids.Add(productId, true);
							var rec = (DbiRecordWrapper)CreateModifierRecord(product);
							try
							{
								cursor.AppendRecord(rec);
							}
							catch (Exception e)
							{
								exporter.ThrowExportFailed(product, e);
							}
							if (product.Parent != null) {
								// Only the immediate parent is collected. WriteMenus, by contrast,
								// walks up the whole ancestor chain.
								emptyGroups.Add(product.Parent); //так как модификаторы в укладке будут родительскими группами
								//нужно хранить ссылку на ProductGroup
							}
							
						}

					}
					else
					{
						var productId = exporter.GetMappingIdForMenu(product);
						if ((productId >= 0) && (!markIds.ContainsKey(productId)))
						{
							markIds.Add(productId, true);
							var rec = (DbiRecordWrapper)CreateDelModifierRecord(product);
							try
							{
								delCursor.AppendRecord(rec);
							}
							catch (Exception e)
							{
								exporter.ThrowExportFailed(product, e);
							}
						}
					}
				}
				
				// Groups are deduplicated only as objects by the HashSet, not by mapped id. Each
				// group row has parent 0 and a null default value.
				foreach (var group in emptyGroups) {
					if (isCancellationNeeded())  return;
					var id = exporter.GetMappingIdForMenu(group);
					if (id >= 0)
					{
						var rec = (DbiRecordWrapper) CreateModifierRecord(group);
						try
						{
							cursor.AppendRecord(rec);
						}
						catch (Exception e)
						{
							exporter.ThrowExportFailed(group, e);
						}
					}
				}
				
			}
			log.Info("Modifiers - fininsh (modify.db, modify_.db)");
		}

		/// <summary>
		/// Writes each exportable category from MappingSH into the live table or the deleted table
		/// by its Deleted flag, with separate duplicate checks for each table. A live category
		/// mapped to id 0 counts as the empty category.
		/// </summary>
		public void WriteCategories(DbiDatabase db, bool haveEmptyCategory)
		{
			log.Info("Categories - start (categ.db, categ_.db)");
			using (var cursor = db.OpenTable(RecordCreatorsProvider.CategoryRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
			using (var delCursor = db.OpenTable(RecordCreatorsProvider.DeletedCategoryRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
			{
				RecordCreatorsProvider.CategoryRecordCreator.InitRecord(cursor);
				RecordCreatorsProvider.DeletedCategoryRecordCreator.InitRecord(delCursor);
				//в случае удаления продукта происходит его пометка. То же самое происходит и с категорией
				//но если продукт также и удалился после пометки происходит в exe еще и процедура физич. удаления
				//разделяем идентификаторы на те что вносить и удалять как удаленные
				var ids = new Dictionary<long, bool>();
				var delids = new Dictionary<long, bool>();

				// Example: haveEmptyCategory is true and no live category maps to 0, so one extra
				// id 0 record named from Resources is appended after the loop. If some category
				// maps to 0, no extra record is added.
				var emptyCategoryAdded = false;

				foreach (var category in MappingSH.GetExportibleCategories())
				{
					if (category.Deleted == false)
					{
						var categoryId = exporter.GetMappingIdForMenu(category);
						if ((categoryId >= 0) && (!ids.ContainsKey(categoryId)))
						{
							if (categoryId == 0)
								emptyCategoryAdded = true;
							ids.Add(categoryId, true);
							var rec = (DbiRecordWrapper)CreateCategoryRecord(category);
							try
							{
								cursor.AppendRecord(rec);
							}
							catch (Exception e)
							{
								exporter.ThrowExportFailed(category, e);
							}
						}
					}
					else
					{
						var categoryId = exporter.GetMappingIdForMenu(category);
						if ((categoryId >= 0) && (!delids.ContainsKey(categoryId)))
						{
							delids.Add(categoryId, true);
							var rec = (DbiRecordWrapper)CreateDelCategoryRecord(category);
							try
							{
								delCursor.AppendRecord(rec);
							}
							catch (Exception e)
							{
								exporter.ThrowExportFailed(category, e);
							}
						}
					}
				}
				if (haveEmptyCategory && !emptyCategoryAdded)
				{
					var rec = (DbiRecordWrapper)CreateEmptyCategoryRecord(Resources.ExportToStoreHouseWithoutCategory);
					try
					{
						cursor.AppendRecord(rec);
					}
					catch (Exception e)
					{
						// Here the failure is reported with a message string, because no entity
						// stands behind the record.
						exporter.ThrowExportFailed(Resources.ExportToStoreHouseZeroCodeCategoryCouldNotBeAdded, e);
					}
				}
			}
			log.Info("Categories - finish (categ.db, categ_.db)");
		}

		/// <summary>
		/// Does nothing when the provider has no charges creator. There is no deleted table and no
		/// duplicate check. Each discount with a non-negative mapped id gets a record, and the base
		/// CreateChargesRecord builds none.
		/// </summary>
		public void WriteBonusesOrDiscountsData(DbiDatabase db)
		{
			if (RecordCreatorsProvider.ChargesRecordCreator != null)
			{
				log.Info("Charges - start (charges.db)");
				using (var cursor = db.OpenTable(RecordCreatorsProvider.ChargesRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
				{
					RecordCreatorsProvider.ChargesRecordCreator.InitRecord(cursor);
					foreach (var discount in exporter.GetExportibleDiscounts())
					{
						var id = exporter.GetMappingIdForMenu(discount);
						if (id >= 0)
						{
							var rec = (DbiRecordWrapper)CreateChargesRecord(discount);
							try
							{
								cursor.AppendRecord(rec);
							}
							catch (Exception ex)
							{
								exporter.ThrowExportFailed(discount, ex);
							}
						}
					}
				}
				log.Info("Charges - finish (charges.db)");
			}
		}
		
		//from - to диапазоны для которых выгружать сотрудников
		public void WritePersonals(DbiDatabase db, DateTime? from = null, DateTime? to = null)
		{
			// Runs only when the provider has user creators. It reads the existing rows before
			// opening the write cursors, builds new records, merges old and new, then empties both
			// tables and writes the merged lists.
			if (RecordCreatorsProvider.HasUserCreators)
			{
				log.Info("Staff - start");

				var existingRecords = this.ReadAllDataFromTable<IPersonalRecord>(db, RecordCreatorsProvider.PersonalRecordCreator).ToList();
				var existingDeletedRecords = this.ReadAllDataFromTable<IDeletedPersonalRecord>(db, RecordCreatorsProvider.PersonalRecordCreator).ToList();

				using (var cursor = db.OpenTable(RecordCreatorsProvider.PersonalRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
				using (var delCursor = db.OpenTable(RecordCreatorsProvider.DeletedPersonalRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
				{
					// The attendance query runs only when both bounds are given. It yields the
					// distinct employees found in that range. With one bound or neither, all
					// exportable users are used.
					var users = from != null && to != null ?
						Data.ServiceClientFactory.EmployeesService.GetAllAttendanceEntries(from, to, true)
							.CallSync()
							.Select(e => e.Employee)
							.Distinct()
							.ToList() : 
						MappingSH.GetExportibleUsers().ToList();
					
					var personals = new List<IPersonalRecord>();
					var deletedPersonals = new List<IDeletedPersonalRecord>();

					foreach (var user in users)
					{
						// Both creators are initialised on their cursors again for every user,
						// before that user's Create call.
						RecordCreatorsProvider.PersonalRecordCreator.InitRecord(cursor);
						RecordCreatorsProvider.DeletedPersonalRecordCreator.InitRecord(delCursor);

						var personalId = exporter.GetMappingIdOrLoacalId(user);
						if (personalId >= 0)
						{
							var type = user.MainRole.Code.Length > 0 ? user.MainRole.Code.Substring(0, 1) : user.MainRole.Code;
							var isCorrected = true;

							// Only users whose main role's local name is one of the four listed
							// get a record, with the single-letter type shown. Any other role sets
							// isCorrected to false, and the user is skipped. A null MainRole
							// throws above.
							switch (user.MainRole.NameLocal)
							{
								case "Официант":
									type = "W";
									break;
								case "Кассир":
									type = "K";
									break;
								case "Бармен":
									type = "B";
									break;
								case "Менеджер":
									type = "М";
									break;
								default:
									isCorrected = false;
									break;
							}

							if (isCorrected)
							{
								if (user.Deleted == false)
								{
									var rec = CreatePersonalRecord(user, type);
									// The base Create methods return null, so the is-check fails
									// and nothing is collected unless a subclass supplies records.
									if (rec is IPersonalRecord)
									{
										personals.Add(rec as IPersonalRecord);
									}
								}
								else
								{
									var rec = CreateDelPersonalRecord(user, type);
									if (rec is IDeletedPersonalRecord)
									{
										deletedPersonals.Add(rec as IDeletedPersonalRecord);
									}
								}
							}

						}
					}

					// The live list is merged first, and the existing deleted list is passed by
					// ref so the merge can change it. The deleted merge then takes that list,
					// along with the merged live list, also by ref.
					var newPersonalList = MergePersonalData(existingRecords, personals, ref existingDeletedRecords);
					var newDeletedPersonalList = MergeDeletedPersonalData(existingDeletedRecords, deletedPersonals, ref newPersonalList);

					// The table is emptied only after the existing rows were read and merged. The
					// cursor opened earlier is then used to write the merged rows. With the base
					// merge methods, both tables are left empty.
					db.EmptyTable(RecordCreatorsProvider.PersonalRecordCreator.TableName);
					foreach (var personalRec in newPersonalList.Cast<DbiRecordWrapper>())
					{
						try
						{
							cursor.AppendRecord(personalRec.Record);
						}
						catch (Exception e)
						{
							exporter.ThrowExportFailed(personalRec, e);
						}
					}

					db.EmptyTable(RecordCreatorsProvider.DeletedPersonalRecordCreator.TableName);
					foreach (var deletedPersonalRec in newDeletedPersonalList.Cast<DbiRecordWrapper>())
					{
						try
						{
							delCursor.AppendRecord(deletedPersonalRec.Record);
						}
						catch (Exception e)
						{
							exporter.ThrowExportFailed(deletedPersonalRec, e);
						}
					}
				}
				log.Info("Staff - finish");
			}
		}

		/// <summary>
		/// The base version ignores its inputs and returns an empty list. A subclass overrides it
		/// to combine the old and new staff rows.
		/// </summary>
		protected virtual List<IPersonalRecord> MergePersonalData(List<IPersonalRecord> oldUserList, List<IPersonalRecord> newUserList, ref List<IDeletedPersonalRecord> oldDeletedUserList)
		{
			return new List<IPersonalRecord>();
		}

		protected virtual List<IDeletedPersonalRecord> MergeDeletedPersonalData(List<IDeletedPersonalRecord> deletedUserList, List<IDeletedPersonalRecord> newDeletedUserList, ref List<IPersonalRecord> mergedUserList)
		{
			return new List<IDeletedPersonalRecord>();
		}

		/// <summary>
		/// The base version builds no record, so no live staff rows are written unless a subclass
		/// overrides it.
		/// </summary>
		protected virtual DbiRecordWrapper CreatePersonalRecord(User user, string type)
		{
			return null;
		}

		protected virtual DbiRecordWrapper CreateDelPersonalRecord(User user, string type)
		{
			return null;
		}

		protected virtual DbiRecord CreateChargesRecord(DiscountType discount)
		{
			return null;
		}

		protected virtual DbiRecord CreateDepartmentRecord(string depart, string name)
		{
			var creator = TryCast<BaseDepartmentRecordCreator, DefaultDepartmentRecordCreator>(RecordCreatorsProvider.DepartmentRecordCreator);
			// The false argument goes to the creator unchanged.
			return creator.CreateRecord(depart, name, false);
		}

		protected virtual DbiRecord CreateCategoryRecord(ProductCategory category)
		{
			var creator = TryCast<BaseCategoryRecordCreator, DefaultCategoryRecordCreator>(RecordCreatorsProvider.CategoryRecordCreator);
			// The record carries the mapped id that WriteCategories already checked, along with
			// the local name.
			return creator.CreateRecord(exporter.GetMappingIdForMenu(category), category.NameLocal);
		}

		protected virtual DbiRecord CreateEmptyCategoryRecord(string withoutCategoryName)
		{
			var creator = TryCast<BaseCategoryRecordCreator, DefaultCategoryRecordCreator>(RecordCreatorsProvider.CategoryRecordCreator);
			// The category record with id 0 takes its name from the caller.
			return creator.CreateRecord(0, withoutCategoryName);
		}

		protected virtual DbiRecord CreateDelCategoryRecord(ProductCategory category)
		{
			var creator = TryCast<BaseDeletedCategoryRecordCreator, DefaultDeletedCategoryRecordCreator>(RecordCreatorsProvider.DeletedCategoryRecordCreator);
			return creator.CreateRecord(exporter.GetMappingIdForMenu(category), category.NameLocal);
		}

		/// <summary>
		/// A modifier row carries the mapped parent id, or 0 when there is no parent, and a default
		/// value of 1.
		/// </summary>
		protected virtual DbiRecord CreateModifierRecord(Product product)
		{
			var defValue = 1;
			var creator = TryCast<BaseModifierRecordCreator, DefaultModifierRecordCreator>(RecordCreatorsProvider.ModifierRecordCreator);
			return creator.CreateRecord(
				exporter.GetMappingIdForMenu(product),
				product.Parent != null ? exporter.GetMappingIdForMenu(product.Parent) : 0,
				product.NameLocal,
				defValue);
		}

		/// <summary>
		/// The group overload writes parent 0 and a null default value.
		/// </summary>
		protected virtual DbiRecord CreateModifierRecord(ProductGroup group)
		{
			var creator = TryCast<BaseModifierRecordCreator, DefaultModifierRecordCreator>(RecordCreatorsProvider.ModifierRecordCreator);
			return creator.CreateRecord(
				exporter.GetMappingIdForMenu(group),
				0,
				group.NameLocal, null);
		}

		protected virtual DbiRecord CreateDelModifierRecord(Product product)
		{
			var creator = TryCast<BaseDeletedModifierRecordCreator, DefaultDeletedModifierRecordCreator>(RecordCreatorsProvider.DeletedModifierRecordCreator);
			return creator.CreateRecord(
				exporter.GetMappingIdForMenu(product),
				product.Parent != null ? exporter.GetMappingIdForMenu(product.Parent) : 0,
				product.NameLocal);
		}

		/// <summary>
		/// Parent and category fall back to 0 when missing. The record's flag is the negation of
		/// IncludedInMenu, and the literal 1 is passed before the barcode.
		/// </summary>
		protected virtual DbiRecord CreateMenuItemRecord(Product product, string dishType, string code, string defBarcode, decimal maxWeight, long modifierGroupId)
		{
			var creator = TryCast<BaseMenuItemRecordCreator, DefaultMenuItemRecordCreator>(RecordCreatorsProvider.MenuItemRecordCreator);
			return creator.CreateRecord(
				exporter.GetMappingIdForMenu(product), 
				product.Parent != null ? exporter.GetMappingIdForMenu(product.Parent) : 0,
				product.NameLocal, 
				product.SalePrice,
				dishType, 
				maxWeight,
				product.Category != null ? exporter.GetMappingIdForMenu(product.Category) : 0, 
				modifierGroupId, 
				!product.IncludedInMenu, //satnd
				product.FullName,
				code,
				1,
				defBarcode);
		}

		/// <summary>
		/// Writes fixed literal values for every field except the id, the parent, the name and the
		/// code.
		/// </summary>
		protected virtual DbiRecord CreateMenuItemRecord(ProductGroup group, string dishType, string code)
		{
			var creator = TryCast<BaseMenuItemRecordCreator, DefaultMenuItemRecordCreator>(RecordCreatorsProvider.MenuItemRecordCreator);
			return creator.CreateRecord(
				exporter.GetMappingIdForMenu(group),
				group.Parent != null ? exporter.GetMappingIdForMenu(group.Parent) : 0,
				group.NameLocal,
				0.0M,
				"T",
				0,
				0,
				0,
				false,
				string.Empty,
				code,
				0,
				string.Empty);
		}

		protected virtual DbiRecord CreateDelMenuItemRecord(Product product, string code)
		{
			var creator = TryCast<BaseDeletedMenuItemRecordCreator, DefaultDeletedMenuItemRecordCreator>(RecordCreatorsProvider.DeletedMenuItemRecordCreator);
			// Parent and category ids fall back to 0 when missing, as in the live menu row.
			return creator.CreateRecord(
				exporter.GetMappingIdForMenu(product),
				product.Parent != null ? exporter.GetMappingIdForMenu(product.Parent) : 0,
				product.Category != null ? exporter.GetMappingIdForMenu(product.Category) : 0,
				product.NameLocal,
				code);
		}

		protected virtual DbiRecord CreateMoneyRecord(long localId, int tip, long parentId, int flags, string name, RecordArgs args)
		{
			var creator = TryCast<BaseMoneyRecordCreator, DefaultMoneyRecordCreator>(RecordCreatorsProvider.MoneyRecordCreator);
			// Only the id, the tip, the parent, the flags and the name reach the creator.
			return creator.CreateRecord(localId, tip, parentId, flags, name);
		}

		protected virtual DbiRecord CreateDelMoneyRecord(long localId, int tip, long parentId, string name, RecordArgs args)
		{
			var creator = TryCast<BaseDeletedMoneyRecordCreator, DefaultDeletedMoneyRecordCreator>(RecordCreatorsProvider.DeletedMoneyRecordCreator);
			return creator.CreateRecord(localId, tip, parentId, name);
		}
		
		protected virtual DbiRecord CreateReasonRecord(RemovalType type)
		{
			var creator = TryCast<BaseReasonRecordCreator, DefaultReasonRecordCreator>(RecordCreatorsProvider.ReasonRecordCreator);
			// The removal type's LocalId is used as the id directly, together with its Writeoff
			// value.
			return creator.CreateRecord(type.LocalId, type.NameLocal, type.Writeoff);
		}

		protected virtual DbiRecord CreateDelReasonRecord(RemovalType type)
		{
			var creator = TryCast<BaseDeletedReasonRecordCreator, DefaultDeletedReasonRecordCreator>(RecordCreatorsProvider.DeletedReasonRecordCreator);
			return creator.CreateRecord(type.LocalId, type.NameLocal, type.Writeoff);
		}

		//вычитывает записи из таблицы базы данных
		private IEnumerable<T> ReadAllDataFromTable<T>(DbiDatabase db, IReadWriteCreator creator) where T : class
		{
			var result = new List<T>();
			var strBuilder = new StringBuilder();
			strBuilder.Append(string.Format("SELECT * FROM \"{0}\"", creator.TableName));
			using (var cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, strBuilder.ToString()))
			{
				cursor.SetToBegin();
				var recordWrapper = creator.InitRecord(cursor);

				while (cursor.GetNextRecord(recordWrapper.Record, Dbi.LockType.dbiNOLOCK))
				{
					creator.ReadRecord();
					var record = recordWrapper as T;
					if (record != null) {
						result.Add(record);
					}
					// The creator is initialised again after each row, and the next GetNextRecord
					// reads into the Record of the newly returned wrapper.
					recordWrapper = creator.InitRecord(cursor);
				}
			}
			
			return result;
		}
	}
}
