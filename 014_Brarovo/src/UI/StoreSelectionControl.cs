/*
 * Presents one store selector chosen from two child controls and forwards everything to it. The
 * constructor makes the choice once, from VisualConfiguration.INSTANCE.IsChain, and shows only
 * that child. All later properties, the event and the methods go through selectionControl, so the
 * hidden child gets no calls from this class apart from Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls.Stores;

namespace Brarovo.UI
{
	public sealed partial class StoreSelectionControl : XtraUserControl, IChangeable
	{
		private readonly IStoreSelectionControl<Store> selectionControl;

		public StoreSelectionControl()
		{
			InitializeComponent();

			// In the designer the configuration is not read: the RMS selector is used, and both
			// children keep their designer visibility.
			if ( LicenseManager.UsageMode == LicenseUsageMode.Designtime )
			{
				selectionControl = rmsStoreSelectionControl;
				return;
			}

			var isChain = VisualConfiguration.INSTANCE.IsChain;
			// The cast gives both branches of the conditional a common type, the shared interface.
			selectionControl = isChain ? chainStoreSelectionControl : (IStoreSelectionControl<Store>)rmsStoreSelectionControl;
			rmsStoreSelectionControl.Visible = !isChain;
			chainStoreSelectionControl.Visible = isChain;
		}

		/// <summary>
		/// Handlers are stored on the chosen child, not on this control.
		/// </summary>
		public event EventHandler Changed
		{
			add { selectionControl.Changed += value; }
			remove { selectionControl.Changed -= value; }
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public IEnumerable<Store> SelectedItems
		{
			get { return selectionControl.SelectedItems; }
			set { selectionControl.SelectedItems = value; }
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public IEnumerable<Store> Items
		{
			get { return selectionControl.Items; }
			set { selectionControl.Items = value; }
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public Control SubscribedControl
		{
			get { return selectionControl.SubscribedControl; }
		}

		[Localizable( true )]
		public string Caption
		{
			get { return selectionControl.Caption; }
			set { selectionControl.Caption = value; }
		}

		public bool IsNeedSelectAll
		{
			get { return selectionControl.IsNeedSelectAll; }
			set { selectionControl.IsNeedSelectAll = value; }
		}

		public bool NeedCheckAll
		{
			get { return selectionControl.NeedCheckAll; }
			set { selectionControl.NeedCheckAll = value; }
		}

		public bool IsSelectedAll
		{
			get
			{
				// Example: Items {A, B} with SelectedItems {A} gives false; empty Items gives
				// true. Each item scans SelectedItems again.
				return Items.All( ( obj ) => SelectedItems.Contains( obj ) );
			}
		}

		public void InitData( bool isCheckAll )
		{
			selectionControl.InitData( isCheckAll );
		}

		public void FilterStores( Func<Store, bool> filter )
		{
			selectionControl.FilterData( filter );
		}

		public void ShowMenu()
		{
			selectionControl.ShowMenu();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}

			// Both children are disposed, the hidden one included.
			if( disposing )
			{
				rmsStoreSelectionControl.Dispose();
				chainStoreSelectionControl.Dispose();
			}

			base.Dispose( disposing );
		}
	}
}
