/*
 * Declares the late-bound COM surface of an external control and the plumbing that turns its
 * callbacks into .NET delegate calls. Callers invoke commands on _DSolrotiaEftX, which the runtime
 * routes through IDispatch by DispId. The control answers later by calling methods of
 * _DSolrotiaEftXEvents on a sink object, again by DispId. _DSolrotiaEftXEvents_SinkHelper is that
 * sink: it keeps one internal delegate field per event, and each callback invokes its field if it
 * is set. The fields and the cookie are internal, so other code in the assembly fills them in, and
 * a handler has to be stored before its event fires or that call is lost.
 */
namespace SelroVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface is InterfaceIsIDispatch, each call goes through IDispatch.Invoke with
    /// the DispId on the method. The DispId values must therefore equal those in the control's type
    /// library, while the declaration order does not matter; changing a DispId calls a different
    /// member of the control or none. FHidden keeps the interface out of type-library browsers, and
    /// ComImport means instances come from the control's runtime wrapper, never from new.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("64DFACC5-67A9-4C67-822A-333ECDE4B4C9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSolrotiaEftX
    {
        /// <summary>
        /// The Do* methods take no arguments; the control reads its inputs from properties set
        /// beforehand, and the outcome arrives later through the matching event on _DSolrotiaEftXEvents
        /// rather than as a return value.
        /// </summary>
        [DispId(112), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoAuthorize();
        /// <summary>
        /// The DispIds of a command and of its same-named event share no pattern: DoConfig is 113,
        /// while ConfigDoneEvent is 0x11, that is 17.
        /// </summary>
        [DispId(113), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoConfig();
        [DispId(114), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoMaint();
        [DispId(115), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoGetLastReceipt();
        [DispId(116), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoGetLastTransaction();
        [DispId(117), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoVoidLastTransaction();
        [DispId(118), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoGetESignature();
        [DispId(119), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoOnBoardPrint();
        [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoReservedMethod4();
        [DispId(121), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoReservedMethod6();
        [DispId(122), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoRefreshSolrotiaEmvConfig();
        [DispId(123), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoPinPadDisplay();
        /// <summary>
        /// ResetLineItems is the one command here without the Do prefix, and _DSolrotiaEftXEvents
        /// has no event whose name matches it.
        /// </summary>
        [DispId(124), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResetLineItems();
        [DispId(125), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoReservedMethod5();
        [DispId(126), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoGetXmlLinkStatus();
        /// <summary>
        /// DoAddProductLine takes nothing, unlike DoAddLineItem at 137, so any product data it uses
        /// has to be on the control before the call.
        /// </summary>
        [DispId(127), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoAddProductLine();
        [DispId(128), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoPrintPendingReceipt();
        [DispId(129), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoEditTender();
        [DispId(130), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoInitialize();
        [DispId(131), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoLogon();
        [DispId(132), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoUserInterfaceAction();
        [DispId(133), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoSettlement();
        [DispId(134), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoReadCard();
        [DispId(135), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoEnterData();
        [DispId(136), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoSetIdlePrompt();
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX, the reserved member through which a
        /// control shows its about dialog. It is the only negative DispId here, so it must keep
        /// that value and not be renumbered into the 112-plus range.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        /// <summary>
        /// Amount travels as a BSTR string while Quantity is a 32-bit int, so the caller formats
        /// the amount text and the control receives it as given. A null string is marshalled as a
        /// null BSTR.
        /// </summary>
        [DispId(137), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoAddLineItem([MarshalAs(UnmanagedType.BStr)] string ProductCode, [MarshalAs(UnmanagedType.BStr)] string Amount, int Quantity);
        /// <summary>
        /// DispId 155 leaves a gap after 137. DoLogEvent passes its two strings, ReCo and
        /// ExtraData, to the control unchanged.
        /// </summary>
        [DispId(155), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoLogEvent([MarshalAs(UnmanagedType.BStr)] string ReCo, [MarshalAs(UnmanagedType.BStr)] string ExtraData);
        /// <summary>
        /// DispId 0xc3 is 195, and the next method is 0xc4, 196. The eight arguments are
        /// positional: AuthType and Stan are ints and the other six are strings. Swapping two
        /// strings such as MaskedPan and Track2 therefore still compiles and still reaches the
        /// control, with the values silently in the wrong slots. [In] marks every argument as
        /// one-way, so nothing is copied back.
        /// </summary>
        [DispId(0xc3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoSearchTransaction([In] int AuthType, [In, MarshalAs(UnmanagedType.BStr)] string SolrotiaTxnRef2, [In, MarshalAs(UnmanagedType.BStr)] string MaskedPan, [In] int Stan, [In, MarshalAs(UnmanagedType.BStr)] string Track2, [In, MarshalAs(UnmanagedType.BStr)] string AuthCode, [In, MarshalAs(UnmanagedType.BStr)] string Amount, [In, MarshalAs(UnmanagedType.BStr)] string Direction);
        /// <summary>
        /// Takes the same int AuthType as DoSearchTransaction. Like the search, it returns nothing
        /// here; UploadTransactionEvent carries no data either, so the outcome has to be read from
        /// the control after that event.
        /// </summary>
        [DispId(0xc4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoUploadTransaction([In] int AuthType);
        /// <summary>
        /// 0xd9 is 217, and 0xda and 0xdb follow as 218 and 219. Quantity here is a string, unlike
        /// the int Quantity of DoAddLineItem, so a count must be formatted as text before the call.
        /// </summary>
        [DispId(0xd9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoAddTruRatingProduct([In, MarshalAs(UnmanagedType.BStr)] string SKU, [In, MarshalAs(UnmanagedType.BStr)] string Quantity, [In, MarshalAs(UnmanagedType.BStr)] string Description);
        [DispId(0xda), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoResetTruRatingInfo();
        /// <summary>
        /// Amount and AmountCashOut are both passed as strings. The same-named
        /// UpdateTransactionEvent has the highest event DispId, 0x1b.
        /// </summary>
        [DispId(0xdb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoUpdateTransaction([In, MarshalAs(UnmanagedType.BStr)] string Amount, [In, MarshalAs(UnmanagedType.BStr)] string AmountCashOut);
    }

    /// <summary>
    /// Source interface the control calls back on. It is marked only FDispatchable, not FHidden,
    /// and every member takes no parameters and returns nothing. An event therefore says only that
    /// something happened, and any details must be read back from the control afterwards.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("07C85829-F18B-47B5-9C23-122939698B4C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSolrotiaEftXEvents
    {
        /// <summary>
        /// Event DispIds run from 1 to 0x1b (27) with no gap, one per member. The control selects
        /// the sink method by this number, not by the method name.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PinpadDisplayStartEvent();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PinpadDisplayDoneEvent();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintPendingReceiptEvent();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EditTenderEvent();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CapabilitiesChangedEvent();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LogonDoneEvent();
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UserInterfaceEvent();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SettlementDoneEvent();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnterDataEvent();
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AuthorizeEvent();
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CardReadEvent();
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnlineEvent();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OutputReceiptEvent();
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StatusChangedEvent();
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetLastReceiptEvent();
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetLastTransactionEvent();
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ConfigDoneEvent();
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MaintDoneEvent();
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetIdlePromptDoneEvent();
        /// <summary>
        /// Written in decimal while its neighbours are in hex: DispId(20) equals 0x14, so the run
        /// from 0x13 to 0x15 stays unbroken.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VoidLastTransactionEvent();
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetESignatureEvent();
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OutputESignatureEvent();
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PayAtTableEvent();
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnBoardPrintDoneEvent();
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SearchTransactionEvent();
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UploadTransactionEvent();
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UpdateTransactionEvent();
    }

    /// <summary>
    /// There is one parameterless void delegate type per event, 27 in all. Each matches the
    /// signature of its _DSolrotiaEftXEvents method, so a handler can be stored and invoked without
    /// adapting arguments.
    /// </summary>
    public delegate void _DSolrotiaEftXEvents_PinpadDisplayStartEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_PinpadDisplayDoneEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_PrintPendingReceiptEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_EditTenderEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_CapabilitiesChangedEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_LogonDoneEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_UserInterfaceEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_SettlementDoneEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_EnterDataEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_AuthorizeEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_CardReadEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_OnlineEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_OutputReceiptEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_StatusChangedEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_GetLastReceiptEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_GetLastTransactionEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_ConfigDoneEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_MaintDoneEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_SetIdlePromptDoneEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_VoidLastTransactionEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_GetESignatureEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_OutputESignatureEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_PayAtTableEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_OnBoardPrintDoneEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_SearchTransactionEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_UploadTransactionEventEventHandler();
    public delegate void _DSolrotiaEftXEvents_UpdateTransactionEventEventHandler();

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _DSolrotiaEftXEvents_SinkHelper : _DSolrotiaEftXEvents
    {
        /// <summary>
        /// Starts at zero in the constructor. The class exposes no class interface to COM
        /// (ClassInterfaceType.None), so the control sees this object only as _DSolrotiaEftXEvents.
        /// The constructor is internal, so only code in this assembly can create a sink.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Each of these 27 fields holds the handler for one event, and null means no listener. A
        /// delegate built with += holds several handlers, which all run in the order added when the
        /// event fires. These are plain internal fields, not C# events, so any code in the assembly
        /// can overwrite or clear them directly.
        /// </summary>
        internal _DSolrotiaEftXEvents_PinpadDisplayStartEventEventHandler m_PinpadDisplayStartEventDelegate;
        internal _DSolrotiaEftXEvents_PinpadDisplayDoneEventEventHandler m_PinpadDisplayDoneEventDelegate;
        internal _DSolrotiaEftXEvents_PrintPendingReceiptEventEventHandler m_PrintPendingReceiptEventDelegate;
        internal _DSolrotiaEftXEvents_EditTenderEventEventHandler m_EditTenderEventDelegate;
        internal _DSolrotiaEftXEvents_CapabilitiesChangedEventEventHandler m_CapabilitiesChangedEventDelegate;
        internal _DSolrotiaEftXEvents_LogonDoneEventEventHandler m_LogonDoneEventDelegate;
        internal _DSolrotiaEftXEvents_UserInterfaceEventEventHandler m_UserInterfaceEventDelegate;
        internal _DSolrotiaEftXEvents_SettlementDoneEventEventHandler m_SettlementDoneEventDelegate;
        internal _DSolrotiaEftXEvents_EnterDataEventEventHandler m_EnterDataEventDelegate;
        internal _DSolrotiaEftXEvents_AuthorizeEventEventHandler m_AuthorizeEventDelegate;
        internal _DSolrotiaEftXEvents_CardReadEventEventHandler m_CardReadEventDelegate;
        internal _DSolrotiaEftXEvents_OnlineEventEventHandler m_OnlineEventDelegate;
        internal _DSolrotiaEftXEvents_OutputReceiptEventEventHandler m_OutputReceiptEventDelegate;
        internal _DSolrotiaEftXEvents_StatusChangedEventEventHandler m_StatusChangedEventDelegate;
        internal _DSolrotiaEftXEvents_GetLastReceiptEventEventHandler m_GetLastReceiptEventDelegate;
        internal _DSolrotiaEftXEvents_GetLastTransactionEventEventHandler m_GetLastTransactionEventDelegate;
        internal _DSolrotiaEftXEvents_ConfigDoneEventEventHandler m_ConfigDoneEventDelegate;
        internal _DSolrotiaEftXEvents_MaintDoneEventEventHandler m_MaintDoneEventDelegate;
        internal _DSolrotiaEftXEvents_SetIdlePromptDoneEventEventHandler m_SetIdlePromptDoneEventDelegate;
        internal _DSolrotiaEftXEvents_VoidLastTransactionEventEventHandler m_VoidLastTransactionEventDelegate;
        internal _DSolrotiaEftXEvents_GetESignatureEventEventHandler m_GetESignatureEventDelegate;
        internal _DSolrotiaEftXEvents_OutputESignatureEventEventHandler m_OutputESignatureEventDelegate;
        internal _DSolrotiaEftXEvents_PayAtTableEventEventHandler m_PayAtTableEventDelegate;
        internal _DSolrotiaEftXEvents_OnBoardPrintDoneEventEventHandler m_OnBoardPrintDoneEventDelegate;
        internal _DSolrotiaEftXEvents_SearchTransactionEventEventHandler m_SearchTransactionEventDelegate;
        internal _DSolrotiaEftXEvents_UploadTransactionEventEventHandler m_UploadTransactionEventDelegate;
        internal _DSolrotiaEftXEvents_UpdateTransactionEventEventHandler m_UpdateTransactionEventDelegate;

        /// <summary>
        /// Leaves every handler field null and the cookie zero, so a freshly built sink ignores
        /// every callback until code assigns a delegate.
        /// </summary>
        internal _DSolrotiaEftXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_PinpadDisplayStartEventDelegate = null;
            this.m_PinpadDisplayDoneEventDelegate = null;
            this.m_PrintPendingReceiptEventDelegate = null;
            this.m_EditTenderEventDelegate = null;
            this.m_CapabilitiesChangedEventDelegate = null;
            this.m_LogonDoneEventDelegate = null;
            this.m_UserInterfaceEventDelegate = null;
            this.m_SettlementDoneEventDelegate = null;
            this.m_EnterDataEventDelegate = null;
            this.m_AuthorizeEventDelegate = null;
            this.m_CardReadEventDelegate = null;
            this.m_OnlineEventDelegate = null;
            this.m_OutputReceiptEventDelegate = null;
            this.m_StatusChangedEventDelegate = null;
            this.m_GetLastReceiptEventDelegate = null;
            this.m_GetLastTransactionEventDelegate = null;
            this.m_ConfigDoneEventDelegate = null;
            this.m_MaintDoneEventDelegate = null;
            this.m_SetIdlePromptDoneEventDelegate = null;
            this.m_VoidLastTransactionEventDelegate = null;
            this.m_GetESignatureEventDelegate = null;
            this.m_OutputESignatureEventDelegate = null;
            this.m_PayAtTableEventDelegate = null;
            this.m_OnBoardPrintDoneEventDelegate = null;
            this.m_SearchTransactionEventDelegate = null;
            this.m_UploadTransactionEventDelegate = null;
            this.m_UpdateTransactionEventDelegate = null;
        }

        /// <summary>
        /// Invoked by the control through the events interface. The null check makes an unhandled
        /// event a no-op instead of a NullReferenceException. When a handler is set, it runs inside
        /// this call, on the thread the call arrives on, and any exception it throws leaves this
        /// method toward the caller.
        /// </summary>
        public void AuthorizeEvent()
        {
            if (this.m_AuthorizeEventDelegate != null)
            {
                this.m_AuthorizeEventDelegate();
            }
        }

        /// <summary>
        /// Follows the same pattern as every other sink method. There is no argument to pass on, so
        /// the handler learns only that this callback happened.
        /// </summary>
        public void CapabilitiesChangedEvent()
        {
            if (this.m_CapabilitiesChangedEventDelegate != null)
            {
                this.m_CapabilitiesChangedEventDelegate();
            }
        }

        public void CardReadEvent()
        {
            if (this.m_CardReadEventDelegate != null)
            {
                this.m_CardReadEventDelegate();
            }
        }

        public void ConfigDoneEvent()
        {
            if (this.m_ConfigDoneEventDelegate != null)
            {
                this.m_ConfigDoneEventDelegate();
            }
        }

        public void EditTenderEvent()
        {
            if (this.m_EditTenderEventDelegate != null)
            {
                this.m_EditTenderEventDelegate();
            }
        }

        public void EnterDataEvent()
        {
            if (this.m_EnterDataEventDelegate != null)
            {
                this.m_EnterDataEventDelegate();
            }
        }

        public void GetESignatureEvent()
        {
            if (this.m_GetESignatureEventDelegate != null)
            {
                this.m_GetESignatureEventDelegate();
            }
        }

        public void GetLastReceiptEvent()
        {
            if (this.m_GetLastReceiptEventDelegate != null)
            {
                this.m_GetLastReceiptEventDelegate();
            }
        }

        public void GetLastTransactionEvent()
        {
            if (this.m_GetLastTransactionEventDelegate != null)
            {
                this.m_GetLastTransactionEventDelegate();
            }
        }

        /// <summary>
        /// LogonDoneEvent has DispId 6, while DoLogon is 131. The sink methods appear in an order
        /// unrelated to their DispIds, which does not matter: C# maps them to the interface by
        /// name, and COM reaches them by DispId.
        /// </summary>
        public void LogonDoneEvent()
        {
            if (this.m_LogonDoneEventDelegate != null)
            {
                this.m_LogonDoneEventDelegate();
            }
        }

        public void MaintDoneEvent()
        {
            if (this.m_MaintDoneEventDelegate != null)
            {
                this.m_MaintDoneEventDelegate();
            }
        }

        public void OnBoardPrintDoneEvent()
        {
            if (this.m_OnBoardPrintDoneEventDelegate != null)
            {
                this.m_OnBoardPrintDoneEventDelegate();
            }
        }

        public void OnlineEvent()
        {
            if (this.m_OnlineEventDelegate != null)
            {
                this.m_OnlineEventDelegate();
            }
        }

        public void OutputESignatureEvent()
        {
            if (this.m_OutputESignatureEventDelegate != null)
            {
                this.m_OutputESignatureEventDelegate();
            }
        }

        public void OutputReceiptEvent()
        {
            if (this.m_OutputReceiptEventDelegate != null)
            {
                this.m_OutputReceiptEventDelegate();
            }
        }

        public void PayAtTableEvent()
        {
            if (this.m_PayAtTableEventDelegate != null)
            {
                this.m_PayAtTableEventDelegate();
            }
        }

        public void PinpadDisplayDoneEvent()
        {
            if (this.m_PinpadDisplayDoneEventDelegate != null)
            {
                this.m_PinpadDisplayDoneEventDelegate();
            }
        }

        public void PinpadDisplayStartEvent()
        {
            if (this.m_PinpadDisplayStartEventDelegate != null)
            {
                this.m_PinpadDisplayStartEventDelegate();
            }
        }

        public void PrintPendingReceiptEvent()
        {
            if (this.m_PrintPendingReceiptEventDelegate != null)
            {
                this.m_PrintPendingReceiptEventDelegate();
            }
        }

        public void SearchTransactionEvent()
        {
            if (this.m_SearchTransactionEventDelegate != null)
            {
                this.m_SearchTransactionEventDelegate();
            }
        }

        public void SettlementDoneEvent()
        {
            if (this.m_SettlementDoneEventDelegate != null)
            {
                this.m_SettlementDoneEventDelegate();
            }
        }

        public void SetIdlePromptDoneEvent()
        {
            if (this.m_SetIdlePromptDoneEventDelegate != null)
            {
                this.m_SetIdlePromptDoneEventDelegate();
            }
        }

        /// <summary>
        /// The handler runs inside the control's callback, so a handler that blocks keeps this call
        /// from returning to the control until it finishes.
        /// </summary>
        public void StatusChangedEvent()
        {
            if (this.m_StatusChangedEventDelegate != null)
            {
                this.m_StatusChangedEventDelegate();
            }
        }

        /// <summary>
        /// The sink keeps no record of past events. A handler assigned to
        /// m_UpdateTransactionEventDelegate after the control has already called here misses that
        /// call.
        /// </summary>
        public void UpdateTransactionEvent()
        {
            if (this.m_UpdateTransactionEventDelegate != null)
            {
                this.m_UpdateTransactionEventDelegate();
            }
        }

        public void UploadTransactionEvent()
        {
            if (this.m_UploadTransactionEventDelegate != null)
            {
                this.m_UploadTransactionEventDelegate();
            }
        }

        public void UserInterfaceEvent()
        {
            if (this.m_UserInterfaceEventDelegate != null)
            {
                this.m_UserInterfaceEventDelegate();
            }
        }

        /// <summary>
        /// Last of the 27 forwarding methods. Adding an event needs a member with its own DispId on
        /// _DSolrotiaEftXEvents, a delegate type, a field and a method like this one, since the
        /// sink must implement every interface member to compile.
        /// </summary>
        public void VoidLastTransactionEvent()
        {
            if (this.m_VoidLastTransactionEventDelegate != null)
            {
                this.m_VoidLastTransactionEventDelegate();
            }
        }
    }
}
