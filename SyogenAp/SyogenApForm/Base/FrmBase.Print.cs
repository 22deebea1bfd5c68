/*
 * Builds the print data for the specification sheets when the print button is clicked, then hands
 * it to OutPut for the printer. Each row of _dtType becomes one or more rows of _dtPaper, one row
 * per printed sheet. The format code in G_M0270 chooses the paper layout and which Set* helpers
 * fill the sheet header and each category slot. The categories of a type come from _dtCate, are
 * sorted, and are placed up to three per sheet, with a new sheet whenever the engine
 * classification changes. All the Set* helpers share the same coordinates: sheet row, _dtCate row
 * and slot count. Any exception abandons the whole print with a message and a log entry, and the
 * wait cursor is restored in every case.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using CoReports;
using SyogenAp.Common;

namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : Form
    {
        #region -- Events --

        /// <summary>
        /// 印刷ボタン クリック
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            #region 変数宣言

            //帳票行数
            int iPrtRowCnt = -1;
            // Row index into _dtCate.Rows of the category being written, as returned by
            // GetCategoryIndex. It is passed to every per-category setter together with the sheet
            // row and the slot count, and it is also used directly to read V1300 and V1310. The -1
            // start value is never read, because the category loop assigns it before any use.
            int iPrtRowCate = -1;
            // dgvType5 の行番号
            int iType5Row = 0;
            // Set when the next category must go onto a fresh _dtPaper row, either because the
            // engine key changed or because the previous category brought the slot count to a
            // multiple of three. It is declared outside both loops, so it carries over between
            // iterations and has to be reset at the start of each type.
            bool blNewPage = false;
            // Two fuel-mode labels chosen once per type from which of V0990, V0996 and V0997 have
            // values in that type's categories. Every branch of the fuel-mode decision assigns
            // both of them, so a type never inherits the previous type's labels. Both are passed
            // to SetFuelMode for the header and to SetNenpiritsu for each category.
            string sV0990Over = "";
            string sV0997Over = "";

            #endregion

            // Everything from clearing the paper table up to OutPut runs inside this try. An
            // exception thrown by any helper, or by a DataTable or grid lookup, abandons the whole
            // job, and nothing is sent to the printer, not even for types that were already laid
            // out.
            try
            {
                //マウスカーソルを常にWaitで表示させる
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // The paper table is emptied before the guard below, so even a click that prints
                // nothing leaves _dtPaper empty rather than holding the previous job's sheets.
                // Clearing also makes row indices start at zero, which the running iPrtRowCnt
                // depends on.
                _dtPaper.Clear();
                // Nothing is printed when there are no types or the grid is empty, and the return
                // still passes through finally, so the cursor is reset. The guard only checks that
                // the grid has at least one row. The loop below reads grid row i for every _dtType
                // row i, so the grid must have at least as many rows as _dtType, in the same
                // order.
                if (_dtType == null || dgvType5.Rows.Count == 0) { return; }

                #region データ設定

                // One pass per type row. Each pass appends at least one sheet row, even when the
                // type has no categories or an unknown format code. More rows are appended for
                // engine changes and after every third category.
                for (int i = 0; i < _dtType.Rows.Count; i++)
                {
                    //帳票テーブルのインデックス
                    iPrtRowCnt++;

                    // Rows are only ever appended, so after each add iPrtRowCnt equals
                    // _dtPaper.Rows.Count - 1, and every setter addresses the sheet through this
                    // index rather than through dr. Example: the first type's first sheet is index
                    // 0. If that type needs a second sheet it becomes index 1, and the second
                    // type's first sheet is then index 2.
                    DataRow dr = _dtPaper.NewRow();
                    _dtPaper.Rows.Add(dr);
                    //様式
                    string format = _dtType.Rows[i][SyogenApConst.G_M0270].ToString();
                    // The grid row used for AUTH, SPE and CHANGE has the same index as the _dtType
                    // row. It stays fixed for every sheet of this type, including the continuation
                    // sheets added in the category loop.
                    iType5Row = i;
                    // G_RM030 is written on the sheet only when the type's own value is empty, and
                    // then as "-". A non-empty value is not copied here. The same column is also
                    // one of the three keys in the category filter built below.
                    if (string.IsNullOrEmpty(_dtType.Rows[i][SyogenApConst.G_RM030].ToString()))
                    {
                        _dtPaper.Rows[iPrtRowCnt][SyogenApConst.G_RM030] = "-";
                    }

                    // AUTH, SPE and CHANGE follow one rule. The null test runs before ToString so
                    // that an empty cell does not throw, and a null or empty cell prints as "-".
                    // AUTH is copied as the raw cell value, while SPE and CHANGE go through
                    // CheckUtil.ChangeEra first.
                    if (dgvType5["AUTH", iType5Row].Value != null && !string.IsNullOrEmpty(dgvType5["AUTH", iType5Row].Value.ToString()))
                    {
                        _dtPaper.Rows[iPrtRowCnt]["AUTH"] = dgvType5["AUTH", iType5Row].Value;
                    }
                    else
                    {
                        _dtPaper.Rows[iPrtRowCnt]["AUTH"] = "-";
                    }
                    if (dgvType5["SPE", iType5Row].Value != null && !string.IsNullOrEmpty(dgvType5["SPE", iType5Row].Value.ToString()))
                    {
                        _dtPaper.Rows[iPrtRowCnt]["SPE"] = CheckUtil.ChangeEra(dgvType5["SPE", iType5Row].Value);
                    }
                    else
                    {
                        _dtPaper.Rows[iPrtRowCnt]["SPE"] = "-";
                    }
                    if (dgvType5["CHANGE", iType5Row].Value != null && !string.IsNullOrEmpty(dgvType5["CHANGE", iType5Row].Value.ToString()))
                    {
                        _dtPaper.Rows[iPrtRowCnt]["CHANGE"] = CheckUtil.ChangeEra(dgvType5["CHANGE", iType5Row].Value);
                    }
                    else
                    {
                        _dtPaper.Rows[iPrtRowCnt]["CHANGE"] = "-";
                    }

                    //類別の抽出条件
                    string sCateWhere = SyogenApConst.G_RV010 + " = '" + _dtType.Rows[i][SyogenApConst.G_RM010].ToString().Replace("'", "''")
                        + "' AND " + SyogenApConst.G_RV020 + " = '" + _dtType.Rows[i][SyogenApConst.G_RM020].ToString().Replace("'", "''")
                        + "' AND " + SyogenApConst.G_RV030 + " = '" + _dtType.Rows[i][SyogenApConst.G_RM030].ToString().Replace("'", "''") + "'";

                    #region 燃費モードの判定

                    // Counts of this type's categories that have a non-empty value in each column.
                    // The filter above matches the type's three key values, with each single quote
                    // doubled so that a value such as A'B becomes the literal 'A''B' in the Select
                    // expression. A count stays 0 when its column does not exist in _dtCate.
                    int iV0990Cnt = 0;
                    int iV0996Cnt = 0;
                    int iV0997Cnt = 0;
                    // The Contains checks are needed because DataTable.Select throws when its
                    // expression names a column the table does not have. A missing column is
                    // therefore treated the same as a column with no values.
                    if (_dtCate.Columns.Contains("V0990"))
                    {
                        // Only whether the count is zero matters. A single category with a value
                        // is enough to switch the labels for every sheet and every category of the
                        // type.
                        iV0990Cnt = _dtCate.Select(sCateWhere + " AND V0990 is not null and V0990 <> ''").Length;
                    }
                    if (_dtCate.Columns.Contains("V0996"))
                    {
                        iV0996Cnt = _dtCate.Select(sCateWhere + " AND V0996 is not null and V0996 <> ''").Length;
                    }
                    if (_dtCate.Columns.Contains("V0997"))
                    {
                        iV0997Cnt = _dtCate.Select(sCateWhere + " AND V0997 is not null and V0997 <> ''").Length;
                    }

                    // Priority decides the two labels. If V0990 is present, the first label is
                    // FUEL_1015 and the second is WLTC when V0996 is present, else JE05 when V0997
                    // is present, else JC08. Without V0990, V0996 gives WLTC first and then JE05
                    // or JC08. V0997 alone gives JE05 and JC08. No values at all give WLTC and
                    // JC08, the same pair as V0996 alone.
                    if (iV0990Cnt != 0)
                    {
                        // Example: counts of V0990 = 2, V0996 = 0 and V0997 = 1 take this branch,
                        // skip the V0996 test and match the V0997 test, giving FUEL_1015 and
                        // FUEL_JE05.
                        sV0990Over = SyogenApConst.FUEL_1015;
                        if (iV0996Cnt != 0)
                        {
                            sV0997Over = SyogenApConst.FUEL_WLTC;
                        }
                        else if (iV0997Cnt != 0)
                        {
                            sV0997Over = SyogenApConst.FUEL_JE05;
                        }
                        else
                        {
                            sV0997Over = SyogenApConst.FUEL_JC08;
                        }
                    }
                    else if (iV0996Cnt != 0)
                    {
                        // Example: counts of V0990 = 0, V0996 = 3 and V0997 = 0 give FUEL_WLTC and
                        // FUEL_JC08. A non-zero V0997 count would turn the second label into
                        // FUEL_JE05.
                        sV0990Over = SyogenApConst.FUEL_WLTC;
                        if (iV0997Cnt != 0)
                        {
                            sV0997Over = SyogenApConst.FUEL_JE05;
                        }
                        else
                        {
                            sV0997Over = SyogenApConst.FUEL_JC08;
                        }
                    }
                    else if (iV0997Cnt != 0)
                    {
                        // Reached only when no category of the type has V0990 or V0996 but at
                        // least one has V0997.
                        sV0990Over = SyogenApConst.FUEL_JE05;
                        sV0997Over = SyogenApConst.FUEL_JC08;
                    }
                    else
                    {
                        // Also reached when none of the three columns exists in _dtCate, since all
                        // counts then stay 0.
                        sV0990Over = SyogenApConst.FUEL_WLTC;
                        sV0997Over = SyogenApConst.FUEL_JC08;
                    }

                    #endregion

                    #region 様式ごとによって別紙の表示内容が変わるため、ここで値をセットする。

                    // The header switch. Each case names the paper layout in the "Paper" column
                    // and calls the type-level setters with the sheet row and the type row i.
                    // Formats share papers in pairs: 01 and 04 use PL01GJ1, 02 and 05 use PL01GJ2,
                    // 03 and 06 use PL01GJ3, 10 and 12 use PL01GK1, and 11 and 13 use PL01GK2. The
                    // same switch is repeated for continuation sheets in the category loop, so any
                    // change here has to be made there too.
                    switch (format)
                    {
                        // Formats 01, 02 and 03 call SetNameKatashiki, which takes only the sheet
                        // row. Formats 04 to 06 call SetNameShingata in the same place. Format 16
                        // calls SetNameSeizoKatei in place of SetSyamei. Formats 07 to 15 call
                        // none of these name setters.
                        case "01":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GJ1;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetNameKatashiki(iPrtRowCnt);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            // SetFuelMode receives the two labels chosen above. Formats 03, 06,
                            // 09, 14, 15 and 16 do not call it in the header, although 03, 06 and
                            // 16 still pass the labels to SetNenpiritsu for each category.
                            SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                            break;
                        case "02":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GJ2;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetNameKatashiki(iPrtRowCnt);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                            break;
                        // Makes the same calls as 01 and 02 except that SetFuelMode is left out.
                        case "03":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GJ3;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetNameKatashiki(iPrtRowCnt);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            break;
                        // Formats 04 to 06 match 01 to 03 call for call, paper names included. The
                        // only difference in the header is SetNameShingata in place of
                        // SetNameKatashiki.
                        case "04":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GJ1;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetNameShingata(iPrtRowCnt);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                            break;
                        case "05":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GJ2;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetNameShingata(iPrtRowCnt);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                            break;
                        case "06":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GJ3;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetNameShingata(iPrtRowCnt);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            break;
                        // Formats 07 to 09 use the PL01GP papers and drop the name setter;
                        // otherwise their header calls match 01. Formats 07 and 08 call
                        // SetFuelMode, 09 does not.
                        case "07":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GP1;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                            break;
                        case "08":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GP2;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                            break;
                        case "09":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GP3;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            break;
                        // Formats 10 to 14 use the PL01GK papers with the same header calls as 07.
                        // Formats 10 to 13 set the fuel mode, 14 does not.
                        case "10":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GK1;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                            break;
                        case "11":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GK2;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                            break;
                        // Format 12 writes exactly what 10 writes, and 13 exactly what 11 writes.
                        // The per-category switch below also treats each pair identically.
                        case "12":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GK1;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                            break;
                        case "13":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GK2;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                            break;
                        case "14":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GK3;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            break;
                        // Format 15 is the only case that calls SetCylinderHairetsu, placed after
                        // SetSohaikiryo, and the only one that skips SetCarSyubetsu. It has no
                        // SetFuelMode call.
                        case "15":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GK4;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetSyamei(iPrtRowCnt, i);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetCylinderHairetsu(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            break;
                        // Format 16 uses PL01GS1 and replaces SetSyamei with SetNameSeizoKatei.
                        // Like 03, 06, 09, 14 and 15, it has no SetFuelMode call in the header.
                        case "16":
                            _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GS1;
                            SetSyameiTxt(iPrtRowCnt, i);
                            SetSyameiKatashiki(iPrtRowCnt, i);
                            SetNameSeizoKatei(iPrtRowCnt);
                            SetSeisakusyamei(iPrtRowCnt, i);
                            SetNenryoSyurui(iPrtRowCnt, i);
                            SetGendokiKatashiki(iPrtRowCnt, i);
                            SetSohaikiryo(iPrtRowCnt, i);
                            SetGasMode(iPrtRowCnt, i);
                            SetSyadai(iPrtRowCnt, i);
                            SetCarSyubetsu(iPrtRowCnt, i);
                            SetSyadaiDakoku(iPrtRowCnt, i);
                            SetSyadaiDakokuPos(iPrtRowCnt, i);
                            SetEngineDakoku(iPrtRowCnt, i);
                            SetEngineDakokuPos(iPrtRowCnt, i);
                            break;
                        // An unrecognised format code gets no "Paper" value and no header setters,
                        // only the RM030, AUTH, SPE and CHANGE values written above. Its category
                        // switch below does nothing either, yet its sheet rows are still appended
                        // to _dtPaper and passed to OutPut.
                        default:
                            break;
                    }
                    #endregion

                    #region 類別ごとの値をセットする

                    // Type-level engine classification values. Each non-empty one overrides the
                    // matching per-category V1300 or V1310 for every category of the type. When
                    // both are non-empty the engine key cannot change within the type, and only
                    // the three-per-sheet rule adds sheets.
                    string sM0130 = "";
                    string sM0140 = "";
                    // The Contains check keeps a missing column from throwing. A missing or empty
                    // value leaves the string empty, which the category loop reads as no override.
                    if (_dtType.Columns.Contains("M0130") && !string.IsNullOrEmpty(_dtType.Rows[i]["M0130"].ToString()))
                    {
                        sM0130 = _dtType.Rows[i]["M0130"].ToString();
                    }
                    if (_dtType.Columns.Contains("M0140") && !string.IsNullOrEmpty(_dtType.Rows[i]["M0140"].ToString()))
                    {
                        sM0140 = _dtType.Rows[i]["M0140"].ToString();
                    }

                    // Selects all categories of this type, ordered by G_V0030 through Select's
                    // sort argument. They are then re-sorted in place by the SorterCate comparer,
                    // and the order that leaves decides which slot each category fills and where
                    // sheet breaks fall.
                    DataRow[] drCates = _dtCate.Select(sCateWhere, SyogenApConst.G_V0030);
                    // Sorting must happen before the loop, because the engine-key break compares
                    // each category only with the one before it. Interleaved keys such as X, Y, X
                    // would give three separate sheets, not two.
                    Array.Sort<DataRow>(drCates, new SorterCate());

                    //1枚あたりの類別数
                    int iCateCnt = 0;
                    // blNewPage must start false for each type. The type's first sheet was already
                    // added above. A flag left true by the previous type's last category (for
                    // example its third) would add a second sheet at once and leave the first
                    // sheet with a header only.
                    blNewPage = false;
                    // The engine key is the two engine classification strings joined together. It
                    // is set from the first category and compared with each later one.
                    string sGendokiKey = "";
                    // Walks the sorted categories. With no categories the loop never runs, and the
                    // type keeps a single sheet with no engine classification and no category
                    // values.
                    for (int j = 0; j < drCates.Length; j++)
                    {
                        // GetCategoryIndex receives the category's three type keys and its G_V0030
                        // value. Its result is used as a row index into _dtCate.Rows, both here
                        // and by the per-category setters, so the setters read from _dtCate rather
                        // than from drCates.
                        iPrtRowCate = GetCategoryIndex(drCates[j][SyogenApConst.G_RV010].ToString(), drCates[j][SyogenApConst.G_RV020].ToString(), drCates[j][SyogenApConst.G_RV030].ToString(), drCates[j][SyogenApConst.G_V0030].ToString());

                        string sGendokiCate1 = "";
                        string sGendokiCate2 = "";
                        // Each engine classification part comes first from the type's M0130 or
                        // M0140 when non-empty, otherwise from this category's V1300 or V1310 in
                        // _dtCate, otherwise it is empty. The two parts are chosen independently,
                        // so one can be fixed by the type while the other varies by category.
                        if (!string.IsNullOrEmpty(sM0130))
                        {
                            sGendokiCate1 = sM0130;
                        }
                        else if (_dtCate.Columns.Contains("V1300") && !string.IsNullOrEmpty(_dtCate.Rows[iPrtRowCate]["V1300"].ToString()))
                        {
                            sGendokiCate1 = _dtCate.Rows[iPrtRowCate]["V1300"].ToString();
                        }
                        if (!string.IsNullOrEmpty(sM0140))
                        {
                            sGendokiCate2 = sM0140;
                        }
                        else if (_dtCate.Columns.Contains("V1310") && !string.IsNullOrEmpty(_dtCate.Rows[iPrtRowCate]["V1310"].ToString()))
                        {
                            sGendokiCate2 = _dtCate.Rows[iPrtRowCate]["V1310"].ToString();
                        }

                        // For the first category the key has just been set, so the change test
                        // that follows is false. The first category therefore always lands on the
                        // type's existing sheet in slot 0.
                        if (j == 0)
                        {
                            sGendokiKey = sGendokiCate1 + sGendokiCate2;
                            // Written onto the type's first sheet, which was added before this
                            // loop. Later engine keys are written onto the sheets that their
                            // change creates.
                            SetGendokiCate(iPrtRowCnt, sGendokiCate1, sGendokiCate2);
                        }
                        //原動機の区分が変わったら改ページ
                        if (!sGendokiKey.Equals(sGendokiCate1 + sGendokiCate2))
                        {
                            // An engine change forces a new sheet and restarts the slot count at
                            // 0, even when the current sheet still has free slots. Example: keys
                            // X, X, Y put the two X categories in slots 0 and 1, then Y starts a
                            // new sheet at slot 0. If the change coincides with a full sheet,
                            // blNewPage is already true and still only one sheet is added.
                            blNewPage = true;
                            sGendokiKey = sGendokiCate1 + sGendokiCate2;
                            // Only an engine change resets iCateCnt; a three-category break does
                            // not. For five categories with one key, the counts passed to the
                            // setters are 0, 1, 2 on the first sheet and 3, 4 on the second. The
                            // setters therefore receive a running count within the engine group.
                            iCateCnt = 0;
                        }

                        // blNewPage is true either because the engine group just changed or because
                        // the previous category filled the third slot of a sheet. Both cases need
                        // a fresh sheet before this category is written.
                        if (blNewPage)
                        {
                            // The continuation sheet is appended and iPrtRowCnt moved onto it
                            // before any value is written. All following setters, including the
                            // per-category ones for this category, then target the new row.
                            dr = _dtPaper.NewRow();
                            _dtPaper.Rows.Add(dr);
                            iPrtRowCnt++;

                            // The continuation sheet repeats the header values of the type's first
                            // sheet: the same RM030 rule and the same grid row for AUTH, SPE and
                            // CHANGE. Every sheet of a type thus carries the same header values.
                            if (string.IsNullOrEmpty(_dtType.Rows[i][SyogenApConst.G_RM030].ToString()))
                            {
                                _dtPaper.Rows[iPrtRowCnt][SyogenApConst.G_RM030] = "-";
                            }
                            if (dgvType5["AUTH", iType5Row].Value != null && !string.IsNullOrEmpty(dgvType5["AUTH", iType5Row].Value.ToString()))
                            {
                                _dtPaper.Rows[iPrtRowCnt]["AUTH"] = dgvType5["AUTH", iType5Row].Value;
                            }
                            else
                            {
                                _dtPaper.Rows[iPrtRowCnt]["AUTH"] = "-";
                            }
                            if (dgvType5["SPE", iType5Row].Value != null && !string.IsNullOrEmpty(dgvType5["SPE", iType5Row].Value.ToString()))
                            {
                                _dtPaper.Rows[iPrtRowCnt]["SPE"] = CheckUtil.ChangeEra(dgvType5["SPE", iType5Row].Value);
                            }
                            else
                            {
                                _dtPaper.Rows[iPrtRowCnt]["SPE"] = "-";
                            }
                            if (dgvType5["CHANGE", iType5Row].Value != null && !string.IsNullOrEmpty(dgvType5["CHANGE", iType5Row].Value.ToString()))
                            {
                                _dtPaper.Rows[iPrtRowCnt]["CHANGE"] = CheckUtil.ChangeEra(dgvType5["CHANGE", iType5Row].Value);
                            }
                            else
                            {
                                _dtPaper.Rows[iPrtRowCnt]["CHANGE"] = "-";
                            }

                            // A copy of the header switch above. It produces the same Paper value
                            // and header calls for the same format, so a continuation sheet has
                            // the same layout and header as the first sheet of its type. The two
                            // switches have to be kept identical.
                            switch (format)
                            {
                                case "01":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GJ1;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetNameKatashiki(iPrtRowCnt);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                                    break;
                                case "02":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GJ2;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetNameKatashiki(iPrtRowCnt);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                                    break;
                                case "03":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GJ3;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetNameKatashiki(iPrtRowCnt);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    break;
                                case "04":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GJ1;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetNameShingata(iPrtRowCnt);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                                    break;
                                case "05":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GJ2;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetNameShingata(iPrtRowCnt);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                                    break;
                                case "06":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GJ3;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetNameShingata(iPrtRowCnt);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    break;
                                case "07":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GP1;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                                    break;
                                case "08":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GP2;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                                    break;
                                case "09":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GP3;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    break;
                                case "10":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GK1;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                                    break;
                                case "11":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GK2;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                                    break;
                                case "12":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GK1;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                                    break;
                                case "13":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GK2;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    SetFuelMode(iPrtRowCnt, i, sV0990Over, sV0997Over);
                                    break;
                                case "14":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GK3;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    break;
                                case "15":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GK4;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetSyamei(iPrtRowCnt, i);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetCylinderHairetsu(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    break;
                                case "16":
                                    _dtPaper.Rows[iPrtRowCnt]["Paper"] = SyogenApConst.PAPER_NAME_PL01GS1;
                                    SetSyameiTxt(iPrtRowCnt, i);
                                    SetSyameiKatashiki(iPrtRowCnt, i);
                                    SetNameSeizoKatei(iPrtRowCnt);
                                    SetSeisakusyamei(iPrtRowCnt, i);
                                    SetNenryoSyurui(iPrtRowCnt, i);
                                    SetGendokiKatashiki(iPrtRowCnt, i);
                                    SetSohaikiryo(iPrtRowCnt, i);
                                    SetGasMode(iPrtRowCnt, i);
                                    SetSyadai(iPrtRowCnt, i);
                                    SetCarSyubetsu(iPrtRowCnt, i);
                                    SetSyadaiDakoku(iPrtRowCnt, i);
                                    SetSyadaiDakokuPos(iPrtRowCnt, i);
                                    SetEngineDakoku(iPrtRowCnt, i);
                                    SetEngineDakokuPos(iPrtRowCnt, i);
                                    break;
                                default:
                                    break;
                            }
                            // Written after the header so that the continuation sheet shows the
                            // current engine classification. After an engine change these are the
                            // new values; after a three-category break they equal the previous
                            // sheet's values.
                            SetGendokiCate(iPrtRowCnt, sGendokiCate1, sGendokiCate2);
                        }

                        // The per-category switch. Every setter receives the sheet row, the
                        // _dtCate row and the slot count. SetGasMode1035 also takes the type row
                        // i, and SetNenpiritsu also takes the two fuel labels. The format decides
                        // which setters run, so a field missing from a case is never written for
                        // that category.
                        switch (format)
                        {
                            // Formats 01 and 04 run identical lists. The gas setters come in
                            // pairs: SetHaisyutsuGas follows SetGasMode1035, and SetHaisyutsuGas11
                            // follows Set11Mode.
                            case "01":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimit(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisya(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJigyoyoTekihi(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                // The only per-category setter that takes the type row i as well
                                // as the category row.
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGas(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                Set11Mode(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGas11(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                // The same sV0990Over and sV0997Over are passed for every category
                                // of the type, since they were decided once from all of its
                                // categories.
                                SetNenpiritsu(iPrtRowCnt, iPrtRowCate, iCateCnt, sV0990Over, sV0997Over);
                                // SetHyphen is the last call in every format case, after all other
                                // setters for the slot. A setter added to a case runs after it if
                                // placed below it.
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Formats 02 and 05 add SetNidaiUchigawa and SetSaidaiSekisairyo, and
                            // use SetCarSojyuryoKaicon and SetAnteiKeisyaRenketsu where 01 and 04
                            // use SetCarSojyuryo and SetAnteiKeisya.
                            case "02":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNidaiUchigawa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimit(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiSekisairyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryoKaicon(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisyaRenketsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJigyoyoTekihi(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGas(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                Set11Mode(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGas11(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNenpiritsu(iPrtRowCnt, iPrtRowCate, iCateCnt, sV0990Over, sV0997Over);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Format 03 follows 02 but uses SetCarJyuryo4jiku and
                            // SetCarSojyuryo4jiku, and drops Set11Mode and SetHaisyutsuGas11. It
                            // still calls SetNenpiritsu, even though its header has no
                            // SetFuelMode. Format 06 runs exactly this list.
                            case "03":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNidaiUchigawa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo4jiku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimit(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiSekisairyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryo4jiku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisyaRenketsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJigyoyoTekihi(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGas(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNenpiritsu(iPrtRowCnt, iPrtRowCate, iCateCnt, sV0990Over, sV0997Over);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Runs the same list as 01; formats 01 and 04 differ only in the
                            // header name setter.
                            case "04":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimit(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisya(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJigyoyoTekihi(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGas(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                Set11Mode(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGas11(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNenpiritsu(iPrtRowCnt, iPrtRowCate, iCateCnt, sV0990Over, sV0997Over);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Runs the same list as 02.
                            case "05":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNidaiUchigawa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimit(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiSekisairyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryoKaicon(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisyaRenketsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJigyoyoTekihi(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGas(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                Set11Mode(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGas11(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNenpiritsu(iPrtRowCnt, iPrtRowCate, iCateCnt, sV0990Over, sV0997Over);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Runs the same list as 03.
                            case "06":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNidaiUchigawa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo4jiku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimit(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiSekisairyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryo4jiku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisyaRenketsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJigyoyoTekihi(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGas(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNenpiritsu(iPrtRowCnt, iPrtRowCate, iCateCnt, sV0990Over, sV0997Over);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Formats 07 to 09 carry the same vehicle fields as 01 to 03, but move
                            // the gas setters after SetKasoku and use the BL variants. That means
                            // SetGasMode1035 and SetHaisyutsuGasBL, followed in 07 and 08 by
                            // Set11Mode and SetHaisyutsuGasBL11.
                            case "07":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimit(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisya(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJigyoyoTekihi(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                // In formats 07 to 15 the gas setters run after the dimension and
                                // wheel setters, whereas in 01 to 06 and 16 they follow
                                // SetSoonKisei.
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGasBL(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                Set11Mode(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGasBL11(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNenpiritsu(iPrtRowCnt, iPrtRowCate, iCateCnt, sV0990Over, sV0997Over);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Format 08 changes 07 in the same four ways that 02 changes 01: it
                            // adds SetNidaiUchigawa and SetSaidaiSekisairyo, and uses
                            // SetCarSojyuryoKaicon and SetAnteiKeisyaRenketsu.
                            case "08":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNidaiUchigawa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimit(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiSekisairyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryoKaicon(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisyaRenketsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJigyoyoTekihi(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGasBL(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                Set11Mode(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGasBL11(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNenpiritsu(iPrtRowCnt, iPrtRowCate, iCateCnt, sV0990Over, sV0997Over);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Format 09 is 08's list with SetCarJyuryo4jiku and
                            // SetCarSojyuryo4jiku in place of SetCarJyuryo and
                            // SetCarSojyuryoKaicon. It ends after SetHaisyutsuGasBL, with no
                            // Set11Mode, SetHaisyutsuGasBL11 or SetNenpiritsu; its header has no
                            // SetFuelMode either.
                            case "09":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNidaiUchigawa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo4jiku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimit(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiSekisairyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryo4jiku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisyaRenketsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJigyoyoTekihi(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGasBL(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Formats 10 and 12 drop SetJosyaLimit and SetJigyoyoTekihi from 07's
                            // list and call SetJosyaLimitBL after SetJikukyo instead. They keep
                            // Set11Mode but not SetHaisyutsuGasBL11 before SetNenpiritsu.
                            case "10":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisya(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                // SetJosyaLimitBL is called only by formats 10, 12 and 15, each
                                // time between SetJikukyo and SetSyarinHairetsu.
                                SetJosyaLimitBL(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGasBL(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                Set11Mode(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNenpiritsu(iPrtRowCnt, iPrtRowCate, iCateCnt, sV0990Over, sV0997Over);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Formats 11 and 13 take 08's weight setters but use SetJosyaLimitJoyo
                            // in place of SetJosyaLimit and plain SetAnteiKeisya instead of the
                            // Renketsu one. They drop SetJigyoyoTekihi and end like 10, with
                            // Set11Mode and SetNenpiritsu.
                            case "11":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNidaiUchigawa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                // SetJosyaLimitJoyo is called only by formats 11, 13 and 14.
                                SetJosyaLimitJoyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiSekisairyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryoKaicon(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisya(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGasBL(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                Set11Mode(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNenpiritsu(iPrtRowCnt, iPrtRowCate, iCateCnt, sV0990Over, sV0997Over);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Runs the same list as 10.
                            case "12":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisya(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimitBL(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGasBL(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                Set11Mode(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNenpiritsu(iPrtRowCnt, iPrtRowCate, iCateCnt, sV0990Over, sV0997Over);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Runs the same list as 11.
                            case "13":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNidaiUchigawa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimitJoyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiSekisairyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryoKaicon(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisya(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGasBL(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                Set11Mode(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNenpiritsu(iPrtRowCnt, iPrtRowCate, iCateCnt, sV0990Over, sV0997Over);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Format 14 is 11's list with SetCarJyuryo4jiku and
                            // SetCarSojyuryo4jiku, and without Set11Mode and SetNenpiritsu.
                            // Neither its header nor its categories receive the fuel labels.
                            case "14":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNidaiUchigawa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo4jiku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimitJoyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiSekisairyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryo4jiku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisya(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGasBL(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Format 15 has the shortest list. It has no SetNidaiUchigawa,
                            // SetJosyaLimit, SetJosyaLimitJoyo, SetJigyoyoTekihi, SetSoonKisei,
                            // SetYouto, SetKasoku or SetNenpiritsu.
                            case "15":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo4jiku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                // SetSaidaiSekisairyoFive and SetCarSojyuryo4jikuonly are called
                                // only in this case.
                                SetSaidaiSekisairyoFive(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryo4jikuonly(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisya(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimitBL(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGasBL(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // Format 16 runs 03's list in the same order, then adds
                            // SetSyaryoSaidai, SetSaisyoSyaryo and SetSyaryoKyoyo, which no other
                            // format calls, before SetHyphen.
                            case "16":
                                SetRuibetsuNo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetRuibetsuShiyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKeijo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNidaiUchigawa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarJyuryo4jiku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJosyaLimit(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiSekisairyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetCarSojyuryo4jiku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetAnteiKeisyaRenketsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJigyoyoTekihi(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaikoSyutsuryoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaidaiTorque(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSoonKisei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetGasMode1035(iPrtRowCnt, i, iPrtRowCate, iCateCnt);
                                SetHaisyutsuGas(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTsusyomei(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetYouto(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyataiKatashiki(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNagasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHaba(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetTakasa(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetJikukyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyarinHairetsu(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetKasoku(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetNenpiritsu(iPrtRowCnt, iPrtRowCate, iCateCnt, sV0990Over, sV0997Over);
                                SetSyaryoSaidai(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSaisyoSyaryo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetSyaryoKyoyo(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                SetHyphen(iPrtRowCnt, iPrtRowCate, iCateCnt);
                                break;
                            // An unknown format writes no category values, but the slot count
                            // still advances below. Sheet breaks therefore still happen every
                            // three categories and on engine changes.
                            default:
                                break;
                        }

                        //3類別ごとに改ページ
                        iCateCnt++;
                        // Example: after the third category of a group iCateCnt is 3, so the
                        // fourth category gets a new sheet; after the sixth it is 6, and the
                        // seventh starts a third sheet. If the last category of a type sets the
                        // flag, no empty sheet is added, because the loop ends and the flag is
                        // cleared before the next type.
                        blNewPage = iCateCnt % 3 == 0;
                    }

                    #endregion
                }

                #endregion
                // Reached only after every type has been laid out without an exception. The whole
                // of _dtPaper is then output in one call with the corOutput.corOutputPrinter mode.
                OutPut(corOutput.corOutputPrinter);
            }
            catch (Exception ex)
            {
                // The user sees only a fixed failure message, while the exception itself goes to
                // Logger.WriteError. Any sheets already built stay in _dtPaper until the next
                // click clears them.
                MessageBox.Show("印刷処理に失敗しました。", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.WriteError(ex);
            }
            finally
            {
                // Runs on success, on failure and on the early return for empty input, so the wait
                // cursor set at the start never stays on.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

        }

        #endregion
    }
}
