/*
 * Downloads a news XML feed over HTTP and turns its item elements into a list of NewsRecord
 * objects, sorted by priority and then date, which callers read through GetLoadedNews. The feed
 * address is built from the license's CRM organization id and the UI culture, and falls back to
 * the bare base URL when no id is available. RefreshSync downloads under a lock and sets an expiry
 * time, so calls within the cache window skip the download; it returns false on network or XML
 * errors. RefreshAsync starts a download on the shared static client, and the client's completion
 * handler parses the result. Both paths raise OnRefreshed on success, and the async path raises
 * OnNotLoaded on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Xml;
using System.Xml.Linq;
using log4net;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.UI.StartPage.Helpers;

namespace Brarovo.UI.StartPage
{
	internal class NewsManager
	{
		/// <summary>
		/// Element names read from each feed item; title, pubDate and description are required, and
		/// the rest are optional.
		/// </summary>
		private static class NewsScheme
		{
			public const string Item = "item";
			public const string Title = "title";
			public const string Link = "link";
			public const string PubDate = "pubDate";
			public const string Description = "description";
			public const string ImageLink = "imageLink";
			public const string Priority = "priority";
			public const string ButtonLabel = "buttonLabel";
		}

		private static readonly ILog Log = LogFactory.Instance.GetLogger<NewsManager>();

		private const int TimeoutMs = 60000;

		private const string DefaultUiCulture = "ru-RU";

		private const string NewsRssUrl = "https://integration.newsfeed.example/v1/news/get";

		/// <summary>
		/// Used both as the HTTP max-age for cached responses and as the wait before RefreshSync
		/// downloads again.
		/// </summary>
		private static readonly TimeSpan CacheTime = new TimeSpan(0, Config.BraratroNewsCacheMinutes, 0);

		/// <summary>
		/// Static, so every instance shares one client, its timeout and its cache policy.
		/// </summary>
		private static readonly WebClient Client = new ExtendedWebClient(TimeoutMs)
		{
			CachePolicy = new HttpRequestCachePolicy(HttpCacheAgeControl.MaxAge, CacheTime)
		};

		/// <summary>
		/// Organization-specific feed address; while it stays null, each GetRssLink call tries to
		/// build it again.
		/// </summary>
		private Uri rssLink;

		/// <summary>
		/// Null until the first successful sync refresh; until this moment passes, RefreshSync does
		/// not download.
		/// </summary>
		private DateTime? ExpiredTime { get; set; }

		public event EventHandler OnRefreshed;

		public event Action<Exception> OnNotLoaded;

		private readonly object isClientBusyLocker = new object();

		/// <summary>
		/// Список загруженных новостей (пустой, если не загружены)
		/// </summary>
		private IList<NewsRecord> loadedNews = new List<NewsRecord>();

		public NewsManager()
		{
			// The handler is attached to the static client, so one completed download reaches
			// every instance that has subscribed.
			Client.DownloadStringCompleted += ClientOnDownloadStringCompleted;
		}

		void ClientOnDownloadStringCompleted(object sender, System.Net.DownloadStringCompletedEventArgs e)
		{
			// On a network or HTTP failure the previous news list is kept.
			if (e.Error != null)
			{
				Log.Info("Failed to refresh news", e.Error);
				OnNotLoaded?.Invoke(e.Error);
				return;
			}

			try
			{
				// ParseNews throws before loadedNews is assigned, so malformed XML also leaves the
				// old list in place.
				ProcessNews(e.Result);
			}
			catch (XmlException ex)
			{
				Log.Info("Failed to refresh news", ex);
				OnNotLoaded?.Invoke(ex);
				return;
			}
			FireOnRefreshedEvent();
		}

		private static string BaseRssLink
		{
			get
			{
				var link = NewsRssUrl;
				// Prefers a non-blank configured feed URL and otherwise uses the built-in
				// constant.
				return link.IsNullOrWhiteSpace()
					? null
					: !String.IsNullOrWhiteSpace(Config.BraratroNewsRssUrl)
						? Config.BraratroNewsRssUrl
						: NewsRssUrl;
			}
		}

		private static string OrganizationUICulture => !String.IsNullOrEmpty(Config.UICultureName)
			? Config.UICultureName
			: DefaultUiCulture;

		/// <summary>
		/// Уникальный урл (единый для всех организаций) новостной ленты открытия страницы.
		/// </summary>
		private static Uri DefaultRssLink => BaseRssLink.IsNullOrWhiteSpace() ? null : new Uri(BaseRssLink);

		public static NewsManager Instance => DiHelper.Container.Resolve<NewsManager>();

		/// <summary>
		/// Урл ленты с новостями, зависит от CRM-идентификатора организации и языка интерфейса
		/// </summary>
		private static Uri GetRssLinkForOrganization()
		{
			Uri result = null;
			if (BaseRssLink == null)
				return null;
			int? crmOrganizationId = LicenseServiceInstance.Instance.GetLicense().CrmOrganizationId;
			if(crmOrganizationId.HasValue)
			{
				try
				{
					// For example, id 42 with culture ru-RU appends "?crmId=42&locale=ru-RU" to
					// the base link.
					result = new Uri($"{BaseRssLink}?crmId={crmOrganizationId}&locale={OrganizationUICulture}");
				}
				catch (UriFormatException e)
				{
					result = null;
					Log.Warn("Failed to generate news rss link.", e);
				}
			}
			return result;
		}

		private void InitRssLink()
		{
			rssLink = GetRssLinkForOrganization();
		}

		private Uri GetRssLink()
		{
			if(rssLink == null)
			{
				InitRssLink();
			}
			// Without an organization link, the base URL is used with no query parameters.
			return rssLink ?? DefaultRssLink;
		}

		/// <summary>
		/// Асинхронно загружает информацию о новостях.
		/// </summary>
		public void RefreshAsync()
		{
			if (ExpiredTime == null || ExpiredTime < DateTime.Now)
			{
				var link = GetRssLink();
				if (link != null)
				{
					Client.DownloadStringAsync(link);
				}
			}
		}

		/// <summary>
		/// Синхронно загружает информацию о новостях.
		/// </summary>
		/// <returns>Признак успешной загрузки</returns>
		public bool RefreshSync()
		{
			lock (isClientBusyLocker)
			{
				if (ExpiredTime == null || ExpiredTime < DateTime.Now)
				{
					try
					{
						var link = GetRssLink();
						if (link != null)
						{
							// With no link, nothing is downloaded, but the expiry is still set and
							// the method returns true with the old list.
							ProcessNews(Client.DownloadString(link));
						}
						ExpiredTime = DateTime.Now + CacheTime;
					}
					catch (WebException ex)
					{
						Log.Info("Failed to refresh news", ex);
						return false;
					}
					catch (XmlException ex)
					{
						Log.Info("Failed to refresh news", ex);
						return false;
					}
				}
			}

			// Raised outside the lock, even when the cache was still valid and nothing was
			// downloaded.
			FireOnRefreshedEvent();
			return true;
		}

		public IList<NewsRecord> GetLoadedNews()
		{
			// Returns the current list reference; a later refresh replaces the list rather than
			// changing this one.
			return loadedNews;
		}

		/// <remarks>Если результат <paramref name="result"/> содержит не xml, то чтение ленты будет невозможно</remarks>
		private void ProcessNews(string result)
		{
			loadedNews = ParseNews(result);
			Log.Info("News refreshed successfully with rssLink=" + rssLink);
		}

		/// <remarks>Если результат <paramref name="result"/> содержит не xml, то процесс будет бросать XmlException</remarks>
		private static IList<NewsRecord> ParseNews(string result)
		{
			// Items are found at any depth. Malformed XML throws XmlException, which the
			// callers handle.
			var items = XDocument.Parse(result).Descendants(NewsScheme.Item);
			// Items that fail conversion are dropped; priority 5 comes before priority 0, and
			// equal priorities put the newest date first.
			var news = items
				.Select(ConvertToNewsRecord)
				.Where(item => item != null)
				.OrderByDescending(item => item.Priority)
				.ThenByDescending(item => item.Date)
				.ToList();

			return news;
		}

		private static NewsRecord ConvertToNewsRecord(XElement item)
		{
			try
			{
				var (titleElem, linkElem, dateElem, descElem, imgLinkElem, priorityElem, buttonLabelElem) =
					(
						item.Element(NewsScheme.Title),
						item.Element(NewsScheme.Link),
						item.Element(NewsScheme.PubDate),
						item.Element(NewsScheme.Description),
						item.Element(NewsScheme.ImageLink),
						item.Element(NewsScheme.Priority),
						item.Element(NewsScheme.ButtonLabel)
					);
				// If any required tag is missing, the whole item is skipped.
				if (titleElem == null || dateElem == null || descElem == null)
				{
					Log.WarnFormat("News does not have required tags in XML = {0}", item);
					return null;
				}
				// A missing or relative link becomes a null Link.
				var linkValue = Uri.TryCreate(linkElem?.Value, UriKind.Absolute, out var locationUri) ? locationUri : null;
				// An unparsable date or a non-integer priority throws, and the catch below drops
				// the item; a missing priority counts as 0.
				return new NewsRecord(titleElem.Value, linkValue, DateTime.Parse(dateElem.Value),
				                      descElem.Value, imgLinkElem?.Value, priorityElem != null ? int.Parse(priorityElem.Value) : 0,
				                      buttonLabelElem?.Value);
			}
			catch (Exception e)
			{
				Log.Error($"Cannot convert news from XML = {item}", e);
				return null;
			}
		}

		private void FireOnRefreshedEvent()
		{
			OnRefreshed?.Invoke(this, EventArgs.Empty);
		}

	}
}
