namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "deliveryOrdersLoading" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class DeliveryOrdersLoadingService : IDeliveryOrdersLoadingService
	{
		private readonly RemoteMethodCaller getAllDeliveryOrdersBrdDataCaller;

		internal DeliveryOrdersLoadingService()
		{
			getAllDeliveryOrdersBrdDataCaller = new RemoteMethodCaller("deliveryOrdersLoading", "getAllDeliveryOrdersBrdData");
			getAllDeliveryOrdersBrdDataCaller.AddArg("request", typeof(DeliveryOrdersBrdDataLoadingRequest));
		}

		public IServiceMethodCall<DeliveryOrdersBrdDataLoadingResponse> GetAllDeliveryOrdersBrdData(DeliveryOrdersBrdDataLoadingRequest request)
		{
			return getAllDeliveryOrdersBrdDataCaller.CreateCall<DeliveryOrdersBrdDataLoadingResponse>(new object[] { request });
		}
	}
}
