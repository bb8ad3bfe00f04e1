/*
 * Holds the store-house mapping options that are edited in a property grid and persisted as XML.
 * The static constructor ensures the config folder exists, fixes the file path and loads Instance
 * through Reset. Save writes a given object back to that file, and GetCopy gives a duplicate to
 * edit. Properties marked Browsable(false) are hidden from the grid but are still serialized.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using log4net;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Attributes;
using Brarovo.StoreHouseInterface.Properties;
using System.ComponentModel;

namespace Brarovo.StoreHouseInterface
{
    [Serializable]
    public class MappingSettings
    {

        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(MappingSettings));

        private const string ImportMenuCaptionKey = "MappingSettingsImportMenuCategory";
        private const string ImportSalesCaptionKey = "MappingSettingsImportSalesCategory";
        private const string ExportCaptionKey = "MappingSettingsExportCategory";

        /// <summary>
        /// Each Localized attribute names a key looked up in Resources; the three category
        /// constants group the options into export, menu import and sales import sections.
        /// </summary>
        [LocalizedCategory(ExportCaptionKey, typeof(Resources))]
        [LocalizedDisplayName("MappingSettingsAutoAssigneExternalIdDisplayName", typeof(Resources))]
        [LocalizedDescription("MappingSettingsAutoAssigneExternalIdDescription", typeof(Resources))]
        public bool AutoAssigneExternalId { get; set; }

        [LocalizedCategory(ImportMenuCaptionKey, typeof(Resources))]
        [LocalizedDisplayName("MappingSettingsEnableDuplicateKeysImportDisplayName", typeof(Resources))]
        [LocalizedDescription("MappingSettingsEnableDuplicateKeysImportDescription", typeof(Resources))]
        public bool EnableDublicateKeysImport { get; set; }

        [LocalizedCategory(ImportMenuCaptionKey, typeof(Resources))]
        [LocalizedDisplayName("MappingSettingsDontRenameCategoryNamesDisplayName", typeof(Resources))]
        [LocalizedDescription("MappingSettingsDontRenameCategoryNamesDescription", typeof(Resources))]
        public bool DontRenameCategoryNames { get; set; }

        [LocalizedCategory(ImportMenuCaptionKey, typeof(Resources))]
        [LocalizedDisplayName("MappingSettingsAdvancedImportDisplayName", typeof(Resources))]
        [LocalizedDescription("MappingSettingsAdvancedImportDescription", typeof(Resources))]
        public bool AdvancedImport { get; set; }

        [LocalizedCategory(ImportMenuCaptionKey, typeof(Resources))]
        [LocalizedDisplayName("MappingSettingsReAssigneCookingPlacesDisplayName", typeof(Resources))]
        [LocalizedDescription("MappingSettingsReAssigneCookingPlacesDescription", typeof(Resources))]
        public bool ReAssigneCookingPlaces { get; set; }

        [LocalizedCategory(ImportSalesCaptionKey, typeof(Resources))]
        [LocalizedDisplayName("MappingSettingsLoadReserveSalesDisplayName", typeof(Resources))]
        [LocalizedDescription("MappingSettingsLoadReserveSalesDescription", typeof(Resources))]
        public bool LoadReserveSales { get; set; }

        [LocalizedCategory(ExportCaptionKey, typeof(Resources))]
        [LocalizedDisplayName("MappingSettingsExportConceptionCodeDisplayName", typeof(Resources))]
        [LocalizedDescription("MappingSettingsExportConceptionCodeDescription", typeof(Resources))]
        public string ExportConceptionCode { get; set; }

        [Browsable(false)]
        public bool GetCookingPlacesFromMenu { get; set; }

		[Browsable(false)]
		public Guid? LastConception { get; set; }

		[Browsable(false)]
		public bool LoadSalesInEndDayFormat { get; set; }

		[Browsable(false)]
		public int ProductGroupLocalIdOffset { get; set; }

		[Browsable(false)]
		public bool SingleDepartmentMode { get; set; }

        /// <summary>
        /// Set once by the static constructor; Reset reads from this path and Save writes to it.
        /// </summary>
        private static readonly string ConfigPath;

        static MappingSettings()
        {
            // Creating the folder here lets Save open the file with FileMode.Create without
            // failing on a missing directory.
            var configDir = Path.Combine(SharedConfig.HomePath, "config");
            if (!Directory.Exists(configDir)) Directory.CreateDirectory(configDir);

            ConfigPath = Path.Combine(configDir, "StoreHouseMapping.xml");
	        // Runs after ConfigPath is assigned because Reset reads it.
	        Reset();
        }

        /// <summary>
        /// Reloads Instance from the file. A missing, unreadable or malformed file is logged rather
        /// than thrown. If Instance is still null after that, defaults are used, with
        /// EnableDublicateKeysImport and AdvancedImport turned on and every other option false or
        /// null. If a load fails on a later call, the previous Instance stays in place.
        /// </summary>
        public static void Reset()
        {
            try
            {
                if (File.Exists(ConfigPath))
                {
                    var serializer = new XmlSerializer(typeof (MappingSettings));
                    using (var file = new FileStream(ConfigPath, FileMode.Open))
                    using (var reader = new StreamReader(file))
                        Instance = (MappingSettings) serializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                Log.Error("Failed load confog from: " + ConfigPath, ex);
            }
            if (Instance == null)
            {
                Instance = new MappingSettings
                {
                    EnableDublicateKeysImport = true,
                    AdvancedImport = true
                };
            }
        }

        /// <summary>
        /// Создаем новый экземпляр объекта копированием текущего экземпляра
        /// </summary>
        /// <returns></returns>
        public MappingSettings GetCopy()
        {
            // MemberwiseClone makes a shallow copy, but every property here is a value type or an
            // immutable string, so editing the copy leaves the original unchanged.
            return (MappingSettings)MemberwiseClone();
        }

        /// <summary>
        /// FileMode.Create replaces any existing file; unlike in Reset, serialization or IO errors
        /// propagate to the caller.
        /// </summary>
        public static void Save(MappingSettings settings)
        {
            var serializer = new XmlSerializer(typeof(MappingSettings));
            using (Stream file = new FileStream(ConfigPath, FileMode.Create))
                serializer.Serialize(file, settings);

        }

        /// <summary>
        /// Assigned by Reset; Save does not update it, so after saving a changed copy a caller must
        /// assign it here or call Reset to see the change.
        /// </summary>
        public static MappingSettings Instance;
    }
}
