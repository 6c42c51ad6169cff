/*
 * xUnit tests that subscribe handlers through the event provider's add_ and remove_ methods, fire
 * events on the stub control, and count what each handler received. Events come either from the
 * stub's Do methods, each of which raises fixed dispatch ids, or from Raise called with an id
 * directly. CountingContainer wraps its own stub so that one test can count how many times the
 * provider asks for the connection point.
 */
namespace SelroVan.Tests
{
    using System.Runtime.InteropServices.ComTypes;
    using Xunit;

    // Each provider with an open subscription is disposed: under Mono its finalizer can't reach
    // the control (see the README).
    public class EventProviderTests
    {
        /// <summary>
        /// xUnit creates a new instance of this class for each test, so each test gets its own
        /// control and native connection point.
        /// </summary>
        private readonly Stubs.SolrotiaEftX control = new Stubs.SolrotiaEftX();

        /// <summary>
        /// Forwards each lookup unchanged to its own stub control and counts it.
        /// </summary>
        private sealed class CountingContainer : IConnectionPointContainer
        {
            public readonly Stubs.SolrotiaEftX Control = new Stubs.SolrotiaEftX();
            public int Lookups;

            public void FindConnectionPoint(ref System.Guid riid, out IConnectionPoint ppCP)
            {
                this.Lookups++;
                this.Control.FindConnectionPoint(ref riid, out ppCP);
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
            {
                throw new System.NotImplementedException();
            }
        }

        [Fact]
        public void SubscribedHandlerReceivesTheEventTheControlRaises()
        {
            int logons = 0;
            using (_DSolrotiaEftXEvents_EventProvider events = new _DSolrotiaEftXEvents_EventProvider(this.control))
            {
                events.add_LogonDoneEvent(() => logons++);

                ((_DSolrotiaEftX)this.control).DoAuthorize();
                Assert.Equal(0, logons);
                ((_DSolrotiaEftX)this.control).DoLogon();
            }

            // Checked after disposal, so it covers only the event raised while subscribed.
            Assert.Equal(1, logons);
        }

        [Fact]
        public void EachEventReachesOnlyItsOwnHandler()
        {
            // Index i holds the event with dispatch id i + 1; for example, LogonDone at index 5 is
            // id 6, the id DoLogon raises.
            string[] byDispId = {
                "PinpadDisplayStart", "PinpadDisplayDone", "PrintPendingReceipt", "EditTender", "CapabilitiesChanged",
                "LogonDone", "UserInterface", "SettlementDone", "EnterData", "Authorize", "CardRead", "Online",
                "OutputReceipt", "StatusChanged", "GetLastReceipt", "GetLastTransaction", "ConfigDone", "MaintDone",
                "SetIdlePromptDone", "VoidLastTransaction", "GetESignature", "OutputESignature", "PayAtTable",
                "OnBoardPrintDone", "SearchTransaction", "UploadTransaction", "UpdateTransaction" };
            System.Collections.Generic.List<string> received = new System.Collections.Generic.List<string>();
            using (_DSolrotiaEftXEvents_EventProvider events = new _DSolrotiaEftXEvents_EventProvider(this.control))
            {
                foreach (string name in byDispId)
                {
                    // A name with no matching add method yields null here, and the Invoke below
                    // then fails the test.
                    System.Reflection.MethodInfo add = typeof(_DSolrotiaEftXEvents_EventProvider).GetMethod("add_" + name + "Event");
                    System.Action handler = () => received.Add(name);
                    // Each event has its own handler type, so the Action is rebuilt as the add
                    // method's parameter type with the same target and method.
                    add.Invoke(events, new object[] { System.Delegate.CreateDelegate(add.GetParameters()[0].ParameterType, handler.Target, handler.Method) });
                }

                // Each id from 1 to 27 is raised once in order, so received equals byDispId only
                // if every event reaches exactly its own handler.
                for (int dispId = 1; dispId <= 27; dispId++)
                    this.control.Raise(dispId);
            }

            Assert.Equal(byDispId, received);
        }

        [Fact]
        public void UnsubscribeStopsOnlyThatSubscription()
        {
            int first = 0, second = 0, twice = 0;
            _DSolrotiaEftXEvents_AuthorizeEventEventHandler firstHandler = () => first++;
            _DSolrotiaEftXEvents_AuthorizeEventEventHandler secondHandler = () => second++;
            _DSolrotiaEftXEvents_LogonDoneEventEventHandler twiceHandler = () => twice++;
            using (_DSolrotiaEftXEvents_EventProvider events = new _DSolrotiaEftXEvents_EventProvider(this.control))
            {
                // Removing a handler that was never added must have no effect.
                events.remove_AuthorizeEvent(firstHandler);
                events.add_AuthorizeEvent(firstHandler);
                events.add_AuthorizeEvent(secondHandler);
                events.add_LogonDoneEvent(twiceHandler);
                events.add_LogonDoneEvent(twiceHandler);

                events.remove_AuthorizeEvent(firstHandler);
                // A new lambda is a different delegate even with the same body, so this must not
                // remove secondHandler.
                events.remove_AuthorizeEvent(() => first++);
                // twiceHandler was added twice; removing it once leaves one subscription, so
                // DoLogon counts once.
                events.remove_LogonDoneEvent(twiceHandler);
                this.control.DoAuthorize();
                this.control.DoLogon();
            }

            // first is 0 because it was removed, and second and twice are 1 each.
            Assert.Equal(new[] { 0, 1, 1 }, new[] { first, second, twice });
        }

        [Fact]
        public void LastUnsubscribeReleasesTheConnectionPointAndSubscribingAgainWorks()
        {
            CountingContainer container = new CountingContainer();
            int settlements = 0;
            _DSolrotiaEftXEvents_SettlementDoneEventEventHandler handler = () => settlements++;
            using (_DSolrotiaEftXEvents_EventProvider events = new _DSolrotiaEftXEvents_EventProvider(container))
            {
                events.add_SettlementDoneEvent(handler);
                events.remove_SettlementDoneEvent(handler);
                // There is no subscriber at this point, so this settlement must reach nothing.
                container.Control.DoSettlement();

                events.add_SettlementDoneEvent(handler);
                container.Control.DoSettlement();
            }

            Assert.Equal(1, settlements);
            // One lookup per subscription that started from zero subscribers: the provider must
            // look up the connection point again rather than reuse the released one.
            Assert.Equal(2, container.Lookups);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            // Not wrapped in using, because Dispose itself is what is being tested.
            _DSolrotiaEftXEvents_EventProvider events = new _DSolrotiaEftXEvents_EventProvider(this.control);
            int called = 0;
            events.add_LogonDoneEvent(() => called++);
            events.add_StatusChangedEvent(() => called++);

            events.Dispose();
            this.control.DoLogon();
            // Raise(14) targets the StatusChanged handler, which would count if it were still
            // advised.
            this.control.Raise(14);

            Assert.Equal(0, called);
        }

        [Fact]
        public void ConstructorRejectsAnObjectThatIsNoConnectionPointContainer()
        {
            // A plain object does not implement IConnectionPointContainer, so construction must
            // fail with a cast error.
            Assert.Throws<System.InvalidCastException>(() => new _DSolrotiaEftXEvents_EventProvider(new object()));
        }
    }
}
