/*
 * Holds a model table and a category table, reads them from and writes them to Shift_JIS text
 * files, and runs the model list and model edit panels. LoadData rebuilds both tables from a file
 * in which each title line sets the columns for the value lines after it, and every row keeps its
 * own title list in the TITLE_ROW column. btnSave_Click uses that list to write the rows back as
 * title and value line pairs. btnLoad_Click keeps copies of both tables and puts them back when
 * reading or a key check fails. Model edits are bracketed by a _dtTypeOrg snapshot together with
 * _blTypeEdit and _typeBtnPush, _blFlgCsvSave marks unsaved changes, and pnlScreen redraw is
 * paused with WM_SETREDRAW and resumed from an Application.Idle handler.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using SyogenAp.Common;
using SyogenAp.SyogenApForm.Base;

namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : Form
    {
        /// <summary>
        /// Runs once, on the first idle after UnLockRepaint. It detaches itself and clears
        /// idleHandler, so a later LockRepaint and UnLockRepaint pair can run again. It then turns
        /// drawing back on for pnlScreen and invalidates the panel and its children, so changes
        /// made while drawing was off get painted.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            Application.Idle -= idleHandler;
            idleHandler = null;
            // Uses the same version test as LockRepaint (major version 6 or above), so redraw is
            // only turned back on where it was turned off.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                SendMessage(pnlScreen.Handle, WM_SETREDRAW, (IntPtr)1, IntPtr.Zero);
                pnlScreen.Invalidate(true);
            }
        }

        /// <summary>
        /// Stops pnlScreen from drawing by sending WM_SETREDRAW with 0. While an unlock is still
        /// waiting for idle (idleHandler is set), it does nothing, so that pending unlock is not
        /// undone. Each call needs a matching UnLockRepaint, or the panel stays frozen.
        /// </summary>
        public void LockRepaint()
        {
            if (idleHandler == null)
            {
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    SendMessage(pnlScreen.Handle, WM_SETREDRAW, (IntPtr)0, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Does not turn drawing back on at once. It queues Application_Idle, so redraw returns
        /// after the pending messages are handled. A second call before idle finds idleHandler set
        /// and adds no second handler.
        /// </summary>
        public void UnLockRepaint()
        {
            if (idleHandler == null)
            {
                idleHandler = new EventHandler(Application_Idle);
                Application.Idle += idleHandler;
            }
        }

        /// <summary>
        /// On major version 6 and above, and outside the designer, adds WS_EX_COMPOSITED to the
        /// extended style. The form and its child controls are then painted together through one
        /// off-screen buffer, which cuts flicker.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (Environment.OSVersion.Version.Major >= 6 && !DesignMode)
                {
                    cp.ExStyle |= WS_EX_COMPOSITED;
                }

                return cp;
            }
        }

        #region ★クラス内変数[プライベート] --------
        /// <summary>型式情報Table</summary>
        private DataTable _dtType = new DataTable();
        /// <summary>型式情報Table（オリジナル情報）</summary>
        private DataTable _dtTypeOrg = new DataTable();
        /// <summary>類別情報Table</summary>
        private DataTable _dtCate = new DataTable();
        /// <summary>類別情報Table（オリジナル情報）</summary>
        private DataTable _dtCateOrg = new DataTable();
      
        /// <summary>CSV情報ファイル保存確認フラグ（false -> 未保存）</summary>
        private bool _blFlgCsvSave = true;
        /// <summary>型式情報入力モード（false -> 入力モード中）</summary>
        private bool _blTypeEdit = true;
        /// <summary>類別情報入力モード（false -> 入力モード中）</summary>
        private bool _blCateEdit = true;
        /// <summary>類別ボタン状態</summary>
        private 類別ボタン状態 _cateBtnPush = 類別ボタン状態.メイン;
        /// <summary>型式ボタン状態</summary>
        private 型式ボタン状態 _typeBtnPush = 型式ボタン状態.メイン;

        private PrintUtil pUtil = new PrintUtil();
        #endregion

        /// <summary>
        /// Turns off column auto-generation on each grid, so binding a DataSource shows only the
        /// designer columns. It wraps both tab controls in TabPageManager so their pages can be
        /// hidden and shown. It then reads the lookup lists and builds the data tables before any
        /// button handler can run.
        /// </summary>
        public FrmBase()
        {
            InitializeComponent();

            //DataGridView自動生成解除
            dgvType.AutoGenerateColumns = false;
            dgvCate.AutoGenerateColumns = false;
            dgvType2.AutoGenerateColumns = false;
            dgvType3.AutoGenerateColumns = false;
            dgvCate3.AutoGenerateColumns = false;
            dgvType4.AutoGenerateColumns = false;
            dgvCate4.AutoGenerateColumns = false;
            dgvType5.AutoGenerateColumns = false;

            //タブページ制御
            //型式情報１
            _tabPageMngType = new TabPageManager(tabCtrlType);
            //類別情報１
            _tabPageMngCate = new TabPageManager(tabCtrlCate);

            //車名リスト取得
            ReadStyleType();
            // The lookup reads happen here in the constructor, so their tables exist before any
            // dialog button or input check needs them.
            ReadCarName();
            ReadCarFrame();
            ReadGas();
            ReadCodeJName();

            //データベース読込
            MakeDelivCodeDataTable();
            // The Make calls come after the Read calls and fill the code tables in the same
            // constructor pass.
            MakeDeliveryInfoDataTable();
            MakeDriveTypeDataTable();
            MakeEnginePlaceDataTable();
            MakeGasModeCodeDataTable();
            MakeGasModeCodeWmtcDataTable();
            MakeGearTypeDataTable();
            MakeSlantTypeDataTable();
            MakeTruckStrcDataTable();
            MakePaperDataTable();
        }

        /// <summary>
        /// 保存ボタン押下（共通）
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Writes every model row and then every category row, each as a title line from that
            // row's TITLE_ROW list followed by a value line. In the value line every field is in
            // double quotes, with inner quotes doubled. Example: TITLE_ROW "RM010,RM020" with
            // values A and B"x gives the lines RM010,RM020 and "A","B""x". Any exception shows a
            // message and is logged, and the saved flag is not set.
            try
            {
                // A null model table means there is nothing to save, so the dialog is not shown.
                if (_dtType == null)
                {
                    return;
                }
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //エンコード
                    Encoding enc = Encoding.GetEncoding("Shift_JIS");
                    Stream stream = saveFileDialog1.OpenFile();
                    // Disposing the writer closes the stream too, also when a write throws.
                    using (StreamWriter writer = new StreamWriter(stream, enc))
                    {
                        // One builder is reused for every line and cleared after each WriteLine.
                        StringBuilder csvData = new StringBuilder();
                        //型式リスト
                        for (int i = 0; i < _dtType.Rows.Count; i++)
                        {
                            //タイトル行取得
                            string csvTitle = _dtType.Rows[i][SyogenApConst.TITLE_ROW].ToString();
                            // The title list is split on commas, so a column name in it cannot
                            // hold a comma.
                            string[] csvTitleArray = csvTitle.Split(',');
                            //タイトル行
                            csvData.Append("");
                            foreach (string csvTitleVal in csvTitleArray)
                            {
                                // A comma goes before every field except the first. An empty
                                // builder is what marks the first field.
                                if (!csvData.ToString().Equals(""))
                                {
                                    csvData.Append(",");
                                }
                                csvData.Append(csvTitleVal);
                            }
                            // The title line for this row is written right before its values, so
                            // the file holds one title line for each data row.
                            writer.WriteLine(csvData);
                            csvData.Clear();
                            //値行
                            csvData.Append("");
                            foreach (string csvTitleVal in csvTitleArray)
                            {
                                if (!csvData.ToString().Equals(""))
                                {
                                    csvData.Append(",");
                                }
                                csvData.Append("\"");
                                // Doubling inner quotes lets TextFieldParser in LoadData read the
                                // value back as one field, even when it holds commas. Every value
                                // is quoted, empty ones too.
                                csvData.Append(_dtType.Rows[i][csvTitleVal].ToString().Replace("\"", "\"\""));
                                csvData.Append("\"");
                            }
                            writer.WriteLine(csvData);
                            csvData.Clear();
                        }
                        //類別リスト
                        csvData.Clear();
                        // Category rows follow the model rows in the same file, so on reading the
                        // first field of each title line decides which table the following values
                        // go to.
                        for (int i = 0; i < _dtCate.Rows.Count; i++)
                        {
                            //タイトル行取得
                            string csvTitle = _dtCate.Rows[i][SyogenApConst.TITLE_ROW].ToString();
                            string[] csvTitleArray = csvTitle.Split(',');
                            //タイトル行
                            csvData.Append("");
                            foreach (string csvTitleVal in csvTitleArray)
                            {
                                // Any title equal to TITLE_ROW is left out of the category title
                                // line. The value loop below takes every title in the list.
                                if (!csvTitleVal.Equals(SyogenApConst.TITLE_ROW))
                                {
                                    if (!csvData.ToString().Equals(""))
                                    {
                                        csvData.Append(",");
                                    }
                                    csvData.Append(csvTitleVal);
                                }
                            }
                            writer.WriteLine(csvData);
                            csvData.Clear();
                            //値行
                            csvData.Append("");
                            foreach (string csvTitleVal in csvTitleArray)
                            {
                                if (!csvData.ToString().Equals(""))
                                {
                                    csvData.Append(",");
                                }
                                csvData.Append("\"");
                                csvData.Append(_dtCate.Rows[i][csvTitleVal].ToString().Replace("\"", "\"\""));
                                csvData.Append("\"");
                            }
                            writer.WriteLine(csvData);
                            csvData.Clear();
                        }

                        // The writer is closed, which flushes the data, before the saved flag is
                        // set.
                        writer.Close();
                        stream.Close();

                        //ファイル保存フラグ
                        _blFlgCsvSave = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in opening or writing the file all end here. _blFlgCsvSave keeps its
                // previous value.
                MessageBox.Show("ファイルの保存に失敗しました。", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.WriteError(ex);
            }
        }

        /// <summary>
        /// 読込ボタン押下（共通）
        /// </summary>
        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            // If there are unsaved changes, asks before the current data is replaced. No leaves
            // the tables and grids untouched.
            if (!_blFlgCsvSave)
            {
                if (MessageBox.Show("ファイルに保存していない情報があります。\r\n読込ますか？", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            bool blResult = false;
            //読込
            openFileDialog1.Filter = "txt files (*.txt)|*.txt";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            // Both tables are copied first, because LoadData replaces _dtType and _dtCate with new
            // tables before it reads anything. Every failure path below puts the copies back and
            // returns before any grid is rebound.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DataTable bkDtType = _dtType.Copy();
                DataTable bkDtCate = _dtCate.Copy();
                // LoadData shows its own message when it returns false.
                blResult = LoadData(openFileDialog1.FileName);

                //読込前チェック型式区分
                if (blResult)
                {
                    //キー項目の存在チェック
                    if (!ChkKeyitemType())
                    {
                        // The model checks run in order: key columns first, then duplicate keys.
                        // The duplicate check runs only when the key check passes.
                        blResult = false;
                    }
                    //型式区分の重複チェック
                    else if (!ChkOverlapType())
                    {
                        blResult = false;
                    }

                    // If either model check fails, both tables are put back, because LoadData has
                    // replaced both of them.
                    if (!blResult)
                    {
                        MessageBox.Show("型式が不正のため、読み込めません。", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dtType = bkDtType.Copy();
                        _dtCate = bkDtCate.Copy();
                        return;
                    }

                    //キー項目の存在チェック
                    if (!ChkKeyitemCate())
                    {
                        blResult = false;
                    }
                    //類別区分の重複チェック
                    else if (!ChkOverlapCate() || !ChkLinkCategory())
                    {
                        // The category checks keep the same order. Because of the short-circuit
                        // ||, ChkLinkCategory runs only when ChkOverlapCate passes.
                        blResult = false;
                    }

                    if (!blResult)
                    {
                        MessageBox.Show("類別が不正のため、読み込めません。", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _dtType = bkDtType.Copy();
                        _dtCate = bkDtCate.Copy();
                        return;
                    }
                }
                else
                {
                    // LoadData has already shown why it failed, so this only restores the backups.
                    _dtType = bkDtType.Copy();
                    _dtCate = bkDtCate.Copy();
                    return;
                }

                //読込成功
                //型式情報
                var dtType = _dtType.Copy();
                // The model grid is bound to a copy, so sorting or editing in the grid does not
                // change _dtType.
                dgvType.DataSource = dtType;

                //類別情報
                DataTable dtCate;
                //DataGridViewã®ã‚½ãƒ¼ãƒˆï¼ˆç™»éŒ²é †ï¼‰
                if (_dtCate != null && _dtCate.Rows.Count > 0)
                {
                    // In the copy, V0030 values are rewritten as four-digit, zero-padded text, so
                    // the text sort in the view follows number order. Example: 7 becomes 0007 and
                    // sorts before 0012, while unpadded "7" would sort after "12". int.Parse
                    // throws on a value that is not a number.
                    dtCate = _dtCate.Copy();
                    for (int i = 0; i < dtCate.Rows.Count; i++)
                    {
                        dtCate.Rows[i][SyogenApConst.G_V0030] =
                            string.Format("{0:D4}", int.Parse(_dtCate.Rows[i][SyogenApConst.G_V0030].ToString()));
                    }

                    // Shows only the categories whose RV010, RV020 and RV030 match RM010, RM020
                    // and RM030 of the first model row, sorted by the padded V0030. The first row
                    // is also the selection set just below.
                    var dv = new DataView(dtCate, "RV010 = '" +
                            dtType.Rows[0]["RM010"].ToString() + "' AND RV020 = '" +
                            dtType.Rows[0]["RM020"].ToString() + "' AND RV030 = '" +
                            dtType.Rows[0]["RM030"].ToString() + "'",
                        SyogenApConst.G_V0030, DataViewRowState.CurrentRows);
                    dgvCate.DataSource = dv.ToTable();
                }
                else if (_dtCate.Rows.Count == 0)
                {
                    // With no category rows, the empty copy is bound, so the grid shows its
                    // columns and no data.
                    dtCate = _dtCate.Copy();
                    dgvCate.DataSource = dtCate;
                }

                tbxErrorInfo.Text = "";
                errorProvider1.Clear();
                // The selection goes back to the first model row, and that row's M0270 and M0090
                // values set up the color panel.
                _selectTypeRow = 0;
                bool flgNirin = false;
                // M0090 is read only when the loaded file has that column. The value 二輪車 sets the
                // two-wheeler flag passed to SetColorPanel.
                if (_dtType.Columns.Contains("M0090"))
                {
                    if (_dtType.Rows[_selectTypeRow]["M0090"] != null &&
                     _dtType.Rows[_selectTypeRow]["M0090"].Equals("二輪車"))
                    {
                        flgNirin = true;
                    }
                }

                SetColorPanel(_dtType.Rows[_selectTypeRow]["M0270"].ToString(), flgNirin);
                //標識サイズ・枚数チェック
                bool blPlateInType =false;
                // If any model row has a sign size (M0250) or sign count (M0260), those values
                // are moved into the category data. The data then differs from the file, so
                // the unsaved flag is set.
                for (int i = 0; i < _dtType.Rows.Count; i++)
                {
                    // The column test sits inside the loop, so a file without M0250 or M0260 goes
                    // through every row without a match. The loop stops at the first row where
                    // either column is not empty.
                    if (_dtType.Columns.Contains(SyogenApConst.G_M0250))
                    {
                        if (!string.IsNullOrEmpty(_dtType.Rows[i][SyogenApConst.G_M0250].ToString()))
                        {
                            blPlateInType = true;
                            break;
                        }
                    }

                    if (_dtType.Columns.Contains(SyogenApConst.G_M0260))
                    {
                        if (!string.IsNullOrEmpty(_dtType.Rows[i][SyogenApConst.G_M0260].ToString()))
                        {
                            blPlateInType = true;
                            break;
                        }
                    }
                }

                if (blPlateInType)
                {
                    MessageBox.Show("標板サイズまたは枚数が型式情報に存在します。\r\n類別情報に置換します。", "", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);

                    // PltTypetoCate does the move. The user is warned before it and again after
                    // it.
                    PltTypetoCate();

                    _blFlgCsvSave = false;
                    MessageBox.Show("標板サイズまたは枚数が類別情報に置換されました。\r\nファイルに保存して下さい。", "", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
                }

            }
        }

        /// <summary>
        /// ファイル読込処理
        /// データフォーマット
        ///  ●●,●●,●●,●●,・・・
        ///  値,値,値,値,・・・
        /// </summary>
        private bool LoadData(string fileName)
        {
            // Reads the file with TextFieldParser, so quoted fields and doubled quotes written by
            // btnSave_Click come back as single plain values. Both tables are replaced at the
            // start by new tables that hold only the TITLE_ROW column. On any failure the caller
            // has to restore its own copies.
            TextFieldParser csvReader = null;
            try
            {
                _dtType = new DataTable();
                _dtCate = new DataTable();

                _dtType.Columns.Add(SyogenApConst.TITLE_ROW);
                _dtCate.Columns.Add(SyogenApConst.TITLE_ROW);

                // titleRow holds the most recent title line, and every value line is read against
                // it. A value line before any title line finds it null, and the read ends in the
                // catch.
                string[] titleRow = null;

                //ファイルの中身を読み取る
                csvReader = new TextFieldParser(fileName, Encoding.GetEncoding("Shift_JIS"));
                csvReader.TextFieldType = FieldType.Delimited;
                csvReader.SetDelimiters(new [] { "," });

                //末尾まで繰り返す
                while (!csvReader.EndOfData)
                {
                    var fields = csvReader.ReadFields();
                    //１行目

                    if (fields[0].ToString().Equals(SyogenApConst.G_RM010) ||
                        fields[0].ToString().Equals(SyogenApConst.G_RV010))
                    {
                        // A line is a title line when its first field equals G_RM010 (model) or
                        // G_RV010 (category). Any other first field makes it a value line.
                        titleRow = fields;
                        //型式情報の列を作成
                        if (titleRow[0].ToString().Equals(SyogenApConst.G_RM010))
                        {
                            // The key columns and M0270 are added even when the title line lacks
                            // them, so the key filters and the M0270 lookup in btnLoad_Click find
                            // these columns.
                            if (!_dtType.Columns.Contains(SyogenApConst.G_RM020))
                            {
                                _dtType.Columns.Add(SyogenApConst.G_RM020);
                            }
                            if (!_dtType.Columns.Contains(SyogenApConst.G_RM030))
                            {
                                _dtType.Columns.Add(SyogenApConst.G_RM030);
                            }
                            if (!_dtType.Columns.Contains(SyogenApConst.G_M0270))
                            {
                                _dtType.Columns.Add(SyogenApConst.G_M0270);
                            }

                            // Columns from all model title lines are merged. A title that first
                            // appears in a later line adds a column, and rows read earlier hold
                            // DBNull in it.
                            foreach (string title in titleRow)
                            {
                                if (!_dtType.Columns.Contains(title))
                                {
                                    _dtType.Columns.Add(title);
                                }
                            }
                        }
                        else
                        {
                            //類別情報の列を作成
                            if (!_dtCate.Columns.Contains(SyogenApConst.G_RV020))
                            {
                                // RV010 is the first title of every category title line, so only
                                // RV020, RV030 and V0030 need adding ahead of the rest.
                                _dtCate.Columns.Add(SyogenApConst.G_RV020);
                            }
                            if (!_dtCate.Columns.Contains(SyogenApConst.G_RV030))
                            {
                                _dtCate.Columns.Add(SyogenApConst.G_RV030);
                            }
                            if (!_dtCate.Columns.Contains(SyogenApConst.G_V0030))
                            {
                                _dtCate.Columns.Add(SyogenApConst.G_V0030);
                            }

                            foreach (string title in titleRow)
                            {
                                if (!_dtCate.Columns.Contains(title))
                                {
                                    _dtCate.Columns.Add(title);
                                }
                            }
                        }
                    }
                    else
                    {
                        //２行目からは違うDataTableにレコードを追加
                        //タイトル行の項目数と、データ行の項目数で相違している際はエラー
                        if (titleRow.Length < fields.Length)
                        {
                            // More fields than titles ends the read with an item-count error, and
                            // fewer fields ends it with a general read error. Either way it
                            // returns false, leaving partly filled tables for the caller to
                            // replace.
                            MessageBox.Show("データ項目数が不正です。", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        else if (titleRow.Length > fields.Length)
                        {
                            MessageBox.Show("ファイルの読込に失敗しました。", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        // The table a value line goes into is chosen by the latest title line, not
                        // by the value line itself.
                        if (titleRow[0].ToString().Equals(SyogenApConst.G_RM010))
                        {
                            //型式情報
                            DataRow dr = _dtType.NewRow();
                            StringBuilder strBuilder = new StringBuilder();
                            for (int i = 0; i < fields.Length; i++)
                            {
                                // Each field is stored under its title, and the titles, joined
                                // with commas, go into TITLE_ROW so saving can write this row's
                                // own column list. Example: titles RM010,RM020,M0270 with values
                                // A,B,C store A, B and C and a TITLE_ROW of RM010,RM020,M0270.
                                dr[titleRow[i].ToString()] = fields[i];
                                strBuilder.Append(titleRow[i].ToString());
                                if (i != fields.Length - 1)
                                {
                                    strBuilder.Append(",");
                                }
                            }
                            dr[SyogenApConst.TITLE_ROW] = strBuilder;
                            _dtType.Rows.Add(dr);
                        }
                        else
                        {
                            //類別情報
                            DataRow dr = _dtCate.NewRow();
                            // A category line without RV020 or RV030 titles keeps empty text in
                            // those columns instead of DBNull, which the key filters compare
                            // against.
                            dr["RV020"] = "";
                            dr["RV030"] = "";
                            StringBuilder strBuilder = new StringBuilder();
                            for (int i = 0; i < fields.Length; i++)
                            {
                                dr[titleRow[i].ToString()] = fields[i];
                                strBuilder.Append(titleRow[i].ToString());
                                if (i != fields.Length - 1)
                                {
                                    strBuilder.Append(",");
                                }
                            }
                            dr[SyogenApConst.TITLE_ROW] = strBuilder;
                            _dtCate.Rows.Add(dr);
                        }
                    }
                }
                // Reaching the end of the data returns true even when the file had no value lines.
                // The key checks in btnLoad_Click then judge the content.
                return true;
            }
            catch (Exception ex)
            {
                // Parse errors, unknown titles, and a value line read with no title line before it
                // all end here with the general read error.
                MessageBox.Show("ファイルの読込に失敗しました。", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.WriteError(ex);
                return false;
            }
            finally
            {
                // Closed on every return, so the file is not left open after a refused or failed read.
                if (csvReader != null)
                {
                    csvReader.Close();
                }
            }
        }

        /// <summary>
        /// 類別情報行変更
        /// </summary>
        private void dgvType_CurrentCellChanged(object sender, EventArgs e)
        {
            // Rebuilds the category grid when the selected model row changes. It acts only when
            // the grid's row count equals _dtType's, so a grid index can stand for a _dtType row.
            if (dgvType.SelectedRows.Count < 1)
            {
                return;
            }

            if (dgvType.SelectedRows.Count != 0 &&
                dgvType.SelectedRows[0].Index != -1 &&
                dgvType.SelectedRows[0].Index != _selectTypeRow &&
                dgvType.Rows.Count == _dtType.Rows.Count)
            {
                _selectTypeRow = dgvType.SelectedRows[0].Index;
                //DataGridViewã®ã‚½ãƒ¼ãƒˆï¼ˆç™»éŒ²é †ï¼‰
                var dt = _dtCate.Copy();
                // Uses the same four-digit V0030 padding as after a load, so the category order
                // stays numeric. Rows in the copy line up with _dtCate by index.
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i][SyogenApConst.G_V0030] =
                     string.Format("{0:D4}", int.Parse(_dtCate.Rows[i][SyogenApConst.G_V0030].ToString()));
                }

                // The filter takes its keys from the RM010, RM020 and RM030 cells of the selected
                // grid row.
                var dv = new DataView(dt, "RV010 = '" +
                   dgvType["RM010", dgvType.SelectedRows[0].Index].Value + "' AND RV020 = '" +
                   dgvType["RM020", dgvType.SelectedRows[0].Index].Value + "' AND RV030 = '" +
                   dgvType["RM030", dgvType.SelectedRows[0].Index].Value + "'",
                   SyogenApConst.G_V0030, DataViewRowState.CurrentRows);
                dgvCate.DataSource = dv.ToTable();
            }
        }

        /// <summary>
        /// 出力先選択 パネル閉じるボタン押下
        /// </summary>
        private void lblFileClose_Click(object sender, System.EventArgs e)
        {
            //非表示
            pnlFile.Visible = false;
        }

        /// <summary>
        /// 型式情報 パネル閉じるボタン押下
        /// </summary>
        private void lblTypeClose_Click(object sender, System.EventArgs e)
        {
            // Closing while editing asks first. Yes throws away the edits by restoring the
            // snapshot taken when editing began.
            if (!_blTypeEdit)
            {
                if (MessageBox.Show("型式情報を編集しています。\r\n型式作成処理を終了しますか？", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    // Answering No keeps the panel open with the edits. The edit flag stays false.
                    return;
                }
                _dtType = _dtTypeOrg.Copy(); //オリジナル情報をリストアする
            }

            // Going back to the main state lets dgvType2_CurrentCellChanged track the list
            // selection again.
            _blTypeEdit = true;
            _typeBtnPush = 型式ボタン状態.メイン;
            //非表示
            pnlType.Visible = false;
        }

        /// <summary>
        /// 型式情報 修正ボタン押下
        /// </summary>
        private void btnModifyType_Click(object sender, EventArgs e)
        {
            // Does nothing unless a row is selected in the model list. The selected index becomes
            // the row being edited.
            if (dgvType2.SelectedRows.Count == 0)
            {
                return;
            }
            //型式情報行
            _selectTypeRow = dgvType2.SelectedRows[0].Index;

            this.SuspendLayout();   // 再描画を抑制
            errorProvider1.Clear();
            _typeBtnPush = 型式ボタン状態.修正;
            // _setTypeData stays false while the controls are filled and the key combo is set, and
            // it goes back to true at the end.
            _setTypeData = false;
            // btnCancel_Click and lblTypeClose_Click restore _dtType from this copy.
            _dtTypeOrg = _dtType.Copy(); //オリジナル情報を退避する

            lblTypeTitle.Text = SyogenApConst.TYPE_MODIFY_NOW_TITLE;
            //タブページ制御
            //型式情報①
            SetTypeData();
            // Index 0 is set only when the combo has items, since any index on an empty combo is
            // out of range.
            if (cmbRM010.Items.Count > 0)
            {
                cmbRM010.SelectedIndex = 0;
            }
            //型式情報①③④表示
            _tabPageMngType.ChangeTabPageVisible((int)SyogenApConst.TYPE_TABPAGE_ENUM.TAB_MAIN, false);
            // The list tab is hidden and the lookup and edit tabs are shown, so the edit pages
            // take the list's place.
            _tabPageMngType.ChangeTabPageVisible((int)SyogenApConst.TYPE_TABPAGE_ENUM.TAB_LOOKUP, true);
            _tabPageMngType.ChangeTabPageVisible((int)SyogenApConst.TYPE_TABPAGE_ENUM.TAB_EDITADD, true);
            // The combo is then set to the edited row's own RM010 value.
            cmbRM010.SelectedValue = _dtType.Rows[_selectTypeRow][SyogenApConst.G_RM010].ToString();
            _blTypeEdit = false;
            _setTypeData = true;
            this.ResumeLayout();    // 再描画を行うように設定
        }

        /// <summary>
        /// 型式情報 作成ボタン押下
        /// </summary>
        private void btnMakeType_Click(object sender, EventArgs e)
        {
            this.SuspendLayout();   // 再描画を抑制
            errorProvider1.Clear();
            _typeBtnPush = 型式ボタン状態.作成;
            _setTypeData = false;

            lblTypeTitle.Text = SyogenApConst.TYPE_MAKE_NOW_TITLE;

            // A null model table starts fresh, so the snapshot is an empty table for Cancel to
            // restore.
            if (_dtType == null)
            {
                //オリジナル情報をNew
                _dtTypeOrg = new DataTable();
                //DataTableをNew
                _dtType = new DataTable();
            }
            else
            {
                //オリジナル情報を退避する
                _dtTypeOrg = _dtType.Copy();
            }

            if (_dtCate == null)
            {
                _dtCate = new DataTable();
            }

            // A table started from null has no TITLE_ROW column, so it is added before the new
            // row.
            if (!_dtType.Columns.Contains(SyogenApConst.TITLE_ROW))
            {
                _dtType.Columns.Add(SyogenApConst.TITLE_ROW);
            }

            // The blank row is appended and becomes the edited row at index Count - 1. With three
            // existing rows, the new row is index 3.
            DataRow dr = _dtType.NewRow();
            _dtType.Rows.Add(dr);
            _selectTypeRow = _dtType.Rows.Count - 1;

            AddTypeColumn("RM010");
            AddTypeColumn("RM020");
            AddTypeColumn("RM030");
            AddTypeColumn("M0060");
            AddTypeColumn("M0270");

            //タブページ制御
            //型式情報①
            SetTypeData();
            //型式情報①③④表示
            _tabPageMngType.ChangeTabPageVisible((int)SyogenApConst.TYPE_TABPAGE_ENUM.TAB_MAIN, false);
            _tabPageMngType.ChangeTabPageVisible((int)SyogenApConst.TYPE_TABPAGE_ENUM.TAB_LOOKUP, true);
            _tabPageMngType.ChangeTabPageVisible((int)SyogenApConst.TYPE_TABPAGE_ENUM.TAB_EDITADD, true);

            // No key is preselected for a new model.
            cmbRM010.SelectedIndex = -1;
            _setTypeData = true;
            _blTypeEdit = false;
            this.ResumeLayout(); // 再描画を行うように設定
        }

        /// <summary>
        /// 型式情報 行削除ボタン押下
        /// </summary>
        private void btnDeleteType_Click(object sender, EventArgs e)
        {
            if (dgvType2.SelectedRows.Count == 0)
            {
                return;
            }
            this.SuspendLayout();   // 再描画を抑制

            //型式情報
            DataRow[] drs = _dtType.Select
              (
                   "RM010 = '" + dgvType2["DGV2_RM010", dgvType2.CurrentCell.RowIndex].Value +
                   "' AND RM020 = '" + dgvType2["DGV2_RM020", dgvType2.CurrentCell.RowIndex].Value + 
                   "' AND RM030 = '" + dgvType2["DGV2_RM030", dgvType2.CurrentCell.RowIndex].Value + "'"
                   );

            // Removes every model row whose three keys match the current grid row, then every
            // category row with the same keys, so no categories stay behind without their model.
            // The keys are read from the CurrentCell row.
            foreach (DataRow dr in drs)
            {
                _dtType.Rows.Remove(dr);
            }

            //類別情報
            drs = _dtCate.Select
                (
                    "RV010 = '" + dgvType2["DGV2_RM010", dgvType2.CurrentCell.RowIndex].Value +
                    "' AND RV020 = '" + dgvType2["DGV2_RM020", dgvType2.CurrentCell.RowIndex].Value +
                    "' AND RV030 = '" + dgvType2["DGV2_RM030", dgvType2.CurrentCell.RowIndex].Value + "'"
                    );

            foreach (DataRow dr in drs)
            {
                _dtCate.Rows.Remove(dr);
            }

            int intSelectedIndex;
            // Builds a display copy with a CateCount column holding each model's number of
            // category rows. With no categories, every count is 0.
            var dtType = _dtType.Copy();

            if (_dtCate != null && _dtCate.Rows.Count > 0)
            {
                dtType.Columns.Add("CateCount");
                for (int i = 0; i < dtType.Rows.Count; i++)
                {
                    drs = _dtCate.Select
                                (
                                    "RV010 = '" + dtType.Rows[i]["RM010"] + "' AND RV020 = '" + dtType.Rows[i]["RM020"] + "' AND RV030 = '" + dtType.Rows[i]["RM030"] + "'"
                                    );
                    dtType.Rows[i]["CateCount"] = drs.Length;
                }
            }
            else
            {
                dtType.Columns.Add("CateCount");
                for (int i = 0; i < dtType.Rows.Count; i++)
                {
                    dtType.Rows[i]["CateCount"] = 0;
                }
            }

            //選択行取得
            intSelectedIndex = 0;
            // Keeps the old selected index. If it now lies past the end, the last row is selected
            // instead. Example: with rows 0 to 4 and row 4 deleted, index 4 is out of range, so
            // row 3 is selected.
            if (dgvType2.SelectedRows.Count > 0)
            {
                intSelectedIndex = dgvType2.SelectedRows[0].Index;
            }
            dgvType2.DataSource = dtType;
            //プロパティ設定
            if (intSelectedIndex < dgvType2.Rows.Count)
            {
                dgvType2.Rows[intSelectedIndex].Selected = true;
                dgvType2.Rows[intSelectedIndex].Cells[0].Selected = true;
            }
            else if (dgvType2.Rows.Count > 0)
            {
                dgvType2.Rows[dgvType2.Rows.Count - 1].Selected = true;
                dgvType2.Rows[dgvType2.Rows.Count - 1].Cells[0].Selected = true;
            }

            // The modify and delete buttons are hidden once the list is empty.
            if (_dtType.Rows.Count != 0)
            {
                //修正ボタン・行削除ボタンを表示
                btnModifyType.Visible = true;
                btnDeleteType.Visible = true;
            }
            else
            {
                //修正ボタン・行削除ボタンを非表示
                btnModifyType.Visible = false;
                btnDeleteType.Visible = false;
            }
            // A delete counts as an unsaved change, and the selection index goes back to 0.
            _blFlgCsvSave = false;
            _selectTypeRow = 0;
            this.ResumeLayout();    // 再描画を行うように設定
        }

        /// <summary>
        /// 型式情報 帳票種類コード「選択」ボタン押下
        /// </summary>
        private void btnM0270_Click(object sender, EventArgs e)
        {
            // Opens the style type dialog with the current code. On OK, shows the returned code
            // and the Name of the first _dtStyleType row with that Code.
            var frmStyleTypeDlg = new Dialog.FrmStyleTypeDlg(_dtStyleType, tbxM0270.Text);
            if (frmStyleTypeDlg.ShowDialog() == DialogResult.OK)
            {
                tbxM0270.Text = frmStyleTypeDlg.CheckCode;
                tbxM0270dsp.Text = _dtStyleType.Select("Code = '" + tbxM0270.Text + "'")[0]["Name"].ToString();
            }
        }

        /// <summary>
        /// 型式情報ペイン内 車種ボタン押下
        /// </summary>
        private void btnM0090_Click(object sender, EventArgs e)
        {
            // Only the code is copied back, since this field has no separate name display.
            var frm = new Dialog.FrmCarTypeDlg(tbxM0090.Text);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                tbxM0090.Text = frm.CheckCode;
            }
        }

        private void btnM0100_Click(object sender, EventArgs e)
        {
            // The same oil-kind dialog serves M0100, M0110 and M0120, and each one writes to its
            // own text box.
            var frm = new Dialog.FrmOilKindDlg(tbxM0100.Text);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                tbxM0100.Text = frm.CheckCode;
            }
        }

        private void btnM0110_Click(object sender, EventArgs e)
        {
            var frm = new Dialog.FrmOilKindDlg(tbxM0110.Text);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                tbxM0110.Text = frm.CheckCode;
            }
        }

        private void btnM0120_Click(object sender, EventArgs e)
        {
            var frm = new Dialog.FrmOilKindDlg(tbxM0120.Text);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                tbxM0120.Text = frm.CheckCode;
            }
        }

        /// <summary>
        /// 型式情報ペイン内 エンジン位置ボタン押下
        /// </summary>
        private void btnM0170_Click(object sender, EventArgs e)
        {
            // Works like the style type button, but looks up the shown name in _dtEnginePlace.
            var frm = new Dialog.FrmEnginePlaceDlg(_dtEnginePlace, tbxM0170.Text);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                tbxM0170.Text = frm.CheckCode;
                tbxM0170dsp.Text = _dtEnginePlace.Select("Code = '" + tbxM0170.Text + "'")[0]["Name"].ToString();
            }
        }

        /// <summary>
        /// 型式情報 入力登録ボタン押下
        /// </summary>
        private void btnRegist_Click(object sender, EventArgs e)
        {
            // Copies the screen input into _dtType and then checks only the edited row. That row
            // is imported into an empty clone of _dtType and passed with the car name and style
            // tables to CheckTypeData. Any returned rows become field errors and stop the save.
            errorProvider1.Clear();
            //画面入力情報をデータTableに格納
            RegistTypeData();

            //エラーチェック
            var clsCheckUtil = new CheckUtil();
            DataTable returnDt;   // チェック結果受け取り用テーブル

            DataTable dtType = _dtType.Clone();
            DataRow dr;
            DataTable dtStyle = _dtStyleType.Copy();

            // The edited row is taken from a copy of _dtType before it is imported into the clone.
            dr = _dtType.Copy().Rows[_selectTypeRow];
            dtType.ImportRow(dr);

            //チェック実行
            returnDt = clsCheckUtil.CheckTypeData(dtType, _dtCarName, dtStyle);

            // エラー表示
            if (returnDt.Rows.Count != 0)
            {
                SetErrorType(returnDt);
                MessageBox.Show("入力に誤りがあります。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //型式情報が既に登録済みの場合はエラー
            if (!ChkOverlapType())
            {
                MessageBox.Show("既に登録済みのため、登録できません。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                errorProvider1.SetError(pnlRM010, "既に登録済みです。");
                errorProvider1.SetError(pnlRM020, "既に登録済みです。");
                errorProvider1.SetError(pnlRM030, "既に登録済みです。");
                return;
            }

            //類別情報の型式区分を更新
            if (_dtCate != null && _dtCate.Rows.Count > 0 && _dtTypeOrg.Rows.Count > _selectTypeRow)
            {
                //オリジナル情報から、元の型式区分を取得する
                var strBfRm010 = _dtTypeOrg.Rows[_selectTypeRow][SyogenApConst.G_RM010].ToString();
                var strBfRm020 = _dtTypeOrg.Rows[_selectTypeRow][SyogenApConst.G_RM020].ToString();
                var strBfRm030 = _dtTypeOrg.Rows[_selectTypeRow][SyogenApConst.G_RM030].ToString();

                var foundRows = _dtCate.Select
                                    (
                                     "RV010 = '" + strBfRm010 + "' AND RV020 = '" + strBfRm020 + "' AND RV030 = '" + strBfRm030 + "'"
                                     );
                //該当する類別情報の型式区分を更新する
                for (var i = 0; i < foundRows.Length; i++)
                {
                    foundRows[i]["RV010"] = tbxRM010.Text;
                    foundRows[i]["RV020"] = tbxRM020.Text;
                    foundRows[i]["RV030"] = tbxRM030.Text;
                }
            }

            // Ends edit mode and marks the data unsaved before going back to the list.
            _blTypeEdit = true;
            _blFlgCsvSave = false;

            //一覧表示画面に戻る
            btnFuncType_Click(sender, e);
        }

        /// <summary>
        /// 型式情報 キャンセルボタン押下
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel drops any row added or changed since the snapshot was taken.
            _dtType = _dtTypeOrg.Copy(); //オリジナル情報をリストアする
            _blTypeEdit = true;

            //一覧表示画面に戻る
            btnFuncType_Click(sender, e);
        }

        /// <summary>
        /// 型式情報一覧 類別情報行変更
        /// </summary>
        private void dgvType2_CurrentCellChanged(object sender, EventArgs e)
        {
            // Ignored while in make or modify state, so refilling the list does not move
            // _selectTypeRow away from the row being edited.
            if (_typeBtnPush != 型式ボタン状態.メイン)
            {
                return;
            }
            if (dgvType2.SelectedRows.Count < 1)
            {
                return;
            }

            // Uses the same guards as dgvType_CurrentCellChanged, but here only the selected index
            // is recorded.
            if (dgvType2.SelectedRows.Count != 0 &&
                dgvType2.SelectedRows[0].Index != -1 &&
                dgvType2.SelectedRows[0].Index != _selectTypeRow &&
                dgvType2.Rows.Count == _dtType.Rows.Count)
            {
                _selectTypeRow = dgvType2.SelectedRows[0].Index;
            }
        }
    }
}
