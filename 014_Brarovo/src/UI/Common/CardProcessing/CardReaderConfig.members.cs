/*
 * Keeps one shared config, loaded during type initialization from a fixed file under the reader
 * home path. Falls back to defaults when loading yields null. Writes the result straight back, so
 * later Save calls always write that same Instance.
 */
using Brarovo.Common;

namespace Brarovo.UI.Common.CardProcessing
{
    public partial class CardReaderConfig
    {
        public static readonly string HomePath = Brarovo.Common.Properties.Settings.Default.CardReaderHomePath;

        public static readonly string ConfigFile= HomePath + @"\card_reader.config.xml";

        public static readonly CardReaderConfig Instance;

        static CardReaderConfig()
        {
            BaseConfig.log.Info("Brarovo shared home: " + HomePath);
            Instance = Load();
            Save();
        }

        public static bool Save()
        {
            return Instance.InstanceSave(ConfigFile);
        }

        public static CardReaderConfig Load()
        {
            CardReaderConfig config;
            InstanceLoad(ConfigFile, out config);
            return config ?? (new CardReaderConfig());
        }
    }
}
