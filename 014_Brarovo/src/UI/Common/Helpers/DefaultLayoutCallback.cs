namespace Brarovo.UI.Common.Helpers
{
	/// <summary>
	/// Puts a control back to its default layout (columns, widths, order).
	/// </summary>
	public delegate void DefaultLayoutCallback();
}
