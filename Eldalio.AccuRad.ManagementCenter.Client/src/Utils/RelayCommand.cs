/*
 * Adapts delegates to ICommand: Execute forwards to the stored action, CanExecute always returns
 * true, and CanExecuteChanged is never raised, so bound controls stay enabled.
 */
using System;
using System.Windows.Input;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils {
  public sealed class RelayCommand<T> : ICommand {

    private Action<T> _action;

    public event EventHandler CanExecuteChanged;

    public RelayCommand(Action<T> action) {
      _action = action;
    }

    public bool CanExecute(object parameter) {
      return true;
    }

    public void Execute(object parameter) {
      // The parameter is cast to T, so a null for a value-type T, or an object of another type,
      // throws.
      _action((T)parameter);
    }
  }

  /// <summary>
  /// The parameterless form of <see cref="RelayCommand{T}"/>: always executable, the parameter is
  /// ignored.
  /// </summary>
  public sealed class RelayCommand : ICommand {

    private Action _action;

    public event EventHandler CanExecuteChanged;

    public RelayCommand(Action action) {
      _action = action;
    }

    public bool CanExecute(object parameter) {
      return true;
    }

    public void Execute(object parameter) {
      _action();
    }
  }
}
