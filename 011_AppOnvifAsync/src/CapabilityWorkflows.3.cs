/*
 * Wraps each receiver- and recording-service call as a pair of F# function objects, so the call
 * can be built now and run later as an FSharpAsync workflow. A Func class captures the call's
 * arguments and, when handed a client, issues just that one client method and returns its async. A
 * Thunk class captures a client-getting function plus the same arguments. When invoked with unit,
 * it calls the getter and binds the getter's async to a freshly built Func, so the client is
 * always obtained before the call is made on it. Nothing is sent until the returned workflow is
 * started, and each start runs the getter's workflow again before the call.
 */
using System;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using odm.onvif;
using onvif.services;

namespace App.Onvif.Async
{
    internal static partial class CapabilityWorkflows
    {
        /// <summary>
        /// Second stage of the create-receiver workflow. It receives the client produced by the
        /// getter and returns that client's CreateReceiver async, which yields the new Receiver; it
        /// does not start that async itself.
        /// </summary>
        [Serializable]
        internal class CreateReceiverFunc : FSharpFunc<IReceiverAsync, FSharpAsync<Receiver>>
        {
            /// <summary>
            /// Configuration handed unchanged to CreateReceiver. Being a public mutable field, it
            /// is read only when Invoke runs, so an assignment made after construction but before
            /// Invoke changes what is sent.
            /// </summary>
            public ReceiverConfiguration receiverConfigurution;

            internal CreateReceiverFunc(ReceiverConfiguration receiverConfigurution)
            {
                this.receiverConfigurution = receiverConfigurution;
            }

            public override FSharpAsync<Receiver> Invoke(IReceiverAsync client)
            {
                return client.CreateReceiver(receiverConfigurution);
            }
        }

        /// <summary>
        /// Unit-to-async entry point for creating a receiver: first obtain the receiver client,
        /// then create the receiver on it with the captured configuration.
        /// </summary>
        [Serializable]
        internal class CreateReceiverThunk : FSharpFunc<Unit, FSharpAsync<Receiver>>
        {
            /// <summary>
            /// Called once per Invoke to produce the client asynchronously; whether a client is
            /// reused across calls is decided by this function, not here.
            /// </summary>
            public FSharpFunc<Unit, FSharpAsync<IReceiverAsync>> GetReceiverClient;
            public ReceiverConfiguration receiverConfigurution;

            internal CreateReceiverThunk(FSharpFunc<Unit, FSharpAsync<IReceiverAsync>> GetReceiverClient, ReceiverConfiguration receiverConfigurution)
            {
                this.GetReceiverClient = GetReceiverClient;
                this.receiverConfigurution = receiverConfigurution;
            }

            /// <summary>
            /// Builds the composed workflow without running it; calling Invoke twice yields two
            /// independent workflows.
            /// </summary>
            public override FSharpAsync<Receiver> Invoke(Unit unitVar)
            {
                // Invoke(null) supplies F# unit, whose .NET value is null. Bind runs the getter's
                // async first and only then passes the client to a new CreateReceiverFunc, so the
                // create call cannot precede client acquisition; if the getter's async fails, the
                // create call is skipped and the exception propagates from the composed workflow.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IReceiverAsync, Receiver>(
                    GetReceiverClient.Invoke(null),
                    new CreateReceiverFunc(receiverConfigurution));
            }
        }

        /// <summary>
        /// Issues DeleteReceiver for the captured token on the supplied client; the async completes
        /// with unit, so callers observe only completion or an exception.
        /// </summary>
        [Serializable]
        internal class DeleteReceiverFunc : FSharpFunc<IReceiverAsync, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Receiver token passed as is; this class does no null or empty check before sending
            /// it.
            /// </summary>
            public string receiverToken;

            internal DeleteReceiverFunc(string receiverToken)
            {
                this.receiverToken = receiverToken;
            }

