/*
 * Maintains the comma-separated lists of column names kept in the TITLE_ROW field of the selected
 * rows of _dtType and _dtCate, and builds the fixed tables used for report data and code-to-name
 * choices. AddTypeColumn and AddCateColumn add a column to their table, put its name into the list
 * in row _selectTypeRow or _selectCateRow, and rewrite that list with three key names first and
 * the rest sorted. RemoveTypeColumn and RemoveCateColumn cut a name back out of the same list, and
 * GetCategoryIndex finds a _dtCate row by four key values. MakePaperDataTable defines the columns
 * of _dtPaper, and SetSyameiTxt and SetSyameiKatashiki copy _dtType values into it. _dtPaper must
 * already be built and hold a row at the given page number before those setters run.
 */
using System;
using System.Data;
using System.Text;

using SyogenAp.Common;

namespace SyogenAp.SyogenApForm.Base
{
    /// <summary>
    /// 帳票出力のベース
    /// 帳票出力を実行するフォームは本クラスを継承する
    /// </summary>
    public partial class FrmBase : System.Windows.Forms.Form
    {
        #region 各列のカラム追加メソッド
        /// <summary>
        /// [個別テーブル]列数合わせ
        /// </summary>
        /// <param name="columnName">カラム名</param>
        private void AddTypeColumn(string columnName)
        {
            // The Contains check is needed because adding a name the collection already holds
            // throws DuplicateNameException. A column added with only a name holds strings. The
            // column is added even when the name is already in the title list.
            if (!_dtType.Columns.Contains(columnName)) _dtType.Columns.Add(columnName);

            // _dtType must hold a row at _selectTypeRow, or this indexer throws; unlike
            // AddCateColumn, there is no early return for an empty table. A DBNull list reads as
            // "", so IndexOf finds nothing and the name is added. IndexOf is a plain substring
            // search over the whole list.
            int index = _dtType.Rows[_selectTypeRow][SyogenApConst.TITLE_ROW].ToString().IndexOf(columnName);
            if (index == (-1))
            {
                // An empty list takes the name alone, so the result has no leading comma.
                // Otherwise the name is appended after a comma. This unsorted text is read back at
                // the next line and replaced at the end of the method.
                if (!string.IsNullOrEmpty(_dtType.Rows[_selectTypeRow][SyogenApConst.TITLE_ROW].ToString())) _dtType.Rows[_selectTypeRow][SyogenApConst.TITLE_ROW] = _dtType.Rows[_selectTypeRow][SyogenApConst.TITLE_ROW] + "," + columnName;
                else _dtType.Rows[_selectTypeRow][SyogenApConst.TITLE_ROW] = columnName;

                // Split on commas and sort. Array.Sort on strings uses the default comparer, so
                // the order follows the current culture's string comparison rather than ordinal
                // order.
                var titles = _dtType.Rows[_selectTypeRow][SyogenApConst.TITLE_ROW].ToString().Split(',');
                Array.Sort(titles);

                var titleRow = new StringBuilder();
                // The three key columns RM010, RM020 and RM030 always lead the list in this fixed
                // order. Only the names after them are sorted; for example
                // "RM010,RM020,RM030,ZZ,AA" becomes "RM010,RM020,RM030,AA,ZZ".
                titleRow.Append(SyogenApConst.G_RM010 + "," + SyogenApConst.G_RM020 + "," + SyogenApConst.G_RM030);
                foreach (var title in titles)
                {
                    // The three keys are skipped here because the fixed prefix already holds them,
                    // so a key is never written twice. An entry equal to TITLE_ROW's own name is
                    // also dropped from the rebuilt list.
                    if (!title.Equals(SyogenApConst.TITLE_ROW) &&
                        !title.Equals(SyogenApConst.G_RM010) &&
                        !title.Equals(SyogenApConst.G_RM020) &&
                        !title.Equals(SyogenApConst.G_RM030))
                    {
                        titleRow.Append(",");
                        titleRow.Append(title);
                    }
                }
                _dtType.Rows[_selectTypeRow][SyogenApConst.TITLE_ROW] = titleRow;
            }
        }

