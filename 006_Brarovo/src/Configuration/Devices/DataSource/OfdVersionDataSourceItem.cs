using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Configuration.Properties;

namespace Brarovo.Configuration.Devices.DataSource
{
  /// <summary>
  /// Элемент источника данных с версией протокола реализации обмена с ОФД.
  /// </summary>
  public class OfdVersionDataSourceItem
  {
    #region Fields

        /// <summary>
        /// Версия протокола обмена с ОФД в стандарте печати на фискальных регистраторах.
        /// </summary>
        public String OfdProtocolVersion { get; private set; }

        /// <summary>
        /// Отображаемое имя.
        /// </summary>
        public String Caption { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Создает новый элемент с версией протокола реализации обмена с ОФД.
        /// </summary>
        private OfdVersionDataSourceItem(string ofdProtocolVersion, string caption)
        {
            // The constructor is private, so the static instances below are the only items, and
            // every list below holds those same objects. Lists whose names end in Ofd leave out
            // OfdVersionInfoNone. OfdVersionInfoWebkassa appears only in AllRuAndKzVersions.
            OfdProtocolVersion = ofdProtocolVersion;
            Caption = caption;
        }

    #endregion

    #region Methods

    public override string ToString()
    {
      // The caption comes from resources and is the text shown in the list.
      return Caption;
    }

        #endregion

        #region Data members

        /// <summary>
        /// Источник для версии протокола ОФД
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfoNone" />
        /// </summary>
        public static readonly OfdVersionDataSourceItem OfdVersionInfoNone = new OfdVersionDataSourceItem("", Resources.OfdVersionNone);

        /// <summary>
        /// Источник для версии протокола ОФД
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo100" />
        /// </summary>
        public static readonly OfdVersionDataSourceItem OfdVersionInfo100 = new OfdVersionDataSourceItem("1.0", Resources.OfdVersion_1_0);

        /// <summary>
        /// Источник для версии протокола ОФД
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo105" />
        /// </summary>
        public static readonly OfdVersionDataSourceItem OfdVersionInfo105 = new OfdVersionDataSourceItem("1.05", Resources.OfdVersion_1_05);

        /// <summary>
        /// Источник для версии протокола ОФД
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo110" />
        /// </summary>
        public static readonly OfdVersionDataSourceItem OfdVersionInfo110 = new OfdVersionDataSourceItem("1.1", Resources.OfdVersion_1_1);

        /// <summary>
        /// Источник для версии протокола ОФД
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo120" />
        /// </summary>
        public static readonly OfdVersionDataSourceItem OfdVersionInfo120 = new OfdVersionDataSourceItem("1.2", Resources.OfdVersion_1_2);

        /// <summary>
        /// Источник для выбора версии webkassa.kz
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfoWebkassa" />
        /// </summary>
        public static readonly OfdVersionDataSourceItem OfdVersionInfoWebkassa = new OfdVersionDataSourceItem("webkassa.kz", Resources.OfdVersionWebkassa);

        /// <summary>
        /// Источник для выбора версии регистраторов до v1.05
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfoNone" />
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo100" />
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo105" />
        /// </summary>
        public static readonly IReadOnlyList<OfdVersionDataSourceItem> Version105OrLess = new[]
        {
            OfdVersionInfoNone,

            OfdVersionInfo100,

            OfdVersionInfo105
        };

        /// <summary>
        /// Источник для выбора версии регистраторов до v1.0
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo100" />
        /// </summary>
        public static readonly IReadOnlyList<OfdVersionDataSourceItem> Version100 = new[]
        {
            OfdVersionInfo100
        };

        /// <summary>
        /// Источник для выбора версии регистраторов до v1.05(включительно). Специально для Казахстана.
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo100" />
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo105" />
        /// </summary>
        public static readonly IReadOnlyList<OfdVersionDataSourceItem> Version105OrLessOfd = new[]
        {
            OfdVersionInfo100,

            OfdVersionInfo105
        };

        /// <summary>
        /// Константа хранит список версий поддерживаемых ОФД на май 2015
        /// Источник для выбора версии регистраторов до v1.2
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfoNone" />
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo100" />
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo105" />
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo110" />
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo120" />
        /// </summary>
        public static readonly IReadOnlyList<OfdVersionDataSourceItem> Version120OrLess = new[]
        {
            OfdVersionInfoNone,

            OfdVersionInfo100,

            OfdVersionInfo105,
            
            OfdVersionInfo110,

            OfdVersionInfo120
        };

        /// <summary>
        /// Константа хранит список версий поддерживаемых ОФД
        /// Источник для выбора версии регистраторов до v1.2, (т.е. без пустой строки) 
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo100" />
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo105" />
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo110" />
        /// <see cref="OfdVersionDataSourceItem.OfdVersionInfo120" />
        /// </summary>
        public static readonly IReadOnlyList<OfdVersionDataSourceItem> Version120OrLessOfd = new[]
        {
            OfdVersionInfo100,

            OfdVersionInfo105,

            OfdVersionInfo110,

            OfdVersionInfo120
        };

        /// <summary>
        /// Список всех поддерживаемых версий протокола ОФД.
        /// </summary>
        public static readonly IReadOnlyList<OfdVersionDataSourceItem> AllRuAndKzVersions = new[]
        {
            OfdVersionInfoNone,
            OfdVersionInfo100,
            OfdVersionInfo105,
            OfdVersionInfo110,
            OfdVersionInfo120,
            OfdVersionInfoWebkassa
        };

        #endregion
    }

    /// <summary>
    /// Lookup runs only over the list passed in, so the same stored version can resolve against one
    /// list and fall back against another.
    /// </summary>
    public static class OfdVersionDataSourceItemExtensions
    {
        /// <summary>
        /// The version is matched as a string, not a number, so "1.10" or "1.1.0" does not find the
        /// "1.1" item.
        /// </summary>
        public static OfdVersionDataSourceItem GetOrDefault(this IEnumerable<OfdVersionDataSourceItem> versions,
            string s, OfdVersionDataSourceItem defaultValue)
        {
            // For example, "1.1" resolves against Version120OrLess but returns defaultValue
            // against Version105OrLess. A null s matches no item.
            return versions.FirstOrDefault(pair => pair.OfdProtocolVersion == s) ?? defaultValue;
        }
    }
}
