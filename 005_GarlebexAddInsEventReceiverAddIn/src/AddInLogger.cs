namespace Garlebex.AddIns.EventReceiverAddInSideAdapters
{
    /// <summary>
    /// Hands the add-in's log calls, made on its view's logger, to the host's contract logger.
    /// </summary>
    public class AddInLogger : EventReceiverAddInViews.IAddInLogger
    {
        private readonly EventReceiverContracts.IAddInLogger _logger;

        public AddInLogger(EventReceiverContracts.IAddInLogger logger)
        {
            _logger = logger;
        }

        public void LogError(string message) => _logger.LogError(message);

        public void LogWarning(string message) => _logger.LogWarning(message);

        public void LogInfo(string message) => _logger.LogInfo(message);
    }
}
