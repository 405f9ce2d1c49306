using System;

namespace Garlebex.AddIns.EventReceiverHostSideAdapters
{
    /// <summary>
    /// Hands the contract's log calls to the host view's logger; a MarshalByRefObject, so it can
    /// cross the add-in boundary inside the serializable InitInfo.
    /// </summary>
    public class AddInLogger : MarshalByRefObject, EventReceiverContracts.IAddInLogger
    {
        private readonly EventReceiverHVAs.IAddInLogger _logger;

        public AddInLogger(EventReceiverHVAs.IAddInLogger logger)
        {
            _logger = logger;
        }

        public void LogError(string message) => _logger.LogError(message);

        public void LogWarning(string message) => _logger.LogWarning(message);

        public void LogInfo(string message) => _logger.LogInfo(message);
    }
}
