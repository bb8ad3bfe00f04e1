using System.Diagnostics.CodeAnalysis;

namespace Brarovo.Configuration.Devices.DataSource
{
  /// <summary>
  /// Элемент списка соответствия наборов символов для конкретной кодовой страницы.
    /// </summary>
    public class CodePageMappingDataSourceItem
  {
    #region Fields

    /// <summary>
    /// Кодировка.
    /// </summary>
    EncodingDataSourceItem encodingItem;

    /// <summary>
    /// Команда.
    /// </summary>
    string command;

        /// <summary>
        /// Эта команда сгенерирована над таблицей значений?
        /// </summary>
        bool isAutoCommand;

        #endregion

    #region Properties

    /// <summary>
    /// Кодировка.
    /// </summary>
    public EncodingDataSourceItem Encoding
    {
      get { return encodingItem; }
      set { encodingItem = value; }
    }

    /// <summary>
    /// Команда.
    /// </summary>
    public string Command
    {
      get { return command; }
      set { command = value; }
    }

        /// <summary>
        /// Эта команда сгенерирована над таблицей значений?
        /// </summary>
        public bool IsAutoCommand
      {
        get { return isAutoCommand; }
        set { isAutoCommand = value; }
    }

    #endregion

    #region Constructor

    /// <summary>
    /// Defaults are no encoding, an empty command, and the command marked as auto.
    /// </summary>
    public CodePageMappingDataSourceItem()
    {
      encodingItem = null;
      isAutoCommand = true;
      command = string.Empty;
    }

        /// <summary>
        /// Создает новый элемент списка соответствия наборов символов для конкретной кодовой страницы.
        /// </summary>
        /// <param name="encodingItem">Кодировка.</param>
        /// <param name="command">Команда.</param>
        /// <param name="isAutoCommand">Эта команда сгенерирована над таблицей значений?</param>
        public CodePageMappingDataSourceItem(EncodingDataSourceItem encodingItem, string command, bool isAutoCommand)
    {
      // Values are stored as given with no null checks, so Encoding can remain null.
      this.encodingItem = encodingItem;
      this.command = command;
      this.isAutoCommand = isAutoCommand;
    }
    #endregion
  }
}
