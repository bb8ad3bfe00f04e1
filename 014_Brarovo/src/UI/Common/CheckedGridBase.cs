using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security.Permissions;
using DevExpress.XtraGrid.Columns;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common.ExceptionHandling;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Тип грида, содержащего записи с галками.
	/// </summary>
	/// <typeparam name="T">Тип объектов, которые нужно отобразить в гриде.</typeparam>
	/// <typeparam name="TRecord">Тип записи грида.</typeparam>
	[SuppressMessage("Microsoft.Design", "CA1005:AvoidExcessiveParametersOnGenericTypes", Justification = "Нужны два параметра типа; T нужен для доступа к объекту, отображаемому в записи.")]
	public abstract class CheckedGridBase<T, TRecord> : BrarovoGrid
		where TRecord : CheckedRecordBase<T>
	{
		/// <summary>
		/// Помощник checked грида.
		/// </summary>
		private readonly CheckedGridAssistant<TRecord> checkedGridAssistant;

		/// <summary>
		/// Колонки грида по умолчанию.
		/// </summary>
		private readonly IList<GridColumn> defaultColumns = new List<GridColumn>();

		/// <summary>
		/// Множество элементов, у которых проставлена галка.
		/// </summary>
		private readonly HashSet<T> checkedItems = new HashSet<T>();

		/// <summary>
		/// Конструирует экземпляр контрола.
		/// </summary>
		protected CheckedGridBase()
		{
			// Layout is neither saved nor restored, so the columns built in code are the ones the
			// grid starts with.
			SaveLayout = false;
			RestoreLayout = false;
			Load += CheckedGridBase_Load;

			// The tick column always comes first in DefaultColumns. Subclass constructors run
			// after this one and append their columns behind it.
			var checkColum = new BrarovoGridColumn
			    {
			        FieldName = "IsChecked",
			        Width = 20,
			        Visible = true
			    };
			checkColum.OptionsColumn.AllowEdit = true;
			checkColum.OptionsColumn.ShowCaption = false;

		    defaultColumns.Add(checkColum);

			// The assistant reads and writes ticks through IsChecked. Bulk changes therefore pass
			// through the record setter, which keeps checkedItems in step.
			checkedGridAssistant = new CheckedGridAssistant<TRecord>(this, checkColum.FieldName, rec => rec.IsChecked, (rec, value) => rec.IsChecked = value);

			ShowContextMenu = true;
		}

		#region Implementation of IBindableComponent

		/// <summary>Gets or sets a data source to populate a grid's records.</summary>
		/// <returns>
		///     Объект, реализующий <see cref="T:System.Collections.IEnumerable"/>, например,
		///     <see cref="T:System.Data.DataView"/>, или объект типа <see cref="T:System.Windows.Forms.BindingSource" />.
		///     Может возвращать значение <strong>null</strong>.
		/// </returns>
		/// <exception cref="System.InvalidCastException">Устанавливаемое значение не является коллекцией записей с галками.</exception>
		public override object DataSource
		{
			get { return TypedDataSource; }
			// Null passes through. Any other value that is not a collection of checked records
			// throws InvalidCastException.
			set { TypedDataSource = (IEnumerable<CheckedRecordBase<T>>) value; }
		}

		#endregion

		/// <summary>
		/// Главный вид грида (грид не поддерживает временных трансформаций).
		/// </summary>
		public DevExpress.XtraGrid.Views.Grid.GridView GridView { get; private set; }

		/// <summary>
		/// Колонки грида по умолчанию.
		/// </summary>
		protected IList<GridColumn> DefaultColumns
		{
			get { return defaultColumns; }
		}

		/// <summary>
		/// Источник данных типизированный записями с галками.
		/// </summary>
		public IEnumerable<CheckedRecordBase<T>> TypedDataSource
		{
			get { return (IEnumerable<CheckedRecordBase<T>>) base.DataSource; }
			set
			{
				if (value != null)
				{
					// Устанавливает начальное значение isChecked
					foreach (CheckedRecordBase<T> record in value)
					{
						// Ticks are restored from checkedItems using T's equality, so items ticked
						// before a reload stay ticked. The handler is attached only after this, so
						// restoring raises no RecordCheckedChanged.
						record.IsChecked = checkedItems.Contains(record.InnerObject);
						record.CheckedChangedHandler = OnRecordCheckedChanged;
					}
				}

				base.DataSource = value;
			}
		}

		/// <summary>
		/// Все галки в таблице установлены.
		/// </summary>
		public bool AllChecked
		{
			// Needs a data source to be set. An empty one counts as all checked.
			get { return TypedDataSource.All(rec => rec.IsChecked); }
		}

		private void CheckedGridBase_Load(object sender, EventArgs e)
		{
			// Only a GridView main view is handled. With any other view, GridView stays null and
			// AfterColumnsInitialized is never called.
			var gridView = MainView as DevExpress.XtraGrid.Views.Grid.GridView;
			if (gridView == null)
			{
				return;
			}
			GridView = gridView;

			// Колонки по умолчанию
		    if (GridView.Columns.Count == 0)
		    {
		        // ReSharper disable once ForCanBeConvertedToForeach - важный порядок для Add
		        for (var i = 0; i < defaultColumns.Count; ++i)
		        {
		            GridView.Columns.Add(defaultColumns[i]);
		        }
		    }
		    // This is called even when the view already had columns, so overrides must not assume
		    // the default set was added.
		    AfterColumnsInitialized();
		}

		/// <summary>
		/// Вызывается после того, как колонки будут созданы.
		/// Переопределите для установки обработчиков событий и других модификаций.
		/// </summary>
		protected virtual void AfterColumnsInitialized()
		{ }

		#region Check management

		/// <summary>
		/// Проставить всем галку.
		/// </summary>
		public void CheckAll()
		{
			checkedGridAssistant.CheckAll();
		}

		/// <summary>
		/// Убрать все галки.
		/// </summary>
		public void UncheckAll()
		{
			checkedGridAssistant.UncheckAll();
		}

		/// <summary>
		/// Установить источник данных.
		/// </summary>
		/// <param name="data"></param>
		public void SetDataSourceFromData(IEnumerable<T> data)
		{
			// ToArray is required. The setter marks each record while enumerating, and a lazy
			// sequence would hand the grid fresh records without ticks or handler.
			TypedDataSource = data.Select(CreateCheckedRecord).ToArray();
		}

		/// <summary>
		/// Получить отмеченные элементы.
		/// </summary>
		/// <returns></returns>
		public IList<T> GetCheckedItems()
		{
			// Returns only items from the current data source. Items ticked earlier but absent now
			// stay in checkedItems and are not returned.
			return TypedDataSource.Where(rec => rec.IsChecked).Select(rec => rec.InnerObject).ToArray();
		}

		/// <summary>
		/// Проставить галки для элементов.
		/// </summary>
		/// <param name="items">Элементы, чьи галки нужно проставить.</param>
		public void CheckItems(ICollection<T> items)
        {
            // Only adds ticks. Records whose items are not in the collection keep their current
            // state.
            SetChecked(true, items.Contains);
		}

		/// <summary>
		/// Выбирает(снимает) галочку для элементов, выбранных по предикату.
		/// </summary>
		/// <param name="isChecked">Значение, которое должно быть выбрано(снято) галочкой.</param>
		/// <param name="predicate">Предикат элементов, которые необходимо выбрать(снять).</param>
		public void SetChecked(bool isChecked, Func<T, bool> predicate = null)
		{
			var checkedItems = TypedDataSource;
			// Without a predicate, every record in the data source gets the value.
			if(predicate != null)
			{
				checkedItems = checkedItems.Where(rec => predicate(rec.InnerObject));
			}
			foreach (var checkedRecord in checkedItems)
			{
				checkedRecord.IsChecked = isChecked;
			}
		}

		#endregion

		/// <summary>
		/// Создать запись для элемента с галкой.
		/// </summary>
		/// <param name="item">Элемент, для которого нужно сделать запись.</param>
		/// <returns>Сложенная запись.</returns>
		protected abstract TRecord CreateCheckedRecord(T item);

		public class RecordCheckedChangedEventArgs : EventArgs
		{
			public CheckedRecordBase<T> Record { get; set; }
		}

		public delegate void RecordCheckedChangedEventHandler(object sender, CheckedRecordBase<T> record);

		public event RecordCheckedChangedEventHandler RecordCheckedChanged;

		/// <summary>
		/// Each record calls this only when its tick really changes. It keeps checkedItems current
		/// so ticks survive a reload, then raises RecordCheckedChanged.
		/// </summary>
		public void OnRecordCheckedChanged(CheckedRecordBase<T> record)
		{
			if (record.IsChecked)
			{
				checkedItems.Add(record.InnerObject); //Добавили
			}
			else
			{
				checkedItems.Remove(record.InnerObject); //Удалили
			}
			if (RecordCheckedChanged != null)
			{
				RecordCheckedChanged(this, record);
			}
		}
	}
}
