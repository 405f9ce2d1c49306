using System;
using System.AddIn.Pipeline;

namespace Garlebex.AddIns.EventReceiverAddInViews
{
    /// <summary>
    /// The add-in side view of the event receiver.
    /// </summary>
    [AddInBase]
    public interface IEventReceiver : IDisposable
    {
        /// <summary>
        /// Init receives the logger, so it comes before OnEvent and Ping.
        /// </summary>
        void Init(InitInfo initInfo);
        void OnEvent(EventInfo eventInfo);
        void Ping();
    }
}
