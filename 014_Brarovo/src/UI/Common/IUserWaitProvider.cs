using System;

namespace Brarovo.UI.Common
{
  /// <summary>
  /// Поставщик ожидания подключения
  /// </summary>
  public interface IUserWaitProvider
  {
    /// <summary>
    /// Событие, происходящее в случае отмены тяжёлой операции пользователем
    /// </summary>
    event EventHandler CancelRequested;

    /// <summary>
    /// Показывать ли экран ожидания
    /// </summary>
    bool IsShowingWait { get; }

    /// <summary>
    /// Происходит ли отмена тяжелой операции
    /// </summary>
    bool IsCancelRequested { get; }

    /// <summary>
    /// Отключить возможность пользователю отменить длительную операцию
    /// </summary>
    void DisableUiCancellation();
    
    /// <summary>
    /// ShowWait and HideWait are called in pairs around a long operation.
    /// </summary>
    void ShowWait();
    
    void HideWait();
  }
}
