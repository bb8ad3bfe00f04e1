namespace Brarovo.Data
{
	/// <summary>
	/// The server's "deliveryOrdersLoading" service as the client calls it.
	/// </summary>
	public interface IDeliveryOrdersLoadingService
	{
		IServiceMethodCall<DeliveryOrdersBrdDataLoadingResponse> GetAllDeliveryOrdersBrdData(DeliveryOrdersBrdDataLoadingRequest request);
	}
}
