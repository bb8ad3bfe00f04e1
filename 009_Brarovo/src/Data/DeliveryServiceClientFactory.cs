namespace Brarovo.Data
{
	/// <summary>
	/// The delivery services of the server (as ServiceClientFactory holds the others).
	/// </summary>
	public static class DeliveryServiceClientFactory
	{
		public static IDeliveryOrdersLoadingService DeliveryOrdersLoadingService { get; } = new global::Brarovo.Data.DeliveryOrdersLoadingService();
	}
}
