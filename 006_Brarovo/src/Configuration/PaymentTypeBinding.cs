/*
 * Shows origin-to-payment-type bindings in a grid, plus a default payment type, and edits them
 * through an IPaymentTypeBindingDataModel. Setting DataModel calls FillData, which copies the
 * model's Bindings into Record rows and binds the grid to them. Only the new-item row at the top
 * can be edited. ValidateRow must accept that row before RowUpdated passes it to AddBinding.
 * Deleting goes through DeleteRow, which updates both the list and the model, while the checkbox
 * and combo write straight to the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration
{
	public partial class PaymentTypeBinding : DevExpress.XtraEditors.XtraUserControl
	{
		#region Fields

		/// <summary>
		/// Stays null until DataModel is set; if it is set to null, FillData leaves the grid empty
		/// and returns.
		/// </summary>
		private IPaymentTypeBindingDataModel dataModel;
		private string originColumnName = Properties.Resources.PaymentTypeBindingOriginColumnName;
		private PaymentTypeBindingSortOrder originColumnSortOrder;
		private PaymentTypeBindingValueType originColumnValueType;
		/// <summary>
		/// Rows shown in the grid. FillData rebuilds them from the model, and DeleteRow removes
		/// from them through the grid's DataSource.
		/// </summary>
		private readonly BindingList<Record> listContainers = new BindingList<Record>();

		#endregion

		#region Constructors

		public PaymentTypeBinding()
		{
			InitializeComponent();
			// At design time the entity manager is not queried, and the list keeps its default
			// settings.
			if( LicenseManager.UsageMode != LicenseUsageMode.Designtime )
			{
				var nonCashPaymentTypes = Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<NonCashPaymentType>();
				comboDefaultPaymentType.Properties.Items.AddRange( nonCashPaymentTypes );

				// AllowNew lets the grid's new-item row create a Record through its parameterless
				// constructor.
				listContainers.AllowNew = true;
				listContainers.AllowRemove = true;
			}
		}

		#endregion

		#region Properties

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public IPaymentTypeBindingDataModel DataModel
		{
			get { return dataModel; }
			set
			{
				// Every assignment rebuilds the rows and editors, even when the same model is
				// assigned again.
				dataModel = value;

				FillData();
			}
		}

		public string OriginColumnName
		{
			get { return originColumnName; }
			set
			{
				originColumnName = value;
				name.Caption = originColumnName;
			}
		}

		/// <summary>
		/// Only FillData reads this, so a change takes effect at the next DataModel assignment.
		/// </summary>
		public PaymentTypeBindingSortOrder OriginColumnSortOrder
		{
			get { return originColumnSortOrder; }
			set { originColumnSortOrder = value; }
		}

		public PaymentTypeBindingValueType OriginColumnValueType
		{
			get { return originColumnValueType; }
			set { originColumnValueType = value; }
		}

		#endregion

		#region Event Handlers

		private void OnMouseDown( object sender, MouseEventArgs e )
		{
			// The menu appears only on a right click inside a row while a real row (handle 0 or
			// more, not the new-item row) has focus.
			if( e.Button == MouseButtons.Right && gridMainView.FocusedRowHandle >= 0 )
			{
				var hi = gridMainView.CalcHitInfo( e.X, e.Y );
				if( hi.InRow )
				{
					contextMenuStrip.Show( rgBindings.PointToScreen( e.Location ) );
				}
			}
		}

		private void OnClickDeleteMenuItem( object sender, EventArgs e )
		{
			DeleteRow();
		}

		private void OnPreviewKeyDown( object sender, PreviewKeyDownEventArgs e )
		{
			if( e.KeyCode == Keys.Tab && !e.Shift )
			{
				// Without this, Tab from the last cell of the last row stays in the grid. The loop
				// walks the tab order to the next direct child of this control and focuses it; if
				// none follows, focus does not move.
				if( gridMainView.IsLastRow && gridMainView.FocusedColumn.AbsoluteIndex == gridMainView.Columns.Count - 1 )
				{
					var control = ActiveControl;
					do
					{
						control = GetNextControl( control, true );
					}
					while( control != null && control.Parent != this );

					if( control != null )
						control.Focus();
				}
			}
		}

		private void OnProcessGridKey( object sender, KeyEventArgs e )
		{
			// While a cell editor is open, Delete edits the text instead of removing the row.
			if( e.KeyCode == Keys.Delete && !gridMainView.IsEditorFocused )
			{
				DeleteRow();
			}
		}

		private void OnValidateRow( object sender, ValidateRowEventArgs e )
		{
			// The checks run in order: a payment type is chosen, the origin is non-empty, and the
			// origin is not already a key in the model. The first failure supplies the message and
			// the row is not committed.
			var record = (Record)gridMainView.GetRow( gridMainView.FocusedRowHandle );
			if( record != null )
			{
				if( record.PaymentType == null )
				{
					e.Valid = false;
					e.ErrorText = Properties.Resources.PaymentTypeBindingSetPaymentType;
					return;
				}

				if( string.IsNullOrEmpty( record.Origin ) )
				{
					e.Valid = false;
					e.ErrorText = string.Format( Properties.Resources.PaymentTypeBindingCanNotBeEmpty, OriginColumnName );
					return;
				}

				if( dataModel.Bindings.ContainsKey( record.Origin ) )
				{
					e.Valid = false;
					e.ErrorText = string.Format( Properties.Resources.PaymentTypeBindingCanNotRepeat, OriginColumnName );
					return;
				}
			}
		}

		private void OnShowingEditor( object sender, CancelEventArgs e )
		{
			// Rows with handle 0 or more stay read-only. Only the new-item row, whose handle is
			// negative, opens an editor.
			e.Cancel = gridMainView.FocusedRowHandle >= 0;
		}

		private void OnRowUpdated( object sender, RowObjectEventArgs e )
		{
			var record = e.Row as Record;
			// Only a row committed from the new-item row reaches the model, because existing rows
			// cannot be edited.
			if( record != null && e.RowHandle < 0 )
			{
				dataModel.AddBinding( record.Origin, record.PaymentType );
			}
		}

		private void OnCheckedChanged( object sender, EventArgs e )
		{
			// The model's setter raises DataChanged only on a real change, so writing back the
			// value FillData just loaded stays silent.
			dataModel.UseDefaultPaymentType = checkEditDefault.Checked;
			comboDefaultPaymentType.Enabled = checkEditDefault.Checked;
		}

		private void OnSelectedValueChanged( object sender, EventArgs e )
		{
			dataModel.DefaultPaymentType = comboDefaultPaymentType.EditValue as PaymentType;
		}

		#endregion

		#region Private Methods

		/// <summary> Удаление строки из грида
		/// </summary>
		private void DeleteRow()
		{
			if( gridMainView.FocusedRowHandle >= 0 )
			{
				var selectedData = (Record)gridMainView.GetRow( gridMainView.FocusedRowHandle );

				if( GuiUtil.ShowConfirmationDialog( this,
					string.Format( Properties.Resources.PaymentTypeBindingReallyDelete, selectedData.Origin.ToString() ),
					GuiCommon.Properties.Resources.DeleteActionCaption,
					GuiCommon.Properties.Resources.YesButtonCaption ) == DialogResult.Yes )
				{
					var list = (IList<Record>)rgBindings.DataSource;
					var record = list.IndexOf( selectedData );
					// If the row is not found in the list, neither the list nor the model changes.
					// Otherwise the row leaves the list first, and then its origin leaves the
					// model.
					if( record != -1 )
					{
						list.RemoveAt( record );
						dataModel.RemoveBinding( selectedData.Origin );
						gridMainView.RefreshData();
					}
				}
			}
		}

		private void FillData()
		{
			// The grid is detached first so it does not react to each Clear and Add on the bound
			// list.
			rgBindings.DataSource = null;
			listContainers.Clear();

			if( dataModel == null )
				return;

			foreach( var binding in dataModel.Bindings )
			{
				listContainers.Add( new Record( binding.Key, binding.Value ) );
			}

			checkEditDefault.Checked = dataModel.UseDefaultPaymentType;
			comboDefaultPaymentType.EditValue = dataModel.DefaultPaymentType;
			rcPaymentType.DataModel = new SimpleCompletionDataModel( Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<NonCashPaymentType>() );

			((ISupportInitialize)rgBindings).BeginInit();
			((ISupportInitialize)gridMainView).BeginInit();

			name.Caption = originColumnName;
			name.ColumnEdit = dataModel.Editor;

			// Any other sort order leaves the column's sort settings unchanged.
			switch( originColumnSortOrder )
			{
				case PaymentTypeBindingSortOrder.ASC:
				case PaymentTypeBindingSortOrder.DESC:
					name.SortIndex = 0;
					name.SortMode = ColumnSortMode.Custom;
					name.SortOrder = originColumnSortOrder == PaymentTypeBindingSortOrder.ASC ? DevExpress.Data.ColumnSortOrder.Ascending : DevExpress.Data.ColumnSortOrder.Descending;
					break;
			}

			((ISupportInitialize)gridMainView).EndInit();
			((ISupportInitialize)rgBindings).EndInit();

			rgBindings.DataSource = listContainers;

			gridMainView.RefreshData();
			rgBindings.Refresh();
		}

		#endregion

		#region Inner Types

		private sealed class Record
		{
			#region Fields

			private string origin;
			private PaymentType paymentType;

			#endregion

			#region Constructors

			public Record()
			{
			}

			public Record( string origin, PaymentType paymentType )
			{
				this.origin = origin;
				this.paymentType = paymentType;
			}

			#endregion

			#region Properties

			public string Origin
			{
				get { return origin; }
				set { origin = value; }
			}

			public PaymentType PaymentType
			{
				get { return paymentType; }
				set { paymentType = value; }
			}

			#endregion
		}

		#endregion
	}
}
