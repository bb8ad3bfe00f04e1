/*
 * Keeps two static, XML-backed stores in an "exportTo1C" folder under a given home directory: when
 * each document of each external type was last exported, and the last chosen export settings.
 * InitHistory must run first, because it sets both file paths, rebuilds the in-memory history from
 * history.xml and loads config.xml. SaveHistory merges new entries into memory and then rewrites
 * the whole history file, while GetLastExportDate reads memory only. The per-type settings live in
 * two dictionaries the serializer ignores, so SaveConfig flattens them into the items list and
 * LoadConfigInternal expands that list back over defaults.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using Brarovo.Data;
using System.Xml.Serialization;
using log4net;
using Brarovo.Framework.Common;
using TelteBex.Core;
using Brarovo.Common;
using Brarovo.Common.Localization;
using Brarovo.Transfer;

namespace TelteBex
{
	/// <summary>
	/// Конфигурация экспорта в 1С (последние выбранные флаги)
	/// </summary>
	[XmlRoot("root")]
	public class ExportTo1CConfig
	{
		[XmlIgnore]
		private bool appendExport;
		[XmlIgnore]
		private bool useFilter;
		/// <summary>
		/// Not serialized. Filled for every known type by LoadConfigInternal or CreateEmptyConfig
		/// and persisted only through the items list.
		/// </summary>
		[XmlIgnore]
		private readonly Dictionary<ExternalDocumentType, bool> export = new Dictionary<ExternalDocumentType, bool>();
		[XmlIgnore]
		private readonly Dictionary<ExternalDocumentType, string> exportFileName = new Dictionary<ExternalDocumentType, string>();
		/// <summary>
		/// XmlSerializer sets only the elements present in the file, so a config without
		/// onlyProcessed or ShowObraz keeps these true defaults.
		/// </summary>
		[XmlIgnore]
		private bool onlyProcessed = true;
		[XmlIgnore]
		private bool showPreview = true;
		[XmlIgnore]
		private bool useBusinessSettings;
		[XmlIgnore]
		private bool useBusinessSettingsForTimeSheet;

		/// <summary>
		/// XmlSerializer needs a public parameterless constructor to create the instance it
		/// deserializes into.
		/// </summary>
		public ExportTo1CConfig()
		{
		}

		/// <summary>
		/// Read-only reference, so callers change flags by editing the dictionary's contents.
		/// </summary>
		[XmlIgnore]
		public Dictionary<ExternalDocumentType, bool> Export
		{
			get { return export; }
		}

		/// <summary>
		/// Имя файла при выгрузке документа
		/// </summary>
		[XmlIgnore]
		public Dictionary<ExternalDocumentType, string> ExportFileName
		{
			get { return exportFileName; }
		}

		/// <summary>
		/// Добавлять в конец выбранного файла
		/// </summary>
		[XmlElement("appendExport")]
		public bool AppendExport
		{
			get { return appendExport; }
			set { appendExport = value; }
		}

		[XmlElement("useFilter")]
		public bool UseFilter
		{
			get { return useFilter; }
			set { useFilter = value; }
		}

		/// <summary>
		/// Только обработанные заказы
		/// </summary>
		[XmlElement("onlyProcessed")]
		public bool OnlyProcessed
		{
			get { return onlyProcessed; }
			set { onlyProcessed = value; }
		}

		/// <summary>
		/// Persisted form of Export and ExportFileName. SaveConfig rebuilds it on every save, and
		/// it is null after deserialization when the file has no exportItems element.
		/// </summary>
		[XmlArray("exportItems")]
		public List<ItemInfo> items { get; set; }

		/// <summary>
		/// Показывать перед выгрузкой
		/// </summary>
		[XmlElement("ShowObraz")]
		public bool ShowPreview
		{
			get { return showPreview; }
			set { showPreview = value; }
		}

		[XmlElement("UseBusinessSettings")]
		public bool UseBusinessSettings
		{
			get { return useBusinessSettings; }
			set { useBusinessSettings = value; }
		}

		[XmlElement("UseBusinessSettingsForTime")]
		public bool UseBusinessSettingsForTimeSheet
		{
			get { return useBusinessSettingsForTimeSheet; }
			set { useBusinessSettingsForTimeSheet = value; }
		}

		[XmlElement("ExportFileNameMask")]
		public string ExportFileNameMask { get; set; }

		[XmlElement("Encoding")]
		public string Encoding { get; set; }

		#region Nested type: ItemInfo

		/// <summary>
		/// One persisted per-type entry. DocumentType holds the type's _Value string, which
		/// LoadConfigInternal turns back with ExternalDocumentType.Parse.
		/// </summary>
		[XmlRoot("itemInfo")]
		public class ItemInfo
		{
			[XmlElement("DocumentType")]
			public string DocumentType { get; set; }

			[XmlElement("export")]
			public bool Export { get; set; }

			[XmlElement("exportFileName")]
			public string ExportFileName { get; set; }
		}

		#endregion
	}

	public class ExportTo1CHistory
	{
		/// <summary>
		/// Dates are written and first parsed with the invariant culture, so the history file reads
		/// the same under any user locale.
		/// </summary>
		private static readonly CultureInfo Culture = CultureInfo.InvariantCulture;
		/// <summary>
		/// Document type maps to document Guid, which maps to that document's last export.
		/// LoadHistory replaces the whole instance.
		/// </summary>
		private static Dictionary<ExternalDocumentType, Dictionary<Guid, InternalHistoryInfo>> internalHistory 
            = new Dictionary<ExternalDocumentType, Dictionary<Guid, InternalHistoryInfo>>();
		/// <summary>
		/// Both paths stay null until InitHistory runs, and every load, save and clear here depends
		/// on them.
		/// </summary>
		public static string historyPath;
		public static string configPath;
		private static ExportTo1CConfig exportTo1CConfig;

		private static readonly LogWrapper logWrapper = new LogWrapper(typeof(ExportTo1CHistory));
		private static ILog LOG { get { return logWrapper.Log; } }

		/// <summary>
		/// Paths are assigned before LoadHistory and LoadConfig because both read them.
		/// </summary>
		public static void InitHistory(string homePath)
		{
			string dataPath = Path.Combine(homePath, "exportTo1C");
			if (!Directory.Exists(dataPath))
				Directory.CreateDirectory(dataPath);
			configPath = Path.Combine(dataPath, "config.xml");

			historyPath = Path.Combine(dataPath, "history.xml");
			LoadHistory();
			exportTo1CConfig = LoadConfig();
		}

		public static ExportTo1CConfig ExportTo1CConfig
		{
			get { return exportTo1CConfig; }
		}
		/// <summary>
		/// Возвращает дату и время последней выгрузки документа
		/// </summary>
		/// <param name="documentType"></param>
		/// <param name="docId"></param>
		/// <returns></returns>
		public static DateTime? GetLastExportDate(ExternalDocumentType documentType, Guid docId)
		{
			Dictionary<Guid, InternalHistoryInfo> typedHistory;
			InternalHistoryInfo info;
			if (internalHistory.TryGetValue(documentType, out typedHistory) && typedHistory.TryGetValue(docId, out info))
				return info.ExportTime;
			return null;
		}

		/// <summary>
		/// Сохраняет в файл историю выгрузки (для каждого документа - номер, тип, время)
		/// </summary>
		/// <param name="type"></param>
		/// <param name="docsInfo"></param>
		/// <param name="logStr"></param>
		/// <param name="exportTime"></param>
		public static void SaveHistory(ExternalDocumentType type, List<ExternalDocInfo> docsInfo, string logStr, DateTime exportTime)
		{
			if (!internalHistory.ContainsKey(type))
				internalHistory.Add(type, new Dictionary<Guid, InternalHistoryInfo>());
			Dictionary<Guid, InternalHistoryInfo> typedHistory = internalHistory[type];
			foreach (ExternalDocInfo docInfo in docsInfo)
			{
				InternalHistoryInfo info;
				if (!typedHistory.TryGetValue(docInfo.Guid, out info))
				{
					info = new InternalHistoryInfo();
					typedHistory.Add(docInfo.Guid, info);
				}
				info.LogStr = logStr;
				info.ExportTime = exportTime;
			}
			// The file is always rewritten from the full in-memory history, even when docsInfo is
			// empty.
			XmlTextWriter writer = null;
			try
			{
				// Opening by path overwrites the existing file, and code page 1251 is used for the
				// text.
				writer = new XmlTextWriter(historyPath, System.Text.Encoding.GetEncoding(1251))
				{
					Formatting = Formatting.Indented,
					IndentChar = '\t',
					Indentation = 1
				};
				writer.WriteStartDocument();
				writer.WriteStartElement("root");
				// One node per (type, document) pair, each carrying four attributes.
				foreach (var typeHist in internalHistory)
				foreach (var idInfo in typeHist.Value)
				{
					writer.WriteStartElement("node");

					writer.WriteStartAttribute("type");
					writer.WriteString(typeHist.Key._Value);
					writer.WriteEndAttribute();

					writer.WriteStartAttribute("id");
					writer.WriteString(idInfo.Key.ToString());
					writer.WriteEndAttribute();

					writer.WriteStartAttribute("date");
					writer.WriteString(idInfo.Value.ExportTime.ToString(Culture));
					writer.WriteEndAttribute();

					writer.WriteStartAttribute("logStr");
					// A null or empty logStr produces an empty attribute, and LoadHistory skips
					// such nodes, so these entries vanish after the next load.
					writer.WriteString(idInfo.Value.LogStr);
					writer.WriteEndAttribute();

					writer.WriteEndElement();
				}
				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Flush();
			}
			catch (Exception ex)
			{
				LOG.ErrorFormat("Failed save history to file: {0}", historyPath);
				LOG.Error("Error:" + ex);
			}
			finally
			{
				if (writer != null)
					writer.Close();
			}
		}

		/// <summary>
		/// Resets the dictionary first, so a missing or unreadable file leaves an empty history
		/// rather than stale entries.
		/// </summary>
		private static void LoadHistory()
		{
			XmlTextReader reader = null;
			try
			{
				internalHistory = new Dictionary<ExternalDocumentType, Dictionary<Guid, InternalHistoryInfo>>();
				if (!File.Exists(historyPath))
					return;
				reader = new XmlTextReader(historyPath);
				// With no resolver the reader does not fetch external DTDs or entities.
				reader.XmlResolver = null;
				while (reader.Read())
					if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "node"))
					{
						// A missing or empty attribute skips only that node. A malformed id makes
						// new Guid throw, which ends the whole load and keeps only the nodes read
						// before it.
						string str = reader.GetAttribute("type");
						if (string.IsNullOrEmpty(str))
							continue;
						ExternalDocumentType type = ExternalDocumentType.Parse(str);
						str = reader.GetAttribute("id");
						if (string.IsNullOrEmpty(str))
							continue;
						Guid docId = new Guid(str);
						str = reader.GetAttribute("date");
						if (string.IsNullOrEmpty(str))
							continue;
						DateTime time;
						// Falls back to current-culture parsing, and if that also fails the
						// exception ends the load the same way.
						if (!DateTime.TryParse(str, Culture, DateTimeStyles.None, out time))
							time = DateTime.Parse(str);
						str = reader.GetAttribute("logStr");
						if (string.IsNullOrEmpty(str))
							continue;

						Dictionary<Guid, InternalHistoryInfo> typedHistory;
						if (!internalHistory.TryGetValue(type, out typedHistory))
						{
							typedHistory = new Dictionary<Guid, InternalHistoryInfo>();
							internalHistory.Add(type, typedHistory);
						}
						InternalHistoryInfo info;
						// When the same type and id appear twice, the later node's values win.
						if (!typedHistory.TryGetValue(docId, out info))
						{
							info = new InternalHistoryInfo();
							typedHistory.Add(docId, info);
						}
						info.LogStr = str;
						info.ExportTime = time;
					}
			}
			catch (Exception ex)
			{
				LOG.ErrorFormat("Failed load history from file: {0}", historyPath);
				LOG.Error("Error:" + ex);
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
		}

		/// <summary>
		/// File.Delete ignores a missing file but rejects a null path, so this needs InitHistory to
		/// have run.
		/// </summary>
		public static void ClearLog()
		{
			internalHistory.Clear();
			File.Delete(historyPath);
		}

		/// <summary>
		/// Replaces the cached config, and instances returned earlier are not updated.
		/// </summary>
		public static ExportTo1CConfig LoadConfig ()
		{
		    return exportTo1CConfig = LoadConfigInternal();
		}

		/// <summary>
		/// A missing file or any load error yields defaults. Otherwise every known type starts as
		/// exported under its local name, and the file's items override it, so a file listing one
		/// type with export false leaves all other types true. An item whose type fails to parse is
		/// logged and skipped.
		/// </summary>
		private static ExportTo1CConfig LoadConfigInternal()
		{
			try
			{
			    if (!File.Exists(configPath))
			        return CreateEmptyConfig();
			    XmlSerializer serializer = new XmlSerializer(typeof(ExportTo1CConfig));
			    using (FileStream fs = new FileStream(configPath, FileMode.Open))
			    using(StreamReader sr = new StreamReader(fs))
			    {
			        var result = (ExportTo1CConfig)serializer.Deserialize(sr);

			        if (result.items == null)
			            result.items = new List<ExportTo1CConfig.ItemInfo>();

			        foreach (ExternalDocumentType type in ExternalDocumentType.VALUES)
			        {
			            result.Export.Add(type, true);
			            result.ExportFileName.Add(type, type.GetLocalName());
			        }
			        foreach (ExportTo1CConfig.ItemInfo item in result.items)
			        {
			            try
			            {
			                ExternalDocumentType type = ExternalDocumentType.Parse(item.DocumentType);
			                result.Export[type] = item.Export;
			                // An item without an exportFileName element overrides the default name
			                // with null.
			                result.ExportFileName[type] = item.ExportFileName;
			            }
			            catch (Exception err)
			            {
			                LOG.Error("Error parse:" + err);
			            }
			        }

			        return result;
			    }
			}
			catch (Exception ex)
			{
				LOG.ErrorFormat("Failed load xml from file: {0}", configPath);
				LOG.Error("Error:" + ex);
			}
			return CreateEmptyConfig ();
		}

		/// <summary>
		/// Every type is exported with its local name, OnlyProcessed and ShowPreview stay true, the
		/// other flags stay false, and items stays null.
		/// </summary>
		private static ExportTo1CConfig CreateEmptyConfig()
		{
			var result = new ExportTo1CConfig();
			foreach (ExternalDocumentType type in ExternalDocumentType.VALUES)
			{
				result.Export.Add(type, true);
				result.ExportFileName.Add(type, type.GetLocalName());
			}
		    return result;
		}

		/// <summary>
		/// Does not replace the cached config unless the caller passes that same instance.
		/// </summary>
		public static void SaveConfig(ExportTo1CConfig config)
		{
			if (config == null)
				return;
			try
			{
				if (config.items == null)
					config.items = new List<ExportTo1CConfig.ItemInfo>();
				else
					config.items.Clear();
				foreach (var expInfo in config.Export)
				{
					var newInfo = new ExportTo1CConfig.ItemInfo
					{
						DocumentType = expInfo.Key._Value,
						Export = expInfo.Value,
						ExportFileName = config.ExportFileName[expInfo.Key]
					};
					config.items.Add(newInfo);
				}
				XmlSerializer serializer = new XmlSerializer(typeof(ExportTo1CConfig));
				// FileMode.Create truncates any existing config before the new XML is written.
				using (Stream stream = new FileStream(configPath, FileMode.Create))
				{
					serializer.Serialize(stream, config);
				}
			}
			catch (Exception ex)
			{
				LOG.ErrorFormat("Failed save xml from file: {0}", configPath);
				LOG.Error("Error:" + ex);
			}
		}

        /// <summary>
        /// One document's last export time and the log string given with that export.
        /// </summary>
        private sealed class InternalHistoryInfo
        {
            public string LogStr { get; set; }
            public DateTime ExportTime { get; set; }
        }
	}
}
