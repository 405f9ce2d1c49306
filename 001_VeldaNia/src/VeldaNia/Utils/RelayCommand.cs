using System;
using System.Windows.Input;

namespace VeldaNia.Utils
{
    /// <summary>
    /// A command that runs the given action; an exception it throws goes to onError.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Action<Exception> _onError;
        private readonly Func<object, bool> _canExecute;

        public RelayCommand(Action<object> execute, Action<Exception> onError = null, Func<object, bool> canExecute = null)
        {
            _execute = execute;
            _onError = onError;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            try
            {
                _execute(parameter);
            }
            catch (Exception ex) when (_onError != null)
            {
                _onError(ex);
            }
        }
    }
}
