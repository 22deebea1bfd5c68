using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyogenAp.SyogenApForm.Dialog;
using Xunit;

namespace SyogenAp.Tests
{
    public class DialogTests
    {
        // Code/Name table as FrmBase builds them (first row: empty code).
        private static DataTable Codes()
        {
            var dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Name");
            dt.Rows.Add("", "設定不要");
            dt.Rows.Add("A", "前輪駆動");
            dt.Rows.Add("B", "後輪駆動");
            return dt;
        }

        // Shows the dialog modally as FrmBase does; once shown, picks an item (or keeps the
        // preselection when item is null) and presses OK or Cancel. Returns the value the caller
        // would put into its field, and the list's preselected text.
        private static string Run(FrmCodeDlg dlg, string field, string item, bool ok, out string preselected)
        {
            string shown = null;
            dlg.Shown += (s, e) =>
            {
                var lst = dlg.Controls.OfType<ListBox>().Single();
                shown = (string)lst.SelectedItem;
                if (item != null) lst.SelectedItem = item;
                (ok ? dlg.AcceptButton : dlg.CancelButton).PerformClick();
                if (dlg.DialogResult == DialogResult.None) dlg.DialogResult = DialogResult.Abort;
            };
            if (dlg.ShowDialog() == DialogResult.OK) field = dlg.CheckCode;
            preselected = shown;
            dlg.Dispose();
            return field;
        }

        [Fact]
        public void TableDialogPreselectsCurrentAndReturnsChosenCode()
        {
            string pre;
            Assert.Equal("A", Run(new FrmDriveTypeDlg(Codes(), "B"), "B", "A　前輪駆動", true, out pre));
            Assert.Equal("B　後輪駆動", pre);
        }

        [Fact]
        public void TableDialogCannotReturnCodeMissingFromTable()
        {
            var dt = Codes();
            dt.Rows.RemoveAt(0);
            string pre;
            Assert.Equal("", Run(new FrmStyleTypeDlg(dt, ""), "", null, true, out pre));
            Assert.Null(pre);
        }

        [Theory]
        [InlineData("２枚", "２枚")]
        [InlineData("（空欄）", "")]
        public void ListDialogReturnsChosenText(string item, string expected)
        {
            string pre;
            Assert.Equal(expected, Run(new FrmPlateCntDlg("不明"), "不明", item, true, out pre));
            Assert.Equal("不明", pre);
        }

        [Fact]
        public void CancelLeavesFieldAlone()
        {
            string pre;
            Assert.Equal("適", Run(new FrmPassengerCodeDlg("適"), "適", "否", false, out pre));
        }
    }
}
