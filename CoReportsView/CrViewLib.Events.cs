namespace CoReportsView
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The events of ICrViewEvents as .NET events. The attribute names the provider that turns
    /// each subscription into an Advise on the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(ICrViewEvents), typeof(ICrViewEvents_EventProvider))]
    public interface ICrViewEvents_Event
    {
        event ICrViewEvents_PrintingEventHandler Printing;

        event ICrViewEvents_DownLoadedEventHandler DownLoaded;

        event ICrViewEvents_ReadyStateChangeEventHandler ReadyStateChange;

        event ICrViewEvents_PageChangedEventHandler PageChanged;
    }

    /// <summary>
    /// The viewer's calls and its events together, as CrViewClass implements them.
    /// </summary>
    public interface CrView : ICrView, ICrViewEvents_Event
    {
    }

    public interface CrDocument : ICrDocument
    {
    }

    internal sealed partial class ICrViewEvents_EventProvider
    {
        /// <summary>
        /// An accessor cannot be written as a method named add_X, so each event forwards to the
        /// add and remove methods of the other part.
        /// </summary>
        event ICrViewEvents_PrintingEventHandler ICrViewEvents_Event.Printing
        {
            add { this.add_Printing(value); }
            remove { this.remove_Printing(value); }
        }

        event ICrViewEvents_DownLoadedEventHandler ICrViewEvents_Event.DownLoaded
        {
            add { this.add_DownLoaded(value); }
            remove { this.remove_DownLoaded(value); }
        }

        event ICrViewEvents_ReadyStateChangeEventHandler ICrViewEvents_Event.ReadyStateChange
        {
            add { this.add_ReadyStateChange(value); }
            remove { this.remove_ReadyStateChange(value); }
        }

        event ICrViewEvents_PageChangedEventHandler ICrViewEvents_Event.PageChanged
        {
            add { this.add_PageChanged(value); }
            remove { this.remove_PageChanged(value); }
        }

        /// <summary>
        /// Called by Dispose. Detaches every sink still advised and releases the connection point,
        /// as the remove methods do for the last sink. An ordinary method, not a destructor, so
        /// the garbage collector never calls it.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (ICrViewEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