            public override FSharpAsync<Unit> Invoke(IReceiverAsync client)
            {
                return client.DeleteReceiver(receiverToken);
            }
        }

        /// <summary>
        /// Deferred delete-receiver workflow: fetch the receiver client, then delete the receiver
        /// named by the captured token.
        /// </summary>
        [Serializable]
        internal class DeleteReceiverThunk : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Same kind of getter as in the other receiver thunks; it is invoked freshly on every
            /// Invoke.
            /// </summary>
            public FSharpFunc<Unit, FSharpAsync<IReceiverAsync>> GetReceiverClient;
            public string receiverToken;

            internal DeleteReceiverThunk(FSharpFunc<Unit, FSharpAsync<IReceiverAsync>> GetReceiverClient, string receiverToken)
            {
                this.GetReceiverClient = GetReceiverClient;
                this.receiverToken = receiverToken;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // Getter first, delete second, so the delete is issued on the client the getter
                // just produced, never on one captured earlier.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IReceiverAsync, Unit>(
                    GetReceiverClient.Invoke(null),
                    new DeleteReceiverFunc(receiverToken));
            }
        }

        /// <summary>
        /// Sends the token and the new configuration together in one ConfigureReceiver call; the
        /// result carries no data, only completion or failure.
        /// </summary>
        [Serializable]
        internal class ConfigureReceiverFunc : FSharpFunc<IReceiverAsync, FSharpAsync<Unit>>
        {
            public string receiverToken;
            /// <summary>
            /// Applied to the receiver named by receiverToken; both fields are read at Invoke time,
            /// not at construction.
            /// </summary>
            public ReceiverConfiguration receiverConfiguration;

            internal ConfigureReceiverFunc(string receiverToken, ReceiverConfiguration receiverConfiguration)
            {
                this.receiverToken = receiverToken;
                this.receiverConfiguration = receiverConfiguration;
            }

            public override FSharpAsync<Unit> Invoke(IReceiverAsync client)
            {
                return client.ConfigureReceiver(receiverToken, receiverConfiguration);
            }
        }

        /// <summary>
        /// Deferred configure-receiver workflow combining the client getter with the token and
        /// configuration to apply.
        /// </summary>
        [Serializable]
        internal class ConfigureReceiverThunk : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public FSharpFunc<Unit, FSharpAsync<IReceiverAsync>> GetReceiverClient;
            public string receiverToken;
            public ReceiverConfiguration receiverConfiguration;

            internal ConfigureReceiverThunk(FSharpFunc<Unit, FSharpAsync<IReceiverAsync>> GetReceiverClient, string receiverToken, ReceiverConfiguration receiverConfiguration)
            {
                this.GetReceiverClient = GetReceiverClient;
                this.receiverToken = receiverToken;
                this.receiverConfiguration = receiverConfiguration;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // The Func is built inside Invoke from the current field values, so changes to
                // receiverToken or receiverConfiguration made before Invoke are what reach the
                // device.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IReceiverAsync, Unit>(
                    GetReceiverClient.Invoke(null),
                    new ConfigureReceiverFunc(receiverToken, receiverConfiguration));
            }
        }

        /// <summary>
        /// Switches the receiver named by the token to the captured mode through SetReceiverMode,
        /// returning a unit async.
        /// </summary>
        [Serializable]
        internal class SetReceiverModeFunc : FSharpFunc<IReceiverAsync, FSharpAsync<Unit>>
        {
            public string receiverToken;
            /// <summary>
            /// Mode value forwarded to SetReceiverMode without any validation in this class.
            /// </summary>
            public ReceiverMode receiverMode;

            internal SetReceiverModeFunc(string receiverToken, ReceiverMode receiverMode)
            {
                this.receiverToken = receiverToken;
                this.receiverMode = receiverMode;
            }

            public override FSharpAsync<Unit> Invoke(IReceiverAsync client)
            {
                return client.SetReceiverMode(receiverToken, receiverMode);
            }
        }

        /// <summary>
        /// Deferred set-mode workflow: obtain the receiver client, then set the captured mode on
        /// the captured receiver.
        /// </summary>
        [Serializable]
        internal class SetReceiverModeThunk : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public FSharpFunc<Unit, FSharpAsync<IReceiverAsync>> GetReceiverClient;
            public string receiverToken;
            public ReceiverMode receiverMode;

            internal SetReceiverModeThunk(FSharpFunc<Unit, FSharpAsync<IReceiverAsync>> GetReceiverClient, string receiverToken, ReceiverMode receiverMode)
            {
                this.GetReceiverClient = GetReceiverClient;
                this.receiverToken = receiverToken;
                this.receiverMode = receiverMode;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // As in the other thunks, Bind makes the mode change strictly follow client
                // acquisition.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IReceiverAsync, Unit>(
                    GetReceiverClient.Invoke(null),
                    new SetReceiverModeFunc(receiverToken, receiverMode));
            }
        }

        /// <summary>
        /// Queries the state of one receiver; unlike the other receiver Funcs, its async yields
        /// data, a ReceiverStateInformation, rather than unit.
        /// </summary>
        [Serializable]
        internal class GetReceiverStateFunc : FSharpFunc<IReceiverAsync, FSharpAsync<ReceiverStateInformation>>
        {
            /// <summary>
            /// Identifies which receiver's state is requested.
            /// </summary>
            public string receiverToken;

            internal GetReceiverStateFunc(string receiverToken)
            {
                this.receiverToken = receiverToken;
            }

            public override FSharpAsync<ReceiverStateInformation> Invoke(IReceiverAsync client)
            {
                return client.GetReceiverState(receiverToken);
            }
        }

        /// <summary>
        /// Deferred state query: fetch the receiver client, then ask it for the captured receiver's
        /// state.
        /// </summary>
        [Serializable]
        internal class GetReceiverStateThunk : FSharpFunc<Unit, FSharpAsync<ReceiverStateInformation>>
        {
            public FSharpFunc<Unit, FSharpAsync<IReceiverAsync>> GetReceiverClient;
            public string receiverToken;

            internal GetReceiverStateThunk(FSharpFunc<Unit, FSharpAsync<IReceiverAsync>> GetReceiverClient, string receiverToken)
            {
                this.GetReceiverClient = GetReceiverClient;
                this.receiverToken = receiverToken;
            }

            public override FSharpAsync<ReceiverStateInformation> Invoke(Unit unitVar)
            {
                // The composed workflow's result is whatever GetReceiverState yields; Bind adds no
                // transformation to it.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IReceiverAsync, ReceiverStateInformation>(
                    GetReceiverClient.Invoke(null),
                    new GetReceiverStateFunc(receiverToken));
            }
        }

        /// <summary>
        /// Asks the recording client for its service capabilities. It captures no arguments, so
        /// every instance behaves identically.
        /// </summary>
        [Serializable]
        internal class GetRecordingServiceCapabilitiesFunc : FSharpFunc<IRecordingAsync, FSharpAsync<Capabilities7>>
        {
            internal GetRecordingServiceCapabilitiesFunc()
            {
            }

            /// <summary>
            /// Forwards to GetServiceCapabilities, whose async yields a Capabilities7.
            /// </summary>
            public override FSharpAsync<Capabilities7> Invoke(IRecordingAsync client)
            {
                return client.GetServiceCapabilities();
            }
        }

        /// <summary>
        /// Deferred capabilities query. The recording-side thunks obtain their client from
        /// GetRecordingsClient rather than the receiver getter.
        /// </summary>
        [Serializable]
        internal class GetRecordingServiceCapabilitiesThunk : FSharpFunc<Unit, FSharpAsync<Capabilities7>>
        {
            /// <summary>
            /// Produces the recording client; called on every Invoke of this thunk.
            /// </summary>
            public FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient;

            internal GetRecordingServiceCapabilitiesThunk(FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient)
            {
                this.GetRecordingsClient = GetRecordingsClient;
            }

            public override FSharpAsync<Capabilities7> Invoke(Unit unitVar)
            {
                // Bind runs the recording-client getter first, then passes the client to a new
                // argument-less GetRecordingServiceCapabilitiesFunc.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IRecordingAsync, Capabilities7>(
                    GetRecordingsClient.Invoke(null),
                    new GetRecordingServiceCapabilitiesFunc());
            }
        }

        /// <summary>
        /// Creates a recording from the captured configuration; its async yields the string
        /// returned by CreateRecording.
        /// </summary>
        [Serializable]
        internal class CreateRecordingFunc : FSharpFunc<IRecordingAsync, FSharpAsync<string>>
        {
            /// <summary>
            /// Configuration handed to CreateRecording when Invoke runs.
            /// </summary>
            public RecordingConfiguration recordingConfig;

            internal CreateRecordingFunc(RecordingConfiguration recordingConfig)
            {
                this.recordingConfig = recordingConfig;
            }

            public override FSharpAsync<string> Invoke(IRecordingAsync client)
            {
                return client.CreateRecording(recordingConfig);
            }
        }

        /// <summary>
        /// Deferred create-recording workflow: get the recording client, then create the recording
        /// on it.
        /// </summary>
        [Serializable]
        internal class CreateRecordingThunk : FSharpFunc<Unit, FSharpAsync<string>>
        {
            public FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient;
            public RecordingConfiguration recordingConfig;

            internal CreateRecordingThunk(FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient, RecordingConfiguration recordingConfig)
            {
                this.GetRecordingsClient = GetRecordingsClient;
                this.recordingConfig = recordingConfig;
            }

            public override FSharpAsync<string> Invoke(Unit unitVar)
            {
                // The composed workflow's string result comes straight from CreateRecording.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IRecordingAsync, string>(
                    GetRecordingsClient.Invoke(null),
                    new CreateRecordingFunc(recordingConfig));
            }
        }

        /// <summary>
        /// Deletes the recording named by the captured token; completes with unit.
        /// </summary>
        [Serializable]
        internal class DeleteRecordingFunc : FSharpFunc<IRecordingAsync, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Forwarded unchanged; this class performs no checks on it.
            /// </summary>
            public string recordingToken;

            internal DeleteRecordingFunc(string recordingToken)
            {
                this.recordingToken = recordingToken;
            }

            public override FSharpAsync<Unit> Invoke(IRecordingAsync client)
            {
                return client.DeleteRecording(recordingToken);
            }
        }

        /// <summary>
        /// Deferred delete-recording workflow built from the recording-client getter and the token.
        /// </summary>
        [Serializable]
        internal class DeleteRecordingThunk : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient;
            public string recordingToken;

            internal DeleteRecordingThunk(FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient, string recordingToken)
            {
                this.GetRecordingsClient = GetRecordingsClient;
                this.recordingToken = recordingToken;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // Deletion is chained after client acquisition by Bind, so a failing getter means
                // no delete request is issued.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IRecordingAsync, Unit>(
                    GetRecordingsClient.Invoke(null),
                    new DeleteRecordingFunc(recordingToken));
            }
        }

        /// <summary>
        /// Lists recordings through GetRecordings. It has no captured arguments; the async yields
        /// an array of GetRecordingsResponseItem.
        /// </summary>
        [Serializable]
        internal class GetRecordingsFunc : FSharpFunc<IRecordingAsync, FSharpAsync<GetRecordingsResponseItem[]>>
        {
            internal GetRecordingsFunc()
            {
            }

            public override FSharpAsync<GetRecordingsResponseItem[]> Invoke(IRecordingAsync client)
            {
                return client.GetRecordings();
            }
        }

        /// <summary>
        /// Deferred listing workflow: get the recording client, then list its recordings.
        /// </summary>
        [Serializable]
        internal class GetRecordingsThunk : FSharpFunc<Unit, FSharpAsync<GetRecordingsResponseItem[]>>
        {
            public FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient;

            internal GetRecordingsThunk(FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient)
            {
                this.GetRecordingsClient = GetRecordingsClient;
            }

            public override FSharpAsync<GetRecordingsResponseItem[]> Invoke(Unit unitVar)
            {
                // The array produced by GetRecordings is returned as is, not copied or filtered.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IRecordingAsync, GetRecordingsResponseItem[]>(
                    GetRecordingsClient.Invoke(null),
                    new GetRecordingsFunc());
            }
        }

        /// <summary>
        /// Replaces the configuration of the recording named by the token with the captured one in
        /// a single SetRecordingConfiguration call.
        /// </summary>
        [Serializable]
        internal class SetRecordingConfigurationFunc : FSharpFunc<IRecordingAsync, FSharpAsync<Unit>>
        {
            public string recordingToken;
            /// <summary>
            /// Sent together with recordingToken; both are read when Invoke runs.
            /// </summary>
            public RecordingConfiguration recordingConfig;

            internal SetRecordingConfigurationFunc(string recordingToken, RecordingConfiguration recordingConfig)
            {
                this.recordingToken = recordingToken;
                this.recordingConfig = recordingConfig;
            }

            public override FSharpAsync<Unit> Invoke(IRecordingAsync client)
            {
                return client.SetRecordingConfiguration(recordingToken, recordingConfig);
            }
        }

        /// <summary>
        /// Deferred workflow that obtains the recording client and then sets the captured
        /// configuration on the captured recording.
        /// </summary>
        [Serializable]
        internal class SetRecordingConfigurationThunk : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient;
            public string recordingToken;
            public RecordingConfiguration recordingConfig;

            internal SetRecordingConfigurationThunk(FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient, string recordingToken, RecordingConfiguration recordingConfig)
            {
                this.GetRecordingsClient = GetRecordingsClient;
                this.recordingToken = recordingToken;
                this.recordingConfig = recordingConfig;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // A new SetRecordingConfigurationFunc is created per Invoke from the current field
                // values.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IRecordingAsync, Unit>(
                    GetRecordingsClient.Invoke(null),
                    new SetRecordingConfigurationFunc(recordingToken, recordingConfig));
            }
        }

        /// <summary>
        /// Reads the configuration of one recording; the async yields a RecordingConfiguration.
        /// </summary>
        [Serializable]
        internal class GetRecordingConfigurationFunc : FSharpFunc<IRecordingAsync, FSharpAsync<RecordingConfiguration>>
        {
            public string recordingToken;

            internal GetRecordingConfigurationFunc(string recordingToken)
            {
                this.recordingToken = recordingToken;
            }

            public override FSharpAsync<RecordingConfiguration> Invoke(IRecordingAsync client)
            {
                return client.GetRecordingConfiguration(recordingToken);
            }
        }

        /// <summary>
        /// Deferred read of a recording's configuration, chained after fetching the recording
        /// client.
        /// </summary>
        [Serializable]
        internal class GetRecordingConfigurationThunk : FSharpFunc<Unit, FSharpAsync<RecordingConfiguration>>
        {
            public FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient;
            public string recordingToken;

            internal GetRecordingConfigurationThunk(FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient, string recordingToken)
            {
                this.GetRecordingsClient = GetRecordingsClient;
                this.recordingToken = recordingToken;
            }

            public override FSharpAsync<RecordingConfiguration> Invoke(Unit unitVar)
            {
                // The result type is carried through Bind unchanged, so callers receive exactly
                // what GetRecordingConfiguration yields.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IRecordingAsync, RecordingConfiguration>(
                    GetRecordingsClient.Invoke(null),
                    new GetRecordingConfigurationFunc(recordingToken));
            }
        }

        /// <summary>
        /// Adds a track to the recording named by recordingToken using trackConfig; its async
        /// yields the string returned by CreateTrack.
        /// </summary>
        [Serializable]
        internal class CreateTrackFunc : FSharpFunc<IRecordingAsync, FSharpAsync<string>>
        {
            public string recordingToken;
            /// <summary>
            /// Track settings passed as the second argument to CreateTrack.
            /// </summary>
            public TrackConfiguration trackConfig;

            internal CreateTrackFunc(string recordingToken, TrackConfiguration trackConfig)
            {
                this.recordingToken = recordingToken;
                this.trackConfig = trackConfig;
            }

            public override FSharpAsync<string> Invoke(IRecordingAsync client)
            {
                return client.CreateTrack(recordingToken, trackConfig);
            }
        }

        /// <summary>
        /// Deferred create-track workflow: get the recording client, then create the track under
        /// the captured recording.
        /// </summary>
        [Serializable]
        internal class CreateTrackThunk : FSharpFunc<Unit, FSharpAsync<string>>
        {
            public FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient;
            public string recordingToken;
            public TrackConfiguration trackConfig;

            internal CreateTrackThunk(FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient, string recordingToken, TrackConfiguration trackConfig)
            {
                this.GetRecordingsClient = GetRecordingsClient;
                this.recordingToken = recordingToken;
                this.trackConfig = trackConfig;
            }

            public override FSharpAsync<string> Invoke(Unit unitVar)
            {
                // Bind guarantees CreateTrack runs only once the client is available.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IRecordingAsync, string>(
                    GetRecordingsClient.Invoke(null),
                    new CreateTrackFunc(recordingToken, trackConfig));
            }
        }

        /// <summary>
        /// Removes one track, identified by both the recording token and the track token, in that
        /// argument order.
        /// </summary>
        [Serializable]
        internal class DeleteTrackFunc : FSharpFunc<IRecordingAsync, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Recording that owns the track.
            /// </summary>
            public string recordingToken;
            /// <summary>
            /// Track to remove within that recording.
            /// </summary>
            public string trackToken;

            internal DeleteTrackFunc(string recordingToken, string trackToken)
            {
                this.recordingToken = recordingToken;
                this.trackToken = trackToken;
            }

            public override FSharpAsync<Unit> Invoke(IRecordingAsync client)
            {
                return client.DeleteTrack(recordingToken, trackToken);
            }
        }

        /// <summary>
        /// Deferred delete-track workflow combining the getter with both tokens.
        /// </summary>
        [Serializable]
        internal class DeleteTrackThunk : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient;
            public string recordingToken;
            public string trackToken;

            internal DeleteTrackThunk(FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient, string recordingToken, string trackToken)
            {
                this.GetRecordingsClient = GetRecordingsClient;
                this.recordingToken = recordingToken;
                this.trackToken = trackToken;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // Both tokens are copied into the new DeleteTrackFunc at Invoke time, after any
                // assignments made to these fields.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IRecordingAsync, Unit>(
                    GetRecordingsClient.Invoke(null),
                    new DeleteTrackFunc(recordingToken, trackToken));
            }
        }

        /// <summary>
        /// Reads one track's configuration; needs both the recording token and the track token, and
        /// the async yields a TrackConfiguration.
        /// </summary>
        [Serializable]
        internal class GetTrackConfigurationFunc : FSharpFunc<IRecordingAsync, FSharpAsync<TrackConfiguration>>
        {
            public string recordingToken;
            public string trackToken;

            internal GetTrackConfigurationFunc(string recordingToken, string trackToken)
            {
                this.recordingToken = recordingToken;
                this.trackToken = trackToken;
            }

            public override FSharpAsync<TrackConfiguration> Invoke(IRecordingAsync client)
            {
                return client.GetTrackConfiguration(recordingToken, trackToken);
            }
        }

        /// <summary>
        /// Deferred read of a track configuration, run after the recording client is obtained.
        /// </summary>
        [Serializable]
        internal class GetTrackConfigurationThunk : FSharpFunc<Unit, FSharpAsync<TrackConfiguration>>
        {
            public FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient;
            public string recordingToken;
            public string trackToken;

            internal GetTrackConfigurationThunk(FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient, string recordingToken, string trackToken)
            {
                this.GetRecordingsClient = GetRecordingsClient;
                this.recordingToken = recordingToken;
                this.trackToken = trackToken;
            }

            public override FSharpAsync<TrackConfiguration> Invoke(Unit unitVar)
            {
                // The TrackConfiguration yielded by the client call becomes the composed
                // workflow's result.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<IRecordingAsync, TrackConfiguration>(
                    GetRecordingsClient.Invoke(null),
                    new GetTrackConfigurationFunc(recordingToken, trackToken));
            }
        }

        /// <summary>
        /// Overwrites one track's configuration by passing recording token, track token and new
        /// configuration to SetTrackConfiguration in that order.
        /// </summary>
        [Serializable]
        internal class SetTrackConfigurationFunc : FSharpFunc<IRecordingAsync, FSharpAsync<Unit>>
        {
            public string recordingToken;
            public string trackToken;
            /// <summary>
            /// New settings for the track named by trackToken.
            /// </summary>
            public TrackConfiguration trackConfig;

            internal SetTrackConfigurationFunc(string recordingToken, string trackToken, TrackConfiguration trackConfig)
            {
                this.recordingToken = recordingToken;
                this.trackToken = trackToken;
                this.trackConfig = trackConfig;
            }

            public override FSharpAsync<Unit> Invoke(IRecordingAsync client)
            {
                return client.SetTrackConfiguration(recordingToken, trackToken, trackConfig);
            }
        }

        [Serializable]
        internal partial class SetTrackConfigurationThunk : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Holds the recording-client getter plus the three SetTrackConfigurationFunc
            /// arguments, following the same shape as the other thunks.
            /// </summary>
            public FSharpFunc<Unit, FSharpAsync<IRecordingAsync>> GetRecordingsClient;
            public string recordingToken;
            public string trackToken;
            public TrackConfiguration trackConfig;
        }
    }
}
