namespace Brarovo.UI.Common
{
  /// <summary>Обработка нажатия кнопок "ОК", "Отмена", "Применить". Устанавливается у нужных кнопок, 
  /// нажатие вызывается автоматически из соответствующих обработчиков мастера настроек <see cref="SettingsManager.SettingsManagerForm"/>
  /// О пользовательских элементах управления см. описание к <see cref="ISettingsTab"/>
  /// </summary>
  public interface IBrarovoOkCancelApply
  {
    /// <summary>
    /// Вызывается при нажатии на кнопку OK.
    /// </summary>
    void OnBrarovoOk();

    /// <summary>
    /// Вызывается при нажатии на кнопку Apply.
    /// </summary>
    void OnBrarovoApply();

    /// <summary>
    /// Вызывается при нажатии на кнопку 'Отмена'.
    /// </summary>
    void OnBrarovoCancel();
  }
}
