/*
 * Declares a disposable receiver that takes an InitInfo, EventInfo events and ping calls.
 */
using System;

namespace Garlebex.AddIns.EventReceiverHVAs
{
    public interface IEventReceiver : IDisposable

    {

        void Init(InitInfo initInfo);

        void OnEvent(EventInfo eventInfo);

        void Ping();

    }

}
