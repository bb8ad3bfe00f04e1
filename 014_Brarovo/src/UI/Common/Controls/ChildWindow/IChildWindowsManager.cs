using System;
using System.Collections.Generic;

using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Controls.ChildWindow
{
  /// <summary>
  /// Tracks child windows; CreateWindow asks a handler to create one.
  /// </summary>
  public interface IChildWindowsManager
  {
    /// <summary>
    /// Запрос создания окна.
    /// </summary>
    event EventHandler<EventArgs<IChildWindow>> CreateWindow;

    /// <summary>
    /// The live list; changes to it change the tracked windows.
    /// </summary>
    List<IChildWindow> Windows { get; }

    /// <summary>
    /// True while at least one child window is open.
    /// </summary>
    bool HasOpenedWindows { get; }

    /// <summary>
    /// Закрытие всех дочерних окон, с проверкой.
    /// </summary>
    bool CloseAllWithCheck();

    /// <summary>
    /// Сворачивание всех дочерних окон.
    /// </summary>
    void MinimizeAll();

  }
}
