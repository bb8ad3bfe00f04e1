namespace Brarovo.Common.Licensing
{
	/// <summary>
	/// Licence module ids of the business modules the menu asks about.
	/// CallCenter and Delivery are the ids the delivery screens check directly (1400, 400);
	/// no code in the client names the ids of DeliveryCourierMap and Logistics, so these two are
	/// numbers of this client's own (the server decides anyway, and the stand-in refuses every module).
	/// </summary>
	public static class BusinessModuleType
	{
		public const int CallCenter = 1400;

		public const int Delivery = 400;

		public const int DeliveryCourierMap = 1401;

		public const int Logistics = 1402;
	}
}
