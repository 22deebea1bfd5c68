/*
 * Turns a Gregorian date string into a Japanese-era date, for example "2020/01/23" into 令和2年1月23日.
 * Text that matches none of the five exact formats, or that falls before the calendar's first era,
 * comes back unchanged.
 */
using System;
using System.Globalization;

namespace SyogenAp.Common
{
    partial class CheckUtil
    {
        /// <summary>
        /// 西暦日付を和暦に変換する（変換できない場合は入力をそのまま返す）
        /// </summary>
        /// <param name="value">西暦日付（yyyy/MM/dd、yyyyMMdd など）</param>
        /// <returns>和暦日付（例：令和2年1月23日）</returns>
        public static string ChangeEra(object value)
        {
            string text = Convert.ToString(value);
            DateTime date;
            // The match must be exact and uses the invariant culture: "2020/1/23" matches
            // yyyy/M/d, while "2020.01.23" matches no format and is returned as is.
            if (!DateTime.TryParseExact(text, new[] { "yyyy/MM/dd", "yyyy/M/d", "yyyyMMdd", "yyyy-MM-dd", "yyyy-M-d" },
                CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return text;
            }
            CultureInfo ja = new CultureInfo("ja-JP");
            ja.DateTimeFormat.Calendar = new JapaneseCalendar();
            try
            {
                // "gg" gives the era name and "y" the year within that era, read from the
                // JapaneseCalendar set on the culture just above.
                return date.ToString("ggy年M月d日", ja);
            }
            catch (ArgumentOutOfRangeException)
            {
                // 和暦の範囲外（明治より前）
                return text;
            }
        }
    }
}
