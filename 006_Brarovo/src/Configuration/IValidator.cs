namespace Brarovo.Configuration
{
	/// <summary>
	/// A settings page that tells whether what was entered is valid, and why not.
	/// </summary>
	public interface IValidator
	{
		bool Valid { get; }

		/// <summary>
		/// The message of the last check; empty when there is nothing to say.
		/// </summary>
		string Info { get; }

		/// <summary>
		/// Called whenever the page may have become valid or invalid.
		/// </summary>
		Callback Callback { set; }
	}
}
