/*
 * Fixed RGB colors for the bank statement screens: gray text and backgrounds, green text, and
 * paired plain and selected backgrounds for error and warning rows.
 */
using System.Drawing;

namespace Brarovo.UI.BankStatements
{
	internal class BankStatementsAppearanceConstants
	{
		public static readonly Color ColorGrayText = Color.FromArgb(117, 117, 117);
		public static readonly Color ColorGrayBackColor = Color.FromArgb(224, 224, 224);
		public static readonly Color ColorLightGrayBackColor = Color.FromArgb(242, 242, 242);
		public static readonly Color ColorGreenText = Color.FromArgb(104, 159, 56);
		/// <summary>
		/// Error and warning shades come in pairs, and the Selected member of each pair is the
		/// stronger of the two shades.
		/// </summary>
		public static readonly Color ColorErrorBackColor = Color.FromArgb(255, 205, 210);
		public static readonly Color ColorSelectedErrorBackColor = Color.FromArgb(239, 154, 154);
		public static readonly Color ColorWarningBackColor = Color.FromArgb(255, 249, 196);
		public static readonly Color ColorSelectedWarningBackColor = Color.FromArgb(255, 245, 157);
	}
}
