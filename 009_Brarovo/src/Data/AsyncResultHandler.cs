namespace Brarovo.Data
{
	/// <summary>Receives the result of a server call sent with CallAsync.</summary>
	public delegate void AsyncResultHandler<T>(T result);
}
