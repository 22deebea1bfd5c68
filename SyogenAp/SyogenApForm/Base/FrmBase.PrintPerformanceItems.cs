/*
 * Fills the per-page print table _dtPaper with display text for one vehicle, taken from one row of
 * _dtCate: weights and axle loads, two stability values, a suitability result, engine output and
 * torque, noise rules, exhaust gas values, and inner platform dimensions. Each method reads row
 * index of _dtCate and writes row pageNo of _dtPaper. The target column is named with the suffix
 * paperPos % 3, so one paper row holds up to three vehicles side by side: paperPos 0, 3, 6 write
 * "_0" columns, and paperPos 4 writes "_1". A source column that is absent or a cell that is empty
 * (DBNull.ToString() gives "", so it counts as empty) becomes "-" in most cases. The methods share
 * no state and can be called in any order, but the target columns must already exist in _dtPaper,
 * because only _dtCate columns are checked with Contains.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CustomControl;
using Microsoft.VisualBasic;

namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : Form
    {
        /// <summary>
        /// Writes gross vehicle weight (V0620) and two axle loads (V0700, V0730) for one vehicle
        /// slot. Each value that parses as decimal is rounded to a whole number with group
        /// separators. Text that does not parse is copied unchanged, and an absent or empty value
        /// prints as "-".
        /// </summary>
        private void SetCarSojyuryo(int pageNo, int index, int paperPos)
        {
            // One scratch variable is reused by every TryParse below. Its value only matters
            // inside the branch where TryParse has just succeeded.
            decimal dNum = 0;

            //車両総重量（車両総重量）
            if (_dtCate.Columns.Contains("V0620") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0620"].ToString()))
            {
                //3桁でフォーマット
                if (decimal.TryParse(_dtCate.Rows[index]["V0620"].ToString(), out dNum))
                {
                    // "{0:#,0}" drops the fraction by rounding and inserts the current culture's
                    // group separator, so 12345.6 prints as "12,346" in a culture that uses
                    // commas.
                    _dtPaper.Rows[pageNo]["V0620TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                }
                else
                {
                    // A value that does not parse as decimal, such as text with a unit, is stored
                    // as the raw cell object rather than as a string, so the text on the page is
                    // exactly what the source held.
                    _dtPaper.Rows[pageNo]["V0620TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0620"];
                }
            }
            else
            {
                // paperPos is expected to be non-negative, because C# % keeps the sign (-1 % 3 is
                // -1) and would build a "_-1" column name.
                _dtPaper.Rows[pageNo]["V0620TXT_" + (paperPos % 3)] = "-";
            }
            //車両総重量（軸重1）
            if (_dtCate.Columns.Contains("V0700") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0700"].ToString()))
            {
                //3桁でフォーマット
                if (decimal.TryParse(_dtCate.Rows[index]["V0700"].ToString(), out dNum))
                {
                    _dtPaper.Rows[pageNo]["V0700TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0700TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0700"];
                }
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0700TXT_" + (paperPos % 3)] = "-";
            }
            //車両総重量（軸重2）
            if (_dtCate.Columns.Contains("V0730") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0730"].ToString()))
            {
                //3桁でフォーマット
                if (decimal.TryParse(_dtCate.Rows[index]["V0730"].ToString(), out dNum))
                {
                    _dtPaper.Rows[pageNo]["V0730TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0730TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0730"];
                }
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0730TXT_" + (paperPos % 3)] = "-";
            }

        }

        /// <summary>
        /// Writes vehicle weight (V1250) and the front, rear, 4th and 5th axle weights (V1260 to
        /// V1290), using the same three cases as SetCarSojyuryo. A parsed number is rounded and
        /// grouped, text that does not parse is copied as is, and an absent or empty value prints
        /// as "-". A vehicle with fewer axles simply gets "-" for the missing ones.
        /// </summary>
        private void SetSyaryoKyoyo(int pageNo, int index, int paperPos)
        {
            decimal dNum = 0;

            //車両重量（車両重量（kg））
            if (_dtCate.Columns.Contains("V1250") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1250"].ToString()))
            {
                //3桁でフォーマット
                if (decimal.TryParse(_dtCate.Rows[index]["V1250"].ToString(), out dNum))
                {
                    _dtPaper.Rows[pageNo]["V1250TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V1250TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V1250"];
                }
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1250TXT_" + (paperPos % 3)] = "-";
            }
            //車両重量（前軸重（kg））
            if (_dtCate.Columns.Contains("V1260") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1260"].ToString()))
            {
                //3桁でフォーマット
                if (decimal.TryParse(_dtCate.Rows[index]["V1260"].ToString(), out dNum))
                {
                    _dtPaper.Rows[pageNo]["V1260TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V1260TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V1260"];
                }
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1260TXT_" + (paperPos % 3)] = "-";
            }
            //車両重量（後軸重（kg））
            if (_dtCate.Columns.Contains("V1270") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1270"].ToString()))
            {
                //3桁でフォーマット
                if (decimal.TryParse(_dtCate.Rows[index]["V1270"].ToString(), out dNum))
                {
                    _dtPaper.Rows[pageNo]["V1270TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V1270TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V1270"];
                }
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1270TXT_" + (paperPos % 3)] = "-";
            }
            //車両重量（第4軸重（kg））
            if (_dtCate.Columns.Contains("V1280") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1280"].ToString()))
            {
                //3桁でフォーマット
                if (decimal.TryParse(_dtCate.Rows[index]["V1280"].ToString(), out dNum))
                {
                    // Same rule for the 4th axle: 2500 prints as "2,500".
                    _dtPaper.Rows[pageNo]["V1280TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V1280TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V1280"];
                }
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1280TXT_" + (paperPos % 3)] = "-";
            }
            //車両重量（第5軸重（kg））
            if (_dtCate.Columns.Contains("V1290") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1290"].ToString()))
            {
                //3桁でフォーマット
                if (decimal.TryParse(_dtCate.Rows[index]["V1290"].ToString(), out dNum))
                {
                    _dtPaper.Rows[pageNo]["V1290TXT_" + (paperPos % 3)] = string.Format("{0:#,0}", dNum);
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V1290TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V1290"];
                }
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1290TXT_" + (paperPos % 3)] = "-";
            }

        }

        /// <summary>
        /// Writes the two stability values V0760 and V0780, each tagged with the source kind that
        /// V0800 selects. The tag is " (計算値)" for "1" and " (測定値)" for "2"; for example, V0800 "1"
        /// with V0760 "35" gives "35 (計算値)". A non-empty V0800 with any other value writes nothing,
        /// so both cells keep whatever they held before. An absent or empty V0800 writes "-" to
        /// both, whatever V0760 and V0780 contain.
        /// </summary>
        private void SetAnteiKeisya(int pageNo, int index, int paperPos)
        {
            if (_dtCate.Columns.Contains("V0800") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0800"].ToString()))
            {
                // The comparison is an exact ordinal string match, so " 1" or "01" does not select
                // either branch.
                if (_dtCate.Rows[index]["V0800"].ToString().Equals("1"))
                {
                    //計算値
                    _dtPaper.Rows[pageNo]["V0760TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0760"].ToString() + " (計算値)";
                    _dtPaper.Rows[pageNo]["V0780TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0780"].ToString() + " (計算値)";
                }
                else if (_dtCate.Rows[index]["V0800"].ToString().Equals("2"))
                {
                    //測定値
                    _dtPaper.Rows[pageNo]["V0760TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0760"].ToString() + " (測定値)";
                    _dtPaper.Rows[pageNo]["V0780TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0780"].ToString() + " (測定値)";
                }
            }
            else
            {
                // The "-" here depends only on V0800 being absent or empty. V0760 and V0780 are
                // not looked at in this branch.
                _dtPaper.Rows[pageNo]["V0760TXT_" + (paperPos % 3)] = "-";
                _dtPaper.Rows[pageNo]["V0780TXT_" + (paperPos % 3)] = "-";
            }

        }

        /// <summary>
        /// Builds the suitability text in V0260TXTC_ from V0260, with V0270 added in parentheses
        /// when V0260 is anything other than "適". Note that the target column ends in "TXTC_", not
        /// "TXT_" as in the other methods.
        /// </summary>
        private void SetJigyoyoTekihi(int pageNo, int index, int paperPos)
        {
            string str = "";

            //事業用適否（備考_適格条件）
            if (_dtCate.Columns.Contains("V0260") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0260"].ToString()))
            {
                // "適" is printed alone, and V0270 is never appended to it.
                if (_dtCate.Rows[index]["V0260"].ToString().Equals("適"))
                {
                    str = _dtCate.Rows[index]["V0260"].ToString();
                }
                else
                {
                    if (_dtCate.Columns.Contains("V0260") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0260"].ToString()))
                    {
                        //事業用適否 + "（" +駆動軸 + "）" 
                        str = _dtCate.Rows[index]["V0260"].ToString();

                        // For any other value X, the result is "X (Y)", where Y is V0270, joined
                        // with a half-width space and half-width parentheses.
                        if (_dtCate.Columns.Contains("V0270") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0270"].ToString()))
                        {
                            str += " (" + _dtCate.Rows[index]["V0270"].ToString() + ")";
                        }
                        else
                        {
                            // When V0270 is absent or empty, the whole cell becomes "-" and V0260
                            // itself is not shown.
                            str = "-";
                        }
                    }
                    else
                    {
                        str = "-";
                    }
                }
            }

            // str is still "" only when V0260 was absent or empty, and that case prints "-".
            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V0260TXTC_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0260TXTC_" + (paperPos % 3)] = "-";
            }
        }

        /// <summary>
        /// Builds one maximum output string of the form "V0850/V0860-V0870 (V0880)". V0860 and
        /// V0870 are rounded and grouped when they parse as decimal. V0850 and V0880 are copied as
        /// text. For example, "150", "5500", "6000" and "x" give "150/5,500-6,000 (x)".
        /// </summary>
        private void SetSaikoSyutsuryoku(int pageNo, int index, int paperPos)
        {
            StringBuilder sb = new StringBuilder();
            decimal dNum = 0;

            //最高出力（ｋＷ／rpm）
            if (_dtCate.Columns.Contains("V0850") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0850"].ToString()))
            {
                // V0850 is not number-formatted, so a decimal value such as "110.5" keeps its
                // fraction.
                sb.Append(_dtCate.Rows[index]["V0850"].ToString());
                // The slash is appended before V0860 is checked. If V0860 is empty, the text still
                // ends with "/", as in "150/", or reads "150/-6000" when only V0870 is present.
                sb.Append("/");

                if (_dtCate.Columns.Contains("V0860") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0860"].ToString()))
                {
                    if (decimal.TryParse(_dtCate.Rows[index]["V0860"].ToString(), out dNum))
                    {
                        // 5500 prints as "5,500". A fractional speed is rounded to a whole number.
                        sb.Append(string.Format("{0:#,0}", dNum));
                    }
                    else
                    {
                        sb.Append(_dtCate.Rows[index]["V0860"].ToString());
                    }
                }
                if (_dtCate.Columns.Contains("V0870") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0870"].ToString()))
                {
                    // The hyphen is written only when V0870 has a value, so a single speed gives
                    // "150/5,500" with no trailing dash.
                    sb.Append("-");
                    if (decimal.TryParse(_dtCate.Rows[index]["V0870"].ToString(), out dNum))
                    {
                        sb.Append(string.Format("{0:#,0}", dNum));
                    }
                    else
                    {
                        sb.Append(_dtCate.Rows[index]["V0870"].ToString());
                    }
                }
                // V0880 is added last, in half-width parentheses preceded by a space.
                if (_dtCate.Columns.Contains("V0880") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0880"].ToString()))
                {
                    sb.Append(" (");
                    sb.Append(_dtCate.Rows[index]["V0880"].ToString());
                    sb.Append(")");
                }

                // Only V0850 decides between the built text and "-". When V0850 is absent or
                // empty, V0860 to V0880 are ignored even if they hold data.
                _dtPaper.Rows[pageNo]["V0850TXT_" + (paperPos % 3)] = sb.ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0850TXT_" + (paperPos % 3)] = "-";
            }

        }

        /// <summary>
        /// Builds the maximum torque text "V0890/V0900-V0910 (V0920)" into V0890TXT_ using the same
        /// steps as SetSaikoSyutsuryoku. Only V0900 and V0910 are rounded and grouped. The slash
        /// follows V0890 even when V0900 is empty. An absent or empty V0890 prints "-" whatever the
        /// other three hold.
        /// </summary>
        private void SetSaidaiTorque(int pageNo, int index, int paperPos)
        {
            StringBuilder sb = new StringBuilder();
            decimal dNum = 0;

            //最大トルク
            if (_dtCate.Columns.Contains("V0890") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0890"].ToString()))
            {
                sb.Append(_dtCate.Rows[index]["V0890"].ToString());
                sb.Append("/");

                if (_dtCate.Columns.Contains("V0900") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0900"].ToString()))
                {
                    if (decimal.TryParse(_dtCate.Rows[index]["V0900"].ToString(), out dNum))
                    {
                        // For example, 4400 becomes "4,400".
                        sb.Append(string.Format("{0:#,0}", dNum));
                    }
                    else
                    {
                        sb.Append(_dtCate.Rows[index]["V0900"].ToString());
                    }
                }
                if (_dtCate.Columns.Contains("V0910") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0910"].ToString()))
                {
                    sb.Append("-");
                    if (decimal.TryParse(_dtCate.Rows[index]["V0910"].ToString(), out dNum))
                    {
                        sb.Append(string.Format("{0:#,0}", dNum));
                    }
                    else
                    {
                        sb.Append(_dtCate.Rows[index]["V0910"].ToString());
                    }
                }
                if (_dtCate.Columns.Contains("V0920") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0920"].ToString()))
                {
                    sb.Append(" (");
                    sb.Append(_dtCate.Rows[index]["V0920"].ToString());
                    sb.Append(")");
                }

                // The StringBuilder is local to this call, so nothing carries over between
                // vehicles or slots.
                _dtPaper.Rows[pageNo]["V0890TXT_" + (paperPos % 3)] = sb.ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0890TXT_" + (paperPos % 3)] = "-";
            }
        }

        /// <summary>
        /// Writes three noise-related cells. V0930TXT_ holds the regulation text built from V0930.
        /// V0940TXT_ holds "V0940/V0950" with the number part of V0950 formatted. V0960TXT_ holds
        /// "V0960(V0970)". When only one half of a pair is present, the other half is shown as "-".
        /// When both halves are missing, the cell prints a single "-".
        /// </summary>
        private void SetSoonKisei(int pageNo, int index, int paperPos)
        {
            decimal dNum = 0;

            if (_dtCate.Columns.Contains("V0930") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0930"].ToString()))
            {
                // A hyphen in V0930 splits it into a prefix and a suffix around the fixed text
                // 年騒音規制.
                if (_dtCate.Rows[index]["V0930"].ToString().IndexOf("-") >= 0)
                {
                    string[] v0930Parts = _dtCate.Rows[index]["V0930"].ToString().Split('-');
                    // "10-X" prints as "10年騒音規制 X". Only the first two parts are used, so "10-X-Y"
                    // loses "Y". Split('-') always yields at least two parts here, because the
                    // hyphen was found.
                    _dtPaper.Rows[pageNo]["V0930TXT_" + (paperPos % 3)] = v0930Parts[0] + "年騒音規制 " + v0930Parts[1];
                }
                else
                {
                    // With no hyphen, "10" prints as "10年騒音規制".
                    _dtPaper.Rows[pageNo]["V0930TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0930"].ToString() + "年騒音規制";
                }
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0930TXT_" + (paperPos % 3)] = "-";
            }

            // Case where both V0940 and V0950 have values, so the cell becomes "V0940/V0950".
            if (_dtCate.Columns.Contains("V0940") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0940"].ToString()) &&
                _dtCate.Columns.Contains("V0950") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0950"].ToString()))
            {
                // A '#' in V0950 marks trailing text to drop. Only the part before the first '#'
                // is printed.
                if (_dtCate.Rows[index]["V0950"].ToString().IndexOf("#") >= 0)
                {
                    string[] v0950Parts = _dtCate.Rows[index]["V0950"].ToString().Split('#');
                    // "3000#x" gives "3000", which prints as "3,000". If that part does not parse,
                    // it is copied as text.
                    if (decimal.TryParse(v0950Parts[0], out dNum))
                    {
                        _dtPaper.Rows[pageNo]["V0940TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0940"].ToString() + "/" + string.Format("{0:#,0}", dNum);
                    }
                    else
                    {
                        _dtPaper.Rows[pageNo]["V0940TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0940"].ToString() + "/" + v0950Parts[0];
                    }
                }
                else if (decimal.TryParse(_dtCate.Rows[index]["V0950"].ToString(), out dNum))
                {
                    _dtPaper.Rows[pageNo]["V0940TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0940"].ToString() + "/" + string.Format("{0:#,0}", dNum);
                }
                else
                {
                    // V0950 that does not parse and has no '#' is appended verbatim after the
                    // slash.
                    _dtPaper.Rows[pageNo]["V0940TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0940"].ToString() + "/" + _dtCate.Rows[index]["V0950"].ToString();
                }
            }
            else
            {
                // At least one of V0940 and V0950 is missing here. Each starts as "-" and is
                // replaced by its own value when present, so the results look like "80/-" or
                // "-/3,000".
                string tmpV0940 = "-";
                string tmpV0950 = "-";

                if (_dtCate.Columns.Contains("V0940") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0940"].ToString()))
                {
                    tmpV0940 = _dtCate.Rows[index]["V0940"].ToString();
                }

                if (_dtCate.Columns.Contains("V0950") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0950"].ToString()))
                {
                    // The same '#' trimming and number formatting as the branch above apply to
                    // V0950 on its own.
                    if (_dtCate.Rows[index]["V0950"].ToString().IndexOf("#") >= 0)
                    {
                        string[] v0950Parts = _dtCate.Rows[index]["V0950"].ToString().Split('#');
                        // The raw part is assigned first, so it stays in place when TryParse
                        // fails.
                        tmpV0950 = v0950Parts[0];
                        if (decimal.TryParse(v0950Parts[0], out dNum))
                        {
                            tmpV0950 = string.Format("{0:#,0}", dNum);
                        }
                    }
                    else
                    {
                        tmpV0950 = _dtCate.Rows[index]["V0950"].ToString();
                        if (decimal.TryParse(_dtCate.Rows[index]["V0950"].ToString(), out dNum))
                        {
                            tmpV0950 = string.Format("{0:#,0}", dNum);
                        }
                    }
                }

                // Both parts still being "-" means neither column had data. A single "-" is
                // printed instead of "-/-".
                if (tmpV0940 == "-" && tmpV0950 == "-")
                {
                    _dtPaper.Rows[pageNo]["V0940TXT_" + (paperPos % 3)] = "-";
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0940TXT_" + (paperPos % 3)] = tmpV0940 + "/" + tmpV0950;
                }
            }

            // Both present gives "a(b)" with no space before the parenthesis, unlike the " (" used
            // elsewhere in this file. Neither value is number-formatted.
            if (_dtCate.Columns.Contains("V0960") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0960"].ToString()) &&
                _dtCate.Columns.Contains("V0970") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0970"].ToString()))
            {
                _dtPaper.Rows[pageNo]["V0960TXT_" + (paperPos % 3)] = _dtCate.Rows[index]["V0960"].ToString() + "(" + _dtCate.Rows[index]["V0970"].ToString() + ")";
            }
            else
            {
                // As with V0940 and V0950, a missing half shows as "-", giving "a(-)" or "-(b)".
                string tmpV0960 = "-";
                string tmpV0970 = "-";

                if (_dtCate.Columns.Contains("V0960") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0960"].ToString()))
                {
                    tmpV0960 = _dtCate.Rows[index]["V0960"].ToString();
                }
                if (_dtCate.Columns.Contains("V0970") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0970"].ToString()))
                {
                    tmpV0970 = _dtCate.Rows[index]["V0970"].ToString();
                }

                // Neither V0960 nor V0970 has a value, so the cell gets a single "-" rather than
                // "-(-)".
                if (tmpV0960 == "-" && tmpV0970 == "-")
                {
                    _dtPaper.Rows[pageNo]["V0960TXT_" + (paperPos % 3)] = "-";
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0960TXT_" + (paperPos % 3)] = tmpV0960 + "(" + tmpV0970 + ")";
                }
            }


        }

        /// <summary>
        /// Writes five exhaust gas cells, V1040TXT_ to V1120TXT_. Each is built from a value column
        /// and the column after it (V1040 with V1050, up to V1120 with V1130) as "a , b(低排)". The
        /// second value is shown only after a non-empty first value. When the first value is absent
        /// or empty, the cell is "-" even if the second has data.
        /// </summary>
        private void SetHaisyutsuGas(int pageNo, int index, int paperPos)
        {
            string str = "";

            if (_dtCate.Columns.Contains("V1040") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1040"].ToString()))
            {
                str = _dtCate.Rows[index]["V1040"].ToString();

                if (_dtCate.Columns.Contains("V1050") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1050"].ToString()))
                {
                    // The separator is space, comma, space, and the fixed tag 低排 is attached to
                    // the second value with no space, so "0.63" and "0.16" give "0.63 , 0.16(低排)".
                    str = str + " , " + _dtCate.Rows[index]["V1050"].ToString() + "(低排)";
                }
            }
            // str is non-empty exactly when the first column of the pair had a value.
            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V1040TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1040TXT_" + (paperPos % 3)] = "-";
            }

            // str must be reset before each pair, otherwise a pair whose first column is empty
            // would print the previous pair's text.
            str = "";
            if (_dtCate.Columns.Contains("V1060") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1060"].ToString()))
            {
                str = _dtCate.Rows[index]["V1060"].ToString();

                if (_dtCate.Columns.Contains("V1070") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1070"].ToString()))
                {
                    str = str + " , " + _dtCate.Rows[index]["V1070"].ToString() + "(低排)";
                }
            }
            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V1060TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1060TXT_" + (paperPos % 3)] = "-";
            }

            str = "";
            if (_dtCate.Columns.Contains("V1080") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1080"].ToString()))
            {
                str = _dtCate.Rows[index]["V1080"].ToString();

                if (_dtCate.Columns.Contains("V1090") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1090"].ToString()))
                {
                    str = str + " , " + _dtCate.Rows[index]["V1090"].ToString() + "(低排)";
                }
            }
            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V1080TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1080TXT_" + (paperPos % 3)] = "-";
            }

            str = "";
            if (_dtCate.Columns.Contains("V1100") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1100"].ToString()))
            {
                str = _dtCate.Rows[index]["V1100"].ToString();

                if (_dtCate.Columns.Contains("V1110") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1110"].ToString()))
                {
                    str = str + " , " + _dtCate.Rows[index]["V1110"].ToString() + "(低排)";
                }
            }
            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V1100TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1100TXT_" + (paperPos % 3)] = "-";
            }

            str = "";
            if (_dtCate.Columns.Contains("V1120") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1120"].ToString()))
            {
                str = _dtCate.Rows[index]["V1120"].ToString();

                if (_dtCate.Columns.Contains("V1130") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1130"].ToString()))
                {
                    str = str + " , " + _dtCate.Rows[index]["V1130"].ToString() + "(低排)";
                }
            }
            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V1120TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1120TXT_" + (paperPos % 3)] = "-";
            }
        }

        /// <summary>
        /// Writes four more exhaust gas cells, V1140TXT_ to V1200TXT_. It uses the same pair rule
        /// as SetHaisyutsuGas, applied to V1140/V1150, V1160/V1170, V1180/V1190 and V1200/V1210. It
        /// writes to different columns than SetHaisyutsuGas, so calling both fills nine cells in
        /// total.
        /// </summary>
        private void SetHaisyutsuGas11(int pageNo, int index, int paperPos)
        {
            string str = "";

            if (_dtCate.Columns.Contains("V1140") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1140"].ToString()))
            {
                str = _dtCate.Rows[index]["V1140"].ToString();

                if (_dtCate.Columns.Contains("V1150") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1150"].ToString()))
                {
                    str = str + " , " + _dtCate.Rows[index]["V1150"].ToString() + "(低排)";
                }
            }
            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V1140TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1140TXT_" + (paperPos % 3)] = "-";
            }

            // The reset is needed here for the same reason as in SetHaisyutsuGas.
            str = "";
            if (_dtCate.Columns.Contains("V1160") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1160"].ToString()))
            {
                str = _dtCate.Rows[index]["V1160"].ToString();

                if (_dtCate.Columns.Contains("V1170") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1170"].ToString()))
                {
                    str = str + " , " + _dtCate.Rows[index]["V1170"].ToString() + "(低排)";
                }
            }
            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V1160TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1160TXT_" + (paperPos % 3)] = "-";
            }

            str = "";
            if (_dtCate.Columns.Contains("V1180") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1180"].ToString()))
            {
                str = _dtCate.Rows[index]["V1180"].ToString();

                if (_dtCate.Columns.Contains("V1190") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1190"].ToString()))
                {
                    str = str + " , " + _dtCate.Rows[index]["V1190"].ToString() + "(低排)";
                }
            }
            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V1180TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1180TXT_" + (paperPos % 3)] = "-";
            }

            str = "";
            if (_dtCate.Columns.Contains("V1200") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1200"].ToString()))
            {
                str = _dtCate.Rows[index]["V1200"].ToString();

                if (_dtCate.Columns.Contains("V1210") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1210"].ToString()))
                {
                    str = str + " , " + _dtCate.Rows[index]["V1210"].ToString() + "(低排)";
                }
            }
            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V1200TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1200TXT_" + (paperPos % 3)] = "-";
            }


        }

        /// <summary>
        /// Writes four inner platform dimension cells, V0390TXT_ to V0450TXT_. Each is built from a
        /// value and a second value in the next column as "a(b)". The second value is shown only
        /// when it differs from the first. When the first value is absent or empty, the cell is
        /// "-".
        /// </summary>
        private void SetNidaiUchigawa(int pageNo, int index, int paperPos)
        {
            string str = "";

            if (_dtCate.Columns.Contains("V0390") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0390"].ToString()))
            {
                str = _dtCate.Rows[index]["V0390"].ToString();
                if (_dtCate.Columns.Contains("V0400") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0400"].ToString()))
                {
                    // The comparison is ordinal text, not numeric: "1200" and "1200" print as
                    // "1200", while "1200" and "1200.0" print as "1200(1200.0)".
                    if (str != _dtCate.Rows[index]["V0400"].ToString())
                    {
                        str = str + "(" + _dtCate.Rows[index]["V0400"].ToString() + ")";
                    }
                }
            }

            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V0390TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0390TXT_" + (paperPos % 3)] = "-";
            }

            // str is reset before each pair so that an empty first column falls through to "-".
            str = "";
            if (_dtCate.Columns.Contains("V0410") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0410"].ToString()))
            {
                str = _dtCate.Rows[index]["V0410"].ToString();
                if (_dtCate.Columns.Contains("V0420") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0420"].ToString()))
                {
                    if (str != _dtCate.Rows[index]["V0420"].ToString())
                    {
                        str = str + "(" + _dtCate.Rows[index]["V0420"].ToString() + ")";
                    }
                }
            }

            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V0410TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0410TXT_" + (paperPos % 3)] = "-";
            }

            str = "";
            if (_dtCate.Columns.Contains("V0430") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0430"].ToString()))
            {
                str = _dtCate.Rows[index]["V0430"].ToString();
                if (_dtCate.Columns.Contains("V0440") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0440"].ToString()))
                {
                    if (str != _dtCate.Rows[index]["V0440"].ToString())
                    {
                        str = str + "(" + _dtCate.Rows[index]["V0440"].ToString() + ")";
                    }
                }
            }
            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V0430TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0430TXT_" + (paperPos % 3)] = "-";
            }

            str = "";
            if (_dtCate.Columns.Contains("V0450") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0450"].ToString()))
            {
                str = _dtCate.Rows[index]["V0450"].ToString();
                if (_dtCate.Columns.Contains("V0460") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0460"].ToString()))
                {
                    // This is the same inequality test as above, written with Equals on the raw
                    // cells. It behaves the same as the != comparisons used for the other pairs.
                    if (!_dtCate.Rows[index]["V0460"].ToString().Equals(_dtCate.Rows[index]["V0450"].ToString()))
                    {
                        str = str + "(" + _dtCate.Rows[index]["V0460"].ToString() + ")";
                    }
                }
            }

            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V0450TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0450TXT_" + (paperPos % 3)] = "-";
            }

        }

        /// <summary>
        /// Writes V1220 and V1230 unchanged, or "-" when absent or empty, with no number
        /// formatting. It then writes V0450TXT_ with the same V0450/V0460 rule as SetNidaiUchigawa.
        /// If both methods run for the same slot, they write the same text to that cell, so their
        /// order does not change the result.
        /// </summary>
        private void SetSyaryoSaidai(int pageNo, int index, int paperPos)
        {
            string str = "";

            if (_dtCate.Columns.Contains("V1220") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1220"].ToString()))
            {
                str = _dtCate.Rows[index]["V1220"].ToString();
            }

            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V1220TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1220TXT_" + (paperPos % 3)] = "-";
            }

            // str is cleared so that an empty V1230 prints "-" instead of repeating V1220.
            str = "";
            if (_dtCate.Columns.Contains("V1230") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1230"].ToString()))
            {
                str = _dtCate.Rows[index]["V1230"].ToString();
            }

            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V1230TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1230TXT_" + (paperPos % 3)] = "-";
            }

            str = "";
            // V0460 is appended in parentheses only when its text differs from V0450, so "1200"
            // and "1100" print as "1200(1100)".
            if (_dtCate.Columns.Contains("V0450") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0450"].ToString()))
            {
                str = _dtCate.Rows[index]["V0450"].ToString();

                if (_dtCate.Columns.Contains("V0460") && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0460"].ToString()))
                {
                    if (!_dtCate.Rows[index]["V0460"].ToString().Equals(_dtCate.Rows[index]["V0450"].ToString()))
                    {
                        str = str + "(" + _dtCate.Rows[index]["V0460"].ToString() + ")";
                    }
                }
            }

            if (!string.IsNullOrEmpty(str))
            {
                _dtPaper.Rows[pageNo]["V0450TXT_" + (paperPos % 3)] = str;
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0450TXT_" + (paperPos % 3)] = "-";
            }

        }
    }
}