        /// <summary>
        /// [個別テーブル]タイトル行からカラム名を削除
        /// </summary>
        /// <param name="columnName">カラム名</param>
        private void RemoveTypeColumn(string columnName)
        {
            // Only the first occurrence of the name is located. If the name is absent, the method
            // returns and the list stays unchanged.
            int index = _dtType.Rows[_selectTypeRow][SyogenApConst.TITLE_ROW].ToString().IndexOf(columnName);
            if (index == (-1)) return;

            // Exactly five characters are cut from where the match starts, so a name is removed
            // cleanly only when it is five characters long.
            var titleRow = _dtType.Rows[_selectTypeRow][SyogenApConst.TITLE_ROW].ToString().Remove(index, 5);
            // The comma in front of the removed name is dropped next, so index must be at least 1.
            // Example: "AAAAA,BBBBB,CCCCC" without "BBBBB" gives index 6, Remove(6,5) leaves
            // "AAAAA,,CCCCC", and the comma at 5 goes, giving "AAAAA,CCCCC". Removing "CCCCC" at
            // 12 leaves "AAAAA,BBBBB," and then "AAAAA,BBBBB". Lists rebuilt by AddTypeColumn
            // begin with a key name, so other names sit after index 0.
            if (titleRow.Substring(index - 1, 1).Equals(",")) titleRow = titleRow.Remove(index - 1, 1);

            _dtType.Rows[_selectTypeRow][SyogenApConst.TITLE_ROW] = titleRow;
        }
        #endregion

        #region カテゴリ列数確認メソッド
        /// <summary>
        /// カテゴリの列数確認
        /// </summary>
        /// <param name="columnName">カラム名</param>
        private void AddCateColumn(string columnName)
        {
            // With no category rows, this returns before anything changes: no column is added and
            // no list is touched. This is the one step that differs from AddTypeColumn besides the
            // key names.
            if (_dtCate.Rows.Count == 0) return;

            if (!_dtCate.Columns.Contains(columnName)) _dtCate.Columns.Add(columnName);

            // _selectCateRow must be a valid row index. As in the type version, the name counts as
            // present if it appears anywhere in the list text.
            int index = _dtCate.Rows[_selectCateRow][SyogenApConst.TITLE_ROW].ToString().IndexOf(columnName);
            if (index == (-1))
            {
                if (!string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][SyogenApConst.TITLE_ROW].ToString())) _dtCate.Rows[_selectCateRow][SyogenApConst.TITLE_ROW] = _dtCate.Rows[_selectCateRow][SyogenApConst.TITLE_ROW] + "," + columnName;
                else _dtCate.Rows[_selectCateRow][SyogenApConst.TITLE_ROW] = columnName;

                var titles = _dtCate.Rows[_selectCateRow][SyogenApConst.TITLE_ROW].ToString().Split(',');
                Array.Sort(titles);

