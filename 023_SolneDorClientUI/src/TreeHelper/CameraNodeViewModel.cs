/*
 * Wraps a camera entity as a leaf of the tree and tracks whether it is marked for comparison,
 * selected, accepted or rejected. A change to its mark makes the parent recompute its own mark by
 * being set to null. Selecting the camera expands its parent. Status changes on the wrapped entity
 * are relayed as a HasError notification, and IsAccepted and IsRejected exclude each other.
 */
namespace SolneDor.ClientUI.TreeHelper
{
	using SolneDor.Base;
	using SolneDor.BusinessLogic;
	using SolneDor.ImageResources;
	using System.ComponentModel;

	/// <summary>
	/// Reference node viewmodel
	/// </summary>
	public class CameraNodeViewModel : BaseNodeViewModel, ISelectable
	{
		#region fields

		private readonly LightweightEntity _entityProperty;
		private bool _isAcceptedProperty;
		private bool? _isMarkedToCompareProperty;
		private bool _isRejectedProperty;
		private bool _isSelectedProperty;

		#endregion
		#region properties

		public bool IsFirstTimeComparison { get; set; }

		public LightweightEntity Entity
		{
			get { return _entityProperty; }
		}

		public override bool? IsMarkedToCompare
		{
			get { return _isMarkedToCompareProperty; }

			set
			{
				if (SetProperty(ref _isMarkedToCompareProperty, value, "IsMarkedToCompare"))
				{
					// Assigning null makes the parent derive its mark from all its children, so
					// the node must already be linked to a parent when this runs.
					Parent.IsMarkedToCompare = null;
				}
			}
		}

		public override bool? IsExpanded
		{
			get { return IsExpandedWithoutChecks; }

			set
			{
				// Collapsing is ignored and null becomes true, so a camera never passes null to
				// the base setter.
				if (value == false)
				{
					return;
				}
				base.IsExpanded = true;
			}
		}

		public bool HasError
		{
			// A negative own status or a negative inherited status counts as an error.
			get { return Entity.InheritedStatus < 0 || Entity.Status < 0; }
		}

		public bool IsAccepted
		{
			get { return _isAcceptedProperty; }
			set
			{
				// When a change to true is reported while the camera is rejected, IsRejected is
				// cleared, so both flags are never true together.
				if (SetProperty(ref _isAcceptedProperty, value, "IsAccepted") && value && _isRejectedProperty)
				{
					SetProperty(ref _isRejectedProperty, false, "IsRejected");
				}
			}
		}

		public bool IsRejected
		{
			get { return _isRejectedProperty; }
			set
			{
				if (SetProperty(ref _isRejectedProperty, value, "IsRejected") && value && _isAcceptedProperty)
				{
					SetProperty(ref _isAcceptedProperty, false, "IsAccepted");
				}
			}
		}

		#endregion
		#region constructors

		/// <summary>
		/// creates an new reference node
		/// </summary>
		public CameraNodeViewModel(long id, string name, EntityType nodeType, long parentId, ImageIdentifier image,
			LightweightEntity entity)
			: base(id, name, nodeType, parentId, image)
		{
			_entityProperty = entity;
			// Starts at false rather than null, so a parent's VerifyChildren sees a definite
			// value.
			_isMarkedToCompareProperty = false;
			// The tree view model clears this the first time IsAccepted or IsRejected changes, so
			// each camera is counted as processed only once.
			IsFirstTimeComparison = true;
			Entity.PropertyChanged += OnStatusChanged;
		}
		#endregion

		#region methods

		public override bool IsSelected
		{
			get { return _isSelectedProperty; }
			set
			{
				// Selecting casts Parent to PathNodeViewModel and sets its IsExpanded to null.
				// This expands the parent and sets the grandparent's IsExpanded to true, so the
				// camera becomes visible. Deselecting changes nothing else.
				if (SetProperty(ref _isSelectedProperty, value, "IsSelected") && value)
				{
					( (PathNodeViewModel)Parent ).IsExpanded = null;
				}
			}
		}

		private void OnStatusChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == LightweightEntity.StatusPropertyName
				|| e.PropertyName == LightweightEntity.InheritedStatusPropertyName)
			{
				OnPropertyChanged("HasError");
			}
		}

		#endregion

		public override void SetMarkInternally(bool value)
		{
			// Sets the mark without notifying the parent, for use when a parent pushes its own
			// mark down.
			SetProperty(ref _isMarkedToCompareProperty, value, "IsMarkedToCompare");
		}
	}
}
