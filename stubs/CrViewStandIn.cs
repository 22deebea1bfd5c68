// A plain stand-in for the outside report viewer control (wrapped as CrViewClass and
// AxCrView). It does not draw, print or show dialogs: it opens a document file, counts its pages,
// moves between them and raises the control's events, to ordinary event handlers and to sinks
// advised on its ICrViewEvents connection point. A document is a text file in which every line
// without '=' starts a page (the layout name) and the following Name=Text lines belong to that
// page; blank lines are ignored.
namespace CoReportsView
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text;

    public class CrViewStandIn : CrView, IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, ICrViewEvents> sinks = new Dictionary<int, ICrViewEvents>();
        private int lastCookie;
        /// <summary>
        /// Page count of the open document; 0 while none is open.
        /// </summary>
        private int pages;
        private int page;

        public event ICrViewEvents_PrintingEventHandler Printing;
        public event ICrViewEvents_DownLoadedEventHandler DownLoaded;
        public event ICrViewEvents_ReadyStateChangeEventHandler ReadyStateChange;
        public event ICrViewEvents_PageChangedEventHandler PageChanged;

        public int OpenDocument(string DocumentFileName)
        {
            return this.Open(() => File.ReadAllLines(DocumentFileName));
        }

        public int OpenBase64Document(string Base64DocumentString)
        {
            return this.Open(() => Encoding.UTF8.GetString(Convert.FromBase64String(Base64DocumentString)).Split('\n'));
        }

        private int Open(Func<string[]> read)
        {
            string[] lines;
            try
            {
                lines = read();
            }
            catch (Exception e) when (e is IOException || e is FormatException)
            {
                this.OnDownLoaded(corDownLoadStatus.corDownLoadReadError);
                return (int)corViewErrors.corViewErrOpenDocument;
            }
            this.pages = lines.Count(l => l.Trim().Length > 0 && l.IndexOf('=') < 0);
            this.page = Math.Min(1, this.pages);
            if (this.pages == 0)
            {
                this.OnDownLoaded(corDownLoadStatus.corDownLoadInvalidFile);
                return (int)corViewErrors.corViewErrReadDocument;
            }
            this.OnDownLoaded(corDownLoadStatus.corDownLoadNoError);
            this.OnReadyStateChange();
            return (int)corViewErrors.corViewNoError;
        }

        public int CloseDocument()
        {
            this.pages = 0;
            this.page = 0;
            this.OnReadyStateChange();
            return (int)corViewErrors.corViewNoError;
        }

        public int FirstPage()
        {
            return this.GoTo(1, corViewErrors.corViewErrNotOpenDocument);
        }

        public int LastPage()
        {
            return this.GoTo(this.pages, corViewErrors.corViewErrNotOpenDocument);
        }

        public int NextPage()
        {
            return this.GoTo(this.page + 1, corViewErrors.corViewErrNoNextPage);
        }

        public int PreviousPage()
        {
            return this.GoTo(this.page - 1, corViewErrors.corViewErrNoPreviousPage);
        }

        /// <summary>
        /// Moves to the page and raises PageChanged, or returns the error when there is no such
        /// page (no document open, or past either end).
        /// </summary>
        private int GoTo(int to, corViewErrors error)
        {
            if (this.pages == 0)
            {
                return (int)corViewErrors.corViewErrNotOpenDocument;
            }
            if (to < 1 || to > this.pages)
            {
                return (int)error;
            }
            this.page = to;
            this.PageChanged?.Invoke(to);
            this.Sinks().ForEach(s => s.PageChanged(to));
            return (int)corViewErrors.corViewNoError;
        }

        /// <summary>
        /// Raises Printing for every page in turn; a handler that sets Cancel stops the run.
        /// </summary>
        public int PrintOut(string PrinterName, string SpoolName, corPrintOutFlags PrintFlags)
        {
            if (this.pages == 0)
            {
                return (int)corViewErrors.corViewErrNotOpenDocument;
            }
            for (int p = 1; p <= this.pages; p++)
            {
                bool cancel = false;
                this.Printing?.Invoke(ref cancel, (int)corPrintingStatus.corPrintingStatusNoError, p);
                foreach (ICrViewEvents sink in this.Sinks())
                {
                    sink.Printing(ref cancel, (int)corPrintingStatus.corPrintingStatusNoError, p);
                }
                if (cancel)
                {
                    return (int)corViewErrors.corViewErrUserCancel;
                }
            }
            return (int)corViewErrors.corViewNoError;
        }

        private void OnDownLoaded(corDownLoadStatus status)
        {
            this.DownLoaded?.Invoke((int)status);
            this.Sinks().ForEach(s => s.DownLoaded((int)status));
        }

        private void OnReadyStateChange()
        {
            this.ReadyStateChange?.Invoke();
            this.Sinks().ForEach(s => s.ReadyStateChange());
        }

        /// <summary>
        /// A copy, so that a handler may advise or unadvise while an event is being raised.
        /// </summary>
        private List<ICrViewEvents> Sinks()
        {
            return this.sinks.Values.ToList();
        }

        // The control's own dialogs, search and password handling are not part of the stand-in.
        public int ShowPrinterSetup(string PrinterName) { return (int)corViewErrors.corViewNoError; }
        public int ShowFindDialog() { return (int)corViewErrors.corViewNoError; }
        public int FindNext() { return (int)corViewErrors.corViewNoError; }
        public int FindPrev() { return (int)corViewErrors.corViewNoError; }
        public int FindObject(string ObjectName) { return (int)corViewErrors.corViewNoError; }
        public int FindListCell(string ObjectName, int Column, int Row) { return (int)corViewErrors.corViewNoError; }
        public void AboutBox() { }
        public void Refresh() { }
        public string PasswordEncode(string Password) { return ""; }
        public string PasswordDecode(string Password) { return ""; }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(ICrViewEvents).GUID ? this : null;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (ICrViewEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(ICrViewEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
