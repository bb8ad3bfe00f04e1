/*
 * Presents the budget-plan list for a view that talks to it only through delegates set on the
 * view, each taking a row index. OnUpdateView loads the plans for a year range from the
 * repository, converts each to a BudgetListRecord, keeps that list and hands it to the view. The
 * other handlers read that kept list by index, so they describe the rows from the last update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.BudgetFlow;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.Finances.BudgetFlow
{
	public class BudgetListPresenter
	{
		/// <summary>
		/// Date format for the period column, keyed by budget type; a type with no entry here makes
		/// OnGetPeriodDisplayText throw KeyNotFoundException.
		/// </summary>
		private readonly Dictionary<BudgetType, string> typeToPeriodFormat = new Dictionary<BudgetType, string>();

		private readonly IBudgetListView view;
		private readonly IBudgetListRepository repository;
		private List<BudgetListRecord> model = new List<BudgetListRecord>();

		public BudgetListPresenter(IBudgetListView view, IBudgetListRepository repository)
		{
			typeToPeriodFormat.Add(BudgetType.PNL, "yyyy");
			typeToPeriodFormat.Add(BudgetType.MON, "MM yyyy");

			this.view = view;
			this.repository = repository;
			this.view.UpdateView = OnUpdateView;
			this.view.GetBudgetIdAndType = OnGetBudgetIdAndType;
			this.view.GetPeriodDisplayText = OnGetPeriodDisplayText;
			this.view.IsProcessed = OnIsProcessed;
			this.view.IsDeleted = OnIsDeleted;
			this.view.SetDeletedStatus = OnSetDeletedStatus;
		}

		public IEnumerable<BudgetListRecord> Model
		{
			get { return model; }
		}

		private bool OnSetDeletedStatus(int index, bool delete)
		{
			return repository.SetDeletedStatus(model[index].ToBudgetPlanDocumentListRecord(), delete);
		}

		private bool OnIsDeleted(int index)
		{
			return model[index].Deleted;
		}

		private bool OnIsProcessed(int index)
		{
			return model[index].Proccessed;
		}

		private string OnGetPeriodDisplayText(int index)
		{
			// PNL budgets show only the four-digit year, while MON budgets show the two-digit
			// month followed by the year.
			return model[index].Date.ToString(typeToPeriodFormat[model[index].Type]);
		}

		public Tuple<Guid, BudgetType> OnGetBudgetIdAndType(int i)
		{
			var record = model[i];
			// A null entry yields an empty id with type PNL instead of throwing.
			return record == null ? new Tuple<Guid, BudgetType>(Guid.Empty, BudgetType.PNL) : new Tuple<Guid, BudgetType>(record.Id, record.Type);
		}

		public void OnUpdateView(int yearFrom, int yearTo)
		{
			var records = repository.GetBudgetPlanList(yearFrom, yearTo).ToList();
			// The explicit conversion in BudgetListRecord fills missing ids and dates with
			// GetValueOrFakeDefault.
			model = records.Select(r => (BudgetListRecord)r).ToList();
			view.SetData(model);
		}
	}
}
