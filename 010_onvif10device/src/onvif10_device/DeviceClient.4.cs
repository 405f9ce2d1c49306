/*
 * Declares completion events for device operations on the DeviceClient partial class, which
 * derives from System.ServiceModel.ClientBase over the Device contract and implements that
 * contract. The operations include zero configuration, IP address filters, access policy,
 * certificates, client certificate mode, relay outputs and auxiliary commands. Each event keeps
 * its handler list in its own private delegate field. Its add and remove bodies update that field
 * without a lock, using a compare-and-swap loop built on Interlocked.CompareExchange. No event
 * touches another event's field, so subscriptions may arrive in any order and from any thread.
 */
namespace onvif10_device {
    using System;
    
    
    public partial class DeviceClient : System.ServiceModel.ClientBase<onvif10_device.Device>, onvif10_device.Device {
        
        /// <remarks/>
        public event System.EventHandler<SetZeroConfigurationCompletedEventArgs> SetZeroConfigurationCompleted {
            // Subscribing never takes a lock. The accessor builds a new invocation list and
            // publishes it only if ft still holds the list it started from, and retries otherwise.
            // Concurrent subscribers on different threads therefore cannot lose each other's
            // handlers.
            add {
                // The field is read once, before the loop. Later passes reuse the value returned
                // by CompareExchange instead of reading ft again, because that return value is
                // already the field's latest contents.
                System.EventHandler<SetZeroConfigurationCompletedEventArgs> handler = this.ft;
                System.EventHandler<SetZeroConfigurationCompletedEventArgs> ev;
                do {
                    // ev records the snapshot this pass builds on. It is the expected value
                    // CompareExchange must still find in ft for the write to happen.
                    ev = handler;
                    // Delegates are immutable, so Combine returns a new list with value appended
                    // after the existing handlers and leaves ev untouched. With no subscribers yet
                    // (ev is null), it simply returns value.
                    System.EventHandler<SetZeroConfigurationCompletedEventArgs> ev2 = ((System.EventHandler<SetZeroConfigurationCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    // CompareExchange stores ev2 into ft only when ft still references ev. In
                    // either case it returns what ft held just before the call.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ft, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Unsubscribing runs the same retry loop as add, with Delegate.Remove in place of
            // Combine.
            remove {
                System.EventHandler<SetZeroConfigurationCompletedEventArgs> handler = this.ft;
                System.EventHandler<SetZeroConfigurationCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Remove drops the last occurrence of value. If value was never added, the
                    // result is ev itself, the exchange writes the same reference back, and the
                    // loop ends on its first pass.
                    System.EventHandler<SetZeroConfigurationCompletedEventArgs> ev2 = ((System.EventHandler<SetZeroConfigurationCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ft, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetIPAddressFilterCompletedEventArgs> GetIPAddressFilterCompleted {
            // Worked race: fu holds handler A, and thread 1 adds B while thread 2 adds C. Both
            // threads read A, and thread 1 swaps A for A+B first. Thread 2's exchange then returns
            // A+B, which is not its snapshot A, so it loops, rebuilds A+B+C and succeeds. Both
            // handlers end up subscribed.
            add {
                System.EventHandler<GetIPAddressFilterCompletedEventArgs> handler = this.fu;
                System.EventHandler<GetIPAddressFilterCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<GetIPAddressFilterCompletedEventArgs> ev2 = ((System.EventHandler<GetIPAddressFilterCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    // The returned value is compared by reference, not with ==, because delegate
                    // equality compares invocation lists. A field that changed to an equal but
                    // distinct list would pass an == test and end the loop without ev2 ever being
                    // written.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fu, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Removal retries the same way when another thread changes fu between the read and the
            // exchange. A concurrent add is therefore never overwritten by a stale list.
            remove {
                System.EventHandler<GetIPAddressFilterCompletedEventArgs> handler = this.fu;
                System.EventHandler<GetIPAddressFilterCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Removing the only handler yields null, which returns fu to having no
                    // subscribers.
                    System.EventHandler<GetIPAddressFilterCompletedEventArgs> ev2 = ((System.EventHandler<GetIPAddressFilterCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fu, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SetIPAddressFilterCompletedEventArgs> SetIPAddressFilterCompleted {
            // Adding the same handler twice stores it twice in fv, and the list then invokes it
            // twice. Nothing here checks for duplicates.
            add {
                System.EventHandler<SetIPAddressFilterCompletedEventArgs> handler = this.fv;
                System.EventHandler<SetIPAddressFilterCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // A null value leaves the list as it was: Combine(ev, null) returns ev, the
                    // exchange writes the same reference, and the loop exits.
                    System.EventHandler<SetIPAddressFilterCompletedEventArgs> ev2 = ((System.EventHandler<SetIPAddressFilterCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fv, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // When the list holds duplicates, each removal takes out only one copy, the most
            // recently added. A handler subscribed twice needs two removals.
            remove {
                System.EventHandler<SetIPAddressFilterCompletedEventArgs> handler = this.fv;
                System.EventHandler<SetIPAddressFilterCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Removing from an empty list (ev is null) returns null, which the exchange
                    // writes back over null. Nothing changes and no exception is raised.
                    System.EventHandler<SetIPAddressFilterCompletedEventArgs> ev2 = ((System.EventHandler<SetIPAddressFilterCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fv, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<AddIPAddressFilterCompletedEventArgs> AddIPAddressFilterCompleted {
            // Each add builds its list from the snapshot in ev, never from the live field. That is
            // why the snapshot must be refreshed from the exchange's return value before the next
            // attempt.
            add {
                System.EventHandler<AddIPAddressFilterCompletedEventArgs> handler = this.fw;
                System.EventHandler<AddIPAddressFilterCompletedEventArgs> ev;
                do {
                    // ev is set from handler at the top of every pass. A failed pass therefore
                    // starts over from the value the failed exchange returned.
                    ev = handler;
                    System.EventHandler<AddIPAddressFilterCompletedEventArgs> ev2 = ((System.EventHandler<AddIPAddressFilterCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    // fw is passed by ref so CompareExchange can test and replace the field itself
                    // atomically, not a local copy.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fw, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Subscribers that other threads add mid-loop stay in place. A changed fw makes the
            // exchange fail, and the removal is redone against the newer list.
            remove {
                System.EventHandler<AddIPAddressFilterCompletedEventArgs> handler = this.fw;
                System.EventHandler<AddIPAddressFilterCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // The cast back to the event's handler type is needed because Delegate.Remove
                    // is typed to return System.Delegate.
                    System.EventHandler<AddIPAddressFilterCompletedEventArgs> ev2 = ((System.EventHandler<AddIPAddressFilterCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fw, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<RemoveIPAddressFilterCompletedEventArgs> RemoveIPAddressFilterCompleted {
            // The loop has no retry limit. It ends as soon as one exchange finds fx unchanged,
            // which under contention can take several passes.
            add {
                System.EventHandler<RemoveIPAddressFilterCompletedEventArgs> handler = this.fx;
                System.EventHandler<RemoveIPAddressFilterCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Example: with fx holding A+B, adding C gives ev2 = A+B+C. C runs last, since
                    // Combine appends to the end of the invocation list.
                    System.EventHandler<RemoveIPAddressFilterCompletedEventArgs> ev2 = ((System.EventHandler<RemoveIPAddressFilterCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fx, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Example: with fx holding A+B+A, removing A gives A+B, because Remove takes the last
            // matching occurrence and keeps earlier ones.
            remove {
                System.EventHandler<RemoveIPAddressFilterCompletedEventArgs> handler = this.fx;
                System.EventHandler<RemoveIPAddressFilterCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<RemoveIPAddressFilterCompletedEventArgs> ev2 = ((System.EventHandler<RemoveIPAddressFilterCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // On success, handler equals ev and the loop stops. On failure, handler is the
                    // newer list and the next pass retries with it.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fx, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetAccessPolicyCompletedEventArgs> GetAccessPolicyCompleted {
            // This event keeps its subscribers in its own field, fy, and touches no other state.
            // Subscriptions to different events never contend.
            add {
                System.EventHandler<GetAccessPolicyCompletedEventArgs> handler = this.fy;
                System.EventHandler<GetAccessPolicyCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Only the local ev2 is built here, and fy stays unchanged until the exchange
                    // succeeds. Other threads never see a half-built list.
                    System.EventHandler<GetAccessPolicyCompletedEventArgs> ev2 = ((System.EventHandler<GetAccessPolicyCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fy, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Removing a value that is itself a multicast list, such as A+B from A+B+C, works only
            // when that exact sequence appears contiguously. Otherwise the list comes back
            // unchanged.
            remove {
                System.EventHandler<GetAccessPolicyCompletedEventArgs> handler = this.fy;
                System.EventHandler<GetAccessPolicyCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<GetAccessPolicyCompletedEventArgs> ev2 = ((System.EventHandler<GetAccessPolicyCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // As with add, the write happens only when fy still holds ev. Otherwise the
                    // newer list is returned for the next pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fy, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SetAccessPolicyCompletedEventArgs> SetAccessPolicyCompleted {
            // Subscribing never blocks. A thread that loses the race to update fz rebuilds its
            // list and tries again rather than waiting.
            add {
                System.EventHandler<SetAccessPolicyCompletedEventArgs> handler = this.fz;
                System.EventHandler<SetAccessPolicyCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Example: fz is null and value is H. Combine returns H itself, so ev2 is H,
                    // and the exchange stores H if fz is still null.
                    System.EventHandler<SetAccessPolicyCompletedEventArgs> ev2 = ((System.EventHandler<SetAccessPolicyCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fz, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Example: fz holds H alone. Removing H gives null, and the exchange stores null if fz
            // still references H.
            remove {
                System.EventHandler<SetAccessPolicyCompletedEventArgs> handler = this.fz;
                System.EventHandler<SetAccessPolicyCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<SetAccessPolicyCompletedEventArgs> ev2 = ((System.EventHandler<SetAccessPolicyCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // If another thread added a handler between the read and this call, fz no
                    // longer references ev. Nothing is written, and the newer list comes back in
                    // handler.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.fz, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<CreateCertificateCompletedEventArgs> CreateCertificateCompleted {
            // This accessor runs for each += on CreateCertificateCompleted. Callers need no
            // synchronization with each other or with -= calls.
            add {
                System.EventHandler<CreateCertificateCompletedEventArgs> handler = this.ga;
                System.EventHandler<CreateCertificateCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Combine leaves ev intact, so any code still holding the older list from ga
                    // keeps a complete, unchanged list.
                    System.EventHandler<CreateCertificateCompletedEventArgs> ev2 = ((System.EventHandler<CreateCertificateCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ga, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // This accessor runs for each -= and retries exactly as add does.
            remove {
                System.EventHandler<CreateCertificateCompletedEventArgs> handler = this.ga;
                System.EventHandler<CreateCertificateCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Remove matches handlers by target and method. A different delegate instance
                    // wrapping the same method on the same object therefore removes the earlier
                    // subscription.
                    System.EventHandler<CreateCertificateCompletedEventArgs> ev2 = ((System.EventHandler<CreateCertificateCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ga, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetCertificatesCompletedEventArgs> GetCertificatesCompleted {
            // Trace with no contention: gb holds A, so handler and ev are A and ev2 is A+value.
            // CompareExchange finds A, writes A+value and returns A. handler and ev are now the
            // same reference, so the loop ends after one pass.
            add {
                System.EventHandler<GetCertificatesCompletedEventArgs> handler = this.gb;
                System.EventHandler<GetCertificatesCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<GetCertificatesCompletedEventArgs> ev2 = ((System.EventHandler<GetCertificatesCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    // When this exchange fails, the list it returns is kept in handler, so the
                    // next pass needs no further read of gb.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gb, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // An add and a remove racing on gb end in a list that reflects both, whichever
            // exchange lands first.
            remove {
                System.EventHandler<GetCertificatesCompletedEventArgs> handler = this.gb;
                System.EventHandler<GetCertificatesCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Removing value from a null gb returns null and leaves the field null.
                    System.EventHandler<GetCertificatesCompletedEventArgs> ev2 = ((System.EventHandler<GetCertificatesCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gb, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetCertificatesStatusCompletedEventArgs> GetCertificatesStatusCompleted {
            // gc is never locked. The only write to it here is the atomic exchange, so at every
            // instant it holds either its old list or its new one.
            add {
                System.EventHandler<GetCertificatesStatusCompletedEventArgs> handler = this.gc;
                System.EventHandler<GetCertificatesStatusCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // ev2 is computed before the exchange and discarded if the exchange fails. The
                    // next pass builds a fresh one from the newer snapshot.
                    System.EventHandler<GetCertificatesStatusCompletedEventArgs> ev2 = ((System.EventHandler<GetCertificatesStatusCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gc, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Handlers on either side of value keep their relative order when value is taken out,
            // so A+V+B becomes A+B.
            remove {
                System.EventHandler<GetCertificatesStatusCompletedEventArgs> handler = this.gc;
                System.EventHandler<GetCertificatesStatusCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<GetCertificatesStatusCompletedEventArgs> ev2 = ((System.EventHandler<GetCertificatesStatusCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // The exchange returns gc's prior contents whether or not it wrote ev2.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gc, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SetCertificatesStatusCompletedEventArgs> SetCertificatesStatusCompleted {
            // Subscribing to this event touches only gd, so it runs independently of other
            // completion events' subscriptions.
            add {
                System.EventHandler<SetCertificatesStatusCompletedEventArgs> handler = this.gd;
                System.EventHandler<SetCertificatesStatusCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Example: gd holds A+B and value is A. Combine yields A+B+A, so A will run
                    // twice, first and last.
                    System.EventHandler<SetCertificatesStatusCompletedEventArgs> ev2 = ((System.EventHandler<SetCertificatesStatusCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gd, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Continuing that example, removing A once from A+B+A leaves A+B, keeping the first
            // copy.
            remove {
                System.EventHandler<SetCertificatesStatusCompletedEventArgs> handler = this.gd;
                System.EventHandler<SetCertificatesStatusCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<SetCertificatesStatusCompletedEventArgs> ev2 = ((System.EventHandler<SetCertificatesStatusCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // Failed passes write nothing, so gd stays exactly as the competing threads
                    // left it.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gd, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<DeleteCertificatesCompletedEventArgs> DeleteCertificatesCompleted {
            // handler serves as both the snapshot source and the exchange result. Each pass
            // therefore compares what it expected against what ge actually held.
            add {
                System.EventHandler<DeleteCertificatesCompletedEventArgs> handler = this.ge;
                System.EventHandler<DeleteCertificatesCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<DeleteCertificatesCompletedEventArgs> ev2 = ((System.EventHandler<DeleteCertificatesCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    // The exchange is atomic, so two threads cannot both succeed against the same
                    // snapshot of ge. The loser receives the winner's list.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ge, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Removing a handler that was never added raises no error. The call leaves ge as it
            // is.
            remove {
                System.EventHandler<DeleteCertificatesCompletedEventArgs> handler = this.ge;
                System.EventHandler<DeleteCertificatesCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // A null value leaves the list unchanged, because Remove with a null value
                    // returns the source, ev.
                    System.EventHandler<DeleteCertificatesCompletedEventArgs> ev2 = ((System.EventHandler<DeleteCertificatesCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.ge, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetPkcs10RequestCompletedEventArgs> GetPkcs10RequestCompleted {
            // The same compare-and-swap loop as the other events, here over gf.
            add {
                System.EventHandler<GetPkcs10RequestCompletedEventArgs> handler = this.gf;
                System.EventHandler<GetPkcs10RequestCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Example: gf holds A and value is the multicast B+C. Combine yields A+B+C,
                    // adding both handlers in one step.
                    System.EventHandler<GetPkcs10RequestCompletedEventArgs> ev2 = ((System.EventHandler<GetPkcs10RequestCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gf, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // With gf holding A+B+C, removing the multicast B+C leaves A. Removing C+B leaves the
            // list unchanged, because that order is not found.
            remove {
                System.EventHandler<GetPkcs10RequestCompletedEventArgs> handler = this.gf;
                System.EventHandler<GetPkcs10RequestCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<GetPkcs10RequestCompletedEventArgs> ev2 = ((System.EventHandler<GetPkcs10RequestCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // A failed exchange loops back with handler holding gf's newer contents.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gf, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<LoadCertificatesCompletedEventArgs> LoadCertificatesCompleted {
            // After a successful pass, gg references the new list ev2. The snapshot ev is not
            // modified.
            add {
                System.EventHandler<LoadCertificatesCompletedEventArgs> handler = this.gg;
                System.EventHandler<LoadCertificatesCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<LoadCertificatesCompletedEventArgs> ev2 = ((System.EventHandler<LoadCertificatesCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    // Retries happen only when gg changed between the snapshot and this call. With
                    // a single thread, the first pass always succeeds.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gg, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Removal follows the order snapshot, build, exchange. Writing gg without the exchange
            // would let a concurrent change be overwritten.
            remove {
                System.EventHandler<LoadCertificatesCompletedEventArgs> handler = this.gg;
                System.EventHandler<LoadCertificatesCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // If gg holds only value, Remove returns null, and the exchange clears the
                    // subscriber list.
                    System.EventHandler<LoadCertificatesCompletedEventArgs> ev2 = ((System.EventHandler<LoadCertificatesCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gg, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetClientCertificateModeCompletedEventArgs> GetClientCertificateModeCompleted {
            // Each pass rebuilds from its own snapshot. Handlers that another thread removes
            // during this add are therefore not brought back by it.
            add {
                System.EventHandler<GetClientCertificateModeCompletedEventArgs> handler = this.gh;
                System.EventHandler<GetClientCertificateModeCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Combine with a null value returns ev, so subscribing null changes nothing.
                    System.EventHandler<GetClientCertificateModeCompletedEventArgs> ev2 = ((System.EventHandler<GetClientCertificateModeCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gh, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Two threads removing the same single subscription race. Only the first takes it out;
            // the second finds it gone and leaves gh unchanged.
            remove {
                System.EventHandler<GetClientCertificateModeCompletedEventArgs> handler = this.gh;
                System.EventHandler<GetClientCertificateModeCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<GetClientCertificateModeCompletedEventArgs> ev2 = ((System.EventHandler<GetClientCertificateModeCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // The exchange returns gh's prior contents, which the loop condition compares
                    // by reference with ev.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gh, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SetClientCertificateModeCompletedEventArgs> SetClientCertificateModeCompleted {
            // When gi is null, Combine treats it as an empty list, and the first handler becomes
            // the whole list.
            add {
                System.EventHandler<SetClientCertificateModeCompletedEventArgs> handler = this.gi;
                System.EventHandler<SetClientCertificateModeCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Existing handlers are never altered. Combine only appends value to a copy of
                    // the list.
                    System.EventHandler<SetClientCertificateModeCompletedEventArgs> ev2 = ((System.EventHandler<SetClientCertificateModeCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gi, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Removing gi's last remaining handler resets it to null, the same state as having no
            // subscribers.
            remove {
                System.EventHandler<SetClientCertificateModeCompletedEventArgs> handler = this.gi;
                System.EventHandler<SetClientCertificateModeCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<SetClientCertificateModeCompletedEventArgs> ev2 = ((System.EventHandler<SetClientCertificateModeCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // The loop exits once the returned reference is the same object as the
                    // snapshot, meaning ev2 was stored.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gi, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetRelayOutputsCompletedEventArgs> GetRelayOutputsCompleted {
            // Concurrent += calls from many threads all land in gj. Each thread retries until its
            // own exchange succeeds.
            add {
                System.EventHandler<GetRelayOutputsCompletedEventArgs> handler = this.gj;
                System.EventHandler<GetRelayOutputsCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Example: with gj holding A+B+C, adding D yields a new four-entry list,
                    // A+B+C+D.
                    System.EventHandler<GetRelayOutputsCompletedEventArgs> ev2 = ((System.EventHandler<GetRelayOutputsCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gj, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Example: removing B from A+B+C+D gives A+C+D.
            remove {
                System.EventHandler<GetRelayOutputsCompletedEventArgs> handler = this.gj;
                System.EventHandler<GetRelayOutputsCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<GetRelayOutputsCompletedEventArgs> ev2 = ((System.EventHandler<GetRelayOutputsCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // A failed exchange hands back the current gj for the next pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gj, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SetRelayOutputSettingsCompletedEventArgs> SetRelayOutputSettingsCompleted {
            // The loop does not yield or sleep between passes. Each retry starts at once with the
            // newer list.
            add {
                System.EventHandler<SetRelayOutputSettingsCompletedEventArgs> handler = this.gk;
                System.EventHandler<SetRelayOutputSettingsCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // The snapshot ev is combined, not gk, so a list changed by another thread
                    // after the read is caught by the exchange below.
                    System.EventHandler<SetRelayOutputSettingsCompletedEventArgs> ev2 = ((System.EventHandler<SetRelayOutputSettingsCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gk, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Example with interference: gk holds A+B while thread 1 removes A and thread 2 adds
            // C. If thread 2 wins, thread 1's exchange returns A+B+C, and thread 1 loops and
            // stores B+C.
            remove {
                System.EventHandler<SetRelayOutputSettingsCompletedEventArgs> handler = this.gk;
                System.EventHandler<SetRelayOutputSettingsCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<SetRelayOutputSettingsCompletedEventArgs> ev2 = ((System.EventHandler<SetRelayOutputSettingsCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // The write to gk happens only if the snapshot is still current.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gk, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SetRelayOutputStateCompletedEventArgs> SetRelayOutputStateCompleted {
            // gl holds this event's handler list, replaced as a whole on each successful add.
            add {
                System.EventHandler<SetRelayOutputStateCompletedEventArgs> handler = this.gl;
                System.EventHandler<SetRelayOutputStateCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Subscribing a handler already in gl adds a second copy instead of being
                    // ignored.
                    System.EventHandler<SetRelayOutputStateCompletedEventArgs> ev2 = ((System.EventHandler<SetRelayOutputStateCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gl, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // The remove accessor only shrinks gl or leaves it unchanged. It never adds handlers.
            remove {
                System.EventHandler<SetRelayOutputStateCompletedEventArgs> handler = this.gl;
                System.EventHandler<SetRelayOutputStateCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<SetRelayOutputStateCompletedEventArgs> ev2 = ((System.EventHandler<SetRelayOutputStateCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // A returned reference different from ev means gl changed, and the removal is
                    // retried against it.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gl, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SendAuxiliaryCommandCompletedEventArgs> SendAuxiliaryCommandCompleted {
            // Subscription to gm follows the same lock-free pattern. A thread that keeps losing
            // the race keeps retrying.
            add {
                System.EventHandler<SendAuxiliaryCommandCompletedEventArgs> handler = this.gm;
                System.EventHandler<SendAuxiliaryCommandCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Example: gm null, adding X gives X; then adding Y gives X+Y.
                    System.EventHandler<SendAuxiliaryCommandCompletedEventArgs> ev2 = ((System.EventHandler<SendAuxiliaryCommandCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gm, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Continuing that example, removing X from X+Y leaves Y, and removing Y then leaves
            // null.
            remove {
                System.EventHandler<SendAuxiliaryCommandCompletedEventArgs> handler = this.gm;
                System.EventHandler<SendAuxiliaryCommandCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<SendAuxiliaryCommandCompletedEventArgs> ev2 = ((System.EventHandler<SendAuxiliaryCommandCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // The exchange result, not a fresh read of gm, decides whether the loop runs
                    // again.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gm, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetCACertificatesCompletedEventArgs> GetCACertificatesCompleted {
            // gn is written only through the exchange, so it never holds a list mixing two
            // unfinished updates.
            add {
                System.EventHandler<GetCACertificatesCompletedEventArgs> handler = this.gn;
                System.EventHandler<GetCACertificatesCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // The new list is built outside the atomic step; only the publish is atomic.
                    System.EventHandler<GetCACertificatesCompletedEventArgs> ev2 = ((System.EventHandler<GetCACertificatesCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gn, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Unsubscribing from gn does not throw when gn is null or lacks value.
            remove {
                System.EventHandler<GetCACertificatesCompletedEventArgs> handler = this.gn;
                System.EventHandler<GetCACertificatesCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<GetCACertificatesCompletedEventArgs> ev2 = ((System.EventHandler<GetCACertificatesCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // If gn still references ev, ev2 replaces it and the loop ends.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gn, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<LoadCertificateWithPrivateKeyCompletedEventArgs> LoadCertificateWithPrivateKeyCompleted {
            // go keeps its own handler list, and additions appear in the order their exchanges
            // succeed.
            add {
                System.EventHandler<LoadCertificateWithPrivateKeyCompletedEventArgs> handler = this.go;
                System.EventHandler<LoadCertificateWithPrivateKeyCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // A null value here leaves go as it was.
                    System.EventHandler<LoadCertificateWithPrivateKeyCompletedEventArgs> ev2 = ((System.EventHandler<LoadCertificateWithPrivateKeyCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.go, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Removal from go retries until it is applied to the current list.
            remove {
                System.EventHandler<LoadCertificateWithPrivateKeyCompletedEventArgs> handler = this.go;
                System.EventHandler<LoadCertificateWithPrivateKeyCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // When value appears more than once, only its last copy is removed.
                    System.EventHandler<LoadCertificateWithPrivateKeyCompletedEventArgs> ev2 = ((System.EventHandler<LoadCertificateWithPrivateKeyCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.go, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetCertificateInformationCompletedEventArgs> GetCertificateInformationCompleted {
            // gp is read once at entry and then refreshed only through exchange results.
            add {
                System.EventHandler<GetCertificateInformationCompletedEventArgs> handler = this.gp;
                System.EventHandler<GetCertificateInformationCompletedEventArgs> ev;
                do {
                    ev = handler;
                    // Example: gp holds P and value is Q. ev2 is P+Q, and P still runs first.
                    System.EventHandler<GetCertificateInformationCompletedEventArgs> ev2 = ((System.EventHandler<GetCertificateInformationCompletedEventArgs>)(System.Delegate.Combine(ev, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gp, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
            // Removing from gp mirrors the add loop with Delegate.Remove.
            remove {
                System.EventHandler<GetCertificateInformationCompletedEventArgs> handler = this.gp;
                System.EventHandler<GetCertificateInformationCompletedEventArgs> ev;
                do {
                    ev = handler;
                    System.EventHandler<GetCertificateInformationCompletedEventArgs> ev2 = ((System.EventHandler<GetCertificateInformationCompletedEventArgs>)(System.Delegate.Remove(ev, value)));
                    // On a failed exchange, handler receives gp's current list, and the loop
                    // rebuilds ev2 from it.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.gp, ev2, ev);
                }
                while ((object.ReferenceEquals(handler, ev) == false));
            }
        }
    }
}
