namespace Brarovo.Common
{
	/// <summary>
	/// A handler posted through an ISynchronizer.
	/// </summary>
	public interface IEndSynchronizer
	{
		/// <summary>Blocks until the handler has run.</summary>
		void WaitForEnd();
	}
}
