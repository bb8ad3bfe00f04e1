/*
 * Bundles a context-menu caption with three delegates that decide what the item runs, when it is
 * enabled and when it is shown.
 */
using System;
using Brarovo.Data;

namespace Brarovo.UI.CashBookViewModes
{
	public class CashBookContextMenuItem
	{
		public CashBookContextMenuItem(String caption, MenuItemAction action, MenuItemEnabled enabled, MenuItemVisible visible)
		{
			Caption= caption;
			Action = action;
			Enabled = enabled;
			Visible = visible;
		}

		/// <summary>
		/// Defaults Visible to a lambda returning true, so the item shows for every record.
		/// </summary>
		public CashBookContextMenuItem(String caption, MenuItemAction action, MenuItemEnabled enabled) : this(caption, action, enabled, (AccountRegisterRecord x) => true)
		{ }

		public String Caption { get; set;}
		public MenuItemAction Action { get; set;}
		public MenuItemEnabled Enabled { get; set;}
		public MenuItemVisible Visible { get; set;}
	}
}
