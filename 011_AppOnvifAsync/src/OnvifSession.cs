/*
 * Exposes the rule-engine, receiver, recording, analytics-device and action-engine operations of
 * one session as deferred F# async computations. Each explicit interface method only packages its
 * arguments, together with a client-getter member, into a thunk object and hands it to the default
 * async builder's Delay, so nothing is sent when the method returns. The thunk runs only when a
 * caller starts the returned FSharpAsync, and starting the same async again invokes it again.
 * Within each section every thunk gets the same getter, so all operations of one service reach it
 * the same way.
 */
using System;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using odm.core;
using odm.onvif;
using onvif.services;

namespace App.Onvif.Async
{
    internal static partial class CapabilityWorkflows
    {
        internal sealed partial class OnvifSession : IDeviceAsync, IMediaAsync, IImagingAsync, IPtzAsync, IEventAsync, IAnalyticsEngineAsync, IRuleEngineAsync, IReceiverAsync, IRecordingAsync, IAnalyticsDeviceAsync, IActionEngineAsync, IReplayAsync, INvtSession
        {
            /// <summary>
            /// Function-valued member, not a method: a caller applies it to Unit to obtain an
            /// async. It does not clash with the GetServiceCapabilities methods below, because
            /// those are explicit interface implementations and can be reached only through an
            /// IReceiverAsync, IRecordingAsync or IAnalyticsDeviceAsync reference.
            /// </summary>
            public FSharpFunc<Unit, FSharpAsync<DeviceServiceCapabilities1>> GetServiceCapabilities;

            /// <summary>
            /// Rule-engine calls are scoped to the analytics configuration named by vacToken, which
            /// is passed through unchanged, so null or empty values reach the thunk as given.
            /// </summary>
            FSharpAsync<SupportedRules> IRuleEngineAsync.GetSupportedRules(string vacToken)
            {
                // Unlike the other rule-engine thunks, this one also receives deviceUri and the
                // GetCapabilities getter, so it depends on the session's device address as well as
                // its analytics client.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetSupportedRulesThunk(deviceUri, GetCapabilities,
                    GetAnalyticsClient, vacToken));
            }

