/*
 * Gives report code a read-only view of a StoreSelectionControl's selection, with departments and
 * legal persons derived from the selected stores. Company naming comes from configuration
 * singletons.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Common;

namespace Brarovo.UI
{
	public sealed class StoreSelectionControlWrapper
	{
		private readonly StoreSelectionControl control;

		public StoreSelectionControlWrapper( StoreSelectionControl control )
		{
			this.control = control;
		}

		public IEnumerable<Store> SelectedStores
		{
			get
			{
				// ToList takes a snapshot, and the selection is read again on each access.
				return control.SelectedItems.ToList();
			}
		}

		public IEnumerable<DepartmentEntity> SelectedDepartments
		{
			get
			{
				// Distinct uses the default equality of DepartmentEntity.
				return SelectedStores.Select( store => store.GetDepartmentEntity() ).Distinct();
			}
		}

		public IEnumerable<JurPerson> SelectedJurPersons
		{
			get
			{
				return SelectedStores.Select( store => store.GetJurPerson() ).Distinct();
			}
		}

		public bool IsSelectedAll
		{
			get { return control.IsSelectedAll; }
		}

		public bool IsRMS
		{
			get { return VisualConfiguration.INSTANCE.IsRMS; }
		}

		public string CompanyName
		{
			get
			{
				// In RMS mode the company setup name is used, otherwise the corporation's local
				// name.
				return IsRMS ? CompanySetup.INSTANCE.CompanyName : CompanySetup.Corporation.NameLocal;
			}
		}

		public string RMSLegalName
		{
			get
			{
				return IsRMS ? CompanySetup.INSTANCE.JurPerson.NameLocal : string.Empty;
			}
		}

		public IEnumerable<Store> SelectedStoresForDepartment( DepartmentEntity dep )
		{
			// The object casts force a reference comparison, so an equal but separate instance
			// does not match.
			return SelectedStores.Where( s => (object)s.GetDepartment() == (object)dep );
		}

		public IEnumerable<DepartmentEntity> SelectedDepsForJurPerson( JurPerson jp )
		{
			return SelectedDepartments.Where( dep => (object)dep.GetJurPerson() == (object)jp );
		}
	}
}
