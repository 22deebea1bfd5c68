/*
 * Fills one vehicle's slot on a printed page. Each method reads row index of the shared _dtCate
 * table and writes display text into row pageNo of the shared _dtPaper table. The target column is
 * the field code plus the suffix paperPos % 3, so one page row holds three vehicle slots, numbered
 * 0 to 2. A missing column, a DBNull cell or an empty cell becomes "-". Numeric cells are usually
 * reprinted as whole numbers with group separators, and anything else is copied as text. Several
 * weight fields are built as base(upper) {manual}. Some methods write the same target columns
 * under different rules, so the method called last for a slot decides what gets printed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CustomControl;

namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : Form
    {
        #region "処理関係"

        #region 最大積載量（最大積載質量）

        /// <summary>
        /// 第４、９面の最大積載量（最大積載質量）欄の生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetSaidaiSekisairyo(int pageNo, int index, int paperPos)
        {
            // wk collects the composed text. It stays empty, and the slot gets "-", unless V0590
            // is present and non-empty.
            string wk = "";
            // dNum is shared by every TryParse below. A failed parse resets it to 0, so it is only
            // read right after a successful parse.
            decimal dNum = 0;

            // Columns.Contains keeps a table without V0590 from throwing in the column indexer. A
            // DBNull cell gives "" through ToString, so IsNullOrEmpty treats it as empty. The row
            // index itself is not checked. The upper and manual values are only read inside this
            // block, so they never print without a base value. A numeric base such as "12345.6" is
            // rounded by "#,0" to a whole number with group separators, e.g. "12,346" in a culture
            // that groups with commas; text such as "ABC" fails to parse and is copied as is.
            if (_dtCate.Columns.Contains("V0590") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0590"].ToString()))
            {
                // 最大積載量
                if (decimal.TryParse(_dtCate.Rows[index]["V0590"].ToString(), out dNum))
                    wk = string.Format("{0:#,0}", dNum);
                else
                    wk = _dtCate.Rows[index]["V0590"].ToString();

                // The upper value is added in parentheses only when its raw text differs from the
                // base text. The comparison is on strings, not numbers, so "8000" and "8000.0"
                // count as different and print as "8,000(8,000)".
                if (_dtCate.Columns.Contains("V0600") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0600"].ToString())
                    && !_dtCate.Rows[index]["V0600"].ToString().Equals(_dtCate.Rows[index]["V0590"].ToString()))
                {   // 上限
                    // This parse overwrites dNum. That is harmless because the base number has
                    // already been turned into text in wk.
                    if (decimal.TryParse(_dtCate.Rows[index]["V0600"].ToString(), out dNum))
                        wk += "(" + string.Format("{0:#,0}", dNum) + ")";
                    else
                        wk += "(" + _dtCate.Rows[index]["V0600"].ToString() + ")";
                }
                // The manual value is appended after a space, in braces, whether or not the upper
                // part was added. For example V0590 "8000", V0600 "9000", V0610 "7500" gives
                // "8,000(9,000) {7,500}". If V0600 is also "8000", the result is "8,000 {7,500}".
                if (_dtCate.Columns.Contains("V0610") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0610"].ToString()))
                {   // 手動記入
                    if (decimal.TryParse(_dtCate.Rows[index]["V0610"].ToString(), out dNum))
                        wk += " {" + string.Format("{0:#,0}", dNum) + "}";
                    else
                        wk += " {" + _dtCate.Rows[index]["V0610"].ToString() + "}";
                }
            }

            // The column name joins the field code with the slot number, e.g. paperPos 4 writes
            // V0590TXT_1. _dtPaper must already have that column and row pageNo, because neither
            // is checked here.
            if (!string.IsNullOrEmpty(wk))
                _dtPaper.Rows[pageNo]["V0590TXT_" + (paperPos % 3)] = wk;
            else
                _dtPaper.Rows[pageNo]["V0590TXT_" + (paperPos % 3)] = "-";
        }
        #endregion

        #region 最小回転半径
        /// <summary>
        /// 第４、５、７、８、９面の最小回転半径欄の生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetSaisyoSyaryo(int pageNo, int index, int paperPos)
        {
            // Single-value field with no upper or manual parts: numeric text is reformatted, other
            // text is copied, and a missing value becomes "-".
            decimal dNum = 0;

            // "3500" prints as "3,500" in a comma-grouping culture. A value that does not parse as
            // decimal keeps its original text.
            if (_dtCate.Columns.Contains("V1240") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1240"].ToString()))
            {
                // 一の車
                if (decimal.TryParse(_dtCate.Rows[index]["V1240"].ToString(), out dNum))
                    _dtPaper.Rows[pageNo]["V1240TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                else
                    _dtPaper.Rows[pageNo]["V1240TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V1240"].ToString();
            }
            else
            {
                // The dash is written explicitly so the slot never keeps text left by an earlier
                // vehicle on the same page row.
                _dtPaper.Rows[pageNo]["V1240TXT_" + (paperPos % 3)] = "-";
            }
        }
        #endregion

        #region 車総重量（車両総重量）、車総重量海がん設計速度km/h時（車両総重量）海がん設計速度km/h時、車総重量その他の速度km/h時（車両総重量）その他の速度km/h時欄の生成処理を行う
        /// <summary>
        /// 車総重量（車両総重量）、車総重量海がん設計速度km/h時（車両総重量）海がん設計速度km/h時、車総重量その他の速度km/h時（車両総重量）その他の速度km/h時欄の生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetCarSojyuryoKaicon(int pageNo, int index, int paperPos)
        {
            // Builds three separate texts in turn, from the triples V0620/V0630/V0640,
            // V0700/V0710/V0720 and V0730/V0740/V0750. Each uses the same base(upper) {manual}
            // rule as the maximum load field. wk is reused across the groups and cleared before
            // each one.
            string wk = "";
            // dNum is shared by all nine parses. A failed parse leaves it at 0, but in that case
            // the raw text is used instead.
            decimal dNum = 0;

            // The base value V0620 gates the whole group. Without it, V0630 and V0640 are ignored
            // and the slot prints "-".
            if (_dtCate.Columns.Contains("V0620") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0620"].ToString()))
            {
                // 一車目
                if (decimal.TryParse(_dtCate.Rows[index]["V0620"].ToString(), out dNum))
                    wk = string.Format("{0:#,0}", dNum);
                else
                    wk = _dtCate.Rows[index]["V0620"].ToString();

                // The upper value is skipped when its text equals the base text exactly, so
                // "20000" with "20000" prints once as "20,000".
                if (_dtCate.Columns.Contains("V0630") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0630"].ToString())
                    && !_dtCate.Rows[index]["V0630"].ToString().Equals(_dtCate.Rows[index]["V0620"].ToString()))
                {   // 上限
                    if (decimal.TryParse(_dtCate.Rows[index]["V0630"].ToString(), out dNum))
                        wk += "(" + string.Format("{0:#,0}", dNum) + ")";
                    else
                        wk += "(" + _dtCate.Rows[index]["V0630"].ToString() + ")";
                }
                // The manual value does not depend on the upper one. With V0620 "20000" and V0640
                // "19500", and no distinct upper, the text is "20,000 {19,500}".
                if (_dtCate.Columns.Contains("V0640") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0640"].ToString()))
                {   // 手動記入
                    if (decimal.TryParse(_dtCate.Rows[index]["V0640"].ToString(), out dNum))
                        wk += " {" + string.Format("{0:#,0}", dNum) + "}";
                    else
                        wk += " {" + _dtCate.Rows[index]["V0640"].ToString() + "}";
                }
            }

            // The first text is stored before wk is cleared, so the next group starts from an
            // empty string.
            if (!string.IsNullOrEmpty(wk))
                _dtPaper.Rows[pageNo]["V0620TXT_" + (paperPos % 3)] = wk;
            else
                _dtPaper.Rows[pageNo]["V0620TXT_" + (paperPos % 3)] = "-";

            // 海がん設計速度km/h時（車両総重量）
            wk = "";
            // Second group, built from V0700 with upper V0710 and manual V0720, by the same rule
            // as above.
            if (_dtCate.Columns.Contains("V0700") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0700"].ToString()))
            {
                // 一車目
                if (decimal.TryParse(_dtCate.Rows[index]["V0700"].ToString(), out dNum))
                    wk = string.Format("{0:#,0}", dNum);
                else
                    wk = _dtCate.Rows[index]["V0700"].ToString();

                // Same rule as above: a raw-text match with V0700 hides the parenthesised part.
                if (_dtCate.Columns.Contains("V0710") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0710"].ToString())
                    && !_dtCate.Rows[index]["V0710"].ToString().Equals(_dtCate.Rows[index]["V0700"].ToString()))
                {   // 上限
                    if (decimal.TryParse(_dtCate.Rows[index]["V0710"].ToString(), out dNum))
                        wk += "(" + string.Format("{0:#,0}", dNum) + ")";
                    else
                        wk += "(" + _dtCate.Rows[index]["V0710"].ToString() + ")";
                }
                // An unparsable manual entry is still shown, in braces, exactly as entered.
                if (_dtCate.Columns.Contains("V0720") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0720"].ToString()))
                {   // 手動記入
                    if (decimal.TryParse(_dtCate.Rows[index]["V0720"].ToString(), out dNum))
                        wk += " {" + string.Format("{0:#,0}", dNum) + "}";
                    else
                        wk += " {" + _dtCate.Rows[index]["V0720"].ToString() + "}";
                }
            }

            // Written to V0700TXT_ for this slot. SetCarSojyuryo4jiku writes the same column from
            // the same sources.
            if (!string.IsNullOrEmpty(wk))
                _dtPaper.Rows[pageNo]["V0700TXT_" + (paperPos % 3)] = wk;
            else
                _dtPaper.Rows[pageNo]["V0700TXT_" + (paperPos % 3)] = "-";


            // 海がん設計速度km/h時（その他の速度km/h時）
            wk = "";
            // Third group, built from V0730 with upper V0740 and manual V0750.
            if (_dtCate.Columns.Contains("V0730") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0730"].ToString()))
            {
                // 一車目
                if (decimal.TryParse(_dtCate.Rows[index]["V0730"].ToString(), out dNum))
                    wk = string.Format("{0:#,0}", dNum);
                else
                    wk = _dtCate.Rows[index]["V0730"].ToString();

                // The upper part follows the base number with no space, e.g. "21,000(22,000)".
                if (_dtCate.Columns.Contains("V0740") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0740"].ToString())
                    && !_dtCate.Rows[index]["V0740"].ToString().Equals(_dtCate.Rows[index]["V0730"].ToString()))
                {   // 上限
                    if (decimal.TryParse(_dtCate.Rows[index]["V0740"].ToString(), out dNum))
                        wk += "(" + string.Format("{0:#,0}", dNum) + ")";
                    else
                        wk += "(" + _dtCate.Rows[index]["V0740"].ToString() + ")";
                }
                // The manual part is preceded by one space: "21,000(22,000) {20,500}".
                if (_dtCate.Columns.Contains("V0750") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0750"].ToString()))
                {   // 手動記入
                    if (decimal.TryParse(_dtCate.Rows[index]["V0750"].ToString(), out dNum))
                        wk += " {" + string.Format("{0:#,0}", dNum) + "}";
                    else
                        wk += " {" + _dtCate.Rows[index]["V0750"].ToString() + "}";
                }
            }

            // An empty V0730 gives "-" even if V0740 or V0750 hold values.
            if (!string.IsNullOrEmpty(wk))
                _dtPaper.Rows[pageNo]["V0730TXT_" + (paperPos % 3)] = wk;
            else
                _dtPaper.Rows[pageNo]["V0730TXT_" + (paperPos % 3)] = "-";
        }
        #endregion

        #region 安定係数（連結車）
        /// <summary>
        /// 第４、９面の安定係数（連結車）欄の生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetAnteiKeisyaRenketsu(int pageNo, int index, int paperPos)
        {
            // The two output texts are built in parallel from the same flags. V0800 sets a first
            // line, V0810 paired with V0770 or V0790 adds a second part, and V0820 appends a
            // trailing label.
            string v0760Text = "";
            // v0780Text follows v0760Text step for step but takes V0790 where v0760Text takes
            // V0770.
            string v0780Text = "";

            // A missing or empty V0800 skips the first line entirely. The later steps still run.
            if (_dtCate.Columns.Contains("V0800") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0800"].ToString()))
            {
                // Only "1" and "2" are recognised. Any other V0800 value leaves both texts empty
                // at this point.
                if (_dtCate.Rows[index]["V0800"].ToString().Equals("1"))
                {
                    // V0760 and V0780 are read without a Columns.Contains check. This branch
                    // therefore relies on both columns existing whenever V0800 is "1" or "2",
                    // because the DataRow indexer throws on an unknown column name. The \r\n
                    // pushes anything added later onto its own printed line.
                    v0760Text = _dtCate.Rows[index]["V0760"].ToString() + " (計算値)\r\n";
                    // If V0780 is empty, the text still becomes " (計算値)" followed by a line break,
                    // not "-".
                    v0780Text = _dtCate.Rows[index]["V0780"].ToString() + " (計算値)\r\n";
                }
                else if (_dtCate.Rows[index]["V0800"].ToString().Equals("2"))
                {
                    // Same as the "1" branch but with the 測定値 label.
                    v0760Text = _dtCate.Rows[index]["V0760"].ToString() + " (測定値)\r\n";
                    // Uses the same line break, so the V0810 part below starts on a new line.
                    v0780Text = _dtCate.Rows[index]["V0780"].ToString()+ " (測定値)\r\n";
                }
            }

            // V0810 and V0770 are joined with a space and added only when both are present. One
            // without the other adds nothing to v0760Text.
            if (_dtCate.Columns.Contains("V0810") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0810"].ToString())
            && _dtCate.Columns.Contains("V0770") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0770"].ToString()))
                v0760Text += _dtCate.Rows[index]["V0810"].ToString() + " " + _dtCate.Rows[index]["V0770"].ToString();

            // V0810 is shared with the step above. If V0810 is empty, neither text gets a second
            // part, whatever V0770 or V0790 hold.
            if (_dtCate.Columns.Contains("V0810") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0810"].ToString())
                && _dtCate.Columns.Contains("V0790") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0790"].ToString()))
                v0780Text += _dtCate.Rows[index]["V0810"].ToString() + " " + _dtCate.Rows[index]["V0790"].ToString();

            // The V0820 label is appended to both texts even when they are still empty. A row
            // whose only value is V0820 "1" therefore prints " (計算値)" in both slots rather than
            // "-".
            if (_dtCate.Columns.Contains("V0820") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0820"].ToString()))
            {
                // As with V0800, values other than "1" and "2" add no label.
                if (_dtCate.Rows[index]["V0820"].ToString().Equals("1"))
                {
                    // The label is added after the V0810 part, or directly after the first line
                    // when there was no second part.
                    v0760Text += " (計算値)";
                    v0780Text += " (計算値)";
                }
                else if (_dtCate.Rows[index]["V0820"].ToString().Equals("2"))
                {
                    // With V0800 "1", V0760 "a", V0810 "b", V0770 "c" and V0820 "2", v0760Text
                    // ends as "a (計算値)\r\nb c (測定値)".
                    v0760Text += " (測定値)";
                    v0780Text += " (測定値)";
                }
            }

            // The dash appears only when every step above left this text empty.
            if (!string.IsNullOrEmpty(v0760Text))
                _dtPaper.Rows[pageNo]["V0760TXT_" + (paperPos % 3)] = v0760Text;
            else
                _dtPaper.Rows[pageNo]["V0760TXT_" + (paperPos % 3)] = "-";

            // Checked separately from v0760Text, so one slot can print text while the other prints
            // "-".
            if (!string.IsNullOrEmpty(v0780Text))
                _dtPaper.Rows[pageNo]["V0780TXT_" + (paperPos % 3)] = v0780Text;
            else
                _dtPaper.Rows[pageNo]["V0780TXT_" + (paperPos % 3)] = "-";
        }
        #endregion

        #region 車重量（車両重量）4軸車欄の生成処理を行う
        /// <summary>
        /// 第４、９面の車重量（車両重量）4軸車欄の生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetCarJyuryo4jiku(int pageNo, int index, int paperPos)
        {
            // Five independent single-value fields, V0470 to V0510. Each gets its own "-", so a
            // missing field does not affect the others.
            decimal dNum = 0;

            // When parsing fails, the fallback stores the cell object itself rather than its
            // ToString result, unlike SetSaisyoSyaryo. The printed column then receives whatever
            // type the source cell holds.
            if (_dtCate.Columns.Contains("V0470") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0470"].ToString()))
            {
                // 一の車
                if (decimal.TryParse(_dtCate.Rows[index]["V0470"].ToString(), out dNum))
                    _dtPaper.Rows[pageNo]["V0470TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                else
                    _dtPaper.Rows[pageNo]["V0470TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0470"];
            }
            else
            {
                // Reached when the column is absent or the cell is DBNull or empty.
                _dtPaper.Rows[pageNo]["V0470TXT_" + (paperPos % 3)] = "-";
            }

            // Same pattern for V0480, written to V0480TXT_ of the slot.
            if (_dtCate.Columns.Contains("V0480") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0480"].ToString()))
            {
                // けん引自動車の車重量
                if (decimal.TryParse(_dtCate.Rows[index]["V0480"].ToString(), out dNum))
                    _dtPaper.Rows[pageNo]["V0480TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                else
                    _dtPaper.Rows[pageNo]["V0480TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0480"];
            }
            else
            {
                // Missing V0480 prints "-" regardless of V0470.
                _dtPaper.Rows[pageNo]["V0480TXT_" + (paperPos % 3)] = "-";
            }

            // Same pattern for V0490.
            if (_dtCate.Columns.Contains("V0490") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0490"].ToString()))
            {
                // けん引装置がある場合のけん引自動車の前軸重量
                if (decimal.TryParse(_dtCate.Rows[index]["V0490"].ToString(), out dNum))
                    _dtPaper.Rows[pageNo]["V0490TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                else
                    _dtPaper.Rows[pageNo]["V0490TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0490"];
            }
            else
            {
                // Dash for a missing V0490.
                _dtPaper.Rows[pageNo]["V0490TXT_" + (paperPos % 3)] = "-";
            }

            // Same pattern for V0500.
            if (_dtCate.Columns.Contains("V0500") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0500"].ToString()))
            {
                // けん引装置がある場合のけん引車の後軸重量
                if (decimal.TryParse(_dtCate.Rows[index]["V0500"].ToString(), out dNum))
                    _dtPaper.Rows[pageNo]["V0500TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                else
                    _dtPaper.Rows[pageNo]["V0500TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0500"];
            }
            else
            {
                // Dash for a missing V0500.
                _dtPaper.Rows[pageNo]["V0500TXT_" + (paperPos % 3)] = "-";
            }

            // Same pattern for V0510. "7250" prints as "7,250" in a comma-grouping culture.
            if (_dtCate.Columns.Contains("V0510") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0510"].ToString()))
            {
                // けん引車の車重量
                if (decimal.TryParse(_dtCate.Rows[index]["V0510"].ToString(), out dNum))
                    _dtPaper.Rows[pageNo]["V0510TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                else
                    _dtPaper.Rows[pageNo]["V0510TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0510"];
            }
            else
            {
                // Dash for a missing V0510.
                _dtPaper.Rows[pageNo]["V0510TXT_" + (paperPos % 3)] = "-";
            }
        }
        #endregion

        #region 車総重量（車両総重量）4軸車欄の生成処理を行う
        /// <summary>
        /// 第４、９面の車総重量（車両総重量）4軸車欄の生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetCarSojyuryo4jiku(int pageNo, int index, int paperPos)
        {
            // Composes five fields. V0620, V0700 and V0730 use the same sources, rules and target
            // columns as SetCarSojyuryoKaicon, so calling both for one slot gives identical text
            // for those three. The V0650 group has an upper value but no manual part.
            string wk = "";
            // Shared parse buffer; it is only read after a successful parse.
            decimal dNum = 0;

            // First group, V0620 with upper V0630 and manual V0640.
            if (_dtCate.Columns.Contains("V0620") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0620"].ToString()))
            {
                // 一車目
                if (decimal.TryParse(_dtCate.Rows[index]["V0620"].ToString(), out dNum))
                    wk = string.Format("{0:#,0}", dNum);
                else
                    wk = _dtCate.Rows[index]["V0620"].ToString();

                // Raw-text inequality with V0620 is required before the upper value is shown.
                if (_dtCate.Columns.Contains("V0630") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0630"].ToString())
                    && !_dtCate.Rows[index]["V0630"].ToString().Equals(_dtCate.Rows[index]["V0620"].ToString()))
                {   // 上限
                    if (decimal.TryParse(_dtCate.Rows[index]["V0630"].ToString(), out dNum))
                        wk += "(" + string.Format("{0:#,0}", dNum) + ")";
                    else
                        wk += "(" + _dtCate.Rows[index]["V0630"].ToString() + ")";
                }
                // The manual entry is appended in braces after a space.
                if (_dtCate.Columns.Contains("V0640") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0640"].ToString()))
                {   // 手動記入
                    if (decimal.TryParse(_dtCate.Rows[index]["V0640"].ToString(), out dNum))
                        wk += " {" + string.Format("{0:#,0}", dNum) + "}";
                    else
                        wk += " {" + _dtCate.Rows[index]["V0640"].ToString() + "}";
                }
            }

            // Stores the first group before wk is reused.
            if (!string.IsNullOrEmpty(wk))
                _dtPaper.Rows[pageNo]["V0620TXT_" + (paperPos % 3)] = wk;
            else
                _dtPaper.Rows[pageNo]["V0620TXT_" + (paperPos % 3)] = "-";

            // wk must be cleared here. Otherwise the V0650 text would be appended to the V0620
            // text.
            wk = "";
            // V0650 is the base, with upper V0660. No manual column is read for this group.
            if (_dtCate.Columns.Contains("V0650") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0650"].ToString()))
            {
                // けん引自動車の車両総重量
                if (decimal.TryParse(_dtCate.Rows[index]["V0650"].ToString(), out dNum))
                    wk = string.Format("{0:#,0}", dNum);
                else
                    wk = _dtCate.Rows[index]["V0650"].ToString();

                // With V0650 "15000" and V0660 "16000", the text is "15,000(16,000)". With V0660
                // "15000", the text is just "15,000".
                if (_dtCate.Columns.Contains("V0660") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0660"].ToString())
                    && !_dtCate.Rows[index]["V0660"].ToString().Equals(_dtCate.Rows[index]["V0650"].ToString()))
                {   // 上限
                    if (decimal.TryParse(_dtCate.Rows[index]["V0660"].ToString(), out dNum))
                        wk += "(" + string.Format("{0:#,0}", dNum) + ")";
                    else
                        wk += "(" + _dtCate.Rows[index]["V0660"].ToString() + ")";
                }
            }

            // Written to V0650TXT_. SetCarSojyuryo4jikuonly writes the same column in plain form.
            if (!string.IsNullOrEmpty(wk))
                _dtPaper.Rows[pageNo]["V0650TXT_" + (paperPos % 3)] = wk;
            else
                _dtPaper.Rows[pageNo]["V0650TXT_" + (paperPos % 3)] = "-";

            // Cleared again before the V0670 group.
            wk = "";
            // V0670 with upper V0680 and manual V0690, using the full three-part rule.
            if (_dtCate.Columns.Contains("V0670") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0670"].ToString()))
            {
                // けん引装置がある場合のけん引自動車の前軸車両総重量
                if (decimal.TryParse(_dtCate.Rows[index]["V0670"].ToString(), out dNum))
                    wk = string.Format("{0:#,0}", dNum);
                else
                    wk = _dtCate.Rows[index]["V0670"].ToString();

                // Skipped when V0680 is empty or textually equal to V0670.
                if (_dtCate.Columns.Contains("V0680") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0680"].ToString())
                    && !_dtCate.Rows[index]["V0680"].ToString().Equals(_dtCate.Rows[index]["V0670"].ToString()))
                {   // 上限
                    if (decimal.TryParse(_dtCate.Rows[index]["V0680"].ToString(), out dNum))
                        wk += "(" + string.Format("{0:#,0}", dNum) + ")";
                    else
                        wk += "(" + _dtCate.Rows[index]["V0680"].ToString() + ")";
                }
                // Appended even when the upper part was skipped.
                if (_dtCate.Columns.Contains("V0690") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0690"].ToString()))
                {   // 手動記入
                    if (decimal.TryParse(_dtCate.Rows[index]["V0690"].ToString(), out dNum))
                        wk += " {" + string.Format("{0:#,0}", dNum) + "}";
                    else
                        wk += " {" + _dtCate.Rows[index]["V0690"].ToString() + "}";
                }
            }

            // Stored in V0670TXT_ for this slot.
            if (!string.IsNullOrEmpty(wk))
                _dtPaper.Rows[pageNo]["V0670TXT_" + (paperPos % 3)] = wk;
            else
                _dtPaper.Rows[pageNo]["V0670TXT_" + (paperPos % 3)] = "-";

            // Cleared before the V0700 group.
            wk = "";
            // V0700 with upper V0710 and manual V0720, the same triple used in
            // SetCarSojyuryoKaicon.
            if (_dtCate.Columns.Contains("V0700") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0700"].ToString()))
            {
                // けん引装置がある場合のけん引車の後車軸車両総重量
                if (decimal.TryParse(_dtCate.Rows[index]["V0700"].ToString(), out dNum))
                    wk = string.Format("{0:#,0}", dNum);
                else
                    wk = _dtCate.Rows[index]["V0700"].ToString();

                // Same raw-text comparison as in the other groups.
                if (_dtCate.Columns.Contains("V0710") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0710"].ToString())
                    && !_dtCate.Rows[index]["V0710"].ToString().Equals(_dtCate.Rows[index]["V0700"].ToString()))
                {   // 上限
                    if (decimal.TryParse(_dtCate.Rows[index]["V0710"].ToString(), out dNum))
                        wk += "(" + string.Format("{0:#,0}", dNum) + ")";
                    else
                        wk += "(" + _dtCate.Rows[index]["V0710"].ToString() + ")";
                }
                // The manual value is shown in braces, numeric or not.
                if (_dtCate.Columns.Contains("V0720") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0720"].ToString()))
                {   // 手動記入
                    if (decimal.TryParse(_dtCate.Rows[index]["V0720"].ToString(), out dNum))
                        wk += " {" + string.Format("{0:#,0}", dNum) + "}";
                    else
                        wk += " {" + _dtCate.Rows[index]["V0720"].ToString() + "}";
                }
            }

            // Same target column as SetCarSojyuryoKaicon's second group.
            if (!string.IsNullOrEmpty(wk))
                _dtPaper.Rows[pageNo]["V0700TXT_" + (paperPos % 3)] = wk;
            else
                _dtPaper.Rows[pageNo]["V0700TXT_" + (paperPos % 3)] = "-";

            // Cleared before the last group.
            wk = "";
            // V0730 with upper V0740 and manual V0750.
            if (_dtCate.Columns.Contains("V0730") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0730"].ToString()))
            {
                // けん引車の車両総重量
                if (decimal.TryParse(_dtCate.Rows[index]["V0730"].ToString(), out dNum))
                    wk = string.Format("{0:#,0}", dNum);
                else
                    wk = _dtCate.Rows[index]["V0730"].ToString();

                // The upper part is written without a space after the base value.
                if (_dtCate.Columns.Contains("V0740") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0740"].ToString())
                    && !_dtCate.Rows[index]["V0740"].ToString().Equals(_dtCate.Rows[index]["V0730"].ToString()))
                {   // 上限
                    if (decimal.TryParse(_dtCate.Rows[index]["V0740"].ToString(), out dNum))
                        wk += "(" + string.Format("{0:#,0}", dNum) + ")";
                    else
                        wk += "(" + _dtCate.Rows[index]["V0740"].ToString() + ")";
                }
                // The manual part is written after one space.
                if (_dtCate.Columns.Contains("V0750") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0750"].ToString()))
                {   // 手動記入
                    if (decimal.TryParse(_dtCate.Rows[index]["V0750"].ToString(), out dNum))
                        wk += " {" + string.Format("{0:#,0}", dNum) + "}";
                    else
                        wk += " {" + _dtCate.Rows[index]["V0750"].ToString() + "}";
                }
            }

            // Final write. An empty V0730 leaves the slot as "-".
            if (!string.IsNullOrEmpty(wk))
                _dtPaper.Rows[pageNo]["V0730TXT_" + (paperPos % 3)] = wk;
            else
                _dtPaper.Rows[pageNo]["V0730TXT_" + (paperPos % 3)] = "-";
        }
        #endregion

        #region 車肩重量（車軸重量）上限を除いた時（車軸重量）上限
        /// <summary>
        /// 第４、８、９面の車肩重量（車軸重量）上限を除いた時（車軸重量）上限欄の生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetJosyaLimitJoyo(int pageNo, int index, int paperPos)
        {
            // Base value with an optional upper value; there is no manual part here.
            string wk = "";
            // After a successful parse, dNum is also tested against zero below.
            decimal dNum = 0;

            // V0520 is copied as raw text, not reformatted, while the upper value is reformatted.
            // For example V0520 "10000" with V0530 "11500" gives "10000(11,500)".
            if (_dtCate.Columns.Contains("V0520") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0520"].ToString()))
            {
                // 一車目
                wk = _dtCate.Rows[index]["V0520"].ToString();

                // The upper value is added only when it differs from V0520 as text, parses as
                // decimal, and is above zero. A V0530 of "0", a negative value or a non-numeric
                // value is left out without any message. The && chain stops at the first false
                // test, so TryParse is not reached when an earlier condition fails.
                if (_dtCate.Columns.Contains("V0530") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0530"].ToString())
                    && !_dtCate.Rows[index]["V0530"].ToString().Equals(_dtCate.Rows[index]["V0520"].ToString())
                    && decimal.TryParse(_dtCate.Rows[index]["V0530"].ToString(), out dNum) && dNum > 0)
                {   // 上限
                    // dNum here is the parsed V0530 value, known to be positive.
                    wk += "(" + string.Format("{0:#,0}", dNum) + ")";
                }
            }

            // A missing V0520 prints "-" even when V0530 holds a value.
            if (!string.IsNullOrEmpty(wk))
                _dtPaper.Rows[pageNo]["V0520TXT_" + (paperPos % 3)] = wk;
            else
                _dtPaper.Rows[pageNo]["V0520TXT_" + (paperPos % 3)] = "-";
        }

        #endregion

        #region 車重量（車両重量）
        /// <summary>
        /// 第４、９面の車重量（車両重量）欄の生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetCarSojyuryo4jikuonly(int pageNo, int index, int paperPos)
        {
            // Writes the same five target columns as SetCarSojyuryo4jiku, but as single values
            // with no upper or manual parts. Whichever of the two methods runs later for a slot
            // determines the printed text.
            decimal dNum = 0;

            // V0620 alone, reformatted when numeric. When parsing fails, the cell object is stored
            // as is.
            if (_dtCate.Columns.Contains("V0620") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0620"].ToString()))
            {
                // 一の車
                if (decimal.TryParse(_dtCate.Rows[index]["V0620"].ToString(), out dNum))
                    _dtPaper.Rows[pageNo]["V0620TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                else
                    _dtPaper.Rows[pageNo]["V0620TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0620"];
            }
            else
            {
                // Dash when V0620 is missing.
                _dtPaper.Rows[pageNo]["V0620TXT_" + (paperPos % 3)] = "-";
            }

            // V0650 alone. V0660 is not consulted here.
            if (_dtCate.Columns.Contains("V0650") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0650"].ToString()))
            {
                // けん引自動車の車重量
                if (decimal.TryParse(_dtCate.Rows[index]["V0650"].ToString(), out dNum))
                    _dtPaper.Rows[pageNo]["V0650TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                else
                    _dtPaper.Rows[pageNo]["V0650TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0650"];
            }
            else
            {
                // Dash when V0650 is missing.
                _dtPaper.Rows[pageNo]["V0650TXT_" + (paperPos % 3)] = "-";
            }

            // V0670 alone. V0680 and V0690 are not consulted.
            if (_dtCate.Columns.Contains("V0670") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0670"].ToString()))
            {
                // けん引装置がある場合のけん引自動車の前軸重量
                if (decimal.TryParse(_dtCate.Rows[index]["V0670"].ToString(), out dNum))
                    _dtPaper.Rows[pageNo]["V0670TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                else
                    _dtPaper.Rows[pageNo]["V0670TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0670"];
            }
            else
            {
                // Dash when V0670 is missing.
                _dtPaper.Rows[pageNo]["V0670TXT_" + (paperPos % 3)] = "-";
            }

            // V0700 alone. V0710 and V0720 are not consulted.
            if (_dtCate.Columns.Contains("V0700") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0700"].ToString()))
            {
                // けん引装置がある場合のけん引車の後軸重量
                if (decimal.TryParse(_dtCate.Rows[index]["V0700"].ToString(), out dNum))
                    _dtPaper.Rows[pageNo]["V0700TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                else
                    _dtPaper.Rows[pageNo]["V0700TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0700"];
            }
            else
            {
                // Dash when V0700 is missing.
                _dtPaper.Rows[pageNo]["V0700TXT_" + (paperPos % 3)] = "-";
            }

            // V0730 alone. V0740 and V0750 are not consulted.
            if (_dtCate.Columns.Contains("V0730") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0730"].ToString()))
            {
                // けん引車の車重量
                if (decimal.TryParse(_dtCate.Rows[index]["V0730"].ToString(), out dNum))
                    _dtPaper.Rows[pageNo]["V0730TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                else
                    _dtPaper.Rows[pageNo]["V0730TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0730"];
            }
            else
            {
                // Dash when V0730 is missing.
                _dtPaper.Rows[pageNo]["V0730TXT_" + (paperPos % 3)] = "-";
            }

        }
        #endregion

        #region 最大積載量（最大積載質量）上段のみ
        /// <summary>
        /// 第４、９面の最大積載量（最大積載質量）欄の生成処理を行う（上段のみ）
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetSaidaiSekisairyoFive(int pageNo, int index, int paperPos)
        {
            // Writes the same target column as SetSaidaiSekisairyo, but copies V0590 unformatted
            // and ignores V0600 and V0610. "8000" prints as "8000", not "8,000".
            if (_dtCate.Columns.Contains("V0590") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0590"].ToString()))
            {
                // 最大積載量
                _dtPaper.Rows[pageNo]["V0590TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0590"].ToString();
            }
            else
            {
                // Dash when V0590 is missing or empty.
                _dtPaper.Rows[pageNo]["V0590TXT_" + (paperPos % 3)] = "-";
            }
        }
        #endregion

        #region 通称名

        /// <summary>
        /// 第２、３、５、６、７、８、９面の自動車一台一連ごとの通称名欄の生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetTsusyomei(int pageNo, int index, int paperPos)
        {
            // Plain text copy of V0040 with no numeric formatting. The target column has no TXT
            // suffix, e.g. V0040_2 for paperPos 5.
            if (_dtCate.Columns.Contains("V0040") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0040"].ToString()))
                _dtPaper.Rows[pageNo]["V0040_" + (paperPos % 3)] = _dtCate.Rows[index]["V0040"].ToString();
            else
                _dtPaper.Rows[pageNo]["V0040_" + (paperPos % 3)] = "-";
        }
        #endregion

        #region 用途

        /// <summary>
        /// 第３、５、６、９面の自動車一台一連ごとの用途欄の生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetYouto(int pageNo, int index, int paperPos)
        {
            // Plain text copy of V0250 into V0250_ of the slot, or "-".
            if (_dtCate.Columns.Contains("V0250") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0250"].ToString()))
                _dtPaper.Rows[pageNo]["V0250_" + (paperPos % 3)] = _dtCate.Rows[index]["V0250"].ToString();
            else
                _dtPaper.Rows[pageNo]["V0250_" + (paperPos % 3)] = "-";
        }
        #endregion

        #region 車体の形状（車体の形状記号）

        /// <summary>
        /// 第３面の車体の形状（車体の形状記号）の生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetSyataiKatashiki(int pageNo, int index, int paperPos)
        {
            // Plain text copy of V0010, or "-" when it is absent or empty.
            if (_dtCate.Columns.Contains("V0010") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0010"].ToString()))
                _dtPaper.Rows[pageNo]["V0010_" + (paperPos % 3)] = _dtCate.Rows[index]["V0010"].ToString();
            else
                _dtPaper.Rows[pageNo]["V0010_" + (paperPos % 3)] = "-";
        }
        #endregion

        #region 長さ
        /// <summary>
        /// 第３面の長さの生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetNagasa(int pageNo, int index, int paperPos)
        {
            // V0360 is copied as text without reformatting, so "4690" stays "4690".
            if (_dtCate.Columns.Contains("V0360") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0360"].ToString()))
                _dtPaper.Rows[pageNo]["V0360_" + (paperPos % 3)] = _dtCate.Rows[index]["V0360"].ToString();
            else
                _dtPaper.Rows[pageNo]["V0360_" + (paperPos % 3)] = "-";
        }
        #endregion

        #region 幅
        /// <summary>
        /// 第３面の幅の生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetHaba(int pageNo, int index, int paperPos)
        {
            // V0370 is copied as text without reformatting, or "-".
            if (_dtCate.Columns.Contains("V0370") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0370"].ToString()))
                _dtPaper.Rows[pageNo]["V0370_" + (paperPos % 3)] = _dtCate.Rows[index]["V0370"].ToString();
            else
                _dtPaper.Rows[pageNo]["V0370_" + (paperPos % 3)] = "-";
        }
        #endregion

        #region 高さ
        /// <summary>
        /// 第３面の高さの生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetTakasa(int pageNo, int index, int paperPos)
        {
            // V0380 is copied as text without reformatting, or "-".
            if (_dtCate.Columns.Contains("V0380") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0380"].ToString()))
                _dtPaper.Rows[pageNo]["V0380_" + (paperPos % 3)] = _dtCate.Rows[index]["V0380"].ToString();
            else
                _dtPaper.Rows[pageNo]["V0380_" + (paperPos % 3)] = "-";
        }
        #endregion

        #region 軸距
        /// <summary>
        /// 第３面の軸距の生成処理を行う
        /// </summary>
        /// <param name="pageNo"></param>
        /// <param name="index"></param>
        /// <param name="paperPos"></param>
        private void SetJikukyo(int pageNo, int index, int paperPos)
        {
            // V0350 is copied as text without reformatting. A DBNull cell is treated as empty and
            // prints "-".
            if (_dtCate.Columns.Contains("V0350") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0350"].ToString()))
                _dtPaper.Rows[pageNo]["V0350_" + (paperPos % 3)] = _dtCate.Rows[index]["V0350"].ToString();
            else
                _dtPaper.Rows[pageNo]["V0350_" + (paperPos % 3)] = "-";
        }
        #endregion
        #endregion
    }
}
