/*
 * Tests the AxCrView wrapper attached to a CrViewStandIn through AttachOcx, and
 * ICrViewEvents_EventProvider on a bare CrViewStandIn. Page moves must raise PageChanged, a cancel
 * set in Printing must stop PrintOut, and a missing file must fail to open. Each test gets a new
 * temporary document and viewer, both removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AxCoReportsView;
using CoReportsView;
using Xunit;

namespace SyogenAp.Tests
{
    /// <summary>
    /// The viewer wrapper (AxCoReportsView) and the event provider (CoReportsView) over the viewer stand-in.
    /// </summary>
    public class ViewerTests : IDisposable
    {
        /// <summary>
        /// The Guid name gives each test instance its own file.
        /// </summary>
        private readonly string document = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
        private readonly AxCrView viewer = new AxCrView();

        public ViewerTests()
        {
            // The page moves below expect this content to open as three pages.
            File.WriteAllLines(this.document, new[] { "SHEET1", "AUTH=A", "SHEET2", "AUTH=B", "", "SHEET1", "AUTH=C" });
            this.viewer.AttachOcx(new CrViewStandIn());
        }

        public void Dispose()
        {
            this.viewer.Dispose();
            File.Delete(this.document);
        }

        [Fact]
        public void PageCallsRaisePageChangedWithTheNewPage()
        {
            var pages = new List<int>();
            // The sender must be the wrapper, not the attached control.
            this.viewer.PageChanged += (s, e) => { Assert.Same(this.viewer, s); pages.Add(e.page); };
            this.viewer.OpenDocument(this.document);
            this.viewer.NextPage();
            this.viewer.LastPage();
            this.viewer.PreviousPage();
            this.viewer.FirstPage();
            // Starting from page 1 after opening: next gives 2, last 3, previous 2 and first 1;
            // opening the document adds no entry.
            Assert.Equal(new[] { 2, 3, 2, 1 }, pages);
        }

        [Fact]
        public void CancelInPrintingStopsPrintOut()
        {
            var pages = new List<int>();
            // Cancelling on page 2 makes PrintOut return the user-cancel code, and page 3 never
            // reaches the handler.
            this.viewer.Printing += (s, e) => { pages.Add(e.page); e.cancel = e.page == 2; };
            this.viewer.OpenDocument(this.document);
            int result = this.viewer.PrintOut("", "", corPrintOutFlags.corPrintOutNoOption);
            Assert.Equal((int)corViewErrors.corViewErrUserCancel, result);
            Assert.Equal(new[] { 1, 2 }, pages);
        }

        [Fact]
        public void OpeningAMissingFileReportsAnError()
        {
            // The value -1 tells an unraised DownLoaded apart from any status the event carries.
            int status = -1;
            this.viewer.DownLoaded += (s, e) => status = e.status;
            Assert.Equal((int)corViewErrors.corViewErrOpenDocument, this.viewer.OpenDocument(this.document + ".none"));
            Assert.Equal((int)corDownLoadStatus.corDownLoadReadError, status);
        }

        [Fact]
        public void EventProviderDeliversEventsAndCancel()
        {
            var control = new CrViewStandIn();
            ICrViewEvents_Event events = new ICrViewEvents_EventProvider(control);
            var pages = new List<int>();
            events.PageChanged += pages.Add;
            // The ref parameter carries the cancel back to the control, which then returns the
            // user-cancel code from PrintOut.
            events.Printing += (ref bool cancel, int status, int page) => cancel = true;
            control.OpenDocument(this.document);
            control.NextPage();
            Assert.Equal(new[] { 2 }, pages);
            Assert.Equal((int)corViewErrors.corViewErrUserCancel, control.PrintOut("", "", corPrintOutFlags.corPrintOutNoOption));
        }
    }
}
