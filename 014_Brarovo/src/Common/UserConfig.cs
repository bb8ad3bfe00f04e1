using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using log4net;
using Brarovo.BackApi.Core;
using Brarovo.Framework.Common;

namespace Brarovo.Common
{

	/// <summary>
	/// Конфигурация бэка (для текущего пользователя)
	/// </summary>
	[XmlRoot("UserConfig")]
	public class UserConfig : BaseConfig
	{
		/// <summary>
		/// Set by SetInstance and cleared by ClearInstance, so Instance is null outside a session.
		/// </summary>
		private static UserConfig instance;

		[XmlElement("ShowStartPageAfterLogin")]
		public bool showStartPageAfterLogin = true;

		[XmlElement("ShowReleaseNotesAfterLaunch")]
		public bool showReleaseNotesAfterLaunch = true;

		[XmlArray("StartPageFavouriteMenuItems")]
		public SynchronizedCollection<UserStartPageTileMenuItem> favouriteMenuItems;

		[XmlArray("StartPageLastClickedMenuItems")]
		public SynchronizedCollection<UserStartPageTileMenuItem> lastClickedMenuItems;

		[XmlArray("StartPageMostUsedMenuItems")]
		public SynchronizedCollection<UserStartPageMenuUsageStatsItem> mostUsedMenuItems;

		[XmlElement("DocumentDateMaxDaysInFuture")]
		public int documentDateMaxDaysInFuture = 30;

		/// <summary>
		/// Stored as an HTML colour string: a name for named colours, #RRGGBB otherwise. The static
		/// property below turns it back into a Color.
		/// </summary>
		[XmlElement("GridViewFocusedCellColor")]
		public string gridViewFocusedCellColor = ColorTranslator.ToHtml(Color.LightSteelBlue);

		/// <summary>
		/// Not written to the file and set only by Load and SetInstance. Without it Save does
		/// nothing, so a config made with new, such as the InstanceOrDefault fallback, is never
		/// saved.
		/// </summary>
		[XmlIgnore]
		public string FileName { get; private set; }

		public static UserConfig Instance
		{
			get { return instance; }
		}

		/// <summary>
		/// Never returns null. A config read here is not kept in instance, so each call with no
		/// active instance reads the file again.
		/// </summary>
		public static UserConfig InstanceOrDefault {
			get {
				var config = instance;
				if (config == null && !string.IsNullOrEmpty(Config.Login)) {
					config = Load(GetConfigFileName(Config.Login));
				}
				return config ?? new UserConfig();
			}
		}

		public UserConfig()
		{
			UiThemeName = null;
			// All three lists share SyncRoot, so the lock in InstanceSave also blocks Add and
			// Remove on them during serialization.
			favouriteMenuItems = new SynchronizedCollection<UserStartPageTileMenuItem>(SyncRoot);
			lastClickedMenuItems = new SynchronizedCollection<UserStartPageTileMenuItem>(SyncRoot);
			mostUsedMenuItems = new SynchronizedCollection<UserStartPageMenuUsageStatsItem>(SyncRoot);
		}

		/// <summary>
		/// Название выбранной темы UI
		/// </summary>
		[XmlElement("UIThemeName")]
		public string UiThemeName { get; set; }

		/// <summary>
		/// Цвет отображения фокуса ячейки в таблицах
		/// </summary>
		public static Color GridViewFocusedCellColor {
			get { return ColorTranslator.FromHtml(Instance.gridViewFocusedCellColor); }
			set { Instance.gridViewFocusedCellColor = ColorTranslator.ToHtml(value); }
		}

		[XmlIgnore]
		public IList<UserStartPageTileMenuItem> FavouriteMenuItems
		{
			get { return favouriteMenuItems; }
		}

		[XmlIgnore]
		public IList<UserStartPageTileMenuItem> LastClickedMenuItems
		{
			get { return lastClickedMenuItems; }
		}

		[XmlIgnore]
		public IList<UserStartPageMenuUsageStatsItem> MostUsedMenuItems
		{
			get { return mostUsedMenuItems; }
		}

		[XmlIgnore]
		public bool ShowReleaseNotesAfterLaunch
		{
			get { return showReleaseNotesAfterLaunch; }
			set { showReleaseNotesAfterLaunch = value; }
		}

		[XmlIgnore]
		public bool ShowStartPageAfterLogin
		{
			get { return showStartPageAfterLogin; }
			set { showStartPageAfterLogin = value; }
		}

		/// <summary>
		/// Строка с Id-шниками отключенных виджетов.
		/// </summary>
		[XmlElement("DisabledWidgetIds")]
		public string DisabledWidgetIdsText { get; set; }

		/// <summary>
		/// Id-шники отключенных виджетов
		/// </summary>
		[XmlIgnore]
		public string[] DisabledWidgetIds {
			get
			{
				// Empty text gives null rather than an empty array. Commas and spaces both
				// separate entries: "a, b,,c" gives a, b and c.
				if (string.IsNullOrEmpty(DisabledWidgetIdsText))
					return null;

				return DisabledWidgetIdsText.Split(new[] {',', ' '}, StringSplitOptions.RemoveEmptyEntries);
			}
			set
			{
				// Joins with ", " so that the getter splits it back. Null or an empty array stores
				// null.
				DisabledWidgetIdsText = value != null && value.Length > 0
					                        ? string.Join(", ", value)
					                        : null;
			}
		}

		/// <summary>
		/// Была ли выполнена инициализация страницы быстрого доступа для первого запуска программы.
		/// </summary>
		[XmlElement("StartPageInitialized")]
		public bool FastAccessPageInitialized { get; set; }

