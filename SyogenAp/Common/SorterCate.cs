/*
 * Orders rows by the integer value of V0030. When two values are equal as numbers, it compares
 * them ordinally so the order stays fixed: "07" sorts before "7" because '0' is less than '7'.
 */
using System.Collections.Generic;
using System.Data;

namespace SyogenAp.Common
{
    /// <summary>
    /// 類別情報を類別番号（V0030）の数値順、同値なら文字列順に並べる
    /// </summary>
    internal class SorterCate : IComparer<DataRow>
    {
        public int Compare(DataRow x, DataRow y)
        {
            string vx = x["V0030"].ToString();
            string vy = y["V0030"].ToString();
            // int.Parse throws on an empty or non-numeric V0030, which stops the sort.
            int result = int.Parse(vx).CompareTo(int.Parse(vy));
            return result != 0 ? result : string.CompareOrdinal(vx, vy);
        }
    }
}
