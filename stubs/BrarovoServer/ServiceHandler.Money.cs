// Stand-in for the client's own server: money paid and received, kept as register records of the
// cash book's ledger, the balances summed from them, unpaid documents by counteragent, and the
// scheduled payments generated from their requests.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace BrarovoServer
{
	/// <summary>
	/// The ledger is the one stored account record list. A register record belongs to the register
	/// of the account under its "registerAccount" (a field of the stand-in's own), else to the
	/// list's account; its sum is positive for money into that account, negative for money out of
	/// it, and its "account" is the account on the other side. The list's start balance is the
	/// opening balance of its account as a whole (of no counteragent or department).
	/// </summary>
	public partial class ServiceHandler
	{
		/// <summary>The scheduled period units in the client's order (an enum travels as its number).</summary>
		private static readonly string[] PeriodTypes = { "NONE", "DAY", "WEEK", "MONTH", "YEAR" };

		private readonly object ledgerSync = new object();

		/// <summary>The answer of a money call, or null when the method is none of these.</summary>
		private JToken AnswerMoney(string method, JArray args)
		{
			var list = StoredRecordList(JValue.CreateNull());
			switch (method)
			{
				// addAdvanceForListEmployees(userPays, date, account, counteragent, department, comment,
				// cashFlowCategory, payrollId): paid out of the account to each employee.
				case "addAdvanceForListEmployees" when args.Count == 8:
					return PayEmployees(args[0], args[2], ChartAccount("employeeCurrentLiabilities"), false, TransactionTypeOf("ADVANCE"),
						args[1], args[4], args[3], args[6], null, args[7], args[5]);
				// addPayInOrOutForListEmployees(userPays, chiefAccount, counteragent, payInOutType, date,
				// account, department, cashFlowCategory, conception, payrollId, _, comment): the chief
				// account's pay-in or pay-out of each employee's sum, against the account.
				case "addPayInOrOutForListEmployees" when args.Count == 12:
					var type = args[3] is JObject ? args[3]["type"] : null;
					return PayEmployees(args[0], args[1], args[5], NameOf(type) == "PAYIN", type, args[4], args[6], args[2], args[7], args[8], args[9], args[11]);
				// postSalaryForListEmployees(userPays, date, department): each employee's salary is owed
				// to him: out of the employees' account of the chart (the stored setup's) to the
				// salary expense.
				case "postSalaryForListEmployees" when args.Count == 3:
					PayEmployees(args[0], ChartAccount("employeeCurrentLiabilities"), ChartAccount("salaryExpense"), false, TransactionTypeOf("CUSTOM"),
						args[1], args[2], null, null, null, null, null);
					return JValue.CreateNull();
				case "setPaymentsForInvoices" when args.Count == 2:
				case "setPaymentsForOutgoingDocuments" when args.Count == 2:
					return PayDocuments(args[0], method == "setPaymentsForInvoices");
				// getRegisterRecordsByDepartments(account, from, to, user, departments): the account's
				// records of the user (any when none) in the departments (any when null) dated from
				// the first day to the last, after the balance before the first day.
				case "getRegisterRecordsByDepartments" when args.Count == 5:
					var from = DateOf(args[1]);
					var to = DateOf(args[2]);
					return new JObject
					{
						["$type"] = "AccountRecordList",
						["account"] = args[0].DeepClone(),
						["startBalance"] = Balance(list, args[0], args[3], args[4], from?.Date),
						["records"] = new JArray(RegisterRecords(list, args[0], args[3], args[4]).Where(r => !DateOf(r["date"]).HasValue
							|| (!from.HasValue || DateOf(r["date"]).Value >= from.Value.Date) && (!to.HasValue || DateOf(r["date"]).Value.Date <= to.Value.Date))
							.Select(r => r.DeepClone()))
					};
				// getTransactionsById(ids): the transactions of the ledger's records asked for, out of the
				// record's register into its account for a negative sum, the other way otherwise; without
				// such records, as stored.
				case "getTransactionsById" when args.Count == 1:
					var wanted = new List<Guid>();
					CollectIds(args[0], wanted);
					var transactions = ((JArray)list["records"]).OfType<JObject>().Where(r => wanted.Contains(Store.IdOf(r))).Select(r =>
					{
						var own = Side(r.Property("registerAccount") != null ? r["registerAccount"] : list["account"], r["secondCounterAgent"]);
						var other = Side(r["account"], r["counterAgent"]);
						return Transaction(r, Number(r["sum"]) < 0 ? own : other, Number(r["sum"]) < 0 ? other : own);
					}).ToList();
					return transactions.Count > 0 ? new JArray(transactions) : null;
				// getAccountBalanceFor...(date, account, [department], [counteragent]): the balance before the date.
				case "getAccountBalanceForDepartmentAndCounteragent" when args.Count == 4:
					return Balance(list, args[1], args[3], new JArray(args[2].DeepClone()), DateOf(args[0]));
				case "getAccountBalanceForDepartment" when args.Count == 3:
					return Balance(list, args[1], null, new JArray(args[2].DeepClone()), DateOf(args[0]));
				case "getAccountBalanceForCounteragent" when args.Count == 3:
					return Balance(list, args[1], args[2], null, DateOf(args[0]));
				// getAccountsBalanceForDepartments(date, departments): each stored account with its balance
				// in the departments (as a whole when none are given) before the date.
				case "getAccountsBalanceForDepartments" when args.Count == 2:
					return new JArray(store.OfTypes(new[] { "Account" }).Select(i => new JObject { ["key"] = i.Value.DeepClone(), ["value"] = Balance(list, i.Value, null, args[1], DateOf(args[0])) }));
				// getCashAccountsBalanceByDepartments(date, departments): for each department, each cash
				// account of the ledger with its balance in the department before the date.
				case "getCashAccountsBalanceByDepartments" when args.Count == 2:
					var cash = ((JArray)list["records"]).OfType<JObject>().Select(r => r.Property("registerAccount") != null ? r["registerAccount"] : list["account"])
						.Concat(new[] { list["account"] }).OfType<JObject>().GroupBy(Store.IdOf).Select(g => Stored(g.First()))
						.Where(a => a is JObject && NameOf(a["type"]) == "CASH").ToList();
					return new JArray((args[1] as JArray ?? new JArray()).OfType<JObject>().Select(department => new JObject
					{
						["key"] = department.DeepClone(),
						["value"] = new JArray(cash.Select(account => new JObject
						{
							["key"] = account.DeepClone(),
							["value"] = Balance(list, account, null, new JArray(department.DeepClone()), DateOf(args[0]))
						}))
					}));
				// selectAllUsersBalances(date, account): each counteragent of the account's records with
				// his balance before the date.
				case "selectAllUsersBalances" when args.Count == 2:
					return new JArray(RegisterRecords(list, args[1], null, null).Where(r => r["counterAgent"] is JObject && DateOf(r["date"]) < DateOf(args[0]))
						.GroupBy(r => Store.IdOf((JObject)r["counterAgent"]))
						.Select(g => new JObject { ["key"] = Stored(g.First()["counterAgent"]), ["value"] = g.Sum(r => Number(r["sum"])) }));
				// getAvailableUnpaidDocuments(counteragents, departments, from, to): the unpaid incoming
				// and outgoing documents (see getAllUnpaidDocuments) of each counteragent asked.
				case "getAvailableUnpaidDocuments" when args.Count == 4:
					var asked = new List<Guid>();
					CollectIds(args[0], asked);
					var unpaid = new[] { true, false }.SelectMany(incoming => ((JArray)UnpaidDocuments(new JArray(args[2], args[3], null, args[1], incoming))).OfType<JObject>())
						.Where(pair => pair["key"]["supplier"] is JObject && asked.Contains(Store.IdOf((JObject)pair["key"]["supplier"])));
					return new JArray(unpaid.GroupBy(pair => Store.IdOf((JObject)pair["key"]["supplier"]))
						.Select(g => new JObject { ["key"] = Stored(g.First()["key"]["supplier"]), ["value"] = new JArray(g) }));
				case "getGenerateScheduledPaymentsCount" when args.Count == 2:
					return ScheduledDues(args).Count;
				// generateScheduledPayments(requests, departments): a stored, unpaid payment for each due
				// date and department of each request; a result without errors per request.
				case "generateScheduledPayments" when args.Count == 2:
					foreach (var due in ScheduledDues(args))
					{
						var payment = new JObject { ["$type"] = "AbstractScheduledPayment", ["id"] = Guid.NewGuid().ToString(), ["deleted"] = false, ["paid"] = false };
						foreach (var field in new[] { "name", "sum", "paymentType", "counteragent", "expenseAccount", "writeoffAccount", "conception", "cashFlowCategory" })
							payment[field] = due.Item1[field]?.DeepClone();
						payment["number"] = due.Item1["documentNumber"]?.DeepClone();
						payment["dueDate"] = due.Item2.ToString("yyyy-MM-ddTHH:mm:ss");
						payment["department"] = due.Item3.DeepClone();
						store.Put(payment);
					}
					return new JArray((args[0] as JArray ?? new JArray()).OfType<JObject>().Where(r => (bool?)r["deleted"] != true)
						.Select(r => new JObject { ["$type"] = "GeneratePaymentsResult", ["errors"] = new JArray() }));
			}
			return null;
		}

		/// <summary>
		/// A record per employee (key/value pairs of user and sum) in the register's account (none:
		/// kept in no register), against the counter account, positive for a pay-in, negative
		/// otherwise; answered per employee as the transaction between the two accounts, the
		/// employee on the counter account's side.
		/// </summary>
		private JArray PayEmployees(JToken pays, JToken register, JToken counterAccount, bool payIn, JToken type, JToken date, JToken department,
			JToken secondCounteragent, JToken cashFlowCategory, JToken conception, JToken documentId, JToken comment)
		{
			var records = new List<JObject>();
			var answer = new JArray();
			foreach (var pair in (pays as JArray ?? new JArray()).OfType<JObject>().Where(p => p["key"] is JObject))
			{
				var record = RegisterRecord(register, counterAccount, pair["key"], date, type, department, payIn ? Number(pair["value"]) : -Number(pair["value"]), comment);
				record["secondCounterAgent"] = secondCounteragent?.DeepClone();
				record["cashFlowCategory"] = cashFlowCategory?.DeepClone();
				record["conception"] = conception?.DeepClone();
				record["documentId"] = documentId?.DeepClone();
				records.Add(record);
				var own = Side(register, secondCounteragent);
				var other = Side(counterAccount, pair["key"]);
				answer.Add(new JObject { ["key"] = pair["key"].DeepClone(), ["value"] = Transaction(record, payIn ? other : own, payIn ? own : other) });
			}
			Book(records);
			return answer;
		}

		/// <summary>
		/// setPaymentsForInvoices / setPaymentsForOutgoingDocuments(items, print): each item's sum is
		/// paid on its document (which owes that much less in the unpaid documents afterwards), out
		/// of the item's account to the supplier (the chart's suppliers account) or into it from the
		/// buyer (the invoice's revenue debit account). Answers the transactions whose two accounts
		/// are known.
		/// </summary>
		private JArray PayDocuments(JToken items, bool invoices)
		{
			var records = new List<JObject>();
			var answer = new JArray();
			foreach (var item in (items as JArray ?? new JArray()).OfType<JObject>())
			{
				var document = Field(item, "document") as JObject;
				var sum = Field(item, "sum");
				if (document == null || sum == null || sum.Type == JTokenType.Null)
					continue;
				lock (paidSums)
				{
					decimal paid;
					paidSums.TryGetValue(Store.IdOf(document), out paid);
					paidSums[Store.IdOf(document)] = paid + (decimal)sum;
				}
				var register = Field(item, "account");
				var counterAccount = invoices ? ChartAccount("suppliersAccount") : document["revenueDebitAccount"];
				var record = RegisterRecord(register, counterAccount, document["supplier"], Field(item, "date"), TransactionTypeOf(invoices ? "PAYOUT" : "PAYIN"),
					document["department"], invoices ? -(decimal)sum : (decimal)sum, null);
				record["cashFlowCategory"] = Field(item, "cashFlowCategory")?.DeepClone();
				record["documentId"] = Store.IdOf(document).ToString();
				record["number"] = document["documentNumber"]?.DeepClone();
				records.Add(record);
				if (register is JObject && counterAccount is JObject)
				{
					var own = Side(register, null);
					var other = Side(counterAccount, document["supplier"]);
					answer.Add(Transaction(record, invoices ? own : other, invoices ? other : own));
				}
			}
			Book(records);
			return answer;
		}

		/// <summary>
		/// Each bank statement payment loaded (BankStatementTransaction) is a record of its account's
		/// register against its correspondent account and counteragent, of the type of imported
		/// statements, positive for an incoming payment, negative for an outgoing one.
		/// </summary>
		private void BookBankStatements(JToken transactions)
		{
			Book((transactions as JArray ?? new JArray()).OfType<JObject>().Select(t =>
			{
				var sum = Number(Field(t, "sum"));
				var record = RegisterRecord(Field(t, "account"), Field(t, "corrAccount"), Field(t, "counteragent"), Field(t, "date"),
					TransactionTypeOf("IMPORTED_BANK_STATEMENT"), Field(t, "department"), (bool?)Field(t, "incoming") == true ? sum : -sum, Field(t, "comment"));
				record["cashFlowCategory"] = Field(t, "cashFlowCategory")?.DeepClone();
				record["conception"] = Field(t, "conception")?.DeepClone();
				return record;
			}).ToList());
		}

		/// <summary>
		/// Money paid to the user in the interval (args[0]) as register records of the type (the
		/// report's rows are of every department, and so are these sums).
		/// </summary>
		private decimal PaidToEmployee(JObject user, string type, JArray args)
		{
			var from = DateOf(args.Count > 0 ? (args[0] as JObject)?["from"] : null);
			var to = DateOf(args.Count > 0 ? (args[0] as JObject)?["to"] : null);
			return -((JArray)StoredRecordList(JValue.CreateNull())["records"]).OfType<JObject>()
				.Where(r => NameOf(r["type"]) == type && SameId(r["counterAgent"], user))
				.Where(r => DateOf(r["date"]).HasValue && (!from.HasValue || DateOf(r["date"]).Value >= from.Value.Date) && (!to.HasValue || DateOf(r["date"]).Value.Date <= to.Value.Date))
				.Sum(r => Number(r["sum"]));
		}

		/// <summary>
		/// The records of the account's register, of the counteragent (any when none is given) and in
		/// the departments (any when no list is given).
		/// </summary>
		private static IEnumerable<JObject> RegisterRecords(JObject list, JToken account, JToken counteragent, JToken departments)
		{
			var departmentIds = new List<Guid>();
			CollectIds(departments ?? JValue.CreateNull(), departmentIds);
			return ((JArray)list["records"]).OfType<JObject>().Where(r =>
				SameId(r.Property("registerAccount") != null ? r["registerAccount"] : list["account"], account)
				&& (!(counteragent is JObject) || SameId(r["counterAgent"], counteragent))
				&& (!(departments is JArray) || r["department"] is JObject && departmentIds.Contains(Store.IdOf((JObject)r["department"]))));
		}

		/// <summary>
		/// The account's balance before the moment (of the counteragent, in the departments): its
		/// records' sums, after, when neither is asked, the list's opening balance when it is the
		/// list's account and the stored account's own opening balance when dated before the moment.
		/// </summary>
		private decimal Balance(JObject list, JToken account, JToken counteragent, JToken departments, DateTime? before)
		{
			var stored = Stored(account) as JObject;
			var opening = counteragent is JObject || departments is JArray ? 0m : (SameId(list["account"], account) ? Number(list["startBalance"]) : 0m)
				+ (stored != null && DateOf(stored["startBalanceDate"]) < (before ?? DateTime.MinValue) ? Number(stored["startBalanceSum"]) : 0m);
			return opening + RegisterRecords(list, account, counteragent, departments)
				.Where(r => DateOf(r["date"]) < (before ?? DateTime.MinValue)).Sum(r => Number(r["sum"]));
		}

		/// <summary>Adds the records to the stored account record list.</summary>
		private void Book(List<JObject> records)
		{
			lock (ledgerSync)
			{
				var list = (JObject)StoredRecordList(JValue.CreateNull()).DeepClone();
				foreach (var record in records)
					((JArray)list["records"]).Add(record);
				store.Put(list);
			}
		}

		private static JObject RegisterRecord(JToken register, JToken account, JToken counteragent, JToken date, JToken type, JToken department, decimal sum, JToken comment)
		{
			return new JObject
			{
				["$type"] = "AccountRegisterRecord",
				["id"] = Guid.NewGuid().ToString(),
				["registerAccount"] = register?.DeepClone(),
				["date"] = date?.DeepClone(),
				["dateSecondary"] = date?.DeepClone(),
				["type"] = type?.DeepClone(),
				["account"] = account?.DeepClone(),
				["counterAgent"] = counteragent?.DeepClone(),
				["department"] = department?.DeepClone(),
				["sum"] = sum,
				["toFlag"] = sum > 0,
				["comment"] = comment?.DeepClone()
			};
		}

		/// <summary>The client's AccountingTransaction of a register record, its sum as paid.</summary>
		private static JObject Transaction(JObject record, JObject from, JObject to)
		{
			return new JObject
			{
				["$type"] = "AccountingTransaction",
				["id"] = record["id"].DeepClone(),
				["num"] = record["number"]?.DeepClone(),
				["cashOrderNumber"] = record["cashOrderNumber"]?.DeepClone(),
				["date"] = record["date"]?.DeepClone(),
				["sum"] = Math.Abs(Number(record["sum"])),
				["type"] = record["type"]?.DeepClone(),
				["department"] = record["department"]?.DeepClone(),
				["comment"] = record["comment"]?.DeepClone(),
				["documentId"] = record["documentId"]?.DeepClone(),
				["from"] = from,
				["to"] = to
			};
		}

		private static JObject Side(JToken account, JToken counteragent)
		{
			return new JObject
			{
				["$type"] = "AccountingTransactionSide",
				["<Account>k__BackingField"] = account?.DeepClone(),
				["<Counteragent>k__BackingField"] = counteragent?.DeepClone()
			};
		}

		private static JObject TransactionTypeOf(string name)
		{
			return new JObject { ["$type"] = "TransactionType", ["name"] = name };
		}

		/// <summary>An account of the chart of accounts of the stored setup (CafeSetup); null when none is stored.</summary>
		private JToken ChartAccount(string name)
		{
			var setup = store.OfTypes(new[] { "CafeSetup" }).Select(i => i.Value).LastOrDefault();
			return (setup?["chartOfAccounts"] as JObject)?[name]?.DeepClone() ?? JValue.CreateNull();
		}

		/// <summary>
		/// The due dates of the requests (not deleted) from their start to their end, a period apart
		/// (once, at the start, without a period), each with the request and one of its departments
		/// (those asked when it names none; none when neither does).
		/// </summary>
		private static List<Tuple<JObject, DateTime, JToken>> ScheduledDues(JArray args)
		{
			var dues = new List<Tuple<JObject, DateTime, JToken>>();
			foreach (var request in (args[0] as JArray ?? new JArray()).OfType<JObject>().Where(r => (bool?)r["deleted"] != true))
			{
				var start = DateOf(request["start"]);
				if (!start.HasValue)
					continue;
				var end = DateOf(request["end"]) ?? start.Value;
				var period = request["period"] as JObject;
				var unit = period == null ? null : Field(period, "periodType");
				var unitName = unit == null || unit.Type == JTokenType.Null ? "NONE" : unit.Type == JTokenType.Integer ? PeriodTypes[(int)unit] : (string)unit;
				var step = period == null ? 0 : (int)Number(Field(period, "periodValue"));
				var departments = request["departments"] is JArray own && own.Count > 0 ? own
					: args[1] is JArray asked && asked.Count > 0 ? asked : new JArray(JValue.CreateNull());
				for (var due = start.Value; due <= end; due = unitName == "DAY" ? due.AddDays(step) : unitName == "WEEK" ? due.AddDays(7 * step)
					: unitName == "MONTH" ? due.AddMonths(step) : due.AddYears(step))
				{
					foreach (var department in departments)
						dues.Add(Tuple.Create(request, due, department));
					if (unitName == "NONE" || step <= 0)
						break;
				}
			}
			return dues;
		}

		/// <summary>The stored value with the id of the one given (sent by the client), else that one.</summary>
		private JToken Stored(JToken value)
		{
			return value is JObject ? store.WithIds(new[] { Store.IdOf((JObject)value) }).Select(i => (JToken)i.Value.DeepClone()).FirstOrDefault() ?? value.DeepClone() : value;
		}

		private static bool SameId(JToken one, JToken other)
		{
			return one is JObject && other is JObject && Store.IdOf((JObject)one) != Guid.Empty && Store.IdOf((JObject)one) == Store.IdOf((JObject)other);
		}

		private static decimal Number(JToken value)
		{
			return value != null && value.Type != JTokenType.Null ? (decimal)value : 0m;
		}

		/// <summary>The name of a named value (DocumentType, TransactionType ...) sent as an object or as text.</summary>
		private static string NameOf(JToken value)
		{
			if (value is JObject && value["name"] != null && value["name"].Type == JTokenType.String)
				return (string)value["name"];
			return value == null || value.Type == JTokenType.Null ? null : TypeName(value);
		}
	}
}