		/// <summary>
		/// Миниальный размер диалога "Выбор ресторана"
		/// </summary>
		[XmlElement("ChooseDepartmentModeDialogSize")]
		public Size ChooseDepartmentModeDialogSize { get; set; }

		/// <summary>
		/// Отладка html-редактора. При включении редактора html, вывод в лог всех действий при загрузкеи сохранении 
		/// html.
		/// </summary>
		[XmlElement("DebugHtml")]
		public bool DebugHtml { get; set; }

		/// <summary>
		/// Флаг, запоминающий открыта ли панель поиска по разделам в левом боковом меню
		/// </summary>
		[XmlElement("NavPanelSearchVisible")]
		public bool NavPanelSearchVisible { get; set; }

		/// <summary>
		/// Максимальное кол-во дней от текущей даты, на которое разрешено выставлять дату в документах"
		/// </summary>
		[XmlIgnore]
		public int DocumentDateMaxDaysInFuture
		{
			get { return documentDateMaxDaysInFuture; }
			set { documentDateMaxDaysInFuture = value; }
		}

		/// <summary>
		/// Сохранить конфигурацию в фаил.
		/// </summary>
		/// <returns></returns>
		public bool Save()
		{
			// Returns false without writing when FileName is empty.
			return !string.IsNullOrEmpty(FileName) && InstanceSave(FileName);
		}

		/// <summary>
		/// Устанавливает объект настроек для текущего обозревателя
		/// </summary>
		public static void SetInstance(string login)
		{
			var fileName = GetConfigFileName(login);

			instance = Load(fileName);
			// A missing or unreadable file is replaced at once by a default file, which overwrites
			// a corrupt one.
			if(instance == null)
			{
				instance = new UserConfig {FileName = fileName};
				instance.Save();
			}
		}

		/// <summary>
		/// Очищает экземпляр класса настроек для текущего обозревателя
		/// </summary>
		public static void ClearInstance()
		{
			instance = null;
		}

		/// <summary>
		/// Загружает настройки из указанного файла
		/// </summary>
		public static UserConfig Load(string fileName)
		{
			UserConfig config;
			InstanceLoad(fileName, out config);

			if(config != null)
				config.FileName = fileName;

			return config;
		}

		private static string GetConfigFileName(string login)
		{
			var homePath = global::Brarovo.Common.Properties.Settings.Default.HomePath;
			// For login "cashier1" this gives HomePath\config\Users\cashier1.config.xml.
			// InstanceLoad combines it again, and it stays unchanged only when HomePath is rooted.
			return Path.Combine(homePath, ConfigFolder, "Users", login + ".config.xml");
		}
	}

	/// <summary>
	/// Данные о любимом блюде на плитке в боковой панели текущей групппы меню из настроек пользователя
	/// </summary>
	public class UserStartPageTileMenuItem
	{
		private ILog Log
		{
			get
			{
				// Created on first use, which happens only when a colour fails to parse.
				log = log ?? LogFactory.Instance.GetLogger<ILog>();
				return log;
			}
		}
		private ILog log;

		protected UserStartPageTileMenuItem()
		{ }

		public UserStartPageTileMenuItem(string itemId, string groupId) : this()
		{
			Id = itemId;
			GroupId = groupId;
		}

		public UserStartPageTileMenuItem(MenuItem menuItem, MenuGroup menuGroup)
			: this(menuItem.Id, menuGroup.Id)
		{ }

		public string Id { get; set; }

		public string GroupId { get; set; }

		/// <summary>
		/// Цвет фона блюда в пользовательской раскладке
		/// </summary>
		[XmlElement("BackColor")]
		public string HtmlBackColor {
			get;
			set;
		}

		/// <summary>
		/// Цвет фона блюда в пользовательской раскладке
		/// </summary>
		[XmlIgnore]
		public Color? BackColor
		{
			get { return GetNullableColor(HtmlBackColor); }
			set
			{
				HtmlBackColor = value.HasValue ? ColorTranslator.ToHtml(value.Value) : null;
			}
		}

		/// <summary>
		/// Цвет шрифта блюда в пользовательской раскладке
		/// </summary>
		[XmlElement("FontColor")]
		public string HtmlFontColor
		{
			get;
			set;
		}

		/// <summary>
		/// Цвет шрифта блюда в пользовательской раскладке
		/// </summary>
		[XmlIgnore]
		public Color? FontColor
		{
			get { return GetNullableColor(HtmlFontColor); }
			set
			{
				HtmlFontColor = value.HasValue ? ColorTranslator.ToHtml(value.Value) : null;
			}
		}

		/// <summary>
		/// Null or empty gives null. A string ColorTranslator cannot read is logged and also gives
		/// null, so a bad colour in the file never stops loading.
		/// </summary>
		private Color? GetNullableColor(string htmlColor)
		{
			Color? result = null;
			if (!string.IsNullOrEmpty(htmlColor))
			{
				try
				{
					result = ColorTranslator.FromHtml(htmlColor);
				}
				catch (Exception ex)
				{
					Log.Error($"Could not parse color '{htmlColor}'.", ex);
				}
			}
			return result;
		}
	}

	public class UserStartPageMenuUsageStatsItem : UserStartPageTileMenuItem
	{
		private UserStartPageMenuUsageStatsItem()
		{
		}

		public UserStartPageMenuUsageStatsItem(string itemId, string groupId) : base(itemId, groupId)
		{
			// A new entry counts its first click and is stamped with local time.
			ClickCount = 1;
			LastClickTime = DateTime.Now;
		}

		public int ClickCount { get; set; }

		public DateTime LastClickTime { get; set; }
	}
}
