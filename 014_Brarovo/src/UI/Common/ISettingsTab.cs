using System;
using System.Windows.Forms;

using Brarovo.Data;

namespace Brarovo.UI.Common {
  /// <summary>Интерфейс, определяющий вкладку настроек.
  /// Вкладка, реализующая этот интерфетс, автоматически 
  /// включается в мастер настроек <see cref="SettingsManager.SettingsManagerForm"/>.
  /// Если нужно, чтобы при закрытии/открытии пользовательских настроек пользовательский элемент управления сохранялся/инициализировался -
  /// имеет смысл добавить этот пользовательский элемент управления как обработчик на сохранение или инициализацию 
  /// модуля управления настройками УИ в <see cref="Brarovo.UI.Common.SettingManagerProvider.MakeModuleManager"/>.
  /// Также рекомендуется включить необходимые элементы управления (ОК, отмена, применить) в мастер настроек,
  /// определив пользовательских элементы управлени, реализующих интерфейсы <see cref="IBrarovoOkCancelApply"/>, <see cref="IBrarovoRefresh"/>.
  /// </summary>
  public interface ISettingsTab {
    /// <summary>
    /// Tab title in the settings wizard.
    /// </summary>
    string Caption { get; }
    Control Control { get; }
    /// <summary>
    /// Raised when the user edits the tab.
    /// </summary>
    event EventHandler Changed;
    /// <summary>
    /// Loads the UI from the setup model; UpdateModelByUi writes it back.
    /// </summary>
    void UpdateUiByModel(CafeSetup cafeSetup, Data.Department department);
    void UpdateModelByUi(CafeSetup cafeSetup, CorporatedHierarchy corporatedHierarchy);
    /// <summary>
    /// activateTab lets validation bring this tab forward to show an error.
    /// </summary>
    bool ValidateUi(Action activateTab);
    /// <summary>
    /// Returns whether saving succeeded.
    /// </summary>
    bool Save();
  }
}
