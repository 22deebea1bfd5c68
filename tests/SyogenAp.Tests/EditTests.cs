/*
 * Drives FrmBase through its buttons, text boxes, grids and close labels as a user would. Each
 * test gets a fresh work directory and a data file of two types, each with one category, loaded
 * through LoadData. Private tables and controls are read by name through TestWorkDir.Field.
 * Message boxes raised during a click are answered by TestWorkDir.AnswerMessageBoxes, and the
 * texts it returns are asserted. Tests begin by pressing btnFuncType or btnFuncCate, because Click
 * accepts only buttons currently visible on the form.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SyogenAp.SyogenApForm.Base;
using SyogenAp.SyogenApForm.Dialog;
using Xunit;

namespace SyogenAp.Tests
{
    /// <summary>
    /// 型式・類別の作成・修正・削除・登録を、利用者と同じくボタンと入力欄から行う。
    /// </summary>
    public class EditTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test has its own directory and
        /// form, both disposed when the test ends.
        /// </summary>
        private readonly TestWorkDir _work = new TestWorkDir();
        private readonly FrmBase _form;

        public EditTests()
        {
            // 型式2件とその類別各1件（sample.txt と同じ形式、Shift_JIS）
            string path = Path.Combine(_work.Dir, "data.txt");
            // Each record line follows its own header line, and each category's RV010 to RV030
            // match its type's RM010 to RM030.
            File.WriteAllText(path,
                "RM010,RM020,RM030,M0270\r\n\"101\",\"DBA-ABC1\",\"サンプルＡ\",\"01\"\r\n" +
                "RM010,RM020,RM030,M0270\r\n\"102\",\"3BA-XYZ2\",\"サンプルＢ\",\"04\"\r\n" +
                "RV010,RV020,RV030,V0030,V0040\r\n\"101\",\"DBA-ABC1\",\"サンプルＡ\",\"1\",\"類別１\"\r\n" +
                "RV010,RV020,RV030,V0030,V0040\r\n\"102\",\"3BA-XYZ2\",\"サンプルＢ\",\"1\",\"類別２\"\r\n",
                Encoding.GetEncoding("Shift_JIS"));
            _form = _work.NewForm();
            // LoadData is invoked by name through TestWorkDir.Call, and a false result fails the
            // test before any step runs.
            Assert.True((bool)TestWorkDir.Call(_form, "LoadData", path));
        }

        public void Dispose()
        {
            _work.Dispose();
        }

        private T Get<T>(string name)
        {
            return TestWorkDir.Field<T>(_form, name);
        }

        /// <summary>
        /// Read on each access, so assertions see the rows the form currently holds.
        /// </summary>
        private DataTable Types { get { return Get<DataTable>("_dtType"); } }

        private DataTable Cates { get { return Get<DataTable>("_dtCate"); } }

        // 画面に見えているボタンだけを押す。メッセージボックスの文言を返す。
        private string[] Click(string name)
        {
            // Requiring visibility and the test's own form keeps each test to buttons a user could
            // reach at that moment.
            Button btn = Get<Button>(name);
            Assert.True(btn.Visible && btn.FindForm() == _form, name + " is not on screen");
            return TestWorkDir.AnswerMessageBoxes(btn.PerformClick);
        }

        // パネル右上の閉じるラベルをクリックし、確認に「いいえ」（no）か「はい」で答える
        private string[] CloseLabel(string name, bool no)
        {
            Label label = Get<Label>(name);
            // A Label has no PerformClick, so Control.OnClick is called through reflection. The no
            // flag selects the answer AnswerMessageBoxes gives.
            return TestWorkDir.AnswerMessageBoxes(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty }), no);
        }

        private void Type(string code, string text)
        {
            Get<TextBox>("tbx" + code).Text = text;
        }

        // 一覧の行をクリックしたときと同じく、その行を現在行にする
        private void SelectRow(string grid, int row)
        {
            DataGridView dgv = Get<DataGridView>(grid);
            // Making the row's first cell current selects that row, as a mouse click on it would.
            dgv.CurrentCell = dgv.Rows[row].Cells[0];
        }

        private string ErrorOn(string control)
        {
            // The tests pass panel names such as pnlM0010, the controls that carry the error
            // marks.
            return Get<ErrorProvider>("errorProvider1").GetError(Get<Control>(control));
        }

        private string[] Column(DataTable dt, string column)
        {
            return dt.Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        [Fact]
        public void NewTypeIsRefusedWithAMarkUntilCorrectThenRegisteredAndListed()
        {
            // Style 04 is chosen, and ASCII in M0010 is meant to break the full-width rule.
            Click("btnFuncType");
            Click("btnMakeType");
            Get<ComboBox>("cmbRM010").SelectedValue = "102";
            Type("RM020", "CBA-NEW1");
            Type("RM030", "新型式");
            Type("M0270", "04");
            Type("M0010", "abc");

            // The refusal produces one message box and an error mark on the M0010 panel.
            Assert.Equal(new[] { "入力に誤りがあります。" }, Click("btnRegist"));
            Assert.Equal("全角40桁以内で入力してください。", ErrorOn("pnlM0010"));

            Type("M0010", "類別名");
            Assert.Empty(Click("btnRegist"));
            Assert.Equal("", ErrorOn("pnlM0010"));
            // The new type is appended as the third row.
            DataRow added = Types.Rows[2];
            Assert.Equal(new object[] { "102", "CBA-NEW1", "新型式", "04", "類別名" }, new[] { "RM010", "RM020", "RM030", "M0270", "M0010" }.Select(c => added[c]));
            // M0060 appears in TITLE_ROW although no step of the test sets it.
            Assert.Equal("RM010,RM020,RM030,M0010,M0060,M0270", added["TITLE_ROW"].ToString());
            Assert.Equal(new[] { "DBA-ABC1", "3BA-XYZ2", "CBA-NEW1" }, Get<DataGridView>("dgvType2").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DGV2_RM020"].Value));
            // After registration, the make button is shown again for another new type.
            Assert.True(Get<Button>("btnMakeType").Visible);
        }

        [Fact]
        public void ModifiedTypeKeysAreFollowedByItsCategories()
        {
            Click("btnFuncType");
            SelectRow("dgvType2", 1);
            Click("btnModifyType");
            Assert.Equal("3BA-XYZ2", Get<TextBox>("tbxRM020").Text);
            Type("RM020", "3BA-XYZ9");

            // Renaming RM020 of the second type renames RV020 of its category at the same
            // position, with no message.
            Assert.Empty(Click("btnRegist"));
            Assert.Equal(new[] { "DBA-ABC1", "3BA-XYZ9" }, Column(Types, "RM020"));
            Assert.Equal(new[] { "DBA-ABC1", "3BA-XYZ9" }, Column(Cates, "RV020"));
        }

        [Theory]
        [InlineData("btnFuncType", "btnMakeType", "RM020", "型式", "pnlType", "_dtType")]
        [InlineData("btnFuncCate", "btnMakecate", "V0030", "類別", "pnlCate", "_dtCate")]
        public void ClosingAnEditorKeepsTheEditsOnNoAndDropsThemOnYes(string func, string make, string field, string kind, string panel, string table)
        {
            // Close labels are named after their panel, so pnlType gives lblTypeClose.
            string close = panel.Replace("pnl", "lbl") + "Close";
            Click(func);
            Click(make);
            Type(field, "2");

            // Answering no keeps the panel open, and the unsaved new row stays in the table as the
            // third row.
            Assert.Equal(new[] { kind + "情報を編集しています。\r\n" + kind + "作成処理を終了しますか？" }, CloseLabel(close, true));
            Assert.True(Get<Panel>(panel).Visible);
            Assert.Equal(3, Get<DataTable>(table).Rows.Count);
            Type(field, "3");

            // Answering yes hides the panel and removes the unsaved row.
            CloseLabel(close, false);
            Assert.False(Get<Panel>(panel).Visible);
            Assert.Equal(2, Get<DataTable>(table).Rows.Count);
        }

        [Fact]
        public void DeletedTypeTakesItsCategoriesAlong()
        {
            Click("btnFuncType");
            SelectRow("dgvType2", 0);

            // Deleting the first type raises no message and removes its category as well.
            Assert.Empty(Click("btnDeleteType"));
            Assert.Equal(new[] { "3BA-XYZ2" }, Column(Types, "RM020"));
            Assert.Equal(new[] { "3BA-XYZ2" }, Column(Cates, "RV020"));
            Assert.Equal(1, Get<DataGridView>("dgvType2").Rows.Count);
        }

        [Fact]
        public void NewCategoryIsRegisteredListedAndDeleted()
        {
            Click("btnFuncCate");
            Click("btnMakecate");
            Type("V0030", "2");
            Type("V0040", "二番");
            Type("V1130", "1");
            // Typing into V1130 adds it to TITLE_ROW, and clearing it takes it out again.
            Assert.Contains("V1130", Cates.Rows[2]["TITLE_ROW"].ToString());
            Type("V1130", "");
            Assert.Equal("RV010,RV020,RV030,V0030,V0040", Cates.Rows[2]["TITLE_ROW"].ToString());

            Assert.Empty(Click("btnRegistorUpdCate"));
            DataGridView dgvCate3 = Get<DataGridView>("dgvCate3");
            // The grid lists the current type's categories with V0030 padded to four digits, while
            // the table keeps the unpadded values.
            Assert.Equal(new object[] { "0001", "0002" }, dgvCate3.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DGV3_V0030"].Value));
            Assert.Equal(new[] { "1", "1", "2" }, Column(Cates, "V0030"));

            SelectRow("dgvCate3", 0);
            Assert.Empty(Click("btnDeleteCate"));
            // After the delete, the other type's category comes first, so the table order is not
            // simply load order minus one row.
            Assert.Equal(new[] { "3BA-XYZ2", "DBA-ABC1" }, Column(Cates, "RV020"));
            Assert.Equal(new[] { "1", "2" }, Column(Cates, "V0030"));
            Assert.Equal(new object[] { "0002" }, dgvCate3.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DGV3_V0030"].Value));
        }

        [Fact]
        public void DuplicateCategoryNumberIsRefusedAndTheNewRowCanBeCancelled()
        {
            Click("btnFuncCate");
            Click("btnMakecate");
            Type("V0030", "1");

            // V0030=1 already exists for this type, so registration is refused, but the unsaved
            // row stays in the table.
            Assert.Equal(new[] { "既に登録済みのため、登録できません。" }, Click("btnRegistorUpdCate"));
            Assert.Equal("既に登録済みです。", ErrorOn("pnlV0030"));
            Assert.Equal(3, Cates.Rows.Count);

            // On a new row this button cancels it without a message and leaves the two loaded
            // categories.
            Assert.Empty(Click("btnAddorCancelCate"));
            Assert.Equal(new[] { "DBA-ABC1", "3BA-XYZ2" }, Column(Cates, "RV020"));
            Assert.True(Get<Button>("btnMakecate").Visible);
        }

        [Fact]
        public void ModifiedCategoryIsUpdatedOrAddedAsNew()
        {
            Click("btnFuncCate");
            SelectRow("dgvCate3", 0);
            Click("btnModifyCate");
            Type("V0040", "変更");
            Assert.Empty(Click("btnRegistorUpdCate"));
            Assert.Equal(new[] { "変更", "類別２" }, Column(Cates, "V0040"));

            SelectRow("dgvCate3", 0);
            Click("btnModifyCate");
            // On a modified category this button adds a copy as new. It is refused while V0030
            // still matches an existing number; with 5, it appends a third row carrying the edited
            // V0040.
            Assert.Equal(new[] { "既に登録済みのため、登録できません。" }, Click("btnAddorCancelCate"));
            Type("V0030", "5");
            Assert.Empty(Click("btnAddorCancelCate"));
            Assert.Equal(new[] { "1", "1", "5" }, Column(Cates, "V0030"));
            Assert.Equal(new[] { "変更", "類別２", "変更" }, Column(Cates, "V0040"));
        }

        [Fact]
        public void PickerButtonFillsFieldAndName()
        {
            Click("btnFuncType");
            Click("btnMakeType");
            Get<TabControl>("tabCtrlType").SelectedIndex = 1;
            // ShowDialog blocks inside Click, but its modal loop still delivers Windows Forms
            // timer ticks, so the handler can find and answer the dialog.
            using (var timer = new Timer { Interval = 50 })
            {
                // 開いた選択ダイアログで「2」を選んで OK を押す
                timer.Tick += (s, e) =>
                {
                    FrmCodeDlg dlg = Application.OpenForms.OfType<FrmCodeDlg>().FirstOrDefault();
                    // Ticks before the dialog appears return early, and stopping the timer makes
                    // the handler answer only once.
                    if (dlg == null || !dlg.Visible) return;
                    timer.Stop();
                    // Index 2 is the third list item, which the assertions below expect to fill
                    // code 2 and its name.
                    dlg.Controls.OfType<ListBox>().Single().SelectedIndex = 2;
                    dlg.AcceptButton.PerformClick();
                };
                timer.Start();
                Click("btnM0170");
            }
            // No code dialog is left open after OK, and M0170 joins TITLE_ROW of the new third
            // type row.
            Assert.Empty(Application.OpenForms.OfType<FrmCodeDlg>());
            Assert.Equal("2", Get<TextBox>("tbxM0170").Text);
            Assert.Equal("その他", Get<TextBox>("tbxM0170dsp").Text);
            Assert.Contains("M0170", Types.Rows[2]["TITLE_ROW"].ToString());
        }
    }
}
