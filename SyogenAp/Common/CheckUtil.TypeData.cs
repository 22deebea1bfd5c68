/*
 * Validates every row of an input DataTable field by field and returns a new table of (column
 * name, reason) pairs, one pair for each failed check. For each row, the column loop picks a rule
 * by exact column name: format, length, numeric range or list membership. Some rules also read
 * other cells of the same row: RM010 reads M0270, the fuel columns chain M0100 to M0110 to M0120,
 * and M0180 and M0190 check each other. RM010 is also looked up in dtCarName. After the column
 * pass, the row's M0270 code selects a dtStyleType row, and any cell set to "1" in it marks the
 * same-named input column as required.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace SyogenAp.Common
{
    partial class CheckUtil
    {

        /// <summary>
        /// 入力チェック・データ型別チェック
        /// </summary>
        /// <param name="dtTarget">入力チェックを行うTable</param>
        /// <param name="dtCarName">M1005 車名マスタTable</param>
        /// <param name="dtStyleType">M1040 型式別入力項目マスタTable</param>
        /// <returns>入力ＮＧデータTable</returns>
        public DataTable CheckTypeData(DataTable dtTarget, DataTable dtCarName, DataTable dtStyleType)
        {
            // Shared out target for every Decimal.TryParse below. Each condition reads it only
            // after its own TryParse in the same short-circuit expression has succeeded, so no
            // parsed value carries over from one check to another.
            decimal dmCheck;
            // One row is added for each failed check, holding the column name and the reason. The
            // input row index is not stored, so entries can only be told apart by their order, and
            // an empty table means no check failed.
            var dpReturn = new DataTable();
            dpReturn.Columns.Add("ngTarget");		//ＮＧの列
            dpReturn.Columns.Add("ngReason");		//ＮＧの理由

            // Each input row is checked on its own. The column pass below can stop early or skip
            // ahead, but the required-item check after it always runs for the row.
            for (int i = 0; i < dtTarget.Rows.Count; i++)
            {
                // Column names are compared exactly and case-sensitively, and columns without a
                // rule are ignored. A DBNull cell turns into an empty string through ToString, so
                // null cells count as empty everywhere below.
                for (int j = 0; j < dtTarget.Columns.Count; j++)
                {
                    {
                        // M0270:型式区分別コードのチェック
                        if (dtTarget.Columns[j].ColumnName.Equals("M0270"))
                        {
                            // M0270 is the only field where failing stops the column pass for the
                            // row.
                            if (string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()))
                            {
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0270";
                                dr["ngReason"] = "必須項目です。";
                                dpReturn.Rows.Add(dr);
                                // break leaves the column loop for this row. Columns after M0270
                                // in table order go unchecked, columns before it have already been
                                // checked, and the required-item check below still runs.
                                break;
                            }
                            else if (!Decimal.TryParse(dtTarget.Rows[i][j].ToString(), out dmCheck) || dtTarget.Rows[i][j].ToString().Length != 2 || dmCheck > 16 || dmCheck < 0 || GetPrecision(dmCheck) > 0)
                            {
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0270";
                                dr["ngReason"] = "半角数字2桁規定のコードで入力してください。";
                                dpReturn.Rows.Add(dr);
                                // Same as the empty case: the rest of this row's columns are
                                // skipped.
                                break;
                            }
                        }

                        // RM010:型式指定コードのチェック
                        if (dtTarget.Columns[j].ColumnName.Equals("RM010"))
                        {
                            // 「型式指定車」・「製造過程」・「新型自動車」・「ＰＨＰ」の場合、数字３桁で入力する
                            // それ以外の場合、半角英数字３桁で入力する
                            // Masterでチェックを行う。
                            if (string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()))
                            {
                                // Unlike M0270, RM010 failures do not break, so the row's other
                                // columns are still checked.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "RM010";
                                dr["ngReason"] = "必須項目です。";
                                dpReturn.Rows.Add(dr);
                            }
                            else if (!CheckCodeAlpha(dtTarget.Rows[i][j].ToString()))
                            {
                                // Reached when CheckCodeAlpha rejects a non-empty value; the
                                // numeric and master checks below are then skipped for this cell.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "RM010";
                                dr["ngReason"] = "半角英数字3桁で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                            else
                            {
                                // 品名区分が01,02,03,04,05,06,07,08,09,16の場合は、数字のみチェック
                                if (dtTarget.Rows[i]["M0270"].ToString().Equals("01") || dtTarget.Rows[i]["M0270"].ToString().Equals("02") || dtTarget.Rows[i]["M0270"].ToString().Equals("03") || dtTarget.Rows[i]["M0270"].ToString().Equals("04") || dtTarget.Rows[i]["M0270"].ToString().Equals("05") || dtTarget.Rows[i]["M0270"].ToString().Equals("06") || dtTarget.Rows[i]["M0270"].ToString().Equals("07") || dtTarget.Rows[i]["M0270"].ToString().Equals("08") || dtTarget.Rows[i]["M0270"].ToString().Equals("09") || dtTarget.Rows[i]["M0270"].ToString().Equals("16"))
                                {
                                    // Only applies when the row's M0270 text is 01 to 09 or 16,
                                    // compared as strings, so "1" does not count as "01". The code
                                    // must then parse as a non-negative decimal with GetPrecision
                                    // of zero. M0270 is read by name, so a table without that
                                    // column throws ArgumentException here.
                                    if (!Decimal.TryParse(dtTarget.Rows[i][j].ToString(), out dmCheck) || GetPrecision(dmCheck) > 0 || dmCheck < 0)
                                    {
                                        System.Data.DataRow dr = dpReturn.NewRow();
                                        dr["ngTarget"] = "RM010";
                                        dr["ngReason"] = "「型式指定車」・「製造過程」・「新型自動車」・「ＰＨＰ」の場合、数字3桁で入力してください。";
                                        dpReturn.Rows.Add(dr);
                                        // continue moves on to the next column and skips the
                                        // master lookup, so a non-numeric code gets only this one
                                        // entry.
                                        continue;
                                    }
                                }               

                                // 数値チェック (マスタ検索・存在チェック)
                                DataRow[] drCarName = dtCarName.Select("Code = '" + dtTarget.Rows[i][j].ToString().Replace("'", "''") + "'");
                                // The lookup above filters dtCarName's Code column with a
                                // DataTable expression. Doubling single quotes keeps a quote in
                                // the value from ending the string literal. A value that passed
                                // the format checks but matches no Code row is reported here.
                                if (drCarName.Length == 0)
                                {
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "RM010";
                                    dr["ngReason"] = "マスタに登録されていないため、値を設定できません。";
                                    dpReturn.Rows.Add(dr);
                                }
                            }
                        }

                        // RM020:書式指定番号
                        if (dtTarget.Columns[j].ColumnName.Equals("RM020"))
                        {
                            // 必須,半角・英数字・ハイフン,15桁以内
                            if (string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()))
                            {
                                // RM020 is required whatever the style-type master says; empty and
                                // format failures are exclusive, so at most one entry per cell.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "RM020";
                                dr["ngReason"] = "必須項目です。";
                                dpReturn.Rows.Add(dr);
                            }
                            else if (!CheckHyphenAlphameric(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 15)
                            {
                                // CheckHyphenAlphameric must accept the value and it must be at
                                // most 15 characters. For example, "ABC-123" has 7 characters and
                                // passes the length rule.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "RM020";
                                dr["ngReason"] = "半角英数字ハイフン15桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // RM030:型式指定車品名
                        if (dtTarget.Columns[j].ColumnName.Equals("RM030"))
                        {
                            // 全角,40桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!IsZenkaku(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 40))
                            {
                                // Optional field: an empty value passes. Otherwise IsZenkaku must
                                // accept it and Length, counted in UTF-16 characters, must be at
                                // most 40. The same pattern with other limits is used for M0010,
                                // M0040, M0060, M0070, M0080, M0140, M0160, M0220 and M0230.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "RM030";
                                dr["ngReason"] = "全角40桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0010:類別名
                        if (dtTarget.Columns[j].ColumnName.Equals("M0010"))
                        {
                            // 全角,40桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!IsZenkaku(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 40))
                            {
                                // Same 40-character full-width rule as RM030.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0010";
                                dr["ngReason"] = "全角40桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0020:自動車検査/M0020:自動車
                        if (dtTarget.Columns[j].ColumnName.Equals("M0020"))
                        {
                            // 型式式別入力必須項目,半角・英数字・ハイフン,18桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!CheckHyphenAlphameric(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 18))
                            {
                                // Optional; CheckHyphenAlphameric must accept a non-empty value of
                                // at most 18 characters.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0020";
                                dr["ngReason"] = "半角英数字ハイフン18桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0030:型式名
                        if (dtTarget.Columns[j].ColumnName.Equals("M0030"))
                        {
                            // 全角・半角,60桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && LenB(dtTarget.Rows[i][j].ToString()) > 60)
                            {
                                // Unlike the full-width fields, any mix of characters is allowed,
                                // and the limit of 60 is measured by LenB rather than by Length.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0030";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0040:メーカ名
                        if (dtTarget.Columns[j].ColumnName.Equals("M0040"))
                        {
                            // 型式式別入力必須項目,全角,45桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!IsZenkaku(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 45))
                            {
                                // Same full-width rule with a limit of 45 characters.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0040";
                                dr["ngReason"] = "全角45桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0050:原動機型式/M0050原動機型式
                        if (dtTarget.Columns[j].ColumnName.Equals("M0050"))
                        {
                            // 型式式別入力必須項目,半角英数字・*,18桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!CheckAsteriskAlphameric(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 18))
                            {
                                // Optional; CheckAsteriskAlphameric must accept the value and it
                                // may be at most 18 characters long.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0050";
                                dr["ngReason"] = "半角英数字18桁以内または*を入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0060:エンジン型式
                        if (dtTarget.Columns[j].ColumnName.Equals("M0060"))
                        {
                            // 全角,40桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!IsZenkaku(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 40))
                            {
                                // Same 40-character full-width rule.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0060";
                                dr["ngReason"] = "全角40桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0070:その他の型式
                        if (dtTarget.Columns[j].ColumnName.Equals("M0070"))
                        {
                            // 全角,40桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!IsZenkaku(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 40))
                            {
                                // Same 40-character full-width rule.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0070";
                                dr["ngReason"] = "全角40桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0080:備考の型式
                        if (dtTarget.Columns[j].ColumnName.Equals("M0080"))
                        {
                            // 全角,15桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!IsZenkaku(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 15))
                            {
                                // Full-width rule with the shortest text limit in this method, 15
                                // characters.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0080";
                                dr["ngReason"] = "全角15桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0090:車種の具体名
                        if (dtTarget.Columns[j].ColumnName.Equals("M0090"))
                        {
                            // ●●｜●--●｜--●｜ｵﾝｾﾝ-〇｜シンキ-●｜ハイド-●
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()))
                            {
                                // Membership test against SyogenApConst.車種具体名 by exact,
                                // case-sensitive equality. The flag only ever goes from false to
                                // true, so one match anywhere in the list is enough.
                                bool isValid = false;
                                foreach (string name in SyogenApConst.車種具体名)
                                {
                                    if (dtTarget.Rows[i][j].ToString().Equals(name))
                                    {
                                        isValid = true;
                                    }
                                }
                                // The value equals no list entry, so one entry is added no matter
                                // how many entries the list holds.
                                if (!isValid)
                                {
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0090";
                                    dr["ngReason"] = "特定の文字列を入力してください。";
                                    dpReturn.Rows.Add(dr);
                                }
                            }
                        }

                        // M0100:燃料の種類(主燃料)
                        if (dtTarget.Columns[j].ColumnName.Equals("M0100"))
                        {
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()))
                            {
                                // Main fuel: a non-empty value must equal an entry of
                                // SyogenApConst.燃料の種類 exactly.
                                bool isValid = false;
                                foreach (string name in SyogenApConst.燃料の種類)
                                {
                                    if (dtTarget.Rows[i][j].ToString().Equals(name))
                                    {
                                        isValid = true;
                                    }
                                }
                                if (!isValid)
                                {
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0100";
                                    dr["ngReason"] = "特定の文字列を入力してください。";
                                    dpReturn.Rows.Add(dr);
                                }
                            }
                        }

                        // M0110:燃料の種類(併用)
                        if (dtTarget.Columns[j].ColumnName.Equals("M0110"))
                        {
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()))
                            {
                                // A second fuel is allowed only when the M0100 column exists and
                                // is non-empty in this row. M0100's own validity is checked in its
                                // own block, not here, so an invalid main fuel still lets this
                                // value go on to the list test.
                                if (!dtTarget.Columns.Contains("M0100") || string.IsNullOrEmpty(dtTarget.Rows[i]["M0100"].ToString()))
                                {
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0110";
                                    dr["ngReason"] = "燃料の種類(主燃料)が設定されていません。";
                                    dpReturn.Rows.Add(dr);
                                }
                                else
                                {
                                    // Uses the same fuel list as M0100.
                                    bool isValid = false;
                                    foreach (string name in SyogenApConst.燃料の種類)
                                    {
                                        if (dtTarget.Rows[i][j].ToString().Equals(name))
                                        {
                                            isValid = true;
                                        }
                                    }
                                    if (!isValid)
                                    {
                                        System.Data.DataRow dr = dpReturn.NewRow();
                                        dr["ngTarget"] = "M0110";
                                        dr["ngReason"] = "特定の文字列を入力してください。";
                                        dpReturn.Rows.Add(dr);
                                    }
                                }
                            }
                        }

                        // M0120:燃料の種類(併用)
                        if (dtTarget.Columns[j].ColumnName.Equals("M0120"))
                        {
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()))
                            {
                                // The same chaining one level down: M0120 needs a non-empty M0110.
                                // Only emptiness is tested, so M0120 is still list-checked even
                                // when M0110 itself was rejected.
                                if (!dtTarget.Columns.Contains("M0110") || string.IsNullOrEmpty(dtTarget.Rows[i]["M0110"].ToString()))
                                {
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0120";
                                    dr["ngReason"] = "燃料の種類(併用)が設定されていません。";
                                    dpReturn.Rows.Add(dr);
                                }
                                else
                                {

                                    bool isValid = false;
                                    foreach (string name in SyogenApConst.燃料の種類)
                                    {
                                        if (dtTarget.Rows[i][j].ToString().Equals(name))
                                        {
                                            isValid = true;
                                        }
                                    }
                                    if (!isValid)
                                    {
                                        System.Data.DataRow dr = dpReturn.NewRow();
                                        dr["ngTarget"] = "M0120";
                                        dr["ngReason"] = "特定の文字列を入力してください。";
                                        dpReturn.Rows.Add(dr);
                                    }
                                }
                            }
                        }

                        // M0130:最高出力計画値
                        if (dtTarget.Columns[j].ColumnName.Equals("M0130"))
                        {
                            // 半角・英数字・ハイフン、12桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!CheckHyphenAlphameric(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 12))
                            {
                                // Optional; CheckHyphenAlphameric must accept the value and it may
                                // be at most 12 characters long.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0130";
                                dr["ngReason"] = "半角英数字12桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0140:車名計画値
                        if (dtTarget.Columns[j].ColumnName.Equals("M0140"))
                        {
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!IsZenkaku(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 40))
                            {
                                // Same 40-character full-width rule as RM030.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0140";
                                dr["ngReason"] = "全角40桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0150:エンジン認定/M0150:型式番号
                        if (dtTarget.Columns[j].ColumnName.Equals("M0150"))
                        {
                            // 半角英数字・#・ハイフン,60桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!CheckSharpHyphenAlphameric(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 60))
                            {
                                // Optional; CheckSharpHyphenAlphameric must accept the value and
                                // it may be at most 60 characters long.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0150";
                                dr["ngReason"] = "半角英数字#60桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0160:備考
                        if (dtTarget.Columns[j].ColumnName.Equals("M0160"))
                        {
                            // 全角,45桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!IsZenkaku(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 45))
                            {
                                // Same 45-character full-width rule as M0040.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0160";
                                dr["ngReason"] = "全角45桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0170:空気自動車
                        if (dtTarget.Columns[j].ColumnName.Equals("M0170"))
                        {
                            // 1または2
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!Decimal.TryParse(dtTarget.Rows[i][j].ToString(), out dmCheck) || (dmCheck != 1 && dmCheck != 2)))
                            {
                                // The value is compared as a number, so "1.0" parses to 1 and is
                                // accepted like "1", while anything else that parses, such as "3",
                                // is rejected.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0170";
                                dr["ngReason"] = "半角数字「1」または「2」のいずれかで入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0180:ロータ数
                        if (dtTarget.Columns[j].ColumnName.Equals("M0180"))
                        {
                            // 半角数字1桁
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()))
                            {
                                // The value must be exactly one character that parses as a
                                // decimal. "0" to "9" pass, "10" fails on length and "-" fails to
                                // parse.
                                if (!Decimal.TryParse(dtTarget.Rows[i][j].ToString(), out dmCheck) || dtTarget.Rows[i][j].ToString().Length != 1)
                                {
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0180";
                                    dr["ngReason"] = "半角数字1桁で入力してください。";
                                    dpReturn.Rows.Add(dr);
                                }
                                else if ((!dtTarget.Columns.Contains("M0190") || string.IsNullOrEmpty(dtTarget.Rows[i]["M0190"].ToString())) && dmCheck != 0)
                                {
                                    // Here dmCheck holds the parsed count. A non-zero rotor count
                                    // needs a non-empty M0190, while a count of 0 needs nothing.
                                    // For example, "3" with M0190 empty or absent gives this
                                    // entry, and "0" gives none.
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0180";
                                    dr["ngReason"] = "「単室容積」を入力してください。";
                                    dpReturn.Rows.Add(dr);
                                }
                            }
                        }

                        // M0190:単室容積
                        if (dtTarget.Columns[j].ColumnName.Equals("M0190"))
                        {
                            // ロータ数が存在する場合は、ロータ数が0の場合はチェックを行わない
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i]["M0190"].ToString()))
                            {
                                // A volume is allowed only when M0180 is present and non-zero, so
                                // a missing, empty or zero rotor count rejects it. A non-empty
                                // M0180 that does not parse, such as "a", makes TryParse false and
                                // falls through to the format checks.
                                if (!dtTarget.Columns.Contains("M0180") || string.IsNullOrEmpty(dtTarget.Rows[i]["M0180"].ToString()) || (Decimal.TryParse(dtTarget.Rows[i]["M0180"].ToString(), out dmCheck) && dmCheck == 0))
                                {
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0190";
                                    dr["ngReason"] = "ロータ数が０のため設定できません。";
                                    dpReturn.Rows.Add(dr);
                                    // continue skips the format checks, so a disallowed volume
                                    // produces only this one entry.
                                    continue;
                                }
                            }

                            // 半角数字(小数点含む)5桁まで
                            if (dtTarget.Columns.Contains("M0180") && !string.IsNullOrEmpty(dtTarget.Rows[i]["M0180"].ToString()) && Decimal.TryParse(dtTarget.Rows[i]["M0180"].ToString(), out dmCheck) && dmCheck != 0 && string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()))
                            {
                                // A missing volume with a non-zero rotor count is reported under
                                // M0180, not M0190, with the same reason text as the M0180 block
                                // uses.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0180";
                                dr["ngReason"] = "「単室容積」を入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                            else if ((dtTarget.Columns.Contains("M0180") && Decimal.TryParse(dtTarget.Rows[i]["M0180"].ToString(), out dmCheck) && dmCheck != 0) || !string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()))
                            {
                                // In effect this branch runs only for a non-empty volume. An empty
                                // one with a non-zero count was caught just above, and a count
                                // that parses as non-zero would have made that branch true.
                                // IsSyosu(value, false) must accept the text first.
                                if (!IsSyosu(dtTarget.Rows[i][j].ToString(),false))
                                {
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0190";
                                    dr["ngReason"] = "半角数字(小数点含む)5桁以内で入力してください。";
                                    dpReturn.Rows.Add(dr);
                                }
                                else if (!Decimal.TryParse(dtTarget.Rows[i][j].ToString(), out dmCheck) || dtTarget.Rows[i][j].ToString().Length > 5 || dtTarget.Rows[i][j].ToString().IndexOf('.') == 0 || dmCheck < 0)
                                {
                                    // The value must also parse, be at most 5 characters including
                                    // the point, not start with '.', and be non-negative. For
                                    // example, "12.5" has 4 characters and passes, ".5" fails on
                                    // the leading point and "123.45" has 6 characters and fails on
                                    // length.
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0190";
                                    dr["ngReason"] = "半角数字(小数点含む)5桁以内で入力してください。";
                                    dpReturn.Rows.Add(dr);
                                }
                            }
                        }
                        
                        // M0200:回転速度
                        if (dtTarget.Columns[j].ColumnName.Equals("M0200"))
                        {
                            // 半角数字2〜6桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()))
                            {
                                // IsNumber(value, false) must accept the text before the length
                                // and range tests run; both failures give the same reason.
                                if (!IsNumber(dtTarget.Rows[i][j].ToString(), false))
                                {
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0200";
                                    dr["ngReason"] = "半角数字2桁以上6桁以内で入力してください。";
                                    dpReturn.Rows.Add(dr);
                                }
                                else if (!Decimal.TryParse(dtTarget.Rows[i][j].ToString(), out dmCheck) || dtTarget.Rows[i][j].ToString().Length < 2 || dtTarget.Rows[i][j].ToString().Length > 6 || GetPrecision(dmCheck) > 0 || dmCheck < 0)
                                {
                                    // The value must also be 2 to 6 characters, have GetPrecision
                                    // of zero and be non-negative. For example, "600" passes, "7"
                                    // is too short and "1234567" is too long.
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0200";
                                    dr["ngReason"] = "半角数字2桁以上6桁以内で入力してください。";
                                    dpReturn.Rows.Add(dr);
                                }
                            }
                        }

                        // M0210:シリンダ数
                        if (dtTarget.Columns[j].ColumnName.Equals("M0210"))
                        {
                            // 半角数字2桁
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()))
                            {
                                if (!IsNumber(dtTarget.Rows[i][j].ToString(),false))
                                {
                                    // IsNumber(value, false) gates the value first, with the same
                                    // message as the length test.
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0210";
                                    dr["ngReason"] = "半角数字2桁以内で入力してください。";
                                    dpReturn.Rows.Add(dr);
                                }
                                else if (!Decimal.TryParse(dtTarget.Rows[i][j].ToString(), out dmCheck) || dtTarget.Rows[i][j].ToString().Length > 2 || GetPrecision(dmCheck) > 0 || dmCheck < 0)
                                {
                                    // The value must be at most 2 characters, so "12" passes and
                                    // "123" fails. The empty case never gets here because of the
                                    // emptiness test above.
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0210";
                                    dr["ngReason"] = "半角数字2桁以内で入力してください。";
                                    dpReturn.Rows.Add(dr);
                                }
                            }
                        }

                        // M0220:溶融亜鉛メッキ剛板シンボルマーク
                        if (dtTarget.Columns[j].ColumnName.Equals("M0220"))
                        {
                            // 全角,5桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!IsZenkaku(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 5))
                            {
                                // Full-width rule with a 5-character limit; M0230 below uses the
                                // same rule.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0220";
                                dr["ngReason"] = "全角5桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }

                        // M0230:新排出ガス規制に係るシンボル
                        if (dtTarget.Columns[j].ColumnName.Equals("M0230"))
                        {
                            // 全角,5桁まで
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()) && (!IsZenkaku(dtTarget.Rows[i][j].ToString()) || dtTarget.Rows[i][j].ToString().Length > 5))
                            {
                                // Same 5-character full-width rule as M0220.
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = "M0230";
                                dr["ngReason"] = "全角5桁以内で入力してください。";
                                dpReturn.Rows.Add(dr);
                            }
                        }
                        
                        // M0240:仕入型式のコード
                        if (dtTarget.Columns[j].ColumnName.Equals("M0240"))
                        {
                            // 半角数字1桁
                            if (!string.IsNullOrEmpty(dtTarget.Rows[i][j].ToString()))
                            {
                                if (!Decimal.TryParse(dtTarget.Rows[i][j].ToString(), out dmCheck) || dtTarget.Rows[i][j].ToString().Length != 1)
                                {
                                    // The value must be exactly one character that parses as a
                                    // decimal. Unlike M0180, no other column is consulted.
                                    System.Data.DataRow dr = dpReturn.NewRow();
                                    dr["ngTarget"] = "M0240";
                                    dr["ngReason"] = "半角数字1桁で入力してください。";
                                    dpReturn.Rows.Add(dr);
                                }
                            }
                        }
                    }
                }

                // 10.型式別入力必須項目
                DataRow[] drStyleType = dtStyleType.Select("Code = '" + dtTarget.Rows[i]["M0270"].ToString().Replace("'", "''") + "'");
                // The query above finds dtStyleType rows whose Code equals this row's raw M0270
                // text, quoted as in the car-name lookup. It runs even when the column pass
                // stopped on an invalid M0270, and it reads M0270 by name, so the input table must
                // have that column. When no row matches, no required-item entries are added.
                if(drStyleType.Length != 0)
                {
                    // Only the first matching master row is used, and each of its columns names a
                    // possible input column.
                    for (int j = 0; j < dtStyleType.Columns.Count; j++)
                    {
                        // 先頭がRVから始まる項目、Vから始まる項目はワーク領域であるため、チェック対象外
                        // M1040型式別入力項目マスタが１（必須存在）に設定されていれば、必須チェック。
                        if (dtStyleType.Columns[j].ColumnName.IndexOf("RV") != 0 && dtStyleType.Columns[j].ColumnName.IndexOf("V") !=0 && !string.IsNullOrEmpty(drStyleType[0][j].ToString()) && drStyleType[0][j].ToString().Equals("1"))
                        {
                            // A missing input column counts the same as an empty value. The entry
                            // is named after the master column: for example, a master cell M0040 =
                            // "1" with M0040 empty or absent in the input adds ("M0040",
                            // required).
                            if (!dtTarget.Columns.Contains(dtStyleType.Columns[j].ColumnName) || string.IsNullOrEmpty(dtTarget.Rows[i][dtStyleType.Columns[j].ColumnName].ToString()))
                            {
                                System.Data.DataRow dr = dpReturn.NewRow();
                                dr["ngTarget"] = dtStyleType.Columns[j].ColumnName;
                                dr["ngReason"] = "必須項目です。";
                                dpReturn.Rows.Add(dr);
                            }
                        }
                    }
                }
            }
            // Entries come in input row order; within a row, column-rule entries come in column
            // order, followed by required-item entries.
            return dpReturn;
        }
    }
}
