using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Класс, реализующий потомка <see cref="CompletionDataModel"/> для Egais.
	/// </summary>
	public class EgaisCompletionModel<T> : SimpleCompletionDataModel where T : class
	{
		private readonly List<CompletionColumn> columns;
		protected List<CompletionDataSorting<T>> sortingList;

		public override IList Data
		{
			get
			{
				if (typeof(T) == typeof(EgaisTransactionPart))
				{
					// Only transaction-part models are re-sorted by incoming date on every read; a
					// new list is built, so edits to it do not reach the base data.
					IList list = base.Data.Cast<EgaisTransactionPart>().OrderBy(o => o.DateIncoming).ToList();
					return list;
				}
				return base.Data;
			}
			set { base.Data = value; }
		}

		public override List<CompletionColumn> Columns
		{
			get { return this.columns; }
		}

		/// <summary>
		/// Фабрика для создания форм редактирований
		/// </summary>
		public override IEntityEditFactoryNoGen EditorFactory { get; set; }

		/// <summary>
		/// Добавление колонок с последующими возможностями фильтрации по ним.
		/// </summary>
		/// <param name="name">Имя колонки.</param>
		/// <param name="caption">Текст заголовка.</param>
		/// <param name="width">Ширина колонки.</param>
		/// <param name="handler">Обработчик получения значения из объекта.</param>
		public void AddColumn(string name, string caption, int? width, Func<T, string> handler)
		{
			this.columns.Add(GetColumn(name, caption, width, handler));
		}

		/// <summary>
		/// Добавление колонки с возможностью фильтрации есть/нет.
		/// </summary>
		/// <param name="name">Имя колонки.</param>
		/// <param name="caption">Текст заголовка.</param>
		/// <param name="width">Ширина колонки.</param>
		/// <param name="handler">Обработчик получения значения из объекта.</param>
		/// <param name="searchable">Фильтруемая колонка</param>
		public void AddColumn(string name, string caption, int? width, Func<T, string> handler, bool searchable)
		{
			this.columns.Add(GetColumn(name, caption, width, handler, searchable));
		}

		/// <summary>
		/// Добавление колонки без возможности фильтрации по ней(заголовок отсутствует).
		/// </summary>
		/// <param name="name">Имя колонки.</param>
		/// <param name="width">Ширина колонки.</param>
		/// <param name="handler">Обработчик получения значения из объекта.</param>
		/// <param name="searchable">Фильтруемая колонка</param>
		public void AddColumn(string name, int? width, Func<T, string> handler, bool searchable)
		{
			this.columns.Add(GetColumn(name, "", width, handler, searchable));
		}

		/// <summary>
		/// Добавление первой колонки с последующими возможностями фильтрации по ней.
		/// </summary>
		/// <param name="name">Имя колонки.</param>
		/// <param name="caption">Текст заголовка.</param>
		/// <param name="width">Ширина колонки.</param>
		/// <param name="handler">Обработчик получения значения из объекта.</param>
		public void InsertFirstColumn(string name, string caption, int? width, Func<T, string> handler)
		{
			// Inserting at index zero shifts existing columns right, so it must run before any
			// code that relies on column positions.
			this.columns.Insert(0, (GetColumn(name, caption, width, handler)));
		}

		/// <summary>
		/// Добавляет сортировку по колонке <paramref name="columnName"/> в порядке сортировки <paramref name="sortOrder"/>.
		/// </summary>
		public EgaisCompletionModel<T> AddSorting(string columnName, CompletionSortOrder sortOrder)
		{
			// A null column name is ignored rather than treated as an error, so callers can chain
			// this safely.
			if (columnName == null) return this;

			foreach (var column in this.columns)
			{
				// Only the first column with a matching name gets a sorting; an unknown name adds
				// nothing.
				if (column.Name == columnName)
				{
					this.sortingList.Add(new CompletionDataSorting<T>(
						o => column.GetText(o),
						sortOrder));
					break;
				}
			}

			return this;
		}

		private CompletionColumn GetColumn(string name, string caption, int? width, Func<T, string> handler)
		{
			if (handler == null) throw new NullReferenceException("handler == null");
			// Null rows give an empty string, so the handler only ever sees non-null items of type
			// T.
			return new CompletionColumn(name, caption, width, obj => obj != null ? handler((T)obj) : string.Empty);
		}

		private CompletionColumn GetColumn(string name, string caption, int? width, Func<T, string> handler, bool searchable)
		{
			// The searchable flag is passed through unchanged to the column; the null check throws
			// before any column is added.
			if (handler == null) throw new NullReferenceException("handler == null");
			return new CompletionColumn(name, caption, obj => obj != null ? handler((T) obj) : string.Empty, width, searchable);
		}

		/// <summary>
		/// Items that are not of type T, and nulls, are shown as an empty string.
		/// </summary>
		public EgaisCompletionModel(IEnumerable<T> data, ToStringHandler<T> stringHandler) : this(stringHandler)
		{
			Data = data.Cast<object>().ToList();
		}

		public EgaisCompletionModel(ToStringHandler<T> stringHandler) : base(obj =>
		{
			var v = obj as T;
			return v != null ? stringHandler(v) : string.Empty;
		})
		{
			this.columns = new List<CompletionColumn>();
		}
	}
}
