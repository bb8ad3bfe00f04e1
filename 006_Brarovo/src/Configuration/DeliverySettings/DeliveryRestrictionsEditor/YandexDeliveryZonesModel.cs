using System.Collections.Generic;
using System.Text;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor {
	/// <summary> Модель до разбора ответов yandex, содержит всю инфу для страницы yandex карт </summary>
	internal class YandexDeliveryZonesModel {
		// ключи для проставления параметров
		// url сервера карт доставки
		private const string DeliveryMapUrlKey = "@@DeliveryMapUrl@@";
		// сообщение об ошибке, если нет соединения
		private const string NoInternetConnectionErrorKey = "@@NoInternetConnectionError@@";
		// сообщение об ошибках от сервера
		private const string LoadMapServerErrorKey = "@@LoadMapServerError@@";
		// сообщение об ошибках геоточек
		private const string GeocodingErrorKey = "@@GeocodingError@@";
		// сообщение о прогрессе на карте
		private const string LoadingProgressTextKey = "@@LoadingProgressText@@";

		public string Url { get; private set; }
		public string Html { get; private set; }

		/// <summary> Список встроенных в модель полигонов</summary>
		public IList<DeliveryZoneModel> DeliveryZones { get; set; }
		/// <summary> Работает ли сейчас репликация Rms </summary>
		public bool IsReplicatingRms { get; private set; }

        public YandexDeliveryZonesModel(string deliveryMapUrl)
		{
			Url = deliveryMapUrl;

			// The page template is copied into a builder so each @@Key@@ placeholder can be filled
			// in place; a placeholder missing from the template is simply left unchanged.
			var html = new StringBuilder(Resources.UpdateDeliveryZonesYandexHtml);
			// The map URL is inserted as is, without escaping, so it must already be valid inside
			// the template at that spot.
			html = html.Replace(DeliveryMapUrlKey, deliveryMapUrl);
			html = html.Replace(NoInternetConnectionErrorKey, Resources.DeliveryRegionsMapHtmlNoInternetConnectionError);
			html = html.Replace(LoadMapServerErrorKey, Resources.DeliveryRegionsMapHtmlLoadMapServerError);
			html = html.Replace(GeocodingErrorKey, Resources.DeliveryRegionsMapHtmlGeocodingError);
			html = html.Replace(LoadingProgressTextKey, Resources.DeliveryRegionsMapHtmlLoadingProgressText);

			Html = html.ToString();

			// Read once here, so the flag shows replication as it was when the model was built,
			// not later changes.
			IsReplicatingRms = Brarovo.Common.CompanySetup.IsReplicationConfigured;
		}
	}
}
