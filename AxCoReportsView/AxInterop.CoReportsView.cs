#pragma warning disable 1591

namespace AxCoReportsView {
    
    
    /// <summary>
    /// Wrapper class for the multicast delegate for the "Printing" event.
    /// </summary>
    public class ICrViewEvents_PrintingEvent {
        
        /// <summary>
        /// Starts as the value the control passed in. After every handler has run, its final value
        /// is written back to the control, so the last handler to set it decides.
        /// </summary>
        public bool cancel;
        
        public int status;
        
        public int page;
        
        public ICrViewEvents_PrintingEvent(bool cancel, int status, int page) {
            this.cancel = cancel;
            this.status = status;
            this.page = page;
        }
    }
    /// <summary>
    /// Wrapper class for the multicast delegate for the "DownLoaded" event.
    /// </summary>
    public class ICrViewEvents_DownLoadedEvent {
        
        /// <summary>
        /// Passed through from the control unchanged, with no range check.
        /// </summary>
        public int status;
        
        public ICrViewEvents_DownLoadedEvent(int status) {
            this.status = status;
        }
    }
    /// <summary>
    /// Wrapper class for the multicast delegate for the "PageChanged" event.
    /// </summary>
    public class ICrViewEvents_PageChangedEvent {
        
        /// <summary>
        /// The page number as the control reports it, not adjusted here.
        /// </summary>
        public int page;
        
        public ICrViewEvents_PageChangedEvent(int page) {
            this.page = page;
        }
    }
    /// <summary> 
    /// This class is used by the control container ActiveX client to receive 
    /// events fired by the ActiveX control.  There is one event method for 
    /// each event.
    /// </summary> 
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCrViewEventMulticaster : CoReportsView.ICrViewEvents {
        
        /// <summary>
        /// The control whose Raise methods receive every event. It is passed as the sender, so
        /// handlers see the control rather than this multicaster.
        /// </summary>
        private AxCrView parent;
        
        public AxCrViewEventMulticaster(AxCrView parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Called by the control through the ICrViewEvents COM interface. Each call builds a new
        /// event object, so nothing is carried over between print pages.
        /// </summary>
        public virtual void Printing(ref bool cancel, int status, int page) {
            AxCoReportsView.ICrViewEvents_PrintingEvent e = new
                AxCoReportsView.ICrViewEvents_PrintingEvent(cancel, status, page);
            this.parent.RaiseOnPrinting(this.parent, e);
            // Copies the handler's choice back through the ref parameter, so the control sees it.
            // Handlers must set e.cancel to stop printing; without this line their choice would be
            // lost.
            cancel = e.cancel;
        }
        
        public virtual void DownLoaded(int status) {
            AxCoReportsView.ICrViewEvents_DownLoadedEvent e = new
                AxCoReportsView.ICrViewEvents_DownLoadedEvent(status);
            this.parent.RaiseOnDownLoaded(this.parent, e);
        }
        
        /// <summary>
        /// ReadyStateChange has no data, so an empty EventArgs is raised.
        /// </summary>
        public virtual void ReadyStateChange() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnReadyStateChange(this.parent, e);
        }
        
        public virtual void PageChanged(int page) {
            AxCoReportsView.ICrViewEvents_PageChangedEvent e = new
                AxCoReportsView.ICrViewEvents_PageChangedEvent(page);
            this.parent.RaiseOnPageChanged(this.parent, e);
        }
    }
    /// <summary> 
    /// This delegate is used by the control container ActiveX client to 
    /// receive events fired by the ActiveX control. 
    /// </summary> 
    /// <remarks>This delegate is associated with an event defined in ICrViewEvents</remarks> 
    /// <exclude/>
    public delegate void ICrViewEvents_DownLoadedEventHandler(object sender, 
                AxCoReportsView.ICrViewEvents_DownLoadedEvent e);
    /// <summary> 
    /// This delegate is used by the control container ActiveX client to 
    /// receive events fired by the ActiveX control. 
    /// </summary> 
    /// <remarks>This delegate is associated with an event defined in ICrViewEvents</remarks> 
    /// <exclude/>
    public delegate void ICrViewEvents_PageChangedEventHandler(object sender, 
                AxCoReportsView.ICrViewEvents_PageChangedEvent e);
    /// <summary> 
    /// This delegate is used by the control container ActiveX client to 
    /// receive events fired by the ActiveX control. 
    /// </summary> 
    /// <remarks>This delegate is associated with an event defined in ICrViewEvents</remarks> 
    /// <exclude/>
    public delegate void ICrViewEvents_PrintingEventHandler(object sender, 
            AxCoReportsView.ICrViewEvents_PrintingEvent e);
}
#pragma warning restore 1591
