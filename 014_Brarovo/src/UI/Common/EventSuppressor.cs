using System;

namespace Brarovo.UI.Common
{
	public class EventSuppressor
	{
		/// <summary>
		/// True, если внутренний вызов пытается вызвать содержащий его метод
		/// </summary>
		public bool Suppress { get; private set; }

		/// <summary>
		/// Not reentrant: when a nested Exec returns, it resets Suppress to false.
		/// </summary>
		public void Exec(Action action)
		{
			Suppress = true;
			try
			{
				action();
			}
			finally
			{
				Suppress = false;
			}
		}
	}
}
