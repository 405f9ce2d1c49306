/*
 * Runs media configuration queries against a remote service through the channel that ClientBase
 * supplies, in three forms: a blocking call, a Begin/End pair in the IAsyncResult pattern, and an
 * event-based Async method that raises a typed Completed event. Each operation uses the same
 * chain. The Async method creates and caches three delegates, then hands them to InvokeAsync with
 * a one-element argument array. InvokeAsync calls the OnBegin wrapper, which unpacks the request
 * for the public Begin method, then calls the OnEnd wrapper, which packs the response into a
 * one-element array. That array, any error and the caller's user state reach the OnCompleted
 * handler, which builds typed event args and raises the event only when a handler is attached.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Threading;

namespace onvif10_media {
	public partial class MediaClient : ClientBase<Media>, Media {
		#region Methods

		#region GetVideoEncoderConfigurations

		/// <summary>
		/// Runs as the SendOrPostCallback that InvokeAsync posts when the operation finishes; state
		/// is the InvokeAsyncCompletedEventArgs that ClientBase builds, so the cast holds.
		/// InvokeAsync captures the synchronization context current when the call started, so on a
		/// UI thread this handler and the event it raises run back on that thread.
		/// </summary>
		void OnGetVideoEncoderConfigurationsCompleted(object state) {
			// With no subscriber the outcome is dropped: the response, or the exception caught
			// from the call, is discarded without being rethrown. Attach a handler before starting
			// the call to observe either one.
			if (GetVideoEncoderConfigurationsCompleted != null) {
				InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs) state;
				// Results is the array returned by the OnEnd wrapper, so its element 0 is the
				// response. Error carries the exception when the call failed, and UserState is the
				// object given to the Async method, which lets a handler tell overlapping calls
				// apart.
				GetVideoEncoderConfigurationsCompleted(this, new GetVideoEncoderConfigurationsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		/// <summary>
		/// Convenience overload that passes a null user state, so handlers see UserState as null
		/// and cannot tell this call from other null-state calls in flight.
		/// </summary>
		public void GetVideoEncoderConfigurationsAsync(GetVideoEncoderConfigurationsRequest request) {
			GetVideoEncoderConfigurationsAsync(request, null);
		}

		/// <summary>
		/// Returns once the request is started; the outcome arrives only through
		/// GetVideoEncoderConfigurationsCompleted, never as a return value or a thrown exception.
		/// </summary>
		public void GetVideoEncoderConfigurationsAsync(GetVideoEncoderConfigurationsRequest request, object userState) {
			// Each delegate is built on first use and kept in a field, so later calls on this
			// client reuse the same instances rather than allocating new ones.
			if (onBeginGetVideoEncoderConfigurationsDelegate == null) {
				onBeginGetVideoEncoderConfigurationsDelegate = new BeginOperationDelegate(OnBeginGetVideoEncoderConfigurations);
			}
			if (onEndGetVideoEncoderConfigurationsDelegate == null) {
				onEndGetVideoEncoderConfigurationsDelegate = new EndOperationDelegate(OnEndGetVideoEncoderConfigurations);
			}
			if (onGetVideoEncoderConfigurationsCompletedDelegate == null) {
				onGetVideoEncoderConfigurationsCompletedDelegate = new SendOrPostCallback(OnGetVideoEncoderConfigurationsCompleted);
			}
			// The argument array holds exactly one element, the request, which OnBegin reads back
			// from index 0, so the count and order here must match that wrapper. userState is
			// carried through unchanged to the completed event.
			InvokeAsync(onBeginGetVideoEncoderConfigurationsDelegate, new object[] { request }, onEndGetVideoEncoderConfigurationsDelegate, onGetVideoEncoderConfigurationsCompletedDelegate, userState);
		}
		#endregion

		#region GetAudioSourceConfigurations
		/// <summary>
		/// Blocking form: the calling thread waits on Channel until the service replies, and a
		/// failed call surfaces here as an exception rather than through an event.
		/// </summary>
		public GetAudioSourceConfigurationsResponse GetAudioSourceConfigurations(GetAudioSourceConfigurationsRequest request) {
			return Channel.GetAudioSourceConfigurations(request);
		}

		/// <summary>
		/// Advanced hides this from IntelliSense under default editor settings. The IAsyncResult it
		/// returns must later be passed to EndGetAudioSourceConfigurations to obtain the response.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginGetAudioSourceConfigurations(GetAudioSourceConfigurationsRequest request, AsyncCallback callback, object asyncState) {
			return Channel.BeginGetAudioSourceConfigurations(request, callback, asyncState);
		}

		/// <summary>
		/// Takes the IAsyncResult from the matching Begin call; it waits if the operation has not
		/// finished yet and rethrows any failure of the call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public GetAudioSourceConfigurationsResponse EndGetAudioSourceConfigurations(IAsyncResult result) {
			return Channel.EndGetAudioSourceConfigurations(result);
		}

		/// <summary>
		/// Adapter with the BeginOperationDelegate shape: InvokeAsync deals only in object arrays,
		/// so this unpacks the typed request and passes callback and asyncState unchanged to the
		/// public Begin method.
		/// </summary>
		private IAsyncResult OnBeginGetAudioSourceConfigurations(object[] inValues, AsyncCallback callback, object asyncState) {
			// Index 0 holds the request packed by GetAudioSourceConfigurationsAsync; any other
			// type in that slot would throw InvalidCastException here.
			GetAudioSourceConfigurationsRequest request = (GetAudioSourceConfigurationsRequest) inValues[0];
			return BeginGetAudioSourceConfigurations(request, callback, asyncState);
		}

		/// <summary>
		/// Adapter with the EndOperationDelegate shape: it completes the call and boxes the typed
		/// response into an array that ClientBase stores as Results. For example, a response R
		/// comes back as { R }, and the event args later read R from position 0.
		/// </summary>
		private object[] OnEndGetAudioSourceConfigurations(IAsyncResult result) {
			GetAudioSourceConfigurationsResponse retVal = EndGetAudioSourceConfigurations(result);
			return new object[] { retVal };
		}

		/// <summary>
		/// Converts ClientBase's generic completed args into the typed args for the audio source
		/// list operation.
		/// </summary>
		void OnGetAudioSourceConfigurationsCompleted(object state) {
			if (GetAudioSourceConfigurationsCompleted != null) {
				InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs) state;
				GetAudioSourceConfigurationsCompleted(this, new GetAudioSourceConfigurationsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		/// <summary>
		/// Same as the two-argument overload with a null user state.
		/// </summary>
		public void GetAudioSourceConfigurationsAsync(GetAudioSourceConfigurationsRequest request) {
			GetAudioSourceConfigurationsAsync(request, null);
		}

		/// <summary>
		/// Calling this again before an earlier call completes starts a second, independent
		/// operation; each one raises the completed event once, with its own user state.
		/// </summary>
		public void GetAudioSourceConfigurationsAsync(GetAudioSourceConfigurationsRequest request, object userState) {
			if (onBeginGetAudioSourceConfigurationsDelegate == null) {
				onBeginGetAudioSourceConfigurationsDelegate = new BeginOperationDelegate(OnBeginGetAudioSourceConfigurations);
			}
			if (onEndGetAudioSourceConfigurationsDelegate == null) {
				onEndGetAudioSourceConfigurationsDelegate = new EndOperationDelegate(OnEndGetAudioSourceConfigurations);
			}
			if (onGetAudioSourceConfigurationsCompletedDelegate == null) {
				onGetAudioSourceConfigurationsCompletedDelegate = new SendOrPostCallback(OnGetAudioSourceConfigurationsCompleted);
			}
			// The cached delegates and the one-element request array go to InvokeAsync, which
			// drives Begin, End and the completion post in that order.
			InvokeAsync(onBeginGetAudioSourceConfigurationsDelegate, new object[] { request }, onEndGetAudioSourceConfigurationsDelegate, onGetAudioSourceConfigurationsCompletedDelegate, userState);
		}
		#endregion

		#region GetAudioEncoderConfigurations
		/// <summary>
		/// Pass-through to the service proxy: the request is sent as given and the response is
		/// returned unchanged.
		/// </summary>
		public GetAudioEncoderConfigurationsResponse GetAudioEncoderConfigurations(GetAudioEncoderConfigurationsRequest request) {
			return Channel.GetAudioEncoderConfigurations(request);
		}

		/// <summary>
		/// Starts the call without blocking; callback is invoked when the reply or a failure is
		/// ready, and asyncState is handed back on the returned IAsyncResult.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginGetAudioEncoderConfigurations(GetAudioEncoderConfigurationsRequest request, AsyncCallback callback, object asyncState) {
			return Channel.BeginGetAudioEncoderConfigurations(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public GetAudioEncoderConfigurationsResponse EndGetAudioEncoderConfigurations(IAsyncResult result) {
			return Channel.EndGetAudioEncoderConfigurations(result);
		}

		/// <summary>
		/// Unpacks the single request from the array built in GetAudioEncoderConfigurationsAsync
		/// and forwards it with the callback and state.
		/// </summary>
		private IAsyncResult OnBeginGetAudioEncoderConfigurations(object[] inValues, AsyncCallback callback, object asyncState) {
			GetAudioEncoderConfigurationsRequest request = (GetAudioEncoderConfigurationsRequest) inValues[0];
			return BeginGetAudioEncoderConfigurations(request, callback, asyncState);
		}

		/// <summary>
		/// The one-element result array is what the completed event args later expose as the typed
		/// response.
		/// </summary>
		private object[] OnEndGetAudioEncoderConfigurations(IAsyncResult result) {
			GetAudioEncoderConfigurationsResponse retVal = EndGetAudioEncoderConfigurations(result);
			return new object[] { retVal };
		}

		/// <summary>
		/// Raises GetAudioEncoderConfigurationsCompleted only when it has subscribers; otherwise
		/// nothing reports the result.
		/// </summary>
		void OnGetAudioEncoderConfigurationsCompleted(object state) {
			if (GetAudioEncoderConfigurationsCompleted != null) {
				InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs) state;
				GetAudioEncoderConfigurationsCompleted(this, new GetAudioEncoderConfigurationsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void GetAudioEncoderConfigurationsAsync(GetAudioEncoderConfigurationsRequest request) {
			GetAudioEncoderConfigurationsAsync(request, null);
		}

		/// <summary>
		/// Starts the event-based call; the caller's thread returns immediately while InvokeAsync
		/// runs Begin and, later, End.
		/// </summary>
		public void GetAudioEncoderConfigurationsAsync(GetAudioEncoderConfigurationsRequest request, object userState) {
			if (onBeginGetAudioEncoderConfigurationsDelegate == null) {
				onBeginGetAudioEncoderConfigurationsDelegate = new BeginOperationDelegate(OnBeginGetAudioEncoderConfigurations);
			}
			if (onEndGetAudioEncoderConfigurationsDelegate == null) {
				onEndGetAudioEncoderConfigurationsDelegate = new EndOperationDelegate(OnEndGetAudioEncoderConfigurations);
			}
			if (onGetAudioEncoderConfigurationsCompletedDelegate == null) {
				onGetAudioEncoderConfigurationsCompletedDelegate = new SendOrPostCallback(OnGetAudioEncoderConfigurationsCompleted);
			}
			InvokeAsync(onBeginGetAudioEncoderConfigurationsDelegate, new object[] { request }, onEndGetAudioEncoderConfigurationsDelegate, onGetAudioEncoderConfigurationsCompletedDelegate, userState);
		}
		#endregion

		#region GetVideoAnalyticsConfigurations
		/// <summary>
		/// Synchronous query for video analytics configurations; it blocks until the service
		/// responds.
		/// </summary>
		public GetVideoAnalyticsConfigurationsResponse GetVideoAnalyticsConfigurations(GetVideoAnalyticsConfigurationsRequest request) {
			return Channel.GetVideoAnalyticsConfigurations(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginGetVideoAnalyticsConfigurations(GetVideoAnalyticsConfigurationsRequest request, AsyncCallback callback, object asyncState) {
			return Channel.BeginGetVideoAnalyticsConfigurations(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public GetVideoAnalyticsConfigurationsResponse EndGetVideoAnalyticsConfigurations(IAsyncResult result) {
			return Channel.EndGetVideoAnalyticsConfigurations(result);
		}

		/// <summary>
		/// Reads the request from slot 0 and starts the call through the public Begin method, so
		/// both async forms go through the same channel call.
		/// </summary>
		private IAsyncResult OnBeginGetVideoAnalyticsConfigurations(object[] inValues, AsyncCallback callback, object asyncState) {
			GetVideoAnalyticsConfigurationsRequest request = (GetVideoAnalyticsConfigurationsRequest) inValues[0];
			return BeginGetVideoAnalyticsConfigurations(request, callback, asyncState);
		}

		/// <summary>
		/// If End throws, InvokeAsync catches the exception and places it in the completed args'
		/// Error rather than letting it escape.
		/// </summary>
		private object[] OnEndGetVideoAnalyticsConfigurations(IAsyncResult result) {
			GetVideoAnalyticsConfigurationsResponse retVal = EndGetVideoAnalyticsConfigurations(result);
			return new object[] { retVal };
		}

		/// <summary>
		/// Translates the generic completion state into
		/// GetVideoAnalyticsConfigurationsCompletedEventArgs for subscribers.
		/// </summary>
		void OnGetVideoAnalyticsConfigurationsCompleted(object state) {
			if (GetVideoAnalyticsConfigurationsCompleted != null) {
				InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs) state;
				GetVideoAnalyticsConfigurationsCompleted(this, new GetVideoAnalyticsConfigurationsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void GetVideoAnalyticsConfigurationsAsync(GetVideoAnalyticsConfigurationsRequest request) {
			GetVideoAnalyticsConfigurationsAsync(request, null);
		}

		/// <summary>
		/// Worked trace: GetVideoAnalyticsConfigurationsAsync(req, 7) packs { req }; InvokeAsync
		/// calls OnBeginGetVideoAnalyticsConfigurations, which casts req back out and calls
		/// BeginGetVideoAnalyticsConfigurations. When that completes, OnEnd returns { resp }, and
		/// OnGetVideoAnalyticsConfigurationsCompleted raises the event with Results { resp } and
		/// UserState 7.
		/// </summary>
		public void GetVideoAnalyticsConfigurationsAsync(GetVideoAnalyticsConfigurationsRequest request, object userState) {
			if (onBeginGetVideoAnalyticsConfigurationsDelegate == null) {
				onBeginGetVideoAnalyticsConfigurationsDelegate = new BeginOperationDelegate(OnBeginGetVideoAnalyticsConfigurations);
			}
			if (onEndGetVideoAnalyticsConfigurationsDelegate == null) {
				onEndGetVideoAnalyticsConfigurationsDelegate = new EndOperationDelegate(OnEndGetVideoAnalyticsConfigurations);
			}
			if (onGetVideoAnalyticsConfigurationsCompletedDelegate == null) {
				onGetVideoAnalyticsConfigurationsCompletedDelegate = new SendOrPostCallback(OnGetVideoAnalyticsConfigurationsCompleted);
			}
			InvokeAsync(onBeginGetVideoAnalyticsConfigurationsDelegate, new object[] { request }, onEndGetVideoAnalyticsConfigurationsDelegate, onGetVideoAnalyticsConfigurationsCompletedDelegate, userState);
		}
		#endregion

		#region GetMetadataConfigurations
		/// <summary>
		/// Blocking metadata configuration query against the channel.
		/// </summary>
		public GetMetadataConfigurationsResponse GetMetadataConfigurations(GetMetadataConfigurationsRequest request) {
			return Channel.GetMetadataConfigurations(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginGetMetadataConfigurations(GetMetadataConfigurationsRequest request, AsyncCallback callback, object asyncState) {
			return Channel.BeginGetMetadataConfigurations(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public GetMetadataConfigurationsResponse EndGetMetadataConfigurations(IAsyncResult result) {
			return Channel.EndGetMetadataConfigurations(result);
		}

		/// <summary>
		/// Casts slot 0 back to the metadata request type expected by
		/// BeginGetMetadataConfigurations.
		/// </summary>
		private IAsyncResult OnBeginGetMetadataConfigurations(object[] inValues, AsyncCallback callback, object asyncState) {
			GetMetadataConfigurationsRequest request = (GetMetadataConfigurationsRequest) inValues[0];
			return BeginGetMetadataConfigurations(request, callback, asyncState);
		}

		/// <summary>
		/// Wraps the response so ClientBase can carry it to the completed handler as an object
		/// array.
		/// </summary>
		private object[] OnEndGetMetadataConfigurations(IAsyncResult result) {
			GetMetadataConfigurationsResponse retVal = EndGetMetadataConfigurations(result);
			return new object[] { retVal };
		}

		/// <summary>
		/// Repackages Results, Error, Cancelled and UserState into the typed metadata event args.
		/// </summary>
		void OnGetMetadataConfigurationsCompleted(object state) {
			if (GetMetadataConfigurationsCompleted != null) {
				InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs) state;
				GetMetadataConfigurationsCompleted(this, new GetMetadataConfigurationsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void GetMetadataConfigurationsAsync(GetMetadataConfigurationsRequest request) {
			GetMetadataConfigurationsAsync(request, null);
		}

		/// <summary>
		/// Delegates created here are reused by every later metadata Async call on this client
		/// instance.
		/// </summary>
		public void GetMetadataConfigurationsAsync(GetMetadataConfigurationsRequest request, object userState) {
			if (onBeginGetMetadataConfigurationsDelegate == null) {
				onBeginGetMetadataConfigurationsDelegate = new BeginOperationDelegate(OnBeginGetMetadataConfigurations);
			}
			if (onEndGetMetadataConfigurationsDelegate == null) {
				onEndGetMetadataConfigurationsDelegate = new EndOperationDelegate(OnEndGetMetadataConfigurations);
			}
			if (onGetMetadataConfigurationsCompletedDelegate == null) {
				onGetMetadataConfigurationsCompletedDelegate = new SendOrPostCallback(OnGetMetadataConfigurationsCompleted);
			}
			InvokeAsync(onBeginGetMetadataConfigurationsDelegate, new object[] { request }, onEndGetMetadataConfigurationsDelegate, onGetMetadataConfigurationsCompletedDelegate, userState);
		}
		#endregion

		#region GetAudioOutputConfigurations
		/// <summary>
		/// Blocking audio output configuration query; exceptions from the channel reach the caller
		/// directly.
		/// </summary>
		public GetAudioOutputConfigurationsResponse GetAudioOutputConfigurations(GetAudioOutputConfigurationsRequest request) {
			return Channel.GetAudioOutputConfigurations(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginGetAudioOutputConfigurations(GetAudioOutputConfigurationsRequest request, AsyncCallback callback, object asyncState) {
			return Channel.BeginGetAudioOutputConfigurations(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public GetAudioOutputConfigurationsResponse EndGetAudioOutputConfigurations(IAsyncResult result) {
			return Channel.EndGetAudioOutputConfigurations(result);
		}

		/// <summary>
		/// Slot 0 of inValues is the audio output request placed there by
		/// GetAudioOutputConfigurationsAsync.
		/// </summary>
		private IAsyncResult OnBeginGetAudioOutputConfigurations(object[] inValues, AsyncCallback callback, object asyncState) {
			GetAudioOutputConfigurationsRequest request = (GetAudioOutputConfigurationsRequest) inValues[0];
			return BeginGetAudioOutputConfigurations(request, callback, asyncState);
		}

		/// <summary>
		/// A one-element array is enough because the operation has exactly one output, the
		/// response.
		/// </summary>
		private object[] OnEndGetAudioOutputConfigurations(IAsyncResult result) {
			GetAudioOutputConfigurationsResponse retVal = EndGetAudioOutputConfigurations(result);
			return new object[] { retVal };
		}

		/// <summary>
		/// Runs on the context captured when GetAudioOutputConfigurationsAsync was called, not
		/// necessarily on the thread that completed the network call.
		/// </summary>
		void OnGetAudioOutputConfigurationsCompleted(object state) {
			if (GetAudioOutputConfigurationsCompleted != null) {
				InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs) state;
				GetAudioOutputConfigurationsCompleted(this, new GetAudioOutputConfigurationsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void GetAudioOutputConfigurationsAsync(GetAudioOutputConfigurationsRequest request) {
			GetAudioOutputConfigurationsAsync(request, null);
		}

		/// <summary>
		/// The event-based form of the audio output query; subscribe to
		/// GetAudioOutputConfigurationsCompleted to receive the response or the error.
		/// </summary>
		public void GetAudioOutputConfigurationsAsync(GetAudioOutputConfigurationsRequest request, object userState) {
			if (onBeginGetAudioOutputConfigurationsDelegate == null) {
				onBeginGetAudioOutputConfigurationsDelegate = new BeginOperationDelegate(OnBeginGetAudioOutputConfigurations);
			}
			if (onEndGetAudioOutputConfigurationsDelegate == null) {
				onEndGetAudioOutputConfigurationsDelegate = new EndOperationDelegate(OnEndGetAudioOutputConfigurations);
			}
			if (onGetAudioOutputConfigurationsCompletedDelegate == null) {
				onGetAudioOutputConfigurationsCompletedDelegate = new SendOrPostCallback(OnGetAudioOutputConfigurationsCompleted);
			}
			InvokeAsync(onBeginGetAudioOutputConfigurationsDelegate, new object[] { request }, onEndGetAudioOutputConfigurationsDelegate, onGetAudioOutputConfigurationsCompletedDelegate, userState);
		}
		#endregion

		#region GetAudioDecoderConfigurations
		/// <summary>
		/// Blocking audio decoder configuration query.
		/// </summary>
		public GetAudioDecoderConfigurationsResponse GetAudioDecoderConfigurations(GetAudioDecoderConfigurationsRequest request) {
			return Channel.GetAudioDecoderConfigurations(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginGetAudioDecoderConfigurations(GetAudioDecoderConfigurationsRequest request, AsyncCallback callback, object asyncState) {
			return Channel.BeginGetAudioDecoderConfigurations(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public GetAudioDecoderConfigurationsResponse EndGetAudioDecoderConfigurations(IAsyncResult result) {
			return Channel.EndGetAudioDecoderConfigurations(result);
		}

		/// <summary>
		/// Unpacks the decoder request and starts the channel call through the public Begin method.
		/// </summary>
		private IAsyncResult OnBeginGetAudioDecoderConfigurations(object[] inValues, AsyncCallback callback, object asyncState) {
			GetAudioDecoderConfigurationsRequest request = (GetAudioDecoderConfigurationsRequest) inValues[0];
			return BeginGetAudioDecoderConfigurations(request, callback, asyncState);
		}

		/// <summary>
		/// Ends the decoder call; a failure raised here becomes the Error of the completed args.
		/// </summary>
		private object[] OnEndGetAudioDecoderConfigurations(IAsyncResult result) {
			GetAudioDecoderConfigurationsResponse retVal = EndGetAudioDecoderConfigurations(result);
			return new object[] { retVal };
		}

		/// <summary>
		/// Raises the decoder completed event with the response array and the caller's user state.
		/// </summary>
		void OnGetAudioDecoderConfigurationsCompleted(object state) {
			if (GetAudioDecoderConfigurationsCompleted != null) {
				InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs) state;
				GetAudioDecoderConfigurationsCompleted(this, new GetAudioDecoderConfigurationsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void GetAudioDecoderConfigurationsAsync(GetAudioDecoderConfigurationsRequest request) {
			GetAudioDecoderConfigurationsAsync(request, null);
		}

		/// <summary>
		/// Builds any missing delegates, then starts the decoder query through InvokeAsync.
		/// </summary>
		public void GetAudioDecoderConfigurationsAsync(GetAudioDecoderConfigurationsRequest request, object userState) {
			if (onBeginGetAudioDecoderConfigurationsDelegate == null) {
				onBeginGetAudioDecoderConfigurationsDelegate = new BeginOperationDelegate(OnBeginGetAudioDecoderConfigurations);
			}
			if (onEndGetAudioDecoderConfigurationsDelegate == null) {
				onEndGetAudioDecoderConfigurationsDelegate = new EndOperationDelegate(OnEndGetAudioDecoderConfigurations);
			}
			if (onGetAudioDecoderConfigurationsCompletedDelegate == null) {
				onGetAudioDecoderConfigurationsCompletedDelegate = new SendOrPostCallback(OnGetAudioDecoderConfigurationsCompleted);
			}
			InvokeAsync(onBeginGetAudioDecoderConfigurationsDelegate, new object[] { request }, onEndGetAudioDecoderConfigurationsDelegate, onGetAudioDecoderConfigurationsCompletedDelegate, userState);
		}
		#endregion

		#region GetVideoSourceConfiguration
		/// <summary>
		/// Fetches a single video source configuration rather than a list; the request object
		/// carries whatever the service needs to choose it.
		/// </summary>
		public GetVideoSourceConfigurationResponse GetVideoSourceConfiguration(GetVideoSourceConfigurationRequest request) {
			return Channel.GetVideoSourceConfiguration(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginGetVideoSourceConfiguration(GetVideoSourceConfigurationRequest request, AsyncCallback callback, object asyncState) {
			return Channel.BeginGetVideoSourceConfiguration(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public GetVideoSourceConfigurationResponse EndGetVideoSourceConfiguration(IAsyncResult result) {
			return Channel.EndGetVideoSourceConfiguration(result);
		}

		/// <summary>
		/// Unpacks the single-configuration request from index 0; the array holds nothing else.
		/// </summary>
		private IAsyncResult OnBeginGetVideoSourceConfiguration(object[] inValues, AsyncCallback callback, object asyncState) {
			GetVideoSourceConfigurationRequest request = (GetVideoSourceConfigurationRequest) inValues[0];
			return BeginGetVideoSourceConfiguration(request, callback, asyncState);
		}

		/// <summary>
		/// Boxes the single configuration response for transport through InvokeAsync.
		/// </summary>
		private object[] OnEndGetVideoSourceConfiguration(IAsyncResult result) {
			GetVideoSourceConfigurationResponse retVal = EndGetVideoSourceConfiguration(result);
			return new object[] { retVal };
		}

		/// <summary>
		/// Typed completion for the single video source query; Results[0] is the response object.
		/// </summary>
		void OnGetVideoSourceConfigurationCompleted(object state) {
			if (GetVideoSourceConfigurationCompleted != null) {
				InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs) state;
				GetVideoSourceConfigurationCompleted(this, new GetVideoSourceConfigurationCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void GetVideoSourceConfigurationAsync(GetVideoSourceConfigurationRequest request) {
			GetVideoSourceConfigurationAsync(request, null);
		}

		/// <summary>
		/// Event-based form of the single video source query, with the same lazy delegate setup as
		/// the list operations.
		/// </summary>
		public void GetVideoSourceConfigurationAsync(GetVideoSourceConfigurationRequest request, object userState) {
			if (onBeginGetVideoSourceConfigurationDelegate == null) {
				onBeginGetVideoSourceConfigurationDelegate = new BeginOperationDelegate(OnBeginGetVideoSourceConfiguration);
			}
			if (onEndGetVideoSourceConfigurationDelegate == null) {
				onEndGetVideoSourceConfigurationDelegate = new EndOperationDelegate(OnEndGetVideoSourceConfiguration);
			}
			if (onGetVideoSourceConfigurationCompletedDelegate == null) {
				onGetVideoSourceConfigurationCompletedDelegate = new SendOrPostCallback(OnGetVideoSourceConfigurationCompleted);
			}
			InvokeAsync(onBeginGetVideoSourceConfigurationDelegate, new object[] { request }, onEndGetVideoSourceConfigurationDelegate, onGetVideoSourceConfigurationCompletedDelegate, userState);
		}
		#endregion

		#region GetVideoEncoderConfiguration
		/// <summary>
		/// Blocking fetch of one video encoder configuration through the channel.
		/// </summary>
		public GetVideoEncoderConfigurationResponse GetVideoEncoderConfiguration(GetVideoEncoderConfigurationRequest request) {
			return Channel.GetVideoEncoderConfiguration(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginGetVideoEncoderConfiguration(GetVideoEncoderConfigurationRequest request, AsyncCallback callback, object asyncState) {
			return Channel.BeginGetVideoEncoderConfiguration(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public GetVideoEncoderConfigurationResponse EndGetVideoEncoderConfiguration(IAsyncResult result) {
			return Channel.EndGetVideoEncoderConfiguration(result);
		}

		/// <summary>
		/// Forwards the unpacked request and the InvokeAsync callback and state to
		/// BeginGetVideoEncoderConfiguration.
		/// </summary>
		private IAsyncResult OnBeginGetVideoEncoderConfiguration(object[] inValues, AsyncCallback callback, object asyncState) {
			GetVideoEncoderConfigurationRequest request = (GetVideoEncoderConfigurationRequest) inValues[0];
			return BeginGetVideoEncoderConfiguration(request, callback, asyncState);
		}

		/// <summary>
		/// Completes the single encoder call and returns its response as the only array element.
		/// </summary>
		private object[] OnEndGetVideoEncoderConfiguration(IAsyncResult result) {
			GetVideoEncoderConfigurationResponse retVal = EndGetVideoEncoderConfiguration(result);
			return new object[] { retVal };
		}

		/// <summary>
		/// Raises GetVideoEncoderConfigurationCompleted when handlers are attached; the singular
		/// event is separate from the plural list event above.
		/// </summary>
		void OnGetVideoEncoderConfigurationCompleted(object state) {
			if (GetVideoEncoderConfigurationCompleted != null) {
				InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs) state;
				GetVideoEncoderConfigurationCompleted(this, new GetVideoEncoderConfigurationCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void GetVideoEncoderConfigurationAsync(GetVideoEncoderConfigurationRequest request) {
			GetVideoEncoderConfigurationAsync(request, null);
		}

		/// <summary>
		/// Starts the single encoder query without blocking; the outcome comes back through the
		/// singular completed event.
		/// </summary>
		public void GetVideoEncoderConfigurationAsync(GetVideoEncoderConfigurationRequest request, object userState) {
			if (onBeginGetVideoEncoderConfigurationDelegate == null) {
				onBeginGetVideoEncoderConfigurationDelegate = new BeginOperationDelegate(OnBeginGetVideoEncoderConfiguration);
			}
			if (onEndGetVideoEncoderConfigurationDelegate == null) {
				onEndGetVideoEncoderConfigurationDelegate = new EndOperationDelegate(OnEndGetVideoEncoderConfiguration);
			}
			if (onGetVideoEncoderConfigurationCompletedDelegate == null) {
				onGetVideoEncoderConfigurationCompletedDelegate = new SendOrPostCallback(OnGetVideoEncoderConfigurationCompleted);
			}
			InvokeAsync(onBeginGetVideoEncoderConfigurationDelegate, new object[] { request }, onEndGetVideoEncoderConfigurationDelegate, onGetVideoEncoderConfigurationCompletedDelegate, userState);
		}
		#endregion

		#region GetAudioSourceConfiguration
		/// <summary>
		/// Blocking fetch of one audio source configuration.
		/// </summary>
		public GetAudioSourceConfigurationResponse GetAudioSourceConfiguration(GetAudioSourceConfigurationRequest request) {
			return Channel.GetAudioSourceConfiguration(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginGetAudioSourceConfiguration(GetAudioSourceConfigurationRequest request, AsyncCallback callback, object asyncState) {
			return Channel.BeginGetAudioSourceConfiguration(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public GetAudioSourceConfigurationResponse EndGetAudioSourceConfiguration(IAsyncResult result) {
			return Channel.EndGetAudioSourceConfiguration(result);
		}

		/// <summary>
		/// Restores the typed audio source request from the untyped argument array.
		/// </summary>
		private IAsyncResult OnBeginGetAudioSourceConfiguration(object[] inValues, AsyncCallback callback, object asyncState) {
			GetAudioSourceConfigurationRequest request = (GetAudioSourceConfigurationRequest) inValues[0];
			return BeginGetAudioSourceConfiguration(request, callback, asyncState);
		}

		/// <summary>
		/// Returns the response wrapped in a one-element array, which becomes Results in the
		/// completed args.
		/// </summary>
		private object[] OnEndGetAudioSourceConfiguration(IAsyncResult result) {
			GetAudioSourceConfigurationResponse retVal = EndGetAudioSourceConfiguration(result);
			return new object[] { retVal };
		}

		/// <summary>
		/// Converts ClientBase's completion state into the typed args for the single audio source
		/// query.
		/// </summary>
		void OnGetAudioSourceConfigurationCompleted(object state) {
			if (GetAudioSourceConfigurationCompleted != null) {
				InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs) state;
				GetAudioSourceConfigurationCompleted(this, new GetAudioSourceConfigurationCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}

		public void GetAudioSourceConfigurationAsync(GetAudioSourceConfigurationRequest request) {
			GetAudioSourceConfigurationAsync(request, null);
		}

		/// <summary>
		/// Caches the three delegates on first use and starts the single audio source query.
		/// </summary>
		public void GetAudioSourceConfigurationAsync(GetAudioSourceConfigurationRequest request, object userState) {
			if (onBeginGetAudioSourceConfigurationDelegate == null) {
				onBeginGetAudioSourceConfigurationDelegate = new BeginOperationDelegate(OnBeginGetAudioSourceConfiguration);
			}
			if (onEndGetAudioSourceConfigurationDelegate == null) {
				onEndGetAudioSourceConfigurationDelegate = new EndOperationDelegate(OnEndGetAudioSourceConfiguration);
			}
			if (onGetAudioSourceConfigurationCompletedDelegate == null) {
				onGetAudioSourceConfigurationCompletedDelegate = new SendOrPostCallback(OnGetAudioSourceConfigurationCompleted);
			}
			InvokeAsync(onBeginGetAudioSourceConfigurationDelegate, new object[] { request }, onEndGetAudioSourceConfigurationDelegate, onGetAudioSourceConfigurationCompletedDelegate, userState);
		}
		#endregion

		#region GetAudioEncoderConfiguration
		/// <summary>
		/// Blocking fetch of one audio encoder configuration; the calling thread waits for the
		/// reply.
		/// </summary>
		public GetAudioEncoderConfigurationResponse GetAudioEncoderConfiguration(GetAudioEncoderConfigurationRequest request) {
			return Channel.GetAudioEncoderConfiguration(request);
		}

		/// <summary>
		/// Non-blocking start of the single audio encoder query; pair it with
		/// EndGetAudioEncoderConfiguration.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginGetAudioEncoderConfiguration(GetAudioEncoderConfigurationRequest request, AsyncCallback callback, object asyncState) {
			return Channel.BeginGetAudioEncoderConfiguration(request, callback, asyncState);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public GetAudioEncoderConfigurationResponse EndGetAudioEncoderConfiguration(IAsyncResult result) {
			return Channel.EndGetAudioEncoderConfiguration(result);
		}

		/// <summary>
		/// Unpacks the request for the public Begin method, matching the argument shape InvokeAsync
		/// requires.
		/// </summary>
		private IAsyncResult OnBeginGetAudioEncoderConfiguration(object[] inValues, AsyncCallback callback, object asyncState) {
			GetAudioEncoderConfigurationRequest request = (GetAudioEncoderConfigurationRequest) inValues[0];
			return BeginGetAudioEncoderConfiguration(request, callback, asyncState);
		}

		/// <summary>
		/// Ends the single audio encoder call and wraps the response for the completion handler.
		/// </summary>
		private object[] OnEndGetAudioEncoderConfiguration(IAsyncResult result) {
			GetAudioEncoderConfigurationResponse retVal = EndGetAudioEncoderConfiguration(result);
			return new object[] { retVal };
		}

		/// <summary>
		/// Raises GetAudioEncoderConfigurationCompleted with the typed args only when a handler is
		/// attached; otherwise the response or error is dropped.
		/// </summary>
		void OnGetAudioEncoderConfigurationCompleted(object state) {
			if (GetAudioEncoderConfigurationCompleted != null) {
				InvokeAsyncCompletedEventArgs args = (InvokeAsyncCompletedEventArgs) state;
				GetAudioEncoderConfigurationCompleted(this, new GetAudioEncoderConfigurationCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}
		#endregion
		#endregion
	}
}