            /// <summary>
            /// Because Delay defers the thunk, obtaining this async has no effect on its own; a
            /// caller that never starts it creates no rules.
            /// </summary>
            FSharpAsync<Unit> IRuleEngineAsync.CreateRules(string vacToken, Config[] rules)
            {
                // The rules array goes to the thunk exactly as passed, with no filtering or
                // validation at this point.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CreateRulesThunk(GetAnalyticsClient,
                    vacToken, rules));
            }

            /// <summary>
            /// The result is Unit, so success is signalled only by the async completing; there is
            /// no per-rule result.
            /// </summary>
            FSharpAsync<Unit> IRuleEngineAsync.DeleteRules(string vacToken, string[] ruleNames)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DeleteRulesThunk(GetAnalyticsClient,
                    vacToken, ruleNames));
            }

            /// <summary>
            /// Returns the same Config type that CreateRules and ModifyRules accept, so a fetched
            /// array can be edited and handed back to ModifyRules.
            /// </summary>
            FSharpAsync<Config[]> IRuleEngineAsync.GetRules(string vacToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetRulesThunk(GetAnalyticsClient,
                    vacToken));
            }

            /// <summary>
            /// Same shape as CreateRules, so one Config array can feed either call; which of them
            /// applies depends only on the method chosen.
            /// </summary>
            FSharpAsync<Unit> IRuleEngineAsync.ModifyRules(string vacToken, Config[] rules)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ModifyRulesThunk(GetAnalyticsClient,
                    vacToken, rules));
            }

            //============================================================================

            FSharpAsync<Capabilities11> IReceiverAsync.GetServiceCapabilities()
            {
                // Reached only through IReceiverAsync and yields Capabilities11, a different type
                // from the recording and analytics-device capability calls.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetReceiverServiceCapabilitiesThunk(GetReceiverClient));
            }

            FSharpAsync<Receiver[]> IReceiverAsync.GetReceivers()
            {
                // Takes no arguments, so the thunk captures only the receiver-client getter.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetReceiversThunk(GetReceiverClient));
            }

            FSharpAsync<Receiver> IReceiverAsync.GetReceiver(string receiverToken)
            {
                // The receiver token selects one entry of the list that GetReceivers returns.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetReceiverThunk(GetReceiverClient,
                    receiverToken));
            }

            /// <summary>
            /// Returns a whole Receiver rather than a token string, unlike CreateRecording, so the
            /// caller gets the created entry back directly.
            /// </summary>
            FSharpAsync<Receiver> IReceiverAsync.CreateReceiver(ReceiverConfiguration receiverConfiguration)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CreateReceiverThunk(GetReceiverClient,
                    receiverConfiguration));
            }

            /// <summary>
            /// Unit result: completion of the async is the only sign the delete went through.
            /// </summary>
            FSharpAsync<Unit> IReceiverAsync.DeleteReceiver(string receiverToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DeleteReceiverThunk(GetReceiverClient,
                    receiverToken));
            }

            /// <summary>
            /// Takes both the token and a full configuration, so the receiver to change is named
            /// separately from its new settings.
            /// </summary>
            FSharpAsync<Unit> IReceiverAsync.ConfigureReceiver(string receiverToken,
                ReceiverConfiguration receiverConfiguration)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ConfigureReceiverThunk(GetReceiverClient,
                    receiverToken, receiverConfiguration));
            }

            /// <summary>
            /// The mode is a typed ReceiverMode value and needs no string parsing, unlike
            /// SetRecordingJobMode.
            /// </summary>
            FSharpAsync<Unit> IReceiverAsync.SetReceiverMode(string receiverToken, ReceiverMode receiverMode)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new SetReceiverModeThunk(GetReceiverClient,
                    receiverToken, receiverMode));
            }

            /// <summary>
            /// Returns state information for one receiver, addressed by the same token used by
            /// GetReceiver and DeleteReceiver.
            /// </summary>
            FSharpAsync<ReceiverStateInformation> IReceiverAsync.GetReceiverState(string receiverToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetReceiverStateThunk(GetReceiverClient,
                    receiverToken));
            }

            //============================================================================

            FSharpAsync<Capabilities7> IRecordingAsync.GetServiceCapabilities()
            {
                // Reached only through IRecordingAsync and yields Capabilities7.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetRecordingServiceCapabilitiesThunk(GetRecordingsClient));
            }

            /// <summary>
            /// Yields the new recording's token as a string; that token is what DeleteRecording,
            /// CreateTrack and the configuration calls take.
            /// </summary>
            FSharpAsync<string> IRecordingAsync.CreateRecording(RecordingConfiguration recordingConfig)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CreateRecordingThunk(GetRecordingsClient,
                    recordingConfig));
            }

            /// <summary>
            /// Deletes by token, so it needs the value returned by CreateRecording or listed by
            /// GetRecordings.
            /// </summary>
            FSharpAsync<Unit> IRecordingAsync.DeleteRecording(string recordingToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DeleteRecordingThunk(GetRecordingsClient,
                    recordingToken));
            }

            FSharpAsync<GetRecordingsResponseItem[]> IRecordingAsync.GetRecordings()
            {
                // Returns response items rather than plain tokens; each item is whatever the thunk
                // reports for one recording.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetRecordingsThunk(GetRecordingsClient));
            }

            /// <summary>
            /// Unit result, unlike SetRecordingJobConfiguration, so the caller does not get the
            /// applied configuration back.
            /// </summary>
            FSharpAsync<Unit> IRecordingAsync.SetRecordingConfiguration(string recordingToken,
                RecordingConfiguration recordingConfig)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new SetRecordingConfigurationThunk(GetRecordingsClient,
                    recordingToken, recordingConfig));
            }

            FSharpAsync<RecordingConfiguration> IRecordingAsync.GetRecordingConfiguration(string recordingToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetRecordingConfigurationThunk(GetRecordingsClient,
                    recordingToken));
            }

            /// <summary>
            /// Tracks live inside a recording, so the recording token is required and the returned
            /// string is the new track's token.
            /// </summary>
            FSharpAsync<string> IRecordingAsync.CreateTrack(string recordingToken, TrackConfiguration trackConfig)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CreateTrackThunk(GetRecordingsClient,
                    recordingToken, trackConfig));
            }

            /// <summary>
            /// A track is addressed by the pair of recording token and track token; both are
            /// forwarded unchanged.
            /// </summary>
            FSharpAsync<Unit> IRecordingAsync.DeleteTrack(string recordingToken, string trackToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DeleteTrackThunk(GetRecordingsClient,
                    recordingToken, trackToken));
            }

            FSharpAsync<TrackConfiguration> IRecordingAsync.GetTrackConfiguration(string recordingToken,
                string trackToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetTrackConfigurationThunk(GetRecordingsClient,
                    recordingToken, trackToken));
            }

            /// <summary>
            /// Needs both tokens plus the new configuration; the thunk is given all three in that
            /// order.
            /// </summary>
            FSharpAsync<Unit> IRecordingAsync.SetTrackConfiguration(string recordingToken, string trackToken,
                TrackConfiguration trackConfig)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new SetTrackConfigurationThunk(GetRecordingsClient,
                    recordingToken, trackToken, trackConfig));
            }

            /// <summary>
            /// Yields a tuple of the new job token and a RecordingJobConfiguration, so the caller
            /// receives the job's configuration as reported back, not only the input.
            /// </summary>
            FSharpAsync<Tuple<string, RecordingJobConfiguration>> IRecordingAsync.CreateRecordingJob(
                RecordingJobConfiguration jobConfiguration)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CreateRecordingJobThunk(GetRecordingsClient,
                    jobConfiguration));
            }

            /// <summary>
            /// Jobs are addressed by their own token alone, not through a recording token.
            /// </summary>
            FSharpAsync<Unit> IRecordingAsync.DeleteRecordingJob(string jobToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DeleteRecordingJobThunk(GetRecordingsClient,
                    jobToken));
            }

            /// <summary>
            /// Lists jobs as response items, the counterpart of GetRecordings for jobs.
            /// </summary>
            FSharpAsync<GetRecordingJobsResponseItem[]> IRecordingAsync.GetRecordingJobs()
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetRecordingJobsThunk(GetRecordingsClient));
            }

            /// <summary>
            /// Returns a RecordingJobConfiguration, so the caller gets the job configuration
            /// reported back after the set.
            /// </summary>
            FSharpAsync<RecordingJobConfiguration> IRecordingAsync.SetRecordingJobConfiguration(string jobToken,
                RecordingJobConfiguration recordingJobConfig)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new SetRecordingJobConfigurationThunk(GetRecordingsClient,
                    jobToken, recordingJobConfig));
            }

            FSharpAsync<RecordingJobConfiguration> IRecordingAsync.GetRecordingJobConfiguration(string jobToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetRecordingJobConfigurationThunk(GetRecordingsClient,
                    jobToken));
            }

            /// <summary>
            /// The mode is a plain string forwarded as given; no value is checked here.
            /// </summary>
            FSharpAsync<Unit> IRecordingAsync.SetRecordingJobMode(string jobToken, string mode)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new SetRecordingJobModeThunk(GetRecordingsClient,
                    jobToken, mode));
            }

            /// <summary>
            /// Returns state information for the job named by jobToken.
            /// </summary>
            FSharpAsync<RecordingJobStateInformation> IRecordingAsync.GetRecordingJobState(string jobToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetRecordingJobStateThunk(GetRecordingsClient,
                    jobToken));
            }

            //============================================================================

            FSharpAsync<Capabilities12> IAnalyticsDeviceAsync.GetServiceCapabilities()
            {
                // Reached only through IAnalyticsDeviceAsync and yields Capabilities12.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetAnalyticsDeviceServiceCapabilitiesThunk(GetAnalyticsDeviceClient));
            }

            FSharpAsync<Unit> IAnalyticsDeviceAsync.DeleteAnalyticsEngineControl(string configurationToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DeleteAnalyticsEngineControlThunk(GetAnalyticsDeviceClient,
                    configurationToken));
            }

            /// <summary>
            /// Creating a control yields an array of AnalyticsEngineInput, not the control itself.
            /// </summary>
            FSharpAsync<AnalyticsEngineInput[]> IAnalyticsDeviceAsync.CreateAnalyticsEngineControl(
                AnalyticsEngineControl configuration)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CreateAnalyticsEngineControlThunk(GetAnalyticsDeviceClient,
                    configuration));
            }

            /// <summary>
            /// forcePersistence is forwarded unchanged alongside the control configuration.
            /// </summary>
            FSharpAsync<Unit> IAnalyticsDeviceAsync.SetAnalyticsEngineControl(AnalyticsEngineControl configuration,
                bool forcePersistence)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new SetAnalyticsEngineControlThunk(GetAnalyticsDeviceClient,
                    configuration, forcePersistence));
            }

            FSharpAsync<AnalyticsEngineControl> IAnalyticsDeviceAsync.GetAnalyticsEngineControl(
                string configurationToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetAnalyticsEngineControlThunk(GetAnalyticsDeviceClient,
                    configurationToken));
            }

            /// <summary>
            /// Takes no arguments; the thunk receives only the analytics-device client getter.
            /// </summary>
            FSharpAsync<AnalyticsEngineControl[]> IAnalyticsDeviceAsync.GetAnalyticsEngineControls()
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetAnalyticsEngineControlsThunk(GetAnalyticsDeviceClient));
            }

            FSharpAsync<AnalyticsEngine> IAnalyticsDeviceAsync.GetAnalyticsEngine(string configurationToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetAnalyticsEngineThunk(GetAnalyticsDeviceClient,
                    configurationToken));
            }

            FSharpAsync<AnalyticsEngine[]> IAnalyticsDeviceAsync.GetAnalyticsEngines()
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetAnalyticsEnginesThunk(GetAnalyticsDeviceClient));
            }

            /// <summary>
            /// Same forcePersistence flag pattern as SetAnalyticsEngineControl and
            /// SetAnalyticsEngineInput.
            /// </summary>
            FSharpAsync<Unit> IAnalyticsDeviceAsync.SetVideoAnalyticsConfiguration(
                VideoAnalyticsConfiguration configuration, bool forcePersistence)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new SetVideoAnalyticsConfigurationThunk(GetAnalyticsDeviceClient,
                    configuration, forcePersistence));
            }

            FSharpAsync<Unit> IAnalyticsDeviceAsync.SetAnalyticsEngineInput(AnalyticsEngineInput configuration,
                bool forcePersistence)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new SetAnalyticsEngineInputThunk(GetAnalyticsDeviceClient,
                    configuration, forcePersistence));
            }

            FSharpAsync<AnalyticsEngineInput> IAnalyticsDeviceAsync.GetAnalyticsEngineInput(string configurationToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetAnalyticsEngineInputThunk(GetAnalyticsDeviceClient,
                    configurationToken));
            }

            FSharpAsync<AnalyticsEngineInput[]> IAnalyticsDeviceAsync.GetAnalyticsEngineInputs()
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetAnalyticsEngineInputsThunk(GetAnalyticsDeviceClient));
            }

            /// <summary>
            /// The stream setup and the control token both go to the thunk; the result is a URI as
            /// a string.
            /// </summary>
            FSharpAsync<string> IAnalyticsDeviceAsync.GetAnalyticsDeviceStreamUri(StreamSetup streamSetup,
                string analyticsEngineControlToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetAnalyticsDeviceStreamUriThunk(GetAnalyticsDeviceClient,
                    streamSetup, analyticsEngineControlToken));
            }

            FSharpAsync<VideoAnalyticsConfiguration> IAnalyticsDeviceAsync.GetVideoAnalyticsConfiguration(
                string configurationToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetVideoAnalyticsConfigurationThunk(GetAnalyticsDeviceClient,
                    configurationToken));
            }

            /// <summary>
            /// Takes two parallel arrays, one configuration and one flag per input, and passes both
            /// through as given.
            /// </summary>
            FSharpAsync<AnalyticsEngineInput[]> IAnalyticsDeviceAsync.CreateAnalyticsEngineInputs(
                AnalyticsEngineInput[] configuration, bool[] forcePersistence)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CreateAnalyticsEngineInputsThunk(GetAnalyticsDeviceClient,
                    configuration, forcePersistence));
            }

            /// <summary>
            /// The parameter is an array of tokens despite its singular name, so several inputs go
            /// in one request.
            /// </summary>
            FSharpAsync<Unit> IAnalyticsDeviceAsync.DeleteAnalyticsEngineInputs(string[] configurationToken)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new DeleteAnalyticsEngineInputsThunk(GetAnalyticsDeviceClient,
                    configurationToken));
            }

            FSharpAsync<AnalyticsStateInformation> IAnalyticsDeviceAsync.GetAnalyticsState(
                string analyticsEngineControlToken)
            {
                // Looks up state by control token, the same kind of token that
                // GetAnalyticsEngineControl takes.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetAnalyticsStateThunk(GetAnalyticsDeviceClient,
                    analyticsEngineControlToken));
            }

            //============================================================================

            FSharpAsync<SupportedActions> IActionEngineAsync.GetSupportedActions()
            {
                // Action-engine calls take no session-specific token; each thunk receives only the
                // action-engine client getter.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetSupportedActionsThunk(GetActionEngineClient));
            }

            FSharpAsync<Action1[]> IActionEngineAsync.GetActions()
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new GetActionsThunk(GetActionEngineClient));
            }

            FSharpAsync<Action1[]> IActionEngineAsync.CreateActions(ActionConfiguration[] actions)
            {
                // Returns Action1 entries for the created actions, the same type that GetActions
                // lists.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CreateActionsThunk(GetActionEngineClient, actions));
            }
        }
    }
}
