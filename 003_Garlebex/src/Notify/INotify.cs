/*
 * Exposes a stream of bool values for opening and closing.
 */
using System;

namespace Garlebex.Notify
{
    interface INotify
    {
        IObservable<bool> ObserveSetOpen { get; }
    }
}
