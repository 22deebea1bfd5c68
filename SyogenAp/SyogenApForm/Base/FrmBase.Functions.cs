 /*
  * Switches the main form between its file, type, category, check and print panels, and loads the
  * comma-separated setting files into DataTables. Each panel button first asks the user to confirm
  * when a type or category edit is open (a false edit flag). On Yes it restores the working table
  * from its original copy, then binds copies of _dtType and _dtCate to that panel's grids.
  * Categories are always filtered to the selected type's three key columns and sorted by a
  * four-digit padded G_V0030. The selection fields and the button-state enums carry the chosen
  * rows between visits, so the type and category panels can reselect rows after a modify. Closing
  * the form goes through the same edit and unsaved-file prompts, and each Read method shows an
  * error and rethrows if its file cannot be parsed.
  */
 using SyogenAp.Common;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

using AxCoReportsView;

namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : Form
    {
        //---------------------------------
        // 各ファイル情報
        //---------------------------------

        #region 定義

        private DataTable _dtGas;            // 排ガス
        /// <summary>
        /// Filled by ReadCodeJName with one row per line: Code, TypeCateKbn and ColumnJName.
        /// </summary>
        private DataTable _dtCodeJName;      // カラム和名
        /// <summary>
        /// Filled by ReadStyleType; it starts with Code and Name and gains further columns from the
        /// file's header line.
        /// </summary>
        private DataTable _dtStyleType;      // 様式種別
        /// <summary>
        /// Filled by ReadCarName with Code and Name pairs.
        /// </summary>
        private DataTable _dtCarName;        // 車名

        /// <summary>
        /// Filled by ReadCarFrame; its last row is the blank one appended after the file rows.
        /// </summary>
        private DataTable _dtCarFrame;//.ini
        /// <summary>
        /// Index of the selected type row. btnFuncFile and btnFuncPrint reset it to 0. btnFuncType
        /// keeps it after a modify, and btnFuncCate keeps it unless the category state is メイン.
        /// dgvType4_CurrentCellChanged compares against it to avoid re-filtering a row already
        /// shown.
        /// </summary>
        private int _selectTypeRow;
        private int _selectCateRow;
        /// <summary>
        /// Row of dgvCate3 to reselect when the category panel is reopened in the 修正 state;
        /// btnFuncFile, btnFuncType and btnFuncPrint reset it to 0, btnFuncCate does not.
        /// </summary>
        private int _selectDgvCateRow;

        /// <summary>
        /// These show or hide the type panel's and the category panel's tab pages by the integer
        /// values of TYPE_TABPAGE_ENUM and CATE_TABPAGE_ENUM.
        /// </summary>
        private SyogenAp.Common.TabPageManager _tabPageMngType = null;
        private SyogenAp.Common.TabPageManager _tabPageMngCate = null;

        #endregion

        /// <summary>
        /// Refreshes dgvCate4 with the categories of the type row just selected in dgvType4, using
        /// the same filter that btnFuncPrint_Click applies for row 0.
        /// </summary>
        private void dgvType4_CurrentCellChanged(object sender, EventArgs e)
        {
            // With nothing selected, for example while the grid is being rebound, there is no type
            // row to filter by.
            if (this.dgvType4.SelectedRows.Count < 1)
            {
                return;
            }
            //　チェック処理
            if (this.dgvType4.SelectedRows.Count != 0 &&
                this.dgvType4.SelectedRows[0].Index != -1 &&
                this.dgvType4.SelectedRows[0].Index != this._selectTypeRow &&
                this.dgvType4.Rows.Count == this._dtType.Rows.Count)
            {
                // The refresh runs only for a real change of row, and only while the grid holds as
                // many rows as _dtType, as it does once bound to a copy of it. Recording the index
                // first means that reselecting the same row, including the row 0 chosen by
                // btnFuncPrint_Click, does not rebuild the list.
                this._selectTypeRow = this.dgvType4.SelectedRows[0].Index;
                // Padding is done on a copy so that _dtCate keeps its stored values.
                DataTable copyCate = this._dtCate.Copy();

                // 類別番号の書式を変換処理
                for (int i = 0; i < copyCate.Rows.Count; i++)
                {
                    // The value is read from _dtCate at the same index, which lines up because
                    // Copy keeps row order. Padding to four digits makes the text sort numeric for
                    // values of up to four digits: 9 becomes 0009 and sorts before 0010. A value
                    // that is not an integer makes int.Parse throw.
                    copyCate.Rows[i][SyogenApConst.G_V0030] = string.Format("{0:D4}", int.Parse(this._dtCate.Rows[i][SyogenApConst.G_V0030].ToString()));
                }

                // 型式の形式で表示
                DataView view = new DataView(copyCate, "RV010 = '" + this.dgvType4["DGV4_RM010", this.dgvType4.SelectedRows[0].Index].Value + "'" +
                                                            " AND RV020 = '" + this.dgvType4["DGV4_RM020", this.dgvType4.SelectedRows[0].Index].Value + "'" +
                                                            " AND RV030 = '" + this.dgvType4["DGV4_RM030", this.dgvType4.SelectedRows[0].Index].Value + "'", SyogenApConst.G_V0030, DataViewRowState.CurrentRows);
                // The view keeps only categories whose RV010, RV020 and RV030 equal the selected
                // type's RM010, RM020 and RM030, sorted by the padded G_V0030. ToTable gives the
                // grid its own table, separate from copyCate.
                this.dgvCate4.DataSource = view.ToTable();
            }
        }

        //　型式選択を処理
        private void btnFuncFile_Click(object sender, EventArgs e)
        {
            // A false flag means a type edit is open. The user must confirm leaving it, and
            // answering No returns with the current panel unchanged.
            if (!_blTypeEdit)
            {
                if (MessageBox.Show("型式情報を編集しています。\r\n型式作成処理を終了しますか？", "",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // Yes discards the edits by restoring the working table from _dtTypeOrg and marks
                // the edit finished. The category check is an else-if, so only one prompt appears
                // even if both flags are false.
                _dtType = _dtTypeOrg.Copy();
                _blTypeEdit = true;
            }
            else if (!_blCateEdit)
            {
                if (MessageBox.Show("類別情報を編集しています。\r\n類別作成処理を終了しますか？", "",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // 単一データ操作（メイン画面で処理を行ったとき
                _cateBtnPush = FrmBase.類別ボタン状態.メイン;

                // Category edits are discarded the same way, from _dtCateOrg.
                _dtCate = _dtCateOrg.Copy();
                _blCateEdit = true;

            }
            // The file panel always opens on the first type and its categories.
            _selectTypeRow = 0;
            _selectCateRow = 0;
            _selectDgvCateRow = 0;
            // SuspendLayout and ResumeLayout bracket the rebinding and panel switch so that the
            // form lays out once.
            this.SuspendLayout();

            //型式が存在する場合、型式行を格納する
            if (this._dtType != null && this._dtType.Rows.Count > 0)
            {
                // The grid gets a copy, so edits made in the grid do not reach _dtType.
                DataTable copyType = this._dtType.Copy();
                this.dgvType.DataSource = copyType;

                // The filter below uses _selectTypeRow, which is 0 here, so the categories shown
                // belong to the first type row.
                if (this._dtCate != null && this._dtCate.Rows.Count > 0)
                {
                    //類別存在する場合は、類別を格納
                    DataTable copyCate = this._dtCate.Copy();

                    // 類別番号の書式を変換処理
                    for (int i = 0; i < copyCate.Rows.Count; i++)
                    {
                        copyCate.Rows[i][SyogenApConst.G_V0030] = string.Format("{0:D4}", int.Parse(this._dtCate.Rows[i][SyogenApConst.G_V0030].ToString()));
                    }

                    // 型式の形式で表示
                    DataView view = new DataView(copyCate, "RV010 = '" + copyType.Rows[this._selectTypeRow]["RM010"].ToString() + "'" +
                                                                          " AND RV020 = '" + copyType.Rows[this._selectTypeRow]["RM020"].ToString() + "'" +
                                                                         " AND RV030 = '" + copyType.Rows[this._selectTypeRow]["RM030"].ToString() + "'", SyogenApConst.G_V0030, DataViewRowState.CurrentRows);
                    this.dgvCate.DataSource = view.ToTable();
                }
                else if (this._dtCate.Rows.Count == 0)
                {
                    //保存してない場合は、リスト取得には保存している情報を取得
                    this.dgvCate.DataSource = this._dtCate.Copy();
                }

            }
            else if (this._dtType != null && this._dtType.Rows.Count == 0)
            {
                //保存してない場合は、リスト取得には保存している情報を取得
                DataTable copyType = this._dtType.Copy();
                this.dgvType.DataSource = copyType;
                if (this._dtCate != null)
                {
                    //保存してない場合は、リスト取得には保存している情報を取得
                    this.dgvCate.DataSource = this._dtCate.Copy();
                }
            }


            //パネルの非表示・表示
            this.pnlCate.Visible = false;
            // Only one function panel is visible at a time; each button hides the other four.
            this.pnlType.Visible = false;
            this.pnlCheck.Visible = false;
            this.pnlPrint.Visible = false;
            this.pnlFile.Visible = true;

            // Row 0 is chosen because _selectTypeRow was just reset; the count check avoids
            // indexing an empty grid.
            if (this.dgvType.Rows.Count > 0)
            {
                this.dgvType.Rows[_selectTypeRow].Selected = true;
            }

            // 選択状態にする
            if (this.dgvCate.Rows.Count > 0)
            {
                // The category list is sorted by G_V0030, so the first row has the lowest number.
                this.dgvCate.Rows[0].Selected = true;
            }
            this.ResumeLayout();
        }

        //　型式情報登録を処理
        private void btnFuncType_Click(object sender, EventArgs e)
        {
            // Same leave-edit confirmation as in btnFuncFile_Click.
            if (!_blTypeEdit)
            {
                if (MessageBox.Show("型式情報を編集しています。\r\n型式作成処理を終了しますか？", "",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                _dtType = _dtTypeOrg.Copy();
                _blTypeEdit = true;
            }
            else if (!_blCateEdit)
            {
                if (MessageBox.Show("類別情報を編集しています。\r\n類別作成処理を終了しますか？", "",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // 単一データ操作（メイン画面で処理を行ったとき
                _cateBtnPush = FrmBase.類別ボタン状態.メイン;

                _dtCate = _dtCateOrg.Copy();
                _blCateEdit = true;

            }
            // 修正がクリックされた場合のみ　※1
            if (_typeBtnPush != FrmBase.型式ボタン状態.修正)
            {
                // When the panel is reopened in the 修正 state, the previous selection is kept so
                // the modified row stays selected; otherwise it starts at the top. The state is
                // set back to メイン further down, so the next plain visit starts at row 0 again. A
                // kept index must still exist in dgvType2, or the selection below throws.
                _selectTypeRow = 0;
                _selectCateRow = 0;
            }
            _selectDgvCateRow = 0;

            //更新停止
            LockRepaint();

            // LockRepaint is called before the try, so UnLockRepaint in the finally block runs
            // even if binding throws.
            try
            {
                this.SuspendLayout();

                //型式が存在する場合、型式をそのまま格納する
                if (this._dtType != null && this._dtType.Rows.Count > 0)
                {
                    // CateCount is added to this copy only, so _dtType keeps its schema. For
                    // example, a type with RM010..RM030 of A, B and C, plus three category rows
                    // whose RV010..RV030 are A, B and C, gets a CateCount of 3.
                    DataTable copyType = this._dtType.Copy();                   

                    //残数計算
                    DataRow[] cateRows;

                    //2014/10/07 行変更
                    if (this._dtCate != null && this._dtCate.Rows.Count > 0)
                    {
                        //不正データ対応
                        copyType.Columns.Add("CateCount");

                        //存在している場合
                        for (int iTypeCounter = 0; iTypeCounter < copyType.Rows.Count; iTypeCounter++)
                        {
                            //検索
                            cateRows = this._dtCate.Select(@"RV010 = '" + copyType.Rows[iTypeCounter]["RM010"] +
                                                        @"' AND RV020 = '" + copyType.Rows[iTypeCounter]["RM020"] +
                                                        @"' AND RV030 = '" + copyType.Rows[iTypeCounter]["RM030"] + @"'");

                            //Indexで列番号を動的して入力
                            copyType.Rows[iTypeCounter]["CateCount"] = cateRows.Length;
                        }
                    }
                    else
                    {
                        //不正データ対応
                        copyType.Columns.Add("CateCount");

                        // Without any categories, every type gets a count of 0.
                        for (int iTypeCounter = 0; iTypeCounter < copyType.Rows.Count; iTypeCounter++)
                        {

                            //存在しない場合                        
                            copyType.Rows[iTypeCounter]["CateCount"] = 0;

                        }
                    }

                    // データ型式の形式の格納
                    this.dgvType2.DataSource = copyType;

                    //型式情報の修正・削除ボタンの表示
                    this.btnModifyType.Visible = true;
                    // Modify and delete are made visible only here, when there are type rows to
                    // act on.
                    this.btnDeleteType.Visible = true;
                }

                //各ボタンの表示・非表示
                this.pnlFile.Visible = false;
                this.pnlCate.Visible = false;
                this.pnlCheck.Visible = false;
                this.pnlPrint.Visible = false;


                //タブの非表示・表示
                this._tabPageMngType.ChangeTabPageVisible((int)SyogenAp.Common.SyogenApConst.TYPE_TABPAGE_ENUM.TAB_MAIN, true);
                // Only the main tab of the type panel stays shown.
                this._tabPageMngType.ChangeTabPageVisible((int)SyogenAp.Common.SyogenApConst.TYPE_TABPAGE_ENUM.TAB_LOOKUP, false);
                this._tabPageMngType.ChangeTabPageVisible((int)SyogenAp.Common.SyogenApConst.TYPE_TABPAGE_ENUM.TAB_EDITADD, false);

                //型タブの表示
                this.pnlType.Visible = true;
                this.lblTypeTitle.Text = SyogenAp.Common.SyogenApConst.TYPE_DEFAULT_NOW_TITLE;

                // データをフォーカスに当てる
                if (this.dgvType2.Rows.Count > 0)
                {
                    // The stored row is selected and, if it is off screen, scrolled to the top of
                    // the view.
                    this.dgvType2.Rows[_selectTypeRow].Selected = true;

                    // Displayed is false while the row is scrolled out of view; setting
                    // FirstDisplayedScrollingRowIndex brings it back.
                    if (!this.dgvType2.SelectedRows[0].Displayed)
                    {
                        this.dgvType2.FirstDisplayedScrollingRowIndex = this.dgvType2.SelectedRows[0].Index;
                    }
                }

                // ボタン状態を戻す
                this._typeBtnPush = FrmBase.型式ボタン状態.メイン;

                this.ResumeLayout();
            }
            finally
            {          
                //更新再開
                UnLockRepaint();
            }

        }

        //　類別情報登録を処理
        private void btnFuncCate_Click(object sender, EventArgs e)
        {
            // Same confirmation as the other buttons. Unlike them, the category branch leaves
            // _cateBtnPush unchanged, so the selection restore below still sees the state set
            // before.
            if (!_blTypeEdit)
            {
                if (MessageBox.Show("型式情報を編集しています。\r\n型式作成処理を終了しますか？", "",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                _dtType = _dtTypeOrg.Copy();
                _blTypeEdit = true;
            }
            else if (!_blCateEdit)
            {
                if (MessageBox.Show("類別情報を編集しています。\r\n類別作成処理を終了しますか？", "",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // Category edits are discarded by reloading from _dtCateOrg.
                _dtCate = _dtCateOrg.Copy();
                _blCateEdit = true;
            }

            //更新停止
            LockRepaint();

            try
            {           
                // From the メイン state the type list starts at row 0; from NONE or 修正 the stored row
                // is kept.
                this.SuspendLayout();

                //メイン画面で操作されてた場合
                if (_cateBtnPush == FrmBase.類別ボタン状態.メイン)
                {
                    // フォーカスを戻す
                    _selectTypeRow = 0;
                }

                // 型式情報が格納されている場合（型式情報
                if (this._dtType != null && this._dtType.Rows.Count > 0)
                {
                    // 型式情報を格納
                    DataTable copyType = this._dtType.Copy();
                    // dgvType3 shows every type. The categories below are filtered by
                    // _selectTypeRow, which must be a valid index into this copy.
                    this.dgvType3.DataSource = copyType;

                    // 類別情報が格納されていた場合（類別情報）
                    if (this._dtCate != null && this._dtCate.Rows.Count > 0)
                    {
                        // 類別情報を格納
                        DataTable copyCate = this._dtCate.Copy();

                        // RowIndex列を追加する
                        copyCate.Columns.Add("RowIndex");

                        // RowIndex列に処理中の行番号を格納する
                        for (int i = 0; i < copyCate.Rows.Count; i++)
                        {
                            // 類別番号の書式を変換処理
                            copyCate.Rows[i][SyogenApConst.G_V0030] = string.Format("{0:D4}", int.Parse(this._dtCate.Rows[i][SyogenApConst.G_V0030].ToString()));

                            // RowIndex stores each row's position in _dtCate. It stays with the
                            // row through the filter and sort below, so a displayed row can be
                            // traced back to its source row.
                            copyCate.Rows[i]["RowIndex"] = i;
                        }

                        //型式情報の選択行と一致するデータのみ表示する
                        DataView view = new DataView(copyCate, "RV010 = '" + copyType.Rows[this._selectTypeRow]["RM010"].ToString() + "'" +
                                                                          " AND RV020 = '" + copyType.Rows[this._selectTypeRow]["RM020"].ToString() + "'" +
                                                                         " AND RV030 = '" + copyType.Rows[this._selectTypeRow]["RM030"].ToString() + "'", SyogenApConst.G_V0030, DataViewRowState.CurrentRows);
                        // Only the selected type's categories are shown, ordered by the padded
                        // number.
                        this.dgvCate3.DataSource = view.ToTable();


                        this.btnMakecate.Visible = true;
                        this.btnModifyCate.Visible = true;
                        this.btnDeleteCate.Visible = true;

                        // With categories present, create, modify and delete all show, and the
                        // no-type message is hidden.
                        this.lblMsgInfoTypeMake.Visible = false;
                    }
                    else
                    {
                        //表示切替
                        this.lblMsgInfoTypeMake.Visible = false;
                        this.btnMakecate.Visible = true;
                        this.btnModifyCate.Visible = false;
                        this.btnDeleteCate.Visible = false;
                        // When there are no categories, dgvCate3 is left unbound and only create
                        // is offered.
                        this.dgvCate3.DataSource = null;
                    }
                }
                else if (this._dtType == null || this._dtType.Rows.Count == 0)
                {
                    // 型式情報が存在しない場合
                    this.lblMsgInfoTypeMake.Visible = true;

                    // With no type rows, all three category buttons are hidden, both grids are
                    // cleared, and the message label is shown instead.
                    this.btnMakecate.Visible = false;
                    this.btnModifyCate.Visible = false;
                    this.btnDeleteCate.Visible = false;
                    dgvType3.DataSource = null;
                    dgvCate3.DataSource = null;
                }

                //各ボタンの表示・非表示
                this.pnlFile.Visible = false;
                this.pnlType.Visible = false;
                this.pnlCheck.Visible = false;
                this.pnlPrint.Visible = false;


                //タブの非表示・表示
                this._tabPageMngCate.ChangeTabPageVisible((int)SyogenAp.Common.SyogenApConst.CATE_TABPAGE_ENUM.TAB_MAIN, true);
                // Only the main tab of the category panel stays shown.
                this._tabPageMngCate.ChangeTabPageVisible((int)SyogenAp.Common.SyogenApConst.CATE_TABPAGE_ENUM.TAB_TYPE_LOOKUP, false);
                this._tabPageMngCate.ChangeTabPageVisible((int)SyogenAp.Common.SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_LOOKUP, false);
                this._tabPageMngCate.ChangeTabPageVisible((int)SyogenAp.Common.SyogenApConst.CATE_TABPAGE_ENUM.TAB_TRIAL, false);
                this._tabPageMngCate.ChangeTabPageVisible((int)SyogenAp.Common.SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_EDITADD, false);
                this._tabPageMngCate.ChangeTabPageVisible((int)SyogenAp.Common.SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_BREAKER, false);
                this._tabPageMngCate.ChangeTabPageVisible((int)SyogenAp.Common.SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_TEST, false);
                this._tabPageMngCate.ChangeTabPageVisible((int)SyogenAp.Common.SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_TEST2, false);

                this.pnlCate.Visible = true;
                this.lblCateTitle.Text = SyogenAp.Common.SyogenApConst.CATE_DEFAULT_NOW_TITLE;

                // NONE reselects only the type row; 修正 also reselects the category row stored in
                // _selectDgvCateRow; メイン selects nothing here. Both indexes must lie within the
                // rows just bound.
                if (this._cateBtnPush == FrmBase.類別ボタン状態.NONE)
                {
                    this.dgvType3.Rows[_selectTypeRow].Selected = true;
                }
                else if (this._cateBtnPush == FrmBase.類別ボタン状態.修正)
                {
                    // 型式情報と類別が選択状態で帰った場合
                    this.dgvType3.Rows[_selectTypeRow].Selected = true;
                    this.dgvCate3.Rows[_selectDgvCateRow].Selected = true;
                }

                // 処理を終了
                this._cateBtnPush = FrmBase.類別ボタン状態.メイン;

                // 情報がある場合
                if (this._dtType != null && this._dtType.Rows.Count > 0)
                {
                    //正しく選択されてない場合は、先頭層へフォーカスを移動
                    if (this.dgvType3.SelectedRows.Count > 0 &&
                        !this.dgvType3.SelectedRows[0].Displayed)
                    {
                        // This scrolls the selected type into view; the SelectedRows check covers
                        // the case where nothing was selected.
                        this.dgvType3.FirstDisplayedScrollingRowIndex = this.dgvType3.SelectedRows[0].Index;
                    }

                    //作成ボタンのみ表示する処理
                    if (this.dgvCate3.DataSource == null ||
                        ((DataTable)this.dgvCate3.DataSource).Rows.Count == 0)
                    {
                        //新規登録ボタンのみ表示
                        this.btnMakecate.Visible = true;

                        // The buttons are decided again from what dgvCate3 actually holds. A
                        // filter that matched no categories leaves an empty table, so modify and
                        // delete are hidden even though _dtCate has rows.
                        this.btnModifyCate.Visible = false;
                        this.btnDeleteCate.Visible = false;
                    }
                    else
                    {
                        //どっちも表示
                        this.btnMakecate.Visible = true;

                        //2014/10/08 常時表示
                        this.btnModifyCate.Visible = true;
                        this.btnDeleteCate.Visible = true;

                        // The selected category, such as the one restored for 修正, is scrolled into
                        // view the same way as the type row.
                        if (this.dgvCate3.SelectedRows.Count > 0 && !this.dgvCate3.SelectedRows[0].Displayed)
                        {
                            this.dgvCate3.FirstDisplayedScrollingRowIndex = this.dgvCate3.SelectedRows[0].Index;
                        }
                    }

                }

                this.ResumeLayout();
            }
            finally
            {          
                //更新再開
                UnLockRepaint();
            }        
        }

        //　試験情報登録を処理
        private void btnFuncCheck_Click(object sender, EventArgs e)
        {
            // Same leave-edit confirmation as the other panel buttons.
            if (!_blTypeEdit)
            {
                if (MessageBox.Show("型式情報を編集しています。\r\n型式作成処理を終了しますか？", "",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                _dtType = _dtTypeOrg.Copy();
                _blTypeEdit = true;
            }
            else if (!_blCateEdit)
            {
                if (MessageBox.Show("類別情報を編集しています。\r\n類別作成処理を終了しますか？", "",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // 単一データ操作（メイン画面で処理を行ったとき
                _cateBtnPush = FrmBase.類別ボタン状態.メイン;

                _dtCate = _dtCateOrg.Copy();
                _blCateEdit = true;

            }
            this.SuspendLayout();

            //型式が存在しない場合、初期メッセージを表示する
            if (this._dtType == null || this._dtType.Rows.Count == 0)
            {
                // The placeholder is written only when there are no types; otherwise the previous
                // check result stays in the box.
                tbxErrorInfo.Text = "ここにチェック結果を表示します。";

            }

            //パネルの非表示・表示
            this.pnlCate.Visible = false;
            this.pnlType.Visible = false;
            this.pnlFile.Visible = false;
            this.pnlPrint.Visible = false;
            this.pnlCheck.Visible = true;

            this.ResumeLayout();
        }

        //　コード変換を処理
        private void btnFuncPrint_Click(object sender, EventArgs e)
        {
            // Same leave-edit confirmation as the other panel buttons.
            if (!_blTypeEdit)
            {
                if (MessageBox.Show("型式情報を編集しています。\r\n型式作成処理を終了しますか？", "",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                _dtType = _dtTypeOrg.Copy();
                _blTypeEdit = true;
            }
            else if (!_blCateEdit)
            {
                if (MessageBox.Show("類別情報を編集しています。\r\n類別作成処理を終了しますか？", "",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // 単一データ操作（メイン画面で処理を行ったとき
                _cateBtnPush = FrmBase.類別ボタン状態.メイン;

                _dtCate = _dtCateOrg.Copy();
                _blCateEdit = true;

            }
            // As in btnFuncFile_Click, the print panel always starts on the first type.
            _selectTypeRow = 0;
            _selectCateRow = 0;
            _selectDgvCateRow = 0;
            this.SuspendLayout();

            //型式が存在する場合、型式行を格納する
            if (this._dtType != null && this._dtType.Rows.Count > 0)
            {
                // dgvType4 and dgvType5 are bound to the same copied table.
                DataTable copyType = this._dtType.Copy();
                this.dgvType4.DataSource = copyType;
                this.dgvType5.DataSource = copyType;

                if (this._dtCate != null && this._dtCate.Rows.Count > 0)
                {
                    //類別存在する場合は、類別を格納
                    DataTable copyCate = this._dtCate.Copy();

                    // 類別番号の書式を変換処理
                    for (int i = 0; i < copyCate.Rows.Count; i++)
                    {
                        // This uses the same four-digit padding as dgvType4_CurrentCellChanged, so
                        // the initial list and later refreshes sort alike.
                        copyCate.Rows[i][SyogenApConst.G_V0030] = string.Format("{0:D4}", int.Parse(this._dtCate.Rows[i][SyogenApConst.G_V0030].ToString()));
                    }

                    // 型式の形式で表示
                    DataView view = new DataView(copyCate, "RV010 = '" + copyType.Rows[this._selectTypeRow]["RM010"].ToString() + "'" +
                                                                          " AND RV020 = '" + copyType.Rows[this._selectTypeRow]["RM020"].ToString() + "'" +
                                                                         " AND RV030 = '" + copyType.Rows[this._selectTypeRow]["RM030"].ToString() + "'", SyogenApConst.G_V0030, DataViewRowState.CurrentRows);
                    this.dgvCate4.DataSource = view.ToTable();
                }
                else if (this._dtCate.Rows.Count == 0)
                {
                    //保存してない場合は、リスト取得には保存している情報を取得
                    this.dgvCate4.DataSource = this._dtCate.Copy();
                }

            }
            else if (this._dtType != null && this._dtType.Rows.Count == 0)
            {
                //保存してない場合は、リスト取得には保存している情報を取得
                DataTable copyType = this._dtType.Copy();
                this.dgvType4.DataSource = copyType;
                this.dgvType5.DataSource = copyType;

                // With no type row to filter by, the category list is left empty.
                if (this._dtCate != null && this._dtCate.Rows.Count > 0 && copyType.Rows.Count > this._selectTypeRow)
                {
                    //類別存在する場合は、類別を格納
                    DataTable copyCate = this._dtCate.Copy();

                    // 類別番号の書式を変換処理
                    for (int i = 0; i < copyCate.Rows.Count; i++)
                    {
                        copyCate.Rows[i][SyogenApConst.G_V0030] = string.Format("{0:D4}", int.Parse(this._dtCate.Rows[i][SyogenApConst.G_V0030].ToString()));
                    }

                    // 型式の形式で表示
                    DataView view = new DataView(copyCate, "RV010 = '" + copyType.Rows[this._selectTypeRow]["RM010"].ToString() + "'" +
                                                                          " AND RV020 = '" + copyType.Rows[this._selectTypeRow]["RM020"].ToString() + "'" +
                                                                         " AND RV030 = '" + copyType.Rows[this._selectTypeRow]["RM030"].ToString() + "'", SyogenApConst.G_V0030, DataViewRowState.CurrentRows);
                    this.dgvCate4.DataSource = view.ToTable();
                }
                else
                {
                    //保存してない場合は、リスト取得には保存している情報を取得
                    this.dgvCate4.DataSource = this._dtCate.Clone();
                }
            }


            //パネルの非表示・表示
            this.pnlCate.Visible = false;
            this.pnlType.Visible = false;
            this.pnlFile.Visible = false;
            this.pnlCheck.Visible = false;
            this.pnlPrint.Visible = true;

            if (this.dgvType4.Rows.Count > 0)
            {
                // Row 0 matches _selectTypeRow, so dgvType4_CurrentCellChanged skips re-filtering
                // if it fires for this row.
                this.dgvType4.Rows[_selectTypeRow].Selected = true;
            }

            // 選択状態にする
            if (this.dgvCate4.Rows.Count > 0)
            {
                // The first category, with the lowest padded number, is selected.
                this.dgvCate4.Rows[0].Selected = true;

            }
            this.ResumeLayout();
        }

        /// <summary>
        /// SetStyle turns on double buffering, with all painting done in WM_PAINT, which reduces
        /// flicker during panel switches.
        /// </summary>
        private void FrmBase_Load(object sender, EventArgs e)
        {
            //画面の描写をダブルバッファリング 
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        //　画面を閉じる時の処理
        private void FrmBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A false flag again means an edit is open. Every No sets e.Cancel and returns, so the
            // form stays open; Yes moves on to the next prompt.
            if (this._blTypeEdit == false)
            {
                // 終了確認メッセージ表示
                if (MessageBox.Show("型式情報を編集しています。\r\n終了しますか？", "",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    //「いいえ」が押されたとき
                    e.Cancel = true;

                    return;
                }

                // Example: with a type edit open and _blFlgCsvSave false, the user answers two
                // prompts, and the form closes only on Yes to both.
                if (this._blFlgCsvSave == false)
                {
                    // 終了確認メッセージ表示
                    if (MessageBox.Show("ファイルに保存していない情報があります。\r\n終了しますか？", "",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        //「いいえ」が押されたとき
                        e.Cancel = true;

                        return;
                    }
                }
            }
            else if (this._blCateEdit == false)
            {
                // 終了確認メッセージ表示
                if (MessageBox.Show("類別情報を編集しています。\r\n終了しますか？", "",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    //「いいえ」が押されたとき
                    e.Cancel = true;

                    return;
                }               

                // The category branch asks the same unsaved-file question after its edit prompt.
                if (this._blFlgCsvSave == false)
                {
                    // 終了確認メッセージ表示
                    if (MessageBox.Show("ファイルに保存していない情報があります。\r\n終了しますか？", "",
                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        //「いいえ」が押されたとき
                        e.Cancel = true;

                        return;
                    }
                }

            }
            else if (this._blFlgCsvSave == false)
            {
                // 終了確認メッセージ表示
                if (MessageBox.Show("ファイルに保存していない情報があります。\r\n終了しますか？", "",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    //「いいえ」が押されたとき
                    e.Cancel = true;

                    return;
                }
            }
            else
            {
                // With no open edit and everything saved, one general prompt still asks before
                // closing.
                if (MessageBox.Show("終了しますか？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    //「いいえ」が押されたとき
                    e.Cancel = true;
                }
            }
        }

        //--------------------------------------
        //　各マスタの読み込み処理 - SyogenapMainで読み込み処理を行って下さい。
        //--------------------------------------

        //　様式種別設定ファイル読み込み処理
        private void ReadStyleType()
        {
            // Reads StyleType.ini from the Setting folder, relative to the current working
            // directory, as Shift_JIS comma-separated fields.
            try
            {
                _dtStyleType = new DataTable();
                _dtStyleType.Columns.Add("Code");
                _dtStyleType.Columns.Add("Name");
                Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(".\\Setting\\StyleType.ini",
                                                                                                                        System.Text.Encoding.GetEncoding("Shift_JIS"));
                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                parser.SetDelimiters(",");
                string[] columnNames = null;
                int rowIndex = 0;

                while (!parser.EndOfData)
                {
                    string[] row = parser.ReadFields();

                    // A line whose first field is CODE adds a row whose Code and Name come from
                    // its second and third fields, so the line needs at least three fields.
                    if (row[0].Equals("CODE"))
                    {
                        DataRow newRow = _dtStyleType.NewRow();
                        newRow["Code"] = row[1];
                        newRow["Name"] = row[2];
                        _dtStyleType.Rows.Add(newRow);
                    }
                    else if (row[0].Equals(SyogenApConst.G_RM010))
                    {
                        // カラムを設定
                        columnNames = row;
                        // The header line names extra columns. Names already in the table are
                        // skipped, so a repeated header adds nothing.
                        foreach (string column in row)
                        {
                            if (!_dtStyleType.Columns.Contains(column))
                                _dtStyleType.Columns.Add(column);
                        }
                    }
                    else
                    {
                        // This needs a header line to come before any data line, at least
                        // rowIndex + 1 rows already in the table, and at least as many fields as
                        // the header has.
                        for (int i = 0; i < columnNames.Length; i++)
                        {
                            // Data lines fill earlier rows in order. The first data line writes
                            // into row 0, the row added by the first CODE line; the second writes
                            // into row 1, and so on.
                            _dtStyleType.Rows[rowIndex][columnNames[i]] = row[i];
                        }
                        rowIndex++;
                    }

                }
                parser.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("様式種別設定ファイルの読込に失敗しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // After the message the exception is thrown again, so the caller's load also
                // fails.
                throw ex;
            }
        }

        //　車名設定ファイル読み込み処理
        private void ReadCarName()
        {
            try
            {
                _dtCarName = new DataTable();
                _dtCarName.Columns.Add("Code");
                _dtCarName.Columns.Add("Name");

                // The path is relative to the current working directory; a missing file throws
                // here and ends in the catch below.
                Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(".\\CONFIG\\CarName.ini",
                                                                                                                         System.Text.Encoding.GetEncoding("Shift_JIS"));
                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                parser.SetDelimiters(",");

                while (!parser.EndOfData)
                {
                    string[] row = parser.ReadFields();

                    // Code and Name come from the first two fields and later fields are ignored. A
                    // line with fewer than two fields throws and ends in the error message.
                    DataRow newRow = _dtCarName.NewRow();
                    newRow["Code"] = row[0];
                    newRow["Name"] = row[1];
                    _dtCarName.Rows.Add(newRow);
                }
                parser.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("車名設定ファイルの読込に失敗しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
        }

        //　車体の形状
        private void ReadCarFrame()
        {
            try
            {
                _dtCarFrame = new DataTable();
                _dtCarFrame.Columns.Add("Code");
                _dtCarFrame.Columns.Add("Name");
                Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(@".\CONFIG\CarFrame.ini",
                                                                                                                        System.Text.Encoding.GetEncoding("Shift_JIS"));
                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                parser.SetDelimiters(",");
        
                // Same two-field layout as CarName.ini.
                while (!parser.EndOfData)
                {
                    string[] row = parser.ReadFields();

                    DataRow newRow = _dtCarFrame.NewRow();
                    newRow["Code"] = row[0];
                    newRow["Name"] = row[1];
                    _dtCarFrame.Rows.Add(newRow);
                }
                parser.Close();
                // 画面初期表示をブランク表示にするため追加
                DataRow blankRow = _dtCarFrame.NewRow();
                // The blank row is added after all the file rows, so it is the table's last row.
                blankRow["Code"] = "";
                blankRow["Name"] = "";
                _dtCarFrame.Rows.Add(blankRow);
           }
            catch (Exception ex)
            {
                MessageBox.Show("車体の形状設定ファイルの読込に失敗しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
        }

        //　排ガスマスタ読み込み処理
        private void ReadGas()
        {
            try
            {
                _dtGas = new DataTable();
                _dtGas.Columns.Add("Code");
                _dtGas.Columns.Add("Name");
                _dtGas.Columns.Add("GasMark");
                _dtGas.Columns.Add("TestModeKbn");
                Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(@".\CONFIG\Gas.ini",
                                                                                                                        System.Text.Encoding.GetEncoding("Shift_JIS"));
                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                parser.SetDelimiters(",");

                while (!parser.EndOfData)
                {
                    string[] row = parser.ReadFields();

                    // Each line needs at least four fields, taken by position as Code, Name,
                    // GasMark and TestModeKbn.
                    DataRow newRow = _dtGas.NewRow();
                    newRow["Code"] = row[0];
                    newRow["Name"] = row[1];
                    newRow["GasMark"] = row[2];
                    newRow["TestModeKbn"] = row[3];

                    _dtGas.Rows.Add(newRow);
                }
                parser.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("排ガスマスタファイルの読込に失敗しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
        }

        //　カラム和名ファイル読み込み処理
        private void ReadCodeJName()
        {
            // 和名コード対応表マスタ
            try
            {
                _dtCodeJName = new DataTable();
                _dtCodeJName.Columns.Add("Code");
                _dtCodeJName.Columns.Add("TypeCateKbn");
                _dtCodeJName.Columns.Add("ColumnJName");
                Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(@".\Setting\CodeJName.ini",
                                                                                                                            System.Text.Encoding.GetEncoding("Shift_JIS"));
                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                parser.SetDelimiters(",");

                while (!parser.EndOfData)
                {
                    string[] row = parser.ReadFields();

                    // Fields map by position to Code, TypeCateKbn and ColumnJName, so each line
                    // needs at least three.
                    DataRow newRow = _dtCodeJName.NewRow();
                    newRow["Code"] = row[0];
                    newRow["TypeCateKbn"] = row[1];
                    newRow["ColumnJName"] = row[2];

                    _dtCodeJName.Rows.Add(newRow);
                }
                parser.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("カラム和名ファイルの読込に失敗しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Shows the same error-and-rethrow as the other readers, so a bad CodeJName.ini
                // stops the caller's load.
                throw ex;
            }
        }



    }
}
