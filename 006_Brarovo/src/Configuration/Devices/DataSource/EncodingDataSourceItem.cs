using Brarovo.Framework.Common;

namespace Brarovo.Configuration.Devices.DataSource
{
  /// <summary>
  /// Элемент источника данных с кодировкой печати фискального регистратора.
  /// </summary>
  public class EncodingDataSourceItem
  {
    #region Fields

    /// <summary>
    /// Код.
    /// </summary>
    private readonly string code;

    /// <summary>
    /// Отображаемое имя.
    /// </summary>
    private readonly string caption;

    #endregion

    #region Properties

    /// <summary>
    /// Код.
    /// </summary>
    public string Code
    {
      get { return code; }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Создает новый элемента источника данных с кодировкой печати фискального регистратора.
    /// </summary>
    /// <param name="code">Код.</param>
    /// <param name="caption">Отображаемое имя.</param>
    public EncodingDataSourceItem(string code, string caption)
    {
      // Nothing is checked here. A null caption still displays, because string concatenation
      // treats null as empty.
      this.code = code;
      this.caption = caption;
    }

    #endregion

    #region Methods

    public override string ToString()
    {
      // The list shows both parts, e.g. code "1" and caption "Name" display as "1 - Name".
      return code + @" - " + caption;
    }

    #endregion
  }
}
