/*
 * Wraps a COM report viewer control and its document object for .NET callers, and turns the
 * control's outgoing COM events into .NET delegate calls. CrViewClass and CrDocumentClass are
 * COM-imported classes whose members are dispatched to the COM object by DispId through the
 * ICrView and ICrDocument interfaces. For events, ICrViewEvents_EventProvider finds the control's
 * connection point the first time a handler is added. It then advises one ICrViewEvents_SinkHelper
 * per added handler, and each sink forwards the COM callback to its single stored delegate.
 * Removing the last handler unadvises and releases the connection point, so the next add looks it
 * up again.
 */
namespace CoReportsView
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Named print modes. Only the numeric values reach the COM side, so renumbering a member
    /// changes its meaning to the control.
    /// </summary>
    public enum corPrintMode
    {
        corPrintDocumentSetting = 0,
        corPrintDriverSetting = 1,
        corPrintFitToDriverSetting = 2,
        corPrintJustFitToDriverSetting = 3,
        corPrintAllReflectSetting = 4
    }

    /// <summary>
    /// Passed as the PrintFlags argument of PrintOut and marshaled as its number, so these values
    /// must stay as they are.
    /// </summary>
    public enum corPrintOutFlags
    {
        corPrintOutNoOption = 0,
        corPrintOutShowPrintDialog = 1,
        corPrintOutShowProgressDialog = 2
    }

    /// <summary>
    /// Named download results. Keep the numbers unchanged if they are compared against values
    /// received from the control.
    /// </summary>
    public enum corDownLoadStatus
    {
        corDownLoadNoError = 0,
        corDownLoadInvalidURL = 1,
        corDownLoadReadError = 2,
        corDownLoadInvalidFile = 3
    }

    /// <summary>
    /// COM sink object that the connection point calls back through ICrViewEvents. Each instance is
    /// advised for exactly one handler, so only one of its four delegate fields is set and the
    /// other callbacks do nothing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ICrViewEvents_SinkHelper : ICrViewEvents
    {
        /// <summary>
        /// Public so the event provider can fill them in directly. A null field turns the matching
        /// callback into a no-op rather than a null call.
        /// </summary>
        public ICrViewEvents_PrintingEventHandler m_PrintingDelegate;
        public ICrViewEvents_DownLoadedEventHandler m_DownLoadedDelegate;
        public ICrViewEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate;
        public ICrViewEvents_PageChangedEventHandler m_PageChangedDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. The provider must pass this
        /// same value to Unadvise, or the connection stays open.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The handler receives a by reference. Any value it assigns, such as setting Cancel to
        /// true, is what the caller of Printing sees when the call returns.
        /// </summary>
        public void Printing(ref bool a, int b, int c)
        {
            if (this.m_PrintingDelegate != null)
            {
                this.m_PrintingDelegate(ref a, b, c);
            }
        }

        public void DownLoaded(int a)
        {
            if (this.m_DownLoadedDelegate != null)
            {
                this.m_DownLoadedDelegate(a);
            }
        }

        public void ReadyStateChange()
        {
            if (this.m_ReadyStateChangeDelegate != null)
            {
                this.m_ReadyStateChangeDelegate();
            }
        }

        public void PageChanged(int a)
        {
            if (this.m_PageChangedDelegate != null)
            {
                this.m_PageChangedDelegate(a);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, creates sinks. All
        /// four delegates start null and the cookie starts at zero until Advise supplies one.
        /// </summary>
        internal ICrViewEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_PrintingDelegate = null;
            this.m_DownLoadedDelegate = null;
            this.m_ReadyStateChangeDelegate = null;
            this.m_PageChangedDelegate = null;
        }
    }

    internal sealed partial class ICrViewEvents_EventProvider : ICrViewEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor from the control object. Init asks it for the event
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per added handler, in the order they were added. It is null both before the
        /// first add and after the last handler is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection is open. Each add checks this and calls Init first when it is
        /// null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        
        /// <summary>
        /// Opens the connection lazily and starts a fresh sink list. It runs under the caller's
        /// lock, and is called again after a full teardown has set both fields back to null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Interface id handed to FindConnectionPoint. It must identify the outgoing interface
            // that ICrViewEvents_SinkHelper implements, or the sinks will not receive calls.
            Guid riid = new Guid(new byte[] { 0xd5, 0x53, 0x15, 0x55, 0xea, 0xda, 0xd3, 0x11, 190, 0x3f, 0, 0x90, 0xfe, 1, 0x43, 130 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Adds one Printing handler. It creates a dedicated sink, advises it on the connection
        /// point and records it. Adding the same delegate twice creates two sinks, so the handler
        /// then runs twice per event.
        /// </summary>
        public void add_Printing(ICrViewEvents_PrintingEventHandler a)
        {
            ICrViewEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Every add and remove locks this provider. The check-then-Init step and the
                // shared list are therefore never used by two threads at once.
                Monitor.Enter(this, ref lockTaken);
                // First subscription, or first one since the last removal tore the connection
                // down.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new ICrViewEvents_SinkHelper();
                cookie = 0;
                // Advise runs before the sink is stored. If Advise throws, nothing is added to the
                // list and the lock is still released in finally.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PrintingDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Finds the first sink whose Printing delegate equals a, unadvises it and drops it. If a
        /// was never added, or no handlers exist because the list is null, nothing happens.
        /// </summary>
        public void remove_Printing(ICrViewEvents_PrintingEventHandler a)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once before the loop. This holds only because the loop returns
                    // right after its single RemoveAt, so the shifted indexes are never visited.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0;  i < count;  i++)
                    {
                        ICrViewEvents_SinkHelper helper = (ICrViewEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate.Equals matches on the same target and method. A different
                        // delegate instance wrapping the same method still matches.
                        if ((helper.m_PrintingDelegate != null) && helper.m_PrintingDelegate.Equals(a))
                        {
                            // The sink is removed before Unadvise. If Unadvise throws, the sink is
                            // already gone from the list.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count was taken before RemoveAt, so 1 means the list is now empty.
                            // For example, with two handlers, removing one leaves the connection
                            // open; removing the second releases the connection point and nulls
                            // both fields.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_Printing, but the new sink carries only a DownLoaded delegate.
        /// </summary>
        public void add_DownLoaded(ICrViewEvents_DownLoadedEventHandler a)
        {
            ICrViewEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new ICrViewEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DownLoadedDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same search and teardown as remove_Printing, matched on the DownLoaded delegate. Sinks
        /// for other events count toward the emptiness check.
        /// </summary>
        public void remove_DownLoaded(ICrViewEvents_DownLoadedEventHandler a)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0;  i < count;  i++)
                    {
                        ICrViewEvents_SinkHelper helper = (ICrViewEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only sinks created for DownLoaded have this field set, so sinks created
                        // for other events are skipped.
                        if ((helper.m_DownLoadedDelegate != null) && helper.m_DownLoadedDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_Printing, but the new sink carries only a ReadyStateChange delegate.
        /// </summary>
        public void add_ReadyStateChange(ICrViewEvents_ReadyStateChangeEventHandler a)
        {
            ICrViewEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new ICrViewEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ReadyStateChangeDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same search and teardown as remove_Printing, matched on the ReadyStateChange delegate.
        /// </summary>
        public void remove_ReadyStateChange(ICrViewEvents_ReadyStateChangeEventHandler a)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0;  i < count;  i++)
                    {
                        ICrViewEvents_SinkHelper helper = (ICrViewEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ReadyStateChangeDelegate != null) && helper.m_ReadyStateChangeDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_Printing, but the new sink carries only a PageChanged delegate.
        /// </summary>
        public void add_PageChanged(ICrViewEvents_PageChangedEventHandler a)
        {
            ICrViewEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new ICrViewEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PageChangedDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same search and teardown as remove_Printing, matched on the PageChanged delegate.
        /// </summary>
        public void remove_PageChanged(ICrViewEvents_PageChangedEventHandler a)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0;  i < count;  i++)
                    {
                        ICrViewEvents_SinkHelper helper = (ICrViewEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PageChangedDelegate != null) && helper.m_PageChangedDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // All four event kinds share one list and one connection point. The
                            // connection is released only when no handler of any kind remains.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException here if the object does not implement
        /// IConnectionPointContainer. Nothing else is looked up until the first handler is added.
        /// </summary>
        public ICrViewEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }
        
        /// <summary>
        /// Detaches every sink still advised, through Finalize. Finalize is an ordinary method, so
        /// GC.SuppressFinalize has no finalizer to hold back.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Names ICrViewEvents as the event source interface. The string is a null-separated list that
    /// ends with a double null.
    /// </summary>
    [ComSourceInterfaces("CoReportsView.ICrViewEvents\0\0")]
    [Guid("551553D6-DAEA-11D3-BE3F-0090FE014382")]
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComImport]
    public class CrViewClass : ICrView, CrView, ICrViewEvents_Event
    {
        /// <summary>
        /// Calls resolve by these DispIds. Each value must match the same member in ICrView, from
        /// FirstPage at 20 through OpenBase64Document at 0x2d.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern int FirstPage();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern int LastPage();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
        public virtual extern int NextPage();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern int PreviousPage();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
        public virtual extern int PrintOut([MarshalAs(UnmanagedType.BStr)] string PrinterName, [MarshalAs(UnmanagedType.BStr)] string SpoolName, corPrintOutFlags PrintFlags);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
        public virtual extern int OpenDocument([MarshalAs(UnmanagedType.BStr)] string DocumentFileName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern int CloseDocument();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
        public virtual extern int ShowPrinterSetup([MarshalAs(UnmanagedType.BStr)] string PrinterName);
        
        /// <summary>
        /// Refresh and AboutBox return nothing, unlike the other members here, which all return an
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern void Refresh();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern int ShowFindDialog();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern int FindNext();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
        public virtual extern int FindPrev();
        
        /// <summary>
        /// -552 is the standard OLE DispId for an About box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// FHidden only hides these members from type library browsers. They can still be called
        /// through this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PasswordEncode([MarshalAs(UnmanagedType.BStr)] string Password);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PasswordDecode([MarshalAs(UnmanagedType.BStr)] string Password);
        
        /// <summary>
        /// Lookups by object name, and for FindListCell by Column and Row as well, inside the open
        /// document.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int FindObject([MarshalAs(UnmanagedType.BStr)] string ObjectName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x2c)]
        public virtual extern int FindListCell([MarshalAs(UnmanagedType.BStr)] string ObjectName, int Column, int Row);
        
        /// <summary>
        /// Takes the document content as a Base64 string, where OpenDocument takes a file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        public virtual extern int OpenBase64Document([MarshalAs(UnmanagedType.BStr)] string Base64DocumentString);
        /// <summary>
        /// Declared extern, so this class has no bodies for the add and remove accessors.
        /// Subscriptions go through ICrViewEvents_Event, which the class also implements.
        /// </summary>
        public virtual extern event ICrViewEvents_PrintingEventHandler Printing;
        public virtual extern event ICrViewEvents_DownLoadedEventHandler DownLoaded;
        public virtual extern event ICrViewEvents_ReadyStateChangeEventHandler ReadyStateChange;
        public virtual extern event ICrViewEvents_PageChangedEventHandler PageChanged;
    }
    
    /// <summary>
    /// Dispatch interface of the document object. Each getter and setter pair shares a DispId,
    /// which makes it one indexed property keyed by Page.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("551553EF-DAEA-11D3-BE3F-0090FE014382"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface ICrDocument
    {
        /// <summary>
        /// Reads the X offset stored for the given Page. The matching setter takes the new value as
        /// p1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4), SpecialName]
        int get_OffsetX(int Page);
        
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void set_OffsetX(int Page, int p1);
        
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        int get_OffsetY(int Page);
        
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void set_OffsetY(int Page, int p1);
    }
    
    /// <summary>
    /// COM-imported document class whose DispIds 4 and 5 mirror ICrDocument. Change both together.
    /// </summary>
    [Guid("551553F1-DAEA-11D3-BE3F-0090FE014382"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class CrDocumentClass : ICrDocument, CrDocument
    {
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_OffsetX(int Page);
        
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void set_OffsetX(int Page, int p1);
        
        [SpecialName, DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int get_OffsetY(int Page);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5), SpecialName]
        public virtual extern void set_OffsetY(int Page, int p1);
    }

    /// <summary>
    /// Dispatch interface that CrViewClass implements. Its DispIds define how each call reaches the
    /// control.
    /// </summary>
    [Guid("551553D4-DAEA-11D3-BE3F-0090FE014382"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface ICrView
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        int FirstPage();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
        int LastPage();
        
        [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int NextPage();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        int PreviousPage();
        
        [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintOut([MarshalAs(UnmanagedType.BStr)] string PrinterName, [MarshalAs(UnmanagedType.BStr)] string SpoolName, corPrintOutFlags PrintFlags);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
        int OpenDocument([MarshalAs(UnmanagedType.BStr)] string DocumentFileName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        int CloseDocument();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
        int ShowPrinterSetup([MarshalAs(UnmanagedType.BStr)] string PrinterName);
        
        [DispId(28), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Refresh();
        
        [DispId(29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ShowFindDialog();
        
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FindNext();
        
        [DispId(31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FindPrev();
        
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        string PasswordEncode([MarshalAs(UnmanagedType.BStr)] string Password);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PasswordDecode([MarshalAs(UnmanagedType.BStr)] string Password);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FindObject([MarshalAs(UnmanagedType.BStr)] string ObjectName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int FindListCell([MarshalAs(UnmanagedType.BStr)] string ObjectName, int Column, int Row);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        int OpenBase64Document([MarshalAs(UnmanagedType.BStr)] string Base64DocumentString);
    }

    /// <summary>
    /// Callback interface that the connection point invokes on each advised sink. Its signatures
    /// match the four delegate types below one for one.
    /// </summary>
    [Guid("551553D5-DAEA-11D3-BE3F-0090FE014382"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface ICrViewEvents
    {
        /// <summary>
        /// Cancel is passed by reference so a handler can change it for the control. Status and
        /// Page are only reported.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Printing(ref bool Cancel, int Status, int Page);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void DownLoaded(int Status);
        
        /// <summary>
        /// -609 is the standard OLE DispId for a ready state change notification.
        /// </summary>
        [DispId(-609), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void ReadyStateChange();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void PageChanged(int Page);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of the COM view. Each one has the same
    /// parameters as its ICrViewEvents method, so the sink can forward arguments unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICrViewEvents_DownLoadedEventHandler(int Status);

    [ComVisible(false)]
    public delegate void ICrViewEvents_PageChangedEventHandler(int Page);

    /// <summary>
    /// Declared with a ref bool, like ICrViewEvents.Printing, so that assignments to Cancel can
    /// pass back through the sink.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICrViewEvents_PrintingEventHandler(ref bool Cancel, int Status, int Page);

    [ComVisible(false)]
    public delegate void ICrViewEvents_ReadyStateChangeEventHandler();
}
