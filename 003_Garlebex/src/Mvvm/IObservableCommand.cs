/*
 * A command whose executions can also be observed, with its enablement settable directly.
 */
using System;
using System.Windows.Input;

namespace Garlebex.Mvvm
{
    public interface IObservableCommand<T> : ICommand, IObservable<T>
    {
        void SetCanExecute(bool canExecute);
    }
}
