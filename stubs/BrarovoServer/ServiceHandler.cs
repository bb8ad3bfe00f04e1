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
	/// the one value of its class; a generic wrapper is looked into); Delete/Remove and Restore/Undelete set the "deleted" mark of
	/// the ids given. The result then is: the stored values of the result class (those with the
	/// ids given, else all of them) for a list; the value just saved, the one with an id given, or
	/// the only one stored, for a single value; the stored EGAIS sale events with their items for
	/// getSaleEvents; otherwise the empty value of the result's kind
	/// (nothing for a try... method, which may find nothing).
	/// The client names the result's kind and classes in the X-Result-* headers.
	/// </summary>
	public class ServiceHandler
	{
		private static readonly string[] ReadPrefixes =
		{
			"get", "find", "load", "check", "validate", "is", "has", "search", "select", "calc", "build",
			"export", "print", "count", "can", "ping", "read", "request", "list", "try"
		};

		private readonly Store store;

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
		};

		public JToken Answer(string method, JArray args, string kind, string resultTypes, bool entity)
		{
			string property;
			if (method == "getServerProperty" && args.Count > 0 && ServerProperties.TryGetValue((string)args[0] ?? string.Empty, out property))
			{
				return property;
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
			if (method == "selectSalaryReportByDepartments" && store.OfTypes(new[] { "SalaryReport" }).Count == 0)
			{
				return SalaryReport();
			}
			if (method == "getChequeReport" && store.OfTypes(new[] { "ChequeReport" }).Count == 0)
			{
				return ChequeReport();
			}
			// processDocuments / undoProcessDocuments(ids): the stored documents with those ids (the keys of
			// the id -> document type object) get their posted mark set (or cleared); each answers a valid result.
			if (method == "processDocuments" || method == "undoProcessDocuments")
			{
				Guid key;
				var posted = args.OfType<JObject>().SelectMany(a => a.Properties()).Where(p => Guid.TryParse(p.Name, out key)).Select(p => Guid.Parse(p.Name)).ToList();
				var answers = new JObject();
				foreach (var item in store.WithIds(posted))
				{
					store.SetField(item.Id, item.Type, "processed", method == "processDocuments");
					answers[item.Id.ToString()] = new JObject { ["$type"] = "DocumentValidationResult", ["valid"] = true };
				}
				return answers;
			}
			if (Starts(method, "set") && args.Count == 2 && SetField(method, args))
			{
				return JValue.CreateNull();
			}
			var types = string.IsNullOrEmpty(resultTypes) ? new List<string>() : resultTypes.Split('|').ToList();
			var ids = new List<Guid>();
			CollectIds(args, ids);
			var saved = new List<JObject>();
			var marked = false;
			if (Starts(method, "delete", "remove"))
			{
				ids.ForEach(id => marked |= store.MarkDeleted(id, true));
			}
			else if (Starts(method, "restore", "undelete"))
			{
				ids.ForEach(id => marked |= store.MarkDeleted(id, false));
			}
			else if (!Starts(method, ReadPrefixes))
			{
				foreach (var arg in args)
				{
					CollectSaved(arg, saved);
				}
				saved.ForEach(store.Put);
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
					return result != null ? (JToken)result : types.Count == 0 || entity || Starts(method, "try") ? JValue.CreateNull() : new JObject();
				case "dictionary":
					return method == "getAllUnpaidDocuments" ? UnpaidDocuments(args) : method == "getSaleEvents" ? SaleEvents(args) : (JToken)new JObject();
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
		/// row per stored, not deleted user (id, name, code); the stand-in keeps no attendance,
		/// rates or payments, so the sums are 0.
		/// </summary>
		private JObject SalaryReport()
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
				.Where(v => v["deleted"] == null || v["deleted"].Type != JTokenType.Boolean || !(bool)v["deleted"]))
			{
				var values = new JObject
				{
					[ids["EmployeeIdColumn"]] = user["id"]?.DeepClone(),
					[ids["EmployeeNameColumn"]] = user["name"]?.DeepClone(),
					[ids["EmployeeCodeColumn"]] = user["code"]?.DeepClone()
				};
				foreach (var sum in columns.Skip(4))
					values[ids[sum.Key]] = 0m;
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
		/// incoming (or outgoing) invoices and services dated in the period, not deleted, each with
		/// its whole sum to pay, because the stand-in keeps no payments; what buyers owe (outgoing)
		/// comes negative, as the client turns it round. The dictionary travels as a list of
		/// key/value pairs.
		/// </summary>
		private JToken UnpaidDocuments(JArray args)
		{
			var from = args.Count > 0 && args[0].Type == JTokenType.Date ? (DateTime?)args[0] : null;
			var to = args.Count > 1 && args[1].Type == JTokenType.Date ? (DateTime?)args[1] : null;
			var incoming = args.Count < 5 || args[4].Type != JTokenType.Boolean || (bool)args[4];
			var kinds = incoming ? IncomingDocumentTypes : OutgoingDocumentTypes;
			var result = new JArray();
			foreach (var item in store.All())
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
				var date = document["dateIncoming"] != null && document["dateIncoming"].Type == JTokenType.Date ? (DateTime?)document["dateIncoming"] : null;
				if (date.HasValue && (from.HasValue && date.Value < from.Value.Date || to.HasValue && date.Value.Date > to.Value))
				{
					continue;
				}
				var sum = document["sum"] != null && document["sum"].Type != JTokenType.Null ? (decimal)document["sum"]
					: (document["items"] as JArray ?? new JArray()).OfType<JObject>()
						.Where(i => i["sum"] != null && i["sum"].Type != JTokenType.Null).Sum(i => (decimal)i["sum"]);
				result.Add(new JObject
				{
					["key"] = document,
					["value"] = new JObject { ["$type"] = "DocumentPaymentInfo", ["sumToPay"] = incoming ? sum : -sum, ["lastTransactionDate"] = null }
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
		/// getIncomingDocumentsRecords(ByDepartments)(dateFrom, dateTo, docType, ...): a list record
		/// for each stored document of that type dated in the period (deleted ones included, with
		/// their mark, as the document lists show them); a payroll's or a service's record also carries
		/// its department.
		/// </summary>
		private JToken DocumentRecords(JArray args)
		{
			var from = args.Count > 0 ? DateOf(args[0]) : null;
			var to = args.Count > 1 ? DateOf(args[1]) : null;
			var wanted = args.Count > 2 ? TypeName(args[2]) : null;
			var result = new JArray();
			foreach (var item in store.All())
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
				var record = new JObject
				{
					["$type"] = payroll ? "PayrollDocumentListRecord" : service ? "BaseServiceListRecord" : "AccountingDocumentListRecord",
					["documentID"] = item.Id.ToString(),
					["type"] = type.DeepClone(),
					["number"] = document["documentNumber"]?.DeepClone(),
					["date"] = date,
					["dateCreated"] = date,
					["dateModified"] = date,
					["processed"] = document["processed"]?.DeepClone() ?? false,
					["deleted"] = deleted,
					["sumToShow"] = document["sum"] != null && document["sum"].Type != JTokenType.Null ? document["sum"].DeepClone() : 0m
				};
				// A store document's list record also carries its amount, which group posting checks.
				if (!payroll && !service)
				{
					record["amount"] = record["sumToShow"].DeepClone();
				}
				// A payroll's list record also carries its department and the period it pays for.
				if (payroll)
				{
					record["department"] = document["department"]?.DeepClone();
					record["dateInterval"] = new JObject { ["$type"] = "DateInterval", ["from"] = document["dateFrom"]?.DeepClone(), ["to"] = document["dateTo"]?.DeepClone() };
				}
				// A service's list record also carries its department and its counteragent (the supplier or buyer).
				if (service)
				{
					record["department"] = document["department"]?.DeepClone();
					record["counteragent"] = document["supplier"]?.DeepClone();
				}
				result.Add(record);
			}
			return result;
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
			foreach (var item in store.All())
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

		/// <summary>A date, whether it is kept as a date or as the text the client sent (dates are read as text).</summary>
		private static DateTime? DateOf(JToken token)
		{
			DateTime date;
			if (token == null)
				return null;
			if (token.Type == JTokenType.Date)
				return (DateTime)token;
			return token.Type == JTokenType.String && DateTime.TryParse((string)token, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind, out date) ? date : (DateTime?)null;
		}

		/// <summary>The name of an enumeration value, whether it travels as a string or as an object holding it.</summary>
		private static string TypeName(JToken type)
		{
			return type.Type == JTokenType.String ? (string)type
				: type.Type == JTokenType.Object ? ((JObject)type).Properties().Where(p => p.Value.Type == JTokenType.String && !p.Name.StartsWith("$")).Select(p => (string)p.Value).FirstOrDefault() : null;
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
