/*
 * Wraps a store selection list with a title label and a check box. Checking the box disables the
 * list through its CheckedChanged handler. Init loads the list's data, and the other members pass
 * straight through to the inner control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Brarovo.UI.PaymentTypes.SubPanels
{
	/// <summary>
	/// Панель выбора склада.
	/// </summary>
	public sealed partial class DocumentStoreSelectionPanel : XtraUserControl
	{
		public DocumentStoreSelectionPanel()
		{
			InitializeComponent();
		}

		[System.ComponentModel.Localizable( true )]
		public string Title
		{
			get { return labelTitle.Text; }
			set { labelTitle.Text = value; }
		}

		/// <summary>
		/// Hidden from designer serialization, so the check state is not written into a host form's
		/// generated code.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public bool UseStoreByCookingPlaceType
		{
			get
			{
				return checkStoreByCookingPlaceType.Checked;
			}
			set
			{
				checkStoreByCookingPlaceType.Checked = value;
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public IEnumerable<Data.Store> SelectedStores
		{
			get
			{
				return storeSelection.SelectedItems;
			}
			set
			{
                // The sequence is copied into a list before it is handed over, so a null value
                // throws here.
                storeSelection.SelectedItems = value.ToList();
			}
		}

		public IEnumerable<Data.Store> Stores
		{
			get { return storeSelection.Items; }
		}

		public void Init()
		{
			storeSelection.InitData( false );
		}

		public void FilterStores( Func<Data.Store, bool> filter )
		{
			storeSelection.FilterStores( filter );
		}

		private void checkStoreByCookingPlaceType_CheckedChanged( object sender, EventArgs e )
		{
			// The list stays usable only while the box is unchecked. Setting
			// UseStoreByCookingPlaceType changes Checked and so also reaches this handler.
			storeSelection.Enabled = !checkStoreByCookingPlaceType.Checked;
		}
	}
}
