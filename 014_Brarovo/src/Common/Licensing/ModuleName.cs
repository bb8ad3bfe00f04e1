namespace Brarovo.Common.Licensing
{
	/// <summary>
	/// Licence module ids by name. The repository names no id for the electronic document exchange
	/// module, so this placeholder is one no licence holds: its print items stay hidden.
	/// </summary>
	public static class ModuleName
	{
		public const int Edo = -1;
	}
}
