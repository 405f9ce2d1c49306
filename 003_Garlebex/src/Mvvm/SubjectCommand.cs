/*
 * A command that is also an Rx subject. Executing it pushes the parameter into an inner subject
 * that subscribers observe, and OnNext pushes values the same way. Enablement is one flag that
 * ignores the parameter.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Garlebex.Mvvm
{
    public class SubjectCommand<T> : ISubject<T>, IObservableCommand<T>
    {
        private readonly ISubject<T> _subj;

        private bool _canExecute = true;

        public SubjectCommand()
        {
            _subj = new Subject<T>();
        }

        /// <summary>
        /// Backed by a BehaviorSubject, so each new subscriber first gets def or the latest value.
        /// The parameterless form replays nothing.
        /// </summary>
        public SubjectCommand(T def)
        {
            _canExecute = true;
            _subj = new BehaviorSubject<T>(def);
        }

        public IObservable<T> AsObservable()
        {
            return _subj;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Observable.GetEnumerator(_subj);
        }

        public void Execute(object parameter)
        {
            if (parameter == null)
            {
                _subj.OnNext(default(T));
                return;
            }

            // A parameter that is not a T throws InvalidCastException here.
            _subj.OnNext((T) parameter);
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public void SetCanExecute(bool canExecute)
        {
            // Raises CanExecuteChanged only on a real change, so repeated calls do not make bound
            // controls requery.
            if (_canExecute == canExecute)
            {
                return;
            }

            _canExecute = canExecute;
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        public void OnNext(T value)
        {
            _subj.OnNext(value);
        }

        public void OnError(Exception error)
        {
            _subj.OnError(error);
        }

        public void OnCompleted()
        {
            _subj.OnCompleted();
        }

        public IDisposable Subscribe(IObserver<T> observer)
        {
            return _subj.Subscribe(observer);
        }
    }
}
