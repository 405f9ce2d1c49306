/*
 * Lets the host call an add-in through the host's own event receiver interface. Each call is
 * forwarded to the add-in's contract, with view data first copied into the matching contract
 * types.
 */
using System;
using System.AddIn.Pipeline;
using Garlebex.AddIns.EventReceiverContracts;
using Garlebex.AddIns.EventReceiverHVAs;
using IEventReceiver = Garlebex.AddIns.EventReceiverHVAs.IEventReceiver;

namespace Garlebex.AddIns.EventReceiverHostSideAdapters
{
    [HostAdapter]
    public class EventReceiverContractToViewHostSideAdapter : IEventReceiver, IDisposable
    {
        private readonly IEventReceiverContract _contract;
        private readonly ContractHandle _handle;

        public EventReceiverContractToViewHostSideAdapter(IEventReceiverContract contract)
        {
            _contract = contract;
            // The ContractHandle takes a lifetime token on the contract, which keeps the add-in's
            // contract alive while this adapter holds it.
            _handle = new ContractHandle(contract);
        }

        public void Init(EventReceiverHVAs.InitInfo initInfo)
        {
            // The host's logger is wrapped in AddInLogger so it can be passed across the contract
            // boundary.
            var initInfoContract = new EventReceiverContracts.InitInfo(initInfo.Version, initInfo.UserId, new AddInLogger(initInfo.Logger));
            _contract.Init(initInfoContract);
        }

        public void OnEvent(EventReceiverHVAs.EventInfo eventInfo)
        {
            // Copies every view field one by one into the contract's EventInfo.
            var eventInfoContract = new EventReceiverContracts.EventInfo(eventInfo.Type, eventInfo.Timestamp, eventInfo.ChannelId, eventInfo.ChannelName, eventInfo.ObjectId, eventInfo.RuleId, eventInfo.RuleName, eventInfo.SnapshotPath);
            _contract.OnEvent(eventInfoContract);
        }

        public void Ping()
        {
            _contract.Ping();
        }

        public void Dispose()
        {
            ((IDisposable)_contract).Dispose();
        }
    }
}
