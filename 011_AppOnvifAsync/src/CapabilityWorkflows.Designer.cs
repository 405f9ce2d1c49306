namespace App.Onvif.Async {
    using System;
    
    
    internal static partial class CapabilityWorkflows {
        
        [global::System.Serializable()]
        internal class CapabilitiesResultHandler : global::Microsoft.FSharp.Core.FSharpFunc<global::odm.onvif.IDeviceAsync, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.Capabilities>> {
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::odm.onvif.IActionEngineAsync>> GetActionEngineClient;
            
            internal CapabilitiesResultHandler(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::odm.onvif.IActionEngineAsync>> GetActionEngineClient) {
                this.GetActionEngineClient = GetActionEngineClient;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.Capabilities> Invoke(global::odm.onvif.IDeviceAsync deviceClient) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(deviceClient.GetCapabilities(new global::onvif.services.CapabilityCategory[0]), new global::App.Onvif.Async.CapabilityWorkflows.ActionEngineCapabilitiesStep(GetActionEngineClient));
            }
        }
        
        [global::System.Serializable()]
        internal class GetCapabilitiesWorkflow : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.Capabilities>> {
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::odm.onvif.IDeviceAsync>> GetDeviceClient;
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::odm.onvif.IActionEngineAsync>> GetActionEngineClient;
            
            internal GetCapabilitiesWorkflow(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::odm.onvif.IDeviceAsync>> GetDeviceClient, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::odm.onvif.IActionEngineAsync>> GetActionEngineClient) {
                this.GetDeviceClient = GetDeviceClient;
                this.GetActionEngineClient = GetActionEngineClient;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.Capabilities> Invoke(global::Microsoft.FSharp.Core.Unit unitVar) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(this.GetDeviceClient.Invoke(null), new global::App.Onvif.Async.CapabilityWorkflows.CapabilitiesResultHandler(GetActionEngineClient));
            }
        }
        
        [global::System.Serializable()]
        internal class CapturedCapabilities : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.Capabilities>> {
            
            public global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.Capabilities> comp;
            
            internal CapturedCapabilities(global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.Capabilities> comp) {
                this.comp = comp;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.Capabilities> Invoke(global::Microsoft.FSharp.Core.Unit unitVar0) {
                return this.comp;
            }
        }
        
        [global::System.Serializable()]
        internal class MediaCapabilitiesQuery : global::Microsoft.FSharp.Core.FSharpFunc<global::odm.onvif.IMediaAsync, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.MediaServiceCapabilities>> {
            
            internal MediaCapabilitiesQuery() {
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.MediaServiceCapabilities> Invoke(global::odm.onvif.IMediaAsync mediaClient) {
                if ((!object.ReferenceEquals(mediaClient, null))) {
                    return mediaClient.GetServiceCapabilities();
                }
                else {
                    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<global::onvif.services.MediaServiceCapabilities>(((global::onvif.services.MediaServiceCapabilities)(null)));
                }
            }
        }
        
        [global::System.Serializable()]
        internal class GetMediaCapabilitiesWorkflow : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.MediaServiceCapabilities>> {
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::odm.onvif.IMediaAsync>> GetMediaClient;
            
            internal GetMediaCapabilitiesWorkflow(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::odm.onvif.IMediaAsync>> GetMediaClient) {
                this.GetMediaClient = GetMediaClient;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.MediaServiceCapabilities> Invoke(global::Microsoft.FSharp.Core.Unit unitVar) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(this.GetMediaClient.Invoke(null), new global::App.Onvif.Async.CapabilityWorkflows.MediaCapabilitiesQuery());
            }
        }
        
        [global::System.Serializable()]
        internal class CapturedMediaCapabilities : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.MediaServiceCapabilities>> {
            
            public global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.MediaServiceCapabilities> comp;
            
            internal CapturedMediaCapabilities(global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.MediaServiceCapabilities> comp) {
                this.comp = comp;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.MediaServiceCapabilities> Invoke(global::Microsoft.FSharp.Core.Unit unitVar0) {
                return this.comp;
            }
        }
        
        [global::System.Serializable()]
        internal class VideoSourcesOrEmpty : global::Microsoft.FSharp.Core.FSharpFunc<global::onvif.services.VideoSource[], global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]>> {
            
            internal VideoSourcesOrEmpty() {
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]> Invoke(global::onvif.services.VideoSource[] videoSources) {
                global::Microsoft.FSharp.Control.FSharpAsyncBuilder f = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder;
                global::onvif.services.VideoSource[] a = new global::onvif.services.VideoSource[0];
                global::onvif.services.VideoSource[] g;
                if (object.ReferenceEquals(videoSources, null)) {
                    g = a;
                }
                else {
                    g = videoSources;
                }
                return f.Return(g);
            }
        }
        
        [global::System.Serializable()]
        internal class GetVideoSourcesWorkflow : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]>> {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::odm.onvif.IMediaAsync mediaClient;
            
            internal GetVideoSourcesWorkflow(global::odm.onvif.IMediaAsync mediaClient) {
                this.mediaClient = mediaClient;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]> Invoke(global::Microsoft.FSharp.Core.Unit unitVar) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(this.mediaClient.GetVideoSources(), new global::App.Onvif.Async.CapabilityWorkflows.VideoSourcesOrEmpty());
            }
        }
        
        [global::System.Serializable()]
        internal class VideoSourcesErrorHandler : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Exception, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]>> {
            
            internal VideoSourcesErrorHandler() {
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]> Invoke(global::System.Exception error) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<global::onvif.services.VideoSource[]>(new global::onvif.services.VideoSource[0]);
            }
        }
        
        [global::System.Serializable()]
        internal class GuardedVideoSourcesQuery : global::Microsoft.FSharp.Core.FSharpFunc<global::odm.onvif.IMediaAsync, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]>> {
            
            internal GuardedVideoSourcesQuery() {
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]> Invoke(global::odm.onvif.IMediaAsync mediaClient) {
                if ((!object.ReferenceEquals(mediaClient, null))) {
                    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith(global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new global::App.Onvif.Async.CapabilityWorkflows.GetVideoSourcesWorkflow(mediaClient)), new global::App.Onvif.Async.CapabilityWorkflows.VideoSourcesErrorHandler());
                }
                else {
                    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<global::onvif.services.VideoSource[]>(new global::onvif.services.VideoSource[0]);
                }
            }
        }
        
        [global::System.Serializable()]
        internal class GetVideoSourcesFromClient : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]>> {
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::odm.onvif.IMediaAsync>> GetMediaClient;
            
            internal GetVideoSourcesFromClient(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::odm.onvif.IMediaAsync>> GetMediaClient) {
                this.GetMediaClient = GetMediaClient;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]> Invoke(global::Microsoft.FSharp.Core.Unit unitVar) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(this.GetMediaClient.Invoke(null), new global::App.Onvif.Async.CapabilityWorkflows.GuardedVideoSourcesQuery());
            }
        }
        
        [global::System.Serializable()]
        internal class CapturedVideoSources : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]>> {
            
            public global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]> comp;
            
            internal CapturedVideoSources(global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]> comp) {
                this.comp = comp;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.VideoSource[]> Invoke(global::Microsoft.FSharp.Core.Unit unitVar0) {
                return this.comp;
            }
        }
        
        [global::System.Serializable()]
        internal class AudioSourcesOrEmpty : global::Microsoft.FSharp.Core.FSharpFunc<global::onvif.services.AudioSource[], global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]>> {
            
            internal AudioSourcesOrEmpty() {
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]> Invoke(global::onvif.services.AudioSource[] audioSources) {
                global::Microsoft.FSharp.Control.FSharpAsyncBuilder f = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder;
                global::onvif.services.AudioSource[] a = new global::onvif.services.AudioSource[0];
                global::onvif.services.AudioSource[] g;
                if (object.ReferenceEquals(audioSources, null)) {
                    g = a;
                }
                else {
                    g = audioSources;
                }
                return f.Return(g);
            }
        }
        
        [global::System.Serializable()]
        internal class GetAudioSourcesWorkflow : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]>> {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::odm.onvif.IMediaAsync mediaClient;
            
            internal GetAudioSourcesWorkflow(global::odm.onvif.IMediaAsync mediaClient) {
                this.mediaClient = mediaClient;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]> Invoke(global::Microsoft.FSharp.Core.Unit unitVar) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(this.mediaClient.GetAudioSources(), new global::App.Onvif.Async.CapabilityWorkflows.AudioSourcesOrEmpty());
            }
        }
        
        [global::System.Serializable()]
        internal class AudioSourcesErrorHandler : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Exception, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]>> {
            
            internal AudioSourcesErrorHandler() {
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]> Invoke(global::System.Exception error) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<global::onvif.services.AudioSource[]>(new global::onvif.services.AudioSource[0]);
            }
        }
        
        [global::System.Serializable()]
        internal class GuardedAudioSourcesQuery : global::Microsoft.FSharp.Core.FSharpFunc<global::odm.onvif.IMediaAsync, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]>> {
            
            internal GuardedAudioSourcesQuery() {
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]> Invoke(global::odm.onvif.IMediaAsync mediaClient) {
                if ((!object.ReferenceEquals(mediaClient, null))) {
                    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith(global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new global::App.Onvif.Async.CapabilityWorkflows.GetAudioSourcesWorkflow(mediaClient)), new global::App.Onvif.Async.CapabilityWorkflows.AudioSourcesErrorHandler());
                }
                else {
                    return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<global::onvif.services.AudioSource[]>(new global::onvif.services.AudioSource[0]);
                }
            }
        }
        
        [global::System.Serializable()]
        internal class GetAudioSourcesFromClient : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]>> {
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::odm.onvif.IMediaAsync>> GetMediaClient;
            
            internal GetAudioSourcesFromClient(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::odm.onvif.IMediaAsync>> GetMediaClient) {
                this.GetMediaClient = GetMediaClient;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]> Invoke(global::Microsoft.FSharp.Core.Unit unitVar) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(this.GetMediaClient.Invoke(null), new global::App.Onvif.Async.CapabilityWorkflows.GuardedAudioSourcesQuery());
            }
        }
        
        [global::System.Serializable()]
        internal class CapturedAudioSources : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]>> {
            
            public global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]> comp;
            
            internal CapturedAudioSources(global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]> comp) {
                this.comp = comp;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::onvif.services.AudioSource[]> Invoke(global::Microsoft.FSharp.Core.Unit unitVar0) {
                return this.comp;
            }
        }
        
        [global::System.Serializable()]
        internal class ConstantOneWorkflow : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> {
            
            internal ConstantOneWorkflow() {
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<int> Invoke(global::Microsoft.FSharp.Core.Unit unitVar) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<int>(1);
            }
        }
        
        [global::System.Serializable()]
        internal class DeferredBueWorkflow : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> {
            
            internal DeferredBueWorkflow() {
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<int> Invoke(global::Microsoft.FSharp.Core.Unit unitVar0) {
                return CapabilityWorkflows.RunPreferred(unitVar0);
            }
        }
        
        [global::System.Serializable()]
        internal class ConstantZeroWorkflow : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> {
            
            internal ConstantZeroWorkflow() {
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<int> Invoke(global::Microsoft.FSharp.Core.Unit unitVar) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<int>(0);
            }
        }
        
        [global::System.Serializable()]
        internal class DeferredBufWorkflow : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> {
            
            internal DeferredBufWorkflow() {
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<int> Invoke(global::Microsoft.FSharp.Core.Unit unitVar0) {
                return CapabilityWorkflows.RunAlternative(unitVar0);
            }
        }
        
        [global::System.Serializable()]
        internal class PreferredResultContinuation : global::Microsoft.FSharp.Core.FSharpFunc<int, global::Microsoft.FSharp.Control.FSharpAsync<int>> {
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> prefComp;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Lazy<global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>>>> comp;
            
            internal PreferredResultContinuation(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> prefComp, global::System.Lazy<global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>>>> comp) {
                this.prefComp = prefComp;
                this.comp = comp;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<int> Invoke(int result) {
                this.comp.Value.contents = this.prefComp;
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return(result);
            }
        }
        
        [global::System.Serializable()]
        internal class PreferredComputationWorkflow : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> {
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> prefComp;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Lazy<global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>>>> comp;
            
            internal PreferredComputationWorkflow(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> prefComp, global::System.Lazy<global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>>>> comp) {
                this.prefComp = prefComp;
                this.comp = comp;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<int> Invoke(global::Microsoft.FSharp.Core.Unit unitVar) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(CapabilityWorkflows.RunPreferred(null), new global::App.Onvif.Async.CapabilityWorkflows.PreferredResultContinuation(prefComp, comp));
            }
        }
        
        [global::System.Serializable()]
        internal class AlternativeComputationHandler : global::Microsoft.FSharp.Core.FSharpFunc<global::System.Exception, global::Microsoft.FSharp.Control.FSharpAsync<int>> {
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> altComp;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Lazy<global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>>>> comp;
            
            internal AlternativeComputationHandler(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> altComp, global::System.Lazy<global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>>>> comp) {
                this.altComp = altComp;
                this.comp = comp;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<int> Invoke(global::System.Exception error) {
                this.comp.Value.contents = this.altComp;
                return CapabilityWorkflows.RunAlternative(null);
            }
        }
        
        [global::System.Serializable()]
        internal class PreferredOrAlternativeWorkflow : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> {
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> prefComp;
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> altComp;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Lazy<global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>>>> comp;
            
            internal PreferredOrAlternativeWorkflow(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> prefComp, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> altComp, global::System.Lazy<global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>>>> comp) {
                this.prefComp = prefComp;
                this.altComp = altComp;
                this.comp = comp;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<int> Invoke(global::Microsoft.FSharp.Core.Unit unitVar) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith(global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new global::App.Onvif.Async.CapabilityWorkflows.PreferredComputationWorkflow(prefComp, comp)), new global::App.Onvif.Async.CapabilityWorkflows.AlternativeComputationHandler(altComp, comp));
            }
        }
        
        [global::System.Serializable()]
        internal class DelayedChoiceWorkflow : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> {
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> prefComp;
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> altComp;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Lazy<global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>>>> comp;
            
            internal DelayedChoiceWorkflow(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> prefComp, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> altComp, global::System.Lazy<global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>>>> comp) {
                this.prefComp = prefComp;
                this.altComp = altComp;
                this.comp = comp;
            }
            
            public override global::Microsoft.FSharp.Control.FSharpAsync<int> Invoke(global::Microsoft.FSharp.Core.Unit unitVar0) {
                return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new global::App.Onvif.Async.CapabilityWorkflows.PreferredOrAlternativeWorkflow(prefComp, altComp, comp));
            }
        }
        
        [global::System.Serializable()]
        internal partial class ChoiceStateFactory : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>>>> {
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> prefComp;
            
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> altComp;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::System.Lazy<global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>>>> comp;
            
            internal ChoiceStateFactory(global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> prefComp, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>> altComp, global::System.Lazy<global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<int>>>> comp) {
                this.prefComp = prefComp;
                this.altComp = altComp;
                this.comp = comp;
            }
        }
    }
}
