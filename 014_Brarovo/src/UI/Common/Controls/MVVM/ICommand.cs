using System.Windows.Input;

namespace Brarovo.UI.Common.Controls.MVVM {
  /// <summary>
  /// Mirrors the WPF ICommand minus CanExecuteChanged; call CanExecute before Execute.
  /// </summary>
  public interface ICommand {
    /// <summary>
    ///   Опрашивает, можно ли выполнить данную команду в ее текущем состоянии.
    /// </summary>
    /// <param name = "parameter">Данные, используемые командой. Если команде не нужно передавать данные, этот объект может иметь значение NULL.
    ///   </param>
    /// <returns>
    ///   Возможно, значение true; в противном случае, значение false.
    /// </returns>
    bool CanExecute(object parameter);

    /// <summary>
    /// Выполняет команду с заданными параметрами.
    ///   </summary>
    /// <param name = "parameter">Данные, используемые командой. Если команде не нужно передавать данные, этот объект может иметь значение NULL.
    ///   </param>
    void Execute(object parameter);
  }

  /// <summary>
  ///   Обработчик команды, способный принимать в качестве параметра данные определенного типа.
  /// </summary>
  /// <typeparam name = "T">Параметр, который может быть передан обработчику команды.</typeparam>
  public interface ICommand<in T> : ICommand {
    /// <summary>
    /// The new typed members hide the object overloads; implement both so each agrees.
    /// </summary>
    new bool CanExecute(T parameter);
    /// <summary>
    /// Выполняет команду с заданными параметрами.
    /// </summary>
    /// <param name = "parameter">Данные, используемые командой. Если команде не нужно передавать данные, этот объект может иметь значение NULL.
    ///   </param>
    new void Execute(T parameter);
  }
}
