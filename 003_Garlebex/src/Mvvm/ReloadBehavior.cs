/*
 * Base behavior that runs RunAction when its element loads and reruns it through a
 * DependencyPropertyObserver. The properties it watches belong to the behavior itself, not to the
 * element. Loaded, plus a direct call at attach time, starts a run. Unloaded or application exit
 * releases the observer and the run, so the next Loaded starts over.
 */
using System;
using System.Reactive.Disposables;
using System.Windows;
using VeldaNia.Utils;
using Microsoft.Xaml.Behaviors;

namespace Garlebex.Mvvm
{
    /// <summary>
    /// Когда клеится к элементу, сразу запускает метод RunAction
    /// После этого, если какие-то пропсы из переданных (DependencyProperty props) меняются, перезапускает
    /// При удалении элемента обрываем запуск
    /// </summary>
    public abstract class ReloadBehavior<T> : Behavior<T> where T : FrameworkElement
    {
        IDisposable _disposable;
        DependencyPropertyObserver _propertyObserver;
        readonly DependencyProperty[] _props;

        protected abstract IDisposable RunAction();

        protected ReloadBehavior(params DependencyProperty[] props)
        {
            _props = props;
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += AssociatedObjectOnLoaded;
            AssociatedObject.Unloaded += AssociatedObjectOnUnloaded;
            // Called directly because the element may already be loaded when the behavior
            // attaches, and then no Loaded event would follow; the null arguments are never read.
            AssociatedObjectOnLoaded(null, null);
        }

        void AssociatedObjectOnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // A run already in progress means this is a repeated Loaded, so nothing is restarted.
            if (_disposable != null)
                return;
            if (_propertyObserver == null)
                _propertyObserver = new DependencyPropertyObserver(this, _props);

            Application.Current.Exit += Current_Exit;
            try
            {
                _disposable = _propertyObserver.Run(RunAction);
            } catch (Exception ex)
            {
                // Exceptions thrown out of Run go to OnError, which subclasses may override; the
                // default only writes them to the console.
                OnError(ex);
            }
        }

        private void Current_Exit(object sender, ExitEventArgs e)
        {
            Release();
        }

        private void AssociatedObjectOnUnloaded(object sender, RoutedEventArgs routedEventArgs)
        {
            Application.Current.Exit -= Current_Exit;
            Release();
        }

        void Release()
        {
            _propertyObserver?.Dispose(e => Console.WriteLine(e));
            // Clearing both fields lets a later Loaded pass the guard and build a fresh observer.
            _propertyObserver = null;
            _disposable?.Dispose(e => Console.WriteLine(e));
            _disposable = null;
        }

        protected virtual void OnError(Exception err)
        {
            Console.WriteLine(err);
        }

        protected override void OnDetaching()
        {
            _propertyObserver?.Dispose(e => Console.WriteLine(e));
            _disposable?.Dispose(e => Console.WriteLine(e));
            AssociatedObject.Unloaded -= AssociatedObjectOnUnloaded;
            AssociatedObject.Loaded -= AssociatedObjectOnLoaded;
            base.OnDetaching();
        }
    }
}
