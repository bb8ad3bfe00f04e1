using FitekinImport.Import;
using FitekinImport.Settings;
using Brarovo.BackApi.Core;
using Brarovo.BackApi.Core.Plugin;
using System;

namespace FitekinImport
{
    /// <summary>
    /// Плагин, который добавляет в бэк свою вкладку.
    /// </summary>
    public class FitekinPlugin : INavBarPlugin
    {
        /// <summary>
        /// Read once, when the type is first used, so a later change to the period start is not
        /// seen. With no period start set it is DateTime.MinValue, so no invoice counts as earlier.
        /// </summary>
        public static DateTime PeriodStartDate = Brarovo.Data.CafeSetup.INSTANCE.PeriodStartDate.GetValueOrDefault();


        /// <summary>
        /// Название группы, в которой будет лежать вкладка плагина.
        /// </summary>
        public const string PluginGroupName = "FitekinPlugin";

        /// <summary>
        /// Отображаемое название группы, в которой будет лежать вкладка плагина.
        /// </summary>
        public const string PluginGroupDisplayName = "FitekIn";

        /// <summary>
        /// Название самого плагина.
        /// </summary>
        public const string PluginName = "Fitekin";

        /// <summary>
        /// Отображаемое название плагина.
        /// </summary>
        public const string PluginDisplayName = "Import data...";

        /// <summary>
        /// Отображаемое название настроек.
        /// </summary>
        public const string PluginSettingsDisplayName = "Settings...";

        /// <summary>
        /// Название настроек.
        /// </summary>
        public const string PluginSettingsName = "FitekinSettings";

        /// <summary>
        /// Имя конфига.
        /// </summary>
        public const string ConfigName = "FitekinPlugin.json";

        /// <summary>
        /// Добавление кнопок в меню плагинов.
        /// </summary>
        public MenuGroup MenuGroup
        {
            get
            {
                // Every read builds a new group with new tab pages, so callers should read it
                // once.
                return new MenuGroup(PluginGroupDisplayName,
                    new[]
                    {
                        new MenuItem(new FitekinTabPage(PluginDisplayName), PluginName),
                        new MenuItem(new FitekinSettingsTabPage(PluginSettingsDisplayName), PluginSettingsName)
                    },
                    PluginGroupName);
            }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public FitekinPlugin()
        {
        }

        public void SetAdapter(IPluginAdapter adapter)
        {
            
        }

        ~FitekinPlugin()
        {
        }
    }
}
