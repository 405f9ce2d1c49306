/*
 * Turns a collection's CollectionChanged event into an observable of its event args. Each
 * subscription attaches its own handler, which is removed when that subscription is disposed.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Reactive.Linq;

namespace Garlebex.Mvvm
{
    public static class ObservableCollectionEx
    {
        public static IObservable<NotifyCollectionChangedEventArgs>
            ObserveCollectionChanged<T>(this ObservableCollection<T> self) =>
            Observable
                .FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
                    h => self.CollectionChanged += h, h => self.CollectionChanged -= h)
                .Select(it => it.EventArgs);
    }
}
