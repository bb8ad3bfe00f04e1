using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Представляет собой грид, записи которого загружаются из базы.
	/// </summary>
	/// <typeparam name="T">Тип наследников <see cref="PersistedEntity"/>.</typeparam>
	[SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification = "Нужны два параметра типа, T нужен в качестве фильтра.")]
	public abstract class PersistedEntityCheckedGridBase<T, TRecord> : CheckedGridBase<T, TRecord>
		where T : PersistedEntity
		where TRecord : CheckedRecordBase<T>
	{
		/// <summary>
		/// Данные грида загружены.
		/// </summary>
		private bool DataLoaded
		{
		    // LoadData always assigns a non-null array, even for no data, so this becomes true
		    // after the first load.
		    get { return DataSource != null; }
		}

		#region Data filling

		/// <summary>
		/// Перезагружает данные в источник данных. Заменит все записи в таблице.
		/// </summary>
		public void LoadData()
		{
            SetDataSourceFromData(GetData());
		}

		private Func<T, bool> filter;
		/// <summary>
		/// Фильтр наследников PersistedEntity.
		/// <para>Данные будут перезагружены при его смене, если они были загружены до этого.</para>
		/// </summary>
		[Browsable(false)]
		public Func<T, bool> Filter
		{
			get { return filter; }
			set
			{
				filter = value;
				// Before the first load the filter is only stored. After that, every assignment
				// reloads the data, even when the filter is the same.
				if (DataLoaded)
				{
					LoadData();
				}
			}
		}

		/// <summary>
		/// Получить данные.
		/// </summary>
		/// <returns>Данные для грида.</returns>
		protected virtual IEnumerable<T> GetData()
		{
			return EntityManager.INSTANCE.GetAll(Filter);
		}

		#endregion

		protected override void AfterColumnsInitialized()
		{
			base.AfterColumnsInitialized();
			GridView.CustomDrawCell  += GridView_CustomDrawCell;
		}

		private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{ 
			// Negative handles belong to group and service rows, which hold no TRecord.
			if (((GridView)sender).IsValidRowHandle(e.RowHandle) && e.RowHandle >= 0)
			{
				var currentRow = (TRecord)((GridView)sender).GetRow(e.RowHandle);
				e.StrikeOutDeletable(currentRow.InnerObject);
			}
			// Handled stays false so the grid's own drawing still runs after StrikeOutDeletable.
			e.Handled = false;
		}
	}
}
