using System;
using System.Collections.Generic;
using log4net;
using Brarovo.Data;

namespace Brarovo.Delivery.Services.Geocoding
{
	/// <summary>
	/// Static facade over one shared library service instance, created lazily on first use.
	/// </summary>
	public static class CommonDeliveryRestrictionService
	{
		/// <summary>
		/// Set once by EnsureInstanceCreated and reused for every later call.
		/// </summary>
		private static Brarovo.Common.DeliveryRestrictions.CommonDeliveryRestrictionService commonDeliveryRestrictionService;

		private static readonly ILog Log = Brarovo.Framework.Common.LogFactory.Instance.GetLogger(typeof(CommonDeliveryRestrictionService));

		/// <summary>
		/// Applied to both the external assignation and geocode proxies built in CreateInstance.
		/// </summary>
		public static readonly TimeSpan GeocodingTimeout = TimeSpan.FromSeconds(10);

		/// <summary>
		///     Получает адрес для отправки в геокодер.
		///     Если <paramref name="geocodeFormat"/> указан, то он используется в качестве шаблона.
		///     Иначе адрес формируется в виде строки вида: город, улица, дом, строение, индекс.
		/// </summary>
		/// <param name="cityName">Город</param>
		/// <param name="streetName">Улица</param>
		/// <param name="house">Дом</param>
		/// <param name="building">Строение</param>
		/// <param name="index">Индекс</param>
		/// <param name="geocodeFormat">Шаблон адреса для геокодирования</param>
		/// <returns>Сформированный адрес</returns>
		public static string GetAddressForGeocoding(string cityName, string streetName, string house,
			string building, string index, string geocodeFormat)
		{
			return GetCommonDeliveryRestrictionService().GetAddressForGeocoding(cityName, streetName, house,
				building, index, geocodeFormat);
		}

		/// <summary>
		/// Включен ли сервис выбора адреса из списка внешних.
		/// </summary>
		/// <returns>Признак</returns>
		public static bool IsExternalAssignationEnabled()
		{
			return GetCommonDeliveryRestrictionService().IsExternalAssignationEnabled();
		}

		/// <summary>
		/// Проверить возможность доставки.
		/// </summary>
		/// <param name="request">Параметры заказа</param>
		/// <returns>Результат проверки</returns>
		public static CheckConditionResult CheckIfDeliveryAllowed(
			DeliveryCheckRestrictionsRequest request)
		{
			// Library types are not exposed; the request is mapped in and the result mapped back.
			var result = GetCommonDeliveryRestrictionService().CheckIfDeliveryAllowed(request.ConvertTo());
			return result.ConvertFrom();
		}

		/// <summary>
		/// Проверить возможность доставки
		/// </summary>
		/// <param name="request">Параметры заказа</param>
		/// <returns>Результат проверки</returns>
		public static DeliveryRestrictionsResponse GetAllowedRestrictions(AssignDeliveryToTerminalRequest request)
		{
			var convertedRequest = request.ConvertTo();
			var result = GetCommonDeliveryRestrictionService().GetAllowedRestrictions(convertedRequest);
			return result.ConvertFrom();
		}

		/// <summary>
		/// Проверить, что номер дома входит в диапазон.
		/// </summary>
		/// <param name="type">Тип диапазона.</param>
		/// <param name="specificNumbers">Номера, которые могут использоваться, если <paramref name="type"/> равен SPECIFIC_NUMBERS.</param>
		/// <param name="isUnlimitedRange">Не ограничен ли диапазон. В этом случае <paramref name="maxNumber"/> игнорируется.</param>
		/// <param name="startingNumber">Начальный номер диапазона.</param>
		/// <param name="maxNumber">Конечный номер диапазона.</param>
		/// <param name="houseNumber">Номер дома, включение которого проверяется.</param>
		/// <returns><c>True</c>, если номер входит в диапазон.</returns>
		public static bool HousesRangeIncludes(HousesRangeType type, IEnumerable<string> specificNumbers, 
			bool isUnlimitedRange, int startingNumber, int maxNumber, string houseNumber)
		{
			return GetCommonDeliveryRestrictionService()
				.HousesRangeIncludes(type.ConvertTo(), specificNumbers,
					isUnlimitedRange, startingNumber, maxNumber, houseNumber);
		}

		/// <summary>
		/// Настроить DelviveryRestrictions с помощью: 
		/// *Логгер
		/// *WCF
		/// *Таймаут WCF
		/// Используется для интеграций
		/// </summary>
		/// <param name="isServerAvailable">Используется, чтобы определить, что сервер недоступен и не надо обращаться к proxy.</param>
		public static void InitializeCustom(Func<bool> isServerAvailable) => EnsureInstanceCreated(isServerAvailable);

		/// <summary>
		/// Both proxies share one log and resource wrapper, and the same availability check, so a
		/// server marked unavailable stops calls to either proxy.
		/// </summary>
		private static Brarovo.Common.DeliveryRestrictions.CommonDeliveryRestrictionService CreateInstance(
			Func<bool> isServerAvailable)
		{
			var res = new DeliveryRestrictionsResources();
			var log = new DeliveryRestrictionsLog(Log);

			// The external assignation service also gets the resources, which the geocode service
			// does not.
			var exAssignationService = new DeliveryRestrictionsExternalAssignationService(ServiceClientFactory.DeliveryExternalAssignationService, GeocodingTimeout, log, res, isServerAvailable);
			var geocodeService = new DeliveryRestrictionsOrderGeocodeService(ServiceClientFactory.DeliveryOrderGeocodeService, GeocodingTimeout, log, isServerAvailable);

			return new Brarovo.Common.DeliveryRestrictions.CommonDeliveryRestrictionService(
					log,
					exAssignationService,
					geocodeService,
					res
				);
		}

		/// <summary>
		/// The null check and assignment are not locked, so two threads arriving first can each
		/// build an instance and the last write wins.
		/// </summary>
		private static void EnsureInstanceCreated(Func<bool> isServerAvailable = null)
		{
			// Once created, any later isServerAvailable argument is ignored, so InitializeCustom
			// only takes effect if it runs before any other public method.
			if (commonDeliveryRestrictionService != null) return;

			// Without a custom check the server is always treated as available.
			isServerAvailable = isServerAvailable ?? (() => true);
			commonDeliveryRestrictionService = CreateInstance(isServerAvailable);
		}

		private static Brarovo.Common.DeliveryRestrictions.CommonDeliveryRestrictionService GetCommonDeliveryRestrictionService()
		{
			// Called with no argument, so a first call here fixes the availability check to always
			// true.
			EnsureInstanceCreated();
			return commonDeliveryRestrictionService;
		}
	}
}
