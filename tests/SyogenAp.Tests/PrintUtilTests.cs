using System.IO;
using System.Windows.Forms;
using CoReports;
using SyogenAp.Common;
using Xunit;

namespace SyogenAp.Tests
{
    // The sheets printed through the form are in PrintPanelTests; here PrintUtil's own error path.
    public class PrintUtilTests
    {
        [Fact]
        public void NoOutputStartsNoDocument()
        {
            using (new TestWorkDir())
            using (var bar = new ProgressBar { Visible = false })
            {
                // The engine is static: a document another test left open is ended first.
                PrintUtil.crDraw.AbortDocument();
                Assert.Equal((int)corError.corErrOutputNone, new PrintUtil().OutStart(bar, "", "temp", "temp", corOutput.corOutputNone));
                Assert.False(bar.Visible);
                PrintUtil.crForm = PrintUtil.crDraw.OpenForm(@".\PRINT\" + SyogenApConst.PAPER_NAME_PL01GJ1);
                Assert.Equal((int)corError.corErrNotOpenDocument, PrintUtil.crForm.PrintOut());
                Assert.False(File.Exists(CrDrawStub.OutputFile));
            }
        }
    }
}
