using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.PaymentTypes.SubPanels
{
	/// <summary>
	/// Панель выбора покупателей документа: явный список клиентов или ценовые категории клиентов.
	/// </summary>
	public sealed class DocumentClientSelectionPanel : XtraUserControl
	{
		private readonly CheckBox checkUseExplicitClientsList = new CheckBox();
		private readonly CheckedListBox clientSelection = new CheckedListBox();
		private readonly CheckedListBox priceCategorySelection = new CheckedListBox();

		public DocumentClientSelectionPanel()
		{
			checkUseExplicitClientsList.Dock = DockStyle.Top;
			checkUseExplicitClientsList.Name = "checkUseExplicitClientsList";
			checkUseExplicitClientsList.CheckedChanged += (sender, args) => UpdateEnabled();
			clientSelection.Dock = DockStyle.Fill;
			clientSelection.CheckOnClick = true;
			clientSelection.Name = "clientSelection";
			priceCategorySelection.Dock = DockStyle.Bottom;
			priceCategorySelection.CheckOnClick = true;
			priceCategorySelection.Name = "priceCategorySelection";
			Controls.Add(clientSelection);
			Controls.Add(priceCategorySelection);
			Controls.Add(checkUseExplicitClientsList);
			UpdateEnabled();
		}

		/// <summary>
		/// True: the document goes to the clients checked in the list; false: to the clients of the
		/// checked price categories.
		/// </summary>
		public bool UseExplicitClientsList
		{
			get { return checkUseExplicitClientsList.Checked; }
			set { checkUseExplicitClientsList.Checked = value; }
		}

		/// <summary>All clients the list offers.</summary>
		public IEnumerable<User> Clients
		{
			get { return clientSelection.Items.Cast<User>().ToList(); }
		}

		public IEnumerable<User> SelectedClients
		{
			get { return clientSelection.CheckedItems.Cast<User>().ToList(); }
			set { SetChecked(clientSelection, value.Cast<object>()); }
		}

		public IEnumerable<ClientPriceCategory> SelectedPriceCategories
		{
			get { return priceCategorySelection.CheckedItems.Cast<ClientPriceCategory>().ToList(); }
			set { SetChecked(priceCategorySelection, value.Cast<object>()); }
		}

		/// <summary>
		/// Reloads the clients and price categories that are not deleted; checked items that are
		/// still offered stay checked.
		/// </summary>
		public void FilterClients()
		{
			var selectedClients = SelectedClients.ToList();
			var selectedCategories = SelectedPriceCategories.ToList();
			Fill(clientSelection, EntityManager.INSTANCE.GetAllNotDeleted<User>().Where(user => user.Client).OrderBy(user => user.NameLocal));
			Fill(priceCategorySelection, EntityManager.INSTANCE.GetAllNotDeleted<ClientPriceCategory>().OrderBy(category => category.ToString()));
			SelectedClients = selectedClients;
			SelectedPriceCategories = selectedCategories;
		}

		private static void Fill(CheckedListBox list, IEnumerable<object> items)
		{
			list.BeginUpdate();
			try
			{
				list.Items.Clear();
				foreach (var item in items)
					list.Items.Add(item);
			}
			finally
			{
				list.EndUpdate();
			}
		}

		/// <summary>
		/// Checks exactly the given items; an item not yet in the list is added to it.
		/// </summary>
		private static void SetChecked(CheckedListBox list, IEnumerable<object> items)
		{
			var toCheck = new HashSet<object>(items);
			foreach (var item in toCheck)
			{
				if (!list.Items.Contains(item))
					list.Items.Add(item);
			}
			for (int i = 0; i < list.Items.Count; i++)
				list.SetItemChecked(i, toCheck.Contains(list.Items[i]));
		}

		private void UpdateEnabled()
		{
			clientSelection.Enabled = checkUseExplicitClientsList.Checked;
			priceCategorySelection.Enabled = !checkUseExplicitClientsList.Checked;
		}
	}
}
