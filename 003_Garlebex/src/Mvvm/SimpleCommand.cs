using System;
using System.Windows.Input;

namespace Garlebex.Mvvm
{
    /// <summary>
    /// A command whose sole purpose is to relay its functionality to other
    /// objects by invoking delegates. The default return value for the CanExecute
    /// method is 'true'.
    /// </summary>
    public class SimpleCommand<T> : ICommand
    {
        #region Constructors

        public SimpleCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        #endregion Constructors

        public void Validate()
        {
            CanExecuteChanged?.Invoke(this, new EventArgs());
        }

        #region ICommand Members

        /// <summary>
        /// Null is always executable, even when a canExecute delegate is given; a parameter of the
        /// wrong type is not.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            if (parameter == null)
            {
                return true;
            }

            if (!(parameter is T))
            {
                return false;
            }

            return _canExecute == null ? true : _canExecute((T) parameter);
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // A null or wrongly typed parameter is passed on as default(T) instead of throwing.
            _execute?.Invoke(parameter == null ? default(T) : (parameter is T ? (T) parameter : default(T)));
        }

        #endregion ICommand Members

        #region Data

        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        #endregion Data
    }
}
