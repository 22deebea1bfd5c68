/*
 * Checks each record of dtTarget and returns a DataTable of failures, one row per problem, holding
 * a column name in ngTarget and a Japanese message in ngReason. For every record, CheckCateData
 * visits the columns in table order and dispatches on the column name to a format, range,
 * fixed-list or cross-field rule; columns that match no branch are ignored. Cross-field rules read
 * sibling cells of the same row, so they hold whatever the column order, but messages are added in
 * visiting order. After the column pass, the same row is checked against the dtStyleType record
 * whose Code equals strM0270, and for columns that must exist.
 */
using System;
using System.Data;

namespace SyogenAp.Common
{   
    /// <summary>
    /// 入力チェック処理クラス
    /// </summary>
    internal partial class CheckUtil {
        #region 類別データ編集用
        /// <summary>
        /// 類別データの入力内容をチェック
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable CheckCateData(DataTable dtTarget, DataTable dtStyleType, DataTable dtCarFrame, String strM0270, String strM0090, String testModeKbn, Boolean fuelResult) {
            // チェック結果格納用DataTable作成
            DataTable dtResult = new DataTable();
            // カラム設定
            dtResult.Columns.Add("ngTarget");
            // Both result columns are created by name only, so they are string columns. A failing
            // rule appends one row with a literal column name and a literal message, and nothing
            // else is stored, so an empty returned table means no rule fired for any record. With
            // zero rows in dtTarget neither loop body runs and dtStyleType is never queried.
            dtResult.Columns.Add("ngReason");

            // 類別仕様説明の合計バイト数を計算する為に使用
            int descByteTotal = 0;

            // ①項目値のチェック

            // レコード数だけループする
            for (int j = 0; j < dtTarget.Rows.Count; j++) {
                // descByteTotalの初期化
                descByteTotal = 0;

                // 項目チェックはdtTargetの長さだけループ
                for (int i = 0; i < dtTarget.Columns.Count; i++) {
                    // 項目毎にチェック
                    // ①-1 メーカー識別記号

                    if (dtTarget.Columns[i].ColumnName.Equals("V0010")) {
                        // 入力されていて(必須ではない)、半角英数字ハイフンでない、または18桁以上の場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())
                            && (!CheckHyphenAlphameric(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 18)) {
                            // Every failure is recorded the same way: NewRow on dtResult, fill
                            // both columns, then Rows.Add; a row that is only created by NewRow
                            // stays detached and would not be returned. V0010 is optional: an
                            // empty cell, or a DBNull whose ToString is empty, never fails. A
                            // filled value must pass CheckHyphenAlphameric and be at most 18
                            // characters, so a 19-character value fails.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0010";
                            dr["ngReason"] = "半角英数字ハイフン18桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }

                        // ①-2 外交又は要望別
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0020")) {
                        // temp receives the parsed value for the 1, 2 or 9 test. The comparison is
                        // on the parsed decimal value, not the text, so "02" parses to 2 and
                        // passes. Text that does not parse fails through the first operand of the
                        // OR, before temp is compared.
                        Decimal temp;

                        // 入力されていて(必須ではない)、半角数字ではない、または1,2,9のいずれでもない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())
                            && (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || (!temp.Equals(1) && !temp.Equals(2) && !temp.Equals(9)))) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0020";
                            dr["ngReason"] = "半角数字「1」、「2」、「9」いずれかで入力してください。";
                            dtResult.Rows.Add(dr);
                        }

                        // ①-3 類別番号
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0030")) {
                        // V0030 is the only field that this column pass requires on its own. Its
                        // four branches are tried in order (empty, IsNumber, shape and range,
                        // zero), so a cell gets at most one V0030 message. The branch only runs
                        // when dtTarget has a V0030 column; a missing column gets no message here,
                        // only possibly from the dtStyleType pass after the column loop.
                        Decimal temp;

                        // 必須であり何も入力されていない場合NGとする
                        if (String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0030";
                            dr["ngReason"] = "必須項目です。";
                            dtResult.Rows.Add(dr);

                            // 入力されていて、半角数字ではない場合NGとする
                        } else if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0030";
                            dr["ngReason"] = "半角数字4桁以内で入力してください。";
                            dtResult.Rows.Add(dr);

                            // 入力されていて、半角数字だが4桁以上、小数第一位以下の数（小数が含まれている）の場合NGとする
                        } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 4 || GetPrecision(temp) > 0 || temp < 0)  {
                            // Reached only after IsNumber accepts the text. Length counts raw
                            // characters, so a sign or decimal point uses up part of the four:
                            // "12345" fails on length alone, and a value below zero fails on temp
                            // < 0 whatever its length. Any non-zero GetPrecision is also rejected.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0030";
                            dr["ngReason"] = "半角数字4桁以内で入力してください。";
                            dtResult.Rows.Add(dr);

                        } else if (temp == 0) {
                            // Zero passes every earlier test when IsNumber accepts it: "0" and
                            // "0000" are at most four characters and not negative. It is therefore
                            // caught last, with its own message.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0030";
                            dr["ngReason"] = "正しい番号を入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                    // ①-4 型式
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0040")) {
                        // 入力されていて(必須ではない)、全角20桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsZenkaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 20)) {
                            // Blank is allowed; otherwise IsZenkaku must hold and the length must
                            // be at most 20 characters.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0040";
                            dr["ngReason"] = "全角20桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }

                        // ①-5 類別仕様及び説明
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0050")) {

                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            // The description fields V0050 to V0240 share this pattern. Blank
                            // cells are skipped and add nothing. A value whose LenB exceeds 60
                            // gets the per-field message and is kept out of descByteTotal, so it
                            // cannot also raise the 250 message; only values that pass are added.
                            // descByteTotal is reset at the start of each record, so the 250 limit
                            // never spans two rows.
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0050";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                // Fields V0050 to V0240 share descByteTotal. For example, four fields
                                // of 60 bytes make 240, and a fifth of 20 makes 260, so the fifth
                                // field is flagged.
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                // After the total passes 250, every later non-blank field in this
                                // group adds its own error row, because descByteTotal only grows within
                                // the row.
                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0050";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0060")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            // Same rule as V0050. The running total grows in the order in which
                            // dtTarget lists its columns, so which field first crosses 250 depends
                            // on that order, not on the numeric part of the column names.
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0060";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                // Adds to whatever the description fields visited earlier in this
                                // row contributed. If V0060 is the first group member visited, it
                                // starts from zero.
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0060";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0070")) {

                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0070";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                // Worked limits for the group: three full fields give 60 + 60 + 60
                                // = 180, which is allowed. Four full fields plus 10 give exactly
                                // 250, still allowed because the test is strictly greater than
                                // 250. One more unit makes 251 and triggers the total message.
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0070";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0080")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0080";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0080";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0090")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            // A group column that dtTarget lacks, or that is blank in this row,
                            // contributes nothing, so the total reflects only the fields actually
                            // filled in the record.
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0090";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0090";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0100")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0100";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0100";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0110")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            // A field over 60 is left out of the sum. For example, a row with one
                            // 70-unit field and four 60-unit fields totals 240 and gets only the
                            // per-field message for the 70-unit field.
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0110";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0110";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0120")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            // The per-field test is > 60, so a value whose LenB is exactly 60
                            // passes and is added to the total in full.
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0120";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0120";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0130")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0130";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0130";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0140")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0140";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0140";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0150")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            // Fields later in the visiting order see a larger total. With all
                            // twenty fields V0050 to V0240 filled at 20 each, the sum reaches 260
                            // at the thirteenth field visited, and that field and the seven after
                            // it each get the total message.
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0150";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0150";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0160")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0160";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0160";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0170")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0170";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0170";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0180")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0180";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0180";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0190")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0190";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0190";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0200")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0200";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0200";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0210")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0210";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else { // 項目の文字数が60より大きくない場合だけ、NGかチェック
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0210";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0220")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0220";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else {
                                // Same cumulative rule as the fields above: this field's bytes are
                                // added to descByteTotal for the row.
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0220";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0230")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0230";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else {
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0230";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0240")) {
                        // 入力されていて(必須ではない)、半角／全角60バイトでない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (LenB(dtTarget.Rows[j][i].ToString()) > 60) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0240";
                                dr["ngReason"] = "半角／全角60バイト以内で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else {
                                descByteTotal = descByteTotal + LenB(dtTarget.Rows[j][i].ToString());

                                if (descByteTotal > 250) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0240";
                                    dr["ngReason"] = "類別仕様説明は合計250バイト以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0250")) {
                        // 入力されていて(必須ではない)、全角14桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsZenkaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 14)) {
                            // Not part of the 250-byte group: the limit here is 14 characters
                            // checked with IsZenkaku, not LenB bytes.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0250";
                            dr["ngReason"] = "全角14桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }

                        // ①-6 記載内容の適、否
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0260")) {
                        // 入力されていて(必須ではない)、全角「適」か「否」以外である場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && !(dtTarget.Rows[j][i].ToString().Equals("適") || dtTarget.Rows[j][i].ToString().Equals("否"))) {
                            // Only the exact strings 適 or 否 pass. String.Equals is ordinal, so an
                            // added space or any other character fails. The V0270 branch reads
                            // this same cell and needs exactly 否.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0260";
                            dr["ngReason"] = "全角文字「適」、「否」のいずれかを入力してください。";
                            dtResult.Rows.Add(dr);
                        }

                        // ①-7 記載内容が否の場合の不適事項
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0270")) {
                        // NGパターン①：入力されていて（必須項目ではない）、且つ適否が「否」以外の場合 
                        // NGパターン②：入力されていて（必須項目ではない）、且つ全角25桁以内でない場合
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            // The dependency test comes first: if dtTarget has no V0260 column, or
                            // this row's V0260 is anything other than 否, a filled V0270 gets only
                            // the dependency message and its format is not checked. For example,
                            // V0260 = 適 with V0270 filled yields one message, not two. A blank
                            // V0270 is never checked, even when V0260 is 否.
                            if (!dtTarget.Columns.Contains("V0260") || !dtTarget.Rows[j]["V0260"].ToString().Equals("否")) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0270";
                                dr["ngReason"] = "適否が「否」の場合に入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsZenkaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 25) {
                                // Reached only when V0260 is 否: IsZenkaku must hold and
                                // String.Length must be 25 or less.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0270";
                                dr["ngReason"] = "全角25桁以内で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-8 車体の形状コード
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0280")) {
                        // NGパターン①：入力されていて（必須項目ではない）、長さが3ではない、または半角数字ではない場合
                        // NGパターン②：入力されていて（必須項目ではない）、マスタに存在するcodeではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // Only the success of int.TryParse matters in the test below; the
                            // number left in checkCarCode is never read afterwards. An empty cell
                            // skips the whole V0280 branch.
                            int checkCarCode = 0;

                            // For strM0270 values 01 to 09 and 16, the code must parse as an int,
                            // exist in dtCarFrame and be exactly three characters; for any other
                            // strM0270, existence alone is checked. For example, "12" fails here
                            // on length even if dtCarFrame holds a matching code, while "012"
                            // passes only when dtCarFrame has a row whose code matches it.
                            if (strM0270.Equals("01") || strM0270.Equals("02") || strM0270.Equals("03") || strM0270.Equals("04") || strM0270.Equals("05")
                                || strM0270.Equals("06") || strM0270.Equals("07") || strM0270.Equals("08") || strM0270.Equals("09") || strM0270.Equals("16")) {
                                // The value is placed inside a quoted literal of a
                                // DataTable.Select filter. Doubling each single quote keeps a
                                // value that contains ' inside the literal instead of ending it.
                                // dtCarFrame must have a column named code, otherwise Select
                                // throws. Because && short-circuits, Select is not run when
                                // int.TryParse fails.
                                if (!

                                (int.TryParse(dtTarget.Rows[j][i].ToString(), out checkCarCode) && dtCarFrame.Select("code = '" + dtTarget.Rows[j][i].ToString().Replace("'", "''") + "'").Length > 0
                                && dtTarget.Rows[j][i].ToString().Length == 3)) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0280";
                                    dr["ngReason"] = "半角英数字3桁かつ車体の形状マスタに存在するコードを入力してください。";
                                    dtResult.Rows.Add(dr);
                                }

                            } else {
                                // Outside the listed strM0270 values any text is accepted as long
                                // as dtCarFrame has a matching code, so non-numeric codes and
                                // other lengths can pass.
                                if (dtCarFrame.Select("code = '" + dtTarget.Rows[j][i].ToString().Replace("'", "''") + "'").Length == 0) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0280";
                                    dr["ngReason"] = "車体の形状マスタに存在するコードを入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }
                        // ①-9 ＪＩＳタイヤ安全基準
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0290")) {
                        // 入力されていて(必須ではない)、半角英字「J」、「V」、「T」以外の場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && !(dtTarget.Rows[j][i].ToString().Equals("J") || dtTarget.Rows[j][i].ToString().Equals("V") || dtTarget.Rows[j][i].ToString().Equals("T"))) {
                            // Only the exact single letters J, V or T pass. The comparison is
                            // ordinal and case-sensitive, so "j" fails.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0290";
                            dr["ngReason"] = "半角英字「J」、「V」、「T」のいずれかを入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-10 速度記号
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0300")) {
                        // 入力されていて(必須ではない)、半角英字「A」、「B」以外の場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && !(dtTarget.Rows[j][i].ToString().Equals("A") || dtTarget.Rows[j][i].ToString().Equals("B"))) {
                            // Only A or B pass, case-sensitive; a longer value such as "AB" fails.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0300";
                            dr["ngReason"] = "半角英字「A」、「B」のいずれかを入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-12 外径規制記号
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0310")) {
                        // 入力されていて(必須ではない)、全角30桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsZenkaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 30)) {
                            // V0310, V0320 and V0330 share one shape: optional, IsZenkaku must
                            // hold, and String.Length, counted in UTF-16 code units, must not
                            // exceed 30, 20 and 12 respectively.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0310";
                            dr["ngReason"] = "全角30桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-13 リム径
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0320")) {
                        // 入力されていて(必須ではない)、全角20桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsZenkaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 20)) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0320";
                            dr["ngReason"] = "全角20桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-14 リム幅、オフセット
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0330")) {
                        // 入力されていて(必須ではない)、全角12桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsZenkaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 12)) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0330";
                            dr["ngReason"] = "全角12桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-15 エンジン型式
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0340")) {
                        // 入力されていて(必須ではない)、半角英字「A」、「M」以外の場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && !(dtTarget.Rows[j][i].ToString().Equals("A") || dtTarget.Rows[j][i].ToString().Equals("M"))) {
                            // Only A or M pass, compared ordinally and case-sensitively.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0340";
                            dr["ngReason"] = "半角英字「A」、「M」のいずれかを入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-16 ＡＣまたは発電機
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0350")) {
                        // 入力されていて(必須ではない)、半角24桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsHankaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 24)) {
                            // IsHankaku decides the character class; the limit is 24 characters.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0350";
                            dr["ngReason"] = "半角24桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-17 直流原動機型式
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0360")) {
                        // IsSyosu runs first, and the parse and range test runs only when IsSyosu
                        // passes, so each filled cell gets at most one V0360 message even though
                        // both branches use the same text.
                        Decimal temp;
                        // NGパターン①：入力されていて（必須項目ではない）、0.01～99.999の半角数字小数点第三位までではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0360";
                                dr["ngReason"] = "0.010以上100未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 6 || !(temp >= 0.01m && temp < 100) || GetPrecision(temp) > 3 || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                // The value must satisfy 0.01 <= temp < 100, be at most six
                                // characters, have GetPrecision no greater than 3, and not start
                                // with '.'. For example, "99.999" is six characters and below 100,
                                // so it passes these tests; "100" fails the range, "0.005" fails
                                // the 0.01 floor, and any text beginning with '.' fails the last
                                // test.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0360";
                                dr["ngReason"] = "0.010以上100未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-18 制動装置（当該装置が搭載される四輪自動車にあっては、ホイールシリンダ又はブレーキチャンバの内径）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0370")) {
                        // V0370 keeps the 0.01 floor but narrows the range to below 10 and the
                        // text to five characters. "9.999" is the widest text that the length and
                        // range tests admit, and "10.00", also five characters, fails on the
                        // range.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、0.01～9.999の半角数字小数点第三位までではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0370";
                                dr["ngReason"] = "0.010以上10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            } else { 
                                if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 0.01m && temp < 10) || GetPrecision(temp) > 3 || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0370";
                                    dr["ngReason"] = "0.010以上10未満の半角数字(小数点第三位まで)で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }
                        // ①-19 制動装置（当該装置が搭載される四輪自動車以外にあっては、ホイールシリンダ又はブレーキチャンバの内径）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0380")) {
                        // V0380 repeats V0370's rule exactly: 0.01 <= value < 10, at most five
                        // characters, GetPrecision up to 3, and no leading '.'.
                        Decimal temp;
            
                        // NGパターン①：入力されていて（必須項目ではない）、0.01～9.999の半角数字小数点第三位までではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0380";
                                dr["ngReason"] = "0.010以上10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 0.01m && temp < 10) || GetPrecision(temp) > 3 || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0380";
                                dr["ngReason"] = "0.010以上10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-20 最少乗員時長
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0390")) {
                        // Unlike V0360, V0390 admits zero: the range is 0 <= value < 100 with at
                        // most six characters, so "0" and "99.999" pass the range and length
                        // tests, while "100" fails.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、0～99.999の半角数字小数点第三位までではない場合NGとする 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0390";
                                dr["ngReason"] = "100未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 6 || temp >= 100 || 0 > temp || GetPrecision(temp) > 3 || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0390";
                                dr["ngReason"] = "100未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-21 最少乗員時高さ
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0400")) {
                        // V0400 depends on V0390. The dependency test runs before any format test,
                        // so a filled V0400 with a blank or missing V0390 gets only the dependency
                        // message.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、最少乗員時長さに値が入力されていない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // Only the presence of V0390 text is checked here; V0390 does not have
                            // to be valid for V0400 to get past this step.
                            if (!dtTarget.Columns.Contains("V0390") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0390"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0400";
                                dr["ngReason"] = "最少乗員時長が設定されていません。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0400";
                                dr["ngReason"] = "100未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されているが、0～99.999の半角数字小数点第三位までではない場合NGとする 
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 6 || temp >= 100 || 0 > temp || GetPrecision(temp) > 3 || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) { 
                                // Same bounds as V0390: 0 <= value < 100, at most six characters,
                                // GetPrecision up to 3, and no leading '.'.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0400";
                                dr["ngReason"] = "100未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-22 最少乗員時幅
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0410")) {
                        // V0410 narrows V0390's rule to 0 <= value < 10 and five characters, so
                        // "9.999" is the widest text that the length and range tests admit.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、0～9.999の半角数字小数点第三位までではない場合NGとする 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0410";
                                dr["ngReason"] = "10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || temp >= 10 || 0 > temp || GetPrecision(temp) > 3 || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0410";
                                dr["ngReason"] = "10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    // ①-23 最小幅
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0420")) {
                        // V0420 needs V0410 filled in the same row before its own format is looked
                        // at; its bounds then match V0410's.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、最少乗員時幅に値が入力されていない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // Only the presence of V0410 text matters here; an invalid V0410 still
                            // satisfies this step.
                            if (!dtTarget.Columns.Contains("V0410") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0410"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0420";
                                dr["ngReason"] = "最少乗員時幅が設定されていません。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0420";
                                dr["ngReason"] = "10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン②：入力されているが、0～9.999の半角数字小数点第三位までではない場合NGとする 
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || temp >= 10 || 0 > temp || GetPrecision(temp) > 3 || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) { 
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0420";
                                dr["ngReason"] = "10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    // ①-24 最小高さ
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0430")) {
                        // V0430 uses the same 0 to below-10 bounds as V0410. It has no dependency
                        // of its own, but V0440 requires it.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、0～9.999の半角数字小数点第三位までではない場合NGとする
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0430";
                                dr["ngReason"] = "10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || temp >= 10 || 0 > temp || GetPrecision(temp) > 3 || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0430";
                                dr["ngReason"] = "10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    // ①-25 乗員時高さ
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0440")) {
                        // V0440 requires V0430 first, then applies the 0 <= value < 10 rule with
                        // at most five characters.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、最少乗員時高さに値が入力されていない場合NGとする
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!dtTarget.Columns.Contains("V0430") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0430"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0440";
                                dr["ngReason"] = "最少乗員時高が設定されていません。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0440";
                                dr["ngReason"] = "10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン②：入力されているが、0以上9.999の半角数字小数点第三位までではない場合NGとする
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || temp >= 10 || 0 > temp || GetPrecision(temp) > 3 || dtTarget.Rows[j][i].ToString().IndexOf('.') == 0) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0440";
                                dr["ngReason"] = "10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-26 重心位置（軸距中点から前方にあるときは＋を、後方にあるときは－を付すこと。）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0450")) {
                        // V0450 admits a sign: the range is -10 < value < 10 with at most six
                        // characters, so "-9.999" (six characters) passes the range and length
                        // tests, and "-10" fails on -10 >= temp.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、-9.999～9.999の半角数字小数点第三位までではない場合NGとする
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // IsSyosuMinus takes the place of IsSyosu here; only values it accepts
                            // reach the parse and range test below.
                            if (!IsSyosuMinus(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0450";
                                dr["ngReason"] = "10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 6 || temp >= 10 || -10 >= temp || GetPrecision(temp) > 3 || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0450";
                                dr["ngReason"] = "10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    // ①-27 最少乗員時（℃/３）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0460")) {
                        // V0460 requires V0450 in the same row, then applies V0450's signed
                        // bounds.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、最少乗員時に値が入力されていない場合NGとする
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!dtTarget.Columns.Contains("V0450") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0450"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0460";
                                dr["ngReason"] = "最少乗員時が設定されていません。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsSyosuMinus(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0460";
                                dr["ngReason"] = "10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 6 || temp >= 10 || -10 >= temp || GetPrecision(temp) > 3 || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0460";
                                dr["ngReason"] = "10未満の半角数字(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    // ①-28 車両重量
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0470")) {
                        // V0470 to V0500 share one pattern: IsNumber, then 10 <= value < 100000
                        // with at most five characters, then a test that V0510 is filled. For
                        // example, "9" fails the floor, "100000" fails both length and range, and
                        // "99999" passes both.
                        Decimal temp;

                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0470";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン②：入力されているが、10以上99999以下の半角数字以外である場合NGとする
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0470";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されていて（必須項目ではない）、且つ輪荷重(運転者1名乗車時)が入力されていない場合NGとする
                            } else if (!dtTarget.Columns.Contains("V0510") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0510"].ToString())) { 
                                // This failure is reported under V0510, not under the current
                                // column. When V0510 exists but is blank, V0510's own branch also
                                // reports it, so one row can carry a V0510 message from each valid
                                // filled axle column plus one from V0510 itself.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0510";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0480")) {
                        // ①-29 空車時前軸中心の輪荷重
                        Decimal temp;

                        // V0480 follows V0470's rule exactly, including the report of a blank
                        // V0510 after its own format passes.
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0480";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン②：入力されているが、10以上99999以下の半角数字以外である場合NGとする
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0480";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されていて（必須項目ではない）、且つ輪荷重(運転者1名乗車時)が入力されていない場合NGとする
                            } else if (!dtTarget.Columns.Contains("V0510") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0510"].ToString())) { 
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0510";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0490")) {
                        // ①-30 空車時後軸又は前後軸の中心の輪荷重
                        Decimal temp;

                        // V0490 uses the same 10 to 99999 rule and the same blank-V0510 report as
                        // V0470. A format failure here stops before the V0510 test, so this cell
                        // yields at most one message.
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0490";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン②：入力されているが、10以上99999以下の半角数字以外である場合NGとする
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0490";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されていて（必須項目ではない）、且つ輪荷重(運転者1名乗車時)が入力されていない場合NGとする
                            } else if (!dtTarget.Columns.Contains("V0510") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0510"].ToString())) { 
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0510";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0500")) {
                        // ①-31 空車時後軸の輪荷重
                        Decimal temp;

                        // V0500 is the last of the four values summed into V0510; its own checks
                        // mirror V0470's.
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0500";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン②：入力されているが、10以上99999以下の半角数字以外である場合NGとする
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0500";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されていて（必須項目ではない）、且つ輪荷重(運転者1名乗車時)が入力されていない場合NGとする
                            } else if (!dtTarget.Columns.Contains("V0510") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0510"].ToString())) { 
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0510";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    // ①-32 輪荷重（運転者1名乗車時）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0510")) {
                        // temp is reused: first as the parse target for each axle cell in the sum,
                        // then overwritten by the V0510 value in the range branch, and the final
                        // comparison reads that last value.
                        Decimal temp;

                        // 各軸の輪荷重のいずれかが入力されている場合にチェックする
                        if ((dtTarget.Columns.Contains("V0470") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0470"].ToString()))
                            || (dtTarget.Columns.Contains("V0480") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0480"].ToString()))
                            || (dtTarget.Columns.Contains("V0490") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0490"].ToString()))
                            || (dtTarget.Columns.Contains("V0500") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0500"].ToString()))) {
                            // NGパターン①：輪荷重（運転者1名乗車時）が入力されていない場合
                            if (String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                                // These checks run only when at least one of V0470 to V0500 is
                                // filled, and then an empty V0510 is itself a failure. If all four
                                // are blank, V0510 is not checked at all, whatever it holds.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0510";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);

                            } else {
                                // 各軸の輪荷重の合計を算出
                                Decimal axleLoadSum = 0;
                                // The sum uses only axle cells that exist and parse; a blank or
                                // non-numeric one adds nothing, even though its own branch reports
                                // it. For example, V0470 = 1000, V0480 = 600, V0490 blank and
                                // V0500 = 400 give 2000.
                                if (dtTarget.Columns.Contains("V0470") && Decimal.TryParse(dtTarget.Rows[j]["V0470"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }
                                if (dtTarget.Columns.Contains("V0480") && Decimal.TryParse(dtTarget.Rows[j]["V0480"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }
                                if (dtTarget.Columns.Contains("V0490") && Decimal.TryParse(dtTarget.Rows[j]["V0490"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }
                                if (dtTarget.Columns.Contains("V0500") && Decimal.TryParse(dtTarget.Rows[j]["V0500"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }

                                // NGパターン②：10～99999までの半角数字ではない場合
                                if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                    // The sum is built before V0510's own format checks. If V0510
                                    // fails them, the sum comparison is never reached, so this
                                    // branch gives a row at most one V0510 message.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0510";
                                    dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                    dtResult.Rows.Add(dr);

                                } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0510";
                                    dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                    dtResult.Rows.Add(dr);

                                // NGパターン③：それぞれの輪荷重の合計ではない場合
                                } else if (temp != axleLoadSum) {
                                    // Reached only when V0510 passed the range test, so temp holds
                                    // its value. Continuing the example, V0510 must be exactly
                                    // 2000; 1999 or 2001 gives the mismatch message.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0510";
                                    dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }
                    // ①-33 乗車定員数（最多乗員時）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0520")) {
                        // V0520 must pass IsNumber and then be at most two characters, not
                        // negative, with GetPrecision 0. After that, a blank or missing V0530 is a
                        // failure unless strM0270 is 10, 12 or 15.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、半角数字2桁以内ではない、又は
                        //               【形状コードが「10、12、15」以外であり（マスタ上「最多乗員時定員数」が必須なので）】に
                        //               最多乗員時が入力されていない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0520";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 2 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0520";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            } else if ((!dtTarget.Columns.Contains("V0530") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0530"].ToString()))
                                        && !strM0270.Equals("10") && !strM0270.Equals("12") && !strM0270.Equals("15")) {
                                // This dependency is tested last, so a V0520 with a bad format
                                // gets only the format message. For example, V0520 = 5 with V0530
                                // blank and strM0270 = 01 gives this message, while the same row
                                // with strM0270 = 12 gives none.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0520";
                                dr["ngReason"] = "乗員定員数（最多乗員時）が設定されていません。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    // ①-34 ＜最多乗員時＞大人（１２歳以上）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0530")) {
                        // V0530 needs V0520 filled in the same row before its own two-character
                        // rule is applied. Together with the V0520 branch, each of the pair can
                        // report the other's absence.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、最多乗員時が入力されていない場合
                        // NGパターン②：入力されていて（必須項目ではない）、半角数字2桁以内ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!dtTarget.Columns.Contains("V0520") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0520"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0530";
                                dr["ngReason"] = "乗員定員数が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0530";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 2 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0530";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    // ①-35 ＜最多乗員時＞幼児（１２歳未満）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0540")) {
                        // V0540 and V0550 require each other. A filled V0540 with V0550 blank or
                        // missing gets the dependency message and no format check, and the V0550
                        // branch does the same in reverse. Both then use the two-character,
                        // non-negative rule with GetPrecision 0.
                        Decimal temp;

                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!dtTarget.Columns.Contains("V0550") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0550"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0540";
                                dr["ngReason"] = "乗員定員数(幼児)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0540";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン①：入力されていて（必須項目ではない）、且つ、最多乗員時が入力されていない場合
                                // NGパターン②：入力されていて（必須項目ではない）、半角数字2桁以内ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 2 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0540";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0550")) {
                        // ①-36 幼児専用車における大人定員（最多乗員時）
                        Decimal temp;

                        // Mirror of V0540: it requires V0540 first, then the same format rule. The
                        // V0730 to V0750 branches also read both cells for the zero-seat weight
                        // total.
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!dtTarget.Columns.Contains("V0540") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0540"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0550";
                                dr["ngReason"] = "幼児専用車における大人定員が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0550";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン①：入力されていて（必須項目ではない）、且つ、幼児専用車が入力されていない場合
                                // NGパターン②：入力されていて（必須項目ではない）、半角数字2桁以内ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 2 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0550";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0560")) {
                        // ①-37 ＜輸送人員＞立席（最多乗員時）
                        Decimal temp;

                        // V0560, V0570 and V0580 form a set: each filled one requires the other
                        // two, tested one at a time, so only the first missing partner is
                        // reported. For example, V0560 filled with V0570 and V0580 both blank gets
                        // only the first dependency message.
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!dtTarget.Columns.Contains("V0570") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0570"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0560";
                                dr["ngReason"] = "乗員定員数(立席)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!dtTarget.Columns.Contains("V0580") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0580"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0560";
                                dr["ngReason"] = "乗員定員数(乗務員)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0560";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン①：入力されていて（必須項目ではない）、且つ、客席が入力されていない場合、且つ、乗員定員が入力されていない場合
                                // NGパターン②：入力されていて（必須項目ではない）、半角数字2桁以内ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 2 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0560";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0570")) {
                        // ①-38 ＜輪送人員＞客席（最多乗員時）
                        Decimal temp;

                        // V0570 tests V0560 before V0580, so when both partners are blank only the
                        // V0560 dependency message appears.
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!dtTarget.Columns.Contains("V0560") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0560"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0570";
                                dr["ngReason"] = "乗員定員数(客席)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!dtTarget.Columns.Contains("V0580") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0580"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0570";
                                dr["ngReason"] = "乗員定員数(乗務員)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0570";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン①：入力されていて（必須項目ではない）、且つ、立席が入力されていない場合、且つ、乗員定員が入力されていない場合
                                // NGパターン②：入力されていて（必須項目ではない）、半角数字2桁以内ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 2 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0570";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0580")) {
                        // ①-39 乗務員定員（最多乗員時）
                        Decimal temp;

                        // V0580 tests V0560, then V0570; once both are present, the same
                        // two-character rule as its partners applies.
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!dtTarget.Columns.Contains("V0560") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0560"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0580";
                                dr["ngReason"] = "乗員定員数(客席)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!dtTarget.Columns.Contains("V0570") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0570"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0580";
                                dr["ngReason"] = "乗員定員数(立席)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0580";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン①：入力されていて（必須項目ではない）、且つ、立席が入力されていない場合、且つ、客席が入力されていない場合
                                // NGパターン②：入力されていて（必須項目ではない）、半角数字2桁以内ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 2 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0580";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0590")) {
                        // ①-40 最大積載量（最多乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必ずしも必須項目ではない）、且つ、最少乗員時が入力されていない場合 且つ、類別区分が15でない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0590 requires V0600 unless strM0270 is 15. For 15 a blank V0600 is
                            // tolerated and the format checks below still run.
                            if (!dtTarget.Columns.Contains("V0600") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0600"].ToString())) {
                                if (!strM0270.Equals("15")) { // DBから最少乗員時が必須ではない
                                    // After this message, continue moves straight to the next
                                    // column of the same row, so the format checks below are
                                    // skipped and this cell yields one message.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0590";
                                    dr["ngReason"] = "最大積載量(最多乗員時)が設定されていません。";
                                    dtResult.Rows.Add(dr);

                                    // NGのデータがあったらそれ以下の値はチェックしないでループを飛ばす
                                    continue;
                                }
                            }
                            // Format rule for V0590: IsNumber, then 10 <= value < 100000 with at
                            // most five characters. The V0730 branch adds this value to its weight
                            // total.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0590";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されているが、10以上99999以下の半角数字以外である場合NGとする
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0590";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0600")) {
                        // ①-41 最大積載量（最少乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、最多乗員時が入力されていない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0600 always requires V0590, with no strM0270 exception, then
                            // applies the same 10 to 99999 rule. The V0740 branch adds this value
                            // to its weight total.
                            if (!dtTarget.Columns.Contains("V0590") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0590"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0600";
                                dr["ngReason"] = "最大積載量が設定されていません。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0600";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されているが、10以上99999以下の半角数字以外である場合NGとする
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0600";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0610")) {
                        // ①-42 軸重計（最多乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0610 has format checks only; no other cell is required for it. The
                            // V0750 branch adds this value to its weight total.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0610";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ケタではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0610";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0620")) {
                        // ①-43 軸重（二軸目）（最多乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0620 to V0720 are per-axle values summed into three totals: V0620,
                            // V0650, V0670 and V0700 into V0730; V0630, V0660, V0680 and V0710
                            // into V0740; V0640, V0690 and V0720 into V0750. Each applies the 10
                            // to 99999 rule and then checks that its own total is filled.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0620";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ケタではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0620";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されている場合 且つ、総輪荷重が入力されていない場合
                            } else if (!dtTarget.Columns.Contains("V0730") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0730"].ToString())) {
                                // Reported under V0730, the total this cell is summed into. A
                                // blank V0730 is also reported by V0730's own branch, so the row
                                // can carry both messages.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0730";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0630")) {
                        // ①-44 輪荷重（三軸目）（最多乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0630 is part of the V0740 sum, so its missing-total report names
                            // V0740.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0630";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ケタではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0630";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されている場合 且つ、総輪荷重が入力されていない場合
                            } else if (!dtTarget.Columns.Contains("V0740") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0740"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0740";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0640")) {
                        // ①-45 輪荷重（四軸目）（最多乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0640 is part of the V0750 sum and reports a blank or missing V0750.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0640";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ケタではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0640";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されている場合 且つ、総輪荷重が入力されていない場合
                            } else if (!dtTarget.Columns.Contains("V0750") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0750"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0750";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0650")) {
                        // ①-46 輪荷重（五軸目）（最多乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0650 is summed into V0730 together with V0620, V0670 and V0700, so
                            // a blank V0730 is reported under V0730.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0650";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ケタではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0650";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されている場合 且つ、総輪荷重が入力されていない場合
                            } else if (!dtTarget.Columns.Contains("V0730") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0730"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0730";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0660")) {
                        // ①-47 輪荷重（六軸目）（最多乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0660 is summed into V0740, so a blank V0740 is reported under
                            // V0740.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0660";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ケタではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0660";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されている場合 且つ、総輪荷重が入力されていない場合
                            } else if (!dtTarget.Columns.Contains("V0740") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0740"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0740";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0670")) {
                        // ①-48 輪荷重（七軸目）（最多乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0670 is summed into V0730 and reports a blank V0730.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0670";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ケタではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0670";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されている場合 且つ、総輪荷重が入力されていない場合
                            } else if (!dtTarget.Columns.Contains("V0730") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0730"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0730";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0680")) {
                        // ①-49 輪荷重（八軸目）（最多乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0680 is summed into V0740 and reports a blank V0740.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0680";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ケタではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0680";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されている場合 且つ、総輪荷重が入力されていない場合
                            } else if (!dtTarget.Columns.Contains("V0740") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0740"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0740";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0690")) {
                        // ①-50 輪荷重（九軸目）（最多乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0690 is summed into V0750 and reports a blank V0750.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0690";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ケタではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0690";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されている場合 且つ、総輪荷重が入力されていない場合
                            } else if (!dtTarget.Columns.Contains("V0750") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0750"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0750";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0700")) {
                        // ①-51 輪荷重（＋１０軸目）（最多乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0700 is summed into V0730 and reports a blank V0730.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0700";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ケタではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0700";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されている場合 且つ、総輪荷重が入力されていない場合
                            } else if (!dtTarget.Columns.Contains("V0730") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0730"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0730";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0710")) {
                        // ①-52 輪荷重（＋１１軸目）（最多乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0710 is summed into V0740 and reports a blank V0740.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0710";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ケタではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0710";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されている場合 且つ、総輪荷重が入力されていない場合
                            } else if (!dtTarget.Columns.Contains("V0740") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0740"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0740";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0720")) {
                        // ①-53 輪荷重（＋１２軸目）（最多乗員時）
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0720 is summed into V0750 and reports a blank V0750.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0720";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ケタではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0720";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン③：入力されている場合 且つ、総輪荷重が入力されていない場合
                            } else if (!dtTarget.Columns.Contains("V0750") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0750"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0750";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0730")) {
                        // ①-54 総輪荷重（最多乗員時）
                        Decimal temp;

                        // 対象の軸重または総輪荷重のいずれかが入力されている場合にチェックする
                        if ((dtTarget.Columns.Contains("V0620") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0620"].ToString()))
                            || (dtTarget.Columns.Contains("V0650") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0650"].ToString()))
                            || (dtTarget.Columns.Contains("V0670") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0670"].ToString()))
                            || (dtTarget.Columns.Contains("V0700") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0700"].ToString()))
                            || !String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            // NGパターン①：軸重が入力されている場合 且つ、空でNGとする              
                            if (String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                                // These checks run when any of V0620, V0650, V0670, V0700 or V0730
                                // itself is filled. A blank V0730 in that case is a failure; if
                                // all are blank, nothing is checked.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0730";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);


                            } else {
                                // 各軸重の合計を算出
                                Decimal axleLoadSum = 0;
                                // Only existing, parseable axle cells are added. For example,
                                // V0620 = 3000, V0650 = 2500, and V0670 and V0700 blank give 5500,
                                // so V0730 must read 5500.
                                if (dtTarget.Columns.Contains("V0620") && Decimal.TryParse(dtTarget.Rows[j]["V0620"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }
                                if (dtTarget.Columns.Contains("V0650") && Decimal.TryParse(dtTarget.Rows[j]["V0650"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }
                                if (dtTarget.Columns.Contains("V0670") && Decimal.TryParse(dtTarget.Rows[j]["V0670"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }
                                if (dtTarget.Columns.Contains("V0700") && Decimal.TryParse(dtTarget.Rows[j]["V0700"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }

                                // NGパターン②：入力されていて（同時入力必須項目）、且つ、10～99999までの半角数字ではない場合
                                if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                    // V0730's own format is tested before any sum comparison; a
                                    // format failure ends its checks for this row.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0730";
                                    dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン③：入力されていて（同時入力必須項目）、且つ、10～99999までの半角数字ケタではない場合
                                } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0730";
                                    dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン④：それぞれの軸重の合計ではない場合
                                } else if (temp != axleLoadSum) {
                                    // temp holds the V0730 value parsed in the previous branch.
                                    // The weight totals below are checked only once the axle sum
                                    // matches.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0730";
                                    dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン⑤:乗車定員数が0で、且つ「幼児定員」「大人定員」が入力されていて、合計が一致しない場合

                                } else if (dtTarget.Columns.Contains("V0520") && dtTarget.Rows[j]["V0520"].ToString().Equals("0")
                                    && dtTarget.Columns.Contains("V0540") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0540"].ToString())
                                    && dtTarget.Columns.Contains("V0550") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0550"].ToString())) {

                                    // Zero-seat case: V0520 is the text "0" and V0540 and V0550
                                    // are both filled. Expected = V0510 + V0540 × 55 + floor(V0550
                                    // × 55 / 1.5) + V0590. For example, 1500 + 2 × 55 + floor(4 ×
                                    // 55 / 1.5) + 200 = 1500 + 110 + 146 + 200 = 1956.
                                    Decimal expectedTotal = 0;
                                    Decimal chTemp = 0;
                                    if (dtTarget.Columns.Contains("V0510") && Decimal.TryParse(dtTarget.Rows[j]["V0510"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + chTemp;
                                    }
                                    // 定員1人を55kgとして計算
                                    if (dtTarget.Columns.Contains("V0540") && Decimal.TryParse(dtTarget.Rows[j]["V0540"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + (chTemp * 55);
                                    }
                                    // 55kgに人数を掛け1.5で割った値の端数を切り捨てて計算
                                    if (dtTarget.Columns.Contains("V0550") && Decimal.TryParse(dtTarget.Rows[j]["V0550"].ToString(), out chTemp)) {
                                        // Decimal.Floor rounds toward negative infinity, so for
                                        // non-negative counts it drops the fraction. For example,
                                        // 3 gives 165 / 1.5 = 110 exactly, and 4 gives 146.67,
                                        // floored to 146.
                                        expectedTotal = expectedTotal + Decimal.Floor((chTemp * 55) / (1.5m));
                                    }
                                    if (dtTarget.Columns.Contains("V0590") && Decimal.TryParse(dtTarget.Rows[j]["V0590"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + chTemp;
                                    }

                                    // Unlike the axle sum, this test needs temp to equal the
                                    // weight-based total as well; a row can match the axle sum and
                                    // still fail here.
                                    if (temp != expectedTotal) {
                                        DataRow dr = dtResult.NewRow();
                                        dr["ngTarget"] = "V0730";
                                        dr["ngReason"] = "車両重量、定員、最大積載量と合計の値を確認してください。";
                                        dtResult.Rows.Add(dr);
                                    }
                                    // NGパターン⑥:乗車定員数が0以外で、合計が一致しない場合
                                } else if (dtTarget.Columns.Contains("V0520") && !dtTarget.Rows[j]["V0520"].ToString().Equals("0")) {

                                    // A V0520 other than the text "0" uses the simpler total V0510
                                    // + V0520 × 55 + V0590; for example, 1200 + 5 × 55 + 350 =
                                    // 1825. A blank V0520 also lands here and adds nothing for
                                    // seats. When V0520 is "0" but V0540 or V0550 is blank, or
                                    // V0520 is missing, neither branch runs.
                                    Decimal expectedTotal = 0;
                                    Decimal chTemp = 0;
                                    if (dtTarget.Columns.Contains("V0510") && Decimal.TryParse(dtTarget.Rows[j]["V0510"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + chTemp;
                                    }
                                    if (dtTarget.Columns.Contains("V0520") && Decimal.TryParse(dtTarget.Rows[j]["V0520"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + (chTemp * 55);
                                    }
                                    if (dtTarget.Columns.Contains("V0590") && Decimal.TryParse(dtTarget.Rows[j]["V0590"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + chTemp;
                                    }
                                    if (temp != expectedTotal) {
                                        DataRow dr = dtResult.NewRow();
                                        dr["ngTarget"] = "V0730";
                                        dr["ngReason"] = "車両重量、定員、最大積載量と合計の値を確認してください。";
                                        dtResult.Rows.Add(dr);
                                    }
                                }
                            }
                        }
                        // ①-55 総輪荷重（最少乗員時）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0740")) {
                        Decimal temp;

                        // 対象の軸重または総輪荷重のいずれかが入力されている場合にチェックする
                        if ((dtTarget.Columns.Contains("V0630") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0630"].ToString()))
                            || (dtTarget.Columns.Contains("V0660") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0660"].ToString()))
                            || (dtTarget.Columns.Contains("V0680") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0680"].ToString()))
                            || (dtTarget.Columns.Contains("V0710") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0710"].ToString()))
                            || !String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            // NGパターン①：軸重が入力されている場合 且つ、空でNGとする 
                            if (String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                                // V0740 mirrors V0730 for the group V0630, V0660, V0680 and V0710,
                                // with V0600 in place of V0590 in the weight totals.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0740";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);

                            } else {
                                // 各軸重の合計を算出
                                Decimal axleLoadSum = 0;
                                // For example, V0630 = 2800 and V0660 = 2600, with the others
                                // blank, give 5400, and V0740 must equal it.
                                if (dtTarget.Columns.Contains("V0630") && Decimal.TryParse(dtTarget.Rows[j]["V0630"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }
                                if (dtTarget.Columns.Contains("V0660") && Decimal.TryParse(dtTarget.Rows[j]["V0660"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }
                                if (dtTarget.Columns.Contains("V0680") && Decimal.TryParse(dtTarget.Rows[j]["V0680"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }
                                if (dtTarget.Columns.Contains("V0710") && Decimal.TryParse(dtTarget.Rows[j]["V0710"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }

                                // NGパターン②：入力されている場合 且つ、10～99999までの半角数字ではない場合
                                if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0740";
                                    dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン③：入力されている場合 且つ、10～99999までの半角数字ケタではない場合
                                } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0740";
                                    dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン④：それぞれの軸重の合計ではない場合
                                } else if (temp != axleLoadSum) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0740";
                                    dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン⑤:乗車定員数が0で、且つ「幼児定員」「大人定員」が入力されていて、合計が一致しない場合

                                } else if (dtTarget.Columns.Contains("V0520") && dtTarget.Rows[j]["V0520"].ToString().Equals("0")
                                    && dtTarget.Columns.Contains("V0540") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0540"].ToString())
                                    && dtTarget.Columns.Contains("V0550") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0550"].ToString())) {
                                    Decimal expectedTotal = 0;
                                    Decimal chTemp = 0;
                                    if (dtTarget.Columns.Contains("V0510") && Decimal.TryParse(dtTarget.Rows[j]["V0510"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + chTemp;
                                    }
                                    // 定員1人を55kgとして計算
                                    if (dtTarget.Columns.Contains("V0540") && Decimal.TryParse(dtTarget.Rows[j]["V0540"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + (chTemp * 55);
                                    }
                                    // 55kgに人数を掛け1.5で割った値の端数を切り捨てて計算
                                    if (dtTarget.Columns.Contains("V0550") && Decimal.TryParse(dtTarget.Rows[j]["V0550"].ToString(), out chTemp)) {
                                        // Same rounding as in the V0730 branch: the floor of V0550
                                        // × 55 / 1.5.
                                        expectedTotal = expectedTotal + Decimal.Floor((chTemp * 55) / (1.5m));
                                    }
                                    // V0600 is added here, so the weight total of V0740 differs
                                    // from that of V0730 only in this term.
                                    if (dtTarget.Columns.Contains("V0600") && Decimal.TryParse(dtTarget.Rows[j]["V0600"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + chTemp;
                                    }

                                    if (temp != expectedTotal) {
                                        DataRow dr = dtResult.NewRow();
                                        dr["ngTarget"] = "V0740";
                                        dr["ngReason"] = "車両重量、定員、最大積載量と合計の値を確認してください。";
                                        dtResult.Rows.Add(dr);
                                    }
                                    // NGパターン⑥:乗車定員数が0以外で、合計が一致しない場合
                                } else if (dtTarget.Columns.Contains("V0520") && !dtTarget.Rows[j]["V0520"].ToString().Equals("0")) {

                                    // Non-zero-seat total for V0740: V0510 + V0520 × 55 + V0600.
                                    Decimal expectedTotal = 0;
                                    Decimal chTemp = 0;
                                    if (dtTarget.Columns.Contains("V0510") && Decimal.TryParse(dtTarget.Rows[j]["V0510"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + chTemp;
                                    }
                                    if (dtTarget.Columns.Contains("V0520") && Decimal.TryParse(dtTarget.Rows[j]["V0520"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + (chTemp * 55);
                                    }
                                    if (dtTarget.Columns.Contains("V0600") && Decimal.TryParse(dtTarget.Rows[j]["V0600"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + chTemp;
                                    }
                                    if (temp != expectedTotal) {
                                        DataRow dr = dtResult.NewRow();
                                        dr["ngTarget"] = "V0740";
                                        dr["ngReason"] = "車両重量、定員、最大積載量と合計の値を確認してください。";
                                        dtResult.Rows.Add(dr);
                                    }
                                }
                            }
                        }
                        // ①-56 総軸重（最少乗員時）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0750")) {
                        Decimal temp;

                        // 対象の軸重または総軸重のいずれかが入力されている場合にチェックする
                        if ((dtTarget.Columns.Contains("V0640") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0640"].ToString()))
                            || (dtTarget.Columns.Contains("V0690") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0690"].ToString()))
                            || (dtTarget.Columns.Contains("V0720") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0720"].ToString()))
                            || !String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            // NGパターン①：軸重が入力されている場合 且つ、空でNGとする           
                            if (String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                                // V0750 sums V0640, V0690 and V0720, three values rather than
                                // four, and uses V0610 as the last term of its weight totals.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0750";
                                dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                dtResult.Rows.Add(dr);

                            } else {
                                // 各軸重の合計を算出
                                Decimal axleLoadSum = 0;
                                // For example, V0640 = 2000, V0690 = 1500 and V0720 blank give
                                // 3500.
                                if (dtTarget.Columns.Contains("V0640") && Decimal.TryParse(dtTarget.Rows[j]["V0640"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }
                                if (dtTarget.Columns.Contains("V0690") && Decimal.TryParse(dtTarget.Rows[j]["V0690"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }
                                if (dtTarget.Columns.Contains("V0720") && Decimal.TryParse(dtTarget.Rows[j]["V0720"].ToString(), out temp)) {
                                    axleLoadSum = axleLoadSum + temp;
                                }

                                // NGパターン②：入力されている場合 且つ、10～99999までの半角数字ではない場合
                                if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0750";
                                    dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン③：入力されている場合 且つ、10～99999までの半角数字ケタではない場合
                                } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0750";
                                    dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン④：それぞれの軸重の合計ではない場合
                                } else if (temp != axleLoadSum) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0750";
                                    dr["ngReason"] = "各軸重と合計の値を確認してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン⑤:乗車定員数が0で、且つ「幼児定員」「大人定員」が入力されていて、合計が一致しない場合
                                } else if (dtTarget.Columns.Contains("V0520") && dtTarget.Rows[j]["V0520"].ToString().Equals("0")
                                    && dtTarget.Columns.Contains("V0540") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0540"].ToString())
                                    && dtTarget.Columns.Contains("V0550") && !String.IsNullOrEmpty(dtTarget.Rows[j]["V0550"].ToString())) {

                                    Decimal expectedTotal = 0;
                                    Decimal chTemp = 0;
                                    if (dtTarget.Columns.Contains("V0510") && Decimal.TryParse(dtTarget.Rows[j]["V0510"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + chTemp;
                                    }
                                    // 定員1人を55kgとして計算
                                    if (dtTarget.Columns.Contains("V0540") && Decimal.TryParse(dtTarget.Rows[j]["V0540"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + (chTemp * 55);
                                    }
                                    // 55kgに人数を掛け1.5で割った値の端数を切り捨てて計算
                                    if (dtTarget.Columns.Contains("V0550") && Decimal.TryParse(dtTarget.Rows[j]["V0550"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + Decimal.Floor((chTemp * 55) / (1.5m));
                                    }
                                    // V0610 takes the place of V0590 or V0600 as the added term
                                    // for V0750.
                                    if (dtTarget.Columns.Contains("V0610") && Decimal.TryParse(dtTarget.Rows[j]["V0610"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + chTemp;
                                    }

                                    if (temp != expectedTotal) {
                                        DataRow dr = dtResult.NewRow();
                                        dr["ngTarget"] = "V0750";
                                        dr["ngReason"] = "車両重量、定員、最大積載量と合計の値を確認してください。";
                                        dtResult.Rows.Add(dr);
                                    }
                                    // NGパターン⑥:乗車定員数が0以外で、合計が一致しない場合
                                } else if (dtTarget.Columns.Contains("V0520") && !dtTarget.Rows[j]["V0520"].ToString().Equals("0")) {

                                    // Non-zero-seat total for V0750: V0510 + V0520 × 55 + V0610.
                                    Decimal expectedTotal = 0;
                                    Decimal chTemp = 0;
                                    if (dtTarget.Columns.Contains("V0510") && Decimal.TryParse(dtTarget.Rows[j]["V0510"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + chTemp;
                                    }
                                    if (dtTarget.Columns.Contains("V0520") && Decimal.TryParse(dtTarget.Rows[j]["V0520"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + (chTemp * 55);
                                    }
                                    if (dtTarget.Columns.Contains("V0610") && Decimal.TryParse(dtTarget.Rows[j]["V0610"].ToString(), out chTemp)) {
                                        expectedTotal = expectedTotal + chTemp;
                                    }
                                    if (temp != expectedTotal) {
                                        DataRow dr = dtResult.NewRow();
                                        dr["ngTarget"] = "V0750";
                                        dr["ngReason"] = "車両重量、定員、最大積載量と合計の値を確認してください。";
                                        dtResult.Rows.Add(dr);
                                    }
                                }
                            }
                        }
                        // ①-57 結合被けん引自動車の種別
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0755")) {
                        // Only one of the four exact strings passes. The comparison is ordinal, so
                        // a different separator character or an extra space fails.
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && !(dtTarget.Rows[j][i].ToString().Equals("普通・大板") || dtTarget.Rows[j][i].ToString().Equals("普通・小板") || dtTarget.Rows[j][i].ToString().Equals("小型・小板") || dtTarget.Rows[j][i].ToString().Equals("軽自動車"))) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0755";
                            dr["ngReason"] = "「普通・大板」、「普通・小板」、「小型・小板」、「軽自動車」のいずれかを入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0756")) {
                        // Only the exact strings １枚, ２枚 or 不明, with full-width digits, pass; a
                        // half-width "1枚" fails the ordinal comparison.
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && !(dtTarget.Rows[j][i].ToString().Equals("１枚") || dtTarget.Rows[j][i].ToString().Equals("２枚") || dtTarget.Rows[j][i].ToString().Equals("不明"))) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0756";
                            dr["ngReason"] = "「１枚」、「２枚」、「不明」のいずれかを入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-58 最大安定傾斜角(計算値/測定値)(右)
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0760")) {
                        // V0760 and V0780 require V0800, and V0800 in turn requires both of them,
                        // so the three must be filled together. After that, V0760 must be at most
                        // two characters, not negative, with GetPrecision 0.
                        Decimal temp;

                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!dtTarget.Columns.Contains("V0800") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0800"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0760";
                                dr["ngReason"] = "最大安定傾斜角(計算値/測定値)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0760";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン①：入力されていて、且つ、半角数字2桁以内ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 2 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0760";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }

                        // ①-61 最大安定傾斜角(連結時)(計算値/測定値)(右)
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0770")) {
                        // V0770 and V0790 require both V0810 and V0820, tested in that order; only
                        // the first missing one is reported.
                        Decimal temp;

                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!dtTarget.Columns.Contains("V0810") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0810"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0770";
                                dr["ngReason"] = "最大安定傾斜角(連結時条件)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!dtTarget.Columns.Contains("V0820") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0820"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0770";
                                dr["ngReason"] = "最大安定傾斜角(連結時)(計算値/測定値)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0770";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン①：入力されていて、且つ、半角数字2桁以内ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 2 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0770";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-59 最大安定傾斜角(計算値/測定値)(左)
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0780")) {
                        // V0780 mirrors V0760: V0800 is required first, then the same
                        // two-character rule.
                        Decimal temp;

                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!dtTarget.Columns.Contains("V0800") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0800"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0780";
                                dr["ngReason"] = "最大安定傾斜角(計算値/測定値)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0780";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン①：入力されていて、且つ、半角数字2桁以内ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 2 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0780";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-62 最大安定傾斜角(連結時)(計算値/測定値)(左)
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0790")) {
                        // V0790 mirrors V0770: V0810 and V0820 are required before its
                        // two-character rule runs.
                        Decimal temp;

                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!dtTarget.Columns.Contains("V0810") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0810"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0790";
                                dr["ngReason"] = "最大安定傾斜角(連結時条件)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!dtTarget.Columns.Contains("V0820") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0820"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0790";
                                dr["ngReason"] = "最大安定傾斜角(連結時)(計算値/測定値)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0790";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                            // NGパターン①：入力されていて、且つ、半角数字2桁以内ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 2 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0790";
                                dr["ngReason"] = "2桁以内の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }

                        // ①-60 左右測定値区分(左)
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0800")) {
                        // V0800 requires V0760 and then V0780, and only after both are present
                        // must it be exactly "1" or "2".
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (!dtTarget.Columns.Contains("V0760") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0760"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0800";
                                dr["ngReason"] = "最大安定傾斜角(右)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!dtTarget.Columns.Contains("V0780") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0780"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0800";
                                dr["ngReason"] = "最大安定傾斜角(左)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!(dtTarget.Rows[j][i].ToString().Equals("1") || dtTarget.Rows[j][i].ToString().Equals("2"))) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0800";
                                dr["ngReason"] = "半角数字「1」、「2」いずれかを入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-63 左右測定値区分(連結時)(左)
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0810")) {
                        // V0810 requires V0770 and V0790, then must pass CheckHyphenAlphameric
                        // with at most 15 characters; unlike V0800 and V0820 it is not limited to
                        // "1" or "2".
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (!dtTarget.Columns.Contains("V0770") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0770"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0810";
                                dr["ngReason"] = "最大安定傾斜角(右－連結時)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!dtTarget.Columns.Contains("V0790") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0790"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0810";
                                dr["ngReason"] = "最大安定傾斜角(左－連結時)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!CheckHyphenAlphameric(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 15) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0810";
                                dr["ngReason"] = "半角英数字ハイフン15桁以内で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-64 左右測定値区分（右－連結時）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0820")) {
                        // V0820 shares V0810's dependencies on V0770 and V0790, then accepts only
                        // "1" or "2".
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            if (!dtTarget.Columns.Contains("V0770") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0770"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0820";
                                dr["ngReason"] = "最大安定傾斜角(右－連結時)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!dtTarget.Columns.Contains("V0790") || String.IsNullOrEmpty(dtTarget.Rows[j]["V0790"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0820";
                                dr["ngReason"] = "最大安定傾斜角(左－連結時)が設定されていません。";
                                dtResult.Rows.Add(dr);
                            } else if (!(dtTarget.Rows[j][i].ToString().Equals("1") || dtTarget.Rows[j][i].ToString().Equals("2"))) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0820";
                                dr["ngReason"] = "半角数字「1」、「2」いずれかを入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-65 半載状態
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0830")) {
                        // Only the single letters A, B, C or D pass, case-sensitive.
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && !(dtTarget.Rows[j][i].ToString().Equals("A") || dtTarget.Rows[j][i].ToString().Equals("B") || dtTarget.Rows[j][i].ToString().Equals("C") || dtTarget.Rows[j][i].ToString().Equals("D"))) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0830";
                            dr["ngReason"] = "半角英字「A」、「B」、「C」、「D」いずれかを入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-66 UN-R55対応の有無
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0840")) {
                        // 入力されていて(必須ではない)、全角14桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsZenkaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 14)) {
                            // Optional: IsZenkaku must hold and the length must be at most 14
                            // characters, the same limit as V0250.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0840";
                            dr["ngReason"] = "全角14桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-68 車両サイズ（全長）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0850")) {
                        Decimal temp;

                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // For strM0270 values 01 to 09 and 16, V0850 follows the whole-number
                            // path below; for any other strM0270 it follows the decimal path,
                            // which admits one decimal place only below 10.
                            if (strM0270.Equals("01") || strM0270.Equals("02") || strM0270.Equals("03") || strM0270.Equals("04") || strM0270.Equals("05")
                                || strM0270.Equals("06") || strM0270.Equals("07") || strM0270.Equals("08") || strM0270.Equals("09") || strM0270.Equals("16")) {
                                if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0850";
                                    dr["ngReason"] = "半角数字4桁以内で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン①：入力されていて、且つ、半角数字4桁以内ではない場合
                                } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 4 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                    // Whole-number path: at most four characters, GetPrecision 0,
                                    // not negative. "9999" passes the length test and "10000"
                                    // fails it.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0850";
                                    dr["ngReason"] = "半角数字4桁以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            } else {// それ以外は小数を許可してチェック
                                // Decimal path: IsSyosu first, then two range branches, tried in
                                // order, each with its own message.
                                if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0850";
                                    dr["ngReason"] = "半角数字4桁以内(小数点第一位まで)で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン①：入力されていて、且つ、10未満で小数点第一位までではない場合
                                } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 4 || (temp < 10 && GetPrecision(temp) > 1 || (temp < 10 && (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) || temp < 0)) { // 上記の条件を満たさない場合NGとする
                                    // Below 10, GetPrecision may be at most 1 and the text must
                                    // not start with '.'. For values of 10 or more this branch
                                    // checks only length and sign; the next branch handles their
                                    // fractions.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0850";
                                    dr["ngReason"] = "半角数字4桁以内(小数点第一位まで)で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン②：入力されていて、且つ、10以上で整数ではない場合
                                } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 4 || (temp >= 10 && GetPrecision(temp) > 0 || temp < 0)) { // 上記の条件を満たさない場合NGとする
                                    // From 10 upward GetPrecision must be 0, so with the branch
                                    // above a fraction is admitted only below 10. For example,
                                    // "12.5" has four characters, passes the previous branch, and
                                    // is rejected here when its GetPrecision is above 0.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0850";
                                    dr["ngReason"] = "半角数字4桁以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }
                        // ①-69 車両サイズ（全幅）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0860")) {
                        Decimal temp;

                        // NGパターン①：入力されていて、且つ、半角数字5桁以内ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0860 and V0870 take 1 <= value < 100000 with at most five
                            // characters; the floor of 1 excludes zero.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0860";
                                dr["ngReason"] = "半角数字5桁以内で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていてかつ、1～99999までの半角数字ではない場合 
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 1 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0860";
                                dr["ngReason"] = "1以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-70 車両サイズ（全高）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0870")) {
                        Decimal temp;

                        // NGパターン①：入力されていて、且つ、半角数字5桁以内ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0870";
                                dr["ngReason"] = "半角数字5桁以内で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていてかつ、1～99999までの半角数字ではない場合 
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 1 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0870";
                                dr["ngReason"] = "1以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0880")) {
                        // ①-72 装置記号
                        // 入力されていて(必須ではない)、全角3桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsZenkaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 3)) {
                            // Optional: IsZenkaku must hold and the length must be at most three
                            // characters.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0880";
                            dr["ngReason"] = "全角3桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-73 エアサス誤作動時制動力（ブレーキフルード注液時）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0890")) {
                        Decimal temp;

                        // NGパターン①：入力されていて、且つ、半角数字4桁以内ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0890 repeats V0850's split: the whole-number path of up to four
                            // characters for strM0270 01 to 09 and 16, otherwise the decimal path.
                            if (strM0270.Equals("01") || strM0270.Equals("02") || strM0270.Equals("03") || strM0270.Equals("04") || strM0270.Equals("05")
                                || strM0270.Equals("06") || strM0270.Equals("07") || strM0270.Equals("08") || strM0270.Equals("09") || strM0270.Equals("16")) {
                                if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0890";
                                    dr["ngReason"] = "半角数字4桁以内で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン①：入力されていて、且つ、半角数字4桁以内ではない場合
                                } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 4 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0890";
                                    dr["ngReason"] = "半角数字4桁以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            } else {// それ以外は小数を許可してチェック
                                if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0890";
                                    dr["ngReason"] = "半角数字4桁以内(小数点第一位まで)で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン①：入力されていて、且つ、10未満で小数点第一位までではない場合
                                } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 4 || (temp < 10 && GetPrecision(temp) > 1 || (temp < 10 && (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) || temp < 0)) { // 上記の条件を満たさない場合NGとする
                                    // Same below-10 rule as V0850: GetPrecision at most 1 and no
                                    // leading '.'.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0890";
                                    dr["ngReason"] = "半角数字4桁以内(小数点第一位まで)で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン②：入力されていて、且つ、10以上で整数ではない場合
                                } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 4 || (temp >= 10 && GetPrecision(temp) > 0 || temp < 0)) { // 上記の条件を満たさない場合NGとする
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0890";
                                    dr["ngReason"] = "半角数字4桁以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }
                        // ①-74 作動開始圧力
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0900")) {
                        Decimal temp;

                        // NGパターン①：入力されていて、且つ、半角数字5桁以内ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0900 and V0910 accept whole, non-negative values of at most five
                            // characters; the lower test is 0 > temp, so the range itself admits
                            // zero, unlike V0860's floor of 1.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0900";
                                dr["ngReason"] = "半角数字5桁以内で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて、且つ、半角数字5桁以内ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0900";
                                dr["ngReason"] = "半角数字5桁以内で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-75 回生時減速度制御開始速度
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0910")) {
                        Decimal temp;

                        // NGパターン①：入力されていて、且つ、半角数字5桁以内ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0910";
                                dr["ngReason"] = "半角数字5桁以内で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて、且つ、半角数字5桁以内ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0910";
                                dr["ngReason"] = "半角数字5桁以内で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0920")) {
                        // ①-76 ＣＯ２及び燃料消費率試験に用いた測定機器
                        // 入力されていて(必須ではない)、全角3桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsZenkaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 3)) {
                            // Optional: IsZenkaku must hold and the length must be at most three
                            // characters, like V0880.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0920";
                            dr["ngReason"] = "全角3桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-77 騒音規制対応年度及び騒音認定番号
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0930")) {
                        // 二輪車の場合は必須項目とする
                        if (strM0270.Equals("01") || strM0270.Equals("02") || strM0270.Equals("03")) {
                            // V0930 is required only for strM0270 01, 02 or 03 with strM0090 equal
                            // to 二輪車. continue then moves to the next column, skipping the format
                            // checks. If dtTarget has no V0930 column at all, this branch is never
                            // visited; the test after the column loop covers that case.
                            if (strM0090.Equals("二輪車") && String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0930";
                                dr["ngReason"] = "必須項目です。";
                                dtResult.Rows.Add(dr);

                                continue;
                            }
                        }

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、半角英数字3桁以内ではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // With a hyphen, the text is split into a year part and a category
                            // part, and each is checked; without one, the whole text must be the
                            // year part alone.
                            if (dtTarget.Rows[j][i].ToString().IndexOf("-") >= 0) {
                                String[] split = dtTarget.Rows[j][i].ToString().Split('-');

                                // More than one hyphen gives three or more parts. For example,
                                // "H13-1-2" splits into three and is rejected here before either
                                // part is checked.
                                if (split.Length > 2) { // 3つの値になっていてはNGとする（H13-1-2このようになっていてはNG）
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0930";
                                    dr["ngReason"] = "騒音規制区分に半角ハイフンを２つ以上入力することはできません。";
                                    dtResult.Rows.Add(dr);

                                } else if (!CheckHyphenAlphameric(split[0]) || split[0].Length != 3) {
                                    // The year part must pass CheckHyphenAlphameric and be exactly
                                    // three characters. "H13-" splits into "H13" and "", so even
                                    // when the year part passes, the empty category later fails
                                    // the five-character test.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0930";
                                    dr["ngReason"] = "騒音規制年度は半角英数字3桁で入力してください。";
                                    dtResult.Rows.Add(dr);

                                } else {
                                    if ((strM0270.Equals("01") || strM0270.Equals("02") || strM0270.Equals("03"))) {
                                        // For the listed strM0270 values with 二輪車, the year must
                                        // be H13, H26 or H28. continue then skips the category
                                        // test, so a wrong year yields only one message.
                                        if (strM0090.Equals("二輪車") && !split[0].Equals("H13") && !split[0].Equals("H26") && !split[0].Equals("H28")) {
                                            DataRow dr = dtResult.NewRow();
                                            dr["ngTarget"] = "V0930";
                                            dr["ngReason"] = "騒音規制年度を「H13」、「H26」又は「H28」にしてください。";
                                            dtResult.Rows.Add(dr);

                                            // NGのデータがあったらそれ以下の値はチェックしないでループを飛ばす
                                            continue;
                                        }
                                    }

                                    // The category part must be exactly five characters and pass
                                    // CheckHyphenAlphameric. For example, "H26-AB12" fails here on
                                    // length alone.
                                    if (!CheckHyphenAlphameric(split[1]) || split[1].Length != 5) {
                                        DataRow dr = dtResult.NewRow();
                                        dr["ngTarget"] = "V0930";
                                        dr["ngReason"] = "騒音カテゴリは半角英数字5桁で入力してください。";
                                        dtResult.Rows.Add(dr);

                                    }
                                }
                            } else { // 入力されていて、半角英数字3桁以内ではない場合NGとする
                                // Without a hyphen, CheckAlphameric is used instead of
                                // CheckHyphenAlphameric, and the whole value must be exactly three
                                // characters.
                                if (!CheckAlphameric(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length != 3) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0930";
                                    dr["ngReason"] = "騒音規制年度は半角英数字3桁で入力してください。";
                                    dtResult.Rows.Add(dr);


                                    //ハイフンで区切られた場合は上でチェック
                                } else if ((strM0270.Equals("01") || strM0270.Equals("02") || strM0270.Equals("03"))
                                    && (strM0090.Equals("二輪車") && !dtTarget.Rows[j][i].ToString().Equals("H13") && !dtTarget.Rows[j][i].ToString().Equals("H26") && !dtTarget.Rows[j][i].ToString().Equals("H28"))) {
                                    // The same year list as the hyphenated path, applied only
                                    // after the three-character test passed.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0930";
                                    dr["ngReason"] = "騒音規制年度を「H13」、「H26」又は「H28」にしてください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }
                        // ①-78 騒音規制値（近接排気騒音）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0940")) {
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、半角数字3桁以内ではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0940 takes 1 <= value < 1000 with at most three characters, so a
                            // value of 0 fails the floor and "999" passes the range and length
                            // tests.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0940";
                                dr["ngReason"] = "半角数字3桁以内で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていてかつ、1～999までの半角数字ではない場合 
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 3 || !(temp >= 1 && temp < 1000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0940";
                                dr["ngReason"] = "1以上999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }

                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0950")) {
                        // ①-79 回転数（近接排気）
                        // ①-80 過回転防止装置作動回転数
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、「-」と「#」を除いた値が、半角数字5桁以内ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // A '#' splits the value into the first speed and a second value;
                            // without '#', the whole text is the first speed.
                            if (dtTarget.Rows[j][i].ToString().IndexOf("#") >= 0) {
                                String[] split = dtTarget.Rows[j][i].ToString().Split('#');

                                // More than one '#' gives three or more parts. For example,
                                // "3000#4000#" splits into three, the last one empty, and is
                                // rejected here.
                                if (split.Length > 2) { // 3つの値になっていてはNGとする（3000#4000#このようになっていてはNG）
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0950";
                                    dr["ngReason"] = "回転数(近接排気）に半角#を２つ以上入力することはできません。";
                                    dtResult.Rows.Add(dr);

                                } else if (!IsNumber(split[0], false)) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0950";
                                    dr["ngReason"] = "回転数(近接排気）は半角数字5桁以内で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // 半角数字5桁以内の場合
                                } else if (!Decimal.TryParse(split[0], out temp) || split[0].Length > 5 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                    // The first part must be non-negative with GetPrecision 0 and
                                    // at most five characters.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0950";
                                    dr["ngReason"] = "回転数(近接排気）は半角数字5桁以内で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // 半角数字5桁以内の場合
                                } else if (!IsNumber(split[1], false) && !"-".Equals(split[1])) {
                                    // The second part may be the single text "-" instead of a
                                    // number; anything else must pass IsNumber.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0950";
                                    dr["ngReason"] = "過回転防止装置作動回転数は半角数字5桁以内で入力してください。";
                                    dtResult.Rows.Add(dr);

                                } else if (!"-".Equals(split[1]) && (!Decimal.TryParse(split[1], out temp) || split[1].Length > 5 || GetPrecision(temp) > 0 || !(temp >= 1 && temp < 100000))) {
                                    // A numeric second part must have GetPrecision 0 and satisfy 1
                                    // <= value < 100000 with at most five characters. "3000#-"
                                    // skips this test entirely, while a second part of 0 fails the
                                    // floor.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0950";
                                    dr["ngReason"] = "過回転防止装置作動回転数は1以上99999以下の半角数字で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            } else { // 入力されていて、半角数字5桁以内ではない場合NGとする
                                // Without '#', the value is the first speed alone and follows the
                                // same non-negative, five-character rule.
                                if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0950";
                                    dr["ngReason"] = "回転数(近接排気）は半角数字5桁以内で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // 半角数字5桁以内の場合
                                } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0950";
                                    dr["ngReason"] = "回転数(近接排気）は半角数字5桁以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }
                        // ①-81 騒音規制値（定置騒音時）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0960")) {
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、半角数字3桁以内ではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0960 and V0980 take non-negative values with GetPrecision 0 and at
                            // most three characters.
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0960";
                                dr["ngReason"] = "半角数字3桁以内で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて、半角数字3桁以内ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 3 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0960";
                                dr["ngReason"] = "半角数字3桁以内で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-82 誘導騒音（加速走行騒音）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0970")) {
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、0.1以上の半角数字3桁以内(小数点第一位まで)ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // For strM0270 = 12, V0970 admits one decimal place with a 0.1 floor
                            // and three characters in all; any other strM0270 uses the
                            // three-character whole-number rule.
                            if (strM0270.Equals("12")) {
                                if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0970";
                                    dr["ngReason"] = "0.1以上の半角数字3桁以内(小数点第一位まで)で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // NGパターン①：入力されていて、且つ、半角数字3桁以内ではない場合
                                } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 3 || GetPrecision(temp) > 1 || !(temp >= 0.1m)) { // 上記の条件を満たさない場合NGとする
                                    // Length covers the decimal point, so with one decimal place
                                    // only values below 10 fit. "12.5" is four characters and
                                    // fails Length > 3, and "0.05" fails both the floor and the
                                    // length.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0970";
                                    dr["ngReason"] = "0.1以上の半角数字3桁以内(小数点第一位まで)で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            } else {
                                // NGパターン②：入力されていて、半角数字3桁以内ではない場合
                                if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                    // Path for other strM0270 values: IsNumber, then non-negative,
                                    // GetPrecision 0, at most three characters.
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0970";
                                    dr["ngReason"] = "半角数字3桁以内で入力してください。";
                                    dtResult.Rows.Add(dr);

                                    // 半角数字3桁以内の場合
                                } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 3 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V0970";
                                    dr["ngReason"] = "半角数字3桁以内で入力してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            }
                        }
                        // ①-83 騒音値
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0980")) {
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、半角数字3桁以内ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0980";
                                dr["ngReason"] = "半角数字3桁以内で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて、半角数字3桁以内ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 3 || GetPrecision(temp) > 0 || 0 > temp) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0980";
                                dr["ngReason"] = "半角数字3桁以内で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-84 実燃費値
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0990")) {
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、半角数字小数点第1までの0.1～99.9までの半角数字4桁以内ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0990 to V0997 share one rule: 0.1 <= value <= 99.9, both ends
                            // included, at most four characters, GetPrecision at most 1, and no
                            // leading '.'. For example, "100" fails the range and "0.05" fails the
                            // floor.
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0990";
                                dr["ngReason"] = "0.1以上99.9以下の半角数字4桁以内(小数点第一位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 4 || GetPrecision(temp) > 1 || !(temp >= 0.1m && temp <= 99.9m) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0990";
                                dr["ngReason"] = "0.1以上99.9以下の半角数字4桁以内(小数点第一位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            } else if (!fuelResult) {
                                // fuelResult comes from the caller and is the same for every
                                // record. When it is false, each filled V0990 to V0997 cell that
                                // passes the format checks gets this message, in every row.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0990";
                                dr["ngReason"] = "同一型式内で３つ以上の燃費を設定することはできません。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-85 実燃費値
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0995")) {
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、半角数字小数点第1までの0.1～99.9までの半角数字4桁以内ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V0995 applies the same range, length and fuelResult checks as V0990.
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0995";
                                dr["ngReason"] = "0.1以上99.9以下の半角数字4桁以内(小数点第一位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 4 || GetPrecision(temp) > 1 || !(temp >= 0.1m && temp <= 99.9m) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0995";
                                dr["ngReason"] = "0.1以上99.9以下の半角数字4桁以内(小数点第一位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            } else if (!fuelResult) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0995";
                                dr["ngReason"] = "同一型式内で３つ以上の燃費を設定することはできません。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0996")) {
                        // ①-85 実燃費値
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、半角数字小数点第1までの0.1～99.9までの半角数字4桁以内ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0996";
                                dr["ngReason"] = "0.1以上99.9以下の半角数字4桁以内(小数点第一位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 4 || GetPrecision(temp) > 1 || !(temp >= 0.1m && temp <= 99.9m) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0996";
                                dr["ngReason"] = "0.1以上99.9以下の半角数字4桁以内(小数点第一位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            } else if (!fuelResult) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0996";
                                dr["ngReason"] = "同一型式内で３つ以上の燃費を設定することはできません。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-85 実燃費値
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V0997")) {
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、半角数字小数点第1までの0.1～99.9までの半角数字4桁以内ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0997";
                                dr["ngReason"] = "0.1以上99.9以下の半角数字4桁以内(小数点第一位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 4 || GetPrecision(temp) > 1 || !(temp >= 0.1m && temp <= 99.9m) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0997";
                                dr["ngReason"] = "0.1以上99.9以下の半角数字4桁以内(小数点第一位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            } else if (!fuelResult) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V0997";
                                dr["ngReason"] = "同一型式内で３つ以上の燃費を設定することはできません。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-86 連絡事項
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1000")) {
                        // 入力されていて(必須ではない)、全角120桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsZenkaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 120)) {
                            // V1000 and V1010 allow up to 120 characters under IsZenkaku; V1020
                            // allows 40.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V1000";
                            dr["ngReason"] = "全角120桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-87 連絡事項（図面）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1010")) {
                        // 入力されていて(必須ではない)、全角120桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsZenkaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 120)) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V1010";
                            dr["ngReason"] = "全角120桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-88 排気量が変わる場合の表示の要否
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1020")) {
                        // 入力されていて(必須ではない)、全角40桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsZenkaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 40)) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V1020";
                            dr["ngReason"] = "全角40桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-89 排ガス原動機型式
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1030")) {
                        // 入力されていて(必須ではない)、半角30桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsHankaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 30)) {
                            // V1030 uses IsHankaku with a 30-character limit instead of the
                            // IsZenkaku test used by the neighbouring text fields.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V1030";
                            dr["ngReason"] = "半角30桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-90 排ガス識別記号（複数試験モードのうち識別番号選択）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1035")) {
                        // The column named by SyogenApConst.G_RV020 must exist whenever dtTarget
                        // has V1035, since the DataRow indexer throws for an unknown column name.
                        // Only whether its text contains '-' is used.
                        int hyphenPos = dtTarget.Rows[j][SyogenApConst.G_RV020].ToString().IndexOf('-');
                        //ハイフンなし
                        if (hyphenPos == -1 && !String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            // Without a hyphen in that cell, any filled V1035 is rejected; a blank
                            // V1035 then gets no message at all.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V1035";
                            dr["ngReason"] = "排ガス識別記号が設定されていないため、値を設定できません。";
                            dtResult.Rows.Add(dr);
                        } else if (hyphenPos != -1 || !String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {

                            //空は無視、登録しても保存しない

                            if (String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {

                                // Because the first branch did not match, this block runs exactly
                                // when the G_RV020 cell contains '-'. A blank V1035 is then a
                                // failure only when testModeKbn is "1". testModeKbn.Equals is
                                // called directly, so a non-null testModeKbn is required here and
                                // after the column loop.
                                if (testModeKbn.Equals("1")) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V1035";
                                    dr["ngReason"] = "排ガス識別記号が複数試験モード（JC08）のため、値を設定してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            } else if (String.IsNullOrEmpty(testModeKbn)) {
                                // A filled value is tested against testModeKbn in order: empty
                                // means the identifier is not registered, "2" and "0" forbid a
                                // value, and any other mode, including "1", falls through to the
                                // list test.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1035";
                                dr["ngReason"] = "排ガス識別記号がマスタに登録されていないため、値を設定できません。";
                                dtResult.Rows.Add(dr);
                            } else if (testModeKbn.Equals("2")) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1035";
                                dr["ngReason"] = "排ガス識別記号が複数試験モード（WMTC）のため、値を設定できません。";
                                dtResult.Rows.Add(dr);

                            } else if (testModeKbn.Equals("0")) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1035";
                                dr["ngReason"] = "排ガス識別記号が単一試験モードのため、値を設定できません。";
                                dtResult.Rows.Add(dr);
                            } else if (!dtTarget.Rows[j][i].ToString().Equals("1") && !dtTarget.Rows[j][i].ToString().Equals("2")
                                        && !dtTarget.Rows[j][i].ToString().Equals("3")) {
                                // Only the text "1", "2" or "3" passes. For example, with
                                // testModeKbn "1" and a G_RV020 value containing '-', V1035 = "2"
                                // gives no message and "4" fails here.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1035";
                                dr["ngReason"] = "半角数字「1」、「2」、「3」のいずれかで入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-91 排ガス識別記号（複数試験モードのうち（WMTC）識別番号選択）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1036")) {
                        // V1036 mirrors V1035 with the roles of "1" and "2" swapped: a blank value
                        // fails only for testModeKbn "2", modes "1" and "0" forbid a value, and
                        // only "1" or "2" are accepted.
                        int hyphenPos = dtTarget.Rows[j][SyogenApConst.G_RV020].ToString().IndexOf('-');
                        //ハイフンなし
                        if (hyphenPos == -1 && !String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V1036";
                            dr["ngReason"] = "排ガス識別記号が設定されていないため、値を設定できません。";
                            dtResult.Rows.Add(dr);
                        } else if (hyphenPos != -1 || !String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {

                            //空は無視、登録しても保存しない
                            if (String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())) {
                                if (testModeKbn.Equals("2")) {
                                    DataRow dr = dtResult.NewRow();
                                    dr["ngTarget"] = "V1036";
                                    dr["ngReason"] = "排ガス識別記号が複数試験モード（WMTC）のため、値を設定してください。";
                                    dtResult.Rows.Add(dr);
                                }
                            } else if (String.IsNullOrEmpty(testModeKbn)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1036";
                                dr["ngReason"] = "排ガス識別記号がマスタに登録されていないため、値を設定できません。";
                                dtResult.Rows.Add(dr);
                            } else if (testModeKbn.Equals("1")) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1036";
                                dr["ngReason"] = "排ガス識別記号が複数試験モード（JC08）のため、値を設定できません。";
                                dtResult.Rows.Add(dr);

                            } else if (testModeKbn.Equals("0")) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1036";
                                dr["ngReason"] = "排ガス識別記号が単一試験モードのため、値を設定できません。";
                                dtResult.Rows.Add(dr);
                            } else if (!dtTarget.Rows[j][i].ToString().Equals("1") && !dtTarget.Rows[j][i].ToString().Equals("2")) {
                                // For example, testModeKbn "2" with V1036 = "3" fails here,
                                // although "3" would be accepted for V1035.
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1036";
                                dr["ngReason"] = "半角数字「1」、「2」のいずれかで入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-92 ＣＯ２排出量（モードＣＯ２値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1040")) {
                        // V1040 takes 0 <= value < 100, at most six characters, GetPrecision up to
                        // 3, and no leading '.'. "99.999" passes the range and length tests, while
                        // "100" fails the range.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、0～99.999の半角数字小数点第三位までではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1040";
                                dr["ngReason"] = "99.999以下の半角数字小数点6桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 6 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 100) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1040";
                                dr["ngReason"] = "99.999以下の半角数字小数点6桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-93 NOｘ排出量（モードＣＯ値） 
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1050")) {
                        Decimal temp;

                        // NGパターン①：入力されていて、且つ、モードＣＯ値が入力されていない場合 
                        // NGパターン②：入力されていて（必須項目ではない）、且つ、0～99.999の半角数字小数点第三位までではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V1050 requires V1040 first, then applies the same range below 100
                            // with six characters.
                            if (!dtTarget.Columns.Contains("V1040") || String.IsNullOrEmpty(dtTarget.Rows[j]["V1040"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1050";
                                dr["ngReason"] = "モードＣＯ値が設定されていません。";
                                dtResult.Rows.Add(dr);

                                //上記でNGの場合はさらに小数のチェックはしない。
                            } else if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1050";
                                dr["ngReason"] = "99.999以下の半角数字小数点6桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 6 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 100) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1050";
                                dr["ngReason"] = "99.999以下の半角数字小数点6桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-94 ＨＣ排出量（モードＣＯ値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1060")) {
                        // V1060 narrows the range to 0 <= value < 10 with five characters, so
                        // "9.999" is the widest text the length and range tests admit.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、0～9.999の半角数字小数点第三位までではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1060";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1060";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-95 ＨＣ（ＮＭＨＣ）排出量（モードＣＯ値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1070")) {
                        Decimal temp;

                        // NGパターン①：入力されていて、且つ、モードＨＣ値が入力されていない場合 
                        // NGパターン②：入力されていて（必須項目ではない）、且つ、0～9.999の半角数字小数点第三位までではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V1070 requires V1060, then uses V1060's bounds.
                            if (!dtTarget.Columns.Contains("V1060") || String.IsNullOrEmpty(dtTarget.Rows[j]["V1060"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1070";
                                dr["ngReason"] = "モードＨＣ値が設定されていません。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1070";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1070";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-96 ＣＨ４排出量（モードＣＯ値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1080")) {
                        // V1080 uses the range below 10 with five characters, like V1060.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、0～9.999の半角数字小数点第三位までではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1080";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1080";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-97 ＣＨ４排出量（ＮＭＨＣ）排出量（モードＣＯ値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1090")) {
                        Decimal temp;

                        // NGパターン①：入力されていて、且つ、モードＮＭＨＣ値が入力されていない場合 
                        // NGパターン②：入力されていて（必須項目ではない）、且つ、0～9.999の半角数字小数点第三位までではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V1090 requires V1080, then uses the same bounds.
                            if (!dtTarget.Columns.Contains("V1080") || String.IsNullOrEmpty(dtTarget.Rows[j]["V1080"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1090";
                                dr["ngReason"] = "モードＮＭＨＣ値が設定されていません。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1090";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1090";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }

                        // ①-98 微粒子（ＰＭ）排出量（モードＣＯ値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1100")) {
                        // V1100 uses the range below 10 with five characters.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、0～9.999の半角数字小数点第三位までではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1100";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1100";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-99 ＮＯｘ排出量（モードＰＭ値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1110")) {
                        Decimal temp;

                        // NGパターン①：入力されていて、且つ、モードＮＯｘ値が入力されていない場合 
                        // NGパターン②：入力されていて（必須項目ではない）、且つ、0～9.999の半角数字小数点第三位までではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V1110 requires V1100, then uses the same bounds.
                            if (!dtTarget.Columns.Contains("V1100") || String.IsNullOrEmpty(dtTarget.Rows[j]["V1100"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1110";
                                dr["ngReason"] = "モードＮＯｘ値が設定されていません。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1110";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1110";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-100 ＣＯ２排出量（１１モード値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1120")) {
                        // V1120 allows GetPrecision up to 4 with six characters and 0 <= value <
                        // 10, so "9.9999" is the widest text the length and range tests admit.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、0～9.9999の半角数字小数点第四位までではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1120";
                                dr["ngReason"] = "9.9999以下の半角数字小数点6桁以内(小数点第四位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 6 || GetPrecision(temp) > 4 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1120";
                                dr["ngReason"] = "9.9999以下の半角数字小数点6桁以内(小数点第四位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-101 ＮＯｘ排出量（１１モード値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1130")) {
                        Decimal temp;

                        // NGパターン①：入力されていて、且つ、モードＰＭ値が入力されていない場合 
                        // NGパターン②：入力されていて（必須項目ではない）、且つ、0～9.9999の半角数字小数点第四位までではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V1130 requires V1120, then uses the same rule with GetPrecision up
                            // to 4.
                            if (!dtTarget.Columns.Contains("V1120") || String.IsNullOrEmpty(dtTarget.Rows[j]["V1120"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1130";
                                dr["ngReason"] = "モードＰＭ値が設定されていません。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1130";
                                dr["ngReason"] = "9.9999以下の半角数字小数点6桁以内(小数点第四位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 6 || GetPrecision(temp) > 4 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1130";
                                dr["ngReason"] = "9.9999以下の半角数字小数点6桁以内(小数点第四位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-102 ＨＣ排出量（１１モード値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1140")) {
                        // V1140 returns to 0 <= value < 100 with six characters and GetPrecision
                        // up to 3.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、0～99.999の半角数字小数点第三位までではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1140";
                                dr["ngReason"] = "99.999以下の半角数字小数点6桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 6 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 100) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1140";
                                dr["ngReason"] = "99.999以下の半角数字小数点6桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-103 ＨＣ排出量（１１モード値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1150")) {
                        Decimal temp;

                        // NGパターン①：入力されていて、且つ、モードＣＯ値が入力されていない場合 
                        // NGパターン②：入力されていて（必須項目ではない）、且つ、0～99.999の半角数字小数点第三位までではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V1150 requires V1140, then uses the same bounds.
                            if (!dtTarget.Columns.Contains("V1140") || String.IsNullOrEmpty(dtTarget.Rows[j]["V1140"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1150";
                                dr["ngReason"] = "モードＣＯ値(11モード)が設定されていません。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1150";
                                dr["ngReason"] = "99.999以下の半角数字小数点6桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 6 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 100) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1150";
                                dr["ngReason"] = "99.999以下の半角数字小数点6桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-104 ＮＯｘ排出量（１１モード値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1160")) {
                        // V1160 takes 0 <= value < 10 with five characters.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、0～9.999の半角数字小数点第三位までではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1160";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1160";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-105 ＨＣ（ＮＭＨＣ）排出量（１１モード値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1170")) {
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、モードＨＣ値が入力されていない場合
                        // NGパターン②：入力されていて（必須項目ではない）、且つ、0～9.999の半角数字小数点第三位までではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V1170 requires V1160 before applying the same bounds.
                            if (!dtTarget.Columns.Contains("V1160") || String.IsNullOrEmpty(dtTarget.Rows[j]["V1160"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1170";
                                dr["ngReason"] = "モードＨＣ値(11モード)が設定されていません。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1170";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1170";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-106 ＣＨ４排出量（１１モード値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1180")) {
                        // V1180 takes 0 <= value < 10 with five characters.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、0～9.999の半角数字小数点第三位までではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1180";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1180";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-107 ＣＨ４排出量（ＮＭＨＣ）排出量（１１モード値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1190")) {
                        Decimal temp;

                        // NGパターン①：入力されていて、且つ、モードＮＭＨＣ値が入力されていない場合
                        // NGパターン②：入力されていて（必須項目ではない）、且つ、0～9.999の半角数字小数点第三位までではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V1190 requires V1180 before applying the same bounds.
                            if (!dtTarget.Columns.Contains("V1180") || String.IsNullOrEmpty(dtTarget.Rows[j]["V1180"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1190";
                                dr["ngReason"] = "モードＮＭＨＣ値(11モード)が設定されていません。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1190";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1190";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-108 微粒子（ＰＭ）排出量（１１モード値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1200")) {
                        // V1200 takes 0 <= value < 10 with five characters.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、0～9.999の半角数字小数点第三位までではない場合  
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1200";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1200";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-109 ＮＯｘ排出量（１１モード値）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1210")) {
                        Decimal temp;

                        // NGパターン①：入力されていて、且つ、モードＮＯｘ値が入力されていない場合
                        // NGパターン②：入力されていて（必須項目ではない）、且つ、0～9.999の半角数字小数点第三位までではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            // V1210 requires V1200 before applying the same bounds.
                            if (!dtTarget.Columns.Contains("V1200") || String.IsNullOrEmpty(dtTarget.Rows[j]["V1200"].ToString())) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1210";
                                dr["ngReason"] = "モードＮＯｘ値(11モード)が設定されていません。";
                                dtResult.Rows.Add(dr);

                            } else if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1210";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1210";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-110 ＮＯｘ＋ＮＭＨＣ排出量
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1220")) {
                        // V1220's upper bound is written as <= 99.999 rather than < 100. Any value
                        // between 99.999 and 100 needs at least seven characters, so Length > 6
                        // excludes it and the accepted range matches the other six-character
                        // fields.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、0～99.999の半角数字小数点第三位までではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1220";
                                dr["ngReason"] = "99.999以下の半角数字小数点6桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 6 || GetPrecision(temp) > 3 || !(temp >= 0 && temp <= 99.999m) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1220";
                                dr["ngReason"] = "99.999以下の半角数字小数点6桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-111 ＨＣ＋ＮＭＨＣ排出量
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1230")) {
                        // V1230 takes 0 <= value < 10 with five characters.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、0～9.999の半角数字小数点第三位までではない場合 
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsSyosu(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1230";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);

                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || GetPrecision(temp) > 3 || !(temp >= 0 && temp < 10) || (dtTarget.Rows[j][i].ToString().IndexOf('.') == 0)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1230";
                                dr["ngReason"] = "9.999以下の半角数字小数点5桁以内(小数点第三位まで)で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-112 燃料消費率計算用重量
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1240")) {
                        // V1240 to V1290 share the rule 10 <= value < 100000 with five characters
                        // and have no cross-field checks.
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1240";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1240";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-113 ＣＯ２理論空燃比
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1250")) {
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1250";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1250";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-114 ＣＨ４理論空燃比
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1260")) {
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1260";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1260";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-115 ＣＨ４理論空燃比（ＮＭＨＣ）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1270")) {
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1270";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1270";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-116 窒素酸化物理論空燃比
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1280")) {
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1280";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1280";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-117 微ろ（ＰＭ）
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1290")) {
                        Decimal temp;

                        // NGパターン①：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                        if (!dtTarget.Rows[j][i].ToString().Equals("")) {
                            if (!IsNumber(dtTarget.Rows[j][i].ToString(), false)) {
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1290";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);

                                // NGパターン②：入力されていて（必須項目ではない）、且つ、10～99999までの半角数字ではない場合
                            } else if (!Decimal.TryParse(dtTarget.Rows[j][i].ToString(), out temp) || dtTarget.Rows[j][i].ToString().Length > 5 || !(temp >= 10 && temp < 100000)) { // 上記の条件を満たさない場合NGとする
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = "V1290";
                                dr["ngReason"] = "10以上99999以下の半角数字で入力してください。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                        // ①-118  蒸発ガス（純ＨＣガソリン車に限る） 
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1300")) {
                        // 入力されていて(必須ではない)、半角英数字ハイフンでない、または12桁を超える場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString())
                            && (!CheckHyphenAlphameric(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 12)) {
                            // Optional: the value must pass CheckHyphenAlphameric and be at most
                            // 12 characters.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V1300";
                            dr["ngReason"] = "半角英数字12桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                        // ①-119 ＣＯ２燃料消費率試験方法
                    } else if (dtTarget.Columns[i].ColumnName.Equals("V1310")) {
                        // 入力されていて(必須ではない)、全角40桁以内でない場合NGとする
                        if (!String.IsNullOrEmpty(dtTarget.Rows[j][i].ToString()) && (!IsZenkaku(dtTarget.Rows[j][i].ToString()) || dtTarget.Rows[j][i].ToString().Length > 40)) {
                            // Optional: IsZenkaku must hold and the length must be at most 40
                            // characters.
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V1310";
                            dr["ngReason"] = "全角40桁以内で入力してください。";
                            dtResult.Rows.Add(dr);
                        }
                    }
                }
                // 型式指定区分マスタに存在する形式小区分コード(類別区分順)のレコード抽出
                DataRow[] drStyleType = dtStyleType.Select("Code = '" + strM0270 + "'");

                // 型式指定区分マスタにレコードが存在する場合
                if (drStyleType.Length != 0) {

                    // 項目チェック部分
                    for (int kihonCol = 0; kihonCol < dtStyleType.Columns.Count; kihonCol++) {
                        // The record comes from filtering dtStyleType on Code = strM0270, and only
                        // the first match is read; strM0270 is the same for every row, so each row
                        // gets the same required list. Columns whose names start with "RM" or "M"
                        // are skipped; any other column holding exactly "1" marks a required
                        // dtTarget column of the same name, which becomes ngTarget.
                        if (dtStyleType.Columns[kihonCol].ColumnName.IndexOf("RM") != 0 && dtStyleType.Columns[kihonCol].ColumnName.IndexOf("M") != 0 // 背反は常に0扱い
                            && !String.IsNullOrEmpty(drStyleType[0][kihonCol].ToString()) && drStyleType[0][kihonCol].ToString().Equals("1")) {                // 記入要否が1は必須項目 or 電費必須項目
                            // TargetのファイルにColumnが存在しない or null
                            if (!dtTarget.Columns.Contains(dtStyleType.Columns[kihonCol].ColumnName) || String.IsNullOrEmpty(dtTarget.Rows[j][dtStyleType.Columns[kihonCol].ColumnName].ToString())) {
                                // A missing column or a blank cell both count as absent. A blank
                                // V0030 can be reported twice, once in the column pass and once
                                // here, when the record also marks V0030 with "1".
                                DataRow dr = dtResult.NewRow();
                                dr["ngTarget"] = dtStyleType.Columns[kihonCol].ColumnName;
                                dr["ngReason"] = "必須項目です。";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    }

                    //基本型から必須項目がまだログに出てないため、ここだけまた全く同じチェックを行う
                    if (strM0270.Equals("01") || strM0270.Equals("02") || strM0270.Equals("03")) {
                        // Repeats the V0930 requirement for a dtTarget with no V0930 column, which
                        // the column pass never visits; the conditions match those in the V0930
                        // branch.
                        if (strM0090.Equals("二輪車") && !dtTarget.Columns.Contains("V0930")) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V0930";
                            dr["ngReason"] = "必須項目です。";
                            dtResult.Rows.Add(dr);

                            // This continue belongs to the record loop, so the testModeKbn checks
                            // below are skipped for this row and processing moves to the next
                            // record.
                            continue;
                        }
                    }

                    //型式キーマスタ情報と入力情報で排ガス識別記号の必須チェックを行うのでレコードごとにチェックする。
                    if (testModeKbn.Equals("1")) {
                        // When testModeKbn is "1", a dtTarget without a V1035 column gets one
                        // message per row; when the column exists, the V1035 branch handles
                        // blanks. These checks sit inside the style-type block, so none of them
                        // run when no dtStyleType record matches strM0270.
                        if (!dtTarget.Columns.Contains("V1035")) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V1035";
                            dr["ngReason"] = "排ガス識別記号が複数試験モード（JC08）のため、値を設定してください。";
                            dtResult.Rows.Add(dr);
                        }
                    } else if (testModeKbn.Equals("2")) {
                        // The same check for testModeKbn "2" and the V1036 column.
                        if (!dtTarget.Columns.Contains("V1036")) {
                            DataRow dr = dtResult.NewRow();
                            dr["ngTarget"] = "V1036";
                            dr["ngReason"] = "排ガス識別記号が複数試験モード（WMTC）のため、値を設定してください。";
                            dtResult.Rows.Add(dr);
                        }
                    }

                } // end of 型式指定区分マスタにレコードが存在する場合


            } // end of レコード数だけループする
            // Messages from all records are appended to this one table in visiting order; each
            // entry carries only a column name and a message.
            return dtResult;
        } // end of 類別データチェックメソッド
        #endregion

    } // end of 入力チェック処理クラス
} // end of 名前空間定義  
