/*
 * Gives cash flow types and categories one row shape so both can sit in a single tree: a type row
 * has no parent, and a category points either to its parent category or, at top level, to its
 * type's row. CashFlowCategoryBindingList adds the type rows first and then every category, then
 * follows entity insert and delete events, calling the refresh callback after each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.UI.CashFlow {
	public class CashFlowCategoriesGridRecord {
		public CashFlowCategoriesGridRecord(CashFlowType type) {
			IsTypeNode = true;
			this.type = type;
		}

		public CashFlowCategoriesGridRecord(CashFlowCategory category) {
			IsTypeNode = false;
			this.category = category;
		}

		public bool IsTypeNode {
			get; 
			private set;
		}

		public CashFlowType Type {
			get { return type; }
		}

		public CashFlowCategory Category {
			get { return category; }
		}

		public virtual Guid Id {
			get {
				return IsTypeNode ? GuidGenerator.GetHashGuid(type._Value) : category.Id;
			}
		}

		/// <summary>
		/// Top-level categories use the same GetHashGuid call on their type's value as the type
		/// row's Id, and this shared value is what joins them to that row.
		/// </summary>
		public virtual Guid? ParentId {
			get {
				return IsTypeNode
					? (Guid?)null
					: (category.ParentCategory != null ? category.ParentCategory.Id : GuidGenerator.GetHashGuid(category.Type._Value));
			}
		}

		public string Code {
			get { return IsTypeNode ? (string)null : category.Code; }
		}

		public virtual string Name {
			get { return IsTypeNode ? type.GetLocalName() : category.NameLocal; }
		}

		/// <summary>
		/// Type rows are never reported as deleted.
		/// </summary>
		public bool Deleted {
			get { return !IsTypeNode && category.Deleted; }
		}

		private readonly CashFlowCategory category;
		private readonly CashFlowType type;

		private void ContractInvariant() {
		}

		public override string ToString() {
			return Name;
		}
	}

	/// <summary>
	/// BindingList с элементами дерева категорий
	/// </summary>
	public class CashFlowCategoryBindingList : BindingList<CashFlowCategoriesGridRecord>, IDisposable {
		public CashFlowCategoryBindingList(Action refreshCallback) {
			this.refreshCallback = refreshCallback;
		}

		public void Refresh() {
			Clear();
			this.AddRange(CashFlowType.VALUES.Select(type => new CashFlowCategoriesGridRecord(type)));
			this.AddRange(EntityManager.INSTANCE.GetAll<CashFlowCategory>().Select(category => new CashFlowCategoriesGridRecord(category)));
			// The flag keeps repeated Refresh calls from adding the listener more than once.
			if(!listening) {
				EntityManager.INSTANCE.AddListener<CashFlowCategory>(OnCategoryChanged);
				listening = true;
			}
			refreshCallback();
		}

		/// <summary>
		/// Only INSERT and DELETE change the list, and any other event type just runs the callback.
		/// Delete removes rows by matching Id.
		/// </summary>
		private void OnCategoryChanged(CashFlowCategory entity, EntityEventType eventType) {
			switch(eventType) {
				case EntityEventType.INSERT:
					Add(new CashFlowCategoriesGridRecord(entity));
					break;
				case EntityEventType.DELETE:
					this.RemoveAll(r => r.Id == entity.Id);
					break;
			}
			refreshCallback();
		}

		public void Dispose() {
			EntityManager.INSTANCE.RemoveListener<CashFlowCategory>(OnCategoryChanged);
			// Resetting the flag lets a later Refresh subscribe again.
			listening = false;
		}

		private readonly Action refreshCallback;
		private bool listening;
	}
}
