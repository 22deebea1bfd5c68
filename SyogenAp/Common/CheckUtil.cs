/*
 * Static checks on user input: character-class tests, numeric-format tests, byte-length helpers
 * and a structural check of imported tables. The character-class methods walk the string one
 * character at a time against ASCII ranges, while the numeric methods take the first regex match
 * and accept only when it covers the whole string. IsZenkaku and IsHankaku build on LenB's
 * Shift_JIS byte count. CheckBase runs its checks in a fixed order, shows an error dialog for the
 * first failure and returns false without running the rest. The methods shown keep no state
 * between calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;

namespace SyogenAp.Common
{
    partial class CheckUtil
    {
        /// <summary>
        /// コードチェック（3桁の英数字）
        /// </summary>
        /// <param name="strCheck">チェック対象文字列</param>
        /// <returns>true:OK、false:NG</returns>
        public static bool  CheckCodeAlpha(String strCheck)
        {
            // Passes only when the string is exactly three characters, each an ASCII digit or
            // letter. "A1b" passes, while "A1" and "A-1" fail. A null argument throws on Length.
            bool result = false;

            // コードの長さ＆英数字かどうかチェック
            if (strCheck.Length == 3
                && CheckAlphameric(strCheck))
            {
                // チェックＯＫ
                result = true;
            }

            return result;
        }

        /// <summary>
        /// 数字チェックメソッド
        /// </summary>
        /// <param name="target">チェック対象文字列</param>
        /// <param name="allowZeroLen">空文字許容フラグ</param>
        /// <returns>
        /// true:数値のみ、false:数値以外
        /// </returns>
        public static bool IsNumber(string target, bool allowZeroLen = false)
        {
            // The empty string is rejected here unless allowZeroLen is set. When it is set, the
            // regex finds no match, m.Value is "", and that equals target, so the method returns
            // true.
            if (!allowZeroLen && target == "")
            {
                return false;
            }
            // Regex.Match returns the first run of digits anywhere in the string, not an anchored
            // match, so the comparison with target is what requires the whole string to be digits.
            // For "12a" the match is "12", and for "a12" it is also "12"; both differ from target
            // and fail. Only ASCII 0-9 count.
            Match m = Regex.Match(target, "[0-9]+");
            if (m.Value != target)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 小数チェックメソッド
        /// </summary>
        /// <param name="target">チェック対象文字列</param>
        /// <param name="allowZeroLen">空文字許容フラグ</param>
        /// <returns>
        /// true:小数のみ、false:小数以外
        /// </returns>
        public static bool IsSyosu(string target, bool allowZeroLen = false)
        {
            if (!allowZeroLen && target == "")
            {
                return false;
            }

            // 整数も入るようにするため、+より*が先に処理されるように
            Match m = Regex.Match(target, "[0-9]+(?:[.][0-9]+|[0-9]*)");
            // The alternation tries a dot followed by digits first and otherwise matches nothing,
            // so the match covers the whole string only for forms like "12" or "1.5". "1." matches
            // only "1", ".5" matches only "5", and "1.2.3" matches "1.2", so all three fail.
            if (m.Value != target)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 負の小数チェックメソッド
        /// </summary>
        /// <param name="target">チェック対象文字列</param>
        /// <param name="allowZeroLen">空文字許容フラグ</param>
        /// <returns>
        /// true:小数のみ、false:小数以外
        /// </returns>
        public static bool IsSyosuMinus(string target, bool allowZeroLen = false)
        {
            if (!allowZeroLen && target == "")
            {
                return false;
            }

            // 整数も入るようにするため、+より*が先に処理されるように
            Match m = Regex.Match(target, "[-]?[0-9]+(?:[.][0-9]+|[0-9]*)");
            // The only addition to IsSyosu is an optional leading minus: "-0.5" and "-3" pass.
            // "+1" matches only "1" and fails, and a lone "-" gives no match and fails.
            if (m.Value != target)
            {
                return false;
            }

            return true;
        }

        // 英数字チェック
        // 引数：英数字チェックを行う文字列
        public static bool CheckAlphameric(String strCheck)
        {
            bool result;

            result = true;

            // An empty string skips the loop and returns true, so callers that need a length must
            // check it themselves, as CheckCodeAlpha does.
            for ( int i=0; i<strCheck.Length; i++)
            {
                // Each character is compared by code value against the three ASCII ranges, so
                // full-width digits and letters, spaces and symbols all fail. The first bad
                // character ends the loop.
                if( (Convert.ToChar(strCheck.Substring(i, 1)) < '0'
                    || Convert.ToChar(strCheck.Substring(i, 1)) > '9')
                    && (Convert.ToChar(strCheck.Substring(i, 1)) < 'A'
                    || Convert.ToChar(strCheck.Substring(i, 1)) > 'Z')
                    && (Convert.ToChar(strCheck.Substring(i, 1)) < 'a'
                    || Convert.ToChar(strCheck.Substring(i, 1)) > 'z') )
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 半角英数字＆ハイフン
        /// </summary>
        public static bool CheckHyphenAlphameric(String strCheck)
        {
            bool result;

            result = true;

            for (int i = 0; i < strCheck.Length; i++)
            {
                // This is the same range test as CheckAlphameric with '-' also allowed, so "AB-12"
                // passes and "AB_12" fails. An empty string returns true.
                if ((Convert.ToChar(strCheck.Substring(i, 1)) < '0'
                    || Convert.ToChar(strCheck.Substring(i, 1)) > '9')
                    && (Convert.ToChar(strCheck.Substring(i, 1)) < 'A'
                    || Convert.ToChar(strCheck.Substring(i, 1)) > 'Z')
                    && (Convert.ToChar(strCheck.Substring(i, 1)) < 'a'
                    || Convert.ToChar(strCheck.Substring(i, 1)) > 'z')
                    && (Convert.ToChar(strCheck.Substring(i, 1)) != '-'))
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 半角英数字＆＃＆ハイフン
        /// </summary>
        public static bool CheckSharpHyphenAlphameric(String strCheck)
        {
            bool result;

            result = true;

            for (int i = 0; i < strCheck.Length; i++)
            {
                // Both '#' and '-' are allowed here as well as ASCII letters and digits, so "#A-1"
                // passes.
                if ((Convert.ToChar(strCheck.Substring(i, 1)) < '0'
                    || Convert.ToChar(strCheck.Substring(i, 1)) > '9')
                    && (Convert.ToChar(strCheck.Substring(i, 1)) < 'A'
                    || Convert.ToChar(strCheck.Substring(i, 1)) > 'Z')
                    && (Convert.ToChar(strCheck.Substring(i, 1)) < 'a'
                    || Convert.ToChar(strCheck.Substring(i, 1)) > 'z')
                    && (Convert.ToChar(strCheck.Substring(i, 1)) != '#')
                    && (Convert.ToChar(strCheck.Substring(i, 1)) != '-'))
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 半角英数字＆＃
        /// </summary>
        public static bool CheckSharpAlphameric(String strCheck)
        {
            bool result;

            result = true;

            for (int i = 0; i < strCheck.Length; i++)
            {
                // Only '#' is added to the ASCII letters and digits; "-" fails here, unlike in the
                // two methods above.
                if ((Convert.ToChar(strCheck.Substring(i, 1)) < '0'
                    || Convert.ToChar(strCheck.Substring(i, 1)) > '9')
                    && (Convert.ToChar(strCheck.Substring(i, 1)) < 'A'
                    || Convert.ToChar(strCheck.Substring(i, 1)) > 'Z')
                    && (Convert.ToChar(strCheck.Substring(i, 1)) < 'a'
                    || Convert.ToChar(strCheck.Substring(i, 1)) > 'z')
                    && (Convert.ToChar(strCheck.Substring(i, 1)) != '#'))
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// ＊英数字チェック
        /// </summary>
        public static bool CheckAsteriskAlphameric(String strCheck)
        {
            bool result;

            result = true;

            // The exact string "*" is accepted without the character loop. Any other string must
            // be entirely ASCII letters and digits, so "**" and "A*" fail, and "" passes.
            if (strCheck != "*")
            {
                for (int i = 0; i < strCheck.Length; i++)
                {
                    if ((Convert.ToChar(strCheck.Substring(i, 1)) < '0'
                        || Convert.ToChar(strCheck.Substring(i, 1)) > '9')
                        && (Convert.ToChar(strCheck.Substring(i, 1)) < 'A'
                        || Convert.ToChar(strCheck.Substring(i, 1)) > 'Z')
                        && (Convert.ToChar(strCheck.Substring(i, 1)) < 'a'
                        || Convert.ToChar(strCheck.Substring(i, 1)) > 'z'))
                    {
                        result = false;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// バイト数取得
        /// </summary>
        /// <param name="stTarget">カウントする文字列</param>
        public static int LenB(string stTarget)
        {
            // This counts bytes in Shift_JIS, where ASCII and half-width katakana take one byte
            // and full-width characters take two. For example, "aあ" gives 3.
            return System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(stTarget);
        }

        /// <summary>
        /// 小数点以下の桁数取得
        /// </summary>
        /// <param name="value">桁数を調べる数値</param>
        private static int GetPrecision(decimal value)
        {
            // The scale of the decimal as parsed, so "1.50" gives 2 and "12" gives 0.
            return (decimal.GetBits(value)[3] >> 16) & 0xFF;
        }

        /// <summary>
        /// Returns s unchanged when it fits in maxByteCount bytes of the given encoding. Otherwise
        /// it returns a prefix of s whose encoded size is at most maxByteCount. A limit of 0 yields
        /// "".
        /// </summary>
        public static string LeftB(System.Text.Encoding encoding, string s, int maxByteCount)
        {
            byte[] bytes = encoding.GetBytes(s);

            if (bytes.Length <= maxByteCount)
                return s;

            // Decoding the first maxByteCount bytes gives the character count to cut s at. If the
            // cut splits a two-byte character, the partial byte still decodes to one character (on
            // Mono to two), so the count can be too long. It is held to the length of s.
            string truncated = s.Substring(0, Math.Min(s.Length, encoding.GetString(bytes, 0, maxByteCount).Length));

            // This drops characters until the byte limit holds. With "あいう" (6 bytes) and a limit
            // of 3, the decode yields two characters, so truncated is "あい" (4 bytes), which is trimmed to
            // "あ".
            while (encoding.GetByteCount(truncated) > maxByteCount)
                truncated = truncated.Substring(0, truncated.Length - 1);

            return truncated;
        }


        /// <summary>
        /// 全角チェック
        /// </summary>
        public static bool IsZenkaku(string str)
        {
            // True when every character takes two Shift_JIS bytes: "あい" is 4 bytes for 2
            // characters and passes, while "aあ" is 3 bytes against 4 and fails. An empty string
            // gives 0 == 0 and returns true.
            int byteCount = CheckUtil.LenB(str);

            return (byteCount == str.Length * 2);
        }

        /// <summary>
        /// 半角チェック
        /// </summary>
        public static bool IsHankaku(string str)
        {
            // True when each character takes one Shift_JIS byte, so ASCII and half-width katakana
            // pass. An empty string also returns true.
            int byteCount = CheckUtil.LenB(str);

            return (byteCount == str.Length);
        }

        /// <summary>
        /// 文言取込時のチェック
        /// </summary>
        /// <param name="dtType">型式DataTable</param>
        /// <param name="dtCate">類別DataTable</param>
        /// <param name="dtCodeJName">項目コードDataTable</param>
        public static bool CheckBase(DataTable dtType, DataTable dtCate, DataTable dtCodeJName)
        {
             // Holds the IndexOf result, which each existence check below reuses.
             int  intIndex ;

            // 類別項目名チェック
            for (int i = 1; i < dtCate.Columns.Count; i++)
            {
                // Every column after the first in dtCate must appear as a Code with TypeCateKbn
                // '1' in dtCodeJName. Single quotes in the column name are doubled so the name
                // stays one literal in the Select filter expression.
                DataRow[] rowItemName = dtCodeJName.Select("Code = '" + dtCate.Columns[i].ColumnName.Replace("'", "''") + "' AND TypeCateKbn = '1'");
                if (rowItemName.Length <= 0)
                {
                    MessageBox.Show("項目コード（類別）に誤りがあります。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // 型式項目名チェック
            for (int i = 1; i < dtType.Columns.Count; i++)
            {
                // The same lookup runs for dtType's columns after the first, but against
                // TypeCateKbn '0'.
                DataRow[] rowItemName = dtCodeJName.Select("Code = '" + dtType.Columns[i].ColumnName.Replace("'", "''") + "' AND TypeCateKbn = '0'");
                if (rowItemName.Length <= 0)
                {
                    MessageBox.Show("項目コード（型式）に誤りがあります。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // RM020存在チェック
            for (int i = 0; i < dtType.Rows.Count; i++)
            {
                // For each row, the text in the TITLE_ROW column must contain the G_RM020 string.
                // Any row that lacks it stops the whole check. Every table must have the columns
                // these constants name, because the DataRow indexer throws when a column is
                // missing.
                intIndex = dtType.Rows[i][SyogenApConst.TITLE_ROW].ToString().IndexOf(SyogenApConst.G_RM020);
                if (intIndex == -1)
                {
                    MessageBox.Show("管理レコードに「RM020」が存在しません。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // RM030存在チェック
            for (int i = 0; i < dtType.Rows.Count; i++)
            {
                intIndex = dtType.Rows[i][SyogenApConst.TITLE_ROW].ToString().IndexOf(SyogenApConst.G_RM030);
                if (intIndex == -1)
                {
                    MessageBox.Show("管理レコードに「RM030」が存在しません。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // RM020型式名チェック
            for (int i = 0; i < dtType.Rows.Count; i++)
            {
                // A DBNull cell gives "" from ToString, so null and empty values both fail here.
                if (string.IsNullOrEmpty(dtType.Rows[i][SyogenApConst.G_RM020].ToString()))
                {
                    MessageBox.Show("「RM020」に型式が設定されていません。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // M0270存在チェック
            for (int i = 0; i < dtType.Rows.Count; i++)
            {
                if (string.IsNullOrEmpty(dtType.Rows[i][SyogenApConst.G_M0270].ToString()))
                {
                    MessageBox.Show("「M0270」に型式が設定されていません。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // M0270様式種別チェック
            for (int i = 0; i < dtType.Rows.Count; i++)
            {
                decimal styleKind;
                // Three conditions must all hold: the value parses as a decimal, it is exactly two
                // characters long, and it lies between 0 and 16 inclusive. "05" and "16" pass. "5"
                // fails on length, "17" fails the range, and "-1" is two characters but below 0.
                if (!decimal.TryParse(dtType.Rows[i][SyogenApConst.G_M0270].ToString(), out styleKind) || dtType.Rows[i][SyogenApConst.G_M0270].ToString().Length != 2 || styleKind > 16 || styleKind < 0)
                {
                    MessageBox.Show("「M0270(様式種別)」に誤りがあります。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // 類別

            // RV020存在チェック
            for (int i = 0; i < dtCate.Rows.Count; i++)
            {
                // These checks repeat the RM020 and RM030 pattern on dtCate, using the RV020 and
                // RV030 constants. They run only after every dtType check has passed.
                intIndex = dtCate.Rows[i][SyogenApConst.TITLE_ROW].ToString().IndexOf(SyogenApConst.G_RV020);
                if (intIndex == -1)
                {
                    MessageBox.Show("管理レコードに「RV020」が存在しません。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // RV030存在チェック
            for (int i = 0; i < dtCate.Rows.Count; i++)
            {
                intIndex = dtCate.Rows[i][SyogenApConst.TITLE_ROW].ToString().IndexOf(SyogenApConst.G_RV030);
                if (intIndex == -1)
                {
                    MessageBox.Show("管理レコードに「RV030」が存在しません。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // RV020型式名チェック
            for (int i = 0; i < dtCate.Rows.Count; i++)
            {
                // Only RV020 is checked for a non-empty value in dtCate; there is no counterpart
                // to the M0270 checks for this table.
                if (string.IsNullOrEmpty(dtCate.Rows[i][SyogenApConst.G_RV020].ToString()))
                {
                    MessageBox.Show("「RV020」に型式が設定されていません。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Reached only when every check passes. Tables with no rows and no columns past the
            // first skip every loop and also return true.
            return true;
        }
    }
}
