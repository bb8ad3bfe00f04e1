// Stand-in for the client's own server: answers worked out of the stored documents and entities
// (store balances, document numbers, department codes, the transfers of the goods a store lacks),
// and the table schemas, agents and terminals it creates.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace BrarovoServer
{
	public partial class ServiceHandler
	{
		/// <summary>The answer of one of these calls, or null when the method is none of them.</summary>
		private JToken AnswerRecords(string method, JArray args, JObject user)
		{
			switch (method)
			{
				// The stand-in is a server of its own, where the assembly charts are edited.
				case "isAssemblyChartsEditable":
					return true;
				// getStoreBalance(moment, store), when no store balance is stored: what the store holds
				// of each product before the moment.
				case "getStoreBalance" when args.Count == 2 && store.OfTypes(new[] { "StoreBalance" }).Count == 0:
					return StoreBalance(args[1], DateOf(args[0]), null);
				// getStoresProductsBalanceForStoresProducts(moment, stores, products), when none is stored:
				// the balance of each store asked (all stores moved when none are) before the moment,
				// of the products asked (all when none are).
				case "getStoresProductsBalanceForStoresProducts" when args.Count == 3 && store.OfTypes(new[] { "StoresProductsBalance" }).Count == 0:
					var storeIds = new List<Guid>();
					CollectIds(args[1], storeIds);
					if (!(args[1] is JArray))
						storeIds = StoreMoves(DateOf(args[0])).Select(move => Store.IdOf(move.Item1)).Distinct().ToList();
					var productIds = new List<Guid>();
					CollectIds(args[2], productIds);
					return new JObject
					{
						["$type"] = "StoresProductsBalance",
						["balances"] = new JArray(storeIds.Distinct().Select(id => new JObject
						{
							["key"] = Stored(new JObject { ["id"] = id.ToString() }),
							["value"] = StoreBalance(new JObject { ["id"] = id.ToString() }, DateOf(args[0]), productIds.Count > 0 ? productIds : null)
						}))
					};
				// getNewDocumentNumber(type or document): the next free number of the type.
				case "getNewDocumentNumber" when args.Count == 1:
					return NextDocumentNumber(NameOf(args[0] is JObject && args[0]["documentType"] != null ? args[0]["documentType"] : args[0]));
				// validateDocumentNumber(document): refused, with the next free number, when another
				// stored, not deleted document of its type has its number.
				case "validateDocumentNumber" when args.Count == 1 && args[0] is JObject:
					var document = (JObject)args[0];
					var type = NameOf(document["documentType"]);
					var number = (string)document["documentNumber"];
					var taken = !string.IsNullOrEmpty(number) && DocumentsOfType(type).Any(d => Store.IdOf(d) != Store.IdOf(document) && (string)d["documentNumber"] == number);
					return new JObject
					{
						["$type"] = "DocumentValidationResult",
						["valid"] = !taken,
						["documentNumber"] = number,
						["errorMessage"] = taken ? "The number " + number + " is taken by another document of this type" : null,
						["otherSuggestedNumber"] = taken ? NextDocumentNumber(type) : null
					};
				// createInternalTransfersForStores(goodRecords, department, store): the transfers that bring
				// the store the goods it lacks (key/value pairs, source store and transfer).
				case "createInternalTransfersForStores" when args.Count == 3:
					return InternalTransfersForStores(args[0], args[1], args[2]);
				// getDepartmentUnCode(codes): a department code none of the codes given has.
				case "getDepartmentUnCode" when args.Count == 1:
					return NextNumber((args[0] as JArray ?? new JArray()).Select(code => code.Type == JTokenType.String ? (string)code : null));
				// createSchema(name, sectionId): a new, empty table schema of the hall, stored as made now by
				// the session's user; its id.
				case "createSchema" when args.Count == 2:
					var schema = new JObject
					{
						["$type"] = "RestaurantSectionSchema",
						["id"] = Guid.NewGuid().ToString(),
						["deleted"] = false,
						["name"] = args[0].DeepClone(),
						["nameLocal"] = args[0].DeepClone(),
						["section"] = Stored(new JObject { ["id"] = args[1].DeepClone() }),
						["objects"] = new JArray(),
						["modificationDate"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"),
						["modifier"] = user?.DeepClone()
					};
					store.Put(schema);
					return schema["id"];
				// setSectionSchema(sectionId, schemaId): the stored schema becomes the hall's main one; the
				// hall's schemas carry the hall as it now is.
				case "setSectionSchema" when args.Count == 2:
					var hall = Stored(new JObject { ["id"] = args[0].DeepClone() }) as JObject;
					hall["sectionSchema"] = Stored(new JObject { ["id"] = args[1].DeepClone() });
					store.Put(hall);
					foreach (var plan in store.OfTypes(new[] { "RestaurantSectionSchema" }).Where(i => i.Value["section"] is JObject && Store.IdOf((JObject)i.Value["section"]) == Store.IdOf(hall)))
						store.SetField(plan.Id, plan.Type, "section", hall);
					return JValue.CreateNull();
				// createSchemaCopy(schemaId, name): a stored copy of the schema under a new id, named as
				// given (the original's name when none is); its id (none when there is no such schema).
				case "createSchemaCopy" when args.Count == 2:
					var original = store.OfTypes(new[] { "RestaurantSectionSchema" }).Where(i => args[0].Type == JTokenType.String && i.Id.ToString() == (string)args[0])
						.Select(i => (JObject)i.Value.DeepClone()).FirstOrDefault();
					if (original == null)
						return JValue.CreateNull();
					original["id"] = Guid.NewGuid().ToString();
					if (!string.IsNullOrEmpty((string)args[1]))
					{
						original["name"] = args[1].DeepClone();
						original["nameLocal"] = args[1].DeepClone();
					}
					store.Put(original);
					return original["id"];
				// createAgentAndTerminal(agentId, agentName, terminalId, terminalName, computerName): the
				// agent (no addresses known until it reports) and its terminal on that computer, stored.
				case "createAgentAndTerminal" when args.Count == 5:
					store.Put(new JObject
					{
						["$type"] = "Agent",
						["id"] = args[0].DeepClone(),
						["deleted"] = false,
						["nameLocal"] = args[1].DeepClone(),
						["addresses"] = new JArray(),
						["created"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")
					});
					store.Put(new JObject
					{
						["$type"] = "Terminal",
						["id"] = args[2].DeepClone(),
						["deleted"] = false,
						["nameLocal"] = args[3].DeepClone(),
						["computerName"] = args[4].DeepClone(),
						["agentId"] = args[0].DeepClone()
					});
					return true;
			}
			return null;
		}

		/// <summary>The client's StoreBalance of the store at the moment: the products (of those given; all when null) it holds a non-zero amount of.</summary>
		private JObject StoreBalance(JToken storeValue, DateTime? moment, List<Guid> products)
		{
			var storeId = storeValue is JObject ? Store.IdOf((JObject)storeValue) : Guid.Empty;
			var amounts = StoreMoves(moment).Where(move => Store.IdOf(move.Item1) == storeId && (products == null || products.Contains(Store.IdOf(move.Item2))))
				.GroupBy(move => Store.IdOf(move.Item2))
				.Select(g => new { product = g.First().Item2, amount = g.Sum(move => move.Item3) })
				.Where(p => p.amount != 0m);
			return new JObject
			{
				["$type"] = "StoreBalance",
				["store"] = Stored(storeValue),
				["date"] = moment?.ToString("yyyy-MM-ddTHH:mm:ss"),
				["amounts"] = new JArray(amounts.Select(p => new JObject { ["key"] = Stored(p.product), ["value"] = p.amount }))
			};
		}

		/// <summary>
		/// For each good of the list of which the store holds less than its amount, what is missing is
		/// taken from the other stores of the department that hold it, each up to what it holds: a new
		/// internal transfer (not stored until saved) dated now from each such store into the store,
		/// numbered on from the stored transfers.
		/// </summary>
		private JArray InternalTransfersForStores(JToken goods, JToken department, JToken storeTo)
		{
			var moves = StoreMoves(DateTime.Now);
			Func<Guid, Guid, decimal> held = (storeId, productId) => moves.Where(move => Store.IdOf(move.Item1) == storeId && Store.IdOf(move.Item2) == productId).Sum(move => move.Item3);
			var storeToId = storeTo is JObject ? Store.IdOf((JObject)storeTo) : Guid.Empty;
			var departmentId = department is JObject ? Store.IdOf((JObject)department) : Guid.Empty;
			var sources = store.OfTypes(new[] { "Store" }).Select(i => i.Value).Where(s => (bool?)s["deleted"] != true && Store.IdOf(s) != storeToId
				&& (s["departmentEntity"] is JObject ? Store.IdOf((JObject)s["departmentEntity"]) : Guid.Empty) == departmentId).ToList();
			var lines = sources.ToDictionary(Store.IdOf, s => new JArray());
			foreach (var good in (goods as JArray ?? new JArray()).OfType<JObject>().Where(g => g["product"] is JObject))
			{
				var productId = Store.IdOf((JObject)good["product"]);
				var missing = Number(good["amount"]) - held(storeToId, productId);
				foreach (var source in sources)
				{
					var amount = Math.Min(missing, held(Store.IdOf(source), productId));
					if (amount <= 0m)
						continue;
					missing -= amount;
					var sourceLines = lines[Store.IdOf(source)];
					sourceLines.Add(new JObject { ["$type"] = "IncomingDocumentItem", ["id"] = Guid.NewGuid().ToString(), ["number"] = sourceLines.Count + 1, ["product"] = Stored(good["product"]), ["amountFactor"] = 1m, ["amount"] = amount });
				}
			}
			var number = long.Parse(NextDocumentNumber("INTERNAL_TRANSFER"));
			return new JArray(sources.Where(s => lines[Store.IdOf(s)].Count > 0).Select((s, index) => new JObject
			{
				["key"] = s.DeepClone(),
				["value"] = new JObject
				{
					["$type"] = "InternalTransfer",
					["id"] = Guid.NewGuid().ToString(),
					["documentType"] = new JObject { ["$type"] = "DocumentType", ["name"] = "INTERNAL_TRANSFER" },
					["documentNumber"] = (number + index).ToString(),
					["dateIncoming"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"),
					["status"] = new JObject { ["$type"] = "DocumentStatus", ["name"] = "NEW" },
					["docStore"] = s.DeepClone(),
					["docStoreTo"] = Stored(storeTo),
					["docItems"] = lines[Store.IdOf(s)]
				}
			}));
		}

		/// <summary>
		/// What the stored, processed, not deleted store documents dated before the moment moved, line
		/// by line as (store, product, amount), in the order of their dates: incoming invoices and
		/// customers' returns bring the amount into the line's store (else the document's), outgoing
		/// invoices, returns to suppliers, write-offs and sales documents take it out, internal
		/// transfers take it out of the document's store into its store to. A transformation takes its
		/// lines out of its store and brings its product into its store to; a disassembly takes its
		/// product out of its store and brings its lines into its store to; a production takes the
		/// goods its lines take (see GoodsList) out of its store and brings its lines into its store to
		/// (else its store). An inventory moves what its store held of each line's product to the
		/// counted amount.
		/// </summary>
		private List<Tuple<JObject, JObject, decimal>> StoreMoves(DateTime? moment)
		{
			var moves = new List<Tuple<JObject, JObject, decimal>>();
			foreach (var document in Documents().Select(i => i.Value).OrderBy(d => DateOf(d["dateIncoming"])))
			{
				var type = document["documentType"] == null ? null : NameOf(document["documentType"]);
				var processed = (bool?)document["processed"] == true || document["status"] != null && NameOf(document["status"]) == "PROCESSED";
				if (type == null || !processed || (bool?)document["deleted"] == true || !(DateOf(document["dateIncoming"]) < (moment ?? DateTime.MaxValue)))
					continue;
				var sign = type == "INCOMING_INVOICE" || type == "INCOMING_RETURNED_INVOICE" || type == "PRODUCTION_DOCUMENT" || type == "DISASSEMBLE_DOCUMENT" || type == "INCOMING_INVENTORY" ? 1m
					: type == "OUTGOING_INVOICE" || type == "RETURNED_INVOICE" || type == "WRITEOFF_DOCUMENT" || type == "INTERNAL_TRANSFER" || type == "SALES_DOCUMENT" || type == "TRANSFORMATION_DOCUMENT" ? -1m : 0m;
				if (sign == 0m)
					continue;
				var productStore = document[type == "TRANSFORMATION_DOCUMENT" ? "docStoreTo" : "docStore"] as JObject;
				if ((type == "TRANSFORMATION_DOCUMENT" || type == "DISASSEMBLE_DOCUMENT") && productStore != null && document["product"] is JObject)
					moves.Add(Tuple.Create(productStore, (JObject)document["product"], -sign * Number(document["amount"])));
				if (type == "PRODUCTION_DOCUMENT" && document["docStore"] is JObject)
					moves.AddRange(GoodsList(document["dateIncoming"], new JArray(Lines(document).Select(line => new JObject { ["key"] = line["product"], ["value"] = line["amount"] })), null)
						.Select(good => Tuple.Create((JObject)document["docStore"], (JObject)good["product"], -Number(good["amount"]))));
				var lines = Lines(document).Where(line => line["product"] is JObject);
				foreach (var line in lines)
				{
					var lineStore = (type == "INTERNAL_TRANSFER" ? null : line["store"] as JObject) ?? (type == "DISASSEMBLE_DOCUMENT" || type == "PRODUCTION_DOCUMENT" ? document["docStoreTo"] as JObject : null)
						?? document["defaultStore"] as JObject ?? document["docStore"] as JObject;
					if (lineStore != null)
						moves.Add(Tuple.Create(lineStore, (JObject)line["product"], sign * Number(line["amount"]) - (type == "INCOMING_INVENTORY"
							? moves.Where(move => Store.IdOf(move.Item1) == Store.IdOf(lineStore) && Store.IdOf(move.Item2) == Store.IdOf((JObject)line["product"])).Sum(move => move.Item3) : 0m)));
					if (type == "INTERNAL_TRANSFER" && document["docStoreTo"] is JObject)
						moves.Add(Tuple.Create((JObject)document["docStoreTo"], (JObject)line["product"], Number(line["amount"])));
				}
			}
			return moves;
		}

		/// <summary>
		/// A document's lines: its items, else those of a store document (a write-off, a transfer),
		/// which keeps them as its document items.
		/// </summary>
		private static IEnumerable<JObject> Lines(JObject document)
		{
			return new[] { document["items"], document["<Items>k__BackingField"], document["docItems"] }.OfType<JArray>()
				.FirstOrDefault(lines => lines.Count > 0)?.OfType<JObject>() ?? Enumerable.Empty<JObject>();
		}

		/// <summary>The stored items but the numbering settings, which name a document type and are no document.</summary>
		private List<Store.Item> Documents()
		{
			return store.All().Where(i => i.Type != "DocumentNumberingSettings").ToList();
		}

		/// <summary>The stored, not deleted documents of the type.</summary>
		private IEnumerable<JObject> DocumentsOfType(string type)
		{
			return Documents().Select(i => i.Value).Where(v => v["documentType"] != null && v["documentType"].Type != JTokenType.Null
				&& NameOf(v["documentType"]) == type && (bool?)v["deleted"] != true);
		}

		/// <summary>The next free number of a document type: one more than the greatest whole number its stored documents have.</summary>
		private string NextDocumentNumber(string type)
		{
			return NextNumber(DocumentsOfType(type).Select(d => d["documentNumber"] != null && d["documentNumber"].Type == JTokenType.String ? (string)d["documentNumber"] : null));
		}

		/// <summary>One more than the greatest whole number among the texts (1 when there is none).</summary>
		private static string NextNumber(IEnumerable<string> numbers)
		{
			long number;
			return (numbers.Select(text => long.TryParse(text, out number) ? number : 0L).DefaultIfEmpty(0L).Max() + 1).ToString();
		}
	}
}
