/*
 * A drop-down editor whose popup grid lists producer and importer suppliers and lets the user
 * check several of them. When a User entity changes, the bound list is refilled in place, saving
 * the checked set before and restoring it after. Every change goes through Changed, which sets
 * IsChanged and raises EditValueChanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.NomenclatureManagement.ProducersEditor {
	public partial class ProducersEditor : XtraUserControl {
		private readonly List<User> producersAndImporters = new List<User>();

		public ProducersEditor() {
			InitializeComponent();
			// At design time no data is loaded and no listener is subscribed.
			if( Brarovo.Common.VsHelper.IsDesigntime )
				return;
			this.SubscribeEntityListener<User>( OnSupplierUpdated );
			gridControlProducer.DataSource = producersAndImporters;
			FillProducersAndImportersList();
		}

		public IEnumerable<User> SelectedItems {
			// The HashSet drops duplicates, and users missing from the list are skipped.
			set { SetSelectedProducersAndImporters( new HashSet<User>( value ) ); }
			get { return gridView.GetSelectedRecords<User>(); }
		}


		public event System.EventHandler EditValueChanged;
		public bool IsChanged { get; private set; }

		public void Changed() {
			IsChanged = true;
			EditValueChanged?.Invoke( this, System.EventArgs.Empty );
		}

		private void OnSupplierUpdated( User sender, EntityEventType e ) {
			var selectedItems = SelectedItems;
			// Refilling clears the list, so the selection is read first and reapplied afterwards.
			FillProducersAndImportersList();
			SelectedItems = selectedItems;
			Changed();
		}
		private void FillProducersAndImportersList() {
			producersAndImporters.Clear();
			// In chain single-department mode only visible users pass; otherwise non-employees
			// pass, and employees pass only if AllowToUseInRMS. Only producer or importer
			// suppliers remain, ordered by name.
			producersAndImporters.AddRange( EntityManager.INSTANCE.GetAllNotDeleted<User>()
				.Where( user => MultiDepartments.Instance.IsChainSingleDepartmentMode
					? user.IsVisible()
					: !user.Employee || user.AllowToUseInRMS() )
				.Where( user => user.Supplier )
				.Where( user => user.SupplierType.In( SupplierType.PRODUCER, SupplierType.IMPORTER ) )
				.OrderBy( user => user.Name ) );

			// The grid stays bound to the same list instance, so this makes it re-read the
			// refilled contents.
			gridControlProducer.BindingContext = new BindingContext();
			gridView.RefreshData();		
		}

		private void SetSelectedProducersAndImporters( HashSet<User> selectedItems ) {
			gridView.ClearSelection();
			foreach( var item in selectedItems ) {
				var handle = gridView.DataController.FindRowByRowValue( item, -1 );
				if ( handle != DevExpress.XtraGrid.GridControl.InvalidRowHandle )
					gridView.SelectRow( handle );
			}//foreach
			// Redraws the editor text, which CustomDisplayText builds from the selected names.
			popupContainerProducer.Refresh();
		}

		private void popupContainerProducer_CustomDisplayText( object sender, CustomDisplayTextEventArgs e ) {
			e.DisplayText = SelectedItems.Select( user => user.NameLocal).JoinWithComma();
		}
		private void popupContainerProducer_EditValueChanged( object sender, System.EventArgs e ) {
			Changed();
		}
		private void popupContainerProducer_Resize( object sender, System.EventArgs e ) {
			popupContainerProducer.Properties.PopupFormSize = new System.Drawing.Size( popupContainerProducer.Width, popupContainerProducer.Properties.PopupFormSize.Height );
		}
		private void gridView_RowClick( object sender, RowClickEventArgs e ) {
			// Clicks in the column at visible index 0 are left to the grid, and a click elsewhere
			// toggles the row.
			if ( e.HitInfo.Column.VisibleIndex == 0 )
				return;
			var handle = e.HitInfo.RowHandle;
			if ( gridView.IsRowSelected( handle ) )
				gridView.UnselectRow( handle );
			else
				gridView.SelectRow( handle );
		}

		private void gridView_SelectionChanged( object sender, SelectionChangedEventArgs e ) {
			Changed();
		}
	}
}