                var titleRow = new StringBuilder();
                titleRow.Append(SyogenApConst.G_RV010 + "," + SyogenApConst.G_RV020 + "," + SyogenApConst.G_RV030);
                foreach (var title in titles)
                {
                    // The RV keys and TITLE_ROW's own name are left out of the loop, which keeps
                    // the fixed prefix from being repeated.
                    if (!title.Equals(SyogenApConst.TITLE_ROW) &&
                        !title.Equals(SyogenApConst.G_RV010) &&
                        !title.Equals(SyogenApConst.G_RV020) &&
                        !title.Equals(SyogenApConst.G_RV030))
                    {
                        titleRow.Append(",");
                        titleRow.Append(title);
                    }
                }
                _dtCate.Rows[_selectCateRow][SyogenApConst.TITLE_ROW] = titleRow;
            }
        }

        /// <summary>
        /// カテゴリのタイトル行からカラム名を削除
        /// </summary>
        /// <param name="columnName">カラム名</param>
        private void RemoveCateColumn(string columnName)
        {
            // Looks for the name in the selected category row's list. The same five-character cut
            // and comma rule as RemoveTypeColumn follow.
            int index = _dtCate.Rows[_selectCateRow][SyogenApConst.TITLE_ROW].ToString().IndexOf(columnName);
            if (index == (-1)) return;

            var titleRow = _dtCate.Rows[_selectCateRow][SyogenApConst.TITLE_ROW].ToString().Remove(index, 5);
            // As in the type version, a match at index 0 would make Substring start at -1 and
            // throw, so the name must not open the list.
            if (titleRow.Substring(index - 1, 1).Equals(",")) titleRow = titleRow.Remove(index - 1, 1);

            _dtCate.Rows[_selectCateRow][SyogenApConst.TITLE_ROW] = titleRow;
        }

        /// <summary>
        /// 該当カテゴリの番号を取得
        /// </summary>
        /// <param name="strRV010"></param>
        /// <param name="strRV020"></param>
        /// <param name="strRV030"></param>
        /// <param name="strV0030"></param>
        /// <returns></returns>
        private int GetCategoryIndex(string strRV010, string strRV020, string strRV030, string strV0030)
        {
            // -1 is returned when no row matches, including when _dtCate is empty.
            var result = -1;

            for (var i = 0; i < _dtCate.Rows.Count; i++)
            {
                // All four cells must match. Equals is an ordinal, case-sensitive comparison. A
                // DBNull cell reads as "", so an empty argument matches an unset cell. _dtCate
                // must contain the G_RV010, G_RV020, G_RV030 and G_V0030 columns, or the indexer
                // throws.
                if (_dtCate.Rows[i][SyogenApConst.G_RV010].ToString().Equals(strRV010) &&
                    _dtCate.Rows[i][SyogenApConst.G_RV020].ToString().Equals(strRV020) &&
                    _dtCate.Rows[i][SyogenApConst.G_RV030].ToString().Equals(strRV030) &&
                    _dtCate.Rows[i][SyogenApConst.G_V0030].ToString().Equals(strV0030))
                {
                    result = i;
                    // Stopping at the first hit means that when several rows share the same four
                    // keys, the lowest index is returned.
                    break;
                }
            }

            return result;
        }

        #endregion

        #region 定型データ生成メソッド
        /// <summary>
        /// 個別データ用の定型データ
        /// </summary>
        private void MakePaperDataTable()
        {
            // Each call replaces _dtPaper with a new, empty table. Rows held by the previous table
            // are no longer reachable through the field, so rows must be added again after this
            // runs.
            _dtPaper = new DataTable();

            // Each name-only Add creates a string column. Adding the same name twice throws
            // DuplicateNameException, so a new name must not repeat one in this list.
            _dtPaper.Columns.Add("AUTH");
            _dtPaper.Columns.Add("SPE");
            _dtPaper.Columns.Add("CHANGE");
            _dtPaper.Columns.Add("Paper");
            _dtPaper.Columns.Add("MTXT1");
            _dtPaper.Columns.Add("MTXT2");
            _dtPaper.Columns.Add("MTXT3");
            _dtPaper.Columns.Add("MTXT4");
            _dtPaper.Columns.Add("MODETXT_0");
            _dtPaper.Columns.Add("MODETXT_1");
            _dtPaper.Columns.Add("MODETXT_2");
            _dtPaper.Columns.Add("V1040MODE");
            _dtPaper.Columns.Add("V1060MODE");
            _dtPaper.Columns.Add("V1080MODE");
            _dtPaper.Columns.Add("V1100MODE");
            _dtPaper.Columns.Add("V1120MODE");
            // SetSyameiTxt writes RM010TXT and SetSyameiKatashiki writes RM020 by these exact
            // names. Renaming either column here makes those setters throw ArgumentException.
            _dtPaper.Columns.Add("RM010TXT");
            _dtPaper.Columns.Add("RM020");
            _dtPaper.Columns.Add("RM030");
            _dtPaper.Columns.Add("M0010");
            _dtPaper.Columns.Add("M0020");
            _dtPaper.Columns.Add("M0030");
            _dtPaper.Columns.Add("M0040");
            _dtPaper.Columns.Add("M0060");
            _dtPaper.Columns.Add("M0070TXT");
            _dtPaper.Columns.Add("M0080");
            _dtPaper.Columns.Add("M0100");
            _dtPaper.Columns.Add("M0110");
            _dtPaper.Columns.Add("M0120");
            _dtPaper.Columns.Add("M0130TXT");
            _dtPaper.Columns.Add("M0150");
            _dtPaper.Columns.Add("M0160");
            _dtPaper.Columns.Add("M0200TXT");
            _dtPaper.Columns.Add("M0210TXT");
            // From here, most items come as three columns ending _0, _1 and _2, so one row carries
            // three values for each item.
            _dtPaper.Columns.Add("V0010_0");
            _dtPaper.Columns.Add("V0010_1");
            _dtPaper.Columns.Add("V0010_2");
            _dtPaper.Columns.Add("V0030TXT_0");
            _dtPaper.Columns.Add("V0030TXT_1");
            _dtPaper.Columns.Add("V0030TXT_2");
            _dtPaper.Columns.Add("V0040_0");
            _dtPaper.Columns.Add("V0040_1");
            _dtPaper.Columns.Add("V0040_2");
            _dtPaper.Columns.Add("V0050TXT0_0");
            _dtPaper.Columns.Add("V0050TXT0_1");
            _dtPaper.Columns.Add("V0050TXT0_2");
            _dtPaper.Columns.Add("V0050TXT1_0");
            _dtPaper.Columns.Add("V0050TXT1_1");
            _dtPaper.Columns.Add("V0050TXT1_2");
            _dtPaper.Columns.Add("V0050TXT2_0");
            _dtPaper.Columns.Add("V0050TXT2_1");
            _dtPaper.Columns.Add("V0050TXT2_2");
            _dtPaper.Columns.Add("V0050TXT3_0");
            _dtPaper.Columns.Add("V0050TXT3_1");
            _dtPaper.Columns.Add("V0050TXT3_2");
            _dtPaper.Columns.Add("V0050TXT4_0");
            _dtPaper.Columns.Add("V0050TXT4_1");
            _dtPaper.Columns.Add("V0050TXT4_2");
            _dtPaper.Columns.Add("V0050TXT5_0");
            _dtPaper.Columns.Add("V0050TXT5_1");
            _dtPaper.Columns.Add("V0050TXT5_2");
            _dtPaper.Columns.Add("V0050TXT6_0");
            _dtPaper.Columns.Add("V0050TXT6_1");
            _dtPaper.Columns.Add("V0050TXT6_2");
            _dtPaper.Columns.Add("V0050TXT7_0");
            _dtPaper.Columns.Add("V0050TXT7_1");
            _dtPaper.Columns.Add("V0050TXT7_2");
            _dtPaper.Columns.Add("V0050TXT8_0");
            _dtPaper.Columns.Add("V0050TXT8_1");
            _dtPaper.Columns.Add("V0050TXT8_2");
            _dtPaper.Columns.Add("V0050TXT9_0");
            _dtPaper.Columns.Add("V0050TXT9_1");
            _dtPaper.Columns.Add("V0050TXT9_2");
            _dtPaper.Columns.Add("V0250_0");
            _dtPaper.Columns.Add("V0250_1");
            _dtPaper.Columns.Add("V0250_2");
            _dtPaper.Columns.Add("V0260TXTC_0");
            _dtPaper.Columns.Add("V0260TXTC_1");
            _dtPaper.Columns.Add("V0260TXTC_2");
            _dtPaper.Columns.Add("V0280TXT_0");
            _dtPaper.Columns.Add("V0280TXT_1");
            _dtPaper.Columns.Add("V0280TXT_2");
            _dtPaper.Columns.Add("V0350_0");
            _dtPaper.Columns.Add("V0350_1");
            _dtPaper.Columns.Add("V0350_2");
            _dtPaper.Columns.Add("V0360_0");
            _dtPaper.Columns.Add("V0360_1");
            _dtPaper.Columns.Add("V0360_2");
            _dtPaper.Columns.Add("V0370_0");
            _dtPaper.Columns.Add("V0370_1");
            _dtPaper.Columns.Add("V0370_2");
            _dtPaper.Columns.Add("V0380_0");
            _dtPaper.Columns.Add("V0380_1");
            _dtPaper.Columns.Add("V0380_2");
            _dtPaper.Columns.Add("V0390TXT_0");
            _dtPaper.Columns.Add("V0390TXT_1");
            _dtPaper.Columns.Add("V0390TXT_2");
            _dtPaper.Columns.Add("V0410TXT_0");
            _dtPaper.Columns.Add("V0410TXT_1");
            _dtPaper.Columns.Add("V0410TXT_2");
            _dtPaper.Columns.Add("V0430TXT_0");
            _dtPaper.Columns.Add("V0430TXT_1");
            _dtPaper.Columns.Add("V0430TXT_2");
            _dtPaper.Columns.Add("V0450TXT_0");
            _dtPaper.Columns.Add("V0450TXT_1");
            _dtPaper.Columns.Add("V0450TXT_2");
            _dtPaper.Columns.Add("V0470TXT_0");
            _dtPaper.Columns.Add("V0470TXT_1");
            _dtPaper.Columns.Add("V0470TXT_2");
            _dtPaper.Columns.Add("V0480TXT_0");
            _dtPaper.Columns.Add("V0480TXT_1");
            _dtPaper.Columns.Add("V0480TXT_2");
            _dtPaper.Columns.Add("V0490TXT_0");
            _dtPaper.Columns.Add("V0490TXT_1");
            _dtPaper.Columns.Add("V0490TXT_2");
            _dtPaper.Columns.Add("V0500TXT_0");
            _dtPaper.Columns.Add("V0500TXT_1");
            _dtPaper.Columns.Add("V0500TXT_2");
            _dtPaper.Columns.Add("V0510TXT_0");
            _dtPaper.Columns.Add("V0510TXT_1");
            _dtPaper.Columns.Add("V0510TXT_2");
            _dtPaper.Columns.Add("V0520_0");
            _dtPaper.Columns.Add("V0520_1");
            _dtPaper.Columns.Add("V0520_2");
            _dtPaper.Columns.Add("V0520TXT_0");
            _dtPaper.Columns.Add("V0520TXT_1");
            _dtPaper.Columns.Add("V0520TXT_2");
            _dtPaper.Columns.Add("V0590TXT_0");
            _dtPaper.Columns.Add("V0590TXT_1");
            _dtPaper.Columns.Add("V0590TXT_2");
            _dtPaper.Columns.Add("V0620TXT_0");
            _dtPaper.Columns.Add("V0620TXT_1");
            _dtPaper.Columns.Add("V0620TXT_2");
            _dtPaper.Columns.Add("V0650TXT_0");
            _dtPaper.Columns.Add("V0650TXT_1");
            _dtPaper.Columns.Add("V0650TXT_2");
            _dtPaper.Columns.Add("V0670TXT_0");
            _dtPaper.Columns.Add("V0670TXT_1");
            _dtPaper.Columns.Add("V0670TXT_2");
            _dtPaper.Columns.Add("V0700TXT_0");
            _dtPaper.Columns.Add("V0700TXT_1");
            _dtPaper.Columns.Add("V0700TXT_2");
            _dtPaper.Columns.Add("V0730TXT_0");
            _dtPaper.Columns.Add("V0730TXT_1");
            _dtPaper.Columns.Add("V0730TXT_2");
            _dtPaper.Columns.Add("V0760TXT_0");
            _dtPaper.Columns.Add("V0760TXT_1");
            _dtPaper.Columns.Add("V0760TXT_2");
            _dtPaper.Columns.Add("V0780TXT_0");
            _dtPaper.Columns.Add("V0780TXT_1");
            _dtPaper.Columns.Add("V0780TXT_2");
            _dtPaper.Columns.Add("V0840_0");
            _dtPaper.Columns.Add("V0840_1");
            _dtPaper.Columns.Add("V0840_2");
            _dtPaper.Columns.Add("V0850TXT_0");
            _dtPaper.Columns.Add("V0850TXT_1");
            _dtPaper.Columns.Add("V0850TXT_2");
            _dtPaper.Columns.Add("V0890TXT_0");
            _dtPaper.Columns.Add("V0890TXT_1");
            _dtPaper.Columns.Add("V0890TXT_2");
            _dtPaper.Columns.Add("V0930TXT_0");
            _dtPaper.Columns.Add("V0930TXT_1");
            _dtPaper.Columns.Add("V0930TXT_2");
            _dtPaper.Columns.Add("V0940TXT_0");
            _dtPaper.Columns.Add("V0940TXT_1");
            _dtPaper.Columns.Add("V0940TXT_2");
            _dtPaper.Columns.Add("V0960TXT_0");
            _dtPaper.Columns.Add("V0960TXT_1");
            _dtPaper.Columns.Add("V0960TXT_2");
            _dtPaper.Columns.Add("V0980_0");
            _dtPaper.Columns.Add("V0980_1");
            _dtPaper.Columns.Add("V0980_2");
            _dtPaper.Columns.Add("V0990_0");
            _dtPaper.Columns.Add("V0990_1");
            _dtPaper.Columns.Add("V0990_2");
            _dtPaper.Columns.Add("V0995_0");
            _dtPaper.Columns.Add("V0995_1");
            _dtPaper.Columns.Add("V0995_2");
            _dtPaper.Columns.Add("V0996_0");
            _dtPaper.Columns.Add("V0996_1");
            _dtPaper.Columns.Add("V0996_2");
            _dtPaper.Columns.Add("V0997_0");
            _dtPaper.Columns.Add("V0997_1");
            _dtPaper.Columns.Add("V0997_2");
            _dtPaper.Columns.Add("V1035TXT_0");
            _dtPaper.Columns.Add("V1035TXT_1");
            _dtPaper.Columns.Add("V1035TXT_2");
            _dtPaper.Columns.Add("V1040_0");
            _dtPaper.Columns.Add("V1040_1");
            _dtPaper.Columns.Add("V1040_2");
            _dtPaper.Columns.Add("V1040TXT_0");
            _dtPaper.Columns.Add("V1040TXT_1");
            _dtPaper.Columns.Add("V1040TXT_2");
            _dtPaper.Columns.Add("V1060_0");
            _dtPaper.Columns.Add("V1060_1");
            _dtPaper.Columns.Add("V1060_2");
            _dtPaper.Columns.Add("V1060TXT_0");
            _dtPaper.Columns.Add("V1060TXT_1");
            _dtPaper.Columns.Add("V1060TXT_2");
            _dtPaper.Columns.Add("V1080_0");
            _dtPaper.Columns.Add("V1080_1");
            _dtPaper.Columns.Add("V1080_2");
            _dtPaper.Columns.Add("V1080TXT_0");
            _dtPaper.Columns.Add("V1080TXT_1");
            _dtPaper.Columns.Add("V1080TXT_2");
            _dtPaper.Columns.Add("V1100_0");
            _dtPaper.Columns.Add("V1100_1");
            _dtPaper.Columns.Add("V1100_2");
            _dtPaper.Columns.Add("V1100TXT_0");
            _dtPaper.Columns.Add("V1100TXT_1");
            _dtPaper.Columns.Add("V1100TXT_2");
            _dtPaper.Columns.Add("V1120_0");
            _dtPaper.Columns.Add("V1120_1");
            _dtPaper.Columns.Add("V1120_2");
            _dtPaper.Columns.Add("V1120TXT_0");
            _dtPaper.Columns.Add("V1120TXT_1");
            _dtPaper.Columns.Add("V1120TXT_2");
            _dtPaper.Columns.Add("V1140_0");
            _dtPaper.Columns.Add("V1140_1");
            _dtPaper.Columns.Add("V1140_2");
            _dtPaper.Columns.Add("V1140TXT_0");
            _dtPaper.Columns.Add("V1140TXT_1");
            _dtPaper.Columns.Add("V1140TXT_2");
            _dtPaper.Columns.Add("V1160_0");
            _dtPaper.Columns.Add("V1160_1");
            _dtPaper.Columns.Add("V1160_2");
            _dtPaper.Columns.Add("V1160TXT_0");
            _dtPaper.Columns.Add("V1160TXT_1");
            _dtPaper.Columns.Add("V1160TXT_2");
            _dtPaper.Columns.Add("V1180_0");
            _dtPaper.Columns.Add("V1180_1");
            _dtPaper.Columns.Add("V1180_2");
            _dtPaper.Columns.Add("V1180TXT_0");
            _dtPaper.Columns.Add("V1180TXT_1");
            _dtPaper.Columns.Add("V1180TXT_2");
            _dtPaper.Columns.Add("V1200_0");
            _dtPaper.Columns.Add("V1200_1");
            _dtPaper.Columns.Add("V1200_2");
            _dtPaper.Columns.Add("V1200TXT_0");
            _dtPaper.Columns.Add("V1200TXT_1");
            _dtPaper.Columns.Add("V1200TXT_2");
            _dtPaper.Columns.Add("V1220TXT_0");
            _dtPaper.Columns.Add("V1220TXT_1");
            _dtPaper.Columns.Add("V1220TXT_2");
            _dtPaper.Columns.Add("V1230TXT_0");
            _dtPaper.Columns.Add("V1230TXT_1");
            _dtPaper.Columns.Add("V1230TXT_2");
            _dtPaper.Columns.Add("V1240TXT_0");
            _dtPaper.Columns.Add("V1240TXT_1");
            _dtPaper.Columns.Add("V1240TXT_2");
            _dtPaper.Columns.Add("V1250TXT_0");
            _dtPaper.Columns.Add("V1250TXT_1");
            _dtPaper.Columns.Add("V1250TXT_2");
            _dtPaper.Columns.Add("V1260TXT_0");
            _dtPaper.Columns.Add("V1260TXT_1");
            _dtPaper.Columns.Add("V1260TXT_2");
            _dtPaper.Columns.Add("V1270TXT_0");
            _dtPaper.Columns.Add("V1270TXT_1");
            _dtPaper.Columns.Add("V1270TXT_2");
            _dtPaper.Columns.Add("V1280TXT_0");
            _dtPaper.Columns.Add("V1280TXT_1");
            _dtPaper.Columns.Add("V1280TXT_2");
            _dtPaper.Columns.Add("V1290TXT_0");
            _dtPaper.Columns.Add("V1290TXT_1");
            _dtPaper.Columns.Add("V1290TXT_2");

            // FUEL_UP and FUEL_DOWN are single columns. TEXT1 through TEXT7 follow the same
            // three-suffix pattern as the V groups above.
            _dtPaper.Columns.Add("FUEL_UP");
            _dtPaper.Columns.Add("FUEL_DOWN");
            _dtPaper.Columns.Add("TEXT1_0");
            _dtPaper.Columns.Add("TEXT1_1");
            _dtPaper.Columns.Add("TEXT1_2");
            _dtPaper.Columns.Add("TEXT2_0");
            _dtPaper.Columns.Add("TEXT2_1");
            _dtPaper.Columns.Add("TEXT2_2");
            _dtPaper.Columns.Add("TEXT3_0");
            _dtPaper.Columns.Add("TEXT3_1");
            _dtPaper.Columns.Add("TEXT3_2");
            _dtPaper.Columns.Add("TEXT4_0");
            _dtPaper.Columns.Add("TEXT4_1");
            _dtPaper.Columns.Add("TEXT4_2");
            _dtPaper.Columns.Add("TEXT5_0");
            _dtPaper.Columns.Add("TEXT5_1");
            _dtPaper.Columns.Add("TEXT5_2");
            _dtPaper.Columns.Add("TEXT6_0");
            _dtPaper.Columns.Add("TEXT6_1");
            _dtPaper.Columns.Add("TEXT6_2");
            _dtPaper.Columns.Add("TEXT7_0");
            _dtPaper.Columns.Add("TEXT7_1");
            _dtPaper.Columns.Add("TEXT7_2");
        }

        /// <summary>
        /// 項目用の定型データ生成
        /// </summary>
        private void MakeEnginePlaceDataTable()
        {
            // Like the other Make methods below, this builds a fresh two-column string table of
            // Code and Name and replaces the field it assigns.
            _dtEnginePlace = new DataTable();

            _dtEnginePlace.Columns.Add("Code");
            _dtEnginePlace.Columns.Add("Name");

            // The empty-code row comes first, so the choice with no code is the first entry in row
            // order.
            _dtEnginePlace.Rows.Add("", "設定不要");
            _dtEnginePlace.Rows.Add("1", "車両の後部に配置");
            _dtEnginePlace.Rows.Add("2", "その他");
        }

        /// <summary>
        /// Builds the delivery-info lookup table with Code and Name columns, replacing
        /// _dtDeliveryInfo.
        /// </summary>
        private void MakeDeliveryInfoDataTable()
        {
            _dtDeliveryInfo = new DataTable();

            _dtDeliveryInfo.Columns.Add("Code");
            _dtDeliveryInfo.Columns.Add("Name");

            _dtDeliveryInfo.Rows.Add("", "設定不要");
            // Rows keep insertion order, not code order, so code "9" sits before "1" and "2".
            _dtDeliveryInfo.Rows.Add("9", "MOTAS・軽自動車協会に渡す必要なし");
            _dtDeliveryInfo.Rows.Add("1", "MOTASに渡す必要あり");
            _dtDeliveryInfo.Rows.Add("2", "軽自動車協会に渡す必要あり");
        }

        /// <summary>
        /// Builds the code list for _dtDelivCode, whose codes are single letters after the
        /// empty-code row.
        /// </summary>
        private void MakeDelivCodeDataTable()
        {
            _dtDelivCode = new DataTable();

            _dtDelivCode.Columns.Add("Code");
            _dtDelivCode.Columns.Add("Name");

            _dtDelivCode.Rows.Add("", "設定不要");
            _dtDelivCode.Rows.Add("J", "構造Ａ");
            _dtDelivCode.Rows.Add("V", "構造Ｂ１");
            _dtDelivCode.Rows.Add("T", "構造Ｂ２");
        }

        /// <summary>
        /// Builds _dtTruckStrc with an empty-code row followed by the letter codes A and B.
        /// </summary>
        private void MakeTruckStrcDataTable()
        {
            _dtTruckStrc = new DataTable();

            _dtTruckStrc.Columns.Add("Code");
            _dtTruckStrc.Columns.Add("Name");

            _dtTruckStrc.Rows.Add("", "設定不要");
            _dtTruckStrc.Rows.Add("A", "乗用車派生");
            _dtTruckStrc.Rows.Add("B", "キャブオーバー");
        }

        /// <summary>
        /// Builds _dtGearType. Its codes are the letters A and M after the empty-code row.
        /// </summary>
        private void MakeGearTypeDataTable()
        {
            _dtGearType = new DataTable();

            _dtGearType.Columns.Add("Code");
            _dtGearType.Columns.Add("Name");

            _dtGearType.Rows.Add("", "設定不要");
            _dtGearType.Rows.Add("A", "オートマティック及び無段変速機");
            _dtGearType.Rows.Add("M", "マニュアル");
        }

        /// <summary>
        /// Builds _dtSlantType with the digit codes 1 and 2 after the empty-code row.
        /// </summary>
        private void MakeSlantTypeDataTable()
        {
            _dtSlantType = new DataTable();

            _dtSlantType.Columns.Add("Code");
            _dtSlantType.Columns.Add("Name");

            _dtSlantType.Rows.Add("", "設定不要");
            _dtSlantType.Rows.Add("1", "計算値");
            _dtSlantType.Rows.Add("2", "測定値");
        }

        /// <summary>
        /// Builds _dtDriveType with the four letter codes A to D after the empty-code row.
        /// </summary>
        private void MakeDriveTypeDataTable()
        {
            _dtDriveType = new DataTable();

            _dtDriveType.Columns.Add("Code");
            _dtDriveType.Columns.Add("Name");

            _dtDriveType.Rows.Add("", "設定不要");
            _dtDriveType.Rows.Add("A", "前輪駆動");
            _dtDriveType.Rows.Add("B", "後輪駆動");
            _dtDriveType.Rows.Add("C", "全輪駆動（パートタイム）");
            _dtDriveType.Rows.Add("D", "全輪駆動（フルタイム）");
        }

        /// <summary>
        /// Builds _dtGasModeCode with digit codes 1 to 3. The names contain full-width characters,
        /// so they are kept exactly as typed.
        /// </summary>
        private void MakeGasModeCodeDataTable()
        {
            _dtGasModeCode = new DataTable();

            _dtGasModeCode.Columns.Add("Code");
            _dtGasModeCode.Columns.Add("Name");

            _dtGasModeCode.Rows.Add("", "設定不要");
            _dtGasModeCode.Rows.Add("1", "10・15＋11");
            _dtGasModeCode.Rows.Add("2", "10・15＋JC08C");
            _dtGasModeCode.Rows.Add("3", "JC08H＋JC08C");
        }

        /// <summary>
        /// Builds _dtGasModeCodeWmtc, a separate code list whose codes 1 and 2 overlap those of
        /// _dtGasModeCode but map to other names.
        /// </summary>
        private void MakeGasModeCodeWmtcDataTable()
        {
            _dtGasModeCodeWmtc = new DataTable();

            _dtGasModeCodeWmtc.Columns.Add("Code");
            _dtGasModeCodeWmtc.Columns.Add("Name");

            _dtGasModeCodeWmtc.Rows.Add("", "設定不要");
            _dtGasModeCodeWmtc.Rows.Add("1", "二輪車");
            _dtGasModeCodeWmtc.Rows.Add("2", "WMTC");
        }

        #endregion

        #region 型式の名称ごとの処理
        /// <summary>
        /// 車名と車名テキストのセット
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        private void SetSyameiTxt(int pageNo, int index)
        {
            // index points to a row of _dtType passed in by the caller, not necessarily
            // _selectTypeRow. In Select filter syntax a single quote ends the literal, so each
            // quote is doubled first: the code O'K becomes the filter Code = 'O''K'. _dtCarName
            // must have Code and Name columns.
            var rows = _dtCarName.Select("Code = '" + _dtType.Rows[index][SyogenApConst.G_RM010].ToString().Replace("'", "''") + "'");
            // At least one row in _dtCarName must have this code; with no match rows is empty and
            // rows[0] throws. With more than one match only the first name is used.
            _dtPaper.Rows[pageNo]["RM010TXT"] = rows[0]["Name"].ToString();
        }

        /// <summary>
        /// 車名型式のセット
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        private void SetSyameiKatashiki(int pageNo, int index)
        {
            // Copies the text of the G_RM020 cell from _dtType row index into column RM020 of
            // _dtPaper row pageNo. A DBNull cell becomes "". _dtPaper must already hold a row at
            // pageNo, or the indexer throws.
            _dtPaper.Rows[pageNo]["RM020"] = _dtType.Rows[index][SyogenApConst.G_RM020].ToString();
        }
        #endregion
    }
}
