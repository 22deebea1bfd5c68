/*
 * Moves data between the type table _dtType and the form's input fields, and checks the type table
 * and the category table _dtCate before they are used further. SetTypeData fills the text boxes
 * from the row at _selectTypeRow, and RegistTypeData writes them back to the same row, so that
 * index must point at an existing row before either runs. ChkKeyitemType and ChkKeyitemCate test
 * the format of the key fields, ChkOverlapType and ChkOverlapCate look for repeated keys, and
 * ChkLinkCategory requires both tables to hold the same key triples. ChkOverlapCate relies on
 * ChkKeyitemCate having passed first. PltTypetoCate copies the M0250 and M0260 values of type rows
 * into the matching category rows, and SetColorCateEgform highlights the V1300 and V1310 fields
 * from the selected type row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyogenAp.Common;


namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : Form
    {
        #region PublicFunction

        /// <summary>
        ///     エンジン型式(RGFORM)設定
        /// </summary>
        private void SetColorCateEgform()
        {
            // Highlights the V1300 and V1310 fields when the selected type row has a non-empty
            // M0130 or M0140. The label is shown if either one is set. A missing column counts as
            // not set.
            bool hasM0130 = false;
            bool hasM0140 = false;

            // The value is read from the row at _selectTypeRow, so that index must be inside
            // _dtType.Rows. The border colour is the same in both branches; only the background
            // colour changes.
            if ((_dtType.Columns.Contains("M0130")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0130"].ToString())))
            {
                // When the row has an M0130 value, the panel and its text box both get
                // NOT_SETTING_BACK_COLOR, so the whole V1300 field changes colour together.
                pnlV1300.BorderColor = Color.MediumBlue;
                pnlV1300.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                tbxV1300.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                hasM0130 = true;
            }
            else
            {
                // Resetting to white is needed because control colours persist between calls.
                // Without this branch, a row with no M0130 would still show the highlight left by
                // a previously selected row that had one.
                pnlV1300.BorderColor = Color.MediumBlue;
                pnlV1300.BackColor = Color.White;
                tbxV1300.BackColor = Color.White;
                hasM0130 = false;
            }
            // M0140 is tested on its own, so each field can be highlighted alone. For example,
            // M0130 = "X" with M0140 empty highlights only V1300 and still shows labelEgform.
            if ((_dtType.Columns.Contains("M0140")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0140"].ToString())))
            {
                pnlV1310.BorderColor = Color.MediumBlue;
                pnlV1310.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                tbxV1310.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                hasM0140 = true;
            }
            else
            {
                pnlV1310.BorderColor = Color.MediumBlue;
                pnlV1310.BackColor = Color.White;
                tbxV1310.BackColor = Color.White;
                hasM0140 = false;
            }
            // Worked case: both flags false, say a table with neither column, hides the label. Any
            // one true shows it, so the label's visibility is rewritten on every call.
            if ((hasM0130) || (hasM0140))
            {
                labelEgform.Visible = true;

            }
            else
            {
                labelEgform.Visible = false;

            }
        }
        /// <summary>
        /// Keeps the frame combo box in step with tbxV0280 whenever the tab changes. The combo
        /// index is assumed to follow the row order of _dtCarFrame.
        /// </summary>
        private void tabCtrlCate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When _dtCarFrame is null, the handler returns without touching cmbV0280, and the
            // combo keeps whatever item it had selected.
            if (_dtCarFrame != null)
            {
                DataRow[] rows;
                // Single quotes are doubled so that the text stays a valid string literal inside
                // the DataTable.Select filter.
                rows = _dtCarFrame.Select("Code='" + tbxV0280.Text.Replace("'", "''") + "'");
                // When no row has that code, the combo keeps its current selection. An empty
                // tbxV0280 builds the filter Code='' and matches only rows whose Code is an empty
                // string.
                if (rows.Length > 0)
                {
                    // If several rows share the code, only the first returned by Select is used.
                    // IndexOf gives its position in the table, and that position is used directly
                    // as the combo index.
                    int i = _dtCarFrame.Rows.IndexOf(rows[0]);
                    // The bound check stops an out-of-range SelectedIndex, which would throw, when
                    // the combo box has fewer items than the table has rows.
                    if (i < cmbV0280.Items.Count)
                    {
                        cmbV0280.SelectedIndex = i;
                    }
                }
            }
        }
        /// <summary>
        /// Returns false at the first type row with a bad key. RM010 must pass CheckCodeAlpha.
        /// RM020 must pass CheckHyphenAlphameric and have at most 15 characters. RM030 may use at
        /// most 80 units as counted by LenB. An empty table gives true.
        /// </summary>
        private bool ChkKeyitemType()
        {
            // Each check below sets the flag and breaks, so the first failing row ends the scan
            // and later rows are never examined.
            bool chkFlg = true;
            // Cells are read through ToString, so a DBNull cell becomes an empty string and is
            // judged by the CheckUtil methods as empty text.
            for (int i = 0; i < _dtType.Rows.Count; i++)
            {
                //出力分類1
                if (!CheckUtil.CheckCodeAlpha(_dtType.Rows[i][SyogenApConst.G_RM010].ToString()))
                {
                    chkFlg = false;
                    break;
                }
                 //出力分類2
                if ((!CheckUtil.CheckHyphenAlphameric(_dtType.Rows[i][SyogenApConst.G_RM020].ToString()))
                    || (_dtType.Rows[i][SyogenApConst.G_RM020].ToString().Length > 15))
                {
                    // RM020 fails on either rule. A value that passes the character check but is
                    // 16 characters long is rejected by the length test alone. That test uses
                    // String.Length, which counts UTF-16 characters, while RM030 below is measured
                    // with LenB.
                    chkFlg = false;
                    break;
                }
                //名称
                if ((CheckUtil.LenB(_dtType.Rows[i][SyogenApConst.G_RM030].ToString()) > 80))
                {
                    // The limit of 80 applies to whatever LenB returns for the name. How many
                    // characters fit therefore depends on how LenB counts them, not on
                    // String.Length.
                    chkFlg = false;
                    break;
                }
            }
            return chkFlg;
        }
        /// <summary>
        /// Returns false as soon as two type rows share the same RM010, RM020 and RM030, compared
        /// as exact, case-sensitive strings. Each pair is compared once because j starts after i.
        /// An empty table gives true.
        /// </summary>
        private bool ChkOverlapType()
        {
            bool chkFlg = true;
            string strRM010, strRM020, strRM030;
            for (int i = 0; i < _dtType.Rows.Count; i++)
            {
                // The three key values of row i are read once, outside the inner loop, and reused
                // for every later row they are compared with.
                strRM010 = _dtType.Rows[i][SyogenApConst.G_RM010].ToString();
                strRM020 = _dtType.Rows[i][SyogenApConst.G_RM020].ToString();
                strRM030 = _dtType.Rows[i][SyogenApConst.G_RM030].ToString();
                for (int j = i + 1; j < _dtType.Rows.Count; j++)
                {
                    // Worked example: rows A, B, A give the pairs (0,1), (0,2) and (1,2). Pair
                    // (0,2) matches on all three fields, so the method returns false. With n rows
                    // there are at most n(n-1)/2 comparisons.
                    if ((strRM010.Equals(_dtType.Rows[j][SyogenApConst.G_RM010].ToString()))
                        && (strRM020.Equals(_dtType.Rows[j][SyogenApConst.G_RM020].ToString()))
                        && (strRM030.Equals(_dtType.Rows[j][SyogenApConst.G_RM030].ToString())))
                    {
                        chkFlg = false;
                        break;
                    }
                }
                // The break inside the inner loop only leaves that loop. This test carries the
                // result out of the outer loop as well, so the scan stops at the first duplicate.
                if (!chkFlg)
                {
                    break;
                }
            }
            return chkFlg;
        }
        /// <summary>
        /// Applies the same key rules as ChkKeyitemType to the category table, plus the sort order
        /// V0030. V0030 must parse as an int and have a LenB length of no more than 4.
        /// </summary>
        private bool ChkKeyitemCate()
        {
            bool chkFlg = true;
            int iV0030;

            // The same flag-and-break pattern as the type check is used here, so the first bad
            // category row decides the result, and an empty _dtCate returns true.
            for (int i = 0; i < _dtCate.Rows.Count; i++)
            {
                //出力分類1
                if (!CheckUtil.CheckCodeAlpha(_dtCate.Rows[i][SyogenApConst.G_RV010].ToString()))
                {
                    chkFlg = false;
                    break;
                }
                //出力分類2
                if ((!CheckUtil.CheckHyphenAlphameric(_dtCate.Rows[i][SyogenApConst.G_RV020].ToString()))
                    || (_dtCate.Rows[i][SyogenApConst.G_RV020].ToString().Length > 15))
                {
                    chkFlg = false;
                    break;
                }
                //名称
                if ((CheckUtil.LenB(_dtCate.Rows[i][SyogenApConst.G_RV030].ToString()) > 80))
                {
                    chkFlg = false;
                    break;
                }
                //並び順
                if (!int.TryParse(_dtCate.Rows[i][SyogenApConst.G_V0030].ToString(), out iV0030))
                {
                    // int.TryParse rejects empty text, so a category row with no sort order fails
                    // here. It accepts a leading sign and surrounding white space, so " 12" passes
                    // this step and is then measured by LenB.
                    chkFlg = false;
                    break;
                }
                // With a length of 4 or less, a value such as "9999" or "-999" passes.
                // ChkOverlapCate depends on this check having passed.
                if ((CheckUtil.LenB(_dtCate.Rows[i][SyogenApConst.G_V0030].ToString()) > 4))
                {
                    chkFlg = false;
                    break;
                }

            }
            return chkFlg;
        }
        /// <summary>
        /// Same duplicate rule as ChkOverlapType, with the sort order V0030 added as a fourth key,
        /// so two rows with equal codes but different orders are allowed.
        /// </summary>
        private bool ChkOverlapCate()
        {
            bool chkFlg = true;
            string strRV010, strRV020, strRV030, strV0030;
            for (int i = 0; i < _dtCate.Rows.Count; i++)
            {
                // The key values of row i are read once and reused for each later row j in the
                // inner loop.
                strRV010 = _dtCate.Rows[i][SyogenApConst.G_RV010].ToString();
                strRV020 = _dtCate.Rows[i][SyogenApConst.G_RV020].ToString();
                strRV030 = _dtCate.Rows[i][SyogenApConst.G_RV030].ToString();
                // Assumes every V0030 value already passed the int.TryParse check in
                // ChkKeyitemCate; int.Parse throws FormatException or OverflowException on a blank
                // or non-numeric value, so run ChkKeyitemCate first and only call this when it
                // returned true.
                strV0030 = string.Format("{0:D4}", int.Parse(_dtCate.Rows[i][SyogenApConst.G_V0030].ToString()));
                for (int j = i + 1; j < _dtCate.Rows.Count; j++)
                {
                    // The sort order is compared in its D4 form, so texts that parse to the same
                    // number count as equal. For example, "7" and "007" both become "0007", and
                    // two rows that otherwise share their codes are then reported as duplicates.
                    if ((strRV010.Equals(_dtCate.Rows[j][SyogenApConst.G_RV010].ToString()))
                        && (strRV020.Equals(_dtCate.Rows[j][SyogenApConst.G_RV020].ToString()))
                        && (strRV030.Equals(_dtCate.Rows[j][SyogenApConst.G_RV030].ToString()))
                         && (strV0030.Equals(string.Format("{0:D4}", int.Parse(_dtCate.Rows[j][SyogenApConst.G_V0030].ToString())))))
                    {
                        chkFlg = false;
                        break;
                    }
                }
                // As in ChkOverlapType, this carries the inner loop's break out to the outer loop,
                // ending the scan at the first repeat.
                if (!chkFlg)
                {
                    break;
                }
            }
            return chkFlg;

        }

        /// <summary>
        ///     車種分類と型式の出力分類・名称が相互に対応しているかチェックする
        /// </summary>
        private bool ChkLinkCategory()
        {
            bool chkFlg = true;
            bool matched = false;
            string strRM010, strRM020, strRM030;
            // First pass: every category row must have a type row with the same three values,
            // RV010 against RM010, RV020 against RM020 and RV030 against RM030. Example: a
            // category row (A, X, N) with no type row (A, X, N) makes the result false. The strRM
            // variables hold category values in this pass.
            for (int i = 0; i < _dtCate.Rows.Count; i++)
            {
                strRM010 = _dtCate.Rows[i][SyogenApConst.G_RV010].ToString();
                strRM020 = _dtCate.Rows[i][SyogenApConst.G_RV020].ToString();
                strRM030 = _dtCate.Rows[i][SyogenApConst.G_RV030].ToString();
                // matched is reset for each category row, so a match found for an earlier row
                // cannot carry over to this one.
                matched = false;
                for (int j = 0; j < _dtType.Rows.Count; j++)
                {
                    // Each row is compared with every row of the other table, so the cost grows
                    // with the product of the two row counts. The inner loop keeps going after a
                    // match; only the flag matters.
                    if ((strRM010.Equals(_dtType.Rows[j][SyogenApConst.G_RM010].ToString()))
                        && (strRM020.Equals(_dtType.Rows[j][SyogenApConst.G_RM020].ToString()))
                        && (strRM030.Equals(_dtType.Rows[j][SyogenApConst.G_RM030].ToString())))
                    {
                        matched = true;
                    }
                }
                // An unmatched category row ends only the first pass. The second pass still runs,
                // but chkFlg is only ever set to false, so it cannot turn the result back to true.
                if (!matched)
                {
                    chkFlg = false;
                    break;
                }
            }
            // Second pass, the reverse direction: every type row also needs a category row with
            // the same triple. Both passes together require the two tables to hold the same set of
            // triples, but not the same counts. Two type rows (A, X, N) against one category row
            // (A, X, N) pass. Two empty tables give true, and one empty table against a non-empty
            // one gives false.
            for (int i = 0; i < _dtType.Rows.Count; i++)
            {
                strRM010 = _dtType.Rows[i][SyogenApConst.G_RM010].ToString();
                strRM020 = _dtType.Rows[i][SyogenApConst.G_RM020].ToString();
                strRM030 = _dtType.Rows[i][SyogenApConst.G_RM030].ToString();
                matched = false;
                for (int j = 0; j < _dtCate.Rows.Count; j++)
                {
                    if ((strRM010.Equals(_dtCate.Rows[j][SyogenApConst.G_RV010].ToString()))
                        && (strRM020.Equals(_dtCate.Rows[j][SyogenApConst.G_RV020].ToString()))
                        && (strRM030.Equals(_dtCate.Rows[j][SyogenApConst.G_RV030].ToString())))
                    {
                        matched = true;
                    }
                }
                if (!matched)
                {
                    chkFlg = false;
                    break;
                }
            }
            return chkFlg;

        }
        /// <summary>
        /// For each type row with a non-empty M0250 or M0260, finds the category rows with the same
        /// three code values and copies the value into V0755 or V0756. When several type rows with
        /// a value match the same category row, the last one in table order wins, because each
        /// later assignment overwrites the earlier one.
        /// </summary>
        private void PltTypetoCate()
        {
            for (int i = 0; i < _dtType.Rows.Count; i++)
            {
                DataRow[] cateRows;
                // && short-circuits, so the cell is read only when the M0250 column exists. A
                // table without the column skips this step for every row.
                if (_dtType.Columns.Contains(SyogenApConst.G_M0250) && !string.IsNullOrEmpty(_dtType.Rows[i][SyogenApConst.G_M0250].ToString()))
                {
                    // The filter compares each category column with the type row's value, using
                    // that value's string form inside single quotes. Select returns the matches as
                    // an array, so the writes in the loop below do not disturb the search.
                    cateRows = _dtCate.Select(
                    string.Format("{0} = '{1}' AND {2} = '{3}' AND {4} = '{5}'",
                            SyogenApConst.G_RV010, _dtType.Rows[i][SyogenApConst.G_RM010],
                            SyogenApConst.G_RV020, _dtType.Rows[i][SyogenApConst.G_RM020],
                            SyogenApConst.G_RV030, _dtType.Rows[i][SyogenApConst.G_RM030]));
                    foreach (DataRow dr in cateRows)
                    {
                        // _selectCateRow is updated to each matched row before AddCateColumn runs.
                        // After the method ends, it still points at the last category row written
                        // here, which changes the form's selected category index.
                        _selectCateRow = _dtCate.Rows.IndexOf(dr);
                        AddCateColumn("V0755");
                        // Indexing dr by "V0755" needs that column to be present in _dtCate, so
                        // this assignment has to come after the AddCateColumn call above.
                        dr["V0755"] = _dtType.Rows[i][SyogenApConst.G_M0250];
                    }
                }
                // M0260 is handled on its own with the same search, so a type row can fill V0755,
                // V0756, both, or neither.
                if (_dtType.Columns.Contains(SyogenApConst.G_M0260) && !string.IsNullOrEmpty(_dtType.Rows[i][SyogenApConst.G_M0260].ToString()))
                {
                    cateRows = _dtCate.Select(
                    string.Format("{0} = '{1}' AND {2} = '{3}' AND {4} = '{5}'",
                            SyogenApConst.G_RV010, _dtType.Rows[i][SyogenApConst.G_RM010],
                            SyogenApConst.G_RV020, _dtType.Rows[i][SyogenApConst.G_RM020],
                            SyogenApConst.G_RV030, _dtType.Rows[i][SyogenApConst.G_RM030]));
                    foreach (DataRow dr in cateRows)
                    {
                        // As with V0755, _selectCateRow is moved to each row before AddCateColumn
                        // is called for "V0756".
                        _selectCateRow = _dtCate.Rows.IndexOf(dr);
                        AddCateColumn("V0756");
                        dr["V0756"] = _dtType.Rows[i][SyogenApConst.G_M0260];
                    }
                }
            }
        }

        #endregion PublicFunction

        #region メモリ上のデータ取得処理

        /// <summary>
        /// Copies the row at _selectTypeRow into the input fields. A missing column or an empty
        /// value clears the field, so values from the previously selected row never stay on screen.
        /// When _dtType is null or has no rows, nothing is copied and the fields keep their old
        /// text.
        /// </summary>
        private void SetTypeData()
        {
            //前回選択データ格納
            if (_dtType != null && _dtType.Rows.Count > 0)
            {
                //出力分類1
                if ((_dtType.Columns.Contains(SyogenApConst.G_RM010)) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow][SyogenApConst.G_RM010].ToString())))
                {
                    // A DBNull cell gives an empty string through ToString, so it clears the field
                    // just as a missing column does. All reads here use _selectTypeRow, which must
                    // be below _dtType.Rows.Count.
                    tbxRM010.Text = _dtType.Rows[_selectTypeRow][SyogenApConst.G_RM010].ToString();
                }
                else
                {
                    tbxRM010.Text = "";
                }
                //出力分類2
                if ((_dtType.Columns.Contains(SyogenApConst.G_RM020)) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow][SyogenApConst.G_RM020].ToString())))
                {
                    tbxRM020.Text = _dtType.Rows[_selectTypeRow][SyogenApConst.G_RM020].ToString();
                }
                else
                {
                    tbxRM020.Text = "";
                }
                //表示名(仕様書記載名)
                if ((_dtType.Columns.Contains(SyogenApConst.G_RM030)) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow][SyogenApConst.G_RM030].ToString())))
                {
                    tbxRM030.Text = _dtType.Rows[_selectTypeRow][SyogenApConst.G_RM030].ToString();
                }
                else
                {
                    tbxRM030.Text = "";
                }
                //搬出先国ID
                if ((_dtType.Columns.Contains("M0010")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0010"].ToString())))
                {
                    // From here on, the columns are named by literal strings rather than through
                    // SyogenApConst. Each one is optional in the table.
                    tbxM0010.Text = _dtType.Rows[_selectTypeRow]["M0010"].ToString();
                }
                else
                {
                    tbxM0010.Text = "";
                }
                //社内車両コード
                if ((_dtType.Columns.Contains("M0020")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0020"].ToString())))
                {
                    tbxM0020.Text = _dtType.Rows[_selectTypeRow]["M0020"].ToString();
                }
                else
                {
                    tbxM0020.Text = "";
                }
                //特別改造コード
                if ((_dtType.Columns.Contains("M0030")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0030"].ToString())))
                {
                    tbxM0030.Text = _dtType.Rows[_selectTypeRow]["M0030"].ToString();
                }
                else
                {
                    tbxM0030.Text = "";
                }
                //搬出先地域
                if ((_dtType.Columns.Contains("M0040")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0040"].ToString())))
                {
                    tbxM0040.Text = _dtType.Rows[_selectTypeRow]["M0040"].ToString();
                }
                else
                {
                    tbxM0040.Text = "";
                }
                //搬出先地域コード
                if ((_dtType.Columns.Contains("M0050")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0050"].ToString())))
                {
                    tbxM0050.Text = _dtType.Rows[_selectTypeRow]["M0050"].ToString();
                }
                else
                {
                    tbxM0050.Text = "";
                }
                //自社開発車両番号
                if ((_dtType.Columns.Contains("M0060")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0060"].ToString())))
                {
                    tbxM0060.Text = _dtType.Rows[_selectTypeRow]["M0060"].ToString();
                }
                else
                {
                    tbxM0060.Text = "";
                }
                //車型区分
                if ((_dtType.Columns.Contains("M0070")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0070"].ToString())))
                {
                    tbxM0070.Text = _dtType.Rows[_selectTypeRow]["M0070"].ToString();
                }
                else
                {
                    tbxM0070.Text = "";
                }
                //型式付記記号
                if ((_dtType.Columns.Contains("M0080")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0080"].ToString())))
                {
                    tbxM0080.Text = _dtType.Rows[_selectTypeRow]["M0080"].ToString();
                }
                else
                {
                    tbxM0080.Text = "";
                }
                //型式項目
                if ((_dtType.Columns.Contains("M0090")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0090"].ToString())))
                {
                    tbxM0090.Text = _dtType.Rows[_selectTypeRow]["M0090"].ToString();
                }
                else
                {
                    tbxM0090.Text = "";
                }
                //カタログ車型フラグ
                if ((_dtType.Columns.Contains("M0100")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0100"].ToString())))
                {
                    tbxM0100.Text = _dtType.Rows[_selectTypeRow]["M0100"].ToString();
                }
                else
                {
                    tbxM0100.Text = "";
                }
                //仕様書車型
                if ((_dtType.Columns.Contains("M0110")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0110"].ToString())))
                {
                    tbxM0110.Text = _dtType.Rows[_selectTypeRow]["M0110"].ToString();
                }
                else
                {
                    tbxM0110.Text = "";
                }
                //仕様書記載型式
                if ((_dtType.Columns.Contains("M0120")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0120"].ToString())))
                {
                    tbxM0120.Text = _dtType.Rows[_selectTypeRow]["M0120"].ToString();
                }
                else
                {
                    tbxM0120.Text = "";
                }
                //FORM記号
                if ((_dtType.Columns.Contains("M0130")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0130"].ToString())))
                {
                    // M0130 and M0140 are the same cells that SetColorCateEgform reads to decide
                    // the V1300 and V1310 highlight.
                    tbxM0130.Text = _dtType.Rows[_selectTypeRow]["M0130"].ToString();
                }
                else
                {
                    tbxM0130.Text = "";
                }
                //エンジン形式
                if ((_dtType.Columns.Contains("M0140")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0140"].ToString())))
                {
                    tbxM0140.Text = _dtType.Rows[_selectTypeRow]["M0140"].ToString();
                }
                else
                {
                    tbxM0140.Text = "";
                }
                //モデル(仕様書用名称)
                if ((_dtType.Columns.Contains("M0150")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0150"].ToString())))
                {
                    tbxM0150.Text = _dtType.Rows[_selectTypeRow]["M0150"].ToString();
                }
                else
                {
                    tbxM0150.Text = "";
                }
                //自動車検査証記入用(転写用)型式
                if ((_dtType.Columns.Contains("M0160")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0160"].ToString())))
                {
                    tbxM0160.Text = _dtType.Rows[_selectTypeRow]["M0160"].ToString();
                }
                else
                {
                    tbxM0160.Text = "";
                }
                //プレート外付け位置
                if ((_dtType.Columns.Contains("M0170")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0170"].ToString())))
                {
                    // The code is put into the text box first because the lookup below reads it
                    // back from tbxM0170.Text rather than from the row.
                    tbxM0170.Text = _dtType.Rows[_selectTypeRow]["M0170"].ToString();
                    // Shows the name that matches the code from _dtEnginePlace. An unknown code
                    // leaves the name blank. When no code is set at all, the fixed text "設定不要" is
                    // shown instead of a blank.
                    if (_dtEnginePlace.Select("Code = '" + tbxM0170.Text.Replace("'", "''") + "'").Length!=0)
                    {
                        // Select runs twice with the same filter: the first call only tests for a
                        // match, and this one takes the Name of the first matching row. If several
                        // rows share the code, the first in table order is shown.
                        tbxM0170dsp.Text = _dtEnginePlace.Select("Code = '" + tbxM0170.Text.Replace("'", "''") + "'")[0]["Name"].ToString();
                    }
                    else
                    {
                        tbxM0170dsp.Text = string.Empty;
                    }
                }
                else
                {
                    tbxM0170.Text = "";
                    tbxM0170dsp.Text = "設定不要";
                }
                //プレート備付け位置
                if ((_dtType.Columns.Contains("M0180")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0180"].ToString())))
                {
                    tbxM0180.Text = _dtType.Rows[_selectTypeRow]["M0180"].ToString();
                }
                else
                {
                    tbxM0180.Text = "";
                }
                //基本ＮＯ
                if ((_dtType.Columns.Contains("M0190")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0190"].ToString())))
                {
                    tbxM0190.Text = _dtType.Rows[_selectTypeRow]["M0190"].ToString();
                }
                else
                {
                    tbxM0190.Text = "";
                }
                //NOパターン
                if ((_dtType.Columns.Contains("M0200")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0200"].ToString())))
                {
                    tbxM0200.Text = _dtType.Rows[_selectTypeRow]["M0200"].ToString();
                }
                else
                {
                    tbxM0200.Text = "";
                }
                //培地の場所出力項目
                if ((_dtType.Columns.Contains("M0210")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0210"].ToString())))
                {
                    tbxM0210.Text = _dtType.Rows[_selectTypeRow]["M0210"].ToString();
                }
                else
                {
                    tbxM0210.Text = "";
                }
                //Φ・R出力項目
                if ((_dtType.Columns.Contains("M0220")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0220"].ToString())))
                {
                    tbxM0220.Text = _dtType.Rows[_selectTypeRow]["M0220"].ToString();
                }
                else
                {
                    tbxM0220.Text = "";
                }
                //カタログ変更時警告
                if ((_dtType.Columns.Contains("M0230")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0230"].ToString())))
                {
                    tbxM0230.Text = _dtType.Rows[_selectTypeRow]["M0230"].ToString();
                }
                else
                {
                    tbxM0230.Text = "";
                }
                //仕様書変更時警告
                if ((_dtType.Columns.Contains("M0240")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0240"].ToString())))
                {
                    tbxM0240.Text = _dtType.Rows[_selectTypeRow]["M0240"].ToString();
                }
                else
                {
                    tbxM0240.Text = "";
                }
                //適用規制種別
                if ((_dtType.Columns.Contains("M0270")) && (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow]["M0270"].ToString())))
                {
                    // The code is stored first, then looked up in _dtStyleType in the same way as
                    // M0170 against _dtEnginePlace.
                    tbxM0270.Text = _dtType.Rows[_selectTypeRow]["M0270"].ToString();
                    // An unknown code leaves the name blank. When no code is set, both the code
                    // and the name are cleared.
                    if (_dtStyleType.Select("Code = '" + tbxM0270.Text.Replace("'", "''") + "'").Length != 0)
                    {
                        // Example: a code present in _dtStyleType shows its Name, while a code
                        // absent from it leaves tbxM0270dsp blank even though tbxM0270 keeps the
                        // code.
                        tbxM0270dsp.Text = _dtStyleType.Select("Code = '" + tbxM0270.Text.Replace("'", "''") + "'")[0]["Name"].ToString();
                    }
                    else
                    {
                        tbxM0270dsp.Text = string.Empty;
                    }
                }
                else
                {
                    tbxM0270.Text = "";
                    tbxM0270dsp.Text = "";
                }
            }
            //分類コンボ
            cmbRM010.DataSource = _dtCarName;
            cmbRM010.DisplayMember = "Name";
            cmbRM010.ValueMember = "Code";
        }

        #endregion メモリ上のデータ取得処理

        #region メモリ上のデータ設定処理

        /// <summary>
        /// Writes the screen values back into the row at _selectTypeRow. Optional M columns are
        /// written only if they exist, so a column missing from the table is skipped instead of
        /// throwing. M0250 and M0260 are not written here.
        /// </summary>
        private void RegistTypeData()
        {
            // 型式データ
            if (this._dtType != null)
            {
                // Runs before the key columns are read and written below, so that the RM030 column
                // it names is in place first.
                AddTypeColumn("RM030");
                //コード値
                string sRM010OLD = this._dtType.Rows[this._selectTypeRow][SyogenApConst.G_RM010].ToString();
                // The key values of the row are captured before the screen values overwrite them
                // below.
                string sRM020OLD = this._dtType.Rows[this._selectTypeRow][SyogenApConst.G_RM020].ToString();
                string sRM030OLD = this._dtType.Rows[this._selectTypeRow][SyogenApConst.G_RM030].ToString();
                //画面入力値をリストに格納
                this._dtType.Rows[this._selectTypeRow][SyogenApConst.G_RM010] = tbxRM010.Text;
                this._dtType.Rows[this._selectTypeRow][SyogenApConst.G_RM020] = tbxRM020.Text;
                this._dtType.Rows[this._selectTypeRow][SyogenApConst.G_RM030] = tbxRM030.Text;
                // Each optional column is written only when present, matching how SetTypeData
                // reads them. Text typed into a box whose column the table lacks is therefore not
                // stored anywhere.
                if (_dtType.Columns.Contains("M0010"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0010"] = tbxM0010.Text;
                }
                if (_dtType.Columns.Contains("M0020"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0020"] = tbxM0020.Text;
                }
                if (_dtType.Columns.Contains("M0030"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0030"] = tbxM0030.Text;
                }
                if (_dtType.Columns.Contains("M0040"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0040"] = tbxM0040.Text;
                }
                if (_dtType.Columns.Contains("M0050"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0050"] = tbxM0050.Text;
                }
                if (_dtType.Columns.Contains("M0060"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0060"] = tbxM0060.Text;
                }
                if (_dtType.Columns.Contains("M0070"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0070"] = tbxM0070.Text;
                }
                if (_dtType.Columns.Contains("M0080"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0080"] = tbxM0080.Text;
                }
                if (_dtType.Columns.Contains("M0090"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0090"] = tbxM0090.Text;
                }
                if (_dtType.Columns.Contains("M0100"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0100"] = tbxM0100.Text;
                }
                if (_dtType.Columns.Contains("M0110"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0110"] = tbxM0110.Text;
                }
                if (_dtType.Columns.Contains("M0120"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0120"] = tbxM0120.Text;
                }
                if (_dtType.Columns.Contains("M0130"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0130"] = tbxM0130.Text;
                }
                if (_dtType.Columns.Contains("M0140"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0140"] = tbxM0140.Text;
                }
                if (_dtType.Columns.Contains("M0150"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0150"] = tbxM0150.Text;
                }
                if (_dtType.Columns.Contains("M0160"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0160"] = tbxM0160.Text;
                }
                // Only the code from tbxM0170 is stored. The display name in tbxM0170dsp is not
                // written back.
                if (_dtType.Columns.Contains("M0170"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0170"] = tbxM0170.Text;
                }
                if (_dtType.Columns.Contains("M0180"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0180"] = tbxM0180.Text;
                }
                if (_dtType.Columns.Contains("M0190"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0190"] = tbxM0190.Text;
                }
                if (_dtType.Columns.Contains("M0200"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0200"] = tbxM0200.Text;
                }
                if (_dtType.Columns.Contains("M0210"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0210"] = tbxM0210.Text;
                }
                if (_dtType.Columns.Contains("M0220"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0220"] = tbxM0220.Text;
                }
                if (_dtType.Columns.Contains("M0230"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0230"] = tbxM0230.Text;
                }
                if (_dtType.Columns.Contains("M0240"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0240"] = tbxM0240.Text;
                }

                // As with M0170, only the code is stored. The text in tbxM0270dsp, looked up from
                // _dtStyleType when reading, is not written to the row.
                if (_dtType.Columns.Contains("M0270"))
                {
                /*画面入力値追加*/this._dtType.Rows[this._selectTypeRow]["M0270"] = tbxM0270.Text;
                }
            }
        }

        #endregion メモリ上のデータ設定処理

    }
}
