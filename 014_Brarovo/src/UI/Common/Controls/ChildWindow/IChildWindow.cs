using System;

using System.Windows.Forms;

using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.ChildWindow
{
  /// <summary>
  /// Contract for child editor windows that the manager tracks.
  /// </summary>
  public interface IChildWindow
  {
    /// <summary>
    /// Идентификатор дочернего окна.
    /// </summary>
    Guid Id { get; }

    /// <summary>
    /// Закрытие дочернего окна, с проверкой.
    /// </summary>
    bool CloseWithCheck();

    /// <summary>
    /// Закрытие дочернего окна, без проверок.
    /// </summary>
    void Close();

    /// <summary>
    /// Произошло сохранение данных в дочернем окне.
    /// </summary>
    event EventHandler<EventArgs<IChildWindow>> DataSaved;

    /// <summary>
    /// Были-ли внесены в редактор несохраненные изменения.
    /// </summary>
    bool IsModify { get; }

    /// <summary>
    /// Minimize and Restore change window state without closing.
    /// </summary>
    void Minimize();

    void Restore();
  }
}
