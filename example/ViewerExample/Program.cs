using System;
using AxCoReportsView;
using CoReportsView;

/// <summary>
/// Opens the document named on the command line in the viewer wrapper, pages through it and
/// prints it, cancelling on page 2, and writes every event the wrapper raises.
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        using (AxCrView viewer = new AxCrView())
        {
            viewer.AttachOcx(new CrViewStandIn());
            viewer.DownLoaded += (s, e) => Console.WriteLine("DownLoaded: " + (corDownLoadStatus)e.status);
            viewer.ReadyStateChange += (s, e) => Console.WriteLine("ReadyStateChange");
            viewer.PageChanged += (s, e) => Console.WriteLine("PageChanged: page " + e.page);
            viewer.Printing += (s, e) =>
            {
                e.cancel = e.page == 2;
                Console.WriteLine("Printing: page " + e.page + (e.cancel ? ", cancelled" : ""));
            };

            Console.WriteLine("OpenDocument -> " + (corViewErrors)viewer.OpenDocument(args[0]));
            int result;
            while ((result = viewer.NextPage()) == (int)corViewErrors.corViewNoError)
            {
            }
            Console.WriteLine("NextPage -> " + (corViewErrors)result);
            Console.WriteLine("FirstPage -> " + (corViewErrors)viewer.FirstPage());
            Console.WriteLine("PrintOut -> " + (corViewErrors)viewer.PrintOut("", "", corPrintOutFlags.corPrintOutNoOption));
            Console.WriteLine("CloseDocument -> " + (corViewErrors)viewer.CloseDocument());
        }
    }
}
