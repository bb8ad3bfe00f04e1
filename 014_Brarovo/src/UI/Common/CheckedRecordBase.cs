using System;
using System.Diagnostics.CodeAnalysis;
using Brarovo.Framework.Attributes.JetBrains;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Запись с галкой.
	/// </summary>
	/// <typeparam name="T">Тип изначального объекта, отображаемого в записи.</typeparam>
	[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "T", Justification = "Верное название для параметра типа.")]
	public abstract class CheckedRecordBase<T>
	{
		private bool isChecked;

		/// <summary>
		/// Конструирует запись.
		/// </summary>
		/// <param name="innerObject">Объект исходной коллекции.</param>
		protected CheckedRecordBase(T innerObject)
		{
			InnerObject = innerObject;
		}

		/// <summary>
		/// Set by CheckedGridBase when the record is bound. While it is null, tick changes are not
		/// reported.
		/// </summary>
		[UsedImplicitly]
		internal Action<CheckedRecordBase<T>> CheckedChangedHandler { get; set; }

		/// <summary>
		/// Объект исходной коллекции.
		/// </summary>
		public T InnerObject { get; private set; }

		/// <summary>
		/// Флаг установлен.
		/// </summary>
		public bool IsChecked
		{
			get { return isChecked;}
			set
			{
				// Assigning the same value does nothing, so only real changes reach the handler.
				if (isChecked == value)
				{
					return;
				}
				
				isChecked = value;
				
				if(CheckedChangedHandler != null)
				{
					CheckedChangedHandler(this);
				}
			}
		}
	}
}
