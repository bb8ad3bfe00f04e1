/*
 * Serves a cheque template gallery fetched over HTTP. The template list is downloaded once,
 * deserialized from JSON and cached in loadedList. Each template's content is downloaded on demand
 * and cached by Id in downloadedTemplates. HasData, GetGalleryItems and GetGalleryItemsOfType
 * trigger the list load, while GetContentForRecord relies on the list already being loaded, so one
 * of them must be called first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using log4net;
using Newtonsoft.Json;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery.JsoModels;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery.ChequeTemplateGalleryRepository
{
	public class RemoteChequeTemplateGalleryRepository : IChequeTemplateGalleryRepository
	{
		private static readonly ILog Log = LogFactory.Instance.GetLogger<RemoteChequeTemplateGalleryRepository>();

		private static readonly string defaultUiCulture = "ru-RU";
		private static readonly string chequeTemplateslistUrl = "cheque-templates.json";
		/// <summary>
		/// Falls back to ru-RU when the configured UI culture name is null or empty; the result is
		/// sent as the locale query parameter of the list request.
		/// </summary>
		private static string OrganizationUiCulture => string.IsNullOrEmpty(Config.UICultureName) ? defaultUiCulture : Config.UICultureName;

		public string GetContentForRecord(ChequeTemplateGalleryRecord record)
		{
			// Does not load the list itself: calling this before any list accessor, or after a
			// failed load left loadedList null, throws.
			if (loadedList == null)
				throw new NullReferenceException("List of templates was set to null or never loaded");

			// A record whose Id is absent from the loaded list yields null without any network
			// request.
			var templateItem = loadedList.Templates.FirstOrDefault(it => Equals(it.Id, record.Id));
			if (templateItem == null)
				return null;

			if (downloadedTemplates.TryGetValue(templateItem.Id, out var content))
				return content;

			try
			{
				// FileUrl is resolved against the gallery base address, so a relative path is
				// appended to it while an absolute URL replaces it.
				var request = WebRequest.Create(new Uri(new Uri("https://templates.example"), templateItem.FileUrl));
				using (var response = request.GetResponse())
				using (var inputStream = response.GetResponseStream())
				using (var streamReader = new System.IO.StreamReader(inputStream))
				{
					content = streamReader.ReadToEnd();
				}
			}
			catch (Exception e)
			{
				// A failed download is logged, reported in a message box and not cached, so the
				// next call for the same record tries again.
				Log.Error($"Failed to load template content for template name: {templateItem.Name} fileUrl: {templateItem.FileUrl}", e);
				GuiUtil.ShowErrorMessage(Framework.Common.MainFormInstance.MainForm, string.Format(Resources.ChequeTemplateGallery_FailedToLoadTemplateContent, templateItem.Name));
				return null;
			}

			// The earlier TryGetValue guarantees the Id is not yet a key, so Add cannot throw on a
			// duplicate.
			downloadedTemplates.Add(templateItem.Id, content);
			return content;
		}

		public bool HasData => GetGalleryList().Templates.Any();

		public IEnumerable<ChequeTemplateGalleryRecord> GetGalleryItemsOfType(ChequeType chequeType) =>
			GetGalleryList().Templates.Where(t => t.Type == chequeType).Select(ItemToRecord);

		public IEnumerable<ChequeTemplateGalleryRecord> GetGalleryItems()
		{
			var result = new List<ChequeTemplateGalleryRecord>();
			foreach (var item in GetGalleryList().Templates)
			{
				result.Add(ItemToRecord(item));
			}

			return result;
		}

		private ChequeTemplateGalleryList GetGalleryList()
		{
			// Only a parsed list with non-null Templates is cached; every failure path returns a
			// fresh empty list and leaves loadedList null, so the next call retries the download.
			if (loadedList != null)
			{
				return loadedList;
			}

			var crmId = LicenseServiceInstance.Instance.GetLicense().CrmOrganizationId;

			var uri = new Uri(
				new Uri("https://templates.example"),
				$"{ chequeTemplateslistUrl}?crmId={crmId}&locale={OrganizationUiCulture}");

			string rawList;
			try
			{
				var request = WebRequest.Create(uri);
				using (var response = request.GetResponse())
				using (var inputStream = response.GetResponseStream())
				using (var streamReader = new System.IO.StreamReader(inputStream))
				{
					rawList = streamReader.ReadToEnd();
				}
			}
			catch (WebException e) when (e.Response is HttpWebResponse httpResponse && httpResponse.StatusCode == HttpStatusCode.NotFound)
			{
				// A 404 is logged only at Info level and shows no message; closing the response
				// releases its connection.
				e.Response.Close();
				Log.Info($"Cheque template gallery not found at {uri}");
				return GetEmptyListObject();
			}
			catch (Exception e)
			{
				Log.Warn("Failed to load cheque template gallery", e);
				return GetEmptyListObject();
			}

			try
			{
				loadedList = JsonConvert.DeserializeObject<ChequeTemplateGalleryList>(rawList);
			}
			catch (Exception e)
			{
				Log.Warn("Failed to parse cheque template gallery", e);
				loadedList = null;
			}
			// Covers both a parse failure and JSON that parsed but has no templates array; only
			// these cases show an error to the user.
			if (loadedList?.Templates == null)
			{
				loadedList = null;
				GuiUtil.ShowErrorMessage(Framework.Common.MainFormInstance.MainForm, Resources.RemoteChequeTemplateGallery_FailedToLoadTemplateList);
				return GetEmptyListObject();
			}

			return loadedList;
		}

		private ChequeTemplateGalleryList GetEmptyListObject() => new ChequeTemplateGalleryList { Templates = new List<ChequeTemplateGalleryListItem>() };

		private ChequeTemplateGalleryList loadedList;
		private readonly Dictionary<Guid, string> downloadedTemplates = new Dictionary<Guid, string>();

		/// <summary>
		/// Null name and description become empty strings and null tags an empty set, so records
		/// never carry null there.
		/// </summary>
		private ChequeTemplateGalleryRecord ItemToRecord(ChequeTemplateGalleryListItem item) =>
			new ChequeTemplateGalleryRecord(
				item.Id,
				item.Name ?? string.Empty,
				item.Description ?? string.Empty,
				item.Tags == null ? new HashSet<string>() : item.Tags.ToHashSet(),
				item.Type);
	}
}
