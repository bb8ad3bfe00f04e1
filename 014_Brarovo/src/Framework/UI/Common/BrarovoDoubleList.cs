using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

using Brarovo.UI.Common.Utils;
using BrarovoTextEdit = Brarovo.Framework.UI.Common.BrarovoTextEdit;

using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.Framework.UI.Common
{
	public partial class BrarovoDoubleList : DevExpress.XtraEditors.XtraUserControl
	{
		// ссылка на модель данных
		private ICompletionDataModel dataModel;

		// оригинальные записи таблиц отображения
		private readonly List<Record> listFrom = new List<Record>();
		private readonly List<Record> listTo = new List<Record>();

		// событие изменения списка
		public event DoubleListChanged OnListChanged;

		// события ввода фильтров
		private readonly EventHandler textFromChangedEventHandler;
		private readonly EventHandler textToChangedEventHandler;

		// скрыт\показан верхний фильтр
		private bool showFromFilter = true;

		// скрыт\показан нижний фильтр
		private bool showToFilter = true;

		// название первого поля
        private string firstFieldName = Framework.Properties.Resources.BrarovoDoubleListName;

		// тип сортировки первого поля
		private CompletionSortOrder firstColumnSortOrder = CompletionSortOrder.NONE;

		// тип первого поля
		private CompletionValueType firstColumnValueType = CompletionValueType.STRING;

		/// <summary>
		///  Конструктор пользовательского контрола
		/// </summary>
		public BrarovoDoubleList()
		{
			InitializeComponent();

			// содаём обработчики событий ввода фильтров
			textFromChangedEventHandler = teFilterFrom_EditValueChanged;
			teFilterFrom.TextChanged += textFromChangedEventHandler;

			textToChangedEventHandler = teFilterTo_EditValueChanged;
			teFilterTo.TextChanged += textToChangedEventHandler;

			// подключаем события сортировки и получения данных в представление
			gvFirst.CustomUnboundColumnData += gvFirst_CustomUnboundColumnData;
			gvSecond.CustomUnboundColumnData += gvSecond_CustomUnboundColumnData;

			gvFirst.CustomColumnSort += gvFirst_CustomColumnSort;
			gvSecond.CustomColumnSort += gvSecond_CustomColumnSort;

			// применяем пользовательские настройки
			gridFrom.UpdateSettings();
			gridTo.UpdateSettings();
		}

		/// <summary>
		///     Установка источника данных для списка
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ICompletionDataModel DataModel
		{
			set
			{
				// The value must be non-null, because it is dereferenced straight away. Each
				// assignment adds another OnDataChanged subscription to the assigned model.
				dataModel = value;
				dataModel.OnDataChanged += _dataModel_OnDataChanged;
				FillData();
			}
		}

		/// <summary>
		///     Установить\вернуть видимость верхнего фильтра
		/// </summary>
		public bool ShowFromFilter
		{
			set 
			{
				showFromFilter = value;
				HideShowFilters();   
			}
			get { return showFromFilter; }
		}

		/// <summary>
		///     Установить\вернуть видимость нижнего фильтра
		/// </summary>
		public bool ShowToFilter
		{
			set 
			{
				showToFilter = value;
				HideShowFilters();
			}
			get { return showToFilter; }
		}

		/// <summary>
		///      Устанавливает и возвращает список объектов из правой таблицы в виде IList
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IList SelectedItems
		{
			get
			{
				// Returns a new list of the underlying objects in the right grid's list order.
				// Changing the returned list does not change the control.
				IList selected = new ArrayList();
				foreach (Record rec in listTo)
				{
					selected.Add(rec.Data);
				}
				return selected;
			}
			set
			{
				// DataModel must be set before a non-empty list is assigned, because each item is
				// wrapped using dataModel.StringHandler. A null value just empties the right list.
				listTo.Clear();

				if (value != null)
				{
					foreach (object obj in value)
					{
						listTo.Add(new Record(obj, dataModel.StringHandler));
					}
				}

				// Rebuilds the left list so that it no longer contains records now in the right
				// list.
				FillData();
			}
		}

		/// <summary>
        ///     Устанавливает и возвращает название первого поля
		/// </summary>
		[Localizable(true)]
		public string FirstFieldName
		{
			get
			{
				return firstFieldName;
			}
			set
			{
				firstFieldName = value;
			}
		}

		/// <summary>
		///     Устанавливает и возвращает тип сортировки первого поля
		/// </summary>
		public CompletionSortOrder FirstColumnSortOrder
		{
			get
			{
				return firstColumnSortOrder;
			}
			set
			{
				firstColumnSortOrder = value;
			}
		}

		/// <summary>
		///     Устанавливает и возвращает тип первого поля
		/// </summary>
		public CompletionValueType FirstColumnValueType
		{
			get
			{
				return firstColumnValueType;
			}
			set
			{
				firstColumnValueType = value;
			}
		}



		/// <summary>
		///
		///     Обрабатывет события сортировки для второй таблицы (в правая таблица)
		/// 
		/// </summary>
		private void gvSecond_CustomColumnSort(Object sender, CustomColumnSortEventArgs e)
		{
			SortRows(ref e);
		}

		/// <summary>
		/// 
		///     Обрабатывет события сортировки для первой таблицы (в левой таблице)
		///     
		/// </summary>
		private void gvFirst_CustomColumnSort(Object sender, CustomColumnSortEventArgs e)
		{
			SortRows(ref e);
		}

		/// <summary>
		/// 
		///     Обрабатывет события получения данных для второй таблицы (в правая таблица)
		///
		/// </summary>
		private void gvSecond_CustomUnboundColumnData(Object sender, CustomColumnDataEventArgs e)
		{
			if (e.IsGetData)
				GetUnboundData(ref e, listTo);
		}

		/// <summary>
		/// 
		///     Обрабатывет события получения данных для первой таблицы (в левой таблице)
		///     
		/// </summary>
		private void gvFirst_CustomUnboundColumnData(Object sender, CustomColumnDataEventArgs e)
		{
			if (e.IsGetData)
				GetUnboundData(ref e, listFrom);
		}

		/// <summary>
		/// 
		///     Обрабатывет событие, когда данные модели изменились
		///     
		/// </summary>
		private void _dataModel_OnDataChanged()
		{
			FillData();
		}

		/// <summary>
		/// 
		///     Обрабатывет событие нажатия на кнопку перенести (один выделенный в левой таблице)
		///     
		/// </summary>
		private void sbAdd_Click(object sender, EventArgs e)
		{
			AddSelectedRecord();
		}

		/// <summary>
		/// 
		///     Обрабатывет событие нажатия на кнопку удалить (один выделенный в правой таблице)
		///     
		/// </summary>
		private void sbRemove_Click(object sender, EventArgs e)
		{
			RemoveSelectedRecord();
		}

		/// <summary>
		/// 
		///     Обрабатывет событие нажатия на кнопку перенести всё (все элементы в левой таблице)
		///     
		/// </summary>
		private void sbAddAll_Click(object sender, EventArgs e)
		{
			// помещаем обрабатываемые записи в промежуточный массив
			List<Record> removeStore = new List<Record>();
			// Only rows that pass the current text filter are moved. GetRowHandle maps a
			// data-source index to a row handle, and a negative handle means the row is filtered
			// out.
			for (int i = 0; i < listFrom.Count; i++)
			{
				Record rec = listFrom[i];

				// проверяем, видима ли эта запись (подходит ли ей фильтр)
				int h = gvFirst.GetRowHandle(i);
				
				if (h >=0)
				{
					removeStore.Add(rec);
				}
			}

			// добавляем записи их в правый список
			listTo.AddRange(removeStore);
			foreach (Record rec in removeStore)
			{
				// убираем их из левого списка
				listFrom.Remove(rec);
			}

			// обновляем отображения
			gvFirst.RefreshData();
			gvSecond.RefreshData();

			if (OnListChanged != null)
				OnListChanged();
		}

		/// <summary>
		/// 
		///     Обрабатывет событие нажатия на кнопку удалить всё (все элементы в правой таблице)
		///     
		/// </summary>
		private void sbRemoveAll_Click(object sender, EventArgs e)
		{
			// помещаем обрабатываемые записи в промежуточный массив
			List<Record> removeStore = new List<Record>();
			// This mirrors sbAddAll_Click: only rows that stay visible under the right-hand filter
			// go back to the left list.
			for (int i=0; i < listTo.Count; i++ )
			{
				Record rec = listTo[i];
				
				// проверяем, видима ли эта запись (подходит ли ей фильтр)
				int h = gvSecond.GetRowHandle(i);
				if (h >= 0)
				{
					removeStore.Add(rec);
				}
			}

			// добавляем записи их в левый список
			listFrom.AddRange(removeStore);
			foreach (Record rec in removeStore)
			{
				// убираем их из правого списка
				listTo.Remove(rec);
			}

			// обновляем отображения
			gvFirst.RefreshData();
			gvSecond.RefreshData();

			if (OnListChanged != null)
				OnListChanged();
		}

		/// <summary>
		/// 
		///     Обрабатывет событие ввода фильтра для левой таблицы
		///     
		/// </summary>
		private void teFilterFrom_EditValueChanged(object sender, EventArgs e)
		{
			// временно выключаем обработчик, обновляем данные, заново включаем обработчик 
			teFilterFrom.TextChanged -= textFromChangedEventHandler;
			try
			{
				gvFirst.ActiveFilter.BeginUpdate();
				gvFirst.ActiveFilter.Clear();

				
				// если введён фильтр, то добавляем фильтрующую строку
				if (teFilterFrom.Text != String.Empty)
				{
					// The typed text is escaped for use in a LIKE pattern and matched as a
					// substring against the name column and every model column. With two model
					// columns and text "ab", the criteria check [name], [Field0] and [Field1]
					// against '%ab%'.
					string filterString = GridUtils.FormatToLikeFilter(teFilterFrom.Text);
					string addFilterString = string.Format("[{0}] LIKE '%{1}%'", nameof(Record.name), filterString);

					for (int i=0; i < Record.Columns.Count; i++ )
					{
						// "Field" + i must match the FieldName that CreateColumn gives model
						// column i, which is id-1 for visible index id.
						addFilterString += "OR [Field" + i + "] LIKE '%" + filterString + "%'";
					}
					// The whole OR expression is attached to column 0 as one filter entry, so
					// Clear() at the top removes it in a single step.
					gvFirst.ActiveFilter.Add(gvFirst.Columns[0], new ColumnFilterInfo(addFilterString));
				}

				// применяем фильтр
				gvFirst.ActiveFilter.EndUpdate();
				
				// если введён фильтр и записи больше нет, то фильтр привёл к пустому набору, выделяем его ошибкой
				if (teFilterFrom.Text != String.Empty && gvFirst.DataRowCount == 0)
				{
					teFilterFrom.BackColor = Brarovo.UI.Common.Helpers.ColorHelper.ErrorBackColor;
				}
				else
				{
					teFilterFrom.BackColor = SystemColors.Window;
				}
			}
			finally
			{
				// повторно включаем обработчик
				teFilterFrom.TextChanged += textFromChangedEventHandler;
			}
		}

		/// <summary>
		/// 
		///     Обрабатывет событие нажатия на кнопку очистить фильтра левой таблицы
		///     
		/// </summary>
		private void sbFilterFromClear_Click(object sender, EventArgs e)
		{
			// очищаем фильтр
			teFilterFrom.Text = "";
		}

		/// <summary>
		/// 
		///     Обрабатывет событие ввода фильтра для  правой таблицы
		///     
		/// </summary>
		private void teFilterTo_EditValueChanged(object sender, EventArgs e)
		{
			// временно выключаем обработчик, обновляем данные, заново включаем обработчик 
			teFilterTo.TextChanged -= textToChangedEventHandler;
			try
			{
				gvSecond.ActiveFilter.BeginUpdate();
				gvSecond.ActiveFilter.Clear();

				
				// если введён фильтр, то добавляем фильтрующую строку
				if (teFilterTo.Text != String.Empty)
				{
					// This builds the same criteria as the left-grid filter, run against gvSecond.
					string filterString = GridUtils.FormatToLikeFilter(teFilterTo.Text);
					string addFilterString = string.Format("[{0}] LIKE '%{1}%'", nameof(Record.name), filterString);

					for (int i=0; i < Record.Columns.Count; i++ )
					{
						addFilterString += "OR [Field" + i + "] LIKE '%" + filterString + "%'";
					}
					gvSecond.ActiveFilter.Add(gvSecond.Columns[0], new ColumnFilterInfo(addFilterString));
				}

				// применяем фильтр
				gvSecond.ActiveFilter.EndUpdate();

				// если введён фильтр и записи больше нет, то фильтр привёл к пустому набору, выделяем его ошибкой
				if (teFilterTo.Text != String.Empty && gvSecond.DataRowCount == 0)
				{
					teFilterTo.BackColor = Brarovo.UI.Common.Helpers.ColorHelper.ErrorBackColor;
				}
				else
				{
					teFilterTo.BackColor = SystemColors.Window;
				}
			}
			finally
			{
				// повторно включаем обработчик
				teFilterTo.TextChanged += textToChangedEventHandler;
			}
		}

		/// <summary>
		/// 
		///     Обрабатывет событие нажатия на кнопку очистить фильтра правой таблицы
		///     
		/// </summary>
		private void sbFilterToClear_Click(object sender, EventArgs e)
		{
			// очищаем фильтр
			teFilterTo.Text = "";
		}

		private void gridFrom_DoubleClick(object sender, EventArgs e)
		{
			// проверяем, что щелчок по строке
			GridHitInfo hi = gvFirst.CalcHitInfo(((Control)sender).PointToClient(MousePosition));
			
			// если под мышью была графа, перемещаем выделенную
			if (hi.InRowCell && hi.Column.AbsoluteIndex >= 0)
			{
				AddSelectedRecord();
			}
		}

		private void gridTo_DoubleClick(object sender, EventArgs e)
		{
			// проверяем, что щелчок по строке
			GridHitInfo hi = gvSecond.CalcHitInfo(((Control)sender).PointToClient(MousePosition));
			
			// если под мышью была графа, перемещаем выделенную
			if (hi.InRowCell && hi.Column.AbsoluteIndex >= 0)
			{
				RemoveSelectedRecord();
			}
		}


		/// <summary>
		/// 
		///     Устанавливает поле, по которому будут сортированы строки
		///     
		/// </summary>
		private void SortRows(ref CustomColumnSortEventArgs e)
		{
			// определяем тип значения колонки
			CompletionValueType colValueType = e.Column.VisibleIndex == 0 ? firstColumnValueType : Record.Columns[e.Column.VisibleIndex-1].ValueType;
			
			// проверяем, это поле, которое нам нужно обрабатывать
			switch(colValueType)
			{
				case CompletionValueType.DECIMAL:
					{
						// проверяем, что данные загруженные уже есть
						decimal n1 = e.Value1 is decimal ? (decimal)e.Value1 : Decimal.Parse((string)e.Value1);
						decimal n2 = e.Value2 is decimal ? (decimal)e.Value2 : Decimal.Parse((string)e.Value2);
						e.Result = n1 == n2 ? 0 : n1 < n2 ? -1 : 1;
						e.Handled = true;
					}
					break;
				case CompletionValueType.INT:
					{
						int n1 = e.Value1 is int ? (int)e.Value1 : Int32.Parse((string)e.Value1);
						int n2 = e.Value2 is int ? (int)e.Value2 : Int32.Parse((string)e.Value2);
						e.Result = n1 == n2 ? 0 : n1 < n2 ? -1 : 1;
						e.Handled = true;
					}
					break;
				case CompletionValueType.DATE:
					{
						DateTime n1 = e.Value1 is DateTime ? (DateTime)e.Value1 : DateTime.Parse((string)e.Value1);
						DateTime n2 = e.Value2 is DateTime ? (DateTime)e.Value2 : DateTime.Parse((string)e.Value2);
						e.Result = n1 == n2 ? 0 : n1 < n2 ? -1 : 1;
						e.Handled = true;
					}
					break;
				case CompletionValueType.DATETIME:
					{
						// DATETIME, STRING and NONE fall back to the grid's own comparison of the
						// unbound values.
						e.Handled = false;
					}
					break;
				case CompletionValueType.STRING:
					{
						e.Handled = false;
					}
					break;
				case CompletionValueType.NONE:
					{
						e.Handled = false;
					}
					break;
			}
		}

		/// <summary>
		/// 
		///     Получает данные от модели
		///     
		/// </summary>
		private void GetUnboundData(ref CustomColumnDataEventArgs e, IList<Record> list)
		{
			// определяем тип значения колонки
			CompletionValueType colValueType;

			// берём сначало колонку name
			if (e.Column.VisibleIndex == 0)
			{
				// e.ListSourceRowIndex indexes the list bound to this grid, so the list passed in
				// must be the one set as that grid's DataSource.
				e.Value = list[e.ListSourceRowIndex].name;
				colValueType = firstColumnValueType;
			}
			else
			{
				// берём остальные доступные колонки
				e.Value = Record.Columns[e.Column.VisibleIndex-1].GetText(list[e.ListSourceRowIndex].Data);
				colValueType = Record.Columns[e.Column.VisibleIndex - 1].ValueType;
			}
				
			// преоборазуем данные в необходимый тип данных
			if (colValueType == CompletionValueType.DATE ||
				colValueType == CompletionValueType.DATETIME ||
				colValueType == CompletionValueType.DECIMAL ||
				colValueType == CompletionValueType.INT)
			{
				// For typed columns, empty text becomes null so that the cell shows blank instead
				// of failing to parse. Non-empty text that does not parse throws.
				if (String.IsNullOrEmpty((string)e.Value))
				{
					e.Value = null;
				}
				else
				{
					switch(colValueType)
					{
						case CompletionValueType.DECIMAL:
							e.Value = Decimal.Parse((string)e.Value);
							break;
						case CompletionValueType.INT:
							e.Value = Int32.Parse((string)e.Value);
							break;
						case CompletionValueType.DATE:
							e.Value = DateTime.Parse((string)e.Value);
							break;
						case CompletionValueType.DATETIME:
							e.Value = DateTime.Parse((string)e.Value);
							break;
					}
				}
			}
		}

		/// <summary>
		/// 
		///     Скрывает\Показывает фильтры
		///     
		/// </summary>
		private void HideShowFilters()
		{
			// проверяем, скрывать ли нам первый фильтр
			if (showFromFilter)
			{
				labelControl1.Visible = true;
				teFilterFrom.Visible = true;
				sbFilterFromClear.Visible = true;
			}
			else
			{
				labelControl1.Visible = false;
				teFilterFrom.Visible = false;
				sbFilterFromClear.Visible = false;
			}

			// проверяем, скрывать ли второй фильтр
			if (showToFilter)
			{
				labelControl2.Visible = true;
				teFilterTo.Visible = true;
				sbFilterToClear.Visible = true;
			}
			else
			{
				labelControl2.Visible = false;
				teFilterTo.Visible = false;
				sbFilterToClear.Visible = false;
			}

			// устанавливаем размер rowspan в зависимости от того, что скрывается
			if (showFromFilter || showToFilter)
			{
				// The filter controls sit in layout row 6. When both filter rows are hidden, the
				// grids extend over that row as well.
				tableLayoutPanel1.SetRowSpan(gridFrom, 6);
				tableLayoutPanel1.SetRowSpan(gridTo, 6);
			}
			else
			{
				tableLayoutPanel1.SetRowSpan(gridFrom, 7);
				tableLayoutPanel1.SetRowSpan(gridTo, 7);
			}
		}

		/// <summary>
		/// 
		///     Заполняет таблицу данными из модели
		///     
		/// </summary>
		private void FillData()
		{
			// очищаем данные
			gridFrom.DataSource = null;
			gridTo.DataSource = null;

			listFrom.Clear();

			// если нет модели, можно не продолжать
			if (dataModel == null) return;

			// установка колонок
			Record.Columns = dataModel.Columns;

			// отсеиваем записи к левая таблица, все которые не проходят фильтрацию
			foreach(object obj in dataModel.Data)
			{
				// An object goes to the left list only if every soft filter includes it. A single
				// rejection excludes it.
				bool needFilter = true;
				foreach (CompletionDataFilter filter in dataModel.SoftFilters)
				{
					if (!filter.IsIncluded(obj))
					{
						needFilter = false;
					}
				}

				if (needFilter)
				{
					listFrom.Add(new Record(obj, dataModel.StringHandler));
				}
			}

			// убираем записи, которые уже есть в списке to
			if (listTo != null)
			{
				foreach (Record rec in listTo)
				{
					if (listFrom.Contains(rec))
					{
						listFrom.Remove(rec);
					}
				}
			}

			// загружаем данные и колонки в первый грид
			gridFrom.BeginInit();
			gridTo.BeginInit();
			gvFirst.BeginInit();
			gvSecond.BeginInit();

			// Columns are rebuilt from the model each time, so any change in the model's column
			// set is picked up.
			gvFirst.Columns.Clear();
			gvSecond.Columns.Clear();

			// колонка name, расположена во фрейма
			gvFirst.Columns.Add(CreateColumn(firstFieldName, firstFieldName, 0, nameof(Record.name), firstColumnSortOrder, firstColumnValueType));
			gvSecond.Columns.Add(CreateColumn(firstFieldName, firstFieldName, 0, nameof(Record.name), firstColumnSortOrder, firstColumnValueType));

			// добавляем колонки на основе сведений из модели
			
			for (int i=0; i < dataModel.Columns.Count; i++ )
			{
				gvFirst.Columns.Add(CreateColumn(dataModel.Columns[i], i+1));
			}
			for (int i=0; i < dataModel.Columns.Count; i++ )
			{
				gvSecond.Columns.Add(CreateColumn(dataModel.Columns[i], i+1));
			}


			gridFrom.EndInit();
			gridTo.EndInit();
			gvFirst.EndInit();
			gvSecond.EndInit();

			// назначаем таблицам модели указываем, что используем многоколоночные объекты
			gridFrom.DataSource = listFrom;
			gridTo.DataSource = listTo;

			// обновляем данные в таблице
			gvFirst.RefreshData();
			gvSecond.RefreshData();

			// перерисобываем гриды
			gridFrom.Refresh();
			gridTo.Refresh();
		}

		/// <summary>
		/// 
		///     Создаёт колонку для модели отображения 
		///     
		/// </summary>
		private static GridColumn CreateColumn(CompletionColumn complitionColumn, int id)
		{
			GridColumn col;

			// создаём колонку либо для название, либо из модели данных
			col = CreateColumn(complitionColumn.Name, complitionColumn.Caption, id, "", complitionColumn.SortOrder, complitionColumn.ValueType);
                
			return col;
		}

		/// <summary>
		/// 
		///     Создание колонок в представлениях
		///     
		/// </summary>
		/// <param name="fieldname">определяет к какой строке подключить колонку, если не указано, то подключает к ListColums[id]</param>
		private static GridColumn CreateColumn(string name, string caption, int id, string fieldname, 
			CompletionSortOrder sortOrder, CompletionValueType valueType)
		{
			// создание колонки отображения и установка значений по умолчанию
			GridColumn col = new GridColumn();
			
			// настройка сортировки
			if (sortOrder != CompletionSortOrder.NONE)
			{
				// The sort priority equals the visible position, so the name column (id 0) sorts
				// first among the sorted columns. Custom mode sends comparisons to
				// CustomColumnSort and SortRows.
				col.SortIndex = id;
				col.SortMode = ColumnSortMode.Custom;
				col.SortOrder = sortOrder == CompletionSortOrder.ASC ? ColumnSortOrder.Ascending : ColumnSortOrder.Descending;
			}
			// указываем источник данных для колонки
			if (fieldname != "")
			{
				col.FieldName = fieldname;
			}
			else
			{
				col.FieldName = "Field" + (id-1).ToString();
			}

			// указание как отображать данные в таблице, в простейшей модели данные не должны
			// помниться в модели и динамически загружаться по мере отображения или сортировки, сортировку мы делаем сами,
			// так что указываем для сортировки в колонке свой тип 
			col.UnboundType = UnboundColumnType.String;

			// установка отображения для отдельных колонок
			switch (valueType)
			{
				// установка дробной части
				case CompletionValueType.DECIMAL:
					col.UnboundType = UnboundColumnType.Decimal;
					break;
				// установка целой части
				case CompletionValueType.INT:
					col.UnboundType = UnboundColumnType.Integer;
					break;
				// установка даты
				case CompletionValueType.DATE:
					col.DisplayFormat.FormatType = FormatType.DateTime;
					// Dates without time show as two-digit day, month and year.
					col.DisplayFormat.FormatString = "dd.MM.yy";
					col.UnboundType = UnboundColumnType.DateTime;
					break;
				// показать дату и время
				case CompletionValueType.DATETIME:
					col.DisplayFormat.FormatType = FormatType.DateTime;
					col.UnboundType = UnboundColumnType.DateTime;
					break;
				// не  указывать
				case CompletionValueType.NONE:
					break;
			}
				
			// установка имени колонки
			col.Name = name;


			// установка заголовка колонки
			col.Caption = caption;

			// колонка должна быть видима
			col.Visible = true;
			// Both views are read-only, so cells are never edited and double-click only moves
			// records.
			col.OptionsColumn.AllowEdit = false;

			// расположение колонки
			col.VisibleIndex = id;

			return col;
		}

		/// <summary>
		/// 
		///      Забирает выделенную запись из левой таблицы в правую
		///      
		/// </summary>
		private void AddSelectedRecord()
		{
			// A negative handle means no data row is focused, for example when the list is empty
			// or a group row has focus. Nothing is moved then.
			if (gvFirst.FocusedRowHandle >= 0)
			{
				// отключаем обновления во время выполнения
				gvFirst.BeginUpdate();

				// запоминаем на какой строке мы был
				int newRow = gvFirst.FocusedRowHandle; 
				// и насколько далеко до верхней строки
				int relativeRow = newRow - gvFirst.TopRowIndex; 

				// запоминаем запись, на которой выделительная рамка
				Record rec = listFrom[gvFirst.GetDataSourceRowIndex(newRow)];
				
				// перемещаем её
				AddRecord(rec);

				// курсор переходит дальше на след строку, если есть, куда перемещаться
				if (listFrom.Count > 0)
				{
					// The same handle now points to the row that followed the moved one. If the
					// list became empty, focus is left alone.
					gvFirst.FocusedRowHandle = newRow;
				}

				// если виден, курсор, то устанавливаем ту же строку что и до перемещения в вверху списка
				if (gvFirst.IsRowVisible(gvFirst.FocusedRowHandle) != 0)
				{
					gvFirst.TopRowIndex = gvFirst.FocusedRowHandle - relativeRow;
				}


				// восстанавливаем обновление
				gvFirst.EndUpdate();

			}
		}
		/// <summary>
		/// 
		///      Забирает запись из левой таблицы в правую
		///      
		/// </summary>
		private void AddRecord(Record o)
		{
			// перемещаем её
			listTo.Add(o);
			// The record is appended to listTo before it is removed from listFrom, so the object
			// is always held by at least one list.
			listFrom.Remove(o);

			// обновляем отображение
			gvFirst.RefreshData();
			gvSecond.RefreshData();

			// помечаем, что изменилась структура колонок, для пересчёта подписей и тп
			gvFirst.LayoutChanged();

			// вызываем событие обновления списков 
			if (OnListChanged != null)
				OnListChanged();
		}

		/// <summary>
		/// 
		///      Забирает выделенную запись из правой таблицы в левую
		///      
		/// </summary>
		private void RemoveSelectedRecord()
		{
			if (gvSecond.FocusedRowHandle >= 0)
			{
				// отключаем обновления во время выполнения
				gvSecond.BeginUpdate();

				// запоминаем на какой строке мы был
				int newRow = gvSecond.FocusedRowHandle; 
				// и насколько далеко до верхней строки
				int relativeRow = newRow - gvSecond.TopRowIndex; 

				// запоминаем запись, на которой выделительная рамка
				Record rec = listTo[gvSecond.GetDataSourceRowIndex(gvSecond.FocusedRowHandle)];
				
				// перемещаем её
				RemoveRecord(rec);

				// курсор переходит дальше на след строку, если есть, куда перемещаться
				if (listTo.Count > 0)
				{
					// Focus moves to the row that now takes the removed row's place, if any rows
					// remain.
					gvSecond.FocusedRowHandle = newRow;
				}

				// если виден, курсор, то устанавливаем ту же строку что и до перемещения в вверху списка
				if (gvSecond.IsRowVisible(gvSecond.FocusedRowHandle) != 0)
				{
					gvSecond.TopRowIndex = gvSecond.FocusedRowHandle - relativeRow;
				}


				// восстанавливаем обновление
				gvSecond.EndUpdate();


			}
		}

		/// <summary>
		/// 
		///      Забирает запись из правой таблицы в левую
		///      
		/// </summary>
		private void RemoveRecord(Record o)
		{
			// перемещаем её
			listFrom.Add(o);
			listTo.Remove(o);

			// обновляем отображения
			gvFirst.RefreshData();
			gvSecond.RefreshData();

			// помечаем, что изменилась структура колонок, для пересчёта подписей и тп
			gvSecond.LayoutChanged();

			// вызываем событие обновления списков 
			if (OnListChanged != null)
				OnListChanged();
		}
	}
}
