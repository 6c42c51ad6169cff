/*
 * Drives the stub control through a logon, two line items, an authorization, a directly raised
 * event 14 and a settlement, with one console-printing handler subscribed per event through the
 * event provider. It then removes every handler, authorizes once more so that nothing is printed,
 * disposes the provider and lists the calls the control recorded.
 */
namespace SelroVan.Example
{
    public static class Program
    {
        public static void Main()
        {
            Stubs.SolrotiaEftX control = new Stubs.SolrotiaEftX();
            _DSolrotiaEftXEvents_EventProvider events = new _DSolrotiaEftXEvents_EventProvider(control);
            _DSolrotiaEftXEvents_LogonDoneEventEventHandler logonDone = () => System.Console.WriteLine("LogonDone");
            _DSolrotiaEftXEvents_AuthorizeEventEventHandler authorize = () => System.Console.WriteLine("Authorize");
            _DSolrotiaEftXEvents_StatusChangedEventEventHandler statusChanged = () => System.Console.WriteLine("StatusChanged");
            _DSolrotiaEftXEvents_SettlementDoneEventEventHandler settlementDone = () => System.Console.WriteLine("SettlementDone");
            events.add_LogonDoneEvent(logonDone);
            events.add_AuthorizeEvent(authorize);
            events.add_StatusChangedEvent(statusChanged);
            events.add_SettlementDoneEvent(settlementDone);

            control.DoLogon();
            // Line items raise no event in the stub, so they only show up in the final list of
            // calls.
            control.DoAddLineItem("COFFEE", "3.50", 2);
            control.DoAddLineItem("BAGEL", "2.25", 1);
            control.DoAuthorize();
            // No Do method raises dispatch id 14, so it is fired directly; in the tests'
            // dispatch-id order that is StatusChanged.
            control.Raise(14);
            control.DoSettlement();

            events.remove_LogonDoneEvent(logonDone);
            events.remove_AuthorizeEvent(authorize);
            events.remove_StatusChangedEvent(statusChanged);
            events.remove_SettlementDoneEvent(settlementDone);
            // With every handler removed this prints nothing, but the call is still recorded.
            control.DoAuthorize();
            events.Dispose();

            System.Console.WriteLine("Calls received:");
            // Raise is missing here because only Do methods record into Calls.
            foreach (string call in control.Calls)
                System.Console.WriteLine("  " + call);
        }
    }
}
