namespace Brarovo.Common.Licensing
{
	/// <summary>
	/// Licence module ids the back office asks the licence about.
	/// </summary>
	public static class RMSModule
	{
		/// <summary>
		/// OP-2 exchange. The repository names no id for this module, so this placeholder is one no
		/// licence holds: the OP-2 print item stays hidden.
		/// </summary>
		public const int OP2_EXCHANGE = -1;
	}
}
