// Stand-in for the client's own server: the budget services (annualPnLBudget, monthlyPnLBudget):
// the profit and loss budget hierarchy over the chart of accounts it holds, new yearly and monthly
// plans over it, the plans saved, deleted and restored, and copies of them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace BrarovoServer
{
	public partial class ServiceHandler
	{
		/// <summary>The hierarchy's groups under profit and loss: id, name, whether it counts negative, and the account types it holds.</summary>
		private static readonly Tuple<Guid, string, bool, string[]>[] BudgetGroups =
		{
			Tuple.Create(new Guid("2b6f7a10-5c3e-4d8a-9f21-7e4b0c9d1e01"), "Income", false, new[] { "INCOME", "OTHER_INCOME" }),
			Tuple.Create(new Guid("2b6f7a10-5c3e-4d8a-9f21-7e4b0c9d1e02"), "Expenses", true, new[] { "COST_OF_GOODS_SOLD", "EXPENSES", "OTHER_EXPENSES" })
		};

		/// <summary>The client's BudgetPlanItemValueType in its order (a value type travels as its number).</summary>
		private const int ManualValue = 1, CalculatedValue = 2;

		/// <summary>The ids the general settings have taken out of budgets (updateHierarchyUsage).</summary>
		private readonly HashSet<Guid> notInBudget = new HashSet<Guid>();

		/// <summary>The answer of a budget call, or null when the method is none of them.</summary>
		private JToken AnswerBudgets(string method, JArray args)
		{
			switch (method)
			{
				// getFullHierarchy: every profit and loss account, each saying whether it is used in
				// budgets; getHierarchy: the used ones, which the budgets plan.
				case "getFullHierarchy":
				case "getHierarchy":
					return BudgetHierarchy(method == "getFullHierarchy");
				// updateHierarchyUsage(ids): the accounts (and groups) not used in budgets from now on.
				case "updateHierarchyUsage" when args.Count == 1:
					notInBudget.Clear();
					(args[0] as JArray ?? new JArray()).Select(id => (string)id).ToList().ForEach(id => notInBudget.Add(Guid.Parse(id)));
					return JValue.CreateNull();
				// createBudgetPlan(year, departments) of the yearly budget, createBudgetPlan(date, departments)
				// of the monthly one: a new plan, not stored until saved.
				case "createBudgetPlan" when args.Count == 2:
					return NewBudgetPlan(args[0], args[1] as JArray ?? new JArray());
				// saveBudgetPlan(plan): kept under its budget id, so that each plan saved is listed and opens.
				case "saveBudgetPlan" when args.Count == 1 && args[0] is JObject:
					var plan = (JObject)args[0].DeepClone();
					var budgetId = Field(plan, "budgetId");
					plan["id"] = budgetId == null || budgetId.Type == JTokenType.Null ? Guid.NewGuid().ToString() : budgetId;
					store.Put(plan);
					return JValue.CreateNull();
				// setDeletedStatus(plan, deleted): the stored plan of that budget takes the deleted status,
				// or back the one it had before.
				case "setDeletedStatus" when args.Count == 2 && args[0] is JObject:
					var stored = StoredBudgetPlan(Field((JObject)args[0], "budgetId"));
					if (stored != null)
					{
						var id = Store.IdOf(stored);
						if ((bool)args[1])
							statusBeforeDeleted[id] = Field(stored, "documentStatus");
						stored["<DocumentStatus>k__BackingField"] = (bool)args[1] ? Status("DELETED") : statusBeforeDeleted.ContainsKey(id) ? statusBeforeDeleted[id] : Status("OPENED");
						store.Put(stored);
					}
					return JValue.CreateNull();
				// copyOfBudgetPlan(budgetId, departments): a new plan, not stored until saved, with the
				// stored one's comment, period, items and values.
				case "copyOfBudgetPlan" when args.Count == 2:
					var copy = StoredBudgetPlan(args[0]);
					if (copy == null)
						return JValue.CreateNull();
					var copyId = Guid.NewGuid().ToString();
					copy.Remove("id");
					copy["<BudgetId>k__BackingField"] = copyId;
					copy["<DocumentStatus>k__BackingField"] = Status("NEW");
					copy["<DateCreated>k__BackingField"] = copy["<DateModified>k__BackingField"] = DateTime.Now;
					foreach (var item in Field(copy, "items") as JArray ?? new JArray())
					{
						item["<Id>k__BackingField"] = Guid.NewGuid().ToString();
						item["<BudgetId>k__BackingField"] = copyId;
					}
					return copy;
			}
			return null;
		}

		/// <summary>The status each deleted budget (by id) had before it was deleted.</summary>
		private readonly Dictionary<Guid, JToken> statusBeforeDeleted = new Dictionary<Guid, JToken>();

		/// <summary>A copy of the stored plan of this budget id, or null.</summary>
		private JObject StoredBudgetPlan(JToken budgetId)
		{
			Guid id;
			return Guid.TryParse((string)budgetId, out id) ? store.WithIds(new[] { id }).Select(i => (JObject)i.Value.DeepClone()).FirstOrDefault() : null;
		}

		private static JObject Status(string name)
		{
			return new JObject { ["$type"] = "DocumentStatus", ["name"] = name };
		}

		/// <summary>
		/// Profit and loss (the root, the client's predefined node) over its groups, each over the
		/// stored, not deleted accounts of its types, expenses counting negative; a group without
		/// accounts is left out.
		/// </summary>
		private JObject BudgetHierarchy(bool full)
		{
			Func<int, Guid, JObject, JObject> item = (type, id, account) => new JObject
			{
				["$type"] = "BudgetPlanItemAccount",
				["itemType"] = type,
				["syntheticId"] = account == null ? id.ToString() : null,
				["account"] = account,
				["useInBudget"] = !notInBudget.Contains(id)
			};
			Func<string, int, Guid, Guid, bool, JObject, JObject> node = (name, type, groupId, accountId, negate, budgetAccount) => new JObject
			{
				["$type"] = "BudgetPlanAccountHierarchyNode",
				["type"] = type,
				["negate"] = negate,
				["name"] = name,
				["groupId"] = groupId.ToString(),
				["budgetAccount"] = budgetAccount,
				["accountId"] = accountId.ToString()
			};
			var group = Array.IndexOf(BudgetNodeTypes, "GROUP");
			var profitAndLoss = PredefinedId("PROFIT_AND_LOSS_BUDGET_NODE");
			var root = node("Profit and loss", group, profitAndLoss, Guid.Empty, false, item(Array.IndexOf(BudgetNodeTypes, "SyntheticGroup"), profitAndLoss, null));
			var accounts = store.OfTypes(new[] { "Account" }).Select(i => i.Value).Where(a => a["deleted"] == null || !(bool)a["deleted"]).ToList();
			var result = new JArray();
			var groups = new JArray();
			foreach (var budgetGroup in BudgetGroups)
			{
				var children = new JArray(accounts
					.Where(a => budgetGroup.Item4.Contains((string)a.SelectToken("type.name")) && (full || !notInBudget.Contains(Store.IdOf(a))))
					.Select(a => node((string)a["nameLocal"] ?? (string)a["name"], Array.IndexOf(BudgetNodeTypes, "ACCOUNT"), Guid.Empty, Store.IdOf(a), false, item(Array.IndexOf(BudgetNodeTypes, "ACCOUNT"), Store.IdOf(a), a))));
				if (children.Count == 0)
					continue;
				var groupNode = node(budgetGroup.Item2, group, budgetGroup.Item1, Guid.Empty, budgetGroup.Item3, item(Array.IndexOf(BudgetNodeTypes, "SyntheticGroup"), budgetGroup.Item1, null));
				groups.Add(groupNode);
				result.Add(new JObject { ["key"] = groupNode.DeepClone(), ["value"] = children });
			}
			result.Insert(0, new JObject { ["key"] = root.DeepClone(), ["value"] = groups });
			return new JObject { ["$type"] = "BudgetPlanAccountHierarchy", ["rootNode"] = root, ["result"] = result };
		}

		/// <summary>
		/// A new plan with an id of its own and an empty item for each department asked: the yearly
		/// one (a year asked) for each month and each node of the budget hierarchy (accounts entered,
		/// groups calculated), the monthly one (a date asked) for each day 1 to 31 (the client leaves
		/// out the days its month lacks) its revenue, orders count and average bill.
		/// </summary>
		private JObject NewBudgetPlan(JToken period, JArray departments)
		{
			var yearly = period.Type == JTokenType.Integer;
			var start = yearly ? new DateTime((int)period, 1, 1) : DateOf(period) ?? DateTime.Today;
			var budgetId = Guid.NewGuid().ToString();
			var nodes = new List<JObject>();
			if (yearly)
			{
				var hierarchy = BudgetHierarchy(false);
				nodes.Add((JObject)hierarchy["rootNode"]["budgetAccount"]);
				nodes.AddRange(hierarchy["result"].SelectMany(pair => pair["value"]).Select(child => (JObject)child["budgetAccount"]));
			}
			else
			{
				nodes.AddRange(new[] { "REVENUE", "ORDERS_COUNT", "AVERAGE_BILL" }.Select(type => new JObject { ["$type"] = "BudgetPlanItemAccount", ["itemType"] = Array.IndexOf(BudgetNodeTypes, type) }));
			}
			var items = new JArray();
			foreach (var department in departments)
				for (var period1 = 1; period1 <= (yearly ? 12 : 31); period1++)
					foreach (var budgetAccount in nodes)
						items.Add(new JObject
						{
							["<Id>k__BackingField"] = Guid.NewGuid().ToString(),
							["<BudgetId>k__BackingField"] = budgetId,
							["<CounterAccount>k__BackingField"] = new JObject { ["<Value>k__BackingField"] = budgetAccount.DeepClone() },
							["<Department>k__BackingField"] = department.DeepClone(),
							["<PeriodInBudget>k__BackingField"] = period1,
							["<ValueType>k__BackingField"] = budgetAccount["account"] is JObject || !yearly ? ManualValue : CalculatedValue
						});
			return new JObject
			{
				["<BudgetId>k__BackingField"] = budgetId,
				["<BudgetType>k__BackingField"] = new JObject { ["$type"] = "BudgetType", ["name"] = yearly ? "PNL" : "MON" },
				["<DocumentStatus>k__BackingField"] = new JObject { ["$type"] = "DocumentStatus", ["name"] = "NEW" },
				["<DateCreated>k__BackingField"] = DateTime.Now,
				["<DateModified>k__BackingField"] = DateTime.Now,
				["<StartDate>k__BackingField"] = start,
				["<Items>k__BackingField"] = items
			};
		}

		/// <summary>The id of one of the client's predefined nodes, made from its name as the client makes it.</summary>
		private static Guid PredefinedId(string systemName)
		{
			using (var md5 = MD5.Create())
				return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes("Brarovo.PredefinedGuids." + systemName)));
		}
	}
}
