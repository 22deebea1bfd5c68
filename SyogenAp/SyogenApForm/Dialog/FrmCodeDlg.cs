/*
 * A modal list dialog. Each shown line is paired by index with a code in _codes, the current code
 * is selected at the start, and on OK the chosen code is exposed as CheckCode. One constructor
 * fills the list from a Code/Name table, and the other from plain strings with a blank choice
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyogenAp.SyogenApForm.Dialog
{
    /// <summary>
    /// コード選択ダイアログ（各選択ダイアログの共通部分）
    /// </summary>
    public class FrmCodeDlg : Form
    {
        private ListBox lstCode;
        private Button btnOK;
        private Button btnCancel;

        // 一覧の各行に対応するコード
        private readonly List<string> _codes = new List<string>();

        /// <summary>
        /// 選択されたコード（OK 押下時に設定）
        /// </summary>
        public string CheckCode { get; private set; }

        /// <summary>
        /// Code・Name 列を持つ表から選択する
        /// </summary>
        /// <param name="dt">選択肢の表</param>
        /// <param name="code">現在の値</param>
        protected FrmCodeDlg(DataTable dt, string code)
        {
            // This must run first, because it creates lstCode, which the loop below fills.
            InitializeComponent();
            foreach (DataRow dr in dt.Rows)
            {
                // The line shows the code and name joined by a full-width space, but only the code
                // goes into _codes, so CheckCode never contains the name.
                AddItem(dr["Code"].ToString(), dr["Code"] + "　" + dr["Name"]);
            }
            // IndexOf returns -1 for a code not in the list, which leaves nothing selected and OK
            // disabled. A match raises SelectedIndexChanged, which enables OK.
            this.lstCode.SelectedIndex = _codes.IndexOf(code);
        }

        /// <summary>
        /// 文字列の一覧から選択する（任意項目のため空欄も選択できる）
        /// </summary>
        /// <param name="values">選択肢</param>
        /// <param name="code">現在の値</param>
        protected FrmCodeDlg(string[] values, string code)
        {
            InitializeComponent();
            // The blank choice is index 0 with code "", so a current value of "" selects it.
            AddItem("", "（空欄）");
            foreach (string value in values)
            {
                AddItem(value, value);
            }
            this.lstCode.SelectedIndex = _codes.IndexOf(code);
        }

        private void AddItem(string code, string text)
        {
            // Both lists grow together, so line i of the list always corresponds to _codes[i].
            _codes.Add(code);
            this.lstCode.Items.Add(text);
        }

        private void InitializeComponent()
        {
            this.lstCode = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            //
            // lstCode
            //
            this.lstCode.Location = new Point(12, 12);
            this.lstCode.Size = new Size(320, 184);
            this.lstCode.SelectedIndexChanged += new EventHandler(this.lstCode_SelectedIndexChanged);
            //
            // btnOK
            //
            this.btnOK.Enabled = false;
            this.btnOK.Location = new Point(176, 206);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(257, 206);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "キャンセル";
            //
            // FrmCodeDlg
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(344, 241);
            this.Controls.Add(this.lstCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "選択";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 一覧選択時：選択があるときだけ OK を押せる（表にないコードは返さない）
        /// </summary>
        private void lstCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means nothing is selected, so only a code that is in the list can ever be
            // returned.
            this.btnOK.Enabled = this.lstCode.SelectedIndex >= 0;
        }

        /// <summary>
        /// OK ボタン押下
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Closing by Cancel never reaches this line, so CheckCode stays null in that case.
            this.CheckCode = _codes[this.lstCode.SelectedIndex];
            this.DialogResult = DialogResult.OK;
        }
    }
}
