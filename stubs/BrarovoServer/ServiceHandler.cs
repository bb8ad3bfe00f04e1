// Stand-in for the client's own server: the service methods, answered generically.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace BrarovoServer
{
	/// <summary>
	/// Answers any service method from the store. A method that changes data stores the values
	/// with "$type" among its arguments (a value with an id under its class and id, one without as
	/// the one value of its class; a generic wrapper is looked into); Delete/Remove and Restore/Undelete/UnDelete set the "deleted" mark of
	/// the ids given. The result then is: the stored values of the result class (those with the
	/// ids given, else all of them) for a list; the value just saved, the one with an id given, or
	/// the only one stored, for a single value; the stored EGAIS sale events with their items for
	/// getSaleEvents; otherwise the empty value of the result's kind
	/// (nothing for a try... method, which may find nothing).
	/// The client names the result's kind and classes in the X-Result-* headers. Pictures, money
	/// and the answers worked out of stored records (ServiceHandler.Pictures/Money/Records) come first.
	/// </summary>
	public partial class ServiceHandler
	{
		private static readonly string[] ReadPrefixes =
		{
			"get", "find", "load", "check", "validate", "is", "has", "search", "select", "calc", "build",
			"export", "print", "count", "can", "ping", "read", "request", "list", "try"
		};

		/// <summary>The arguments that list the deleted entities and those that list the restored ones, by method.</summary>
		private static readonly Dictionary<string, int[][]> DeletedAndRestoredArgs = new Dictionary<string, int[][]>
		{
			["updateLocalTaxes"] = new[] { new[] { 1 }, new[] { 2 } },
			["updateTaxCategoryList"] = new[] { new[] { 1 }, new[] { 2 } },
			["refreshGroupProperties"] = new[] { new[] { 1, 4 }, new[] { 7 } },
			["updateProductsAndGroups"] = new[] { new[] { 1, 4, 7 }, new int[0] }
		};

		private readonly Store store;

		/// <summary>What has been paid on each document (by id) through the payment dialogs.</summary>
		private readonly Dictionary<Guid, decimal> paidSums = new Dictionary<Guid, decimal>();

		public ServiceHandler(Store store)
		{
			this.store = store;
		}

		/// <summary>
		/// The server settings the stand-in ships with (name and text value); other names answer
		/// no value.
		/// </summary>
		private static readonly Dictionary<string, string> ServerProperties = new Dictionary<string, string>
		{
			// ABC analysis recommendations are a server option that is off by default.
			{ "analysis-abc-recommendations-enabled", "false" },
			// Saved pictures (logos, product images) may be up to 5 MB.
			{ "saved-image-max-size-mb", "5" },
		};

		/// <summary>The fields in which entities keep when and by whom they were made, and last changed.</summary>
		private static readonly string[][] StampFields =
		{
			new[] { "created", "dateCreated", "nullableDateCreated", "userCreated", "createdInfo" },
			new[] { "modified", "dateModified", "nullableDateModified", "userModified", "modifiedInfo" }
		};

		/// <summary>
		/// Stamps an entity about to be stored with the time and the session's user: its fields of
		/// the last change always, those of its making when the store does not hold it yet (else
		/// they stay as stored). A date field gets the time, a user field the user, a change record
		/// (ChangeInfo, or ModificationStamp of an EGAIS product) both; a flag stays as it is.
		/// </summary>
		private void Stamp(JObject value, JObject user)
		{
			var before = store.WithIds(new[] { Store.IdOf(value) }).FirstOrDefault(i => i.Type == Store.TypeOf(value));
			var now = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
			for (var made = 0; made < 2; made++)
			{
				foreach (var name in StampFields[made].Where(n => value.Property(n) != null))
				{
					var old = value[name];
					if (made == 0 && before != null)
						value[name] = before.Value[name]?.DeepClone() ?? old;
					else if (name.StartsWith("user"))
						value[name] = user?.DeepClone();
					else if (old.Type == JTokenType.String || old.Type == JTokenType.Null && (name.StartsWith("date") || name.StartsWith("nullable")))
						value[name] = now;
					else if (old.Type == JTokenType.Object || old.Type == JTokenType.Null)
						value[name] = new JObject
						{
							["$type"] = (string)(old as JObject)?["$type"] ?? (Store.TypeOf(value) == "EgaisProductEntity" ? "ModificationStamp" : "ChangeInfo"),
							["date"] = now,
							["user"] = user?.DeepClone()
						};
				}
			}
		}

		/// <summary>
		/// Gives a document about to be stored its full caption, as its tab and title show it once it
		/// is opened again: its type, number and date ("INCOMING_INVOICE №1 12/17/2026").
		/// </summary>
		private static void Caption(JObject value)
		{
			if (value.Property("documentFullCaption") != null && value["documentType"] is JObject)
				value["documentFullCaption"] = NameOf(value["documentType"]) + " №" + (string)value["documentNumber"] + " " + DateOf(value["dateIncoming"])?.ToString("d", System.Globalization.CultureInfo.InvariantCulture);
		}

		public JToken Answer(string method, JArray args, string kind, string resultTypes, bool entity, JObject user = null)
		{
			string property;
			if (method == "getServerProperty" && args.Count > 0 && ServerProperties.TryGetValue((string)args[0] ?? string.Empty, out property))
			{
				return property;
			}
			var own = AnswerPictures(method, args) ?? AnswerMoney(method, args) ?? AnswerRecords(method, args, user) ?? AnswerBudgets(method, args);
			if (own != null)
			{
				return own;
			}
			// The server's clock: its own time, in milliseconds since 1970-01-01 UTC.
			if (method == "getServerUnixTimeInMillis")
			{
				return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
			}
			// The delivery terminals come with their deleted ones, which the terminal list shows and restores.
			if (method == "getAllDeliveryTerminals")
			{
				return OfTypeWithRevisions("DeliveryTerminal");
			}
			if (method == "getAllDeliveryOrdersBrdData")
			{
				return new JObject
				{
					["$type"] = "DeliveryOrdersBrdDataLoadingResponse",
					["deliveryTerminals"] = OfTypeWithRevisions("DeliveryTerminal"),
					["deliveryTerminalsExchangeStates"] = OfTypeWithRevisions("DeliveryTerminalExchangeState")
				};
			}
			// createTerminalForDelivery(terminalId, agentId, name, description): a new terminal with a
			// launcher id of its own, kept and returned.
			if (method == "createTerminalForDelivery" && args.Count == 4)
			{
				var terminal = new JObject
				{
					["$type"] = "Terminal",
					["id"] = args[0].DeepClone(),
					["nameLocal"] = args[2].DeepClone(),
					["description"] = args[3].DeepClone(),
					["launcherId"] = Guid.NewGuid().ToString()
				};
				store.Put(terminal);
				return terminal;
			}
			// The pairing codes of the external cash registers, kept per register id:
			// getTokens(registers) lists each register with its code and expiry (none without a code);
			// refreshCashRegisterToken(register) stores a new code valid for a day and answers it;
			// deleteCashRegisterToken(register) removes the register's code.
			if (method == "getTokens" && args.Count == 1)
			{
				var tokens = new JArray();
				foreach (var register in (args[0] as JArray ?? new JArray()).OfType<JObject>())
				{
					tokens.Add(new JObject { ["key"] = register, ["value"] = Token(Store.IdOf(register)) });
				}
				return tokens;
			}
			if (method == "refreshCashRegisterToken" && args.Count == 1 && args[0] is JObject)
			{
				var id = Store.IdOf((JObject)args[0]);
				store.Put(new JObject
				{
					["$type"] = "CashRegisterToken",
					["id"] = id.ToString(),
					["code"] = new Random().Next(100000, 1000000).ToString(),
					["expires"] = DateTime.Now.AddDays(1).ToString("o")
				});
				return Token(id);
			}
			if (method == "deleteCashRegisterToken" && args.Count == 1 && args[0] is JObject)
			{
				return store.SetField(Store.IdOf((JObject)args[0]), "CashRegisterToken", "deleted", true);
			}
			if (method == "selectSalaryReportByDepartments" && store.OfTypes(new[] { "SalaryReport" }).Count == 0)
			{
				return SalaryReport(args);
			}
			// printInvoiceDuplicate(invoiceIds): the issued invoices of the stored VAT invoice report with those ids, to print again.
			if (method == "printInvoiceDuplicate" && store.OfTypes(new[] { "VatInvoicePrintData" }).Count == 0)
			{
				var wanted = new List<Guid>();
				CollectIds(args, wanted);
				var items = store.OfTypes(new[] { "VatInvoiceReportData" }).SelectMany(i => (i.Value["items"] as JArray ?? new JArray()).OfType<JObject>())
					.Where(item => item["invoiceId"] != null && item["invoiceId"].Type != JTokenType.Null && wanted.Contains(Guid.Parse((string)item["invoiceId"])));
				return new JObject { ["$type"] = "VatInvoicePrintData", ["invoices"] = new JArray(items.Select(item => item.DeepClone())) };
			}
			if (method == "createAndPrintInvoice" && args.Count == 2)
			{
				return CreateVatInvoices(args);
			}
			if (method == "getChequeReport" && store.OfTypes(new[] { "ChequeReport" }).Count == 0)
			{
				return ChequeReport();
			}
			// buildReports(dateFrom, dateTo, baseDateFrom, baseDateTo, ...) of the sales analysis, when no
			// such report is stored: the report of the period and that of the base period; the stand-in
			// keeps no closed orders, so neither has rows.
			if (method == "buildReports" && args.Count == 9 && store.OfTypes(new[] { "SalesAnalysisReport" }).Count == 0)
			{
				return new JArray(new JObject { ["$type"] = "SalesAnalysisReport", ["records"] = new JArray() },
					new JObject { ["$type"] = "SalesAnalysisReport", ["records"] = new JArray() });
			}
			// addStoreReportManagerSetup(name, layout, user, isShared, reportType) and
			// removeStoreReportManagerSetup(name, reportType): the saved report layouts are kept in the
			// one StoreReportManagerSetupList, by report kind and name.
			if ((method == "addStoreReportManagerSetup" && args.Count == 5) || (method == "removeStoreReportManagerSetup" && args.Count == 2))
			{
				var setupList = store.OfTypes(new[] { "StoreReportManagerSetupList" }).Select(i => (JObject)i.Value.DeepClone()).FirstOrDefault()
					?? new JObject { ["$type"] = "StoreReportManagerSetupList", ["id"] = Guid.NewGuid().ToString(), ["deleted"] = false };
				var byKind = setupList["list"] as JObject ?? new JObject();
				var kindKey = args[args.Count - 1].ToString();
				var ofKind = byKind[kindKey] as JObject ?? new JObject();
				if (method == "addStoreReportManagerSetup")
					ofKind[(string)args[0]] = new JObject
					{
						["$type"] = "StoreReportManagerSetup",
						["<Name>k__BackingField"] = args[0].DeepClone(),
						["<LayoutXML>k__BackingField"] = args[1].DeepClone(),
						["<UserCreator>k__BackingField"] = args[2].DeepClone(),
						["<IsShared>k__BackingField"] = args[3].DeepClone()
					};
				else
					ofKind.Remove((string)args[0]);
				byKind[kindKey] = ofKind;
				setupList["list"] = byKind;
				store.Put(setupList);
				return JValue.CreateNull();
			}
			// uniqueValues / actualUniqueValues(reportType, fields, filters) of an OLAP report: the
			// stored department names, for the department field when asked.
			if ((method == "uniqueValues" || method == "actualUniqueValues") && args.Count == 3)
			{
				var unique = new JObject();
				if ((args[1] as JArray ?? new JArray()).Any(f => (string)f == "Department"))
					unique["Department"] = new JArray(DepartmentNames(null));
				return unique;
			}
			if (method == "getCalculationCardReports" && args.Count == 4 && store.OfTypes(new[] { "OP1ReportData" }).Count == 0)
			{
				return CalculationCards(args);
			}
			if (method == "mergeNutritionValues" && args.Count == 2 && args[1] is JObject)
			{
				return MergeNutritionValues(args[0] as JArray ?? (args[0] as JObject)?["$values"] as JArray ?? new JArray(), (JObject)args[1]);
			}
			if (method == "getPriceListUpdate" && args.Count == 7 && store.OfTypes(new[] { "PriceListUpdateDto" }).Count == 0)
			{
				return PriceListUpdate(args);
			}
			if ((method == "getPriceListItemsByDepartment" && args.Count == 2 || method == "getPriceListItems" && args.Count == 4) && store.OfTypes(new[] { "PriceListItem" }).Count == 0)
			{
				return PriceListItems(args);
			}
			if (method == "calculatePricesForCategory" && args.Count == 2)
			{
				return CategoryPrices(args);
			}
			// getDocumentItemsPricing(documentId, parameters): each line of the stored document priced
			// from its cost (the last stored incoming price of its product, else its own price) with the
			// markup asked; sellOutgoingInvoices(ids, parameters) stores those prices on each invoice and posts it.
			if (method == "getDocumentItemsPricing" && args.Count == 2 && args[0].Type == JTokenType.String)
			{
				var answer = new JObject();
				foreach (var document in store.WithIds(new[] { Guid.Parse((string)args[0]) }))
					foreach (var line in (document.Value["items"] as JArray ?? new JArray()).OfType<JObject>())
						answer[Store.IdOf(line).ToString()] = LinePricing(line, args[1]);
				return answer;
			}
			if (method == "sellOutgoingInvoices" && args.Count == 2)
			{
				var sold = new List<Guid>();
				CollectIds(new JArray(args[0]), sold);
				var answers = new JObject();
				foreach (var document in store.WithIds(sold))
				{
					foreach (var line in (document.Value["items"] as JArray ?? new JArray()).OfType<JObject>())
					{
						var pricing = LinePricing(line, args[1]);
						var amount = line["amount"] != null && line["amount"].Type != JTokenType.Null ? (decimal)line["amount"] : 0m;
						line["sum"] = pricing["<TotalPrice>k__BackingField"];
						line["price"] = amount != 0m ? Math.Round((decimal)pricing["<TotalPrice>k__BackingField"] / amount, 2) : 0m;
						line["ndsPercent"] = pricing["<NdsPercent>k__BackingField"];
					}
					document.Value["processed"] = true;
					store.Put(document.Value);
					answers[document.Id.ToString()] = new JObject { ["$type"] = "DocumentValidationResult", ["valid"] = true };
				}
				return answers;
			}
			// createPreparedRegisterDocument(date, department, productAmounts): a new prepared register
			// (not stored until saved) of the department on that date, a line for each product with its amount.
			if (method == "createPreparedRegisterDocument" && args.Count == 3)
			{
				var lines = new JArray();
				foreach (var pair in (args[2] as JArray ?? new JArray()).OfType<JObject>().Where(p => p["key"] is JObject))
					lines.Add(new JObject { ["$type"] = "AbstractProductWithUnitDocumentItem", ["num"] = lines.Count + 1, ["product"] = pair["key"].DeepClone(), ["amount"] = pair["value"].DeepClone() });
				return new JObject { ["$type"] = "PreparedRegisterDocument", ["dateIncoming"] = args[0].DeepClone(), ["department"] = args[1].DeepClone(), ["items"] = lines };
			}
			// getGoodsListConsideringWriteoffStrategy(date, productsAndAmounts, store): the goods written
			// off for each product sold; getGoodsList(dt, orderMap, store): the goods a production's
			// products take, with what the store holds of each and its cost (see GoodsList); a stored
			// goods list is answered as it is.
			if ((method == "getGoodsListConsideringWriteoffStrategy" || method == "getGoodsList") && args.Count == 3 && store.OfTypes(new[] { "GoodRecord" }).Count == 0)
			{
				return GoodsList(args[0], args[1], method == "getGoodsList" ? args[2] : null);
			}
			if (method == "getAvailableColumns" && args.Count == 1)
			{
				return OlapColumns(TypeName(args[0]));
			}
			if (method == "buildReport" && args.Count == 6 && args[0].Type != JTokenType.Null && Array.IndexOf(OlapReportTypes, TypeName(args[0])) >= 0 && store.OfTypes(new[] { "Report" }).Count == 0)
			{
				return OlapRows(args);
			}
			// processDocuments / undoProcessDocuments(ids): the stored documents with those ids (the keys of
			// the id -> document type object) get their posted mark set (or cleared), and a status they carry
			// PROCESSED (or NEW); each answers a valid result.
			// deleteIncomingDocuments / unDeleteIncomingDocuments(ids) set (or clear) their deleted mark the same way.
			var deleting = method == "deleteIncomingDocuments" || method == "unDeleteIncomingDocuments";
			if (method == "processDocuments" || method == "undoProcessDocuments" || deleting)
			{
				Guid key;
				var posted = args.OfType<JObject>().SelectMany(a => a.Properties()).Where(p => Guid.TryParse(p.Name, out key)).Select(p => Guid.Parse(p.Name)).ToList();
				var answers = new JObject();
				foreach (var item in store.WithIds(posted))
				{
					if (deleting)
						store.MarkDeleted(item.Id, method == "deleteIncomingDocuments");
					else
						store.SetField(item.Id, item.Type, "processed", method == "processDocuments");
					if (!deleting && item.Value["status"] != null)
						store.SetField(item.Id, item.Type, "status", new JObject { ["$type"] = "DocumentStatus", ["name"] = method == "processDocuments" ? "PROCESSED" : "NEW" });
					answers[item.Id.ToString()] = new JObject { ["$type"] = "DocumentValidationResult", ["valid"] = true };
				}
				return answers;
			}
			// changePaidStatusOfScheduledPayments(payments, isPaid): the stored payments get their paid
			// mark; each answers a result without errors.
			if (method == "changePaidStatusOfScheduledPayments" && args.Count == 2 && args[0] is JArray)
			{
				var results = new JArray();
				foreach (var payment in ((JArray)args[0]).OfType<JObject>())
				{
					store.SetField(Store.IdOf(payment), Store.TypeOf(payment), "paid", args[1]);
					results.Add(new JObject { ["$type"] = "ChangePaymentStatusResult", ["errors"] = new JArray() });
				}
				return results;
			}
			if (method == "fillBudgetPlanWithFactsNew" && args.Count == 3 && args[0] is JObject)
			{
				return BudgetPlanWithFacts((JObject)args[0], args[2].Type == JTokenType.Boolean && (bool)args[2]);
			}
			// fillBudgetPlanWithFacts(budget, departments, factLastYear): the yearly budget, facts per month.
			if (method == "fillBudgetPlanWithFacts" && args.Count == 3 && args[0] is JObject)
			{
				return BudgetPlanWithFacts((JObject)args[0], args[2].Type == JTokenType.Boolean && (bool)args[2], true);
			}
			// importBankStatements(transactions): booked (see BookBankStatements), and kept as sent below.
			if (method == "importBankStatements" && args.Count == 1)
			{
				BookBankStatements(args[0]);
			}
			if (method == "addPayInOrOutByDepartments" && args.Count == 12)
			{
				AddPayInOrOut(args);
				return JValue.CreateNull();
			}
			// The cash book's saved records go into the account record list it reads back.
			if (method == "updateRegisterRecords" && args.Count == 3)
			{
				UpdateRegisterRecords(args);
				return JValue.CreateNull();
			}
			// deleteRegisterRecord(id): the record leaves the stored account record list.
			if (method == "deleteRegisterRecord" && args.Count == 1 && args[0].Type == JTokenType.String)
			{
				var list = StoredRecordList(JValue.CreateNull());
				var id = Guid.Parse((string)args[0]);
				((JArray)list["records"]).OfType<JObject>().Where(r => Store.IdOf(r) == id).ToList().ForEach(r => r.Remove());
				store.Put(list);
				return JValue.CreateNull();
			}
			if (method == "addPenaltyOrBonusTransactionForListEmployees" && args.Count == 5)
			{
				AddPenaltyOrBonus(args);
				return JValue.CreateNull();
			}
			// The department server's link to a master (chain) server: connecting keeps the settings
			// given as the registered status getRemoteServerSettings answers; disconnecting keeps them
			// unregistered; a forced replication runs only while registered.
			if (method == "connectToMasterServer" || method == "disconnectFromMasterServer" || method == "runForcedReplication")
			{
				var status = store.OfTypes(new[] { "RemoteServerStatus" }).Select(i => i.Value).LastOrDefault();
				var registered = status != null && (bool?)status["isRegistered"] == true;
				if (method == "runForcedReplication")
					return new JObject { ["$type"] = "BackRegistrationResult", ["status"] = registered ? "Ok" : "ServerNotAvailable" };
				if (method == "disconnectFromMasterServer" && !registered)
					return new JObject { ["$type"] = "SlaveServerRegistrationResult", ["registrationStatus"] = "SERVER_NOT_REGISTERED" };
				store.Put(new JObject
				{
					["$type"] = "RemoteServerStatus",
					["remoteServerSettings"] = method == "connectToMasterServer" ? args[0].DeepClone() : status["remoteServerSettings"].DeepClone(),
					["isRegistered"] = method == "connectToMasterServer"
				});
				return new JObject
				{
					["$type"] = "SlaveServerRegistrationResult",
					["registrationStatus"] = method == "connectToMasterServer" ? "OK_DEPARTMENT_REGISTERED" : "OK_DEPARTMENT_CREATED"
				};
			}
			// moveProductsAndGroups(products, groups, group): the stored products and groups get the
			// group (none for the top) as their parent.
			if (method == "moveProductsAndGroups" && args.Count == 3)
			{
				var moved = new List<Guid>();
				CollectIds(new JArray(args[0], args[1]), moved);
				var parent = args[2].Type == JTokenType.Object ? args[2] : JValue.CreateNull();
				var parentId = parent.Type == JTokenType.Object ? Store.IdOf((JObject)parent) : Guid.Empty;
				foreach (var item in store.WithIds(moved).Where(i => i.Type == "Product" || i.Type == "ProductGroup"))
				{
					store.SetField(item.Id, item.Type, "parent", parent);
					store.SetField(item.Id, item.Type, "parentId", parentId.ToString());
				}
				return JValue.CreateNull();
			}
			// setProductsTags(products, changes): each stored product gets the tags changed to true
			// and loses those changed to false (changes: a list of {key: tag, value: yes/no}).
			if (method == "setProductsTags" && args.Count == 2)
			{
				var productIds = new List<Guid>();
				CollectIds(new JArray(args[0]), productIds);
				var changes = (args[1] as JArray ?? new JArray()).OfType<JObject>().Where(c => c["key"] is JObject).ToList();
				foreach (var item in store.WithIds(productIds).Where(i => i.Type == "Product"))
				{
					var tags = new JArray((item.Value["productTags"] as JArray ?? new JArray())
						.Where(t => !(t is JObject) || !changes.Any(c => Store.IdOf((JObject)c["key"]) == Store.IdOf((JObject)t))));
					foreach (var change in changes.Where(c => (bool?)c["value"] == true))
						tags.Add(change["key"].DeepClone());
					store.SetField(item.Id, item.Type, "productTags", tags);
				}
				return JValue.CreateNull();
			}
			// fillProductGroupChildrenRecursive(group, fields, replace): the stored products and groups
			// under the group, at any depth, take its values of the fields named (field name enum
			// order); without replace only those that hold no value yet.
			if (method == "fillProductGroupChildrenRecursive" && args.Count == 3 && args[0] is JObject)
			{
				var fieldNames = new[] { "taxCategory", "priceMarkupPercent", "isFixedPrice", "markupSettings", "category", "accountingCategory", "alcoholClass",
					"minimalStoreBalanceLevels", "maximumStoreBalanceLevels", "defaultMaximumStoreBalanceLevel", "defaultMinimumStoreBalanceLevel" };
				var group = store.WithIds(new[] { Store.IdOf((JObject)args[0]) }).FirstOrDefault(i => i.Type == "ProductGroup");
				var fields = (args[1] as JArray ?? new JArray()).OfType<JObject>().Select(f => fieldNames[(int)f["fieldName"]]).ToList();
				var tree = store.OfTypes(new[] { "Product", "ProductGroup" });
				Func<Store.Item, Guid> parentOf = i => i.Value["parent"] is JObject ? Store.IdOf((JObject)i.Value["parent"]) : Guid.Parse((string)i.Value["parentId"] ?? Guid.Empty.ToString());
				var under = new List<Guid> { group == null ? Guid.Empty : group.Id };
				for (var level = 0; level < under.Count && group != null; level++)
				{
					foreach (var child in tree.Where(i => parentOf(i) == under[level] && !under.Contains(i.Id)))
					{
						under.Add(child.Id);
						foreach (var field in fields.Where(f => child.Value.Property(f) != null && (args[2].Value<bool>() || child.Value[f].Type == JTokenType.Null)))
							store.SetField(child.Id, child.Type, field, group.Value[field] ?? JValue.CreateNull());
					}
				}
				return JValue.CreateNull();
			}
			// updateProductCategoryList(newNames, updated, removed): a category is made for each new
			// name, the updated ones are kept with their new name as the local one, the removed ones
			// are marked deleted.
			if (method == "updateProductCategoryList" && args.Count == 3)
			{
				foreach (var name in (args[0] as JArray ?? new JArray()))
					store.Put(new JObject { ["$type"] = "ProductCategory", ["id"] = Guid.NewGuid().ToString(), ["name"] = name.DeepClone(), ["nameLocal"] = name.DeepClone(), ["deleted"] = false });
				var updated = new List<JObject>();
				CollectSaved(args[1], updated);
				foreach (var category in updated)
				{
					category["nameLocal"] = category["name"]?.DeepClone();
					store.Put(category);
				}
				var removed = new List<Guid>();
				CollectIds(args[2], removed);
				removed.ForEach(id => store.MarkDeleted(id, true));
				return JValue.CreateNull();
			}
			// The assembly charts as the product card saves them: getAllAssemblyCharts(now, department)
			// and getAllAssemblyChartsForProducts(now, products) answer each stored product (of those
			// given) with its charts not deleted; getAllAssemblyChartsForProduct(product) its charts
			// (with no version warning); getLoadedAssemblyCharts(dishes) as getAllAssemblyChartsForProducts.
			if (method == "getAllAssemblyCharts" || method == "getAllAssemblyChartsForProducts" || method == "getAllAssemblyChartsForProduct" || method == "getLoadedAssemblyCharts")
			{
				var wanted = new List<Guid>();
				CollectIds(method == "getAllAssemblyCharts" ? new JArray() : method == "getAllAssemblyChartsForProduct" || method == "getLoadedAssemblyCharts" ? args : args[1], wanted);
				var charts = store.OfTypes(new[] { "AssemblyChart" }).Where(c => (bool?)c.Value["deleted"] != true && c.Value["product"] is JObject)
					.GroupBy(c => Store.IdOf((JObject)c.Value["product"])).Where(g => method == "getAllAssemblyCharts" || wanted.Contains(g.Key));
				if (method == "getAllAssemblyChartsForProduct")
					return new JArray(charts.SelectMany(g => g).Select(c => new JObject { ["key"] = c.Value.DeepClone(), ["value"] = null }));
				return new JArray(charts.Select(g => new JObject
				{
					["key"] = store.WithIds(new[] { g.Key }).Select(p => (JToken)p.Value.DeepClone()).FirstOrDefault() ?? g.First().Value["product"].DeepClone(),
					["value"] = new JArray(g.Select(c => c.Value.DeepClone()))
				}));
			}
			// getAssemblyChartsTree(now, products, department): each given product with a stored chart,
			// with the tree of its latest chart: under a chart, the trees of its items' products that
			// have charts themselves.
			if (method == "getAssemblyChartsTree" && args.Count == 3)
			{
				var wanted = new List<Guid>();
				CollectIds(args[1], wanted);
				var latest = store.OfTypes(new[] { "AssemblyChart" }).Where(c => (bool?)c.Value["deleted"] != true && c.Value["product"] is JObject)
					.GroupBy(c => Store.IdOf((JObject)c.Value["product"])).ToDictionary(g => g.Key, g => g.Last().Value);
				Func<JObject, int, JObject> node = null;
				node = (chart, depth) => new JObject
				{
					["$type"] = "AssemblyChartsTreeNode",
					["chart"] = chart.DeepClone(),
					["children"] = new JArray((chart["items"] as JArray ?? new JArray()).OfType<JObject>()
						.Where(item => depth < 10 && item["product"] is JObject && latest.ContainsKey(Store.IdOf((JObject)item["product"])))
						.Select(item => node(latest[Store.IdOf((JObject)item["product"])], depth + 1)))
				};
				return new JArray(wanted.Where(latest.ContainsKey).Select(id => new JObject
				{
					["key"] = store.WithIds(new[] { id }).Select(p => (JToken)p.Value.DeepClone()).FirstOrDefault() ?? latest[id]["product"].DeepClone(),
					["value"] = new JObject { ["$type"] = "AssemblyChartsTree", ["root"] = node(latest[id], 0) }
				}));
			}
			// getProductUsagesByProduct(date, product, departments): where the product goes in, from the
			// stored charts: a node of the product holds the chart items that take it (each with its
			// chart), and under it a node of each of those charts' products, and so on up.
			if (method == "getProductUsagesByProduct" && args.Count == 3 && args[1] is JObject)
			{
				var latest = store.OfTypes(new[] { "AssemblyChart" }).Where(c => (bool?)c.Value["deleted"] != true && c.Value["product"] is JObject)
					.GroupBy(c => Store.IdOf((JObject)c.Value["product"])).Select(g => g.Last().Value).ToList();
				Func<JToken, JToken> stored = e => store.WithIds(new[] { Store.IdOf((JObject)e) }).Select(i => (JToken)i.Value.DeepClone()).FirstOrDefault() ?? e.DeepClone();
				Func<JObject, int, JObject> node = null;
				node = (product, depth) =>
				{
					var uses = latest.SelectMany(chart => (chart["items"] as JArray ?? new JArray()).OfType<JObject>()
						.Where(item => item["product"] is JObject && Store.IdOf((JObject)item["product"]) == Store.IdOf(product))
						.Select(item => new { chart, item })).ToList();
					return new JObject
					{
						["$type"] = "AssemblyChartItemNode",
						["id"] = Guid.NewGuid().ToString(),
						["nodeProduct"] = stored(product),
						["nodeItems"] = new JArray(uses.Select(u =>
						{
							var item = (JObject)u.item.DeepClone();
							var chart = (JObject)u.chart.DeepClone();
							chart["items"] = new JArray();
							chart["product"] = stored(u.chart["product"]);
							item["assemblyChart"] = chart;
							return item;
						})),
						["nodes"] = new JArray(uses.Where(u => depth < 10).Select(u => node((JObject)u.chart["product"], depth + 1)))
					};
				};
				return new JObject
				{
					["$type"] = "ProductEntryReport",
					["product"] = stored(args[1]),
					["tree"] = new JObject { ["$type"] = "AssemblyChartItemTree", ["root"] = node((JObject)args[1], 0) }
				};
			}
			// getBackOfficeNomenclatureUpdateCached/Forced(revision, department): a full update whose
			// write-off strategies are those of the stored charts (a product's latest chart; none
			// stored: none); the other sections stay empty (null: unchanged).
			if (method == "getBackOfficeNomenclatureUpdateCached" || method == "getBackOfficeNomenclatureUpdateForced")
			{
				var charts = store.OfTypes(new[] { "AssemblyChart" }).Where(c => (bool?)c.Value["deleted"] != true && c.Value["product"] is JObject)
					.GroupBy(c => Store.IdOf((JObject)c.Value["product"])).ToList();
				return new JObject
				{
					["$type"] = "BackOfficeNomenclatureUpdate",
					["fullUpdate"] = true,
					["currentWriteoffStrategyForProducts"] = new JArray(charts.Select(g => new JObject
					{
						["key"] = store.WithIds(new[] { g.Key }).Select(p => (JToken)p.Value.DeepClone()).FirstOrDefault() ?? g.First().Value["product"].DeepClone(),
						["value"] = g.Last().Value["writeoffStrategy"]?.DeepClone()
					}))
				};
			}
			// setDeletedAllergen(group, deleted): the allergen group is marked deleted or not as its flag says.
			if (method == "setDeletedAllergen" && args.Count == 2 && args[0] is JObject && args[1].Type == JTokenType.Boolean)
			{
				store.MarkDeleted(Store.IdOf((JObject)args[0]), (bool)args[1]);
				return JValue.CreateNull();
			}
			// deleteAutoAdditionSettings(settings, item): the rule is marked deleted inside the
			// settings the client sends (the settings themselves stay), so they are stored as sent.
			if (method == "deleteAutoAdditionSettings")
			{
				var settings = new List<JObject>();
				CollectSaved(args[0], settings);
				settings.ForEach(store.Put);
				return JValue.CreateNull();
			}
			// saveCorporationSettings(request): the units, stores (inside their StoreInfo), station types
			// and settings the request carries are stored; the request itself is kept as the last one sent.
			if (method == "saveCorporationSettings" && args.Count == 1 && args[0] is JObject)
			{
				var parts = new List<JObject>();
				foreach (var part in ((JObject)args[0]).Properties().Where(p => p.Name != "$type"))
				{
					CollectSaved(part.Value, parts);
				}
				var values = parts.SelectMany(v => Store.TypeOf(v) == "StoreInfo" ? v.Properties().Select(p => p.Value).OfType<JObject>() : new[] { v }).ToList();
				values.ForEach(value => Stamp(value, user));
				values.ForEach(store.Put);
				store.Put((JObject)args[0]);
				return JValue.CreateNull();
			}
			if (method == "whatIf" && args.Count == 7)
			{
				return WhatIf(args);
			}
			if (Starts(method, "set") && args.Count == 2 && SetField(method, args))
			{
				return JValue.CreateNull();
			}
			var types = string.IsNullOrEmpty(resultTypes) ? new List<string>() : resultTypes.Split('|').ToList();
			var ids = new List<Guid>();
			CollectIds(args, ids);
			var saved = new List<JObject>();
			// Whether a delete or restore found what it was to mark (its answer where a yes/no is asked).
			var marked = false;
			// delete...(entity, delete) and deleteOrRestore...(entity, delete): marks the entity deleted or not as its flag says.
			if (Starts(method, "delete") && args.Count == 2 && args[1].Type == JTokenType.Boolean)
			{
				ids.ForEach(id => marked |= store.MarkDeleted(id, (bool)args[1]));
			}
			else if (Starts(method, "delete", "remove"))
			{
				ids.ForEach(id => marked |= store.MarkDeleted(id, true));
			}
			else if (Starts(method, "restore", "undelete", "unDelete"))
			{
				ids.ForEach(id => marked |= store.MarkDeleted(id, false));
			}
			else if (!Starts(method, ReadPrefixes))
			{
				foreach (var arg in args)
				{
					CollectSaved(arg, saved);
				}
				// createProduct / updateProduct(product, generateNum, generateCode): the product gets the
				// next free nomenclature code (num) and fast code (code) of the stored products where asked.
				if ((method == "createProduct" || method == "updateProduct") && args.Count == 3)
				{
					foreach (var product in saved.Where(v => Store.TypeOf(v) == "Product"))
					{
						foreach (var field in new[] { "num", "code" }.Where((f, i) => args[i + 1].Type == JTokenType.Boolean && (bool)args[i + 1]))
							product[field] = NextNumber(store.OfTypes(new[] { "Product" }).Select(p => (string)p.Value[field]));
					}
				}
				// updateUser(user): a new user (counteragent) without a code gets the next free code of the stored users.
				if (method == "updateUser")
				{
					foreach (var counteragent in saved.Where(v => Store.TypeOf(v) == "User" && string.IsNullOrEmpty((string)v["code"]) && store.WithIds(new[] { Store.IdOf(v) }).Count == 0))
						counteragent["code"] = NextNumber(store.OfTypes(new[] { "User" }).Select(u => (string)u.Value["code"]));
				}
				saved.ForEach(value => Stamp(value, user));
				saved.ForEach(Caption);
				saved.ForEach(store.Put);
			}
			// Calls that send what they delete and what they restore as lists of their own: those are marked so.
			if (DeletedAndRestoredArgs.TryGetValue(method, out var lists) && args.Count > lists.SelectMany(l => l).Max())
			{
				for (var i = 0; i < 2; i++)
				{
					var listed = new List<Guid>();
					lists[i].ToList().ForEach(index => CollectIds(args[index], listed));
					listed.ForEach(id => store.MarkDeleted(id, i == 0));
				}
			}
			// refreshSectionProperties(section, cookingPlaceTypes, deleted, changed, added, restored tables, ...) and
			// refreshGroupProperties(group, ..., deleted, changed, added, restored points of sale): the hall keeps its
			// tables, the group its points of sale, as they were changed and added.
			var owned = method == "refreshSectionProperties" ? Tuple.Create("RestaurantSection", "tables", 3) : method == "refreshGroupProperties" ? Tuple.Create("Group", "pointsOfSale", 5) : null;
			var owner = owned == null || args.Count != 8 ? null : saved.FirstOrDefault(v => Store.TypeOf(v) == owned.Item1);
			if (owner != null)
			{
				var kept = owner[owned.Item2] as JArray ?? new JArray();
				var sent = new List<JObject>();
				CollectSaved(new JArray(args[owned.Item3], args[owned.Item3 + 1]), sent);
				foreach (var item in sent)
				{
					var old = kept.OfType<JObject>().FirstOrDefault(t => Store.IdOf(t) == Store.IdOf(item));
					if (old != null) old.Replace(item.DeepClone()); else kept.Add(item.DeepClone());
				}
				owner[owned.Item2] = kept;
				store.Put(owner);
			}
			// duplicateDocument(type, id) answers a new, unposted copy of the stored document (not stored until saved).
			if (method == "duplicateDocument")
			{
				var original = store.OfTypes(types).Where(i => ids.Contains(i.Id)).Select(i => i.Value).FirstOrDefault();
				if (original == null)
					return JValue.CreateNull();
				var copy = (JObject)original.DeepClone();
				copy[copy["id"] != null ? "id" : "Id"] = Guid.NewGuid().ToString();
				copy["processed"] = false;
				return copy;
			}
			// duplicateAndProcessNontypedDocumentsByIds(ids, storeMap) stores a posted copy of each stored
			// document, its stores replaced as the map (key/value pairs of stores) says.
			if (method == "duplicateAndProcessNontypedDocumentsByIds" && args.Count == 2)
			{
				var documentIds = new List<Guid>();
				CollectIds(args[0], documentIds);
				var map = (args[1] as JArray ?? new JArray()).OfType<JObject>().Where(p => p["key"] is JObject && p["value"] is JObject)
					.ToDictionary(p => Store.IdOf((JObject)p["key"]), p => (JObject)p["value"]);
				foreach (var original in store.WithIds(documentIds))
				{
					var copy = (JObject)original.Value.DeepClone();
					copy[copy["id"] != null ? "id" : "Id"] = Guid.NewGuid().ToString();
					copy["processed"] = true;
					foreach (var reference in copy.Descendants().OfType<JProperty>().Where(p => p.Value is JObject && map.ContainsKey(Store.IdOf((JObject)p.Value))).ToList())
						reference.Value = map[Store.IdOf((JObject)reference.Value)].DeepClone();
					store.Put(copy);
				}
				return JValue.CreateNull();
			}
			// updateUser(user) answers the saved user with a successful validation (the first, default type).
			if (method == "updateUser" && saved.Count > 0)
			{
				return new JObject
				{
					["<User>k__BackingField"] = saved.Last(),
					["<ValidationInfo>k__BackingField"] = new JObject()
				};
			}
			// A report on chosen internal documents is computed from them; else a stored report is answered as before.
			if (method == "buildInventoryReport" && args.Count > 7 && args[7] is JArray chosen && chosen.Count > 0)
			{
				return InventoryReport(args);
			}
			switch (kind)
			{
				case "list":
					if (method == "getIncomingDocumentsRecords" || method == "getIncomingDocumentsRecordsByDepartments")
					{
						return DocumentRecords(args);
					}
					if (method == "getInvoiceDocumentSimpleRecords")
					{
						return InvoiceSimpleRecords(args);
					}
					if (method == "buildReport" && types.Contains("PurchasingReportRecord") && store.OfTypes(types).Count == 0)
					{
						return PurchasingRecords(args);
					}
					// The unseal report shows deleted events too, with their mark, so they can be restored.
					if (method == "getUnsealEvents")
					{
						return new JArray(store.OfTypes(types).Select(i => i.Value));
					}
					if (method == "getScheduledPayments")
					{
						return ScheduledPayments(args, types);
					}
					if (method == "getCostPricesByDepartments")
					{
						return new JArray((object)CostPrices(args));
					}
					var ofType = store.OfTypes(types).Select(i => i.Value).Where(v => v["deleted"] == null || !(bool)v["deleted"]).ToList();
					var withIds = ofType.Where(v => ids.Contains(Store.IdOf(v))).ToList();
					return new JArray(withIds.Count > 0 ? withIds : ofType);
				case "object":
				case "value":
					var result = saved.LastOrDefault(v => types.Contains(Store.TypeOf(v)));
					if (result == null && types.Count > 0)
					{
						var stored = store.OfTypes(types);
						result = stored.Where(i => ids.Contains(i.Id)).Select(i => i.Value).FirstOrDefault()
							?? stored.Where(i => i.Id == Guid.Empty).Select(i => i.Value).LastOrDefault()
							?? (stored.Count == 1 ? stored[0].Value : null);
					}
					// An OLAP or cash flow report is computed by the real server from its cubes; without
					// a stored one the stand-in answers an empty report: no rows, no totals.
					if (result == null && Starts(method, "build") && types.Contains("Report"))
						return new JObject { ["$type"] = "Report", ["data"] = new JArray(), ["summary"] = new JArray() };
					// A document the stand-in has taken (or a number it has checked) is accepted.
					// A document save or number check the stand-in does not refuse answers a valid result.
					// A discount period or type the stand-in has taken is saved.
					if (result == null && types.Contains("DiscountServiceResult"))
						return new JObject { ["$type"] = "DiscountServiceResult", ["success"] = saved.Count > 0 };
					if (result == null && types.Contains("DocumentValidationResult"))
						return new JObject { ["$type"] = "DocumentValidationResult", ["valid"] = true };
					// The system diagnostics find nothing to report: no watchdog results, no warnings.
					if (result == null && types.Contains("SystemDiagnosticsResult"))
						return new JObject { ["$type"] = "SystemDiagnosticsResult", ["watchdogErrorsAndWarnings"] = new JArray() };
					// An EGAIS waybill the stand-in has taken is saved.
					if (result == null && types.Contains("EgaisInvoiceSaveResult"))
						return new JObject { ["$type"] = "EgaisInvoiceSaveResult", ["invoiceSaved"] = saved.Count > 0 };
					return result != null ? (JToken)result : types.Count == 0 || entity || Starts(method, "try") ? JValue.CreateNull() : new JObject();
				case "dictionary":
					if (method == "getIncomingDocumentsRecordsByParams")
						return RecordsByTypes(args);
					if (method == "getPaymentGroupLoacalIds")
						return PaymentGroupLocalIds();
					// The payment strategies of a department: one for each stored employee (key/value pairs).
					if (method == "getPaymentStrategiesForDepartment")
						return new JArray(store.OfTypes(new[] { "User" }).Select(i => i.Value)
							.Where(u => u["employee"] != null && u["employee"].Type == JTokenType.Boolean && (bool)u["employee"] && !(u["deleted"] != null && u["deleted"].Type == JTokenType.Boolean && (bool)u["deleted"]))
							.Select(u => new JObject { ["key"] = u.DeepClone(), ["value"] = new JObject { ["$type"] = "PaymentStrategy", ["employee"] = u.DeepClone() } }));
					// getCostPricesByDateForProducts(date, store, products, flag): each product asked (all when
					// none are) at its cost price on the date, as getCostPricesByDepartments reckons it.
					if (method == "getCostPricesByDateForProducts" && args.Count == 4)
					{
						var products = new List<Guid>();
						CollectIds(args[2], products);
						return new JArray(CostPrices(new JArray(args[0], args[0])).Where(p => !(args[2] is JArray) || products.Contains(Store.IdOf((JObject)p["key"])))
							.Select(p => new JObject { ["key"] = p["key"], ["value"] = p["value"]["costPriceOnDateOne"] }));
					}
					return method == "getAllUnpaidDocuments" ? UnpaidDocuments(args) : method == "getSaleEvents" ? SaleEvents(args)
						: method == "getCostPricesByDocument" ? DocumentCostPrices(args) : (JToken)new JObject();
				case "bool":
					// A delete or restore answers whether it found what it was asked to mark.
					return marked;
				case "number":
					return 0;
				case "guid":
					return Guid.Empty.ToString();
				case "date":
					return "0001-01-01T00:00:00";
				default:
					return JValue.CreateNull();
			}
		}

		/// <summary>
		/// getIncomingDocumentsRecordsByParams(from, to, types, departments, statuses, flag): the list
		/// records of the stored, not deleted documents of each asked type dated in the period, as
		/// key/value pairs (type, records).
		/// </summary>
		private JToken RecordsByTypes(JArray args)
		{
			var result = new JArray();
			foreach (var type in args.Count > 2 ? args[2] as JArray ?? new JArray() : new JArray())
			{
				var records = ((JArray)DocumentRecords(new JArray { args[0], args[1], type.DeepClone() }))
					.Where(r => r["deleted"] == null || r["deleted"].Type != JTokenType.Boolean || !(bool)r["deleted"]);
				result.Add(new JObject { ["key"] = type.DeepClone(), ["value"] = new JArray(records) });
			}
			return result;
		}

		/// <summary>
		/// buildInventoryReport(…, documentIds): what the chosen stored documents wrote off, per
		/// document store: each line's product (as stored) with its amount in liters (amount times
		/// the product's unit capacity, 1 when unset). The stand-in keeps no EGAIS balances.
		/// </summary>
		private JToken InventoryReport(JArray args)
		{
			var ids = new List<Guid>();
			if (args.Count > 7)
				CollectIds(args[7], ids);
			var byStore = new Dictionary<Guid, Tuple<JObject, JArray>>();
			foreach (var item in store.WithIds(ids))
			{
				var documentStore = item.Value["docStore"] as JObject;
				if (documentStore == null)
					continue;
				var storeId = Store.IdOf(documentStore);
				if (!byStore.ContainsKey(storeId))
					byStore[storeId] = Tuple.Create(store.WithIds(new[] { storeId }).Select(i => i.Value).FirstOrDefault() ?? documentStore, new JArray());
				foreach (var line in (item.Value["items"] as JArray ?? new JArray()).OfType<JObject>().Where(l => l["product"] is JObject))
				{
					var product = store.WithIds(new[] { Store.IdOf((JObject)line["product"]) }).Where(i => i.Type == "Product").Select(i => i.Value).FirstOrDefault() ?? (JObject)line["product"];
					var amount = line["amount"] != null && line["amount"].Type != JTokenType.Null ? (decimal)line["amount"] : 0m;
					var capacity = product["unitCapacity"] != null && product["unitCapacity"].Type != JTokenType.Null && (decimal)product["unitCapacity"] != 0m ? (decimal)product["unitCapacity"] : 1m;
					byStore[storeId].Item2.Add(new JObject { ["$type"] = "EgaisInventoryReportInternalItem", ["product"] = product.DeepClone(), ["amountInLiters"] = amount * capacity });
				}
			}
			return new JObject
			{
				["$type"] = "EgaisInventoryReport",
				["internalWriteoffs"] = new JArray(byStore.Values.Select(v => new JObject { ["key"] = v.Item1.DeepClone(), ["value"] = v.Item2 }))
			};
		}

		/// <summary>The stored code of a register and its expiry as the client's Pair; null when it has none.</summary>
		private JToken Token(Guid registerId)
		{
			var token = store.OfTypes(new[] { "CashRegisterToken" }).Where(i => i.Id == registerId).Select(i => i.Value)
				.FirstOrDefault(v => v["deleted"] == null || !(bool)v["deleted"]);
			if (token == null)
				return JValue.CreateNull();
			return new JObject
			{
				["$type"] = "Pair",
				["<First>k__BackingField"] = token["code"].DeepClone(),
				["<Second>k__BackingField"] = new JObject { ["$type"] = "System.DateTime, mscorlib", ["$value"] = token["expires"].DeepClone() }
			};
		}

		/// <summary>
		/// The stored values of a class, deleted ones included, each with the revision of its last
		/// change (so the client's known revision grows); all of them, since the stand-in keeps no
		/// revision per caller.
		/// </summary>
		private JArray OfTypeWithRevisions(string type)
		{
			var result = new JArray();
			foreach (var item in store.OfTypes(new[] { type }))
			{
				var value = (JObject)item.Value.DeepClone();
				value["revision"] = (int)item.Revision;
				result.Add(value);
			}
			return result;
		}

		/// <summary>A report column as the client's ReportColumn reads it (by its fields).</summary>
		private static JObject Column(string name, string type, bool displayable = true, bool total = false)
		{
			return new JObject
			{
				["$type"] = "ReportColumn",
				["id"] = Guid.NewGuid().ToString(),
				["name"] = name,
				["type"] = type,
				["displayable"] = displayable,
				["showTotalSum"] = total
			};
		}

		/// <summary>
		/// A report of the given class: its columns, each also under its own field (an
		/// auto-property's field), and its rows (a value per column id).
		/// </summary>
		private static JObject Report(string type, List<KeyValuePair<string, JObject>> columns, JArray rows)
		{
			var report = new JObject
			{
				["$type"] = type,
				["allowSort"] = true,
				["columns"] = new JArray(columns.Select(c => c.Value)),
				["rows"] = rows,
				["bands"] = new JArray()
			};
			foreach (var column in columns)
				report["<" + column.Key + ">k__BackingField"] = column.Value.DeepClone();
			return report;
		}

		/// <summary>
		/// selectSalaryReportByDepartments(interval, departments, showAll), when no salary report is
		/// stored: the salary columns and a
		/// row per stored, not deleted employee (id, name, code), with the advances and payments paid to
		/// the user in the interval (the ADVANCE and PAYOUT register records of the user, as paid
		/// sums); the stand-in keeps no attendance or rates, so the other sums are 0.
		/// </summary>
		private JObject SalaryReport(JArray args)
		{
			var columns = new List<KeyValuePair<string, JObject>>
			{
				new KeyValuePair<string, JObject>("EmployeeIdColumn", Column("Id", "COLUMN_TYPE_COMMON", false)),
				new KeyValuePair<string, JObject>("EmployeeNameColumn", Column("Employee", "String")),
				new KeyValuePair<string, JObject>("EmployeeCodeColumn", Column("Code", "String")),
				new KeyValuePair<string, JObject>("EmployeeRoleColumn", Column("Role", "COLUMN_TYPE_COMMON")),
				new KeyValuePair<string, JObject>("EmployeeAcceptedHoursColumn", Column("Hours", "COLUMN_TYPE_NUMERIC", false, true)),
				new KeyValuePair<string, JObject>("EmployeeAcceptedMinutesColumn", Column("Time", "DurationInSeconds", true, true)),
				new KeyValuePair<string, JObject>("EmployeeAdvanceSumColumn", Column("Advance accrued", "COLUMN_TYPE_SUM", true, true)),
				new KeyValuePair<string, JObject>("EmployeeSteadySalarySumColumn", Column("Salary", "COLUMN_TYPE_SUM", true, true)),
				new KeyValuePair<string, JObject>("EmployeePaymentPerHourSumColumn", Column("Hourly pay", "COLUMN_TYPE_SUM", true, true)),
				new KeyValuePair<string, JObject>("AdvanceColumn", Column("Advances", "COLUMN_TYPE_SUM", true, true)),
				new KeyValuePair<string, JObject>("PaymentsColumn", Column("Payments", "COLUMN_TYPE_SUM", true, true)),
				new KeyValuePair<string, JObject>("TotalColumn", Column("Total", "COLUMN_TYPE_SUM", true, true))
			};
			var ids = columns.ToDictionary(c => c.Key, c => (string)c.Value["id"]);
			var rows = new JArray();
			foreach (var user in store.OfTypes(new[] { "User" }).Select(i => i.Value)
				.Where(v => (v["deleted"] == null || v["deleted"].Type != JTokenType.Boolean || !(bool)v["deleted"])
					&& v["employee"] != null && v["employee"].Type == JTokenType.Boolean && (bool)v["employee"]))
			{
				var values = new JObject
				{
					[ids["EmployeeIdColumn"]] = user["id"]?.DeepClone(),
					[ids["EmployeeNameColumn"]] = user["name"]?.DeepClone(),
					[ids["EmployeeCodeColumn"]] = user["code"]?.DeepClone()
				};
				foreach (var sum in columns.Skip(4))
					values[ids[sum.Key]] = 0m;
				values[ids["AdvanceColumn"]] = PaidToEmployee(user, "ADVANCE", args);
				values[ids["PaymentsColumn"]] = PaidToEmployee(user, "PAYOUT", args);
				rows.Add(new JObject { ["$type"] = "ReportRow", ["values"] = values });
			}
			return Report("SalaryReport", columns, rows);
		}

		/// <summary>
		/// getChequeReport(interval, detalization, orderType, groups), when no cheque report is
		/// stored: the average cheque columns;
		/// the stand-in keeps no closed orders or cheques, so there are no rows.
		/// </summary>
		private static JObject ChequeReport()
		{
			var columns = new List<KeyValuePair<string, JObject>>
			{
				new KeyValuePair<string, JObject>("ColumnDetalization", Column("Period", "Date")),
				new KeyValuePair<string, JObject>("ColumnOrderCount", Column("Orders", "Integer", true, true)),
				new KeyValuePair<string, JObject>("ColumnGuestsCount", Column("Guests", "Integer", true, true)),
				new KeyValuePair<string, JObject>("ColumnSalesSum", Column("Sales", "COLUMN_TYPE_SUM", true, true)),
				new KeyValuePair<string, JObject>("ColumnAvgOrder", Column("Average order", "COLUMN_TYPE_SUM")),
				new KeyValuePair<string, JObject>("ColumnAvgCheque", Column("Average cheque", "COLUMN_TYPE_SUM"))
			};
			return Report("ChequeReport", columns, new JArray());
		}

		/// <summary>
		/// set&lt;Class&gt;&lt;Field&gt;(id, value), e.g. setDeliveryTerminalRegistered: sets that one field of
		/// the stored value of that class with that id; false when no such value or field is stored.
		/// </summary>
		private bool SetField(string method, JArray args)
		{
			Guid id;
			if (args[0].Type != JTokenType.String || !Guid.TryParse((string)args[0], out id))
			{
				return false;
			}
			foreach (var item in store.WithIds(new[] { id }))
			{
				var prefix = "set" + item.Type;
				if (method.Length > prefix.Length && method.StartsWith(prefix, StringComparison.Ordinal))
				{
					var field = method.Substring(prefix.Length);
					field = char.ToLowerInvariant(field[0]) + field.Substring(1);
					if (item.Value[field] != null)
					{
						return store.SetField(id, item.Type, field, args[1]);
					}
				}
			}
			return false;
		}

		private static readonly string[] IncomingDocumentTypes = { "INCOMING_INVOICE", "INCOMING_SERVICE" };

		private static readonly string[] OutgoingDocumentTypes = { "OUTGOING_INVOICE", "OUTGOING_SERVICE" };

		/// <summary>
		/// getAllUnpaidDocuments(dateFrom, dateTo, supplier, departments, incoming): the stored
		/// incoming (or outgoing) invoices and services dated in the period, not deleted, each with its
		/// sum less what the payment dialogs paid on it (nothing for one paid in full) and the date of the last
		/// payment booked on it; what buyers owe (outgoing)
		/// comes negative, as the client turns it round. The dictionary travels as a list of
		/// key/value pairs.
		/// </summary>
		private JToken UnpaidDocuments(JArray args)
		{
			var from = args.Count > 0 ? DateOf(args[0]) : null;
			var to = args.Count > 1 ? DateOf(args[1]) : null;
			var incoming = args.Count < 5 || args[4].Type != JTokenType.Boolean || (bool)args[4];
			var kinds = incoming ? IncomingDocumentTypes : OutgoingDocumentTypes;
			var result = new JArray();
			foreach (var item in Documents())
			{
				var document = item.Value;
				if (document["deleted"] != null && document["deleted"].Type == JTokenType.Boolean && (bool)document["deleted"])
				{
					continue;
				}
				var type = document["documentType"];
				var typeName = type == null ? null : type.Type == JTokenType.String ? (string)type
					: type.Type == JTokenType.Object ? ((JObject)type).Properties().Where(p => p.Value.Type == JTokenType.String).Select(p => (string)p.Value).FirstOrDefault(kinds.Contains) : null;
				if (typeName == null || !kinds.Contains(typeName))
				{
					continue;
				}
				var date = DateOf(document["dateIncoming"]);
				if (date.HasValue && (from.HasValue && date.Value < from.Value.Date || to.HasValue && date.Value.Date > to.Value))
				{
					continue;
				}
				var sum = document["sum"] != null && document["sum"].Type != JTokenType.Null ? (decimal)document["sum"]
					: (document["items"] as JArray ?? new JArray()).OfType<JObject>()
						.Where(i => i["sum"] != null && i["sum"].Type != JTokenType.Null).Sum(i => (decimal)i["sum"]);
				decimal paid;
				lock (paidSums)
					paidSums.TryGetValue(item.Id, out paid);
				sum -= paid;
				// The department the document is for, which the server gives it: a service's own, else its store's.
				var key = (JObject)document.DeepClone();
				key["docDepartmentTo"] = document["department"] is JObject ? document["department"].DeepClone() : (Stored(document["defaultStore"]) as JObject)?["departmentEntity"]?.DeepClone();
				// The date of the last payment booked on it.
				var lastPayment = ((JArray)StoredRecordList(JValue.CreateNull())["records"]).OfType<JObject>()
					.Where(r => (string)r["documentId"] == item.Id.ToString()).Select(r => DateOf(r["date"])).Max();
				result.Add(new JObject
				{
					["key"] = key,
					["value"] = new JObject { ["$type"] = "DocumentPaymentInfo", ["sumToPay"] = incoming ? sum : -sum, ["lastTransactionDate"] = lastPayment?.ToString("yyyy-MM-ddTHH:mm:ss") }
				});
			}
			return result;
		}

		/// <summary>
		/// getSaleEvents(fsRarIds, dateFrom, dateTo): the stored EGAIS sale events dated in the period,
		/// each with the stored sale event items that name it; the dictionary travels as a list of
		/// key/value pairs.
		/// </summary>
		private JToken SaleEvents(JArray args)
		{
			var from = args.Count > 1 ? DateOf(args[1]) : null;
			var to = args.Count > 2 ? DateOf(args[2]) : null;
			var items = store.OfTypes(new[] { "EgaisSaleEventItem" }).Select(i => i.Value).ToList();
			var result = new JArray();
			foreach (var saleEvent in store.OfTypes(new[] { "EgaisSaleEvent" }))
			{
				var date = DateOf(saleEvent.Value["date"]);
				if (date.HasValue && (from.HasValue && date.Value < from.Value.Date || to.HasValue && date.Value.Date > to.Value))
				{
					continue;
				}
				var own = items.Where(i => i["saleEventId"] != null && i["saleEventId"].Type != JTokenType.Null && Guid.Parse((string)i["saleEventId"]) == saleEvent.Id);
				result.Add(new JObject { ["key"] = saleEvent.Value, ["value"] = new JArray(own) });
			}
			return result;
		}

		/// <summary>
		/// The payment groups' own codes, fixed on the stand-in: each group by its place in the
		/// alphabetical order of the client's groups (CARD 1, CASH 2, NON_CASH 3, WRITEOFF 4).
		/// </summary>
		private static readonly string[] PaymentGroups = { "CARD", "CASH", "NON_CASH", "WRITEOFF" };

		/// <summary>
		/// getPaymentGroupLoacalIds(): the code of each payment group that a stored payment type
		/// (deleted ones included) belongs to.
		/// </summary>
		private JToken PaymentGroupLocalIds()
		{
			var result = new JArray();
			var groups = store.All().Select(i => i.Value["paymentGroup"] as JObject).Where(g => g != null && Array.IndexOf(PaymentGroups, (string)g["name"]) >= 0);
			foreach (var group in groups.GroupBy(g => (string)g["name"]).OrderBy(g => Array.IndexOf(PaymentGroups, g.Key)))
			{
				result.Add(new JObject { ["key"] = group.First().DeepClone(), ["value"] = Array.IndexOf(PaymentGroups, group.Key) + 1 });
			}
			return result;
		}

		/// <summary>
		/// getIncomingDocumentsRecords(ByDepartments)(dateFrom, dateTo, docType, ...): a list record
		/// for each stored document of that type dated in the period (deleted ones included, with
		/// their mark, as the document lists show them), with its comment; a payroll's or a service's
		/// record also carries its department, an invoice's or a service's its counteragent, stores and
		/// VAT (that of its lines).
		/// </summary>
		private JToken DocumentRecords(JArray args)
		{
			var from = args.Count > 0 ? DateOf(args[0]) : null;
			var to = args.Count > 1 ? DateOf(args[1]) : null;
			var wanted = args.Count > 2 ? TypeName(args[2]) : null;
			var result = new JArray();
			foreach (var item in Documents())
			{
				var document = item.Value;
				var type = document["documentType"];
				// A list record kept as it is (a document the stand-in holds only by its record) is given back as it is.
				var listRecord = type == null && document["type"] != null && ((string)document["$type"] ?? string.Empty).EndsWith("ListRecord", StringComparison.Ordinal);
				if (listRecord && wanted != null && TypeName(document["type"]) == wanted)
				{
					result.Add(document.DeepClone());
					continue;
				}
				if (wanted == null || type == null || TypeName(type) != wanted)
				{
					continue;
				}
				var date = DateOf(document["dateIncoming"]);
				if (date.HasValue && (from.HasValue && date.Value < from.Value.Date || to.HasValue && date.Value.Date > to.Value))
				{
					continue;
				}
				var deleted = document["deleted"] != null && document["deleted"].Type == JTokenType.Boolean && (bool)document["deleted"];
				var payroll = wanted == "PAYROLL";
				var service = wanted == "INCOMING_SERVICE" || wanted == "OUTGOING_SERVICE";
				// An outgoing invoice's list record is the one its list's selling actions take.
				var outgoing = wanted == "OUTGOING_INVOICE";
				// A sales document's list record is the one its list's filter by generated sales reads.
				var sales = wanted == "SALES_DOCUMENT";
				// An incoming return's list record is the one its list's row menu takes.
				var incomingReturned = wanted == "INCOMING_RETURNED_INVOICE";
				var record = new JObject
				{
					["$type"] = payroll ? "PayrollDocumentListRecord" : service ? "BaseServiceListRecord" : outgoing ? "OutgoingDocumentListRecord" : sales ? "SalesDocumentListRecord" : incomingReturned ? "IncomingReturnedInvoiceListRecord" : "AccountingDocumentListRecord",
					["documentID"] = item.Id.ToString(),
					["type"] = type.DeepClone(),
					["number"] = document["documentNumber"]?.DeepClone(),
					["date"] = date,
					["dateCreated"] = date,
					["dateModified"] = date,
					["processed"] = (bool?)document["processed"] == true || document["status"] != null && NameOf(document["status"]) == "PROCESSED",
					["deleted"] = deleted,
					// A document with no sum of its own (an invoice) shows the sum of its lines; a write-off
					// (its lines may carry no sums) what its goods cost on its date, as its editor totals it.
					["sumToShow"] = document["sum"] != null && document["sum"].Type != JTokenType.Null ? document["sum"].DeepClone()
						: wanted == "WRITEOFF_DOCUMENT" ? WriteoffCost(document)
						: (JToken)Lines(document).Sum(line => Number(line["sum"]))
				};
				// A store document's list record also carries its amount, which group posting checks, and its supplier.
				if (!payroll && !service && !outgoing && !sales)
				{
					record["amount"] = record["sumToShow"].DeepClone();
					record["counteragent"] = document["supplier"]?.DeepClone();
				}
				// A payroll's list record also carries its department and the period it pays for.
				if (payroll)
				{
					record["department"] = document["department"]?.DeepClone();
					record["dateInterval"] = new JObject { ["$type"] = "DateInterval", ["from"] = document["dateFrom"]?.DeepClone(), ["to"] = document["dateTo"]?.DeepClone() };
				}
				// A service's list record also carries its department.
				if (service)
				{
					record["department"] = document["department"]?.DeepClone();
				}
				// Every list record carries the document's comment; one with a counteragent (the supplier
				// or buyer) and stores also carries them (the stores of its lines, else its own store) and
				// the VAT of its lines.
				record["comment"] = document["comment"]?.DeepClone();
				if (!payroll && !sales)
				{
					record[outgoing ? "<Counteragent>k__BackingField" : "counteragent"] = document["supplier"]?.DeepClone();
					var stores = (document["items"] as JArray ?? new JArray()).Select(line => line["store"] as JObject).Where(s => s != null).ToList();
					stores = stores.Count > 0 ? stores : new[] { document["defaultStore"] as JObject ?? document["docStore"] as JObject }.Where(s => s != null).ToList();
					record["storesList"] = new JArray(stores.GroupBy(Store.IdOf).Select(g => g.First().DeepClone()));
					record["ndsSum"] = (document["items"] as JArray ?? new JArray()).Where(line => line["sumWithoutNds"] != null && line["sumWithoutNds"].Type != JTokenType.Null).Sum(line => Number(line["sum"]) - Number(line["sumWithoutNds"]));
				}
				result.Add(record);
			}
			return result;
		}

		/// <summary>
		/// The goods the products take at their amounts (key/value pairs): the ingredients of the latest
		/// stored assembly chart of each, per one assembled, times its amount (a product without a chart
		/// takes itself), in its main unit; with a store, each with what the store holds of it before
		/// the date and its cost price on the date (as getCostPricesByDepartments gives it).
		/// </summary>
		private JArray GoodsList(JToken date, JToken productsAndAmounts, JToken storeValue)
		{
			Func<JToken, decimal> number = t => t != null && t.Type != JTokenType.Null ? (decimal)t : 0m;
			var charts = store.OfTypes(new[] { "AssemblyChart" }).Where(c => (bool?)c.Value["deleted"] != true && c.Value["product"] is JObject)
				.GroupBy(c => Store.IdOf((JObject)c.Value["product"])).ToDictionary(g => g.Key, g => g.Last().Value);
			var goods = new List<Tuple<JToken, decimal>>();
			foreach (var pair in (productsAndAmounts as JArray ?? new JArray()).OfType<JObject>().Where(p => p["key"] is JObject))
			{
				var sold = Store.IdOf((JObject)pair["key"]);
				if (!charts.ContainsKey(sold))
				{
					goods.Add(Tuple.Create(pair["key"], number(pair["value"])));
					continue;
				}
				var assembled = number(charts[sold]["assembledAmount"]) == 0m ? 1m : number(charts[sold]["assembledAmount"]);
				foreach (var item in (charts[sold]["items"] as JArray ?? new JArray()).OfType<JObject>().Where(i => i["product"] is JObject))
					goods.Add(Tuple.Create(item["product"], number(item["amountIn"]) / assembled * number(pair["value"])));
			}
			var held = storeValue == null ? null : StoreBalance(storeValue, DateOf(date), null)["amounts"].ToDictionary(p => Store.IdOf((JObject)p["key"]), p => number(p["value"]));
			var costs = (storeValue == null ? new JArray() : CostPrices(new JArray(date, date))).ToDictionary(p => Store.IdOf((JObject)p["key"]), p => number(p["value"]["costPriceOnDateOne"]["value"]));
			Func<Guid, decimal> costOf = id => costs.TryGetValue(id, out var cost) ? cost : 0m;
			return new JArray(goods.GroupBy(g => Store.IdOf((JObject)g.Item1)).Select((g, index) => new JObject
			{
				["$type"] = "GoodRecord",
				["number"] = index + 1,
				["product"] = store.WithIds(new[] { g.Key }).Select(i => (JToken)i.Value.DeepClone()).FirstOrDefault() ?? g.First().Item1.DeepClone(),
				["amount"] = g.Sum(x => x.Item2),
				["remainder"] = held == null ? null : (decimal?)(held.TryGetValue(g.Key, out var amount) ? amount : 0m),
				["costForOne"] = costOf(g.Key),
				["costWhole"] = Math.Round(g.Sum(x => x.Item2) * costOf(g.Key), 2),
				["containerAmount"] = 0m,
				["<Unit>k__BackingField"] = store.WithIds(new[] { g.Key }).Select(i => i.Value["mainUnit"]?.DeepClone()).FirstOrDefault()
			}));
		}

		/// <summary>
		/// What a write-off's goods cost: each line's amount at its product's cost price on the
		/// document's date, as getCostPricesByDateForProducts gives it to the editor.
		/// </summary>
		private JToken WriteoffCost(JObject document)
		{
			var costs = CostPrices(new JArray(document["dateIncoming"], document["dateIncoming"]))
				.ToDictionary(p => Store.IdOf((JObject)p["key"]), p => Number(p["value"]["costPriceOnDateOne"]["value"]));
			return Lines(document).Where(line => line["product"] is JObject)
				.Sum(line => Number(line["amount"]) * (costs.TryGetValue(Store.IdOf((JObject)line["product"]), out var cost) ? cost : 0m));
		}

		/// <summary>
		/// getInvoiceDocumentSimpleRecords(dateFrom, dateTo, docType, statuses, departments, flag): a
		/// simple record (id, date, counterparty, number) for each stored, not deleted invoice of that
		/// type dated in the period whose status is one of those asked.
		/// </summary>
		private JToken InvoiceSimpleRecords(JArray args)
		{
			var from = args.Count > 0 ? DateOf(args[0]) : null;
			var to = args.Count > 1 ? DateOf(args[1]) : null;
			var wanted = args.Count > 2 ? TypeName(args[2]) : null;
			var statuses = args.Count > 3 && args[3] is JArray ? ((JArray)args[3]).Select(TypeName).ToList() : null;
			var result = new JArray();
			foreach (var item in Documents())
			{
				var document = item.Value;
				var type = document["documentType"];
				if (wanted == null || type == null || TypeName(type) != wanted)
					continue;
				if (document["deleted"] != null && document["deleted"].Type == JTokenType.Boolean && (bool)document["deleted"])
					continue;
				var status = document["status"] != null && document["status"].Type != JTokenType.Null ? TypeName(document["status"]) : null;
				if (statuses != null && statuses.Count > 0 && !statuses.Contains(status))
					continue;
				var date = DateOf(document["dateIncoming"]);
				if (date.HasValue && (from.HasValue && date.Value < from.Value || to.HasValue && date.Value > to.Value))
					continue;
				result.Add(new JObject
				{
					["$type"] = "InvoiceDocumentSimpleListRecord",
					["documentId"] = item.Id.ToString(),
					["date"] = date,
					["counterParty"] = document["supplier"]?.DeepClone(),
					["documentShortCaption"] = document["documentNumber"]?.DeepClone()
				});
			}
			return result;
		}

		/// <summary>
		/// getCostPricesByDepartments(dateFrom, dateTo, departments, flag): one dictionary (a list of
		/// key/value pairs) of a cost price change item for each product received by a stored, not
		/// deleted incoming invoice: its cost price on each date is the sum over the amount of what
		/// the invoices dated up to that date brought in (nothing before the first one); its sale
		/// price on both dates is the stored product's, as the stand-in keeps no price history.
		/// </summary>
		private JArray CostPrices(JArray args)
		{
			var from = args.Count > 0 ? DateOf(args[0]) : null;
			var to = args.Count > 1 ? DateOf(args[1]) : null;
			var received = new List<Tuple<DateTime?, Guid, JObject, decimal, decimal>>();
			foreach (var item in Documents())
			{
				var document = item.Value;
				if (document["documentType"] == null || TypeName(document["documentType"]) != "INCOMING_INVOICE")
					continue;
				if (document["deleted"] != null && document["deleted"].Type == JTokenType.Boolean && (bool)document["deleted"])
					continue;
				var date = DateOf(document["dateIncoming"]);
				foreach (var line in (document["items"] as JArray ?? new JArray()).OfType<JObject>())
				{
					var product = line["product"] as JObject;
					if (product == null || Store.IdOf(product) == Guid.Empty)
						continue;
					var amount = line["amount"] != null && line["amount"].Type != JTokenType.Null ? (decimal)line["amount"] : 0m;
					var sum = line["sum"] != null && line["sum"].Type != JTokenType.Null ? (decimal)line["sum"] : 0m;
					received.Add(Tuple.Create(date, Store.IdOf(product), product, amount, sum));
				}
			}
			var result = new JArray();
			foreach (var byProduct in received.GroupBy(r => r.Item2))
			{
				var product = store.WithIds(new[] { byProduct.Key }).Where(i => i.Type == "Product").Select(i => i.Value).FirstOrDefault()
					?? byProduct.First().Item3;
				Func<DateTime?, JObject> costOn = date =>
				{
					var upTo = byProduct.Where(r => !date.HasValue || !r.Item1.HasValue || r.Item1.Value <= date.Value).ToList();
					var amount = upTo.Sum(r => r.Item4);
					return new JObject { ["$type"] = "EvaluableDecimalValue", ["value"] = amount != 0m ? (JToken)(upTo.Sum(r => r.Item5) / amount) : JValue.CreateNull(), ["evaluative"] = false };
				};
				var salePrice = product["salePrice"]?.DeepClone() ?? JValue.CreateNull();
				result.Add(new JObject
				{
					["key"] = product.DeepClone(),
					["value"] = new JObject
					{
						["$type"] = "CostPriceChangeItem",
						["product"] = product.DeepClone(),
						["department"] = null,
						["costPriceOnDateOne"] = costOn(from),
						["costPriceOnDateTwo"] = costOn(to),
						["salePriceOnDateOne"] = salePrice,
						["salePriceOnDateTwo"] = salePrice.DeepClone()
					}
				});
			}
			return result;
		}

		/// <summary>
		/// purchasingReport/buildReport(dateFrom, dateTo, suppliers, stores), when no records are
		/// stored: a record for each line of a stored, not deleted incoming invoice dated from
		/// dateFrom up to (not including) dateTo, of the suppliers and stores asked (null: any): its
		/// document, supplier, store, product, price (per unit too, as the stand-in keeps no
		/// containers), amount, sum and the VAT inside it.
		/// </summary>
		private JArray PurchasingRecords(JArray args)
		{
			var from = args.Count > 0 ? DateOf(args[0]) : null;
			var to = args.Count > 1 ? DateOf(args[1]) : null;
			Func<int, List<Guid>> idsOf = i => args.Count > i && args[i] is JArray ? ((JArray)args[i]).OfType<JObject>().Select(Store.IdOf).ToList() : null;
			var suppliers = idsOf(2);
			var stores = idsOf(3);
			Func<JToken, decimal> number = t => t != null && t.Type != JTokenType.Null ? (decimal)t : 0m;
			var result = new JArray();
			foreach (var item in Documents())
			{
				var document = item.Value;
				if (document["documentType"] == null || TypeName(document["documentType"]) != "INCOMING_INVOICE")
					continue;
				if (document["deleted"] != null && document["deleted"].Type == JTokenType.Boolean && (bool)document["deleted"])
					continue;
				var date = DateOf(document["dateIncoming"]);
				if (date.HasValue && (from.HasValue && date.Value < from.Value || to.HasValue && date.Value >= to.Value))
					continue;
				var supplier = document["supplier"] as JObject;
				if (suppliers != null && (supplier == null || !suppliers.Contains(Store.IdOf(supplier))))
					continue;
				foreach (var line in (document["items"] as JArray ?? new JArray()).OfType<JObject>())
				{
					var lineStore = line["store"] as JObject ?? document["defaultStore"] as JObject;
					if (line["product"] as JObject == null || stores != null && (lineStore == null || !stores.Contains(Store.IdOf(lineStore))))
						continue;
					var amount = number(line["amount"]);
					var sum = number(line["sum"]);
					var price = line["price"] != null && line["price"].Type != JTokenType.Null ? (decimal)line["price"] : amount != 0m ? sum / amount : 0m;
					result.Add(new JObject
					{
						["$type"] = "PurchasingReportRecord",
						["<DocumentId>k__BackingField"] = item.Id.ToString(),
						["<DocumentNumber>k__BackingField"] = document["documentNumber"]?.DeepClone(),
						["<Date>k__BackingField"] = date,
						["<Supplier>k__BackingField"] = supplier?.DeepClone(),
						["<Store>k__BackingField"] = lineStore?.DeepClone(),
						["<Product>k__BackingField"] = line["product"].DeepClone(),
						["<CurrentPrice>k__BackingField"] = price,
						["<PriceForUnit>k__BackingField"] = price,
						["<Amount>k__BackingField"] = amount,
						["<Sum>k__BackingField"] = sum,
						["<VatSum>k__BackingField"] = line["sumWithoutNds"] != null && line["sumWithoutNds"].Type != JTokenType.Null ? sum - (decimal)line["sumWithoutNds"] : 0m
					});
				}
			}
			return result;
		}

		/// <summary>
		/// addPayInOrOutByDepartments(cashAccount, _, payInOutType, date, counteragent, account,
		/// sums by department, cash flow category, conception, payroll, number, comment): a register
		/// record for each department's sum is added to the stored account record list (the one
		/// the cash book reads back; a new one for the cash account when none is stored), in the
		/// cash account's register, positive for a pay-in, negative for a pay-out.
		/// </summary>
		private void AddPayInOrOut(JArray args)
		{
			var list = store.OfTypes(new[] { "AccountRecordList" }).Where(i => i.Id == Guid.Empty).Select(i => i.Value).LastOrDefault()
				?? new JObject { ["$type"] = "AccountRecordList", ["startBalance"] = 0m, ["account"] = args[0].DeepClone(), ["records"] = new JArray() };
			var records = list["records"] as JArray ?? new JArray();
			var type = args[2] is JObject ? args[2]["type"] : null;
			var payIn = type != null && type.Type != JTokenType.Null && TypeName(type) == "PAYIN";
			foreach (var pair in (args[6] as JArray ?? new JArray()).OfType<JObject>())
			{
				var sum = pair["value"] != null && pair["value"].Type != JTokenType.Null ? (decimal)pair["value"] : 0m;
				records.Add(new JObject
				{
					["$type"] = "AccountRegisterRecord",
					["id"] = Guid.NewGuid().ToString(),
					["registerAccount"] = args[0].DeepClone(),
					["date"] = args[3].DeepClone(),
					["dateSecondary"] = args[3].DeepClone(),
					["number"] = args[10].DeepClone(),
					["cashOrderNumber"] = args[10].DeepClone(),
					["type"] = type?.DeepClone(),
					["account"] = args[5].DeepClone(),
					["counterAgent"] = args[4].DeepClone(),
					["department"] = pair["key"]?.DeepClone(),
					["cashFlowCategory"] = args[7].DeepClone(),
					["conception"] = args[8].DeepClone(),
					["sum"] = payIn ? sum : -sum,
					["toFlag"] = payIn,
					["comment"] = args[11].DeepClone()
				});
			}
			list["records"] = records;
			store.Put(list);
		}

		/// <summary>
		/// createAndPrintInvoice(ordersWithCustomers, perOrder): issues VAT invoices for the stored
		/// orders given (key/value pairs of order id and customer), one per order or one for all,
		/// numbered on from the invoices of the stored VAT invoice report, which lists them
		/// afterwards; the orders are marked with their invoice. Answers the invoices to print.
		/// </summary>
		private JObject CreateVatInvoices(JArray args)
		{
			var pairs = args[0] is JObject ? ((JObject)args[0]).Properties().Where(p => !p.Name.StartsWith("$")).Select(p => new JObject { ["key"] = p.Name, ["value"] = p.Value })
				: (args[0] as JArray ?? new JArray()).OfType<JObject>();
			var customers = pairs.Where(p => p["key"] != null && p["key"].Type == JTokenType.String).ToDictionary(p => Guid.Parse((string)p["key"]), p => p["value"]);
			var orders = store.OfTypes(new[] { "OrderVatInvoiceData" }).Select(i => i.Value)
				.Where(o => o["orderId"] != null && o["orderId"].Type == JTokenType.String && customers.ContainsKey(Guid.Parse((string)o["orderId"]))).ToList();
			var report = store.OfTypes(new[] { "VatInvoiceReportData" }).Select(i => i.Value).LastOrDefault()
				?? new JObject { ["$type"] = "VatInvoiceReportData", ["items"] = new JArray() };
			var items = report["items"] as JArray ?? new JArray();
			var perOrder = args[1].Type == JTokenType.Boolean && (bool)args[1];
			var invoices = new JArray();
			foreach (var group in perOrder ? orders.Select(o => new List<JObject> { o }) : orders.Count > 0 ? new[] { orders } : new List<JObject>[0])
			{
				var id = Guid.NewGuid();
				var number = (items.Count + 1).ToString();
				var customer = customers[Guid.Parse((string)group[0]["orderId"])];
				Func<JObject, string, decimal> sum = (o, field) => o[field] != null && o[field].Type != JTokenType.Null ? (decimal)o[field] : 0m;
				var withVat = group.Sum(o => sum(o, "sumWithVat"));
				var invoice = new JObject
				{
					["$type"] = "VatInvoiceReportItem",
					["invoiceId"] = id.ToString(),
					["documentNumber"] = number,
					["date"] = group[0]["date"]?.DeepClone(),
					["customer"] = customer?.DeepClone(),
					["sumWithVat"] = withVat,
					["vatSum"] = withVat - group.Sum(o => sum(o, "sum"))
				};
				items.Add(invoice);
				invoices.Add(invoice.DeepClone());
				foreach (var order in group)
				{
					order["vatInvoiceId"] = id.ToString();
					order["vatInvoiceNumber"] = number;
					order["vatInvoiceCustomerId"] = customer is JObject ? Store.IdOf((JObject)customer).ToString() : null;
					store.Put(order);
				}
			}
			report["items"] = items;
			store.Put(report);
			return new JObject { ["$type"] = "VatInvoicePrintData", ["invoices"] = invoices };
		}

		private JObject StoredRecordList(JToken account)
		{
			var list = store.OfTypes(new[] { "AccountRecordList" }).Where(i => i.Id == Guid.Empty).Select(i => i.Value).LastOrDefault()
				?? new JObject { ["$type"] = "AccountRecordList", ["startBalance"] = 0m, ["account"] = account.DeepClone(), ["records"] = new JArray() };
			if (!(list["records"] is JArray))
				list["records"] = new JArray();
			return list;
		}

		/// <summary>
		/// updateRegisterRecords(account, modified, created): in the stored account record list each
		/// modified record replaces the one with its id (in the register it was in), each created one
		/// is added to the account's register.
		/// </summary>
		private void UpdateRegisterRecords(JArray args)
		{
			var list = StoredRecordList(args[0]);
			var records = (JArray)list["records"];
			foreach (var record in new[] { args[1], args[2] }.OfType<JArray>().SelectMany(a => a.OfType<JObject>()))
			{
				var id = Store.IdOf(record);
				var old = records.OfType<JObject>().FirstOrDefault(r => id != Guid.Empty && Store.IdOf(r) == id);
				var copy = (JObject)record.DeepClone();
				copy["created"] = false;
				copy["modified"] = false;
				if (old == null || old.Property("registerAccount") != null)
					copy["registerAccount"] = old == null ? args[0].DeepClone() : old["registerAccount"].DeepClone();
				if (old != null)
					old.Replace(copy);
				else
					records.Add(copy);
			}
			store.Put(list);
		}

		/// <summary>
		/// addPenaltyOrBonusTransactionForListEmployees(userPays, dateInfo, type, comment, department):
		/// a record per employee (key/value pairs of user and sum) is added to the stored account
		/// record list, positive for a penalty, negative for a bonus (as the cash book reads them
		/// back into its penalty form), dated as the date info says, in the register of the employees'
		/// account of the stored setup's chart (without a stored setup, of the list's account).
		/// </summary>
		private void AddPenaltyOrBonus(JArray args)
		{
			var type = args[2] as JObject;
			var penalty = type != null && type["penaltyOrBonus"] != null && type["penaltyOrBonus"].Type == JTokenType.Boolean && (bool)type["penaltyOrBonus"];
			var date = args[1] is JObject ? ((JObject)args[1]).Properties().Select(p => p.Value).FirstOrDefault(v => DateOf(v) != null) : null;
			var employees = ChartAccount("employeeCurrentLiabilities");
			var list = StoredRecordList(employees);
			var records = (JArray)list["records"];
			foreach (var pair in (args[0] as JArray ?? new JArray()).OfType<JObject>())
			{
				var sum = pair["value"] != null && pair["value"].Type != JTokenType.Null ? (decimal)pair["value"] : 0m;
				var record = new JObject
				{
					["$type"] = "AccountRegisterRecord",
					["id"] = Guid.NewGuid().ToString(),
					["date"] = date?.DeepClone(),
					["dateSecondary"] = date?.DeepClone(),
					["type"] = new JObject { ["$type"] = "TransactionType", ["name"] = penalty ? "PENALTY" : "BONUS" },
					["counterAgent"] = pair["key"]?.DeepClone(),
					["department"] = args[4].DeepClone(),
					["penaltyOrBonusType"] = args[2].DeepClone(),
					["sum"] = penalty ? sum : -sum,
					["toFlag"] = penalty,
					["comment"] = args[3].DeepClone()
				};
				if (employees.Type != JTokenType.Null)
					record["registerAccount"] = employees.DeepClone();
				records.Add(record);
			}
			store.Put(list);
		}

		/// <summary>
		/// getCostPricesByDocument(documentId): for the stored document (for a customer's return, the
		/// outgoing invoice it returns), per product of its lines: the amount and its cost, at the
		/// average price of what the stored, not deleted incoming invoices dated up to the document
		/// brought in (products never received are left out); the dictionary travels as a list of
		/// key/value pairs.
		/// </summary>
		private JArray DocumentCostPrices(JArray args)
		{
			var ids = new List<Guid>();
			CollectIds(args, ids);
			var document = store.WithIds(ids).Select(i => i.Value).FirstOrDefault(v => v["items"] is JArray);
			Guid sourceId;
			var source = document?["outgoingInvoiceId"];
			if (source != null && source.Type == JTokenType.String && Guid.TryParse((string)source, out sourceId))
				document = store.WithIds(new[] { sourceId }).Select(i => i.Value).FirstOrDefault() ?? document;
			var result = new JArray();
			if (document == null)
				return result;
			var date = DateOf(document["dateIncoming"]);
			Func<JToken, decimal> number = t => t != null && t.Type != JTokenType.Null ? (decimal)t : 0m;
			var received = Documents().Select(i => i.Value)
				.Where(v => v["documentType"] != null && TypeName(v["documentType"]) == "INCOMING_INVOICE"
					&& !(v["deleted"] != null && v["deleted"].Type == JTokenType.Boolean && (bool)v["deleted"])
					&& (!date.HasValue || !DateOf(v["dateIncoming"]).HasValue || DateOf(v["dateIncoming"]).Value <= date.Value))
				.SelectMany(v => (v["items"] as JArray ?? new JArray()).OfType<JObject>())
				.Where(line => line["product"] is JObject).ToList();
			foreach (var lines in (document["items"] as JArray).OfType<JObject>().Where(line => line["product"] is JObject).GroupBy(line => Store.IdOf((JObject)line["product"])))
			{
				var bought = received.Where(line => Store.IdOf((JObject)line["product"]) == lines.Key).ToList();
				var boughtAmount = bought.Sum(line => number(line["amount"]));
				if (boughtAmount == 0m)
					continue;
				var amount = lines.Sum(line => number(line["amount"]));
				result.Add(new JObject
				{
					["key"] = store.WithIds(new[] { lines.Key }).Where(i => i.Type == "Product").Select(i => i.Value).FirstOrDefault()?.DeepClone() ?? lines.First()["product"].DeepClone(),
					["value"] = new JObject { ["$type"] = "ProductValue", ["sum"] = amount * bought.Sum(line => number(line["sum"])) / boughtAmount, ["amount"] = amount }
				});
			}
			return result;
		}

		private static readonly string[] OlapReportTypes = { "DELIVERIES", "SALES", "STOCK", "TRANSACTIONS" };

		/// <summary>The day of a transaction, the field the reserves' transactions report groups by.</summary>
		private const string TransactionDayField = "DateTime.Typed";

		/// <summary>
		/// getAvailableColumns(reportType): the OLAP fields the client names itself: the department
		/// (to group and filter by), for deliveries whether an order is a delivery, and for
		/// transactions their day (a date field).
		/// </summary>
		private static JObject OlapColumns(string reportType)
		{
			var columns = new JObject();
			Func<string, JObject> column = name => new JObject
			{
				["$type"] = "OlapReportColumn", ["id"] = Guid.NewGuid().ToString(), ["name"] = name, ["type"] = "COLUMN_TYPE_COMMON",
				["groupingAllowed"] = true, ["filteringAllowed"] = true, ["aggregationAllowed"] = false, ["tags"] = new JArray()
			};
			columns["Department"] = column("Department");
			if (reportType == "DELIVERIES")
				columns["Delivery.IsDelivery"] = column("Delivery.IsDelivery");
			if (reportType == "TRANSACTIONS")
			{
				columns[TransactionDayField] = column(TransactionDayField);
				columns[TransactionDayField]["type"] = "Date";
			}
			return columns;
		}

		/// <summary>
		/// buildReport(reportType, summary, rowFields, columnFields, aggregateFields, filters) of an
		/// OLAP report: grouped by the department alone, a row for each stored, not deleted
		/// department with its name; transactions grouped by their day alone, a row for each day
		/// that a stored, not deleted document is dated, within the date range filter of that
		/// field; grouped by a field the stand-in does not know, no rows (no sales or stock are kept).
		/// </summary>
		private JObject OlapRows(JArray args)
		{
			var fields = new[] { args[2], args[3] }.OfType<JArray>().SelectMany(a => a.Select(f => (string)f)).Distinct().ToList();
			var data = new JArray();
			if (fields.Count > 0 && fields.All(f => f == "Department"))
			{
				foreach (var name in DepartmentNames(args[5]))
				{
					data.Add(new JObject { ["Department"] = name });
				}
			}
			else if (TypeName(args[0]) == "TRANSACTIONS" && fields.Count > 0 && fields.All(f => f == TransactionDayField))
			{
				var range = (args[5] as JObject)?[TransactionDayField] as JObject;
				var from = DateOf(range?["from"]);
				var to = DateOf(range?["to"]);
				Func<string, bool> included = name => range?[name] != null && range[name].Type == JTokenType.Boolean && (bool)range[name];
				var days = store.All().Select(i => i.Value)
					.Where(v => !(v["deleted"] != null && v["deleted"].Type == JTokenType.Boolean && (bool)v["deleted"]))
					.Select(v => DateOf(v["dateIncoming"])).Where(d => d.HasValue).Select(d => d.Value.Date).Distinct()
					.Where(d => (!from.HasValue || d > from.Value || included("includeLow") && d == from.Value)
						&& (!to.HasValue || d < to.Value || included("includeHigh") && d == to.Value));
				foreach (var day in days.OrderBy(d => d))
				{
					data.Add(new JObject { [TransactionDayField] = day });
				}
			}
			return new JObject { ["$type"] = "Report", ["data"] = data, ["summary"] = new JArray() };
		}

		/// <summary>
		/// The names of the stored, not deleted departments that the OLAP filters (field name ->
		/// criteria) let through: an include criteria of the department keeps the names it holds,
		/// an exclude criteria drops them.
		/// </summary>
		private List<JToken> DepartmentNames(JToken filters)
		{
			var criteria = (filters as JObject)?["Department"] as JObject;
			var listed = criteria?["values"] as JArray ?? criteria?["values"]?["$values"] as JArray;
			var type = criteria == null ? null : Store.TypeOf(criteria);
			return store.OfTypes(new[] { "Department" }).Select(i => i.Value)
				.Where(v => !(v["deleted"] != null && v["deleted"].Type == JTokenType.Boolean && (bool)v["deleted"]))
				.Select(v => (v["name"] ?? v["nameLocal"])?.DeepClone())
				.Where(name => listed == null || (type == "FilterExcludeValuesCriteria") != listed.Any(value => JToken.DeepEquals(value, name)))
				.ToList();
		}

		/// <summary>
		/// calculatePricesForCategory(prices, strategy): each price of the list of key/value pairs
		/// with the strategy's markup in percent, rounded to its precision (MATH: to the nearest,
		/// UP: upwards; no precision, no rounding), under the same keys.
		/// </summary>
		private static JArray CategoryPrices(JArray args)
		{
			Func<JToken, string, JToken> field = (o, name) => (o as JObject)?.Properties().FirstOrDefault(p =>
				string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(p.Name, "<" + name + ">k__BackingField", StringComparison.OrdinalIgnoreCase))?.Value;
			Func<JToken, decimal> number = t => t != null && t.Type != JTokenType.Null ? (decimal)t : 0m;
			var markup = number(field(args[1], "markupPercent"));
			var rule = field(args[1], "roundRule");
			var precision = number(field(rule, "precision"));
			var mode = field(rule, "roundMode");
			var up = mode != null && mode.Type != JTokenType.Null && TypeName(mode) == "UP";
			var result = new JArray();
			foreach (var pair in (args[0] as JArray ?? new JArray()).OfType<JObject>())
			{
				var price = number(pair["value"]) * (100m + markup) / 100m;
				if (precision > 0m)
					price = (up ? Math.Ceiling(price / precision) : Math.Round(price / precision, MidpointRounding.AwayFromZero)) * precision;
				result.Add(new JObject { ["key"] = pair["key"].DeepClone(), ["value"] = price });
			}
			return result;
		}

		/// <summary>
		/// The price of a document line: its cost (amount times the last stored incoming price of its
		/// product, else its own price) with the custom markup in percent, rounded as the rule says
		/// (see CategoryPrices); the VAT percent asked, else the line's.
		/// </summary>
		private JObject LinePricing(JObject line, JToken parameters)
		{
			Func<JToken, string, JToken> field = (o, name) => (o as JObject)?.Properties().FirstOrDefault(p =>
				string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(p.Name, "<" + name + ">k__BackingField", StringComparison.OrdinalIgnoreCase))?.Value;
			Func<JToken, decimal> number = t => t != null && t.Type != JTokenType.Null ? (decimal)t : 0m;
			var amount = number(line["amount"]);
			var unitCost = number(line["price"]);
			if (line["product"] is JObject)
			{
				var productId = Store.IdOf((JObject)line["product"]);
				var incoming = store.OfTypes(new[] { "IncomingInvoice" }).SelectMany(i => (i.Value["items"] as JArray ?? new JArray()).OfType<JObject>())
					.LastOrDefault(i => i["product"] is JObject && Store.IdOf((JObject)i["product"]) == productId && number(i["amount"]) != 0m);
				if (incoming != null)
					unitCost = number(incoming["sum"]) / number(incoming["amount"]);
			}
			var netCost = Math.Round(unitCost * amount, 2);
			var prices = new JArray(new JObject { ["key"] = "line", ["value"] = netCost });
			var strategy = new JObject { ["markupPercent"] = number(field(parameters, "customMarkupPercent")), ["roundRule"] = field(parameters, "roundRule")?.DeepClone() };
			var total = (decimal)CategoryPrices(new JArray(prices, strategy))[0]["value"];
			var nds = field(parameters, "customNdsPercent");
			return new JObject
			{
				["$type"] = "PricingInfo",
				["<TotalPrice>k__BackingField"] = total,
				["<NdsPercent>k__BackingField"] = nds != null && nds.Type != JTokenType.Null ? number(nds) : number(line["ndsPercent"]),
				["<NetCost>k__BackingField"] = netCost
			};
		}

		/// <summary>
		/// getScheduledPayments(dateFrom, dateTo, paymentType, paid, departments): the stored, not
		/// deleted scheduled payments due within the period, of the payment type and paid mark asked
		/// (either may be null: any).
		/// </summary>
		private JArray ScheduledPayments(JArray args, List<string> types)
		{
			var from = args.Count > 0 ? DateOf(args[0]) : null;
			var to = args.Count > 1 ? DateOf(args[1]) : null;
			var paymentType = args.Count > 2 && args[2].Type != JTokenType.Null ? TypeName(args[2]) : null;
			var paid = args.Count > 3 && args[3].Type == JTokenType.Boolean ? (bool?)args[3] : null;
			var result = new JArray();
			foreach (var payment in store.OfTypes(types).Select(i => i.Value))
			{
				if (payment["deleted"] != null && payment["deleted"].Type == JTokenType.Boolean && (bool)payment["deleted"])
					continue;
				if (paymentType != null && (payment["paymentType"] == null || payment["paymentType"].Type == JTokenType.Null || TypeName(payment["paymentType"]) != paymentType))
					continue;
				if (paid.HasValue && (payment["paid"] != null && payment["paid"].Type == JTokenType.Boolean && (bool)payment["paid"]) != paid.Value)
					continue;
				var due = DateOf(payment["dueDate"]);
				if (due.HasValue && (from.HasValue && due.Value.Date < from.Value.Date || to.HasValue && due.Value.Date > to.Value.Date))
					continue;
				result.Add(payment);
			}
			return result;
		}

		/// <summary>
		/// foodcostAnalysis/whatIf(dateFrom, dateTo, departments, products, dishes, pricesSource,
		/// transactionSources), from the stored incoming invoices and assembly charts: for each product
		/// asked, the amount and sum received in the period (its cost), its last price and supplier,
		/// the profit at its sale price and the number of latest charts that take it; for each dish
		/// asked with a chart, its ingredients per dish, its cost at the ingredients' average prices
		/// of the period, its sale price and the markup of that price over the cost (no sales kept:
		/// no amount or sum sold).
		/// </summary>
		private JObject WhatIf(JArray args)
		{
			var from = DateOf(args[0]);
			var to = DateOf(args[1]);
			Func<JToken, decimal> number = t => t != null && t.Type != JTokenType.Null ? (decimal)t : 0m;
			var lines = Documents().Select(i => i.Value)
				.Where(v => v["documentType"] != null && TypeName(v["documentType"]) == "INCOMING_INVOICE" && (bool?)v["deleted"] != true)
				.Where(v => !DateOf(v["dateIncoming"]).HasValue || (!from.HasValue || DateOf(v["dateIncoming"]).Value >= from.Value) && (!to.HasValue || DateOf(v["dateIncoming"]).Value <= to.Value))
				.OrderBy(v => DateOf(v["dateIncoming"]) ?? DateTime.MinValue)
				.SelectMany(v => (v["items"] as JArray ?? new JArray()).OfType<JObject>().Where(line => line["product"] is JObject).Select(line => new { line, supplier = v["supplier"] }))
				.ToList();
			var charts = store.OfTypes(new[] { "AssemblyChart" }).Where(c => (bool?)c.Value["deleted"] != true && c.Value["product"] is JObject)
				.GroupBy(c => Store.IdOf((JObject)c.Value["product"])).ToDictionary(g => g.Key, g => g.Last().Value);
			Func<Guid, JToken> product = id => store.WithIds(new[] { id }).Where(i => i.Type == "Product").Select(i => (JToken)i.Value.DeepClone()).FirstOrDefault();
			Func<Guid, decimal> averagePrice = id =>
			{
				var bought = lines.Where(l => Store.IdOf((JObject)l.line["product"]) == id).ToList();
				var amount = bought.Sum(l => number(l.line["amount"]));
				return amount == 0m ? 0m : bought.Sum(l => number(l.line["sum"])) / amount;
			};
			var ids = new List<Guid>();
			CollectIds(args[3], ids);
			var records = new JArray();
			foreach (var id in ids.Distinct().Where(i => product(i) != null))
			{
				var bought = lines.Where(l => Store.IdOf((JObject)l.line["product"]) == id).ToList();
				var last = bought.LastOrDefault();
				var amount = bought.Sum(l => number(l.line["amount"]));
				var cost = bought.Sum(l => number(l.line["sum"]));
				var stored = product(id);
				records.Add(new JObject
				{
					["$type"] = "FoodcostWhatIfRecord",
					["product"] = stored,
					["amount"] = amount,
					["cost"] = cost,
					["lastPrice"] = last == null ? JValue.CreateNull() : (JToken)(last.line["price"] != null && last.line["price"].Type != JTokenType.Null ? number(last.line["price"]) : number(last.line["sum"]) / number(last.line["amount"])),
					["lastPriceSupplier"] = last?.supplier?.DeepClone() ?? JValue.CreateNull(),
					["profit"] = amount * number(stored["salePrice"]) - cost,
					["reentrance"] = charts.Values.Count(c => (c["items"] as JArray ?? new JArray()).OfType<JObject>().Any(item => item["product"] is JObject && Store.IdOf((JObject)item["product"]) == id))
				});
			}
			var dishIds = new List<Guid>();
			CollectIds(args[4], dishIds);
			var dishRecords = new JArray();
			foreach (var id in dishIds.Distinct().Where(i => charts.ContainsKey(i) && product(i) != null))
			{
				var chart = charts[id];
				var assembled = number(chart["assembledAmount"]) == 0m ? 1m : number(chart["assembledAmount"]);
				var items = (chart["items"] as JArray ?? new JArray()).OfType<JObject>().Where(item => item["product"] is JObject)
					.GroupBy(item => Store.IdOf((JObject)item["product"])).Select(g => new { id = g.Key, amount = g.Sum(item => number(item["amountIn"])) / assembled }).ToList();
				var cost = items.Sum(item => item.amount * averagePrice(item.id));
				var stored = product(id);
				var price = stored["salePrice"] != null && stored["salePrice"].Type != JTokenType.Null ? (decimal?)number(stored["salePrice"]) : null;
				dishRecords.Add(new JObject
				{
					["$type"] = "FoodcostWhatIfDishRecord",
					["dish"] = new JObject { ["$type"] = "ProductSizeKey", ["product"] = stored, ["productSize"] = null },
					["ingredients"] = new JArray(items.Select(item => new JObject { ["key"] = product(item.id) ?? new JObject { ["$type"] = "Product", ["id"] = item.id.ToString() }, ["value"] = item.amount })),
					["cost"] = cost,
					["lastPrice"] = price,
					["markup"] = price.HasValue && cost != 0m ? (JToken)((price.Value - cost) / cost) : JValue.CreateNull(),
					["amount"] = 0m,
					["sum"] = 0m
				});
			}
			return new JObject { ["$type"] = "FoodcostWhatIfData", ["records"] = records, ["dishRecords"] = dishRecords };
		}

		/// <summary>
		/// getCalculationCardReports(department, products, dateFrom, dateTo), from the stored assembly
		/// charts and incoming invoices: for each product asked with a chart valid in the period, a card
		/// with one period per such chart (from its start, or the period's): the norm of each ingredient
		/// for 10 of the dish's unit when it is the main unit, else for 100 dishes (the card's heading),
		/// its cost price as the average price of the invoices dated up to the period's end, the sum of
		/// the norm at that price, the dish's sale price for that output and the markup over the sum.
		/// </summary>
		private JArray CalculationCards(JArray args)
		{
			var from = DateOf(args[2]);
			var to = DateOf(args[3]);
			Func<JToken, decimal> number = t => t != null && t.Type != JTokenType.Null ? (decimal)t : 0m;
			var lines = Documents().Select(i => i.Value)
				.Where(v => v["documentType"] != null && TypeName(v["documentType"]) == "INCOMING_INVOICE" && (bool?)v["deleted"] != true)
				.Where(v => !to.HasValue || !DateOf(v["dateIncoming"]).HasValue || DateOf(v["dateIncoming"]).Value.Date <= to.Value.Date)
				.SelectMany(v => (v["items"] as JArray ?? new JArray()).OfType<JObject>().Where(line => line["product"] is JObject)).ToList();
			Func<Guid, decimal> price = id =>
			{
				var bought = lines.Where(l => Store.IdOf((JObject)l["product"]) == id).ToList();
				var amount = bought.Sum(l => number(l["amount"]));
				return amount == 0m ? 0m : bought.Sum(l => number(l["sum"])) / amount;
			};
			Func<Guid, JObject> product = id => store.WithIds(new[] { id }).Where(i => i.Type == "Product").Select(i => (JObject)i.Value.DeepClone()).FirstOrDefault();
			var ids = new List<Guid>();
			CollectIds(args[1], ids);
			var result = new JArray();
			var first = 1;
			foreach (var id in ids.Distinct())
			{
				var dish = product(id);
				var charts = store.OfTypes(new[] { "AssemblyChart" }).Select(c => c.Value)
					.Where(c => (bool?)c["deleted"] != true && c["product"] is JObject && Store.IdOf((JObject)c["product"]) == id)
					.Where(c => (!to.HasValue || !DateOf(c["dateFrom"]).HasValue || DateOf(c["dateFrom"]).Value.Date <= to.Value.Date)
						&& (!from.HasValue || !DateOf(c["dateTo"]).HasValue || DateOf(c["dateTo"]).Value.Date >= from.Value.Date))
					.OrderBy(c => DateOf(c["dateFrom"]) ?? DateTime.MinValue).ToList();
				if (dish == null || charts.Count == 0)
					continue;
				var output = dish["mainUnit"] is JObject unit && (bool?)unit["mainUnit"] == true ? 10m : 100m;
				var periods = new JArray();
				var itemsByProduct = new Dictionary<Guid, JObject[]>();
				for (var i = 0; i < charts.Count; i++)
				{
					var chart = charts[i];
					var assembled = number(chart["assembledAmount"]) == 0m ? 1m : number(chart["assembledAmount"]);
					var sum = 0m;
					var count = 0;
					foreach (var ingredient in (chart["items"] as JArray ?? new JArray()).OfType<JObject>().Where(item => item["product"] is JObject)
						.GroupBy(item => Store.IdOf((JObject)item["product"])))
					{
						var norm = ingredient.Sum(item => number(item["amountIn"])) / assembled * output;
						var cost = price(ingredient.Key);
						sum += norm * cost;
						if (!itemsByProduct.ContainsKey(ingredient.Key))
							itemsByProduct[ingredient.Key] = new JObject[charts.Count];
						itemsByProduct[ingredient.Key][i] = new JObject
						{
							["$type"] = "OP1AssemblyChartItemProperties",
							["<Number>k__BackingField"] = ++count,
							["<Product>k__BackingField"] = product(ingredient.Key) ?? (JObject)ingredient.First()["product"].DeepClone(),
							["<Norm>k__BackingField"] = norm,
							["<CostPrice>k__BackingField"] = cost,
							["<Sum>k__BackingField"] = norm * cost
						};
					}
					var start = DateOf(chart["dateFrom"]);
					var salePrice = number(dish["salePrice"]) * output;
					periods.Add(new JObject
					{
						["$type"] = "OP1AssemblyChartProperties",
						["<DateFrom>k__BackingField"] = from.HasValue && (!start.HasValue || start.Value < from.Value) ? from.Value : start,
						["<Sum>k__BackingField"] = sum,
						["<AddPriceSum>k__BackingField"] = salePrice - sum,
						["<SalePrice>k__BackingField"] = salePrice,
						["<ProductOut>k__BackingField"] = output
					});
				}
				result.Add(new JObject
				{
					["$type"] = "OP1ReportData",
					["firstNumber"] = first++,
					["product"] = dish,
					["propertiesList"] = periods,
					["itemsListMap"] = new JArray(itemsByProduct.Select(p => new JObject
					{
						["key"] = product(p.Key) ?? new JObject { ["$type"] = "Product", ["id"] = p.Key.ToString() },
						["value"] = new JArray(p.Value.Select(v => (JToken)v ?? JValue.CreateNull()))
					}))
				});
			}
			return result;
		}

		/// <summary>
		/// fillBudgetPlanWithFactsNew(budget, departments, factLastYear): the monthly budget sent, each
		/// item with its actual value from the register records of the stored account record lists
		/// dated on the item's day of the budget's month (and, when factLastYear, the same day a year
		/// earlier), of the item's department: for an item naming an account, the sum of that
		/// account's records; for revenue, the sum of the positive records (pay-ins), for the orders
		/// count their number, for the average bill the revenue over that number. For the yearly
		/// budget (byMonth) an item's period is its month of the budget's year.
		/// </summary>
		private JObject BudgetPlanWithFacts(JObject budget, bool factLastYear, bool byMonth = false)
		{
			var plan = (JObject)budget.DeepClone();
			var start = DateOf(Field(plan, "startDate")) ?? DateTime.Today;
			var records = store.OfTypes(new[] { "AccountRecordList" }).SelectMany(i => (i.Value["records"] as JArray ?? new JArray()).OfType<JObject>()).ToList();
			foreach (var item in (Field(plan, "items") as JArray ?? new JArray()).OfType<JObject>())
			{
				var day = Field(item, "periodInBudget");
				var department = Field(item, "department") as JObject;
				var counter = Field(item, "counterAccount") as JContainer;
				var itemAccount = counter == null ? null : counter.DescendantsAndSelf().OfType<JProperty>().Where(p => p.Name == "account" || p.Name == "<Account>k__BackingField").Select(p => p.Value).OfType<JObject>().FirstOrDefault();
				var itemType = counter == null ? null : counter.DescendantsAndSelf().OfType<JProperty>().Where(p => p.Name == "itemType" || p.Name == "<ItemType>k__BackingField").Select(p => p.Value.Type == JTokenType.Integer && (int)p.Value >= 0 && (int)p.Value < BudgetNodeTypes.Length ? BudgetNodeTypes[(int)p.Value] : TypeName(p.Value)).FirstOrDefault();
				Func<int, decimal> fact = years =>
				{
					var date = start.AddYears(-years);
					if (!byMonth && day != null && day.Type == JTokenType.Integer && (int)day >= 1 && (int)day <= DateTime.DaysInMonth(date.Year, date.Month))
						date = new DateTime(date.Year, date.Month, (int)day);
					var month = byMonth && day != null && day.Type == JTokenType.Integer && (int)day >= 1 && (int)day <= 12 ? (int)day : date.Month;
					var ofDay = records.Where(r => (byMonth ? DateOf(r["date"])?.Year == date.Year && DateOf(r["date"])?.Month == month : DateOf(r["date"])?.Date == date.Date)
						&& (department == null || r["department"] is JObject && Store.IdOf((JObject)r["department"]) == Store.IdOf(department))).ToList();
					Func<JObject, decimal> sum = r => r["sum"] != null && r["sum"].Type != JTokenType.Null ? (decimal)r["sum"] : 0m;
					if (itemAccount != null)
						return ofDay.Where(r => r["account"] is JObject && Store.IdOf((JObject)r["account"]) == Store.IdOf(itemAccount)).Sum(sum);
					var income = ofDay.Where(r => sum(r) > 0).ToList();
					if (itemType == "ORDERS_COUNT")
						return income.Count;
					if (itemType == "AVERAGE_BILL")
						return income.Count == 0 ? 0m : Math.Round(income.Sum(sum) / income.Count, 2);
					return income.Sum(sum);
				};
				SetField(item, "factValue", fact(0));
				if (factLastYear)
					SetField(item, "factValueLastYear", fact(1));
			}
			return plan;
		}

		/// <summary>The budget item types in the client's order (an item's type travels as its number).</summary>
		private static readonly string[] BudgetNodeTypes =
		{
			"ACCOUNT", "AVERAGE_BILL", "GROUP", "ORDERS_COUNT", "REVENUE", "SyntheticGroup"
		};

		/// <summary>A field of a value, under its own name or as an auto-property's field.</summary>
		private static JToken Field(JObject value, string name)
		{
			return value[name] ?? value["<" + char.ToUpperInvariant(name[0]) + name.Substring(1) + ">k__BackingField"];
		}

		private static void SetField(JObject value, string name, decimal number)
		{
			var backing = "<" + char.ToUpperInvariant(name[0]) + name.Substring(1) + ">k__BackingField";
			value[value[name] == null && value[backing] != null ? backing : name] = number;
		}

		/// <summary>A date, whether it is kept as a date or as the text the client sent (dates are read as text).</summary>
		/// <summary>
		/// getPriceListUpdate(number, arg1, date, flag, departments, products, priceListIds): for each
		/// line of a stored, processed, not deleted menu change document (a price list) whose product is
		/// among those asked (all when none are), one entry per department of the line, keyed by
		/// department and product, with the line's price, inclusion and tax category (and the prices
		/// and inclusions of its price categories, by category id) from the document's date to its end
		/// date: current when the date asked falls in it, next when it begins later.
		/// </summary>
		private JObject PriceListUpdate(JArray args)
		{
			var date = DateOf(args[2]) ?? DateTime.Now;
			var products = new List<Guid>();
			CollectIds(args[5], products);
			var current = new JArray();
			var next = new JArray();
			foreach (var document in Documents().Select(i => i.Value))
			{
				if (document["documentType"] == null || document["documentType"].Type == JTokenType.Null || TypeName(document["documentType"]) != "MENU_CHANGE"
					|| document["status"] == null || document["status"].Type == JTokenType.Null || TypeName(document["status"]) != "PROCESSED"
					|| (document["deleted"] != null && document["deleted"].Type == JTokenType.Boolean && (bool)document["deleted"]))
					continue;
				var from = DateOf(document["dateIncoming"]) ?? DateTime.MinValue;
				var to = DateOf(document["dateTo"]) ?? DateTime.MaxValue;
				if (to <= date)
					continue;
				foreach (var line in (document["items"] as JArray ?? new JArray()).OfType<JObject>())
				{
					var product = line["product"] as JObject;
					if (product == null || (products.Count > 0 && !products.Contains(Store.IdOf(product))))
						continue;
					foreach (var department in (line["departments"] as JArray ?? new JArray()).OfType<JObject>())
					{
						var entry = new JObject
						{
							["key"] = new JObject
							{
								["$type"] = "PriceListItemKey",
								["department"] = store.WithIds(new[] { Store.IdOf(department) }).Select(i => i.Value).FirstOrDefault()?.DeepClone() ?? department.DeepClone(),
								["product"] = store.WithIds(new[] { Store.IdOf(product) }).Where(i => i.Type == "Product").Select(i => i.Value).FirstOrDefault()?.DeepClone() ?? product.DeepClone(),
								["productSize"] = line["productSize"]?.DeepClone(),
								["priceCategory"] = null
							},
							["value"] = new JObject
							{
								["$type"] = "PriceListItemDto",
								["price"] = line["newPrice"]?.DeepClone(),
								["included"] = line["including"]?.DeepClone() ?? false,
								["pricesForCategories"] = ByCategoryId(line["pricesForCategories"]),
								["includedForCategories"] = ByCategoryId(line["includeForCategories"]),
								["taxCategory"] = new JObject { ["$type"] = "TaxCategory", ["enabled"] = (line["taxCategory"] as JObject)?["enabled"] ?? false, ["value"] = (line["taxCategory"] as JObject)?["value"] },
								["dateFrom"] = from.ToString("o"),
								["dateTo"] = to.ToString("o")
							}
						};
						(from <= date ? current : next).Add(entry);
					}
				}
			}
			return new JObject { ["$type"] = "PriceListUpdateDto", ["currentPrices"] = current, ["nextPrices"] = next };
		}

		/// <summary>
		/// getPriceListItemsByDepartment(date, department): the prices of getPriceListUpdate in force
		/// in the department at the date, by product and size (the one begun last); getPriceListItems(from,
		/// to, departments, flag): those in force in the departments at some time from the first date
		/// to the second, a list by department, product, size and category, in the order they begin.
		/// </summary>
		private JArray PriceListItems(JArray args)
		{
			var byPeriod = args.Count == 4;
			var departments = new List<Guid>();
			CollectIds(args[byPeriod ? 2 : 1], departments);
			var update = PriceListUpdate(new JArray(null, null, args[0], null, null, null, null));
			var result = new JArray();
			foreach (var group in ((JArray)update["currentPrices"]).Concat(byPeriod ? (JArray)update["nextPrices"] : new JArray())
				.Where(e => departments.Contains(Store.IdOf((JObject)e["key"]["department"])) && (!byPeriod || DateOf(e["value"]["dateFrom"]) <= DateOf(args[1])))
				.OrderBy(e => DateOf(e["value"]["dateFrom"])).GroupBy(e => e["key"].ToString()))
			{
				var key = group.First()["key"];
				var items = new JArray(group.Select(e => new JObject(((JObject)e["value"]).Properties().Where(p => p.Name != "dateTo")) { ["$type"] = "PriceListItem", ["product"] = key["product"], ["department"] = key["department"] }));
				result.Add(new JObject { ["key"] = byPeriod ? key : new JObject { ["$type"] = "ProductSizeKey", ["product"] = key["product"], ["productSize"] = key["productSize"] }, ["value"] = byPeriod ? items : items.Last });
			}
			return result;
		}

		/// <summary>
		/// mergeNutritionValues(values, value): a product's food values with the value given in place
		/// of the one of the same size and departments (added when there is none).
		/// </summary>
		private static JArray MergeNutritionValues(JArray values, JObject merged)
		{
			Func<JToken, string> keyOf = value =>
			{
				var size = value["productSize"] as JObject;
				var departments = value["departments"] as JArray ?? (value["departments"] as JObject)?["$values"] as JArray ?? new JArray();
				return (size == null ? Guid.Empty : Store.IdOf(size)) + ":" + string.Join(",", departments.OfType<JObject>().Select(d => Store.IdOf(d).ToString()).OrderBy(id => id));
			};
			var result = new JArray(values.Where(value => value is JObject && keyOf(value) != keyOf(merged)).Select(value => value.DeepClone()));
			result.Add(merged.DeepClone());
			return result;
		}

		/// <summary>The values of a dictionary keyed by price categories (key/value pairs) under the categories' ids.</summary>
		private static JObject ByCategoryId(JToken pairs)
		{
			var byId = new JObject();
			foreach (var pair in (pairs as JArray ?? new JArray()).OfType<JObject>().Where(p => p["key"] is JObject))
				byId[Store.IdOf((JObject)pair["key"]).ToString()] = pair["value"]?.DeepClone();
			return byId;
		}

		private static DateTime? DateOf(JToken token)
		{
			DateTime date;
			if (token == null)
				return null;
			if (token.Type == JTokenType.Date)
				return (DateTime)token;
			return token.Type == JTokenType.String && DateTime.TryParse((string)token, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind, out date) ? date : (DateTime?)null;
		}

		/// <summary>The name of an enumeration value, whether it travels as a string or as an object holding it (its "name", else its first text).</summary>
		private static string TypeName(JToken type)
		{
			return type.Type == JTokenType.String ? (string)type
				: type.Type == JTokenType.Object ? ((JObject)type).Properties().Where(p => p.Value.Type == JTokenType.String && !p.Name.StartsWith("$"))
					.OrderBy(p => p.Name == "name" ? 0 : 1).Select(p => (string)p.Value).FirstOrDefault() : null;
		}

		private static bool Starts(string method, params string[] prefixes)
		{
			return prefixes.Any(p => method.StartsWith(p, StringComparison.Ordinal)
				&& (method.Length == p.Length || char.IsUpper(method[p.Length])));
		}

		/// <summary>
		/// The values to store: objects with "$type"; a generic wrapper (e.g. ByValue&lt;T&gt;) is
		/// looked into, and so is a transfer object (class name ending in "Dto"), which is stored too.
		/// </summary>
		private static void CollectSaved(JToken token, List<JObject> saved)
		{
			var array = token as JArray;
			if (array != null)
			{
				foreach (var item in array)
				{
					CollectSaved(item, saved);
				}
				return;
			}
			var value = token as JObject;
			if (value == null)
			{
				return;
			}
			var type = Store.TypeOf(value);
			if (type != null && !type.Contains("`"))
			{
				saved.Add(value);
				if (!type.EndsWith("Dto", StringComparison.Ordinal))
				{
					return;
				}
			}
			foreach (var property in value.Properties().Where(p => p.Name != "$type"))
			{
				CollectSaved(property.Value, saved);
			}
		}

		/// <summary>The ids among the arguments: Guid values, lists of them, and the ids of the values passed.</summary>
		private static void CollectIds(JToken token, List<Guid> ids)
		{
			Guid id;
			if (token is JArray)
			{
				foreach (var item in token)
				{
					CollectIds(item, ids);
				}
			}
			else if (token is JObject)
			{
				var objectId = Store.IdOf((JObject)token);
				if (objectId != Guid.Empty)
				{
					ids.Add(objectId);
				}
				else
				{
					foreach (var property in ((JObject)token).Properties())
					{
						CollectIds(property.Value, ids);
					}
				}
			}
			else if (token.Type == JTokenType.String && Guid.TryParse((string)token, out id))
			{
				ids.Add(id);
			}
		}
	}
}
