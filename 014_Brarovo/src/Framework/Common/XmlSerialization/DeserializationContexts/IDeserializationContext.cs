namespace Brarovo.Framework.Common.XmlSerialization.DeserializationContexts
{
	/// <summary>
	/// What a call's result is read against (e.g. the entities already held); null reads it as it
	/// comes.
	/// </summary>
	public interface IDeserializationContext
	{
	}
}
