/*
 * Client for the Device service contract, built on WCF's ClientBase. The constructors choose where
 * the endpoint's binding and address come from: configuration by name, configuration plus an
 * override address, or values supplied in code. They pass these straight to the base class. The
 * rest declares events whose add and remove accessors maintain a multicast delegate in a per-event
 * field without taking a lock. Each accessor takes a snapshot of the field, builds a new
 * invocation list with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange, retrying until no other thread changed the field in between. The
 * add and remove accessors of one event share only that event's field, so distinct events never
 * touch each other's state.
 */
namespace onvif10_device {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Collections.Generic;
    
    
    public partial class DeviceClient : System.ServiceModel.ClientBase<Device>, Device {

        /// <summary>
        /// Uses ClientBase's parameterless constructor, which looks up the client endpoint for the
        /// Device contract in the application configuration. If there is no matching endpoint, or
        /// more than one, construction fails in the base class rather than at the first call.
        /// </summary>
        public DeviceClient() {
        }
        
        /// <summary>
        /// Selects the configured endpoint by its name, so a configuration holding several
        /// endpoints for the same contract can still be used. Both the binding and the address come
        /// from that entry.
        /// </summary>
        public DeviceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// The string is turned into an endpoint address that replaces only the address of the
        /// named configuration entry, while the binding still comes from configuration. A string
        /// that is not a valid absolute URI makes the base constructor throw.
        /// </summary>
        public DeviceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, but takes a prebuilt EndpointAddress, which can carry
        /// identity and headers in addition to the URI.
        /// </summary>
        public DeviceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration entry at all, because binding and address are both supplied by
        /// the caller; this fits a device address that is only known at run time.
        /// </summary>
        public DeviceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Declares the event with explicit accessors instead of a field-like event, so
        /// subscription is coded by hand: each accessor rebuilds the invocation list and publishes
        /// it with an atomic compare-and-swap on the field.
        /// </summary>
        public event System.EventHandler<GetServicesCompletedEventArgs> GetServicesCompleted {
            add{
                // First snapshot of the current list, which is null while nobody is subscribed.
                // Later rounds do not read the field again, because the value returned by a failed
                // CompareExchange already is the newer list.
                System.EventHandler<GetServicesCompletedEventArgs> handler = this.dy;
                System.EventHandler<GetServicesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    // Delegate.Combine never changes prev; it builds a new delegate whose
                    // invocation list is prev's followed by value. If prev is null, the result is
                    // value itself. If value is null, the result is prev, so subscribing null
                    // leaves the list as it was.
                    System.EventHandler<GetServicesCompletedEventArgs> newHandler = ((System.EventHandler<GetServicesCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    // Stores newHandler only if the field still holds the same reference as prev,
                    // and in every case returns what the field held just before, so the returned
                    // value tells whether this thread's change went in.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.dy, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            // Remove mirrors add, with the same snapshot and the same swap; only the way the new
            // list is built differs.
            remove{
                System.EventHandler<GetServicesCompletedEventArgs> handler = this.dy;
                System.EventHandler<GetServicesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    // Delegate.Remove drops the last occurrence of value. With list [A, B, A],
                    // removing A yields [A, B]. Removing the only handler A from [A] yields null,
                    // which returns the field to its unsubscribed state.
                    System.EventHandler<GetServicesCompletedEventArgs> newHandler = ((System.EventHandler<GetServicesCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    // If the handler was not in the list, Remove returns prev itself and this swap
                    // stores the same reference back. Unsubscribing an unknown handler therefore
                    // changes nothing, and the loop ends after one pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.dy, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// Worked race: threads T1 and T2 add A and B, both starting from a null snapshot. T2 swaps
        /// first, so the field holds B. T1's CompareExchange sees B rather than null, stores
        /// nothing, and returns B. T1 then loops, combines B with A into [B, A], and swaps
        /// successfully. Without the loop, one of the two handlers would be lost.
        /// </summary>
        public event System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> GetServiceCapabilitiesCompleted {
            add{
                System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> handler = this.dz;
                System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    // The cast back from Delegate is needed because Combine is typed on the base
                    // class. Combine throws when its operands' runtime delegate types differ.
                    System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> newHandler = ((System.EventHandler<GetServiceCapabilitiesCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    // The ref argument makes read, compare and write a single atomic step, so the
                    // accessor takes no lock and never blocks; a thread only repeats while others
                    // keep changing this same field.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.dz, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> handler = this.dz;
                System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetServiceCapabilitiesCompletedEventArgs> newHandler = ((System.EventHandler<GetServiceCapabilitiesCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.dz, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// Casting to object in the loop condition forces a reference comparison. Delegate's ==
        /// operator compares invocation lists by content, so a field replaced by a different but
        /// equal-looking list would be judged equal, and the loop could exit although nothing was
        /// stored.
        /// </summary>
        public event System.EventHandler<GetDeviceInformationCompletedEventArgs> GetDeviceInformationCompleted {
            add{
                System.EventHandler<GetDeviceInformationCompletedEventArgs> handler = this.ea;
                System.EventHandler<GetDeviceInformationCompletedEventArgs> prev;
                do {
                    prev = handler;
                    // Adding the same handler twice puts it in the list twice: after two adds of A
                    // the list is [A, A] and A is invoked twice. One remove then leaves [A].
                    System.EventHandler<GetDeviceInformationCompletedEventArgs> newHandler = ((System.EventHandler<GetDeviceInformationCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ea, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<GetDeviceInformationCompletedEventArgs> handler = this.ea;
                System.EventHandler<GetDeviceInformationCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetDeviceInformationCompletedEventArgs> newHandler = ((System.EventHandler<GetDeviceInformationCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ea, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// Every change builds a new delegate and leaves the old one untouched, so any code that
        /// read the field before this swap keeps the list it read, unchanged.
        /// </summary>
        public event System.EventHandler<SetSystemDateAndTimeCompletedEventArgs> SetSystemDateAndTimeCompleted {
            add{
                System.EventHandler<SetSystemDateAndTimeCompletedEventArgs> handler = this.eb;
                System.EventHandler<SetSystemDateAndTimeCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SetSystemDateAndTimeCompletedEventArgs> newHandler = ((System.EventHandler<SetSystemDateAndTimeCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eb, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<SetSystemDateAndTimeCompletedEventArgs> handler = this.eb;
                System.EventHandler<SetSystemDateAndTimeCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SetSystemDateAndTimeCompletedEventArgs> newHandler = ((System.EventHandler<SetSystemDateAndTimeCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eb, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// Combine appends, so handlers are invoked in the order they were subscribed: adding A,
        /// then B, then C gives [A, B, C].
        /// </summary>
        public event System.EventHandler<GetSystemDateAndTimeCompletedEventArgs> GetSystemDateAndTimeCompleted {
            add{
                // This plain read may see an older value than another thread just stored. That
                // only makes the first CompareExchange fail, and the loop then continues with the
                // fresh value it returned.
                System.EventHandler<GetSystemDateAndTimeCompletedEventArgs> handler = this.ec;
                System.EventHandler<GetSystemDateAndTimeCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetSystemDateAndTimeCompletedEventArgs> newHandler = ((System.EventHandler<GetSystemDateAndTimeCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ec, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<GetSystemDateAndTimeCompletedEventArgs> handler = this.ec;
                System.EventHandler<GetSystemDateAndTimeCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetSystemDateAndTimeCompletedEventArgs> newHandler = ((System.EventHandler<GetSystemDateAndTimeCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ec, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// The loop is lock-free: a failed swap means another thread's swap on this field
        /// succeeded, so some subscriber always makes progress even when one thread has to retry.
        /// </summary>
        public event System.EventHandler<SetSystemFactoryDefaultCompletedEventArgs> SetSystemFactoryDefaultCompleted {
            add{
                System.EventHandler<SetSystemFactoryDefaultCompletedEventArgs> handler = this.ed;
                System.EventHandler<SetSystemFactoryDefaultCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SetSystemFactoryDefaultCompletedEventArgs> newHandler = ((System.EventHandler<SetSystemFactoryDefaultCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    // Interlocked.CompareExchange acts as a full memory barrier, so the invocation
                    // list built before it is completely written before its reference becomes
                    // visible through the field.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ed, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<SetSystemFactoryDefaultCompletedEventArgs> handler = this.ed;
                System.EventHandler<SetSystemFactoryDefaultCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SetSystemFactoryDefaultCompletedEventArgs> newHandler = ((System.EventHandler<SetSystemFactoryDefaultCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ed, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// value may itself be multicast: combining [A] with a delegate holding [B, C] gives [A, B,
        /// C], and all three handlers join the list in one swap.
        /// </summary>
        public event System.EventHandler<UpgradeSystemFirmwareCompletedEventArgs> UpgradeSystemFirmwareCompleted {
            add{
                System.EventHandler<UpgradeSystemFirmwareCompletedEventArgs> handler = this.ee;
                System.EventHandler<UpgradeSystemFirmwareCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<UpgradeSystemFirmwareCompletedEventArgs> newHandler = ((System.EventHandler<UpgradeSystemFirmwareCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ee, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<UpgradeSystemFirmwareCompletedEventArgs> handler = this.ee;
                System.EventHandler<UpgradeSystemFirmwareCompletedEventArgs> prev;
                do {
                    prev = handler;
                    // Removing a multicast value removes the last place where its whole list
                    // appears contiguously. From [A, B, C], removing [B, C] leaves [A], while
                    // removing [A, C] matches nothing and leaves the list unchanged.
                    System.EventHandler<UpgradeSystemFirmwareCompletedEventArgs> newHandler = ((System.EventHandler<UpgradeSystemFirmwareCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ee, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// Removing from an event with no subscribers is harmless: Remove(null, A) returns null,
        /// the swap stores null over null, and the loop ends at once.
        /// </summary>
        public event System.EventHandler<SystemRebootCompletedEventArgs> SystemRebootCompleted {
            add{
                System.EventHandler<SystemRebootCompletedEventArgs> handler = this.ef;
                System.EventHandler<SystemRebootCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SystemRebootCompletedEventArgs> newHandler = ((System.EventHandler<SystemRebootCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ef, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<SystemRebootCompletedEventArgs> handler = this.ef;
                System.EventHandler<SystemRebootCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SystemRebootCompletedEventArgs> newHandler = ((System.EventHandler<SystemRebootCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ef, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// Remove matches by target object and method, not by delegate instance, so a second
        /// method-group conversion of the same instance method on the same object removes the
        /// earlier one. A separately written lambda with the same body compiles to a different
        /// method and removes nothing.
        /// </summary>
        public event System.EventHandler<RestoreSystemCompletedEventArgs> RestoreSystemCompleted {
            add{
                System.EventHandler<RestoreSystemCompletedEventArgs> handler = this.eg;
                System.EventHandler<RestoreSystemCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<RestoreSystemCompletedEventArgs> newHandler = ((System.EventHandler<RestoreSystemCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eg, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<RestoreSystemCompletedEventArgs> handler = this.eg;
                System.EventHandler<RestoreSystemCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<RestoreSystemCompletedEventArgs> newHandler = ((System.EventHandler<RestoreSystemCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eg, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        public event System.EventHandler<GetSystemBackupCompletedEventArgs> GetSystemBackupCompleted {
            add{
                System.EventHandler<GetSystemBackupCompletedEventArgs> handler = this.eh;
                System.EventHandler<GetSystemBackupCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetSystemBackupCompletedEventArgs> newHandler = ((System.EventHandler<GetSystemBackupCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eh, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<GetSystemBackupCompletedEventArgs> handler = this.eh;
                System.EventHandler<GetSystemBackupCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetSystemBackupCompletedEventArgs> newHandler = ((System.EventHandler<GetSystemBackupCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eh, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// All state is in locals, and no handler runs inside these accessors, so code holding no
        /// lock can call them from anywhere; because nothing is locked, they cannot deadlock with
        /// each other.
        /// </summary>
        public event System.EventHandler<GetSystemLogCompletedEventArgs> GetSystemLogCompleted {
            add{
                System.EventHandler<GetSystemLogCompletedEventArgs> handler = this.ei;
                System.EventHandler<GetSystemLogCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetSystemLogCompletedEventArgs> newHandler = ((System.EventHandler<GetSystemLogCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ei, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<GetSystemLogCompletedEventArgs> handler = this.ei;
                System.EventHandler<GetSystemLogCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetSystemLogCompletedEventArgs> newHandler = ((System.EventHandler<GetSystemLogCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ei, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// Duplicates are removed one per call: from [A, A], the first removal of A leaves [A] and
        /// the second leaves null.
        /// </summary>
        public event System.EventHandler<GetSystemSupportInformationCompletedEventArgs> GetSystemSupportInformationCompleted {
            add{
                System.EventHandler<GetSystemSupportInformationCompletedEventArgs> handler = this.ej;
                System.EventHandler<GetSystemSupportInformationCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetSystemSupportInformationCompletedEventArgs> newHandler = ((System.EventHandler<GetSystemSupportInformationCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ej, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<GetSystemSupportInformationCompletedEventArgs> handler = this.ej;
                System.EventHandler<GetSystemSupportInformationCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetSystemSupportInformationCompletedEventArgs> newHandler = ((System.EventHandler<GetSystemSupportInformationCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ej, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// Each event swaps only its own field, so heavy subscription traffic on one event never
        /// makes another event's accessors retry.
        /// </summary>
        public event System.EventHandler<GetScopesCompletedEventArgs> GetScopesCompleted {
            add{
                System.EventHandler<GetScopesCompletedEventArgs> handler = this.ek;
                System.EventHandler<GetScopesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetScopesCompletedEventArgs> newHandler = ((System.EventHandler<GetScopesCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    // Reference equality is enough because delegates are immutable. If the field
                    // still holds the same reference, it holds the same list, even if it changed
                    // and changed back in the meantime, so combining with prev stays correct.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ek, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<GetScopesCompletedEventArgs> handler = this.ek;
                System.EventHandler<GetScopesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetScopesCompletedEventArgs> newHandler = ((System.EventHandler<GetScopesCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ek, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// Worked add and remove race on field [A]: T1 removes A and computes null, while T2 adds
        /// B, computes [A, B], and swaps first. T1's swap fails and returns [A, B], so T1 retries
        /// Remove on it and stores [B], keeping T2's handler.
        /// </summary>
        public event System.EventHandler<SetScopesCompletedEventArgs> SetScopesCompleted {
            add{
                System.EventHandler<SetScopesCompletedEventArgs> handler = this.el;
                System.EventHandler<SetScopesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SetScopesCompletedEventArgs> newHandler = ((System.EventHandler<SetScopesCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    // Combine copies the whole invocation list into a new one, so an add with n
                    // handlers already present copies about n + 1 entries, and each retry repeats
                    // that work.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.el, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<SetScopesCompletedEventArgs> handler = this.el;
                System.EventHandler<SetScopesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SetScopesCompletedEventArgs> newHandler = ((System.EventHandler<SetScopesCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.el, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// With explicit accessors, the event name cannot be invoked like a delegate even inside
        /// this class; raising it means reading the field and invoking the list found there.
        /// </summary>
        public event System.EventHandler<AddScopesCompletedEventArgs> AddScopesCompleted {
            add{
                System.EventHandler<AddScopesCompletedEventArgs> handler = this.em;
                System.EventHandler<AddScopesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<AddScopesCompletedEventArgs> newHandler = ((System.EventHandler<AddScopesCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.em, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<AddScopesCompletedEventArgs> handler = this.em;
                System.EventHandler<AddScopesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<AddScopesCompletedEventArgs> newHandler = ((System.EventHandler<AddScopesCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    // Removal copies too: removing B from [A, B, C] builds a new list [A, C]
                    // rather than cutting B out of the existing one.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.em, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// The add and remove accessors must name the same field. If they differed, a removal would
        /// search a list the handler was never added to, and it would quietly find nothing.
        /// </summary>
        public event System.EventHandler<RemoveScopesCompletedEventArgs> RemoveScopesCompleted {
            add{
                System.EventHandler<RemoveScopesCompletedEventArgs> handler = this.en;
                System.EventHandler<RemoveScopesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<RemoveScopesCompletedEventArgs> newHandler = ((System.EventHandler<RemoveScopesCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.en, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<RemoveScopesCompletedEventArgs> handler = this.en;
                System.EventHandler<RemoveScopesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<RemoveScopesCompletedEventArgs> newHandler = ((System.EventHandler<RemoveScopesCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.en, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        public event System.EventHandler<GetDiscoveryModeCompletedEventArgs> GetDiscoveryModeCompleted {
            add{
                System.EventHandler<GetDiscoveryModeCompletedEventArgs> handler = this.eo;
                System.EventHandler<GetDiscoveryModeCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetDiscoveryModeCompletedEventArgs> newHandler = ((System.EventHandler<GetDiscoveryModeCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eo, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<GetDiscoveryModeCompletedEventArgs> handler = this.eo;
                System.EventHandler<GetDiscoveryModeCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetDiscoveryModeCompletedEventArgs> newHandler = ((System.EventHandler<GetDiscoveryModeCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eo, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        public event System.EventHandler<SetDiscoveryModeCompletedEventArgs> SetDiscoveryModeCompleted {
            add{
                System.EventHandler<SetDiscoveryModeCompletedEventArgs> handler = this.ep;
                System.EventHandler<SetDiscoveryModeCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SetDiscoveryModeCompletedEventArgs> newHandler = ((System.EventHandler<SetDiscoveryModeCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ep, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<SetDiscoveryModeCompletedEventArgs> handler = this.ep;
                System.EventHandler<SetDiscoveryModeCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SetDiscoveryModeCompletedEventArgs> newHandler = ((System.EventHandler<SetDiscoveryModeCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ep, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// The field is written only by a successful CompareExchange, so an exception while the new
        /// list is being built leaves the subscriptions exactly as they were.
        /// </summary>
        public event System.EventHandler<GetRemoteDiscoveryModeCompletedEventArgs> GetRemoteDiscoveryModeCompleted {
            add{
                System.EventHandler<GetRemoteDiscoveryModeCompletedEventArgs> handler = this.eq;
                System.EventHandler<GetRemoteDiscoveryModeCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetRemoteDiscoveryModeCompletedEventArgs> newHandler = ((System.EventHandler<GetRemoteDiscoveryModeCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eq, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<GetRemoteDiscoveryModeCompletedEventArgs> handler = this.eq;
                System.EventHandler<GetRemoteDiscoveryModeCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetRemoteDiscoveryModeCompletedEventArgs> newHandler = ((System.EventHandler<GetRemoteDiscoveryModeCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eq, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        public event System.EventHandler<SetRemoteDiscoveryModeCompletedEventArgs> SetRemoteDiscoveryModeCompleted {
            add{
                System.EventHandler<SetRemoteDiscoveryModeCompletedEventArgs> handler = this.er;
                System.EventHandler<SetRemoteDiscoveryModeCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SetRemoteDiscoveryModeCompletedEventArgs> newHandler = ((System.EventHandler<SetRemoteDiscoveryModeCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.er, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<SetRemoteDiscoveryModeCompletedEventArgs> handler = this.er;
                System.EventHandler<SetRemoteDiscoveryModeCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SetRemoteDiscoveryModeCompletedEventArgs> newHandler = ((System.EventHandler<SetRemoteDiscoveryModeCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.er, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// The accessors only change which handlers are listed; a subscribed handler runs on
        /// whatever thread invokes the list, not on the thread that subscribed it.
        /// </summary>
        public event System.EventHandler<GetDPAddressesCompletedEventArgs> GetDPAddressesCompleted {
            add{
                System.EventHandler<GetDPAddressesCompletedEventArgs> handler = this.es;
                System.EventHandler<GetDPAddressesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetDPAddressesCompletedEventArgs> newHandler = ((System.EventHandler<GetDPAddressesCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.es, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<GetDPAddressesCompletedEventArgs> handler = this.es;
                System.EventHandler<GetDPAddressesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetDPAddressesCompletedEventArgs> newHandler = ((System.EventHandler<GetDPAddressesCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.es, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        public event System.EventHandler<SetDPAddressesCompletedEventArgs> SetDPAddressesCompleted {
            add{
                System.EventHandler<SetDPAddressesCompletedEventArgs> handler = this.et;
                System.EventHandler<SetDPAddressesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SetDPAddressesCompletedEventArgs> newHandler = ((System.EventHandler<SetDPAddressesCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.et, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<SetDPAddressesCompletedEventArgs> handler = this.et;
                System.EventHandler<SetDPAddressesCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<SetDPAddressesCompletedEventArgs> newHandler = ((System.EventHandler<SetDPAddressesCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.et, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }

        /// <summary>
        /// Handlers stay in the list until they are removed with -=, and the list keeps each
        /// handler's target object reachable for as long as this client object is reachable.
        /// </summary>
        public event System.EventHandler<GetEndpointReferenceCompletedEventArgs> GetEndpointReferenceCompleted {
            add{
                System.EventHandler<GetEndpointReferenceCompletedEventArgs> handler = this.eu;
                System.EventHandler<GetEndpointReferenceCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetEndpointReferenceCompletedEventArgs> newHandler = ((System.EventHandler<GetEndpointReferenceCompletedEventArgs>)(System.Delegate.Combine(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eu, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
            remove{
                System.EventHandler<GetEndpointReferenceCompletedEventArgs> handler = this.eu;
                System.EventHandler<GetEndpointReferenceCompletedEventArgs> prev;
                do {
                    prev = handler;
                    System.EventHandler<GetEndpointReferenceCompletedEventArgs> newHandler = ((System.EventHandler<GetEndpointReferenceCompletedEventArgs>)(System.Delegate.Remove(prev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.eu, newHandler, prev);
                } while ((object)handler != (object)prev);
            }
        }
    }
}
