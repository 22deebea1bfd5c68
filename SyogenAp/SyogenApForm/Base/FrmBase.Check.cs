/*
 * Validates the type (型式) and category (類別) spec tables and closes three panels. btnCheck_Click
 * reads the form's shared tables: _dtType, _dtCate, _dtCodeJName, _dtStyleType, _dtCarName,
 * _dtCarFrame and _dtGas. It runs CheckUtil.CheckBase first and stops if that fails. It then
 * checks type rows one by one, then category rows one by one, then cross-checks door VEN values
 * between the two tables. Every error from the three passes goes into one StringBuilder, which is
 * shown in tbxErrorInfo at the end. lblCateClose_Click uses _blCateEdit and _dtCateOrg to decide
 * whether category edits are kept or dropped when the category panel closes.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using SyogenAp.Common;

namespace SyogenAp.SyogenApForm.Base
{
    /// <summary>
    /// Baseクラス
    /// </summary>
    public partial class FrmBase : Form
    {
        /// <summary>
        /// 類別情報作成パネルの閉じるボタンを押下する。
        /// 類別情報作成パネルを閉じる。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void lblCateClose_Click(object sender, EventArgs e)
        {
            // A false _blCateEdit means the category panel has edits, so the user is asked before
            // it closes; when it is true the panel closes with no prompt.
            if (!_blCateEdit)
            {
                if (MessageBox.Show("類別情報を編集しています。\r\n"
                              + "類別作成処理を終了しますか？",
                              "", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                              == DialogResult.No)
                {
                    // Answering No keeps the panel open with the edits.
                    return;
                }
                // Answering Yes drops the edits by restoring the snapshot, as the function buttons do.
                _dtCate = _dtCateOrg.Copy();
            }
            // Closing resets _blCateEdit to true and the button state to メイン, so the next close
            // does not prompt unless something marks the data as edited again.
            pnlCate.Visible = false;
            _blCateEdit = true;
            _cateBtnPush = 類別ボタン状態.メイン;
        }
        /// <summary>
        /// 型式検査ボタンをクリックします。
        /// 型式の諸元情報の妥当性チェックし、チェック結果を表示する。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            // With no type table or no type rows there is nothing to check, so only a "no spec
            // data" message is shown.
            if (_dtType == null || _dtType.Rows.Count == 0)
            {
                tbxErrorInfo.Text = "諸元表情報がありませんでした。";
                return;
            }

            //文字列ビルダ
            StringBuilder sb = new StringBuilder();

            //チェックユーティリティ
            var cUtil = new CheckUtil();

            // The two per-row checks get a copy of _dtStyleType rather than the shared table
            // itself.
            var dtSty = _dtStyleType.Copy();

            //チェック結果
            var ret = CheckUtil.CheckBase(_dtType, _dtCate, _dtCodeJName);
            // A failed base check returns before tbxErrorInfo is touched, so the box keeps
            // whatever text it already had.
            if (!ret)
            {
                return;
            }

            //型式チェック
            for (var i = 0; i < _dtType.Rows.Count; i++)
            {
                // Clone copies only the schema, so dt is an empty table shaped like _dtType;
                // ImportRow then gives it exactly row i, and the check sees one type at a time.
                var dt = _dtType.Clone();
                DataRow dr;
                dr = _dtType.Copy().Rows[i];
                dt.ImportRow(dr);

                // errInfo rows carry an ngTarget column code and an ngReason text; each row
                // becomes one entry in the message.
                var errInfo = cUtil.CheckTypeData(dt, _dtCarName, dtSty);
                if (errInfo.Rows.Count != 0)
                {
                    for (var j = 0; j < errInfo.Rows.Count; j++)
                    {
                        // The heading is written only while the builder is still empty, so it
                        // appears once before the first error from any of the three passes.
                        if (sb.Length == 0)
                        {
                            sb.Append("以下の項目に誤りがあります。\r\n");
                        }
                        // A type error reads "［RM010］［RM020］［RM030］", a blank line, then
                        // "code(Japanese column name)：reason", followed by another blank line.
                        sb.Append("［");
                        sb.Append(_dtType.Rows[i][SyogenApConst.G_RM010]);
                        sb.Append("］［");
                        sb.Append(_dtType.Rows[i][SyogenApConst.G_RM020]);
                        sb.Append("］［");
                        sb.Append(_dtType.Rows[i][SyogenApConst.G_RM030]);
                        sb.Append("］");
                        sb.Append("\r\n\r\n");
                        sb.Append(errInfo.Rows[j]["ngTarget"]);
                        sb.Append("(");
                        // TypeCateKbn '0' picks the display name for a type column; if no row
                        // matches the code, drTmp[0] throws.
                        var drTmp = _dtCodeJName.Select(
                            "Code = '" + errInfo.Rows[j]["ngTarget"] + "' AND TypeCateKbn = '0'");
                        sb.Append(drTmp[0]["ColumnJName"]);
                        sb.Append(")：");
                        sb.Append(errInfo.Rows[j]["ngReason"]);
                        sb.Append("\r\n\r\n");
                    }
                }
            }
            //類別チェック

            for (var i = 0; i < _dtCate.Rows.Count; i++)
            {
                // Category rows are checked one at a time in the same one-row table form as the
                // type rows.
                var dt = _dtCate.Clone();
                DataRow dr;
                dr = _dtCate.Copy().Rows[i];
                dt.ImportRow(dr);
                // This finds the parent type row, the one whose RM010/RM020/RM030 equal the
                // category's RV010/RV020/RV030. drs[0] below needs at least one such row.
                var drs = _dtType.Select(
                    "RM010 = '" + dr["RV010"] + "'" +
                    " AND RM020 = '" + dr["RV020"] + "'" +
                    " AND RM030 = '" + dr["RV030"] + "'");
                // The parent type's M0270 value is passed to the category check as the style type
                // code.
                var styleTypeCode = drs[0]["M0270"].ToString();
                var carTypeName = string.Empty;
                // carTypeName stays empty when _dtType has no M0090 column. A DBNull value passes
                // the null test and its ToString gives an empty string.
                if (_dtType.Columns.Contains("M0090")
                    && drs[0]["M0090"] != null)
                {
                    carTypeName = drs[0]["M0090"].ToString();
                }

                // Each counter holds how many category rows of the same parent type (not just this
                // row) have that column non-null and non-empty. A counter stays 0 when _dtCate
                // lacks the column.
                var cntV0990 = 0;
                var cntV0995 = 0;
                var cntV0996 = 0;
                var cntV0997 = 0;

                if (_dtCate.Columns.Contains("V0990"))
                {
                    var filledRows = _dtCate.Select(
                        "RV010 = '" + dr["RV010"] + "'" +
                        " AND RV020 = '" + dr["RV020"] + "'" +
                        " AND RV030 = '" + dr["RV030"] + "'" +
                        " AND V0990 is not null and V0990 <> ''");
                    cntV0990 = filledRows.Length;
                }


                if (_dtCate.Columns.Contains("V0995"))
                {
                    var filledRows = _dtCate.Select(
                        "RV010 = '" + dr["RV010"] + "'" +
                        " AND RV020 = '" + dr["RV020"] + "'" +
                        " AND RV030 = '" + dr["RV030"] + "'" +
                        " AND V0995 is not null and V0995 <> ''");
                    cntV0995 = filledRows.Length;
                }
                if (_dtCate.Columns.Contains("V0996"))
                {
                    var filledRows = _dtCate.Select(
                        "RV010 = '" + dr["RV010"] + "'" +
                        " AND RV020 = '" + dr["RV020"] + "'" +
                        " AND RV030 = '" + dr["RV030"] + "'" +
                        " AND V0996 is not null and V0996 <> ''");
                    cntV0996 = filledRows.Length;
                }
                if (_dtCate.Columns.Contains("V0997"))
                {
                    var filledRows = _dtCate.Select(
                        "RV010 = '" + dr["RV010"] + "'" +
                        " AND RV020 = '" + dr["RV020"] + "'" +
                        " AND RV030 = '" + dr["RV030"] + "'" +
                        " AND V0997 is not null and V0997 <> ''");
                    cntV0997 = filledRows.Length;
                }
                // The default is never used as a result, because both branches below always assign
                // TekiyouKbn.
                var TekiyouKbn = true;


                // With the first category column filled, the rule only fails when at least two of
                // the other three are also filled; with it empty, it fails only when all three
                // are. Example: counts 1, 1, 1, 0 (V0990, V0995, V0996, V0997) give false; 0, 1, 1, 0
                // give true.
                if (cntV0990 != 0)
                {
                    if (cntV0995 == 0 && cntV0996 == 0 ||
                        cntV0995 == 0 && cntV0997 == 0 ||
                        cntV0996 == 0 && cntV0997 == 0)
                    {
                        TekiyouKbn = true;

                    }
                    else
                    {
                        TekiyouKbn = false;
                    }
                }
                else
                {
                    if (cntV0995 == 0 || cntV0996 == 0 || cntV0997 == 0)
                    {
                        TekiyouKbn = true;

                    }
                    else
                    {
                        TekiyouKbn = false;
                    }
                }


                // The part of RV020 before its first hyphen is looked up as a Code in _dtGas; for
                // "AB-12" the code is "AB".
                var index = dr["RV020"].ToString().IndexOf('-');
                var testModeKbn = string.Empty;
                // With no hyphen, or no matching _dtGas row, testModeKbn stays empty.
                if (index != -1)
                {
                    var code = dr["RV020"].ToString().Substring(0, index);
                    drs = _dtGas.Select("Code = '" + code + "'");
                    if (drs.Length > 0)
                    {
                        testModeKbn = drs[0]["TestModeKbn"].ToString();
                    }
                }
                // The one-row category table, the style copy, the frame table and the values
                // derived above are passed together, so the result reflects both this row and its
                // parent type.
                var errInfo = cUtil.CheckCateData(dt, dtSty, _dtCarFrame, styleTypeCode, carTypeName, testModeKbn, TekiyouKbn);
                if (errInfo.Rows.Count != 0)
                {
                    for (var j = 0; j < errInfo.Rows.Count; j++)
                    {
                        if (sb.Length == 0)
                        {
                            sb.Append("以下の項目に誤りがあります。\r\n");
                        }
                        sb.Append("［");
                        // A category error adds a fourth bracket to the heading: V0030 padded to
                        // four digits, so 7 becomes "0007". int.Parse throws if V0030 is not an
                        // integer.
                        sb.Append(_dtCate.Rows[i][SyogenApConst.G_RV010]);
                        sb.Append("］［");
                        sb.Append(_dtCate.Rows[i][SyogenApConst.G_RV020]);
                        sb.Append("］［");
                        sb.Append(_dtCate.Rows[i][SyogenApConst.G_RV030]);
                        sb.Append("］［");
                        sb.Append(string.Format("{0:D4}",
                            int.Parse(_dtCate.Rows[i][SyogenApConst.G_V0030].ToString())));
                        sb.Append("］");
                        sb.Append("\r\n\r\n");
                        sb.Append(errInfo.Rows[j]["ngTarget"]);
                        sb.Append("(");
                        // TypeCateKbn '1' picks the display name for a category column; a code
                        // with no match makes drs[0] throw.
                        drs = _dtCodeJName.Select(
                            "Code = '" + errInfo.Rows[j]["ngTarget"] + "' AND TypeCateKbn = '1'");
                        sb.Append(drs[0]["ColumnJName"]);
                        sb.Append(")：");
                        sb.Append(errInfo.Rows[j]["ngReason"]);
                        sb.Append("\r\n\r\n");
                    }
                }
            }

            // The third pass reports category rows that set a door VEN value while their parent
            // type already sets the same side's VEN.
            for (int i = 0; i < _dtType.Rows.Count; i++)
            {
                string ven_m0130 = "";
                string ven_m0140 = "";
                DataRow[] drs;

                // A VEN value counts only when the column exists and the cell text is non-empty;
                // otherwise it stays "", which turns that side's check off.
                if (_dtType.Columns.Contains("M0130") && !string.IsNullOrEmpty(_dtType.Rows[i]["M0130"].ToString()))
                {
                    ven_m0130 = _dtType.Rows[i]["M0130"].ToString();
                }
                if (_dtType.Columns.Contains("M0140") && !string.IsNullOrEmpty(_dtType.Rows[i]["M0140"].ToString()))
                {
                    ven_m0140 = _dtType.Rows[i]["M0140"].ToString();
                }

                //型式の左ドアVEN・右ドアVENどちらかの入力が型式情報にあれば左右どちらかのドアディンプルの入力が許可されない。
                if (!string.IsNullOrEmpty(ven_m0130) || !string.IsNullOrEmpty(ven_m0140))
                {
                    // This selects every category row belonging to type row i. The select sorts by
                    // V0030, then Array.Sort with SorterCate reorders the array, so SorterCate
                    // decides the order of the messages.
                    var drCate = _dtCate.Select(
                        SyogenApConst.G_RV010 + " = '" + _dtType.Rows[i][SyogenApConst.G_RM010] + "'" +
                        " AND " + SyogenApConst.G_RV020 + " = '" + _dtType.Rows[i][SyogenApConst.G_RM020] + "'" +
                        " AND " + SyogenApConst.G_RV030 + " = '" + _dtType.Rows[i][SyogenApConst.G_RM030] + "'",
                        SyogenApConst.G_V0030);
                    System.Array.Sort(drCate, new SorterCate());

                    // m0130Written makes the type-level M0130 message appear once per type, ahead
                    // of the first offending category row, however many category rows set V1300.
                    bool m0130Written = false;
                    for (int j = 0; j < drCate.Length; j++)
                    {
                        // GetCategoryIndex maps the four key values to a row index k, which is
                        // used to read V1300 from _dtCate itself rather than from drCate[j].
                        int k = GetCategoryIndex(drCate[j][SyogenApConst.G_RV010].ToString(),
                                                 drCate[j][SyogenApConst.G_RV020].ToString(),
                                                 drCate[j][SyogenApConst.G_RV030].ToString(),
                                                 drCate[j][SyogenApConst.G_V0030].ToString());
                        //左ドアVEN
                        if (_dtCate.Columns.Contains("V1300") && !string.IsNullOrEmpty(_dtCate.Rows[k]["V1300"].ToString())
                            && !string.IsNullOrEmpty(ven_m0130))
                        {
                            // The first hit writes a three-bracket type message, which says M0130
                            // is also set in the category data.
                            if (!m0130Written)
                            {
                                if (sb.Length == 0)
                                {
                                    sb.Append("以下の項目に誤りがあります。\r\n");
                                }
                                sb.Append("［");
                                sb.Append(_dtType.Rows[i][SyogenApConst.G_RM010]);
                                sb.Append("］［");
                                sb.Append(_dtType.Rows[i][SyogenApConst.G_RM020]);
                                sb.Append("］［");
                                sb.Append(_dtType.Rows[i][SyogenApConst.G_RM030]);
                                sb.Append("］");
                                sb.Append("\r\n\r\n");
                                sb.Append("M0130");
                                sb.Append("(");
                                drs = _dtCodeJName.Select(
                                    "Code = 'M0130' AND TypeCateKbn = '0'");
                                sb.Append(drs[0]["ColumnJName"]);
                                sb.Append(")：");
                                sb.Append("類別情報に設定されています。");
                                sb.Append("\r\n\r\n");
                                m0130Written = true;
                            }
                            // Each offending category row then gets its own four-bracket message,
                            // which says V1300 is already set on the type.
                            if (sb.Length == 0)
                            {
                                sb.Append("以下の項目に誤りがあります。\r\n");
                            }
                            sb.Append("［");
                            sb.Append(_dtType.Rows[i][SyogenApConst.G_RM010]);
                            sb.Append("］［");
                            sb.Append(_dtType.Rows[i][SyogenApConst.G_RM020]);
                            sb.Append("］［");
                            sb.Append(_dtType.Rows[i][SyogenApConst.G_RM030]);
                            sb.Append("］［");
                            // The category number comes from drCate[j] and is padded to four
                            // digits, the same way as in the category pass.
                            sb.Append(string.Format("{0:D4}",
                                int.Parse(drCate[j][SyogenApConst.G_V0030].ToString())));
                            sb.Append("］");
                            sb.Append("\r\n\r\n");
                            sb.Append("V1300");
                            sb.Append("(");
                            drs = _dtCodeJName.Select(
                                "Code = 'V1300' AND TypeCateKbn = '1'");
                            sb.Append(drs[0]["ColumnJName"]);
                            sb.Append(")：");
                            sb.Append("既に型式情報に設定されています。");
                            sb.Append("\r\n\r\n");
                        }
                    }
                    // The right-door check repeats the left-door logic with M0140/V1310 and its
                    // own once-per-type flag, so the left and right messages are grouped
                    // separately.
                    bool m0140Written = false;
                    for (int j = 0; j < drCate.Length; j++)
                    {
                        int k = GetCategoryIndex(drCate[j][SyogenApConst.G_RV010].ToString(),
                                                 drCate[j][SyogenApConst.G_RV020].ToString(),
                                                 drCate[j][SyogenApConst.G_RV030].ToString(),
                                                 drCate[j][SyogenApConst.G_V0030].ToString());
                        //右ドアVEN
                        if (_dtCate.Columns.Contains("V1310") && !string.IsNullOrEmpty(_dtCate.Rows[k]["V1310"].ToString())
                             && !string.IsNullOrEmpty(ven_m0140))
                        {
                            // The first offending category row writes the M0140 type message once,
                            // before any V1310 row messages for this type.
                            if (!m0140Written)
                            {
                                if (sb.Length == 0)
                                {
                                    sb.Append("以下の項目に誤りがあります。\r\n");
                                }
                                sb.Append("［");
                                sb.Append(_dtType.Rows[i][SyogenApConst.G_RM010]);
                                sb.Append("］［");
                                sb.Append(_dtType.Rows[i][SyogenApConst.G_RM020]);
                                sb.Append("］［");
                                sb.Append(_dtType.Rows[i][SyogenApConst.G_RM030]);
                                sb.Append("］");
                                sb.Append("\r\n\r\n");
                                sb.Append("M0140");
                                sb.Append("(");
                                drs = _dtCodeJName.Select(
                                    "Code = 'M0140' AND TypeCateKbn = '0'");
                                sb.Append(drs[0]["ColumnJName"]);
                                sb.Append(")：");
                                sb.Append("類別情報に設定されています。");
                                sb.Append("\r\n\r\n");
                                m0140Written = true;
                            }
                            // Every category row with V1310 filled gets its own message, whether
                            // or not it triggered the type message.
                            if (sb.Length == 0)
                            {
                                sb.Append("以下の項目に誤りがあります。\r\n");
                            }
                            sb.Append("［");
                            sb.Append(_dtType.Rows[i][SyogenApConst.G_RM010]);
                            sb.Append("］［");
                            sb.Append(_dtType.Rows[i][SyogenApConst.G_RM020]);
                            sb.Append("］［");
                            sb.Append(_dtType.Rows[i][SyogenApConst.G_RM030]);
                            sb.Append("］［");
                            // The V0030 value is parsed and padded to four digits, as above, and
                            // throws if it is not an integer.
                            sb.Append(string.Format("{0:D4}",
                                int.Parse(drCate[j][SyogenApConst.G_V0030].ToString())));
                            sb.Append("］");
                            sb.Append("\r\n\r\n");
                            sb.Append("V1310");
                            sb.Append("(");
                            drs = _dtCodeJName.Select(
                                "Code = 'V1310' AND TypeCateKbn = '1'");
                            sb.Append(drs[0]["ColumnJName"]);
                            sb.Append(")：");
                            sb.Append("既に型式情報に設定されています。");
                            sb.Append("\r\n\r\n");
                        }
                    }
                }
            }
            //結果表示
            if (sb.Length != 0)
            {
                // If any pass wrote text, the whole accumulated report replaces the box contents;
                // the "no errors" message is used only when all three passes found nothing.
                tbxErrorInfo.Text = sb.ToString();
                return;
            }
            tbxErrorInfo.Text = "誤りはありませんでした。";
        }

        /// <summary>
        /// 型式検査情報のパネルの閉じるボタンを押下する。
        /// 型式検査情報のパネルを閉じる。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void lblCheckClose_Click(object sender, EventArgs e)
        {
            // This only hides the check panel; the text in tbxErrorInfo is left as it is.
            pnlCheck.Visible = false;
        }

        /// <summary>
        /// 印刷パネルの閉じるボタンを押下する。
        /// 印刷パネルを閉じる。
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void lblPrintClose_Click(object sender, EventArgs e)
        {
            // This only hides the print panel; nothing else on the form changes.
            pnlPrint.Visible = false;
        }
    }
}
