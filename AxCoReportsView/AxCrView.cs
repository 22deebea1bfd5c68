/*
 * Wraps the viewer control object for Windows Forms: the public methods forward to it, and the
 * control's events come back as .NET events. Every call fetches the object through Ocx, which
 * throws InvalidActiveXStateException while none is held. The object arrives from
 * AttachInterfaces, when AxHost creates the control, or from AttachOcx. CreateSink then advises an
 * AxCrViewEventMulticaster on the control's ICrViewEvents connection point, and the multicaster
 * raises the public events through the internal RaiseOn methods. DetachSink undoes the advise with
 * the stored cookie, so CreateSink must have run first.
 */
#pragma warning disable 1591

namespace AxCoReportsView {
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Windows Forms wrapper of the viewer control. Each call is forwarded to the control object,
    /// and the control's events come back through AxCrViewEventMulticaster.
    /// </summary>
    [AxHost.Clsid("{551553d6-daea-11d3-be3f-0090fe014382}")]
    public class AxCrView : AxHost {
        
        /// <summary>
        /// Null until AttachInterfaces or AttachOcx sets it; every forwarding method reaches it
        /// only through Ocx.
        /// </summary>
        private CoReportsView.ICrView ocx;
        
        /// <summary>
        /// The sink currently advised on the connection point; each CreateSink call makes a new
        /// one, handing it this wrapper so it can call the RaiseOn methods.
        /// </summary>
        private AxCrViewEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Set by CreateSink and used by DetachSink, so DetachSink needs CreateSink to have run
        /// first.
        /// </summary>
        private IConnectionPoint cp;
        
        /// <summary>
        /// Advise hands this value back, and Unadvise needs it to remove the same sink.
        /// </summary>
        private int cookie;
        
        /// <summary>
        /// AxHost takes the class id as a string and uses it where it creates the control itself.
        /// </summary>
        public AxCrView() : 
                base("551553d6-daea-11d3-be3f-0090fe014382") {
        }
        
        /// <summary>
        /// Each of these events fires only through its RaiseOn method below; with no handler
        /// attached, nothing happens.
        /// </summary>
        public event ICrViewEvents_PrintingEventHandler Printing;
        
        public event ICrViewEvents_DownLoadedEventHandler DownLoaded;
        
        public event System.EventHandler ReadyStateChange;
        
        public event ICrViewEvents_PageChangedEventHandler PageChanged;
        
        /// <summary>
        /// Hands over a control object where the platform does not create the control itself
        /// (Mono's AxHost never does), and connects its events as CreateSink does.
        /// </summary>
        public void AttachOcx(CoReportsView.ICrView viewer) {
            // The object must be stored before CreateSink, which casts this field to
            // IConnectionPointContainer. A second call advises another sink and replaces cp and
            // cookie, so DetachSink then removes only the newest one.
            this.ocx = viewer;
            this.CreateSink();
        }
        
        /// <summary>
        /// The control object, or InvalidActiveXStateException for the named call while there is
        /// none.
        /// </summary>
        private CoReportsView.ICrView Ocx(string name) {
            // Throwing here gives callers an AxHost state error naming the call, rather than a
            // NullReferenceException from the forwarded call.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException(name, AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx;
        }
        
        public virtual int FirstPage() {
            // Each forwarding method follows this pattern: fetch through Ocx under its own name,
            // then return the control's result code unchanged.
            return this.Ocx("FirstPage").FirstPage();
        }
        
        public virtual int LastPage() {
            return this.Ocx("LastPage").LastPage();
        }
        
        public virtual int NextPage() {
            return this.Ocx("NextPage").NextPage();
        }
        
        public virtual int PreviousPage() {
            return this.Ocx("PreviousPage").PreviousPage();
        }
        
        public virtual int PrintOut(string printerName, string spoolName, CoReportsView.corPrintOutFlags printFlags) {
            return this.Ocx("PrintOut").PrintOut(printerName, spoolName, printFlags);
        }
        
        public virtual int OpenDocument(string documentFileName) {
            return this.Ocx("OpenDocument").OpenDocument(documentFileName);
        }
        
        public virtual int CloseDocument() {
            return this.Ocx("CloseDocument").CloseDocument();
        }
        
        public virtual int ShowPrinterSetup(string printerName) {
            return this.Ocx("ShowPrinterSetup").ShowPrinterSetup(printerName);
        }
        
        /// <summary>
        /// Named CtlRefresh because Refresh is already a member inherited from Control; it forwards
        /// to the control's own Refresh.
        /// </summary>
        public virtual void CtlRefresh() {
            this.Ocx("CtlRefresh").Refresh();
        }
        
        public virtual int ShowFindDialog() {
            return this.Ocx("ShowFindDialog").ShowFindDialog();
        }
        
        public virtual int FindNext() {
            return this.Ocx("FindNext").FindNext();
        }
        
        public virtual int FindPrev() {
            return this.Ocx("FindPrev").FindPrev();
        }
        
        public virtual void AboutBox() {
            this.Ocx("AboutBox").AboutBox();
        }
        
        public virtual string PasswordEncode(string password) {
            return this.Ocx("PasswordEncode").PasswordEncode(password);
        }
        
        public virtual string PasswordDecode(string password) {
            return this.Ocx("PasswordDecode").PasswordDecode(password);
        }
        
        public virtual int FindObject(string objectName) {
            return this.Ocx("FindObject").FindObject(objectName);
        }
        
        public virtual int FindListCell(string objectName, int column, int row) {
            // The column and row are passed on as given; no range check is done on this side.
            return this.Ocx("FindListCell").FindListCell(objectName, column, row);
        }
        
        public virtual int OpenBase64Document(string base64DocumentString) {
            return this.Ocx("OpenBase64Document").OpenBase64Document(base64DocumentString);
        }
        
        /// <summary>
        /// Advises the multicaster on the control's ICrViewEvents connection point directly;
        /// AxHost.ConnectionPointCookie is not available on every platform.
        /// </summary>
        protected override void CreateSink() {
            // A fresh multicaster is created on every call.
            this.eventMulticaster = new AxCrViewEventMulticaster(this);
            // Type.GUID reads the interface id from the interop type, and FindConnectionPoint
            // needs that id to pick the events interface.
            System.Guid iid = typeof(CoReportsView.ICrViewEvents).GUID;
            ((IConnectionPointContainer)(this.ocx)).FindConnectionPoint(ref iid, out this.cp);
            // The returned cookie is the only way to undo this registration later.
            this.cp.Advise(this.eventMulticaster, out this.cookie);
        }
        
        protected override void DetachSink() {
            // Only the advise is undone; cp stays referenced after this call.
            this.cp.Unadvise(this.cookie);
        }
        
        protected override void AttachInterfaces() {
            // The cast throws InvalidCastException if the created object does not implement
            // ICrView.
            this.ocx = ((CoReportsView.ICrView)(this.GetOcx()));
        }
        
        internal void RaiseOnPrinting(object sender, ICrViewEvents_PrintingEvent e) {
            this.Printing?.Invoke(sender, e);
        }
        
        internal void RaiseOnDownLoaded(object sender, ICrViewEvents_DownLoadedEvent e) {
            this.DownLoaded?.Invoke(sender, e);
        }
        
        internal void RaiseOnReadyStateChange(object sender, System.EventArgs e) {
            this.ReadyStateChange?.Invoke(sender, e);
        }
        
        internal void RaiseOnPageChanged(object sender, ICrViewEvents_PageChangedEvent e) {
            this.PageChanged?.Invoke(sender, e);
        }
    }
}
#pragma warning restore 1591
