/*
 * Represents a folder or branch node with an ordered list of children and a three-state mark: true
 * when every child is marked, false when none is, null when mixed. Setting a definite mark pushes
 * it down to the whole subtree and then asks the parent to recompute. Setting null recomputes from
 * the children and moves upward only if the value changed. Selecting this node is always undone.
 */
namespace SolneDor.ClientUI.TreeHelper
{
	using SolneDor.Base;
	using SolneDor.ImageResources;
	using System.Collections.Generic;

	/// <summary>
	/// represents a folder or a branch in the tree
	/// </summary>
	public class PathNodeViewModel : BaseNodeViewModel
	{
		#region fields

		private bool? _isMarkedToCompareProperty;
		private bool _isSelectedProperty;

		#endregion

		#region properties

		/// <summary>
		/// All the child nodes of the node
		/// </summary>
		public List<BaseNodeViewModel> Children { get; set; }

		public override bool IsSelected
		{
			get { return _isSelectedProperty; }
			set
			{
				// Selecting a folder is reverted: true is stored as false, and false is ignored.
				if (value)
				{
					SetProperty(ref _isSelectedProperty, false, "IsSelected");
				}
			}
		}

		public override bool? IsMarkedToCompare
		{
			get { return _isMarkedToCompareProperty; }
			set
			{
				const string propertyString = "IsMarkedToCompare";
				// Null means recompute from the children. For example, children marked true and
				// false give null, and the change then climbs to the parent so ancestors stay
				// consistent.
				if (value == null)
				{
					bool? verifiedValue = VerifyChildren();
					if (SetProperty(ref _isMarkedToCompareProperty, verifiedValue, propertyString) &&
						Parent != null)
					{
						Parent.IsMarkedToCompare = null;
					}
				}
				else if (SetProperty(ref _isMarkedToCompareProperty, value, "IsMarkedToCompare"))
				{
					// SetMarkInternally never calls back up into this node, so the parent is asked
					// to recompute only once, after the whole subtree has changed.
					MarkChildren(value.Value);

					if (Parent != null)
					{
						Parent.IsMarkedToCompare = null;
					}
				}
			}
		}

		#endregion

		#region constructors

		public PathNodeViewModel(long id, string name, EntityType nodeType, long parentId, ImageIdentifier image)
			: base(id, name, nodeType, parentId, image)
		{
			Children = new List<BaseNodeViewModel>();
			_isMarkedToCompareProperty = false;
		}

		#endregion

		#region methods

		/// <summary>
		/// Marks all the child nodes
		/// </summary>
		private void MarkChildren(bool value)
		{
			foreach (BaseNodeViewModel child in Children)
			{
				child.SetMarkInternally(value);
			}
		}

		public override void SetMarkInternally(bool value)
		{
			SetProperty(ref _isMarkedToCompareProperty, value, "IsMarkedToCompare");
			MarkChildren(value);
		}

		/// <summary>
		/// Check children nodes and their counts
		/// </summary>
		private bool? VerifyChildren()
		{
			// Each child is compared against true, and a null child makes the whole result null at
			// once.
			bool result = true;

			bool atLeastOneChildIsMarked = false;
			bool atLeastOneChildIsUnMarked = false;
			foreach (BaseNodeViewModel child in Children)
			{
				bool? childResult = child.IsMarkedToCompare;
				if (childResult == null)
				{
					return null;
				}
				if (childResult == result)
				{
					atLeastOneChildIsMarked = true;
				}
				else
				{
					atLeastOneChildIsUnMarked = true;
				}
			}

			if (atLeastOneChildIsUnMarked && atLeastOneChildIsMarked)
			{
				return null;
			}
			// With no children neither flag is set, so an empty folder reports false. Three
			// children all true give true, and all false give false.
			return atLeastOneChildIsMarked;
		}

		#endregion
	}
}
