/*
 * Fills one row of the print table _dtPaper from a vehicle row of _dtType or a category row of
 * _dtCate, turning raw column values into display text. Every method takes the target page row
 * (pageNo) and the source row (index). The category-sheet methods also take paperPos, whose value
 * mod 3 picks one of three column sets (suffix _0, _1, _2) on that page. A source column that is
 * absent, empty or DBNull (whose ToString is empty) is usually written as "-", so the form prints
 * a dash instead of a blank. _dtGas and _dtCarFrame serve as code lookup tables queried with
 * DataTable.Select. Each method writes its own page columns, except the three SetName methods,
 * which all write MTXT1 to MTXT4.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using SyogenAp.Common;

namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : System.Windows.Forms.Form
    {

        #region private関数

        /// <summary>
        /// 型式明細情報の表示用
        /// </summary>
        private void SetSyamei(int pageNo, int index)
        {
            // Copies RM030 from the type row, or writes "-" when it is empty; a DBNull value also
            // gives "-". The column is read through SyogenApConst.G_RM030 without a
            // Columns.Contains check, so it must exist in _dtType or the indexer throws.
            if (!string.IsNullOrEmpty(_dtType.Rows[index][SyogenApConst.G_RM030].ToString()))
            {
                _dtPaper.Rows[pageNo]["RM030"] = _dtType.Rows[index][SyogenApConst.G_RM030].ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["RM030"] = "-";
            }
        }

        /// <summary>
        /// 名称／型式の情報を設定
        /// </summary>
        private void SetNameKatashiki(int pageNo)
        {
            // Writes the four caption labels for this layout. SetNameKatashiki, SetNameShingata
            // and SetNameSeizoKatei all write the same MTXT1 to MTXT4 columns, so only the last
            // one called for a page shows.
            _dtPaper.Rows[pageNo]["MTXT1"] = "指定番号";
            _dtPaper.Rows[pageNo]["MTXT2"] = "指定年月日";
            _dtPaper.Rows[pageNo]["MTXT3"] = "既指定自動車型式指定年月日";
            _dtPaper.Rows[pageNo]["MTXT4"] = "類別区分番号";
        }

        /// <summary>
        /// 名称／型式の情報を設定（新型）
        /// </summary>
        private void SetNameShingata(int pageNo)
        {
            // Same four caption columns as the other two SetName methods; only the label text
            // differs.
            _dtPaper.Rows[pageNo]["MTXT1"] = "新型自動車番号";
            _dtPaper.Rows[pageNo]["MTXT2"] = "新型届出年月日";
            _dtPaper.Rows[pageNo]["MTXT3"] = "変更届出年月日";
            _dtPaper.Rows[pageNo]["MTXT4"] = "類別";
        }

        /// <summary>
        /// 名称／型式の情報を設定（製作過程）
        /// </summary>
        private void SetNameSeizoKatei(int pageNo)
        {
            // MTXT4 has the same text as in SetNameKatashiki, and MTXT3 the same as in
            // SetNameShingata; MTXT1 and MTXT2 are unique to this set.
            _dtPaper.Rows[pageNo]["MTXT1"] = "型式認定番号";
            _dtPaper.Rows[pageNo]["MTXT2"] = "型式認定年月日";
            _dtPaper.Rows[pageNo]["MTXT3"] = "変更届出年月日";
            _dtPaper.Rows[pageNo]["MTXT4"] = "類別区分番号";
        }

        /// <summary>
        /// 車台番号に対応した型式指定書の情報を設定
        /// </summary>
        private void SetSyadai(int pageNo, int index)
        {
            // Rule used throughout: the Contains check comes first, so a table without the column
            // never reaches the indexer, and an empty or DBNull value falls back to "-". M0010 and
            // M0020 are handled independently, so one can print "-" while the other has text.
            if (!_dtType.Columns.Contains("M0010") || string.IsNullOrEmpty(_dtType.Rows[index]["M0010"].ToString()))
            {
                _dtPaper.Rows[pageNo]["M0010"] = "-";
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0010"] = _dtType.Rows[index]["M0010"].ToString();
            }

            if (!_dtType.Columns.Contains("M0020") || string.IsNullOrEmpty(_dtType.Rows[index]["M0020"].ToString()))
            {
                _dtPaper.Rows[pageNo]["M0020"] = "-";
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0020"] = _dtType.Rows[index]["M0020"].ToString();
            }
        }


        /// <summary>
        /// 車台番号に対応した型式指定書の情報を設定
        /// </summary>
        private void SetSeisakusyamei(int pageNo, int index)
        {
            if (!_dtType.Columns.Contains("M0060") || string.IsNullOrEmpty(_dtType.Rows[index]["M0060"].ToString()))
            {
                _dtPaper.Rows[pageNo]["M0060"] = "-";
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0060"] = _dtType.Rows[index]["M0060"].ToString();
            }

            // The populated case comes first here because the test is positive. The value is
            // wrapped in full-width parentheses, e.g. ABC becomes （ABC）; a missing value is a bare
            // "-" without parentheses.
            if (_dtType.Columns.Contains("M0070") && !string.IsNullOrEmpty(_dtType.Rows[index]["M0070"].ToString()))
            {
                _dtPaper.Rows[pageNo]["M0070TXT"] = "（" + _dtType.Rows[index]["M0070"].ToString() + "）";
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0070TXT"] = "-";
            }

        }

        /// <summary>
        /// 車台番号に対応した型式指定書の情報を設定
        /// </summary>
        private void SetCarSyubetsu(int pageNo, int index)
        {
            // M0080 is copied verbatim, with "-" for a missing column or empty value.
            if (!_dtType.Columns.Contains("M0080") || string.IsNullOrEmpty(_dtType.Rows[index]["M0080"].ToString()))
            {
                _dtPaper.Rows[pageNo]["M0080"] = "-";
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0080"] = _dtType.Rows[index]["M0080"].ToString();
            }
        }

        /// <summary>
        /// 車台番号に対応した型式指定書の情報を設定
        /// </summary>
        private void SetNenryoSyurui(int pageNo, int index)
        {
            // M0100 falls back to "-", but M0110 and M0120 below fall back to an empty string, so
            // those two print blank rather than dashed.
            if (!_dtType.Columns.Contains("M0100") || string.IsNullOrEmpty(_dtType.Rows[index]["M0100"].ToString()))
            {
                _dtPaper.Rows[pageNo]["M0100"] = "-";
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0100"] = _dtType.Rows[index]["M0100"].ToString();
            }

            if (!_dtType.Columns.Contains("M0110") || string.IsNullOrEmpty(_dtType.Rows[index]["M0110"].ToString()))
            {
                _dtPaper.Rows[pageNo]["M0110"] = "";
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0110"] = _dtType.Rows[index]["M0110"].ToString();
            }

            if (!_dtType.Columns.Contains("M0120") || string.IsNullOrEmpty(_dtType.Rows[index]["M0120"].ToString()))
            {
                _dtPaper.Rows[pageNo]["M0120"] = "";
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0120"] = _dtType.Rows[index]["M0120"].ToString();
            }
        }

        /// <summary>
        /// 車台番号に対応した型式指定書の情報を設定
        /// </summary>
        private void SetGendokiKatashiki(int pageNo, int index)
        {
            // Builds a two-line value: M0140, then CRLF, then M0130. Both present gives "X\r\nY",
            // only M0130 gives "Y", and only M0140 leaves a trailing CRLF, "X\r\n". Neither
            // present leaves the builder empty and the field gets "-".
            StringBuilder sb = new StringBuilder();
            if (_dtType.Columns.Contains("M0140") && !string.IsNullOrEmpty(_dtType.Rows[index]["M0140"].ToString()))
            {
                sb.Append(_dtType.Rows[index]["M0140"].ToString());
                sb.Append("\r\n");
            }

            if (_dtType.Columns.Contains("M0130") && !string.IsNullOrEmpty(_dtType.Rows[index]["M0130"].ToString()))
            {
                sb.Append(_dtType.Rows[index]["M0130"].ToString());
            }

            if (sb.Length != 0)
            {
                _dtPaper.Rows[pageNo]["M0130TXT"] = sb.ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0130TXT"] = "-";
            }
        }

        /// <summary>
        /// 車台番号に対応した型式指定書の情報を設定
        /// </summary>
        private void SetSohaikiryo(int pageNo, int index)
        {
            //総排気量
            bool electric = false;
            // All of this text is computed only when M0180 is non-empty; otherwise the field is
            // "-". The vehicle is treated as electric when M0100 is exactly "電気". Otherwise it is
            // electric when the RM020 prefix is a 3-character code starting with Z that has a row
            // in _dtGas.
            if (_dtType.Columns.Contains("M0180") && !string.IsNullOrEmpty(_dtType.Rows[index]["M0180"].ToString()))
            {
                // RM020 is split on '-', and only the part before the first '-' is used below. A
                // value without '-' gives the whole string as rm020Parts[0].
                string[] rm020Parts = _dtType.Rows[index][SyogenApConst.G_RM020].ToString().Split('-');
                if (_dtType.Columns.Contains("M0100") && _dtType.Rows[index]["M0100"].ToString().Equals("電気"))
                {
                    electric = true;
                }
                else if (rm020Parts[0].Length == 3 && rm020Parts[0].Substring(0, 1).Equals("Z"))
                {
                    // Single quotes in the code are doubled so the value stays a string literal
                    // inside the Select filter. Any matching row marks the vehicle electric; the
                    // row's contents are not read.
                    DataRow[] dr = _dtGas.Select("Code = '" + rm020Parts[0].Replace("'", "''") + "'");
                    if (dr.Length != 0)
                    {
                        electric = true;
                    }
                }

                string outputText = "";
                if (electric)
                {
                    //電気の場合は定格出力
                    if (_dtType.Columns.Contains("M0200") && !string.IsNullOrEmpty(_dtType.Rows[index]["M0200"].ToString()))
                    {
                        string digits = _dtType.Rows[index]["M0200"].ToString();
                        string numText = "";
                        // Electric case, from M0200. Shorter values are left-padded to three
                        // digits and the first two are shown after "0.": "5" becomes "005", giving
                        // "0.00"; "12" becomes "012", giving "0.01"; "123" gives "0.12". From four
                        // digits on, all but the last three form the integer part and only one
                        // more digit is kept: "12345" gives "12.3 (kW)".
                        if (digits.Length < 4)
                        {
                            digits = "00".Substring(0, 3 - digits.Length) + digits;
                            numText = "0." + digits.Substring(0, 2);
                        }
                        else
                        {
                            numText = digits.Substring(0, digits.Length - 3) + "." + digits.Substring(digits.Length - 3, 1);
                        }
                        outputText = numText + " (kW)";
                    }
                }
                else if (_dtType.Columns.Contains("M0180") && !_dtType.Rows[index]["M0180"].ToString().Equals("0"))
                {
                    // Non-electric case with M0180 other than "0": cylinder count M0190 times
                    // M0180, e.g. "4" and "0.49" give "4 × 0.49 (L)". The "0" test is a plain
                    // string compare, so "0.0" or "00" also take this branch. An empty M0190 makes
                    // the text start with the separator, " × 0.49 (L)".
                    string cylinders = "";
                    if (_dtType.Columns.Contains("M0190") && !string.IsNullOrEmpty(_dtType.Rows[index]["M0190"].ToString()))
                    {
                        cylinders = _dtType.Rows[index]["M0190"].ToString();
                    }
                    outputText = cylinders + " × " + _dtType.Rows[index]["M0180"] + " (L)";
                }
                else if (_dtType.Columns.Contains("M0200") && !string.IsNullOrEmpty(_dtType.Rows[index]["M0200"].ToString()))
                {
                    // M0180 equal to "0": M0200 is read as thousandths of a litre. Under four
                    // digits it is padded to three and shown as decimals: "7" becomes "007",
                    // giving "0.007", and "658" gives "0.658". Longer values split off the last
                    // three digits: "1998" gives "1.998 (L)".
                    string digits = _dtType.Rows[index]["M0200"].ToString();
                    string numText = "";
                    if (digits.Length < 4)
                    {
                        digits = "000".Substring(0, 3 - digits.Length) + digits;
                        numText = "0." + digits.Substring(0, 3);
                    }
                    else
                    {
                        numText = digits.Substring(0, digits.Length - 3) + "." + digits.Substring(digits.Length - 3, 3);
                    }
                    outputText = numText + " (L)";
                }


                // An empty result skips the write entirely, e.g. an electric vehicle without
                // M0200, or M0180 "0" without M0200. M0200TXT then keeps whatever the page row
                // already held instead of getting "-".
                if (outputText.Length != 0)
                {
                    _dtPaper.Rows[pageNo]["M0200TXT"] = outputText;
                }
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0200TXT"] = "-";
            }
        }

        /// <summary>
        /// 車台番号に対応した型式指定書の情報を設定
        /// </summary>
        private void SetSyadaiDakoku(int pageNo, int index)
        {
            // This method and the next three (M0040, M0150, M0160) follow the same copy-or-dash
            // rule, each on a single column.
            if (!_dtType.Columns.Contains("M0030") || string.IsNullOrEmpty(_dtType.Rows[index]["M0030"].ToString()))
            {
                _dtPaper.Rows[pageNo]["M0030"] = "-";
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0030"] = _dtType.Rows[index]["M0030"].ToString();
            }
        }

        /// <summary>
        /// 車台番号に対応した型式指定書の情報を設定
        /// </summary>
        private void SetSyadaiDakokuPos(int pageNo, int index)
        {
            if (!_dtType.Columns.Contains("M0040") || string.IsNullOrEmpty(_dtType.Rows[index]["M0040"].ToString()))
            {
                _dtPaper.Rows[pageNo]["M0040"] = "-";
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0040"] = _dtType.Rows[index]["M0040"].ToString();
            }
        }

        /// <summary>
        /// 車台番号に対応した型式指定書の情報を設定
        /// </summary>
        private void SetEngineDakoku(int pageNo, int index)
        {
            if (!_dtType.Columns.Contains("M0150") || string.IsNullOrEmpty(_dtType.Rows[index]["M0150"].ToString()))
            {
                _dtPaper.Rows[pageNo]["M0150"] = "-";
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0150"] = _dtType.Rows[index]["M0150"].ToString();
            }
        }

        /// <summary>
        /// 車台番号に対応した型式指定書の情報を設定
        /// </summary>
        private void SetEngineDakokuPos(int pageNo, int index)
        {
            if (!_dtType.Columns.Contains("M0160") || string.IsNullOrEmpty(_dtType.Rows[index]["M0160"].ToString()))
            {
                _dtPaper.Rows[pageNo]["M0160"] = "-";
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0160"] = _dtType.Rows[index]["M0160"].ToString();
            }
        }

        /// <summary>
        /// 車台番号に対応した型式指定書の情報を設定
        /// </summary>
        private void SetGasMode(int pageNo, int index)
        {
            //-より前を抽出
            DataRow[] dr;
            // gasMark is filled only by a successful lookup, so every path that fails ends in the
            // blank substitute below.
            string gasMark = "";
            string outputText = "";
            // Only RM020 values containing '-' are looked up, using the text before the first '-':
            // "ABC-123" looks up ABC. A value with no '-' skips the lookup, unlike SetSohaikiryo,
            // where Split gives the whole string as the prefix.
            int splitIndex = _dtType.Rows[index][SyogenApConst.G_RM020].ToString().IndexOf('-');
            if (splitIndex != -1)
            {
                string gasCode = _dtType.Rows[index][SyogenApConst.G_RM020].ToString().Substring(0, splitIndex);

                //ガスマスタをコードで検索
                dr = _dtGas.Select("Code = '" + gasCode.Replace("'", "''") + "'");
                if (dr.Length != 0)
                {
                    // Only the first matching gas row is used; GasMark values on any further
                    // matches are ignored.
                    gasMark = dr[0]["GasMark"].ToString();
                }
            }

            //ガスマークの文字をセット
            if (string.IsNullOrEmpty(gasMark))
            {
                // A single space keeps the parentheses from collapsing, so the labels read "CO( )"
                // rather than "CO()" when no mark was found.
                gasMark = " ";
            }

            //COを設定
            outputText = "CO(" + gasMark + ")";

            // The same mark goes into all five labels. With mark M: V1040MODE gets "CO(M)",
            // V1060MODE "HC(M)", V1080MODE "NMHC(M)", V1100MODE "NOx(M)" and V1120MODE "PM(M)".
            _dtPaper.Rows[pageNo]["V1040MODE"] = outputText;

            //HCを設定
            outputText = "HC(" + gasMark + ")";

            _dtPaper.Rows[pageNo]["V1060MODE"] = outputText;

            //NMHCを設定
            outputText = "NMHC(" + gasMark + ")";

            _dtPaper.Rows[pageNo]["V1080MODE"] = outputText;

            //NOxを設定
            outputText = "NOx(" + gasMark + ")";

            _dtPaper.Rows[pageNo]["V1100MODE"] = outputText;

            //PMを設定
            outputText = "PM(" + gasMark + ")";

            _dtPaper.Rows[pageNo]["V1120MODE"] = outputText;
        }

        /// <summary>
        /// 車台番号に対応した型式指定書の情報を設定
        /// </summary>
        private void SetCylinderHairetsu(int pageNo, int index)
        {
            // Joins M0210 to M0240 with a space between each. The separators are appended whether
            // or not a value is present, so the four parts keep fixed positions: A, empty, C, D
            // gives "A  C D".
            StringBuilder sb = new StringBuilder();
            if (_dtType.Columns.Contains("M0210") && !string.IsNullOrEmpty(_dtType.Rows[index]["M0210"].ToString()))
            {
                sb.Append(_dtType.Rows[index]["M0210"].ToString());
            }
            sb.Append(" ");

            if (_dtType.Columns.Contains("M0220") && !string.IsNullOrEmpty(_dtType.Rows[index]["M0220"].ToString()))
            {
                sb.Append(_dtType.Rows[index]["M0220"].ToString());
            }
            sb.Append(" ");

            if (_dtType.Columns.Contains("M0230") && !string.IsNullOrEmpty(_dtType.Rows[index]["M0230"].ToString()))
            {
                sb.Append(_dtType.Rows[index]["M0230"].ToString());
            }
            sb.Append(" ");

            if (_dtType.Columns.Contains("M0240") && !string.IsNullOrEmpty(_dtType.Rows[index]["M0240"].ToString()))
            {
                sb.Append(_dtType.Rows[index]["M0240"].ToString());
            }

            // All four empty leaves exactly three spaces, the only case shown as "-". Any single
            // value, e.g. only M0240 "X", prints as "   X".
            if (!sb.ToString().Equals("   "))
            {
                _dtPaper.Rows[pageNo]["M0210TXT"] = sb.ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0210TXT"] = "-";
            }
        }


        /// <summary>
        /// 車台番号に対応した型式指定書の情報を設定
        /// </summary>
        private void SetFuelMode(int pageNo, int index, string fuel_up, string fuel_down)
        {
            // Both texts come from the caller rather than from _dtType. Each is written as given,
            // or as "-" when null or empty.
            if (!string.IsNullOrEmpty(fuel_up))
            {
                _dtPaper.Rows[pageNo]["FUEL_UP"] = fuel_up;
            }
            else
            {
                _dtPaper.Rows[pageNo]["FUEL_UP"] = "-";
            }

            if (!string.IsNullOrEmpty(fuel_down))
            {
                _dtPaper.Rows[pageNo]["FUEL_DOWN"] = fuel_down;
            }
            else
            {
                _dtPaper.Rows[pageNo]["FUEL_DOWN"] = "-";
            }
        }

        /// <summary>
        /// 車台番号に対応した届出自動車類別書の情報を設定
        /// </summary>
        private void SetRuibetsuNo(int pageNo, int index, int paperPos)
        {
            //番号
            _dtPaper.Rows[pageNo]["V0030TXT_" + (paperPos % 3).ToString()] = string.Format("{0:D4}", int.Parse(_dtCate.Rows[index]["V0030"].ToString()));
        }

        /// <summary>
        /// 車台番号に対応した届出自動車類別書の情報を設定
        /// </summary>
        private void SetRuibetsuShiyo(int pageNo, int index, int paperPos)
        {
            //制式
            string[] arrRuibetsuShiki = new string[20];
            // Stays true only while every value fits one 28-byte line. It turns false at the first
            // value over 28 Shift_JIS bytes, or when more than ten values fit, and false selects
            // the wrapped layout below.
            bool bRuibetsuShiki = true;
            // Collects every non-empty value from V0050 to V0240, comma-separated, including
            // over-long ones; it is the source text for the wrapped layout.
            StringBuilder sb = new StringBuilder();
            // Counts only values that fit in 28 bytes and is the next free slot in
            // arrRuibetsuShiki. Twenty source columns are read, so the 20-slot array cannot
            // overflow.
            int countShiki = 0;
            // Byte counts use Shift_JIS, where ASCII takes one byte and kanji two, so 28 bytes
            // hold 14 to 28 characters depending on the mix.
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");

            if (_dtCate.Columns.Contains("V0050") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0050"].ToString()))
            {
                sb.Append(_dtCate.Rows[index]["V0050"].ToString());
                // For V0050 the builder holds only this value, so measuring sb equals measuring
                // the value. Later columns measure the value itself, since by then sb also holds
                // earlier entries and commas.
                if (enc.GetByteCount(sb.ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0050"].ToString();
                    countShiki++;
                }
            }

            if (_dtCate.Columns.Contains("V0060") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0060"].ToString()))
            {
                // A comma is added only when sb already has text, so the first present value never
                // gets a leading comma, whichever column it comes from.
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0060"].ToString());
                // An over-long value is still appended to sb but gets no array slot. Clearing the
                // flag means the array is rebuilt from sb anyway.
                if (enc.GetByteCount(_dtCate.Rows[index]["V0060"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0060"].ToString();
                    countShiki++;
                }
            }

            if (_dtCate.Columns.Contains("V0070") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0070"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0070"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0070"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0070"].ToString();
                    countShiki++;
                }
            }

            if (_dtCate.Columns.Contains("V0080") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0080"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0080"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0080"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0080"].ToString();
                    countShiki++;
                }
            }
            if (_dtCate.Columns.Contains("V0090") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0090"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0090"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0090"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0090"].ToString();
                    countShiki++;
                }
            }
            if (_dtCate.Columns.Contains("V0100") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0100"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0100"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0100"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0100"].ToString();
                    countShiki++;
                }
            }

            // The same step repeats for every remaining column. The order of these blocks sets the
            // order of values both in the array and in the comma-joined text.
            if (_dtCate.Columns.Contains("V0110") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0110"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0110"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0110"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0110"].ToString();
                    countShiki++;
                }
            }

            if (_dtCate.Columns.Contains("V0120") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0120"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0120"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0120"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0120"].ToString();
                    countShiki++;
                }
            }

            if (_dtCate.Columns.Contains("V0130") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0130"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0130"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0130"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0130"].ToString();
                    countShiki++;
                }
            }

            if (_dtCate.Columns.Contains("V0140") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0140"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0140"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0140"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0140"].ToString();
                    countShiki++;
                }
            }

            if (_dtCate.Columns.Contains("V0150") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0150"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0150"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0150"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0150"].ToString();
                    countShiki++;
                }
            }

            if (_dtCate.Columns.Contains("V0160") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0160"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0160"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0160"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0160"].ToString();
                    countShiki++;
                }
            }

            if (_dtCate.Columns.Contains("V0170") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0170"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0170"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0170"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0170"].ToString();
                    countShiki++;
                }
            }
            if (_dtCate.Columns.Contains("V0180") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0180"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0180"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0180"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0180"].ToString();
                    countShiki++;
                }
            }
            if (_dtCate.Columns.Contains("V0190") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0190"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0190"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0190"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0190"].ToString();
                    countShiki++;
                }
            }
            if (_dtCate.Columns.Contains("V0200") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0200"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0200"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0200"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0200"].ToString();
                    countShiki++;
                }
            }
            if (_dtCate.Columns.Contains("V0210") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0210"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0210"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0210"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0210"].ToString();
                    countShiki++;
                }
            }
            if (_dtCate.Columns.Contains("V0220") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0220"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0220"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0220"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0220"].ToString();
                    countShiki++;
                }
            }

            if (_dtCate.Columns.Contains("V0230") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0230"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0230"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0230"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0230"].ToString();
                    countShiki++;
                }
            }

            if (_dtCate.Columns.Contains("V0240") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0240"].ToString()))
            {
                if (sb.Length != 0) sb.Append(",");
                sb.Append(_dtCate.Rows[index]["V0240"].ToString());
                if (enc.GetByteCount(_dtCate.Rows[index]["V0240"].ToString()) > 28)
                {
                    bRuibetsuShiki = false;
                }
                else
                {
                    arrRuibetsuShiki[countShiki] = _dtCate.Rows[index]["V0240"].ToString();
                    countShiki++;
                }
            }

            // If none of the twenty columns held a value, the first line slot gets a single "-".
            if (sb.Length != 0)
            {
                // The page has ten lines, so more than ten fitting values also forces the wrapped
                // layout. For example, 12 short values give countShiki 12 and are cut into lines
                // from "a,b,c,..." instead.
                if (countShiki > 10) bRuibetsuShiki = false; //主要構成ユニットページのみ10行まで
                if (!bRuibetsuShiki )
                {
                    // Wrapped layout: the first ten slots are set to empty strings before
                    // refilling. A loop that stops early therefore leaves empty lines, not entries
                    // from the per-value pass.
                    for(int i = 0;i < 10;i++)
                    {
                        arrRuibetsuShiki[i] = "";
                    }
                    string txt = sb.ToString();
                    for (int i = 0; i < 10; i++)
                    {
                        if (txt.Length == 0) break;
                        // Each line is the text CheckUtil.LeftB returns for the remaining text
                        // with Shift_JIS and a limit of 28.
                        arrRuibetsuShiki[i] = CheckUtil.LeftB(enc, txt, 28);
                        // With more than 14 characters left, exactly the characters just placed
                        // are removed. With 14 or fewer, the whole rest is removed after this
                        // line; 14 characters of one or two bytes each take at most 28 bytes. Text
                        // still left after the tenth line is not printed.
                        if (txt.Length > 14)
                        { 
                            txt = txt.Remove(0, arrRuibetsuShiki[i].Length);
                        }
                        else { txt = txt.Remove(0, txt.Length); }
                    }
                }
                // The first slot decides the output. If it has text, all ten slots go to
                // V0050TXT0_n through V0050TXT9_n, where n is paperPos mod 3; otherwise only
                // V0050TXT0_n gets "-". In the unwrapped case, slots past the last fitting value
                // are written from array entries that were never assigned.
                if (arrRuibetsuShiki[0] != null && arrRuibetsuShiki[0].Length != 0)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        _dtPaper.Rows[pageNo]["V0050TXT" + i.ToString() + "_" + (paperPos % 3).ToString()] = arrRuibetsuShiki[i];
                    }
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0050TXT0_" + (paperPos % 3).ToString()] = "-";
                }
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0050TXT0_" + (paperPos % 3).ToString()] = "-";
            }
        }

        /// <summary>
        /// 車台番号に対応した届出自動車類別書の情報を設定
        /// </summary>
        private void SetSyataiKeijo(int pageNo, int index, int paperPos)
        {
            //車体形状

            if (_dtCate.Columns.Contains("V0280") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0280"].ToString()))
            {
                // The V0280 code is looked up in _dtCarFrame, with quotes doubled for the filter,
                // and the first match's Name is printed. A code with no match writes nothing, so
                // the page column keeps its prior content instead of "-".
                DataRow[] dr = _dtCarFrame.Select("Code = '" + _dtCate.Rows[index]["V0280"].ToString().Replace("'", "''") + "'");
                if (dr.Length != 0)
                {
                    _dtPaper.Rows[pageNo]["V0280TXT_" + (paperPos % 3).ToString()] = dr[0]["Name"];
                }
            }
            else
            {
                // Only a missing column or an empty V0280 gives "-".
                _dtPaper.Rows[pageNo]["V0280TXT_" + (paperPos % 3).ToString()] = "-";
            }
        }

        /// <summary>
        /// 車台番号に対応した届出自動車類別書の情報を設定
        /// </summary>
        private void SetCarJyuryo(int pageNo, int index, int paperPos)
        {
            // dNum is shared by the three weight fields; each TryParse overwrites it before it is
            // read.
            decimal dNum;

            if (_dtCate.Columns.Contains("V0470") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0470"].ToString()))
            {
                // A value that parses is shown with group separators and no decimals, following
                // the current culture: "1520" becomes "1,520" and "1520.6" rounds to "1,521". Text
                // that does not parse is copied as the raw cell object.
                if (decimal.TryParse(_dtCate.Rows[index]["V0470"].ToString(), out dNum))
                {
                    _dtPaper.Rows[pageNo]["V0470TXT_" + (paperPos % 3).ToString()] = string.Format("{0:#,0}", dNum);
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0470TXT_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0470"];
                }
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0470TXT_" + (paperPos % 3).ToString()] = "-";
            }

            // V0500 and V0510 follow the same parse-or-copy rule as V0470, each in its own column
            // with the paperPos mod 3 suffix.
            if (_dtCate.Columns.Contains("V0500") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0500"].ToString()))
            {
                if (decimal.TryParse(_dtCate.Rows[index]["V0500"].ToString(), out dNum))
                {
                    _dtPaper.Rows[pageNo]["V0500TXT_" + (paperPos % 3).ToString()] = string.Format("{0:#,0}", dNum);
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0500TXT_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0500"];
                }
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0500TXT_" + (paperPos % 3).ToString()] = "-";
            }

            if (_dtCate.Columns.Contains("V0510") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0510"].ToString()))
            {
                if (decimal.TryParse(_dtCate.Rows[index]["V0510"].ToString(), out dNum))
                {
                    _dtPaper.Rows[pageNo]["V0510TXT_" + (paperPos % 3).ToString()] = string.Format("{0:#,0}", dNum);
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0510TXT_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0510"];
                }
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0510TXT_" + (paperPos % 3).ToString()] = "-";
            }
        }

        /// <summary>
        /// 車台番号に対応した届出自動車類別書の情報を設定
        /// </summary>
        private void SetJosyaLimit(int pageNo, int index, int paperPos)
        {
            //定員
            string outputText = "";
            decimal dNum;
            // Branches are tried in order and the first match wins: non-zero V0540, then non-zero
            // V0560, then non-zero V0520, then V0520 exactly "0", else "-". Non-zero means the
            // text is not the literal "0", so "0.0" counts as non-zero.
            if (_dtCate.Columns.Contains("V0540") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0540"].ToString())
                && !_dtCate.Rows[index]["V0540"].ToString().Equals("0"))
            {
                // For example, V0540 "2" and V0550 "3" give "2 ＋ 3 / 1.5". V0550 is read without a
                // Contains check, so this branch needs that column; an empty V0550 gives "2 ＋  /
                // 1.5".
                outputText = _dtCate.Rows[index]["V0540"].ToString() + " ＋ " 
                    + _dtCate.Rows[index]["V0550"].ToString() + " / 1.5";
                if (string.IsNullOrEmpty(outputText))
                {
                    _dtPaper.Rows[pageNo]["V0520TXT_" + (paperPos % 3).ToString()] = "-";
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0520TXT_" + (paperPos % 3).ToString()] = outputText;
                }
            }
            else if (_dtCate.Columns.Contains("V0560") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0560"].ToString())
                && !_dtCate.Rows[index]["V0560"].ToString().Equals("0"))
            {
                //定員＋（乗車人員＋補助席＋立席）
                outputText = _dtCate.Rows[index]["V0520"].ToString();
                // A parenthesised V0530 follows V0520 only when V0530 is present, differs from
                // V0520 as text, parses as a decimal and is above zero. For example, V0520 "29"
                // and V0530 "26" give "29(26)".
                if (_dtCate.Columns.Contains("V0530") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0530"].ToString())
                    && !_dtCate.Rows[index]["V0530"].ToString().Equals(_dtCate.Rows[index]["V0520"].ToString())
                    &&  decimal.TryParse(_dtCate.Rows[index]["V0530"].ToString(), out dNum) && dNum > 0)
                {
                    outputText = outputText + "(" + string.Format("{0:#,0}", dNum) + ")";
                }
                // The V0560 to V0580 values follow in parentheses, e.g. "29(26) (20 ＋ 8 ＋ 1)".
                // V0520, V0570 and V0580 are read without Contains checks, so this branch needs
                // those columns.
                outputText = outputText + " ("
                    + _dtCate.Rows[index]["V0560"].ToString() + " ＋ "
                    + _dtCate.Rows[index]["V0570"].ToString() + " ＋ "
                    + _dtCate.Rows[index]["V0580"].ToString() + ")";
                if (string.IsNullOrEmpty(outputText))
                {
                    _dtPaper.Rows[pageNo]["V0520TXT_" + (paperPos % 3).ToString()] = "-";
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0520TXT_" + (paperPos % 3).ToString()] = outputText;
                }
            }
            else if (_dtCate.Columns.Contains("V0520") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0520"].ToString())
                && !_dtCate.Rows[index]["V0520"].ToString().Equals("0"))
            {
                //定員
                outputText = _dtCate.Rows[index]["V0520"].ToString();
                // Same V0530 rule as the branch above: without it the text is just V0520, e.g.
                // "5"; with V0530 "4" it becomes "5(4)".
                if (_dtCate.Columns.Contains("V0530") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0530"].ToString())
                    && !_dtCate.Rows[index]["V0530"].ToString().Equals(_dtCate.Rows[index]["V0520"].ToString())
                && decimal.TryParse(_dtCate.Rows[index]["V0530"].ToString(), out dNum) && dNum > 0)
                {
                    outputText = outputText + "(" + string.Format("{0:#,0}", dNum) + ")";
                }
                if (string.IsNullOrEmpty(outputText))
                {
                    _dtPaper.Rows[pageNo]["V0520TXT_" + (paperPos % 3).ToString()] = "-";
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0520TXT_" + (paperPos % 3).ToString()] = outputText;
                }
            }
            else if (_dtCate.Columns.Contains("V0520") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0520"].ToString())
                && _dtCate.Rows[index]["V0520"].ToString().Equals("0"))
            {
                //定員に０
                _dtPaper.Rows[pageNo]["V0520TXT_" + (paperPos % 3).ToString()] = "0";
            }
            else
            {
                // Reached when V0520 is missing or empty and neither V0540 nor V0560 holds a
                // non-zero value.
                _dtPaper.Rows[pageNo]["V0520TXT_" + (paperPos % 3).ToString()] = "-";
            }
        }
        #endregion
    }
}
