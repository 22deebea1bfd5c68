/*
 * Fills the per-page print table _dtPaper from category rows in _dtCate, and for the gas mode also
 * from _dtType and three code lookup tables, then prints every page row. Each Set method copies
 * one or more source columns into a position-suffixed column of one page row. When the column is
 * absent or the cell is empty, it writes "-" instead. OutPut then opens, for each _dtPaper row,
 * the form file named in its Paper column and copies every column whose name matches a form
 * object. It prints each page between pUtil.OutStart and OutEnd. The page rows and their target
 * columns must already exist, because the setters only assign through the row and column indexers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;
using SyogenAp.Common;

namespace SyogenAp.SyogenApForm.Base
{
    /// <summary>
    /// FrmBase の概要の説明です。
    /// </summary>
    /// <remarks>
    /// 日付　：2008/05/12<br />
    /// </remarks>
    public partial class FrmBase : System.Windows.Forms.Form
    {
        #region 印刷データ作成

        /// <summary>
        /// 車両系統
        /// </summary>
        /// <param name="pageNo">作成中のページNo</param>
        /// <param name="index">参照する車種毎区分行</param>
        /// <param name="paperPos">ページ内の位置(1-3)</param>
        private void SetSyarinHairetsu(int pageNo, int index, int paperPos)
        {
            // The Contains check runs first, so a category table without V0840 gets "-" instead of
            // an exception from the row indexer. A DBNull cell becomes an empty string through
            // ToString and also gets "-".
            if (_dtCate.Columns.Contains("V0840")
                && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0840"].ToString()))
            {
                // paperPos 1, 2 and 3 become suffixes 1, 2 and 0, so the third entry on a page
                // lands in V0840_0 and the first in V0840_1.
                _dtPaper.Rows[pageNo]["V0840_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0840"].ToString();
            }
            else
            {
                // The slot is always overwritten, so a missing value prints as "-" rather than
                // leaving whatever the page row held before.
                _dtPaper.Rows[pageNo]["V0840_" + (paperPos % 3).ToString()] = "-";
            }
        }

        /// <summary>
        /// 加速装置型式
        /// </summary>
        /// <param name="pageNo">作成中のページNo</param>
        /// <param name="index">参照する車種毎区分行</param>
        /// <param name="paperPos">ページ内の位置(1-3)</param>
        private void SetKasoku(int pageNo, int index, int paperPos)
        {
            //加速装置型式
            if (_dtCate.Columns.Contains("V0980")
                && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0980"].ToString()))
            {
                // This follows the same rule as the vehicle series column: a present, non-empty
                // V0980 is copied as text, and anything else prints as "-".
                _dtPaper.Rows[pageNo]["V0980_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0980"].ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0980_" + (paperPos % 3).ToString()] = "-";
            }
        }

        /// <summary>
        /// 燃料消費率
        /// </summary>
        /// <param name="pageNo">作成中のページNo</param>
        /// <param name="index">参照する車種毎区分行</param>
        /// <param name="paperPos">ページ内の位置(1-3)</param>
        /// <param name="fuel_up">燃料消費率：上</param>
        /// <param name="fuel_down">燃料消費率：下</param>
        private void SetNenpiritsu(int pageNo, int index, int paperPos, string fuel_up, string fuel_down)
        {
            #region 燃料消費率 上

            // fuel_up chooses which source column feeds the upper slot, and the target is always
            // V0990_n. For example, fuel_up equal to FUEL_JC08 with paperPos 2 copies V0995 into
            // V0990_2.
            if (fuel_up == SyogenApConst.FUEL_1015)
            {   //10･15
                if (_dtCate.Columns.Contains("V0990")
                    && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0990"].ToString()))
                {
                    _dtPaper.Rows[pageNo]["V0990_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0990"].ToString();
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0990_" + (paperPos % 3).ToString()] = "-";
                }
            }
            else if (fuel_up == SyogenApConst.FUEL_JC08)
            {   //JC08
                if (_dtCate.Columns.Contains("V0995")
                    && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0995"].ToString()))
                {
                    // The source and target names differ here: the V0995 value is written under
                    // the V0990 slot because this is the upper line.
                    _dtPaper.Rows[pageNo]["V0990_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0995"].ToString();
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0990_" + (paperPos % 3).ToString()] = "-";
                }
            }
            else if (fuel_up == SyogenApConst.FUEL_WLTC)
            {   //WLTC
                if (_dtCate.Columns.Contains("V0996")
                    && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0996"].ToString()))
                {
                    // The WLTC branch reads V0996 and still writes the upper V0990 slot.
                    _dtPaper.Rows[pageNo]["V0990_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0996"].ToString();
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0990_" + (paperPos % 3).ToString()] = "-";
                }
            }
            else if (fuel_up == SyogenApConst.FUEL_JE05)
            {   //JE05
                if (_dtCate.Columns.Contains("V0997")
                    && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0997"].ToString()))
                {
                    // The JE05 branch reads V0997 into the same upper slot.
                    _dtPaper.Rows[pageNo]["V0990_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0997"].ToString();
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0990_" + (paperPos % 3).ToString()] = "-";
                }
            }
            else
            {   //それ以外の場合(どれでもない場合)
                // A fuel_up matching none of the four constants, including null or empty, prints
                // "-", so the upper slot is filled on every call.
                _dtPaper.Rows[pageNo]["V0990_" + (paperPos % 3).ToString()] = "-";
            }
            #endregion

            #region 燃料消費率 下

            // The lower slot V0995_n uses the same four-way choice, driven by fuel_down. If
            // fuel_up and fuel_down name the same cycle, both slots show the same source value.
            if (fuel_down == SyogenApConst.FUEL_1015)
            {
                if (_dtCate.Columns.Contains("V0990")
                    && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0990"].ToString()))
                {
                    _dtPaper.Rows[pageNo]["V0995_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0990"].ToString();
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0995_" + (paperPos % 3).ToString()] = "-";
                }
            }
            else if (fuel_down == SyogenApConst.FUEL_JC08)
            {
                if (_dtCate.Columns.Contains("V0995")
                    && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0995"].ToString()))
                {
                    _dtPaper.Rows[pageNo]["V0995_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0995"].ToString();
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0995_" + (paperPos % 3).ToString()] = "-";
                }
            }
            else if (fuel_down == SyogenApConst.FUEL_WLTC)
            {
                if (_dtCate.Columns.Contains("V0996")
                    && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0996"].ToString()))
                {
                    _dtPaper.Rows[pageNo]["V0995_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0996"].ToString();
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0995_" + (paperPos % 3).ToString()] = "-";
                }
            }
            else if (fuel_down == SyogenApConst.FUEL_JE05)
            {
                if (_dtCate.Columns.Contains("V0997")
                    && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0997"].ToString()))
                {
                    _dtPaper.Rows[pageNo]["V0995_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0997"].ToString();
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V0995_" + (paperPos % 3).ToString()] = "-";
                }
            }
            else
            {
                // An unmatched fuel_down likewise leaves "-" in the lower slot.
                _dtPaper.Rows[pageNo]["V0995_" + (paperPos % 3).ToString()] = "-";
            }
            #endregion
        }

        /// <summary>
        /// 排出ガス　最大毛〜一酸化窒素
        /// </summary>
        /// <param name="pageNo">作成中のページNo</param>
        /// <param name="index">参照する車種毎区分行</param>
        /// <param name="paperPos">ページ内の位置(1-3)</param>
        private void SetHaisyutsuGasBL(int pageNo, int index, int paperPos)
        {

            //最大毛筆数
            if (_dtCate.Columns.Contains("V1040")
                && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1040"].ToString()))
            {
                // Each of the five columns here (V1040, V1060, V1080, V1100 and V1120) is checked
                // on its own. One missing column gives "-" for that slot only and does not affect
                // the others.
                _dtPaper.Rows[pageNo]["V1040_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V1040"].ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1040_" + (paperPos % 3).ToString()] = "-";
            }

            //炭化水素
            if (_dtCate.Columns.Contains("V1060")
                && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1060"].ToString()))
            {
                // V1060 and V1080 are separate source columns, each copied to its own slot under
                // the same name plus the position suffix.
                _dtPaper.Rows[pageNo]["V1060_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V1060"].ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1060_" + (paperPos % 3).ToString()] = "-";
            }

            //炭化水素
            if (_dtCate.Columns.Contains("V1080")
                && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1080"].ToString()))
            {
                _dtPaper.Rows[pageNo]["V1080_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V1080"].ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1080_" + (paperPos % 3).ToString()] = "-";
            }

            //一酸化炭素
            if (_dtCate.Columns.Contains("V1100")
                && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1100"].ToString()))
            {
                _dtPaper.Rows[pageNo]["V1100_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V1100"].ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1100_" + (paperPos % 3).ToString()] = "-";
            }
            //窒素酸化物
            if (_dtCate.Columns.Contains("V1120")
                && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1120"].ToString()))
            {
                _dtPaper.Rows[pageNo]["V1120_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V1120"].ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1120_" + (paperPos % 3).ToString()] = "-";
            }


        }

        /// <summary>
        /// 排出ガス粒子状物質〜一酸化窒素
        /// </summary>
        /// <param name="pageNo">作成中のページNo</param>
        /// <param name="index">参照する車種毎区分行</param>
        /// <param name="paperPos">ページ内の位置(1-3)</param>
        private void SetHaisyutsuGasBL11(int pageNo, int index, int paperPos)
        {

            //粒子状物質
            if (_dtCate.Columns.Contains("V1140")
                && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1140"].ToString()))
            {
                // The four columns V1140, V1160, V1180 and V1200 are checked independently with
                // the same copy-or-hyphen rule.
                _dtPaper.Rows[pageNo]["V1140_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V1140"].ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1140_" + (paperPos % 3).ToString()] = "-";
            }

            //浮遊粒子状物質
            if (_dtCate.Columns.Contains("V1160")
                && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1160"].ToString()))
            {
                _dtPaper.Rows[pageNo]["V1160_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V1160"].ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1160_" + (paperPos % 3).ToString()] = "-";
            }

            //窒素酸化物
            if (_dtCate.Columns.Contains("V1180")
                && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1180"].ToString()))
            {
                _dtPaper.Rows[pageNo]["V1180_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V1180"].ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1180_" + (paperPos % 3).ToString()] = "-";
            }

            //一酸化窒素
            if (_dtCate.Columns.Contains("V1200")
                && !string.IsNullOrEmpty(_dtCate.Rows[index]["V1200"].ToString()))
            {
                _dtPaper.Rows[pageNo]["V1200_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V1200"].ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["V1200_" + (paperPos % 3).ToString()] = "-";
            }
        }


        /// <summary>
        /// 排出ガス基本乗車重量BL
        /// </summary>
        /// <param name="pageNo">作成中のページNo</param>
        /// <param name="index">参照する車種毎区分行</param>
        /// <param name="paperPos">ページ内の位置(1-3)</param>
        private void SetJosyaLimitBL(int pageNo, int index, int paperPos)
        {
            // Only V0520 is copied here, to V0520_n, using the same copy-or-hyphen rule.
            if (_dtCate.Columns.Contains("V0520")
                && !string.IsNullOrEmpty(_dtCate.Rows[index]["V0520"].ToString()))
            {
                _dtPaper.Rows[pageNo]["V0520_" + (paperPos % 3).ToString()] = _dtCate.Rows[index]["V0520"].ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["V0520_" + (paperPos % 3).ToString()] = "-";
            }
        }
        /// <summary>
        /// 排出ガスモード
        /// </summary>
        /// <param name="pageNo">作成中のページNo</param>
        /// <param name="typeIndex">参照する車種行</param>
        /// <param name="cateIndex">参照する車種毎区分行</param>
        /// <param name="paperPos">ページ内の位置(1-3)</param>
        private void SetGasMode1035(int pageNo, int typeIndex, int cateIndex, int paperPos)
        {

            // There are three sources in priority order. First V1035 is looked up in
            // _dtGasModeCode, else V1036 in _dtGasModeCodeWmtc, else the prefix of the type row's
            // G_RM020 in _dtGas. Every branch writes the same V1035TXT_n slot, and its text always
            // ends in "モード".
            if (_dtCate.Columns.Contains("V1035")
                && !_dtCate.Rows[cateIndex]["V1035"].ToString().Equals(""))
            {
                // The filter matches Code against the cell text as a string literal. If several
                // rows match, only the first row's Name is used.
                DataRow[] modeRows = _dtGasModeCode.Select("Code = '" + _dtCate.Rows[cateIndex]["V1035"].ToString() + "'");
                if (modeRows.Length > 0)
                {
                    _dtPaper.Rows[pageNo]["V1035TXT_" + (paperPos % 3).ToString()] = modeRows[0]["Name"] + "モード";
                }
                else
                {
                    // A code with no matching lookup row still prints the bare suffix "モード" rather
                    // than "-".
                    _dtPaper.Rows[pageNo]["V1035TXT_" + (paperPos % 3).ToString()] = "モード";
                }
                //晩藩の区分に従って設定する
            }
            else if (_dtCate.Columns.Contains("V1036")
                && !_dtCate.Rows[cateIndex]["V1036"].ToString().Equals(""))
            {
                // This branch is reached only when V1035 is absent or empty, so V1035 wins
                // whenever both codes are filled.
                DataRow[] modeRows = _dtGasModeCodeWmtc.Select("Code = '" + _dtCate.Rows[cateIndex]["V1036"].ToString() + "'");
                if (modeRows.Length > 0)
                {
                    _dtPaper.Rows[pageNo]["V1035TXT_" + (paperPos % 3).ToString()] = modeRows[0]["Name"] + "モード";
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V1035TXT_" + (paperPos % 3).ToString()] = "モード";
                }
            }
            else
            {
                //晩藩の区分が入ってない場合、燃料の欄から上から1桁取得する
                int splitIndex = _dtType.Rows[typeIndex][SyogenApConst.G_RM020].ToString().IndexOf('-');
                // IndexOf finds the first '-', so only the text before it is used. A leading '-'
                // gives splitIndex 0 and an empty code.
                if (splitIndex != -1)
                {
                    // For example, a G_RM020 of "X-Y" gives splitIndex 1 and gasCode "X". Text
                    // with no '-' skips the lookup and prints only "モード".
                    string gasCode = _dtType.Rows[typeIndex][SyogenApConst.G_RM020].ToString().Substring(0, splitIndex);
                    // This fallback reads the type row at typeIndex, not the category row. The
                    // caller must pass both indexes for the same vehicle.
                    DataRow[] gasRows = _dtGas.Select("Code = '" + gasCode + "'");
                    // Both outcomes end in "モード"; a match only adds the looked-up Name in front of
                    // it.
                    if (gasRows.Length == 0) {
                        _dtPaper.Rows[pageNo]["V1035TXT_" + (paperPos % 3).ToString()] = "モード";
                    } else {
                        _dtPaper.Rows[pageNo]["V1035TXT_" + (paperPos % 3).ToString()] = gasRows[0]["Name"] + "モード";
                    }
                }
                else
                {
                    _dtPaper.Rows[pageNo]["V1035TXT_" + (paperPos % 3).ToString()] = "モード";
                }
            }
        }

        /// <summary>
        /// 排出ガス特別減免
        /// </summary>
        /// <param name="pageNo">作成中のページNo</param>
        /// <param name="index">参照する車種毎区分行</param>
        /// <param name="paperPos">ページ内の位置(1-3)</param>
        private void Set11Mode(int pageNo, int index, int paperPos)
        {
            // This writes the fixed label to MODETXT_n and does not read the category row given by
            // index.
            _dtPaper.Rows[pageNo]["MODETXT_" + (paperPos % 3).ToString()] = "11  モード";
        }

        /// <summary>
        /// 排出ガス特別減免
        /// </summary>
        /// <param name="pageNo">作成中のページNo</param>
        /// <param name="index">参照する車種毎区分行</param>
        /// <param name="paperPos">ページ内の位置(1-3)</param>
        private void SetHyphen(int pageNo, int index, int paperPos)
        {
            // Seven text slots, TEXT1_n to TEXT7_n, get "-" for the given position without reading
            // _dtCate.
            _dtPaper.Rows[pageNo]["TEXT1_" + (paperPos % 3).ToString()] = "-";
            _dtPaper.Rows[pageNo]["TEXT2_" + (paperPos % 3).ToString()] = "-";
            _dtPaper.Rows[pageNo]["TEXT3_" + (paperPos % 3).ToString()] = "-";
            _dtPaper.Rows[pageNo]["TEXT4_" + (paperPos % 3).ToString()] = "-";
            _dtPaper.Rows[pageNo]["TEXT5_" + (paperPos % 3).ToString()] = "-";
            _dtPaper.Rows[pageNo]["TEXT6_" + (paperPos % 3).ToString()] = "-";
            _dtPaper.Rows[pageNo]["TEXT7_" + (paperPos % 3).ToString()] = "-";
        }

        /// <summary>
        /// 原動機型式
        /// </summary>
        /// <param name="pageNo">作成中のページNo</param>
        /// <param name="egForm">原動機型式</param>
        /// <param name="egMakerName">原動機製作者名</param>
        private void SetGendokiCate(int pageNo, string egForm, string egMakerName)
        {
            // The text is built as maker name, a CRLF line break, then the engine form. For
            // example, maker "M" with form "F" gives "M\r\nF", maker alone gives "M\r\n" with a
            // trailing break, and form alone gives "F".
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(egMakerName))
            {
                sb.Append(egMakerName);
                sb.Append("\r\n");

            }
            if (!string.IsNullOrEmpty(egForm))
            {
                sb.Append(egForm);

            }
            // "-" is written only when both inputs are null or empty.
            if (sb.Length != 0)
            {
                // M0130TXT has no position suffix, so a page holds one engine entry, and a later
                // call for the same page overwrites it.
                _dtPaper.Rows[pageNo]["M0130TXT"] = sb.ToString();
            }
            else
            {
                _dtPaper.Rows[pageNo]["M0130TXT"] = "-";
            }
        }

        #endregion

        #region 印刷処理

        /// <summary>
        /// 印刷処理
        /// </summary>
        /// <param name="outPut">帳票出力方法</param>
        private void OutPut(CoReports.corOutput outPut)
        {
            // isPrinting records that the page loop was entered, so the error path knows to abort
            // the document. isOutPutFormActive records whether crForm currently holds an open
            // form.
            int err = 0;
            bool isError = false;
            bool isPrinting = false;
            bool isOutPutFormActive = false;


            // An Initialize failure only shows a message, and processing still continues into
            // OutStart.
            err = SyogenAp.Common.PrintUtil.crDraw.Initialize();
            if (err != 0)
            {
                pUtil.ErrorMessage("Err:Initialize(", err);
            }
            // A non-zero OutStart result skips every page. Because isPrinting stays false, the
            // error block then issues no abort.
            err = pUtil.OutStart(progressBar1, "", "temp", "temp", outPut);
            if (err != 0)
            {
                //corUserCancelの場合は、以下のエラーに弾かれる
                isError = true;
            }
            else
            {
                //印刷処理
                for (int i = 0; i < _dtPaper.Rows.Count; i++)
                {
                    isPrinting = true;
                    // The previous page's form is closed before the next one is opened.
                    if (isOutPutFormActive)
                    {
                        SyogenAp.Common.PrintUtil.crForm.Close();
                    }
                    // The form file is opened from the PRINT folder relative to the working
                    // directory, using the page row's Paper value, so each page row can use a
                    // different layout.
                    SyogenAp.Common.PrintUtil.crForm = SyogenAp.Common.PrintUtil.crDraw.OpenForm(@".\PRINT\" + _dtPaper.Rows[i]["Paper"].ToString());
                    isOutPutFormActive = true;
                    SyogenAp.Common.PrintUtil.crForm.ClearAllFields();
                    //専用の様式に印字する記載項目データを設定する。
                    for (int j = 0; j < SyogenAp.Common.PrintUtil.crForm.CrObjects.Count; j++)
                    {
                        // Fields are matched by name: a form object named V0840_1 receives the
                        // V0840_1 cell of this page row. Form objects without a same-named column
                        // are not set here, and extra columns are ignored.
                        if (_dtPaper.Columns.Contains(SyogenAp.Common.PrintUtil.crForm.CrObjects[j].Name))
                        {
                            // Every value is written as text through ToString, so a DBNull cell
                            // becomes an empty field.
                            SyogenAp.Common.PrintUtil.crForm.CrObjects[j].Text = _dtPaper.Rows[i][SyogenAp.Common.PrintUtil.crForm.CrObjects[j].Name].ToString();
                        }

                    }
                    // A failed PrintOut stops the loop. The Close below still runs, and the
                    // document is aborted in the error block instead of ended.
                    err = SyogenAp.Common.PrintUtil.crForm.PrintOut();
                    if (err != 0)
                    {
                        // The shared error helper is given the printer call's label and its return
                        // code.
                        pUtil.ErrorMessage("Err:PrintOut(", err);
                        isError = true;
                        break;
                    }

                }
                // This closes the form opened for the last page; earlier pages' forms were closed
                // in the loop.
                SyogenAp.Common.PrintUtil.crForm.Close();
                isOutPutFormActive = false;
                // When a page failed, OutEnd is skipped by forcing err to 0. isError is already
                // true, so the block below still aborts the document.
                err = isError ? 0 : pUtil.OutEnd(progressBar1, outPut);
                if (err != 0)
                {
                    isError = true;
                }
                else
                {
                    isOutPutFormActive = false;
                }
            }
            // Both the OutStart failure and a page failure arrive here; a failed OutEnd also sets
            // isError.
            if (isError)
            {
                //corUserCancelとエラー時はここに来る。
                //帳票出力中なら停止させる。
                if (isPrinting)
                {
                    // AbortDocument runs only when the page loop was entered, so it is never
                    // called after a failed OutStart.
                    SyogenAp.Common.PrintUtil.crDraw.AbortDocument();
                    // The progress bar is hidden here only on the abort path.
                    progressBar1.Visible = false;
                }
                // The form is always closed before this point, so this branch does not run in
                // practice.
                if (isOutPutFormActive)
                {
                    SyogenAp.Common.PrintUtil.crForm.Close();
                    isOutPutFormActive = false;
                    return;
                }
            }
            else
            {
                // On success the flags are reset, and nothing else is done after OutEnd.
                isPrinting = false;
            }
        }

        #endregion

        #region 一時フォーム クリーンアップ

        /// <summary>
        /// The designer component container is disposed only on an explicit Dispose (disposing
        /// true), and the base Form then releases its own resources in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
