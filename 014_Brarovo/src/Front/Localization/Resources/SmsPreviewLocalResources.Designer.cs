namespace Brarovo.Front.Localization.Resources
{
    public static class SmsPreviewLocalResources
    {
        public static string TryGetResource(string resourceCode)
        {
            if (resourceCode == null)
                throw new System.ArgumentNullException("resourceCode");
            return Localizer.TryGetStringFromResources(resourceCode);
        }

        private static readonly Framework.Localization.Localizer Localizer = Framework.Localization.Localizer.Create(
			"SmsPreviewLocalResources.resx", 
			"Brarovo.GuiCommon.Resources.SmsPreviewLocalResources",
			System.Reflection.Assembly.GetExecutingAssembly());

		public static string AddressAdditionalInfo
		{
			get { return Localizer.GetStringFromResources("AddressAdditionalInfo"); }
		}
		
		public static string CityName
		{
			get { return Localizer.GetStringFromResources("CityName"); }
		}
		
		public static string CustomerName
		{
			get { return Localizer.GetStringFromResources("CustomerName"); }
		}
		
		public static string FullCustomerAddress
		{
			get { return Localizer.GetStringFromResources("FullCustomerAddress"); }
		}
		
		public static string AddressLine1
		{
			get { return Localizer.GetStringFromResources("AddressLine1"); }
		}
		
		public static string AddressLine2
		{
			get { return Localizer.GetStringFromResources("AddressLine2"); }
		}
		
		public static string ModifierCheese
		{
			get { return Localizer.GetStringFromResources("ModifierCheese"); }
		}
		
		public static string ModifierKetchup
		{
			get { return Localizer.GetStringFromResources("ModifierKetchup"); }
		}
		
		public static string ModifierPepperoni
		{
			get { return Localizer.GetStringFromResources("ModifierPepperoni"); }
		}
		
		public static string OperatorName
		{
			get { return Localizer.GetStringFromResources("OperatorName"); }
		}
		
		public static string PaymentTypeNameCash
		{
			get { return Localizer.GetStringFromResources("PaymentTypeNameCash"); }
		}
		
		public static string ProductPizzaMeatFeast
		{
			get { return Localizer.GetStringFromResources("ProductPizzaMeatFeast"); }
		}
		
		public static string StreetName
		{
			get { return Localizer.GetStringFromResources("StreetName"); }
		}
		
		public static string CafeAddress
		{
			get { return Localizer.GetStringFromResources("CafeAddress"); }
		}
	}
}
