/*
 * Drives the file panel of FrmBase end to end. Each test writes Shift_JIS files in which every
 * data row follows its own header row, loads or saves them through btnLoad and btnSave, and
 * compares the grids or the form's private DataTables. The constructor opens a fresh form from
 * TestWorkDir and clicks btnFuncFile, so every test starts on the file panel. ClickWithFile runs
 * two timers at once: its own timer accepts the file dialog, while TestWorkDir.AnswerMessageBoxes
 * records and answers message boxes, so a click does not wait on an open box.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SyogenAp.SyogenApForm.Base;
using Xunit;

namespace SyogenAp.Tests
{
    public class FileTests : IDisposable
    {
        /// <summary>
        /// Type rows are keyed by RM010. Category rows repeat that key in RV010 to name their type,
        /// and V0030 is the category number, which the grid shows padded, so 1 appears as 0001.
        /// </summary>
        private const string TYPE_HEAD = "RM010,RM020,RM030,M0270,M0040,M0100";
        private const string TYPE_A = "\"101\",\"DBA-ABC1\",\"型式Ａ\",\"01\",\"自動車\",\"ガソリン\"";
        private const string TYPE_B = "\"102\",\"3BA-XYZ2\",\"型式Ｂ\",\"04\",\"自動車\",\"ガソリン\"";
        private const string CATE_HEAD = "RV010,RV020,RV030,V0030,V0040,V0260";
        private const string CATE_A1 = "\"101\",\"DBA-ABC1\",\"型式Ａ\",\"1\",\"類別１\",\"適\"";
        private const string CATE_A2 = "\"101\",\"DBA-ABC1\",\"型式Ａ\",\"2\",\"類別２\",\"否\"";
        private const string CATE_B1 = "\"102\",\"3BA-XYZ2\",\"型式Ｂ\",\"1\",\"類別３\",\"適\"";

        private readonly TestWorkDir _work = new TestWorkDir();
        private readonly FrmBase _form;

        public FileTests()
        {
            _form = _work.NewForm();
            Button("btnFuncFile").PerformClick();
        }

        public void Dispose()
        {
            _work.Dispose();
        }

        private Button Button(string name)
        {
            return TestWorkDir.Field<Button>(_form, name);
        }

        private DataTable Table(string name)
        {
            return TestWorkDir.Field<DataTable>(_form, name);
        }

        private string WriteFile(string name, params string[] lines)
        {
            string path = Path.Combine(_work.Dir, name);
            File.WriteAllLines(path, lines, Encoding.GetEncoding("Shift_JIS"));
            return path;
        }

        /// <summary>
        /// Clicks button, whose handler opens the file dialog field dialogName, and accepts that
        /// dialog on path as its user would; returns the texts of the message boxes shown meanwhile.
        /// </summary>
        private string[] ClickWithFile(string buttonName, string dialogName, string path)
        {
            // Set before the click, so the dialog that the handler opens already holds path, and
            // accepting it returns that file.
            TestWorkDir.Field<FileDialog>(_form, dialogName).FileName = path;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Picks modal forms other than the main form and message boxes, since
                    // AnswerMessageBoxes answers the boxes; ToList takes a copy because closing a
                    // dialog changes Application.OpenForms during the loop.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != _form && f.Modal && f.GetType().Name != "MessageBoxForm").ToList())
                    {
                        dialog.AcceptButton.PerformClick();
                    }
                };
                timer.Start();
                try
                {
                    return TestWorkDir.AnswerMessageBoxes(() => Button(buttonName).PerformClick());
                }
                finally
                {
                    // Stopped in finally, so a click that throws cannot leave the timer running.
                    timer.Stop();
                }
            }
        }

        private string[] Grid(string name, string column)
        {
            return TestWorkDir.Field<DataGridView>(_form, name).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        private static string[] Rows(DataTable table)
        {
            // Each row becomes one string of name=value pairs with the columns sorted by name,
            // such as M0040=自動車,M0100=ガソリン,M0270=01,..., so two tables compare equal whatever
            // their column order.
            return table.Rows.Cast<DataRow>().Select(r => string.Join(",", table.Columns.Cast<DataColumn>().OrderBy(c => c.ColumnName).Select(c => c.ColumnName + "=" + r[c]))).ToArray();
        }

        private string Good()
        {
            // Two types and three categories: type 101 owns categories V0030 1 and 2, and type 102
            // owns category 1.
            return WriteFile("good.txt", TYPE_HEAD, TYPE_A, TYPE_HEAD, TYPE_B, CATE_HEAD, CATE_A1, CATE_HEAD, CATE_A2, CATE_HEAD, CATE_B1);
        }

        [Fact]
        public void LoadShowsTypesAndTheFirstTypesCategories()
        {
            // A good file shows no box, both types, and only the categories of the first type,
            // 101.
            Assert.Empty(ClickWithFile("btnLoad", "openFileDialog1", Good()));
            Assert.Equal(new[] { "101", "102" }, Grid("dgvType", "RM010"));
            Assert.Equal(new[] { "0001", "0002" }, Grid("dgvCate", "V0030"));
        }

        [Theory]
        [InlineData("\"1X\",\"DBA-ABC1\",\"型式Ａ\",\"01\",\"自動車\",\"ガソリン\"", "型式が不正のため、読み込めません。")]
        [InlineData("\"103\",\"DBA-ABC1\",\"型式Ａ\",\"01\",\"自動車\",\"ガソリン\"", "類別が不正のため、読み込めません。")]
        public void LoadRefusesABadKeyOrACategoryWithoutItsType(string typeRow, string message)
        {
            ClickWithFile("btnLoad", "openFileDialog1", Good());
            // Snapshot of both tables after a good load; the refused file must leave them exactly
            // as they were.
            string[] before = Rows(Table("_dtType")).Concat(Rows(Table("_dtCate"))).ToArray();
            // The first case breaks the type key. The second keeps a valid key, 103, so CATE_A1,
            // which still names 101, has no type in the file.
            string bad = WriteFile("bad.txt", TYPE_HEAD, typeRow, CATE_HEAD, CATE_A1);
            Assert.Equal(new[] { message }, ClickWithFile("btnLoad", "openFileDialog1", bad));
            Assert.Equal(before, Rows(Table("_dtType")).Concat(Rows(Table("_dtCate"))));
        }

        [Fact]
        public void PlateSizeMovesToTheCategoriesAndSaveLoadsAgain()
        {
            string[] plate =
            {
                "標板サイズまたは枚数が型式情報に存在します。\r\n類別情報に置換します。",
                "標板サイズまたは枚数が類別情報に置換されました。\r\nファイルに保存して下さい。",
            };
            // The type rows gain M0250 and M0260. Type B's values are empty, and its M0040 holds a
            // doubled quote that must load as a single quote.
            string path = WriteFile("plate.txt", TYPE_HEAD + ",M0250,M0260", TYPE_A + ",\"普通・大板\",\"１枚\"",
                TYPE_HEAD + ",M0250,M0260", TYPE_B.Replace("\"自動車\"", "\"自\"\"動車\"") + ",\"\",\"\"", CATE_HEAD, CATE_A1, CATE_HEAD, CATE_A2, CATE_HEAD, CATE_B1);
            Assert.Equal(plate, ClickWithFile("btnLoad", "openFileDialog1", path));
            DataTable cate = Table("_dtCate");
            // Both categories of 101 take its plate values, and the single category of 102 takes
            // the empty ones.
            Assert.Equal(new[] { "普通・大板/１枚", "普通・大板/１枚", "/" }, cate.Rows.Cast<DataRow>().Select(r => r["V0755"] + "/" + r["V0756"]));
            Assert.Equal("自\"動車", Table("_dtType").Rows[1]["M0040"]);
            string[] types = Rows(Table("_dtType")), cates = Rows(cate);

            string saved = Path.Combine(_work.Dir, "saved.txt");
            Assert.Empty(ClickWithFile("btnSave", "saveFileDialog1", saved));
            // On reload, the saved file brings up the same two boxes and restores both tables,
            // including the quote in M0040.
            Assert.Equal(plate, ClickWithFile("btnLoad", "openFileDialog1", saved));
            Assert.Equal(types, Rows(Table("_dtType")));
            Assert.Equal(cates, Rows(Table("_dtCate")));
        }

        [Theory]
        [InlineData("否", "誤りはありませんでした。")]
        [InlineData("可", "以下の項目に誤りがあります。\r\n［101］［DBA-ABC1］［型式Ａ］［0002］\r\n\r\nV0260(記載内容の適、否)：全角文字「適」、「否」のいずれかを入力してください。\r\n\r\n")]
        public void CheckReportsTheBadRowsOnly(string v0260, string result)
        {
            // Only A2's V0260 changes: 否 is an accepted value and 可 is not. The report names the
            // bad row by RM010, RM020, RM030 and the padded V0030.
            string path = WriteFile("check.txt", TYPE_HEAD, TYPE_A, TYPE_HEAD, TYPE_B, CATE_HEAD, CATE_A1, CATE_HEAD, CATE_A2.Replace("\"否\"", "\"" + v0260 + "\""), CATE_HEAD, CATE_B1);
            ClickWithFile("btnLoad", "openFileDialog1", path);
            // Opens the check panel, then runs the check; the result is written to tbxErrorInfo
            // rather than shown in a message box.
            Button("btnFuncCheck").PerformClick();
            Button("btnCheck").PerformClick();
            Assert.Equal(result, TestWorkDir.Field<TextBox>(_form, "tbxErrorInfo").Text);
        }
    }
}
