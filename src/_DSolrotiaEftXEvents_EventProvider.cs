/*
 * Bridges COM connection-point events from a source object to .NET delegates: each add_ method
 * advises a new _DSolrotiaEftXEvents_SinkHelper on the source's connection point and records it,
 * and each remove_ method finds the matching helper, unadvises it and drops it. The connection
 * point is looked up lazily by Init on the first add_, and it is released again when the last
 * recorded helper of any event is removed. The fields m_ConnectionPoint and m_aEventSinkHelpers
 * are set together by Init and cleared together. Every add_ and remove_ method and the destructor
 * lock on the provider instance, so subscriptions from several threads run one at a time. Dispose
 * runs the destructor's cleanup directly and then suppresses finalization.
 */
namespace SelroVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// API class
    /// Represents the connection point for connectable objects, to handle the event-subscription management and event calls.
    /// </summary>
    public sealed partial class _DSolrotiaEftXEvents_EventProvider : System.IDisposable
    {
        /// <summary>
        /// Source object passed to the constructor; only Init reads it, to look up the connection
        /// point, and it is kept so Init can run again after the last unsubscribe has released that
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Connection point for the event interface; null before the first add_, after the last
        /// remove_ that empties the list, and after cleanup. Its null state is what tells add_ to
        /// call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds one sink helper per successful add_, across all events, in subscription order; its
        /// Count, not a per-event count, decides when remove_ releases the connection point. Set in
        /// Init and cleared together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// API function
        /// Creates the connection point
        /// </summary>
        private void Init()
        {
            // Identifier of the outgoing interface whose connection point is requested, built from
            // a 16-byte array as the Guid(byte[]) constructor requires; it is passed by ref
            // because FindConnectionPoint takes it that way.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        0x29,
                        0x58,
                        0xC8,
                        0x7,
                        0x8B,
                        0xF1,
                        0xB5,
                        0x47,
                        0x9C,
                        0x23,
                        0x12,
                        0x29,
                        0x39,
                        0x69,
                        0x8B,
                        0x4C});
            // If the source cannot supply this connection point, the call throws; the exception
            // leaves Init before the list is created and propagates out of the calling add_, whose
            // finally still releases the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out this.m_ConnectionPoint);
            // A new empty list each time Init runs, so a restart after the last remove_ starts
            // without stale helpers.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_PinpadDisplayStartEvent(_DSolrotiaEftXEvents_PinpadDisplayStartEventEventHandler eventSink)
        {
            // Each call advises its own sink helper, so the connection point gets one connection
            // per handler rather than one shared sink.
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            // Monitor.Enter sets this to true only once the lock is held, so the finally block
            // never calls Exit on a lock this thread does not own, even if Enter itself throws.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null both before the first subscription and after the last remove_ released the
                // connection point; in either case Init looks it up again and creates a fresh
                // helper list.
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                // Advise connects the helper to the source and returns the cookie that identifies
                // this one connection; if it throws, the helper is never recorded and nothing is
                // left to undo.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie is kept on the helper because Unadvise in remove_ and in the
                // destructor needs it to end exactly this connection.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // This method assigns no other delegate field on the helper, and the remove_
                // methods for other events each look at their own field.
                tmpSinkHelper.m_PinpadDisplayStartEventDelegate = eventSink;
                // Recorded only after Advise succeeded, so every list entry carries a cookie
                // returned by the source.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_PinpadDisplayStartEvent(_DSolrotiaEftXEvents_PinpadDisplayStartEventEventHandler eventSink)
        {
            // Unsubscribes the first recorded helper whose PinpadDisplayStart delegate equals
            // eventSink; a handler added twice needs two remove calls.
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null when nothing was ever added or the last helper was already removed; the
                // call then does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Snapshot of all recorded helpers, for every event; the loop breaks at the
                    // first match, so the list shrinking after RemoveAt never makes an index run
                    // past its end.
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate equality means the same target object and the same method, so a
                        // new delegate built from the same method matches the one passed to add_;
                        // a null eventSink never matches.
                        if (((tmpSinkHelper.m_PinpadDisplayStartEventDelegate != null) && ((tmpSinkHelper.m_PinpadDisplayStartEventDelegate.Equals(eventSink) == true))))
                        {
                            // Removed from the list before Unadvise, so if Unadvise throws, the
                            // helper is already gone from the list and the exception leaves
                            // through the finally.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // cnt counts the list before removal: with cnt 3 the list now holds 2
                            // helpers, other subscriptions are still live, and the connection
                            // point is kept.
                            if ((cnt > 1))
                                break;

                            // Reached only when cnt was 1, so the helper just removed was the last
                            // one; releasing the runtime callable wrapper drops this provider's
                            // reference to the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Clearing both fields returns the provider to its initial state: the
                            // next add_ sees the null connection point and calls Init again.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_PinpadDisplayDoneEvent(_DSolrotiaEftXEvents_PinpadDisplayDoneEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                // Same lock as every other add_ and remove_ and the destructor, so the list and
                // the connection point are never changed by two threads at once.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Whichever add_ runs first, for any event, triggers Init; later ones reuse the
                // connection point it found.
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                // The helper object itself is handed to Advise as the sink; the source calls back
                // into it through the connection made here.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_PinpadDisplayDoneEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_PinpadDisplayDoneEvent(_DSolrotiaEftXEvents_PinpadDisplayDoneEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example with list [A for another event, B for this event]: cnt is 2, index 0
                    // fails the test because its PinpadDisplayDone field is null or unequal, index
                    // 1 matches and is removed, leaving [A] and the connection point open.
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Checking for null first avoids calling Equals on helpers that were added
                        // for other events.
                        if (((tmpSinkHelper.m_PinpadDisplayDoneEventDelegate != null) && ((tmpSinkHelper.m_PinpadDisplayDoneEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise takes the cookie saved by add_, which ends only this
                            // helper's connection; other helpers keep their own.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            // No helper is left advised at this point, which is the one point
                            // where remove_ releases the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_PrintPendingReceiptEvent(_DSolrotiaEftXEvents_PrintPendingReceiptEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            // lockTaken starts false; Monitor.Enter(object, ref bool) sets it inside the call, so
            // the finally exits the lock exactly when it was acquired.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                // A new helper per call, even for a handler already subscribed: adding the same
                // handler twice gives two helpers, two cookies and two connections.
                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_PrintPendingReceiptEventDelegate = eventSink;
                // ArrayList keeps insertion order and remove_ scans from index 0, so the oldest
                // matching subscription is the one removed first.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_PrintPendingReceiptEvent(_DSolrotiaEftXEvents_PrintPendingReceiptEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list check also guards the connection point, since Init sets both and the
                // last-remove path clears both.
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // If no helper matches, the loop runs up to cnt and exits with nothing
                        // removed and no exception.
                        if (((tmpSinkHelper.m_PrintPendingReceiptEventDelegate != null) && ((tmpSinkHelper.m_PrintPendingReceiptEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Example: one PrintPendingReceipt handler and one handler on another
                            // event give cnt 2; removing the first leaves 1 helper and the
                            // connection point stays open for the other event.
                            if ((cnt > 1))
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_EditTenderEvent(_DSolrotiaEftXEvents_EditTenderEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // After a full unsubscribe this check makes the next add_ look the connection
                // point up again through the stored container.
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie is stored before the delegate, and both before the helper enters the
                // list, so remove_ never finds a listed helper without its cookie.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_EditTenderEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_EditTenderEvent(_DSolrotiaEftXEvents_EditTenderEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // cnt is read under the lock, so no add_ or remove_ can change the list
                    // between this read and the scan.
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        // ArrayList stores object, so each entry is cast back; every entry is a
                        // sink helper because only the add_ methods add to the list.
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_EditTenderEventDelegate != null) && ((tmpSinkHelper.m_EditTenderEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // With cnt 1 the test fails and execution falls through to the release
                            // below; any larger cnt keeps the connection point.
                            if ((cnt > 1))
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Dropping the list too means a later remove_ before any add_ hits the
                            // null check and returns at once.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_CapabilitiesChangedEvent(_DSolrotiaEftXEvents_CapabilitiesChangedEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            // Everything from Enter to Add runs under the lock; the finally exits it on both the
            // normal and the exception path.
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                // Each helper carries its own cookie, which is why helpers are not shared between
                // subscriptions.
                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // A null eventSink is stored as is; remove_ skips helpers whose field is null, so
                // such a subscription is only undone by the destructor or Dispose.
                tmpSinkHelper.m_CapabilitiesChangedEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_CapabilitiesChangedEvent(_DSolrotiaEftXEvents_CapabilitiesChangedEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    // The loop can stop at the first match because each add_ call sets exactly one
                    // delegate field on its own helper.
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Equals on a multicast delegate compares the whole invocation list, so
                        // passing a combined delegate only matches a helper added with an equal
                        // combination.
                        if (((tmpSinkHelper.m_CapabilitiesChangedEventDelegate != null) && ((tmpSinkHelper.m_CapabilitiesChangedEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            // ReleaseComObject lowers the wrapper's reference count; the field is
                            // cleared right after, so later calls in this class do not use the
                            // released wrapper.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_LogonDoneEvent(_DSolrotiaEftXEvents_LogonDoneEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                // Locking on the provider instance itself means any other code that locks this
                // object also contends with subscriptions.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                // tmpCookie is an out argument, so its value before the call is not read; Advise
                // overwrites the 0.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_LogonDoneEventDelegate = eventSink;
                // Add grows the list by one; this Count is what the remove_ methods later compare
                // against 1.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_LogonDoneEvent(_DSolrotiaEftXEvents_LogonDoneEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Also null after Dispose or the destructor ran, in which case unsubscribing does
                // nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_LogonDoneEventDelegate != null) && ((tmpSinkHelper.m_LogonDoneEventDelegate.Equals(eventSink) == true))))
                        {
                            // RemoveAt shifts the later entries down one index; the break right
                            // after means the loop never reads past the new end.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Example: cnt 1 means this LogonDone helper was the only subscription
                            // of any event, so the code goes on to release.
                            if ((cnt > 1))
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_UserInterfaceEvent(_DSolrotiaEftXEvents_UserInterfaceEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Init runs only while the connection point is null, which is also when the list
                // is null, so creating a new list loses no recorded helper.
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                // The source holds on to the helper as its sink until Unadvise is called with the
                // cookie returned here.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_UserInterfaceEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_UserInterfaceEvent(_DSolrotiaEftXEvents_UserInterfaceEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example with [X, Y, Z], all UserInterface handlers, and eventSink equal to
                    // Y: cnt 3, X does not match, Y at index 1 matches, leaving [X, Z] with the
                    // connection point still open.
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_UserInterfaceEventDelegate != null) && ((tmpSinkHelper.m_UserInterfaceEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Clearing m_ConnectionPoint is what makes the next add_ call Init; if
                            // it stayed set, add_ would advise through a released wrapper.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_SettlementDoneEvent(_DSolrotiaEftXEvents_SettlementDoneEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            // The lock also covers Init, so two threads subscribing at once cannot both look up
            // the connection point.
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Setting only this field ties the helper to the SettlementDone event; the
                // matching remove_ looks only at this field.
                tmpSinkHelper.m_SettlementDoneEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_SettlementDoneEvent(_DSolrotiaEftXEvents_SettlementDoneEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // When the list is set, the connection point is set as well, so the Unadvise below
                // has a target.
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers with no SettlementDone handler fail the null check and are
                        // passed over without calling Equals.
                        if (((tmpSinkHelper.m_SettlementDoneEventDelegate != null) && ((tmpSinkHelper.m_SettlementDoneEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            // Done once per full unsubscribe, not per helper; helpers removed
                            // while cnt was above 1 leave the wrapper alone.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_EnterDataEvent(_DSolrotiaEftXEvents_EnterDataEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                // While this thread waits here, a remove_ or the destructor holding the lock
                // finishes first, so the null check below sees their final state.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                // The helper is advised before its delegate field is set; both happen under the
                // lock, and only after both does the helper reach the list.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_EnterDataEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_EnterDataEvent(_DSolrotiaEftXEvents_EnterDataEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    // The loop bound is the snapshot, not the live Count, which works only because
                    // the loop always breaks right after removing.
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Two different handler methods on the same object are unequal delegates,
                        // so only the one added with the same method is removed.
                        if (((tmpSinkHelper.m_EnterDataEventDelegate != null) && ((tmpSinkHelper.m_EnterDataEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // The finally below still runs after this break, so the lock is
                            // released on the release path too.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_AuthorizeEvent(_DSolrotiaEftXEvents_AuthorizeEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Example: the first add_ on a new provider sees null, Init finds the connection
                // point and makes an empty list; a second add_ sees it set and skips Init.
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_AuthorizeEventDelegate = eventSink;
                // The list now holds one more entry; with two Authorize handlers and one other,
                // Count is 3.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_AuthorizeEvent(_DSolrotiaEftXEvents_AuthorizeEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Unsubscribing a handler that was never added, or after everything was removed,
                // returns without touching the connection point.
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Matching is by delegate equality, not reference identity, so the caller
                        // does not need to keep the exact instance passed to add_.
                        if (((tmpSinkHelper.m_AuthorizeEventDelegate != null) && ((tmpSinkHelper.m_AuthorizeEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Breaking here keeps the connection point open for every other
                            // recorded helper, including those of other events.
                            if ((cnt > 1))
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // m_ConnectionPointContainer is still held after this, which lets Init
                            // look the connection point up again later.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_CardReadEvent(_DSolrotiaEftXEvents_CardReadEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                // Helpers are never reused across subscriptions; one removed by remove_ leaves the
                // list and is not advised again.
                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                // If two CardRead handlers are added, the source ends up with two advised sinks,
                // one per helper, each with its own cookie.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_CardReadEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_CardReadEvent(_DSolrotiaEftXEvents_CardReadEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [CardRead A] only, remove A: cnt 1, index 0 matches, the list
                    // becomes empty, the test below fails, the connection point is released and
                    // both fields become null.
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_CardReadEventDelegate != null) && ((tmpSinkHelper.m_CardReadEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            // Releasing here, inside the lock, means no add_ can use the wrapper
                            // between its release and the null assignment below.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_OnlineEvent(_DSolrotiaEftXEvents_OnlineEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Init runs inside the lock, so its FindConnectionPoint call is also serialized
                // with every subscribe and unsubscribe.
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The helper keeps a reference to the delegate for as long as it stays listed.
                tmpSinkHelper.m_OnlineEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_OnlineEvent(_DSolrotiaEftXEvents_OnlineEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // cnt includes helpers of all events, so removing the last Online handler
                    // keeps the connection point if any other event still has a subscriber.
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // For a handler added twice, the earlier helper at the lower index is
                        // found and removed first; the later one remains.
                        if (((tmpSinkHelper.m_OnlineEventDelegate != null) && ((tmpSinkHelper.m_OnlineEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Any break leaves the loop with exactly one helper removed.
                            if ((cnt > 1))
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_OutputReceiptEvent(_DSolrotiaEftXEvents_OutputReceiptEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            // The try starts before Enter so that the finally covers whatever Enter does, using
            // lockTaken to decide on Exit.
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                // All bookkeeping for this subscription lives on this one helper object; nothing
                // is shared between helpers.
                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OutputReceiptEventDelegate = eventSink;
                // From here on, the destructor and Dispose will also unadvise this helper if no
                // remove_ call removes it first.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_OutputReceiptEvent(_DSolrotiaEftXEvents_OutputReceiptEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Reading Count here, not in the loop condition, fixes how many entries the
                    // scan may visit.
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OutputReceiptEventDelegate != null) && ((tmpSinkHelper.m_OutputReceiptEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Only this helper's connection is ended; the source keeps its
                            // connections to the other helpers.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Both fields are nulled only on this last-helper path, which keeps
                            // them set or cleared together.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_StatusChangedEvent(_DSolrotiaEftXEvents_StatusChangedEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A provider whose subscribers all left has a null connection point again, so this
                // branch runs once per restart, not just once per provider.
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // m_dwCookie is the only link between this helper and its connection, and no code
                // in this class changes it after this assignment.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_StatusChangedEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_StatusChangedEvent(_DSolrotiaEftXEvents_StatusChangedEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [StatusChanged A, Online B] and a StatusChanged handler unequal to
                    // A: cnt 2, both entries fail the test, and the call returns with nothing
                    // changed.
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Equals is called on the stored delegate with eventSink as argument, so a
                        // null eventSink just yields false.
                        if (((tmpSinkHelper.m_StatusChangedEventDelegate != null) && ((tmpSinkHelper.m_StatusChangedEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            // Only the wrapper held in m_ConnectionPoint is released;
                            // m_ConnectionPointContainer keeps its own reference.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_GetLastReceiptEvent(_DSolrotiaEftXEvents_GetLastReceiptEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                // The returned cookie belongs to this connection point; after a release and
                // re-Init, earlier cookies are gone together with their helpers.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_GetLastReceiptEventDelegate = eventSink;
                // The same handler added twice yields two distinct helper objects in the list, not
                // one repeated reference.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_GetLastReceiptEvent(_DSolrotiaEftXEvents_GetLastReceiptEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: if the first add_ after Init failed at Advise, the list exists but
                    // is empty; cnt is 0, nothing is scanned and the connection point stays open.
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_GetLastReceiptEventDelegate != null) && ((tmpSinkHelper.m_GetLastReceiptEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Example: with 2 GetLastReceipt helpers, the first remove gives cnt 2
                            // and breaks here; the second gives cnt 1 and goes on to the release.
                            if ((cnt > 1))
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_GetLastTransactionEvent(_DSolrotiaEftXEvents_GetLastTransactionEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            // A local flag rather than a field, so each call tracks only its own ownership of the
            // lock.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                // Constructed inside the lock, though it touches no shared state until Advise.
                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_GetLastTransactionEventDelegate = eventSink;
                // After this Add, a remove_GetLastTransactionEvent call with an equal delegate can
                // find and undo this subscription.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_GetLastTransactionEvent(_DSolrotiaEftXEvents_GetLastTransactionEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        // Each iteration reads one entry; entries for other events fail the test
                        // below on their null or unequal field.
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_GetLastTransactionEventDelegate != null) && ((tmpSinkHelper.m_GetLastTransactionEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The connection is ended after the list update, both still inside the
                            // lock.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Setting this to null is what tells the destructor there is nothing
                            // left to unadvise.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_ConfigDoneEvent(_DSolrotiaEftXEvents_ConfigDoneEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If the stored container is null, Init fails with a NullReferenceException when
                // it calls FindConnectionPoint, and the subscription is not made.
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The handler is whatever delegate the caller passes; its equality with the later
                // remove_ argument decides unsubscription.
                tmpSinkHelper.m_ConfigDoneEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_ConfigDoneEvent(_DSolrotiaEftXEvents_ConfigDoneEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The snapshot covers entries of every event type, as all of them share this
                    // one list.
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Example: add_ with handler H, then remove_ with a fresh delegate for the
                        // same method and target as H: Equals is true and H's helper is removed.
                        if (((tmpSinkHelper.m_ConfigDoneEventDelegate != null) && ((tmpSinkHelper.m_ConfigDoneEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            // Reached with an empty list, which stays allocated only until the
                            // field is set to null below.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_MaintDoneEvent(_DSolrotiaEftXEvents_MaintDoneEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                // The lookup in Init happens once per start, while Advise happens once per
                // subscription.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_MaintDoneEventDelegate = eventSink;
                // Subscriptions for different events interleave in this list in the order they
                // were added.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_MaintDoneEvent(_DSolrotiaEftXEvents_MaintDoneEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [MaintDone A, MaintDone B, Online C], removing B: cnt 3, A fails
                    // Equals, B matches at index 1, and the list becomes [A, C].
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_MaintDoneEventDelegate != null) && ((tmpSinkHelper.m_MaintDoneEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Since cnt counts before removal, cnt > 1 is the same as at least one
                            // helper still listed.
                            if ((cnt > 1))
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Init creates a fresh list on the next add_, so this one is simply
                            // dropped.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_SetIdlePromptDoneEvent(_DSolrotiaEftXEvents_SetIdlePromptDoneEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                // If another thread is partway through a remove_ that releases the connection
                // point, this waits and then sees the null field and calls Init.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // Stored before the list entry is made, so the destructor can unadvise every
                // listed helper by its cookie.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_SetIdlePromptDoneEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_SetIdlePromptDoneEvent(_DSolrotiaEftXEvents_SetIdlePromptDoneEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_SetIdlePromptDoneEventDelegate != null) && ((tmpSinkHelper.m_SetIdlePromptDoneEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The connection point is still set here because the list was
                            // non-null.
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            // The release comes after Unadvise, so the last connection is ended on
                            // a live wrapper.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Any helper added later goes into a list created by the next Init,
                            // not this one.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_VoidLastTransactionEvent(_DSolrotiaEftXEvents_VoidLastTransactionEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Only the null state of the field is checked; a set connection point is reused
                // without any further query.
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // With this field set, remove_VoidLastTransactionEvent treats the helper as one of
                // its subscriptions.
                tmpSinkHelper.m_VoidLastTransactionEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_VoidLastTransactionEvent(_DSolrotiaEftXEvents_VoidLastTransactionEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // A helper advised for VoidLastTransaction with a null handler is never
                        // matched, even when eventSink is null.
                        if (((tmpSinkHelper.m_VoidLastTransactionEventDelegate != null) && ((tmpSinkHelper.m_VoidLastTransactionEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Example: one VoidLastTransaction helper and two others give cnt 3;
                            // removing it leaves 2, and the break keeps everything else connected.
                            if ((cnt > 1))
                                break;

                            // Only after this does the provider hold no connection point; an add_
                            // waiting on the lock will call Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_GetESignatureEvent(_DSolrotiaEftXEvents_GetESignatureEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                // If the source rejects the sink, the exception surfaces from this call and leaves
                // add_GetESignatureEvent after the lock is released.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_GetESignatureEventDelegate = eventSink;
                // Add happens last; by now the connection on the source side already exists.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_GetESignatureEvent(_DSolrotiaEftXEvents_GetESignatureEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegates wrapping the same static method are equal too, since there is
                        // no target to differ.
                        if (((tmpSinkHelper.m_GetESignatureEventDelegate != null) && ((tmpSinkHelper.m_GetESignatureEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            // Reached only with cnt 1; the release always follows the Unadvise
                            // just made.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_OutputESignatureEvent(_DSolrotiaEftXEvents_OutputESignatureEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only this one assignment differs from the other add_ methods; the other steps
                // are the same.
                tmpSinkHelper.m_OutputESignatureEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_OutputESignatureEvent(_DSolrotiaEftXEvents_OutputESignatureEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example for a missing handler: [OutputESignature A] and an eventSink unequal
                    // to A: cnt 1, no match, no release, and the connection point remains for A.
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_OutputESignatureEventDelegate != null) && ((tmpSinkHelper.m_OutputESignatureEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_PayAtTableEvent(_DSolrotiaEftXEvents_PayAtTableEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Any add_ may be the one that restarts the connection point; the event it
                // subscribes makes no difference to Init.
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Stores the handler for the PayAtTable event only.
                tmpSinkHelper.m_PayAtTableEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_PayAtTableEvent(_DSolrotiaEftXEvents_PayAtTableEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count and the scan share the lock with Dispose, so disposal cannot run
                    // between them.
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_PayAtTableEventDelegate != null) && ((tmpSinkHelper.m_PayAtTableEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Example: cnt 2 with two PayAtTable helpers; the first call removes
                            // one and breaks, keeping the other advised.
                            if ((cnt > 1))
                                break;

                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_OnBoardPrintDoneEvent(_DSolrotiaEftXEvents_OnBoardPrintDoneEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Example after a full unsubscribe: both fields are null, this add_ calls Init,
                // the list is new, and its first entry is this helper.
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The handler is attached after Advise returns, within the same hold of the lock.
                tmpSinkHelper.m_OnBoardPrintDoneEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_OnBoardPrintDoneEvent(_DSolrotiaEftXEvents_OnBoardPrintDoneEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Comparing on this event's field alone means a helper for another event
                        // is never unsubscribed by this method.
                        if (((tmpSinkHelper.m_OnBoardPrintDoneEventDelegate != null) && ((tmpSinkHelper.m_OnBoardPrintDoneEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            // After this release, a later remove_ for any event finds the list
                            // null.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_SearchTransactionEvent(_DSolrotiaEftXEvents_SearchTransactionEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                // Each successful call adds exactly one connection on the source and one list
                // entry.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_SearchTransactionEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_SearchTransactionEvent(_DSolrotiaEftXEvents_SearchTransactionEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The same handler passed twice to add_ yields two helpers that both
                        // match; each remove call removes one of them.
                        if (((tmpSinkHelper.m_SearchTransactionEventDelegate != null) && ((tmpSinkHelper.m_SearchTransactionEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            // The release depends on the list becoming empty, not on this event
                            // having no handlers left.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_UploadTransactionEvent(_DSolrotiaEftXEvents_UploadTransactionEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // If Unadvise threw while removing the last helper, the list is empty but the
                // connection point is still set, and it is reused here without Init.
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The helper keeps the handler delegate referenced until the helper is removed
                // from the list.
                tmpSinkHelper.m_UploadTransactionEventDelegate = eventSink;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_UploadTransactionEvent(_DSolrotiaEftXEvents_UploadTransactionEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // For a handler never added to UploadTransaction, no helper's field equals
                        // it and the loop finishes without change.
                        if (((tmpSinkHelper.m_UploadTransactionEventDelegate != null) && ((tmpSinkHelper.m_UploadTransactionEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            // The connection point's wrapper is released once per full
                            // unsubscribe.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Subscribes the handler to the event
        /// </summary>
        public void add_UpdateTransactionEvent(_DSolrotiaEftXEvents_UpdateTransactionEventEventHandler eventSink)
        {
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            int tmpCookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null))
                    this.Init();

                tmpSinkHelper = new _DSolrotiaEftXEvents_SinkHelper();
                tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_UpdateTransactionEventDelegate = eventSink;
                // This entry keeps the helper reachable from the provider, which the destructor
                // needs in order to unadvise it.
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Unsubscribes the handler from the event
        /// </summary>
        public void remove_UpdateTransactionEvent(_DSolrotiaEftXEvents_UpdateTransactionEventEventHandler eventSink)
        {
            int cnt;
            int i;
            _DSolrotiaEftXEvents_SinkHelper tmpSinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cnt = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cnt); i = (i + 1))
                    {
                        tmpSinkHelper = ((_DSolrotiaEftXEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The equal handler at the lowest index is the one removed.
                        if (((tmpSinkHelper.m_UpdateTransactionEventDelegate != null) && ((tmpSinkHelper.m_UpdateTransactionEventDelegate.Equals(eventSink) == true))))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((cnt > 1))
                                break;

                            // Runs when this UpdateTransaction helper was also the last helper of
                            // any event, so the provider drops its connection point here.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }

                    }

                }

            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Constructor of the class
        /// Initializes class-level variables
        /// </summary>
        public _DSolrotiaEftXEvents_EventProvider(object container)
        {
            // The cast queries the object for IConnectionPointContainer and throws
            // InvalidCastException if it lacks it; a null container is stored and fails only later
            // in Init. No connection point is looked up yet.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, as the last
        /// remove_ call does.
        /// </summary>
        ~_DSolrotiaEftXEvents_EventProvider()
        {
            // Whether run by the garbage collector or through Dispose, this cleanup takes the same
            // lock as add_ and remove_.
            bool lockTaken = false;
            // Any exception from Unadvise or the release is caught and discarded below, so cleanup
            // never throws; if one Unadvise throws, the later helpers are not unadvised and both
            // fields keep their values.
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null when nothing was subscribed or the last remove_ already released
                // everything; there is then nothing to undo.
                if ((this.m_ConnectionPoint != null))
                {
                    // Unadvises every helper still listed, for every event, by its stored cookie;
                    // the list is not modified inside this loop, so foreach can enumerate it.
                    foreach (_DSolrotiaEftXEvents_SinkHelper tmpSinkHelper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                    // The release happens once, after all helpers are unadvised.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // Cleared as on the last-remove path, so a second run of this cleanup, such as
                    // from a second Dispose, sees null and does nothing.
                    this.m_aEventSinkHelpers = null;
                }

            }
            catch (System.Exception)
            {
            }
            finally
            {
                // The lock is released even when the catch absorbed an exception.
                if (lockTaken)
                    System.Threading.Monitor.Exit(this);

            }
        }

        /// <summary>
        /// API function
        /// Disposes and performs cleanup of the object
        /// </summary>
        public void Dispose()
        {
            // Looks up the destructor through reflection as the non-public instance method
            // Finalize and invokes it, so the same cleanup runs now, on the calling thread.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Tells the garbage collector not to finalize the provider, since its cleanup has
            // already run; a second Dispose runs the cleanup again but finds the connection point
            // null.
            System.GC.SuppressFinalize(this);
        }
    }
}
