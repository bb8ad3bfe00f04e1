/*
 * Wraps a Terminal for display in a combobox, showing a fallback text when there is no terminal.
 */
using System;
using Brarovo.Data;

namespace Brarovo.Configuration.Restaurant {
	/// <summary>
	/// Класс, представляющий терминал для отображения в комбобоксе.
	/// </summary>
	public sealed class TerminalItem {
		public readonly Terminal Terminal;
		private readonly string defaultDescription;

        public TerminalItem( Terminal t, string defaultDescription = "" ) {
            Terminal = t;
			this.defaultDescription = defaultDescription;
        }

		public override String ToString() {
			// A null Terminal or a null Description shows defaultDescription instead, which is
			// empty unless the constructor was given one.
			return Terminal?.Description ?? defaultDescription;
		}
	}
}
