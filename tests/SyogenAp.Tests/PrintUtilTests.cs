using System;
using System.IO;
using System.Windows.Forms;
using CoReports;
using SyogenAp.Common;
using Xunit;

namespace SyogenAp.Tests
{
    // Runs in a temporary working directory holding a copy of one shipped layout, as OutPut
    // reads .\PRINT\<Paper> and the engine stand-in writes PRINT_OUT.txt there.
    public class PrintUtilTests : IDisposable
    {
        private readonly string oldDir = Environment.CurrentDirectory;
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly PrintUtil util = new PrintUtil();
        private readonly ProgressBar bar = new ProgressBar { Visible = false };

        public PrintUtilTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "PRINT"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PRINT", SyogenApConst.PAPER_NAME_PL01GJ1), Path.Combine(dir, "PRINT", SyogenApConst.PAPER_NAME_PL01GJ1));
            Environment.CurrentDirectory = dir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDir;
            bar.Dispose();
            Directory.Delete(dir, true);
        }

        // Opens the layout, clears it and fills the object named RM020 by name, as OutPut does.
        private static ICrForm OpenAndFill(string rm020)
        {
            PrintUtil.crForm = PrintUtil.crDraw.OpenForm(@".\PRINT\" + SyogenApConst.PAPER_NAME_PL01GJ1);
            PrintUtil.crForm.ClearAllFields();
            for (int j = 0; j < PrintUtil.crForm.CrObjects.Count; j++)
            {
                if (PrintUtil.crForm.CrObjects[j].Name == "RM020")
                {
                    PrintUtil.crForm.CrObjects[j].Text = rm020;
                }
            }
            return PrintUtil.crForm;
        }

        [Fact]
        public void PrintsTwoPagesIntoOneDocument()
        {
            Assert.Equal(0, PrintUtil.crDraw.Initialize());
            Assert.Equal(0, util.OutStart(bar, "", "temp", "temp", corOutput.corOutputPrinter));
            Assert.True(bar.Visible);
            Assert.Equal(0, OpenAndFill("AB-1").PrintOut());
            Assert.Equal(0, OpenAndFill("CD-2").PrintOut());
            Assert.Equal(0, PrintUtil.crForm.Close());
            Assert.Equal(0, util.OutEnd(bar, corOutput.corOutputPrinter));
            Assert.False(bar.Visible);

            string[] lines = File.ReadAllLines(CrDrawStub.OutputFile);
            Assert.Equal(new[] { "RM020=AB-1", "RM020=CD-2" }, Array.FindAll(lines, l => l.StartsWith("RM020=")));
            Assert.Equal(2, Array.FindAll(lines, l => l == SyogenApConst.PAPER_NAME_PL01GJ1).Length);
        }

        [Fact]
        public void NoOutputStartsNoDocument()
        {
            Assert.Equal((int)corError.corErrOutputNone, util.OutStart(bar, "", "temp", "temp", corOutput.corOutputNone));
            Assert.False(bar.Visible);
            Assert.Equal((int)corError.corErrNotOpenDocument, OpenAndFill("AB-1").PrintOut());
            Assert.False(File.Exists(CrDrawStub.OutputFile));
        }
    }
}
