using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CoReports;
using SyogenAp.Common;
using SyogenAp.SyogenApForm.Base;
using Xunit;

namespace SyogenAp.Tests
{
    // The print panel: a loaded type and its categories printed through the engine stand-in.
    public class PrintPanelTests : IDisposable
    {
        private readonly TestWorkDir _work = new TestWorkDir();

        public void Dispose()
        {
            _work.Dispose();
        }

        // Loads one type of style 01 with four categories (V0030 1, 2, 3, 10; only 1 has a V0050,
        // of 29 bytes ending in a two-byte character), opens the print panel, types AUTH, SPE and
        // CHANGE for the type and presses 印刷. Returns the boxes shown.
        private string[] PrintFromPanel(string auth, string spe, string change)
        {
            var data = new StringBuilder();
            data.AppendLine("RM010,RM020,RM030,M0270,M0060");
            data.AppendLine("\"101\",\"DBA-ABC1\",\"型式Ａ\",\"01\",\"製作者\"");
            foreach (string no in new[] { "1", "2", "3", "10" })
            {
                data.AppendLine("RV010,RV020,RV030,V0030,V0040,V0050");
                data.AppendLine("\"101\",\"DBA-ABC1\",\"型式Ａ\",\"" + no + "\",\"類別" + no + "\",\"" + (no == "1" ? "直列四気筒ＤＯＨＣエンジン2型" : "") + "\"");
            }
            string file = Path.Combine(_work.Dir, "data.txt");
            File.WriteAllText(file, data.ToString(), Encoding.GetEncoding("Shift_JIS"));

            FrmBase form = _work.NewForm();
            return TestWorkDir.AnswerMessageBoxes(() =>
            {
                Assert.True((bool)TestWorkDir.Call(form, "LoadData", file));
                TestWorkDir.Field<Button>(form, "btnFuncPrint").PerformClick();
                DataGridView dgvType5 = TestWorkDir.Field<DataGridView>(form, "dgvType5");
                dgvType5["AUTH", 0].Value = auth;
                dgvType5["SPE", 0].Value = spe;
                dgvType5["CHANGE", 0].Value = change;
                TestWorkDir.Field<Button>(form, "btnPrint").PerformClick();
            });
        }

        // The sheets in the stand-in's output: each starts with its layout name, then Name=Text lines.
        private static List<Dictionary<string, string>> ReadSheets()
        {
            var sheets = new List<Dictionary<string, string>>();
            foreach (string line in File.ReadAllLines(CrDrawStub.OutputFile))
            {
                int eq = line.IndexOf('=');
                if (eq < 0)
                {
                    sheets.Add(new Dictionary<string, string> { { "", line } });
                }
                else
                {
                    sheets.Last()[line.Substring(0, eq)] = line.Substring(eq + 1);
                }
            }
            return sheets;
        }

        [Fact]
        public void PrintsATypeWithFourCategoriesOnTwoSheets()
        {
            Assert.Empty(PrintFromPanel("第123号", "2020/01/23", "2019/04/30"));

            var sheets = ReadSheets();
            Assert.Equal(new[] { SyogenApConst.PAPER_NAME_PL01GJ1, SyogenApConst.PAPER_NAME_PL01GJ1 }, sheets.Select(s => s[""]));
            foreach (var sheet in sheets)
            {
                Assert.Equal("第123号", sheet["AUTH"]);
                Assert.Equal("令和2年1月23日", sheet["SPE"]);
                Assert.Equal("平成31年4月30日", sheet["CHANGE"]);
                Assert.Equal("DBA-ABC1", sheet["RM020"]);
                Assert.Equal("型式Ａ", sheet["RM030"]);
                Assert.Equal("製作者", sheet["M0060"]);
            }
            // Three categories to a sheet in V0030 order; the fourth opens sheet 2 in slot 0.
            Assert.Equal(new[] { "類別1", "類別2", "類別3" }, new[] { sheets[0]["V0040_0"], sheets[0]["V0040_1"], sheets[0]["V0040_2"] });
            Assert.Equal(new[] { "0001", "0002", "0003" }, new[] { sheets[0]["V0030TXT_0"], sheets[0]["V0030TXT_1"], sheets[0]["V0030TXT_2"] });
            Assert.Equal(new[] { "類別10", "", "" }, new[] { sheets[1]["V0040_0"], sheets[1]["V0040_1"], sheets[1]["V0040_2"] });
            Assert.Equal("0010", sheets[1]["V0030TXT_0"]);
            // A V0050 over 28 bytes wraps; the cut falls inside 型, which opens the second line.
            Assert.Equal(new[] { "直列四気筒ＤＯＨＣエンジン2", "型", "" }, new[] { sheets[0]["V0050TXT0_0"], sheets[0]["V0050TXT1_0"], sheets[0]["V0050TXT2_0"] });
        }

        [Theory]
        [InlineData("2020/01/23", "令和2年1月23日")]
        [InlineData("19890108", "平成1年1月8日")]
        [InlineData("未定", "未定")]
        public void ChangeEraGivesTheEraFormOrTheTextAsTyped(string typed, string printed)
        {
            Assert.Equal(printed, CheckUtil.ChangeEra(typed));
        }

        [Fact]
        public void MissingLayoutIsReportedAndLogged()
        {
            File.Delete(Path.Combine(_work.Dir, "PRINT", SyogenApConst.PAPER_NAME_PL01GJ1));

            Assert.Equal(new[] { "印刷処理に失敗しました。" }, PrintFromPanel("", "", ""));
            Assert.False(File.Exists(CrDrawStub.OutputFile));
            Assert.Contains("FileNotFoundException", File.ReadAllText("SyogenAp.log"));
        }
    }
}
