namespace Brarovo.Configuration
{
	/// <summary>
	/// Tells the owner of a settings page that the page's state changed.
	/// </summary>
	public delegate void Callback();
}
