/*
 * Adapts an add-in's view to the contract the host calls: each contract call is forwarded to the
 * wrapped view, and contract-side data objects are rebuilt as their view-side counterparts first.
 */
using System;
using System.AddIn.Pipeline;
using Garlebex.AddIns.EventReceiverAddInViews;
using Garlebex.AddIns.EventReceiverContracts;

namespace Garlebex.AddIns.EventReceiverAddInSideAdapters
{
    [AddInAdapter]
    public class EventReceiverViewToContractAddInSideAdapter : ContractBase, IEventReceiverContract
    {
        private readonly IEventReceiver _view;

        public EventReceiverViewToContractAddInSideAdapter(IEventReceiver view)
        {
            _view = view;
        }

        public void Init(Garlebex.AddIns.EventReceiverContracts.InitInfo initInfo)
        {
            // The contract logger is wrapped in an AddInLogger, so the view receives a view-side
            // logger.
            var initInfo1 = new Garlebex.AddIns.EventReceiverAddInViews.InitInfo(
                initInfo.Version,
                initInfo.UserId,
                new AddInLogger(initInfo.Logger));

            _view.Init(initInfo1);
        }

        public void OnEvent(Garlebex.AddIns.EventReceiverContracts.EventInfo eventInfo)
        {
            // Each field is copied by position, so a field added to the contract reaches the view
            // only if it is passed here.
            var eventInfo1 = new Garlebex.AddIns.EventReceiverAddInViews.EventInfo(
                eventInfo.Type,
                eventInfo.Timestamp,
                eventInfo.ChannelId,
                eventInfo.ChannelName,
                eventInfo.ObjectId,
                eventInfo.RuleId,
                eventInfo.RuleName,
                eventInfo.SnapshotPath);

            _view.OnEvent(eventInfo1);
        }

        public void Ping()
        {
            _view.Ping();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the view does not implement IDisposable.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)_view).Dispose();
        }
    }
}
