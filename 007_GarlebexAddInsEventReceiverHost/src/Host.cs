/*
 * Finds add-ins that implement IEventReceiver through the System.AddIn pipeline, activates each
 * one in the current AppDomain, and gathers them into one composite receiver that the shared
 * Instance exposes. Init has to run first. It refreshes the pipeline store, finds and activates
 * the add-in tokens, adds each receiver to the composite, and then initializes the composite. The
 * composite passes Init, OnEvent and Ping to every member under one lock. It logs and swallows
 * each member's exception so that the remaining members are still called. Unload disposes every
 * member and empties the composite.
 */
using System;
using System.AddIn.Hosting;
using System.Collections.ObjectModel;
using System.IO;
using Garlebex.AddIns.EventReceiverHVAs;
using Garlebex.UsageAnalytics;

namespace Garlebex.AddIns.EventReceiverHost
{
    public class EventReceiverHost
    {
        #region Public

        /// <summary>
        /// Init never clears the composite, so receivers added by repeated Init calls accumulate
        /// until Unload.
        /// </summary>
        public static readonly EventReceiverHost Instance = new EventReceiverHost();

        public IEventReceiver EventReceiver => _eventReceiver;

        public void Init(InitInfo initInfo, string pipelineDir, string addinsDir)
        {
            _logger = initInfo.Logger;
            _logger.LogInfo("EventReceiverHost::Init");
            _logger.LogInfo("Pipeline root: " + pipelineDir);
            _logger.LogInfo("Add-ins root: " + addinsDir);

            // If either directory is missing, nothing is activated and the composite's Init is not
            // called. EventReceiver is then an empty composite, and its calls do nothing.
            if (Directory.Exists(pipelineDir) && Directory.Exists(addinsDir))
            {
                try
                {
                    _logger.LogInfo("AddInStore::Update");
                    // Update returns pipeline problems as strings, which are logged as warnings
                    // and are not fatal. Exceptions are caught so that FindAddIns still runs
                    // against whatever store already exists.
                    string[] errors = AddInStore.Update(pipelineDir);
                    foreach (string error in errors)
                        _logger?.LogWarning(error);
                }
                catch (UnauthorizedAccessException ex)
                {
                    _logger.LogWarning(ex.Message);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex.ToString());
                }

                // Get an add-in token for each usable EventReceiver add-in in the pipeline directory.
                Collection<AddInToken> eventReceiverTokens = AddInStore.FindAddIns(
                    typeof (IEventReceiver), pipelineDir, addinsDir);
                _logger.LogInfo("AddInStore::FindAddIns");
                foreach (AddInToken token in eventReceiverTokens)
                {
                    try
                    {
                        string tokenInfo = string.Format("\n\tname: {0}\n\tfull name: {1}" +
                                                         "\n\tassembly: {2}\n\t\tdescription: {3}" +
                                                         "\n\t\tversion: {4}\n\t\tpublisher: {5}",
                            token.Name, token.AddInFullName, token.AssemblyName,
                            token.Description, token.Version, token.Publisher);
                        _logger?.LogInfo("Found an add-in: " + tokenInfo);
                        UsageAnalyticsHelper.Info("Found an add-in: " + tokenInfo);

                        // The add-in is loaded into the host's own AppDomain. If one token fails
                        // here, the error is logged and the loop moves on to the next token.
                        IEventReceiver eventReceiver =
                            token.Activate<IEventReceiver>(AppDomain.CurrentDomain);
                        _logger?.LogInfo($"{token.Name} add-in was activated");

                        _eventReceiver.Add(eventReceiver);
                    }
                    catch (Exception ex)
                    {
                        _logger?.LogError(ex.ToString());
                    }
                }

                // This runs after all activations, so each receiver added in this call gets
                // initInfo once. It goes through the property typed as IEventReceiver because the
                // composite implements Init explicitly.
                EventReceiver.Init(initInfo);
            }
        }

        public void Unload()
        {
            _eventReceiver.Dispose();
        }

        #endregion
        #region Private

        private readonly CompositeEventReceiver _eventReceiver =
            new CompositeEventReceiver();

        private IAddInLogger _logger;

        #endregion
    }

    /// <summary>
    /// The composite is a plain Collection, so the host fills it with Add. Its IEventReceiver
    /// members can be reached only through an IEventReceiver reference.
    /// </summary>
    internal class CompositeEventReceiver : Collection<IEventReceiver>, IEventReceiver, IDisposable
    {
        #region IEventReceiver

        void IEventReceiver.Init(InitInfo initInfo)
        {
            lock (sync)
            {
                // The logger is set only here, so failures in OnEvent or Ping before Init go
                // unlogged.
                _logger = initInfo.Logger;

                foreach (IEventReceiver receiver in this)
                {
                    try
                    {
                        receiver.Init(initInfo);
                    }
                    catch (Exception ex)
                    {
                        _logger?.LogError(ex.ToString());
                    }
                }
            }
        }

        void IEventReceiver.OnEvent(EventInfo eventInfo)
        {
            lock (sync)
            {
                foreach (IEventReceiver receiver in this)
                {
                    try
                    {
                        receiver.OnEvent(eventInfo);
                    }
                    catch (Exception ex)
                    {
                        _logger?.LogError(ex.ToString());
                    }
                }
            }
        }

        void IEventReceiver.Ping()
        {
            lock (sync)
            {
                foreach (IEventReceiver eventReceiver in this)
                {
                    try
                    {
                        eventReceiver.Ping();
                    }
                    catch (Exception ex)
                    {
                        _logger?.LogError(ex.ToString());
                    }
                }
            }
        }

        #endregion
        #region IDisposable

        public void Dispose()
        {
            lock (sync)
            {
                foreach (IEventReceiver eventReceiver in this)
                {
                    // Each member is cast to IDisposable. If a member can't be cast, the exception
                    // is logged like any other Dispose failure.
                    try
                    {
                        ((IDisposable)eventReceiver).Dispose();
                    }
                    catch (Exception ex)
                    {
                        _logger?.LogError(ex.ToString());
                    }
                }
                // Clearing after disposal keeps later OnEvent or Ping calls from reaching disposed
                // receivers.
                Clear();
            }
        }

        #endregion
        #region Private

        /// <summary>
        /// The forwarding methods and Dispose all share this one lock, so an event and a disposal
        /// never walk the collection at the same time.
        /// </summary>
        private readonly object sync = new object();
        private IAddInLogger _logger;

        #endregion
    }
}
