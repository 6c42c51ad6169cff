// Stands in for the SolrotiaEftX control, a payment-terminal device driver that can't run here:
// it records the calls it receives and raises the matching events on the sinks advised through
// its native connection point (ConnectionPoint.c).
namespace SelroVan.Stubs
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class SolrotiaEftX : SelroVan._DSolrotiaEftX, IConnectionPointContainer
    {
        public readonly System.Collections.Generic.List<string> Calls = new System.Collections.Generic.List<string>();

        private readonly System.IntPtr connectionPoint = ConnectionPoint_Create();

        [DllImport("SolrotiaEftXConnectionPoint")]
        private static extern System.IntPtr ConnectionPoint_Create();

        [DllImport("SolrotiaEftXConnectionPoint")]
        private static extern int ConnectionPoint_Sinks(System.IntPtr connectionPoint, System.IntPtr[] sinks, int max);

        public void FindConnectionPoint(ref System.Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(SelroVan._DSolrotiaEftXEvents).GUID)
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(this.connectionPoint);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Calls the event method carrying dispId on every sink advised now.
        /// </summary>
        public void Raise(int dispId)
        {
            System.Reflection.MethodInfo method = System.Array.Find(typeof(SelroVan._DSolrotiaEftXEvents).GetMethods(),
                m => ((DispIdAttribute)System.Attribute.GetCustomAttribute(m, typeof(DispIdAttribute))).Value == dispId);
            System.IntPtr[] sinks = new System.IntPtr[ConnectionPoint_Sinks(this.connectionPoint, null, 0)];
            ConnectionPoint_Sinks(this.connectionPoint, sinks, sinks.Length);
            foreach (object sink in System.Array.ConvertAll(sinks, Marshal.GetObjectForIUnknown))
                method.Invoke(sink, null);
        }

        private void Call(string call, params int[] dispIds)
        {
            this.Calls.Add(call);
            foreach (int dispId in dispIds)
                this.Raise(dispId);
        }

        public void DoAuthorize() { this.Call("DoAuthorize()", 10); }
        public void DoConfig() { this.Call("DoConfig()", 17); }
        public void DoMaint() { this.Call("DoMaint()", 18); }
        public void DoGetLastReceipt() { this.Call("DoGetLastReceipt()", 15); }
        public void DoGetLastTransaction() { this.Call("DoGetLastTransaction()", 16); }
        public void DoVoidLastTransaction() { this.Call("DoVoidLastTransaction()", 20); }
        public void DoGetESignature() { this.Call("DoGetESignature()", 21); }
        public void DoOnBoardPrint() { this.Call("DoOnBoardPrint()", 24); }
        public void DoReservedMethod4() { this.Call("DoReservedMethod4()"); }
        public void DoReservedMethod6() { this.Call("DoReservedMethod6()"); }
        public void DoRefreshSolrotiaEmvConfig() { this.Call("DoRefreshSolrotiaEmvConfig()"); }
        public void DoPinPadDisplay() { this.Call("DoPinPadDisplay()", 1, 2); }
        public void ResetLineItems() { this.Call("ResetLineItems()"); }
        public void DoReservedMethod5() { this.Call("DoReservedMethod5()"); }
        public void DoGetXmlLinkStatus() { this.Call("DoGetXmlLinkStatus()"); }
        public void DoAddProductLine() { this.Call("DoAddProductLine()"); }
        public void DoPrintPendingReceipt() { this.Call("DoPrintPendingReceipt()", 3); }
        public void DoEditTender() { this.Call("DoEditTender()", 4); }
        public void DoInitialize() { this.Call("DoInitialize()"); }
        public void DoLogon() { this.Call("DoLogon()", 6); }
        public void DoUserInterfaceAction() { this.Call("DoUserInterfaceAction()", 7); }
        public void DoSettlement() { this.Call("DoSettlement()", 8); }
        public void DoReadCard() { this.Call("DoReadCard()", 11); }
        public void DoEnterData() { this.Call("DoEnterData()", 9); }
        public void DoSetIdlePrompt() { this.Call("DoSetIdlePrompt()", 19); }
        public void AboutBox() { this.Call("AboutBox()"); }

        public void DoAddLineItem(string ProductCode, string Amount, int Quantity)
        {
            this.Call($"DoAddLineItem({ProductCode}, {Amount}, {Quantity})");
        }

        public void DoLogEvent(string ReCo, string ExtraData)
        {
            this.Call($"DoLogEvent({ReCo}, {ExtraData})");
        }

        public void DoSearchTransaction(int AuthType, string SolrotiaTxnRef2, string MaskedPan, int Stan, string Track2, string AuthCode, string Amount, string Direction)
        {
            this.Call($"DoSearchTransaction({AuthType}, {SolrotiaTxnRef2}, {MaskedPan}, {Stan}, {Track2}, {AuthCode}, {Amount}, {Direction})", 25);
        }

        public void DoUploadTransaction(int AuthType)
        {
            this.Call($"DoUploadTransaction({AuthType})", 26);
        }

        public void DoAddTruRatingProduct(string SKU, string Quantity, string Description)
        {
            this.Call($"DoAddTruRatingProduct({SKU}, {Quantity}, {Description})");
        }

        public void DoResetTruRatingInfo() { this.Call("DoResetTruRatingInfo()"); }

        public void DoUpdateTransaction(string Amount, string AmountCashOut)
        {
            this.Call($"DoUpdateTransaction({Amount}, {AmountCashOut})", 27);
        }
    }
}
