/*
 * Copies one row of the category table _dtCate, chosen by the index _selectCateRow, into the
 * form's text boxes, one box per column key. Each key has its own block. When the column exists
 * and its cell renders as a non-empty string, the box gets that string; otherwise the box is
 * cleared, so text from an earlier row never survives. Nine keys also fill a companion dsp box by
 * looking the code up in a Code/Name lookup table, which yields the matching Name, a blank for an
 * unknown code, or the fixed text "設定不要" when no code is present. After every box is written,
 * cmbV0280 is bound to _dtCarFrame; when _dtCate is null nothing on the form changes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyogenAp.Common;

namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : Form
    {
        /// <summary>
        /// 選択中のカテゴリデータを画面に設定する
        /// </summary>
        private void SetCateData()
        {
            // The null check is the only guard for the whole method: with no category table
            // loaded, every box keeps whatever it showed before and the combo is not rebound.
            // Inside the guard, each block tests Columns.Contains before touching a cell. Because
            // && short-circuits, a missing column never reaches the row indexer. Whenever a listed
            // column does exist, _selectCateRow must be a valid index into _dtCate.Rows, since the
            // DataRowCollection indexer throws for an out-of-range position.
            if (_dtCate != null)
            {
                //畑番 
                if (_dtCate.Columns.Contains((SyogenApConst.G_RV010)) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][SyogenApConst.G_RV010].ToString()))
                {
                    // The column name comes from the SyogenApConst constant rather than a literal,
                    // so renaming the column there changes which cell is read here. A DBNull cell
                    // turns into an empty string through ToString and so takes the clearing branch
                    // below. A cell holding only spaces is not empty, so it is copied as spaces.
                    tbxRV010.Text = _dtCate.Rows[_selectCateRow][SyogenApConst.G_RV010].ToString();
                }
                else
                {
                    // Clearing is needed because the same boxes are reused for every selected row.
                    // Without it, moving from a row that has this value to one that lacks the
                    // column would leave the old text on screen.
                    tbxRV010.Text = "";
                }

                //特記回転数 
                if (_dtCate.Columns.Contains((SyogenApConst.G_RV020)) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][SyogenApConst.G_RV020].ToString()))
                {
                    // Same rule as the block above, keyed by the second SyogenApConst constant.
                    // Numeric or date cells are shown through plain ToString, so they appear in
                    // the current culture's default format, not a fixed one.
                    tbxRV020.Text = _dtCate.Rows[_selectCateRow][SyogenApConst.G_RV020].ToString();
                }
                else
                {
                    // Reached both when the column is absent and when the cell is DBNull or an
                    // empty string; the two cases look the same on screen.
                    tbxRV020.Text = "";
                }

                //車型式 
                if (_dtCate.Columns.Contains(("V0010")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0010")].ToString()))
                {
                    // From here on the column keys are string literals. Each block reads the cell
                    // twice, once in the test and once here, and both reads use the same row
                    // index, so the text shown is exactly what passed the emptiness test.
                    tbxV0010.Text = _dtCate.Rows[_selectCateRow][("V0010")].ToString();
                }
                else
                {
                    // Resets the box for a row without this value, so an earlier selection's text
                    // is not shown against the new row.
                    tbxV0010.Text = "";
                }

                //商品 
                if (_dtCate.Columns.Contains(("V0020")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0020")].ToString()))
                {
                    // The code box must be written before the lookup below, because the filter
                    // expression is built from tbxV0020.Text rather than from the cell, so the
                    // lookup always matches what the user sees.
                    tbxV0020.Text = _dtCate.Rows[_selectCateRow][("V0020")].ToString();
                    // DataTable.Select with the filter "Code = '<text>'" returns the matching rows
                    // of _dtDeliveryInfo. That table must be non-null and have a Code column
                    // whenever this branch runs, or Select fails. Example: text A1 builds the
                    // filter Code = 'A1'; one matching row gives Length 1 and the Name is shown.
                    if (_dtDeliveryInfo.Select("Code = '" + tbxV0020.Text + "'").Length != 0)
                    {
                        // When several lookup rows share the code, only the first returned row
                        // supplies the Name. The lookup table also needs a Name column, since it
                        // is read by name here.
                        tbxV0020dsp.Text = _dtDeliveryInfo.Select("Code = '" + tbxV0020.Text + "'")[0]["Name"].ToString();
                    }
                    else
                    {
                        // A code that is present but not in the lookup table leaves the
                        // description blank. This differs from the "設定不要" shown when there is no
                        // code at all, so the two cases can be told apart on screen.
                        tbxV0020dsp.Text = "";
                    }
                }
                else
                {
                    // Both the code box and its description box are reset together here, so a
                    // description from the previous row can never sit next to an empty code.
                    tbxV0020.Text = "";
                    // The fixed text marks this item as having no code in the selected row,
                    // whether because the column is missing from _dtCate or because the cell is
                    // empty.
                    tbxV0020dsp.Text = "設定不要";
                }

                //Ｑ検査 
                if (_dtCate.Columns.Contains(("V0030")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0030")].ToString()))
                {
                    // Plain copy with no lookup. For example, an integer cell 5 is shown as 5, and
                    // a DBNull cell goes to the else branch.
                    tbxV0030.Text = _dtCate.Rows[_selectCateRow][("V0030")].ToString();
                }
                else
                {
                    // Clears a value left from the previously selected row.
                    tbxV0030.Text = "";
                }

                //Ｓ納車 
                if (_dtCate.Columns.Contains(("V0040")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0040")].ToString()))
                {
                    // Independent of every other block: a missing V0040 column affects only this
                    // box, and the following keys are still processed.
                    tbxV0040.Text = _dtCate.Rows[_selectCateRow][("V0040")].ToString();
                }
                else
                {
                    // Cleared when the column is absent or its cell renders empty.
                    tbxV0040.Text = "";
                }

                //Ｑ投入 
                if (_dtCate.Columns.Contains(("V0050")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0050")].ToString()))
                {
                    // Copies the V0050 cell as text. Nothing here validates the format, so
                    // whatever ToString yields is displayed.
                    tbxV0050.Text = _dtCate.Rows[_selectCateRow][("V0050")].ToString();
                }
                else
                {
                    // Resets the box so a row lacking V0050 shows nothing.
                    tbxV0050.Text = "";
                }

                //Ｓ納車 
                if (_dtCate.Columns.Contains(("V0060")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0060")].ToString()))
                {
                    // V0060 through V0280 follow the same pattern with no lookup. Each column key
                    // matches its box name, so adding a key means adding the column, the box and a
                    // block like this.
                    tbxV0060.Text = _dtCate.Rows[_selectCateRow][("V0060")].ToString();
                }
                else
                {
                    // Same clearing rule: absent column or empty cell gives an empty box.
                    tbxV0060.Text = "";
                }

                //Ｑ投入 
                if (_dtCate.Columns.Contains(("V0070")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0070")].ToString()))
                {
                    // Copies V0070. A cell of only whitespace passes IsNullOrEmpty and is shown as
                    // is.
                    tbxV0070.Text = _dtCate.Rows[_selectCateRow][("V0070")].ToString();
                }
                else
                {
                    // Clears the box for rows without V0070.
                    tbxV0070.Text = "";
                }

                //Ｓ納車 
                if (_dtCate.Columns.Contains(("V0080")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0080")].ToString()))
                {
                    // Copies V0080 when present and non-empty.
                    tbxV0080.Text = _dtCate.Rows[_selectCateRow][("V0080")].ToString();
                }
                else
                {
                    // Cleared otherwise, so no text carries over between selections.
                    tbxV0080.Text = "";
                }

                //Ｑ投入 
                if (_dtCate.Columns.Contains(("V0090")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0090")].ToString()))
                {
                    // Copies V0090 as the cell's ToString text.
                    tbxV0090.Text = _dtCate.Rows[_selectCateRow][("V0090")].ToString();
                }
                else
                {
                    // Empty for a missing column or a DBNull cell.
                    tbxV0090.Text = "";
                }

                //Ｓ納車 
                if (_dtCate.Columns.Contains(("V0100")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0100")].ToString()))
                {
                    // Copies V0100. The row index is the same _selectCateRow used throughout, so
                    // every box reflects one row.
                    tbxV0100.Text = _dtCate.Rows[_selectCateRow][("V0100")].ToString();
                }
                else
                {
                    // Clears V0100's box when the selected row has no value.
                    tbxV0100.Text = "";
                }

                //Ｑ投入 
                if (_dtCate.Columns.Contains(("V0110")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0110")].ToString()))
                {
                    // Copies V0110 when the column exists and is non-empty.
                    tbxV0110.Text = _dtCate.Rows[_selectCateRow][("V0110")].ToString();
                }
                else
                {
                    // Resets the V0110 box otherwise.
                    tbxV0110.Text = "";
                }

                //Ｓ納車 
                if (_dtCate.Columns.Contains(("V0120")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0120")].ToString()))
                {
                    // Copies V0120. Date cells would appear in the current culture's default
                    // format because plain ToString is used.
                    tbxV0120.Text = _dtCate.Rows[_selectCateRow][("V0120")].ToString();
                }
                else
                {
                    // Clears V0120's box for an absent or empty cell.
                    tbxV0120.Text = "";
                }

                //Ｑ投入 
                if (_dtCate.Columns.Contains(("V0130")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0130")].ToString()))
                {
                    // Copies V0130 into its box.
                    tbxV0130.Text = _dtCate.Rows[_selectCateRow][("V0130")].ToString();
                }
                else
                {
                    // Empty when V0130 has no value in the selected row.
                    tbxV0130.Text = "";
                }

                //Ｓ納車 
                if (_dtCate.Columns.Contains(("V0140")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0140")].ToString()))
                {
                    // Copies V0140 into its box.
                    tbxV0140.Text = _dtCate.Rows[_selectCateRow][("V0140")].ToString();
                }
                else
                {
                    // Cleared when the column is absent or the cell renders empty.
                    tbxV0140.Text = "";
                }

                //Ｑ投入 
                if (_dtCate.Columns.Contains(("V0150")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0150")].ToString()))
                {
                    // Copies V0150 when present.
                    tbxV0150.Text = _dtCate.Rows[_selectCateRow][("V0150")].ToString();
                }
                else
                {
                    // Resets V0150's box otherwise.
                    tbxV0150.Text = "";
                }

                //Ｓ納車 
                if (_dtCate.Columns.Contains(("V0160")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0160")].ToString()))
                {
                    // Copies V0160 when present.
                    tbxV0160.Text = _dtCate.Rows[_selectCateRow][("V0160")].ToString();
                }
                else
                {
                    // Clears V0160's box for a missing or empty value.
                    tbxV0160.Text = "";
                }

                //Ｑ投入 
                if (_dtCate.Columns.Contains(("V0170")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0170")].ToString()))
                {
                    // Copies V0170 as text.
                    tbxV0170.Text = _dtCate.Rows[_selectCateRow][("V0170")].ToString();
                }
                else
                {
                    // Empty when the selected row lacks V0170.
                    tbxV0170.Text = "";
                }

                //Ｓ納車 
                if (_dtCate.Columns.Contains(("V0180")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0180")].ToString()))
                {
                    // Copies V0180 as text.
                    tbxV0180.Text = _dtCate.Rows[_selectCateRow][("V0180")].ToString();
                }
                else
                {
                    // Resets the V0180 box.
                    tbxV0180.Text = "";
                }

                //Ｑ投入 
                if (_dtCate.Columns.Contains(("V0190")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0190")].ToString()))
                {
                    // Copies V0190 as text.
                    tbxV0190.Text = _dtCate.Rows[_selectCateRow][("V0190")].ToString();
                }
                else
                {
                    // Clears V0190's box for a missing or empty cell.
                    tbxV0190.Text = "";
                }

                //Ｓ納車 
                if (_dtCate.Columns.Contains(("V0200")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0200")].ToString()))
                {
                    // Copies V0200 as text.
                    tbxV0200.Text = _dtCate.Rows[_selectCateRow][("V0200")].ToString();
                }
                else
                {
                    // Resets the V0200 box.
                    tbxV0200.Text = "";
                }

                //Ｑ投入 
                if (_dtCate.Columns.Contains(("V0210")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0210")].ToString()))
                {
                    // Copies V0210 as text.
                    tbxV0210.Text = _dtCate.Rows[_selectCateRow][("V0210")].ToString();
                }
                else
                {
                    // Clears V0210's box for a missing or empty cell.
                    tbxV0210.Text = "";
                }

                //Ｓ納車 
                if (_dtCate.Columns.Contains(("V0220")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0220")].ToString()))
                {
                    // Copies V0220 as text.
                    tbxV0220.Text = _dtCate.Rows[_selectCateRow][("V0220")].ToString();
                }
                else
                {
                    // Resets the V0220 box.
                    tbxV0220.Text = "";
                }

                //Ｑ投入 
                if (_dtCate.Columns.Contains(("V0230")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0230")].ToString()))
                {
                    // Copies V0230 as text.
                    tbxV0230.Text = _dtCate.Rows[_selectCateRow][("V0230")].ToString();
                }
                else
                {
                    // Clears V0230's box for a missing or empty cell.
                    tbxV0230.Text = "";
                }

                //Ｓ納車 
                if (_dtCate.Columns.Contains(("V0240")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0240")].ToString()))
                {
                    // Copies V0240 as text.
                    tbxV0240.Text = _dtCate.Rows[_selectCateRow][("V0240")].ToString();
                }
                else
                {
                    // Resets the V0240 box.
                    tbxV0240.Text = "";
                }

                //Ｑ投入 
                if (_dtCate.Columns.Contains(("V0250")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0250")].ToString()))
                {
                    // Copies V0250 as text.
                    tbxV0250.Text = _dtCate.Rows[_selectCateRow][("V0250")].ToString();
                }
                else
                {
                    // Clears V0250's box for a missing or empty cell.
                    tbxV0250.Text = "";
                }

                //Ｓ納車 
                if (_dtCate.Columns.Contains(("V0260")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0260")].ToString()))
                {
                    // Copies V0260 as text.
                    tbxV0260.Text = _dtCate.Rows[_selectCateRow][("V0260")].ToString();
                }
                else
                {
                    // Resets the V0260 box.
                    tbxV0260.Text = "";
                }

                //Ｑ投入 
                if (_dtCate.Columns.Contains(("V0270")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0270")].ToString()))
                {
                    // Copies V0270 as text.
                    tbxV0270.Text = _dtCate.Rows[_selectCateRow][("V0270")].ToString();
                }
                else
                {
                    // Clears V0270's box for a missing or empty cell.
                    tbxV0270.Text = "";
                }

                //Ｓ納車 
                if (_dtCate.Columns.Contains(("V0280")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0280")].ToString()))
                {
                    // Fills the text box for V0280. The combo box cmbV0280 bound at the end of the
                    // method is separate, and this method does not select a combo item from this
                    // value.
                    tbxV0280.Text = _dtCate.Rows[_selectCateRow][("V0280")].ToString();
                }
                else
                {
                    // Clears the V0280 text box; the combo's list is still rebound afterwards
                    // regardless of this branch.
                    tbxV0280.Text = "";
                }

                //Ｑ投入 
                if (_dtCate.Columns.Contains(("V0290")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0290")].ToString()))
                {
                    // The code is written first because the lookup below reads it back from
                    // tbxV0290.Text.
                    tbxV0290.Text = _dtCate.Rows[_selectCateRow][("V0290")].ToString();
                    // Looks the code up in _dtDelivCode by its Code column. The table must be
                    // loaded whenever V0290 has a value, since Select is called on it directly.
                    if (_dtDelivCode.Select("Code = '" + tbxV0290.Text + "'").Length != 0)
                    {
                        // Shows the Name of the first matching row; with duplicate codes, later
                        // rows are ignored.
                        tbxV0290dsp.Text = _dtDelivCode.Select("Code = '" + tbxV0290.Text + "'")[0]["Name"].ToString();
                    }
                    else
                    {
                        // An unknown code gives a blank description rather than "設定不要".
                        tbxV0290dsp.Text = "";
                    }
                }
                else
                {
                    // Resets the code box together with its description when the row has no V0290.
                    tbxV0290.Text = "";
                    // Marks the item as having no code in the selected row.
                    tbxV0290dsp.Text = "設定不要";
                }

                //架装状況 
                if (_dtCate.Columns.Contains(("V0300")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0300")].ToString()))
                {
                    // Writes the V0300 code before it is used as the lookup key below.
                    tbxV0300.Text = _dtCate.Rows[_selectCateRow][("V0300")].ToString();
                    // Matches the code against _dtTruckStrc's Code column. Example: code 12 builds
                    // the filter Code = '12', which compares against Code values in that table.
                    if (_dtTruckStrc.Select("Code = '" + tbxV0300.Text + "'").Length != 0)
                    {
                        // Takes the Name from the first match.
                        tbxV0300dsp.Text = _dtTruckStrc.Select("Code = '" + tbxV0300.Text + "'")[0]["Name"].ToString();
                    }
                    else
                    {
                        // Blank description when the code is not in _dtTruckStrc.
                        tbxV0300dsp.Text = "";
                    }
                }
                else
                {
                    // Clears the code box for a row without V0300.
                    tbxV0300.Text = "";
                    // Fixed text signalling no code for this item.
                    tbxV0300dsp.Text = "設定不要";
                }

                //架装変更回転数 
                if (_dtCate.Columns.Contains(("V0310")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0310")].ToString()))
                {
                    // Plain copy of V0310 with no lookup.
                    tbxV0310.Text = _dtCate.Rows[_selectCateRow][("V0310")].ToString();
                }
                else
                {
                    // Clears V0310's box for a missing or empty cell.
                    tbxV0310.Text = "";
                }

                //ミッション 
                if (_dtCate.Columns.Contains(("V0320")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0320")].ToString()))
                {
                    // Plain copy of V0320.
                    tbxV0320.Text = _dtCate.Rows[_selectCateRow][("V0320")].ToString();
                }
                else
                {
                    // Resets the V0320 box.
                    tbxV0320.Text = "";
                }

                //駆アオ 
                if (_dtCate.Columns.Contains(("V0330")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0330")].ToString()))
                {
                    // Plain copy of V0330. This value gets no description box, unlike V0340 just
                    // below.
                    tbxV0330.Text = _dtCate.Rows[_selectCateRow][("V0330")].ToString();
                }
                else
                {
                    // Clears V0330's box.
                    tbxV0330.Text = "";
                }

                //駆アオ種別 
                if (_dtCate.Columns.Contains(("V0340")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0340")].ToString()))
                {
                    // The code must be written before the lookup, which reads tbxV0340.Text.
                    tbxV0340.Text = _dtCate.Rows[_selectCateRow][("V0340")].ToString();
                    // Looks the code up in _dtGearType by Code. That table needs Code and Name
                    // columns whenever V0340 has a value.
                    if (_dtGearType.Select("Code = '" + tbxV0340.Text + "'").Length != 0)
                    {
                        // Shows the first matching row's Name.
                        tbxV0340dsp.Text = _dtGearType.Select("Code = '" + tbxV0340.Text + "'")[0]["Name"].ToString();
                    }
                    else
                    {
                        // Unknown code: description left blank.
                        tbxV0340dsp.Text = "";
                    }
                }
                else
                {
                    // Resets both boxes for a row without V0340.
                    tbxV0340.Text = "";
                    // No code present, so the fixed text is shown instead of a Name.
                    tbxV0340dsp.Text = "設定不要";
                }

                //後ダンプ 
                if (_dtCate.Columns.Contains(("V0350")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0350")].ToString()))
                {
                    // Plain copy of V0350. From here to V0790, every block copies or clears a
                    // single box with no lookup.
                    tbxV0350.Text = _dtCate.Rows[_selectCateRow][("V0350")].ToString();
                }
                else
                {
                    // Clears V0350's box.
                    tbxV0350.Text = "";
                }

                //後リヤＳ３点 
                if (_dtCate.Columns.Contains(("V0360")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0360")].ToString()))
                {
                    // Copies V0360 as text.
                    tbxV0360.Text = _dtCate.Rows[_selectCateRow][("V0360")].ToString();
                }
                else
                {
                    // Resets the V0360 box.
                    tbxV0360.Text = "";
                }

                //ＰＴＯ 
                if (_dtCate.Columns.Contains(("V0370")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0370")].ToString()))
                {
                    // Copies V0370 as text.
                    tbxV0370.Text = _dtCate.Rows[_selectCateRow][("V0370")].ToString();
                }
                else
                {
                    // Clears V0370's box for a missing or empty cell.
                    tbxV0370.Text = "";
                }

                //ダンプ油圧切 
                if (_dtCate.Columns.Contains(("V0380")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0380")].ToString()))
                {
                    // Copies V0380 as text.
                    tbxV0380.Text = _dtCate.Rows[_selectCateRow][("V0380")].ToString();
                }
                else
                {
                    // Resets the V0380 box.
                    tbxV0380.Text = "";
                }

                //ミキサー 
                if (_dtCate.Columns.Contains(("V0390")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0390")].ToString()))
                {
                    // Copies V0390 as text.
                    tbxV0390.Text = _dtCate.Rows[_selectCateRow][("V0390")].ToString();
                }
                else
                {
                    // Clears V0390's box.
                    tbxV0390.Text = "";
                }

                //クレーン 
                if (_dtCate.Columns.Contains(("V0400")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0400")].ToString()))
                {
                    // Copies V0400 as text.
                    tbxV0400.Text = _dtCate.Rows[_selectCateRow][("V0400")].ToString();
                }
                else
                {
                    // Resets the V0400 box.
                    tbxV0400.Text = "";
                }

                //ウイング 
                if (_dtCate.Columns.Contains(("V0410")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0410")].ToString()))
                {
                    // Copies V0410 as text.
                    tbxV0410.Text = _dtCate.Rows[_selectCateRow][("V0410")].ToString();
                }
                else
                {
                    // Clears V0410's box.
                    tbxV0410.Text = "";
                }

                //餅肥散布機 
                if (_dtCate.Columns.Contains(("V0420")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0420")].ToString()))
                {
                    // Copies V0420 as text.
                    tbxV0420.Text = _dtCate.Rows[_selectCateRow][("V0420")].ToString();
                }
                else
                {
                    // Resets the V0420 box.
                    tbxV0420.Text = "";
                }

                //消防ポンプ 
                if (_dtCate.Columns.Contains(("V0430")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0430")].ToString()))
                {
                    // Copies V0430 as text.
                    tbxV0430.Text = _dtCate.Rows[_selectCateRow][("V0430")].ToString();
                }
                else
                {
                    // Clears V0430's box.
                    tbxV0430.Text = "";
                }

                //高所作業車 
                if (_dtCate.Columns.Contains(("V0440")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0440")].ToString()))
                {
                    // Copies V0440 as text.
                    tbxV0440.Text = _dtCate.Rows[_selectCateRow][("V0440")].ToString();
                }
                else
                {
                    // Resets the V0440 box.
                    tbxV0440.Text = "";
                }

                //ＬｘＢ 
                if (_dtCate.Columns.Contains(("V0450")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0450")].ToString()))
                {
                    // Copies V0450 as text.
                    tbxV0450.Text = _dtCate.Rows[_selectCateRow][("V0450")].ToString();
                }
                else
                {
                    // Clears V0450's box.
                    tbxV0450.Text = "";
                }

                //排雪装置 
                if (_dtCate.Columns.Contains(("V0460")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0460")].ToString()))
                {
                    // Copies V0460 as text.
                    tbxV0460.Text = _dtCate.Rows[_selectCateRow][("V0460")].ToString();
                }
                else
                {
                    // Resets the V0460 box.
                    tbxV0460.Text = "";
                }

                //融雪剤噴霧 
                if (_dtCate.Columns.Contains(("V0470")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0470")].ToString()))
                {
                    // Copies V0470 as text.
                    tbxV0470.Text = _dtCate.Rows[_selectCateRow][("V0470")].ToString();
                }
                else
                {
                    // Clears V0470's box.
                    tbxV0470.Text = "";
                }

                //ブルドーザー 
                if (_dtCate.Columns.Contains(("V0480")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0480")].ToString()))
                {
                    // Copies V0480 as text.
                    tbxV0480.Text = _dtCate.Rows[_selectCateRow][("V0480")].ToString();
                }
                else
                {
                    // Resets the V0480 box.
                    tbxV0480.Text = "";
                }

                //パーライト散布 
                if (_dtCate.Columns.Contains(("V0490")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0490")].ToString()))
                {
                    // Copies V0490 as text.
                    tbxV0490.Text = _dtCate.Rows[_selectCateRow][("V0490")].ToString();
                }
                else
                {
                    // Clears V0490's box.
                    tbxV0490.Text = "";
                }

                //キャリヤー 
                if (_dtCate.Columns.Contains(("V0500")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0500")].ToString()))
                {
                    // Copies V0500 as text.
                    tbxV0500.Text = _dtCate.Rows[_selectCateRow][("V0500")].ToString();
                }
                else
                {
                    // Resets the V0500 box.
                    tbxV0500.Text = "";
                }

                //工作パッケ－ジ 
                if (_dtCate.Columns.Contains(("V0510")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0510")].ToString()))
                {
                    // Copies V0510 as text.
                    tbxV0510.Text = _dtCate.Rows[_selectCateRow][("V0510")].ToString();
                }
                else
                {
                    // Clears V0510's box.
                    tbxV0510.Text = "";
                }

                //ミルク 
                if (_dtCate.Columns.Contains(("V0520")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0520")].ToString()))
                {
                    // Copies V0520 as text.
                    tbxV0520.Text = _dtCate.Rows[_selectCateRow][("V0520")].ToString();
                }
                else
                {
                    // Resets the V0520 box.
                    tbxV0520.Text = "";
                }

                //寒冷地 
                if (_dtCate.Columns.Contains(("V0530")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0530")].ToString()))
                {
                    // Copies V0530 as text.
                    tbxV0530.Text = _dtCate.Rows[_selectCateRow][("V0530")].ToString();
                }
                else
                {
                    // Clears V0530's box.
                    tbxV0530.Text = "";
                }

                //特殊塗装 
                if (_dtCate.Columns.Contains(("V0540")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0540")].ToString()))
                {
                    // Copies V0540 as text.
                    tbxV0540.Text = _dtCate.Rows[_selectCateRow][("V0540")].ToString();
                }
                else
                {
                    // Resets the V0540 box.
                    tbxV0540.Text = "";
                }

                //防錆処理 
                if (_dtCate.Columns.Contains(("V0550")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0550")].ToString()))
                {
                    // Copies V0550 as text.
                    tbxV0550.Text = _dtCate.Rows[_selectCateRow][("V0550")].ToString();
                }
                else
                {
                    // Clears V0550's box.
                    tbxV0550.Text = "";
                }

                //ハロゲン灯 
                if (_dtCate.Columns.Contains(("V0560")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0560")].ToString()))
                {
                    // Copies V0560 as text.
                    tbxV0560.Text = _dtCate.Rows[_selectCateRow][("V0560")].ToString();
                }
                else
                {
                    // Resets the V0560 box.
                    tbxV0560.Text = "";
                }

                //３点ランプ 
                if (_dtCate.Columns.Contains(("V0570")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0570")].ToString()))
                {
                    // Copies V0570 as text.
                    tbxV0570.Text = _dtCate.Rows[_selectCateRow][("V0570")].ToString();
                }
                else
                {
                    // Clears V0570's box.
                    tbxV0570.Text = "";
                }

                //テールゲート 
                if (_dtCate.Columns.Contains(("V0580")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0580")].ToString()))
                {
                    // Copies V0580 as text.
                    tbxV0580.Text = _dtCate.Rows[_selectCateRow][("V0580")].ToString();
                }
                else
                {
                    // Resets the V0580 box.
                    tbxV0580.Text = "";
                }

                //リヤ－ＨＵｐ 
                if (_dtCate.Columns.Contains(("V0590")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0590")].ToString()))
                {
                    // Copies V0590 as text.
                    tbxV0590.Text = _dtCate.Rows[_selectCateRow][("V0590")].ToString();
                }
                else
                {
                    // Clears V0590's box.
                    tbxV0590.Text = "";
                }

                //コンパクターＨｕｐ 
                if (_dtCate.Columns.Contains(("V0600")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0600")].ToString()))
                {
                    // Copies V0600 as text.
                    tbxV0600.Text = _dtCate.Rows[_selectCateRow][("V0600")].ToString();
                }
                else
                {
                    // Resets the V0600 box.
                    tbxV0600.Text = "";
                }

                //オートハロゲンライト 
                if (_dtCate.Columns.Contains(("V0610")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0610")].ToString()))
                {
                    // Copies V0610 as text.
                    tbxV0610.Text = _dtCate.Rows[_selectCateRow][("V0610")].ToString();
                }
                else
                {
                    // Clears V0610's box.
                    tbxV0610.Text = "";
                }

                //駆動式ターレット 
                if (_dtCate.Columns.Contains(("V0620")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0620")].ToString()))
                {
                    // Copies V0620 as text.
                    tbxV0620.Text = _dtCate.Rows[_selectCateRow][("V0620")].ToString();
                }
                else
                {
                    // Resets the V0620 box.
                    tbxV0620.Text = "";
                }

                //架装タンク容量 
                if (_dtCate.Columns.Contains(("V0630")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0630")].ToString()))
                {
                    // Copies V0630 as text. A numeric cell is shown through ToString, so trailing
                    // zeros of a decimal value are kept as stored.
                    tbxV0630.Text = _dtCate.Rows[_selectCateRow][("V0630")].ToString();
                }
                else
                {
                    // Clears V0630's box.
                    tbxV0630.Text = "";
                }

                //架装付属部品等（なし) 
                if (_dtCate.Columns.Contains(("V0640")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0640")].ToString()))
                {
                    // V0640 and V0650 form a pair of columns, each written to its own box. The two
                    // blocks do not depend on each other, so one can be filled while the other is
                    // cleared.
                    tbxV0640.Text = _dtCate.Rows[_selectCateRow][("V0640")].ToString();
                }
                else
                {
                    // Clears V0640's box.
                    tbxV0640.Text = "";
                }

                //架装付属部品等 
                if (_dtCate.Columns.Contains(("V0650")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0650")].ToString()))
                {
                    // Second column of the pair; copied independently of V0640.
                    tbxV0650.Text = _dtCate.Rows[_selectCateRow][("V0650")].ToString();
                }
                else
                {
                    // Resets the V0650 box.
                    tbxV0650.Text = "";
                }

                //状態ｺｰﾄﾞ（なし) 
                if (_dtCate.Columns.Contains(("V0660")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0660")].ToString()))
                {
                    // First of the V0660/V0670 pair, handled the same way as every plain key.
                    tbxV0660.Text = _dtCate.Rows[_selectCateRow][("V0660")].ToString();
                }
                else
                {
                    // Clears V0660's box.
                    tbxV0660.Text = "";
                }

                //状態ｺｰﾄﾞ 
                if (_dtCate.Columns.Contains(("V0670")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0670")].ToString()))
                {
                    // Copies V0670 as text.
                    tbxV0670.Text = _dtCate.Rows[_selectCateRow][("V0670")].ToString();
                }
                else
                {
                    // Resets the V0670 box.
                    tbxV0670.Text = "";
                }

                //リフトフック（なし) 
                if (_dtCate.Columns.Contains(("V0680")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0680")].ToString()))
                {
                    // First of the V0680/V0690 pair.
                    tbxV0680.Text = _dtCate.Rows[_selectCateRow][("V0680")].ToString();
                }
                else
                {
                    // Clears V0680's box.
                    tbxV0680.Text = "";
                }

                //リフトフック 
                if (_dtCate.Columns.Contains(("V0690")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0690")].ToString()))
                {
                    // Copies V0690 as text.
                    tbxV0690.Text = _dtCate.Rows[_selectCateRow][("V0690")].ToString();
                }
                else
                {
                    // Resets the V0690 box.
                    tbxV0690.Text = "";
                }

                //前アオリ（なし) 
                if (_dtCate.Columns.Contains(("V0700")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0700")].ToString()))
                {
                    // First of the V0700/V0710 pair.
                    tbxV0700.Text = _dtCate.Rows[_selectCateRow][("V0700")].ToString();
                }
                else
                {
                    // Clears V0700's box.
                    tbxV0700.Text = "";
                }

                //前アオリ 
                if (_dtCate.Columns.Contains(("V0710")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0710")].ToString()))
                {
                    // Copies V0710 as text.
                    tbxV0710.Text = _dtCate.Rows[_selectCateRow][("V0710")].ToString();
                }
                else
                {
                    // Resets the V0710 box.
                    tbxV0710.Text = "";
                }

                //ミキサー容量（なし) 
                if (_dtCate.Columns.Contains(("V0720")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0720")].ToString()))
                {
                    // First of the V0720/V0730 pair.
                    tbxV0720.Text = _dtCate.Rows[_selectCateRow][("V0720")].ToString();
                }
                else
                {
                    // Clears V0720's box.
                    tbxV0720.Text = "";
                }

                //ミキサー容量 
                if (_dtCate.Columns.Contains(("V0730")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0730")].ToString()))
                {
                    // Copies V0730 as text.
                    tbxV0730.Text = _dtCate.Rows[_selectCateRow][("V0730")].ToString();
                }
                else
                {
                    // Resets the V0730 box.
                    tbxV0730.Text = "";
                }

                //架装変更、生産工程変更回転数（なし) 
                if (_dtCate.Columns.Contains(("V0740")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0740")].ToString()))
                {
                    // First of the V0740/V0750 pair.
                    tbxV0740.Text = _dtCate.Rows[_selectCateRow][("V0740")].ToString();
                }
                else
                {
                    // Clears V0740's box.
                    tbxV0740.Text = "";
                }

                //架装変更、生産工程変更回転数 
                if (_dtCate.Columns.Contains(("V0750")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0750")].ToString()))
                {
                    // Copies V0750 as text.
                    tbxV0750.Text = _dtCate.Rows[_selectCateRow][("V0750")].ToString();
                }
                else
                {
                    // Resets the V0750 box.
                    tbxV0750.Text = "";
                }

                //動力用ＰＴＯ（なし) 
                if (_dtCate.Columns.Contains(("V0755")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0755")].ToString()))
                {
                    // The keys V0755 and V0756 break the step of ten but are handled identically;
                    // each still needs its own column and box.
                    tbxV0755.Text = _dtCate.Rows[_selectCateRow][("V0755")].ToString();
                }
                else
                {
                    // Clears V0755's box.
                    tbxV0755.Text = "";
                }

                //動力用ＰＴＯ 
                if (_dtCate.Columns.Contains(("V0756")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0756")].ToString()))
                {
                    // Copies V0756 as text.
                    tbxV0756.Text = _dtCate.Rows[_selectCateRow][("V0756")].ToString();
                }
                else
                {
                    // Resets the V0756 box.
                    tbxV0756.Text = "";
                }

                //ＭＭ（なし) 
                if (_dtCate.Columns.Contains(("V0760")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0760")].ToString()))
                {
                    // First of the V0760/V0770 pair.
                    tbxV0760.Text = _dtCate.Rows[_selectCateRow][("V0760")].ToString();
                }
                else
                {
                    // Clears V0760's box.
                    tbxV0760.Text = "";
                }

                //ＭＭ 
                if (_dtCate.Columns.Contains(("V0770")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0770")].ToString()))
                {
                    // Copies V0770 as text.
                    tbxV0770.Text = _dtCate.Rows[_selectCateRow][("V0770")].ToString();
                }
                else
                {
                    // Resets the V0770 box.
                    tbxV0770.Text = "";
                }

                //水洗用ポンプ他（なし) 
                if (_dtCate.Columns.Contains(("V0780")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0780")].ToString()))
                {
                    // First of the V0780/V0790 pair.
                    tbxV0780.Text = _dtCate.Rows[_selectCateRow][("V0780")].ToString();
                }
                else
                {
                    // Clears V0780's box.
                    tbxV0780.Text = "";
                }

                //水洗用ポンプ他 
                if (_dtCate.Columns.Contains(("V0790")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0790")].ToString()))
                {
                    // Copies V0790 as text.
                    tbxV0790.Text = _dtCate.Rows[_selectCateRow][("V0790")].ToString();
                }
                else
                {
                    // Resets the V0790 box.
                    tbxV0790.Text = "";
                }

                //架装傾斜部形態（なし) 
                if (_dtCate.Columns.Contains(("V0800")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0800")].ToString()))
                {
                    // The code is written before the lookup, which reads it back from
                    // tbxV0800.Text.
                    tbxV0800.Text = _dtCate.Rows[_selectCateRow][("V0800")].ToString();
                    // Looks the code up in _dtSlantType by its Code column. That table must be
                    // loaded whenever V0800 has a value.
                    if (_dtSlantType.Select("Code = '" + tbxV0800.Text + "'").Length != 0)
                    {
                        // Shows the first matching row's Name.
                        tbxV0800dsp.Text = _dtSlantType.Select("Code = '" + tbxV0800.Text + "'")[0]["Name"].ToString();
                    }
                    else
                    {
                        // Unknown code: blank description.
                        tbxV0800dsp.Text = "";
                    }
                }
                else
                {
                    // Resets both boxes for a row without V0800.
                    tbxV0800.Text = "";
                    // Fixed text meaning no code is present for this item.
                    tbxV0800dsp.Text = "設定不要";
                }

                //架装傾斜部形態 
                if (_dtCate.Columns.Contains(("V0810")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0810")].ToString()))
                {
                    // Plain copy of V0810; unlike V0800 it has no description box.
                    tbxV0810.Text = _dtCate.Rows[_selectCateRow][("V0810")].ToString();
                }
                else
                {
                    // Clears V0810's box.
                    tbxV0810.Text = "";
                }

                //カーゴ形態（なし) 
                if (_dtCate.Columns.Contains(("V0820")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0820")].ToString()))
                {
                    // Written before the lookup below, which reads tbxV0820.Text.
                    tbxV0820.Text = _dtCate.Rows[_selectCateRow][("V0820")].ToString();
                    // Looks the code up in _dtSlantType, the same table used for V0800, so both
                    // descriptions come from one Code/Name list.
                    if (_dtSlantType.Select("Code = '" + tbxV0820.Text + "'").Length != 0)
                    {
                        // Takes the Name of the first matching row.
                        tbxV0820dsp.Text = _dtSlantType.Select("Code = '" + tbxV0820.Text + "'")[0]["Name"].ToString();
                    }
                    else
                    {
                        // Blank when _dtSlantType has no row with this code.
                        tbxV0820dsp.Text = "";
                    }
                }
                else
                {
                    // Resets both V0820 boxes.
                    tbxV0820.Text = "";
                    // Fixed text for a row with no V0820 code.
                    tbxV0820dsp.Text = "設定不要";
                }

                //カーゴ形態 
                if (_dtCate.Columns.Contains(("V0830")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0830")].ToString()))
                {
                    // Written first because the lookup filter is built from tbxV0830.Text.
                    tbxV0830.Text = _dtCate.Rows[_selectCateRow][("V0830")].ToString();
                    // Looks the code up in _dtDriveType by Code; that table needs Code and Name
                    // columns.
                    if (_dtDriveType.Select("Code = '" + tbxV0830.Text + "'").Length != 0)
                    {
                        // Shows the first match's Name.
                        tbxV0830dsp.Text = _dtDriveType.Select("Code = '" + tbxV0830.Text + "'")[0]["Name"].ToString();
                    }
                    else
                    {
                        // Unknown code leaves the description blank.
                        tbxV0830dsp.Text = "";
                    }
                }
                else
                {
                    // Resets both V0830 boxes.
                    tbxV0830.Text = "";
                    // Fixed text for a missing or empty V0830.
                    tbxV0830dsp.Text = "設定不要";
                }

                //動力取出し口（なし) 
                if (_dtCate.Columns.Contains(("V0840")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0840")].ToString()))
                {
                    // Plain copy of V0840; the remaining keys up to V1030 have no lookup.
                    tbxV0840.Text = _dtCate.Rows[_selectCateRow][("V0840")].ToString();
                }
                else
                {
                    // Clears V0840's box.
                    tbxV0840.Text = "";
                }

                //動力取出し口 
                if (_dtCate.Columns.Contains(("V0850")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0850")].ToString()))
                {
                    // Copies V0850 as text.
                    tbxV0850.Text = _dtCate.Rows[_selectCateRow][("V0850")].ToString();
                }
                else
                {
                    // Resets the V0850 box.
                    tbxV0850.Text = "";
                }

                //ハシゴ付属部品（なし) 
                if (_dtCate.Columns.Contains(("V0860")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0860")].ToString()))
                {
                    // First of the V0860/V0870 pair.
                    tbxV0860.Text = _dtCate.Rows[_selectCateRow][("V0860")].ToString();
                }
                else
                {
                    // Clears V0860's box.
                    tbxV0860.Text = "";
                }

                //ハシゴ付属部品 
                if (_dtCate.Columns.Contains(("V0870")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0870")].ToString()))
                {
                    // Copies V0870 as text.
                    tbxV0870.Text = _dtCate.Rows[_selectCateRow][("V0870")].ToString();
                }
                else
                {
                    // Resets the V0870 box.
                    tbxV0870.Text = "";
                }

                //散布機等付属部品（なし) 
                if (_dtCate.Columns.Contains(("V0880")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0880")].ToString()))
                {
                    // First of the V0880/V0890 pair.
                    tbxV0880.Text = _dtCate.Rows[_selectCateRow][("V0880")].ToString();
                }
                else
                {
                    // Clears V0880's box.
                    tbxV0880.Text = "";
                }

                //散布機等付属部品 
                if (_dtCate.Columns.Contains(("V0890")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0890")].ToString()))
                {
                    // Copies V0890 as text.
                    tbxV0890.Text = _dtCate.Rows[_selectCateRow][("V0890")].ToString();
                }
                else
                {
                    // Resets the V0890 box.
                    tbxV0890.Text = "";
                }

                //ﾌﾞﾙﾄﾞｰｻﾞｰ付属部品（なし) 
                if (_dtCate.Columns.Contains(("V0900")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0900")].ToString()))
                {
                    // First of the V0900/V0910 pair.
                    tbxV0900.Text = _dtCate.Rows[_selectCateRow][("V0900")].ToString();
                }
                else
                {
                    // Clears V0900's box.
                    tbxV0900.Text = "";
                }

                //ﾌﾞﾙﾄﾞｰｻﾞｰ付属部品 
                if (_dtCate.Columns.Contains(("V0910")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0910")].ToString()))
                {
                    // Copies V0910 as text.
                    tbxV0910.Text = _dtCate.Rows[_selectCateRow][("V0910")].ToString();
                }
                else
                {
                    // Resets the V0910 box.
                    tbxV0910.Text = "";
                }

                //排雪装置付属部品（なし) 
                if (_dtCate.Columns.Contains(("V0920")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0920")].ToString()))
                {
                    // First of the V0920/V0930 pair.
                    tbxV0920.Text = _dtCate.Rows[_selectCateRow][("V0920")].ToString();
                }
                else
                {
                    // Clears V0920's box.
                    tbxV0920.Text = "";
                }

                //排雪装置付属部品 
                if (_dtCate.Columns.Contains(("V0930")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0930")].ToString()))
                {
                    // Copies V0930 as text.
                    tbxV0930.Text = _dtCate.Rows[_selectCateRow][("V0930")].ToString();
                }
                else
                {
                    // Resets the V0930 box.
                    tbxV0930.Text = "";
                }

                //クレーン付属部品 
                if (_dtCate.Columns.Contains(("V0940")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0940")].ToString()))
                {
                    // Copies V0940 as text; this key has no paired column.
                    tbxV0940.Text = _dtCate.Rows[_selectCateRow][("V0940")].ToString();
                }
                else
                {
                    // Clears V0940's box.
                    tbxV0940.Text = "";
                }

                //消防ﾎﾟﾝﾌﾟ付属部品 
                if (_dtCate.Columns.Contains(("V0950")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0950")].ToString()))
                {
                    // Copies V0950 as text.
                    tbxV0950.Text = _dtCate.Rows[_selectCateRow][("V0950")].ToString();
                }
                else
                {
                    // Resets the V0950 box.
                    tbxV0950.Text = "";
                }

                //ｳｲﾝｸﾞ付属部品（なし) 
                if (_dtCate.Columns.Contains(("V0960")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0960")].ToString()))
                {
                    // First of the V0960/V0970 pair.
                    tbxV0960.Text = _dtCate.Rows[_selectCateRow][("V0960")].ToString();
                }
                else
                {
                    // Clears V0960's box.
                    tbxV0960.Text = "";
                }

                //ｳｲﾝｸﾞ付属部品 
                if (_dtCate.Columns.Contains(("V0970")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0970")].ToString()))
                {
                    // Copies V0970 as text.
                    tbxV0970.Text = _dtCate.Rows[_selectCateRow][("V0970")].ToString();
                }
                else
                {
                    // Resets the V0970 box.
                    tbxV0970.Text = "";
                }

                //安全ﾊﾞｰ（なし) 
                if (_dtCate.Columns.Contains(("V0980")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0980")].ToString()))
                {
                    // First of the V0980/V0990 pair.
                    tbxV0980.Text = _dtCate.Rows[_selectCateRow][("V0980")].ToString();
                }
                else
                {
                    // Clears V0980's box.
                    tbxV0980.Text = "";
                }

                //安全ﾊﾞｰ 
                if (_dtCate.Columns.Contains(("V0990")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0990")].ToString()))
                {
                    // Copies V0990 as text.
                    tbxV0990.Text = _dtCate.Rows[_selectCateRow][("V0990")].ToString();
                }
                else
                {
                    // Resets the V0990 box.
                    tbxV0990.Text = "";
                }

                //ﾀﾞﾝﾌﾟ長（なし) 
                if (_dtCate.Columns.Contains(("V0995")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0995")].ToString()))
                {
                    // V0995, V0996 and V0997 fall between V0990 and V1000 and are handled like any
                    // plain key.
                    tbxV0995.Text = _dtCate.Rows[_selectCateRow][("V0995")].ToString();
                }
                else
                {
                    // Clears V0995's box.
                    tbxV0995.Text = "";
                }

                //ﾀﾞﾝﾌﾟ長 
                if (_dtCate.Columns.Contains(("V0996")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0996")].ToString()))
                {
                    // Copies V0996 as text.
                    tbxV0996.Text = _dtCate.Rows[_selectCateRow][("V0996")].ToString();
                }
                else
                {
                    // Resets the V0996 box.
                    tbxV0996.Text = "";
                }

                //ﾀﾞﾝﾌﾟ形状 
                if (_dtCate.Columns.Contains(("V0997")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V0997")].ToString()))
                {
                    // Copies V0997 as text.
                    tbxV0997.Text = _dtCate.Rows[_selectCateRow][("V0997")].ToString();
                }
                else
                {
                    // Clears V0997's box.
                    tbxV0997.Text = "";
                }

                //架装図（なし) 
                if (_dtCate.Columns.Contains(("V1000")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1000")].ToString()))
                {
                    // First of the V1000/V1010 pair.
                    tbxV1000.Text = _dtCate.Rows[_selectCateRow][("V1000")].ToString();
                }
                else
                {
                    // Resets the V1000 box.
                    tbxV1000.Text = "";
                }

                //架装図 
                if (_dtCate.Columns.Contains(("V1010")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1010")].ToString()))
                {
                    // Copies V1010 as text.
                    tbxV1010.Text = _dtCate.Rows[_selectCateRow][("V1010")].ToString();
                }
                else
                {
                    // Clears V1010's box.
                    tbxV1010.Text = "";
                }

                //生産打合指示書（なし) 
                if (_dtCate.Columns.Contains(("V1020")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1020")].ToString()))
                {
                    // First of the V1020/V1030 pair.
                    tbxV1020.Text = _dtCate.Rows[_selectCateRow][("V1020")].ToString();
                }
                else
                {
                    // Resets the V1020 box.
                    tbxV1020.Text = "";
                }

                //生産打合指示書 
                if (_dtCate.Columns.Contains(("V1030")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1030")].ToString()))
                {
                    // Copies V1030 as text.
                    tbxV1030.Text = _dtCate.Rows[_selectCateRow][("V1030")].ToString();
                }
                else
                {
                    // Clears V1030's box.
                    tbxV1030.Text = "";
                }

                //施工区分計測時 
                if (_dtCate.Columns.Contains(("V1035")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1035")].ToString()))
                {
                    // Written before the lookup, whose filter is built from tbxV1035.Text.
                    tbxV1035.Text = _dtCate.Rows[_selectCateRow][("V1035")].ToString();
                    // Looks the code up in _dtGasModeCode. V1036 below uses a separate table, so
                    // the same code can resolve to different Names in the two boxes.
                    if (_dtGasModeCode.Select("Code = '" + tbxV1035.Text + "'").Length != 0)
                    {
                        // Shows the first matching row's Name.
                        tbxV1035dsp.Text = _dtGasModeCode.Select("Code = '" + tbxV1035.Text + "'")[0]["Name"].ToString();
                    }
                    else
                    {
                        // Unknown code: blank description.
                        tbxV1035dsp.Text = "";
                    }
                }
                else
                {
                    // Resets both V1035 boxes.
                    tbxV1035.Text = "";
                    tbxV1035dsp.Text = "設定不要";
                }

                //施工区分WMTC時 
                if (_dtCate.Columns.Contains(("V1036")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1036")].ToString()))
                {
                    // Written first so the lookup can read it back from tbxV1036.Text.
                    tbxV1036.Text = _dtCate.Rows[_selectCateRow][("V1036")].ToString();
                    // Looks the code up in _dtGasModeCodeWmtc, which must be loaded whenever V1036
                    // has a value.
                    if (_dtGasModeCodeWmtc.Select("Code = '" + tbxV1036.Text + "'").Length != 0)
                    {
                        // Takes the Name of the first matching row.
                        tbxV1036dsp.Text = _dtGasModeCodeWmtc.Select("Code = '" + tbxV1036.Text + "'")[0]["Name"].ToString();
                    }
                    else
                    {
                        // Blank when the code is not in _dtGasModeCodeWmtc.
                        tbxV1036dsp.Text = "";
                    }
                }
                else
                {
                    // Resets both V1036 boxes.
                    tbxV1036.Text = "";
                    // Fixed text for a missing or empty V1036; this is the last key with a
                    // description box.
                    tbxV1036dsp.Text = "設定不要";
                }

                //排ガス（なし) 
                if (_dtCate.Columns.Contains(("V1040")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1040")].ToString()))
                {
                    // First of the V1040/V1050 pair; every remaining key is a plain copy.
                    tbxV1040.Text = _dtCate.Rows[_selectCateRow][("V1040")].ToString();
                }
                else
                {
                    // Clears V1040's box.
                    tbxV1040.Text = "";
                }

                //排ガス 
                if (_dtCate.Columns.Contains(("V1050")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1050")].ToString()))
                {
                    // Copies V1050 as text.
                    tbxV1050.Text = _dtCate.Rows[_selectCateRow][("V1050")].ToString();
                }
                else
                {
                    // Resets the V1050 box.
                    tbxV1050.Text = "";
                }

                //ミッション型式（なし) 
                if (_dtCate.Columns.Contains(("V1060")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1060")].ToString()))
                {
                    // First of the V1060/V1070 pair.
                    tbxV1060.Text = _dtCate.Rows[_selectCateRow][("V1060")].ToString();
                }
                else
                {
                    // Clears V1060's box.
                    tbxV1060.Text = "";
                }

                //ミッション型式 
                if (_dtCate.Columns.Contains(("V1070")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1070")].ToString()))
                {
                    // Copies V1070 as text.
                    tbxV1070.Text = _dtCate.Rows[_selectCateRow][("V1070")].ToString();
                }
                else
                {
                    // Resets the V1070 box.
                    tbxV1070.Text = "";
                }

                //ミッション指定（なし) 
                if (_dtCate.Columns.Contains(("V1080")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1080")].ToString()))
                {
                    // First of the V1080/V1090 pair.
                    tbxV1080.Text = _dtCate.Rows[_selectCateRow][("V1080")].ToString();
                }
                else
                {
                    // Clears V1080's box.
                    tbxV1080.Text = "";
                }

                //ミッション指定 
                if (_dtCate.Columns.Contains(("V1090")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1090")].ToString()))
                {
                    // Copies V1090 as text.
                    tbxV1090.Text = _dtCate.Rows[_selectCateRow][("V1090")].ToString();
                }
                else
                {
                    // Resets the V1090 box.
                    tbxV1090.Text = "";
                }

                //架装引取要否（なし) 
                if (_dtCate.Columns.Contains(("V1100")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1100")].ToString()))
                {
                    // First of the V1100/V1110 pair.
                    tbxV1100.Text = _dtCate.Rows[_selectCateRow][("V1100")].ToString();
                }
                else
                {
                    // Clears V1100's box.
                    tbxV1100.Text = "";
                }

                //架装引取要否 
                if (_dtCate.Columns.Contains(("V1110")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1110")].ToString()))
                {
                    // Copies V1110 as text.
                    tbxV1110.Text = _dtCate.Rows[_selectCateRow][("V1110")].ToString();
                }
                else
                {
                    // Resets the V1110 box.
                    tbxV1110.Text = "";
                }

                //架装関係書類（なし) 
                if (_dtCate.Columns.Contains(("V1120")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1120")].ToString()))
                {
                    // First of the V1120/V1130 pair.
                    tbxV1120.Text = _dtCate.Rows[_selectCateRow][("V1120")].ToString();
                }
                else
                {
                    // Clears V1120's box.
                    tbxV1120.Text = "";
                }

                //架装関係書類 
                if (_dtCate.Columns.Contains(("V1130")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1130")].ToString()))
                {
                    // Copies V1130 as text.
                    tbxV1130.Text = _dtCate.Rows[_selectCateRow][("V1130")].ToString();
                }
                else
                {
                    // Resets the V1130 box.
                    tbxV1130.Text = "";
                }

                //諸元詳細指示（なし) 
                if (_dtCate.Columns.Contains(("V1140")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1140")].ToString()))
                {
                    // First of the V1140/V1150 pair.
                    tbxV1140.Text = _dtCate.Rows[_selectCateRow][("V1140")].ToString();
                }
                else
                {
                    // Clears V1140's box.
                    tbxV1140.Text = "";
                }

                //諸元詳細指示 
                if (_dtCate.Columns.Contains(("V1150")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1150")].ToString()))
                {
                    // Copies V1150 as text.
                    tbxV1150.Text = _dtCate.Rows[_selectCateRow][("V1150")].ToString();
                }
                else
                {
                    // Resets the V1150 box.
                    tbxV1150.Text = "";
                }

                //AT指示（なし) 
                if (_dtCate.Columns.Contains(("V1160")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1160")].ToString()))
                {
                    // First of the V1160/V1170 pair.
                    tbxV1160.Text = _dtCate.Rows[_selectCateRow][("V1160")].ToString();
                }
                else
                {
                    // Clears V1160's box.
                    tbxV1160.Text = "";
                }

                //AT指示 
                if (_dtCate.Columns.Contains(("V1170")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1170")].ToString()))
                {
                    // Copies V1170 as text.
                    tbxV1170.Text = _dtCate.Rows[_selectCateRow][("V1170")].ToString();
                }
                else
                {
                    // Resets the V1170 box.
                    tbxV1170.Text = "";
                }

                //軽油指定（なし) 
                if (_dtCate.Columns.Contains(("V1180")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1180")].ToString()))
                {
                    // First of the V1180/V1190 pair.
                    tbxV1180.Text = _dtCate.Rows[_selectCateRow][("V1180")].ToString();
                }
                else
                {
                    // Clears V1180's box.
                    tbxV1180.Text = "";
                }

                //軽油指定 
                if (_dtCate.Columns.Contains(("V1190")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1190")].ToString()))
                {
                    // Copies V1190 as text.
                    tbxV1190.Text = _dtCate.Rows[_selectCateRow][("V1190")].ToString();
                }
                else
                {
                    // Resets the V1190 box.
                    tbxV1190.Text = "";
                }

                //ｻｲﾄﾞﾌｨﾝ・ｲﾝﾊﾟﾈ（なし) 
                if (_dtCate.Columns.Contains(("V1200")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1200")].ToString()))
                {
                    // First of the V1200/V1210 pair.
                    tbxV1200.Text = _dtCate.Rows[_selectCateRow][("V1200")].ToString();
                }
                else
                {
                    // Clears V1200's box.
                    tbxV1200.Text = "";
                }

                //ｻｲﾄﾞﾌｨﾝ・ｲﾝﾊﾟﾈ 
                if (_dtCate.Columns.Contains(("V1210")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1210")].ToString()))
                {
                    // Copies V1210 as text.
                    tbxV1210.Text = _dtCate.Rows[_selectCateRow][("V1210")].ToString();
                }
                else
                {
                    // Resets the V1210 box.
                    tbxV1210.Text = "";
                }

                //今回運入時（なし) 
                if (_dtCate.Columns.Contains(("V1220")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1220")].ToString()))
                {
                    // First of the V1220/V1230 pair.
                    tbxV1220.Text = _dtCate.Rows[_selectCateRow][("V1220")].ToString();
                }
                else
                {
                    // Clears V1220's box.
                    tbxV1220.Text = "";
                }

                //今回運入時 
                if (_dtCate.Columns.Contains(("V1230")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1230")].ToString()))
                {
                    // Copies V1230 as text.
                    tbxV1230.Text = _dtCate.Rows[_selectCateRow][("V1230")].ToString();
                }
                else
                {
                    // Resets the V1230 box.
                    tbxV1230.Text = "";
                }

                //OP_NO.（なし) 
                if (_dtCate.Columns.Contains(("V1240")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1240")].ToString()))
                {
                    // First of the V1240/V1250 pair.
                    tbxV1240.Text = _dtCate.Rows[_selectCateRow][("V1240")].ToString();
                }
                else
                {
                    // Clears V1240's box.
                    tbxV1240.Text = "";
                }

                //OP_NO. 
                if (_dtCate.Columns.Contains(("V1250")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1250")].ToString()))
                {
                    // Copies V1250 as text.
                    tbxV1250.Text = _dtCate.Rows[_selectCateRow][("V1250")].ToString();
                }
                else
                {
                    // Resets the V1250 box.
                    tbxV1250.Text = "";
                }

                //車コメント（なし) 
                if (_dtCate.Columns.Contains(("V1260")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1260")].ToString()))
                {
                    // First of the V1260/V1270 pair. Multi-line cell text is assigned unchanged,
                    // and how it looks depends on the box's own settings.
                    tbxV1260.Text = _dtCate.Rows[_selectCateRow][("V1260")].ToString();
                }
                else
                {
                    // Clears V1260's box.
                    tbxV1260.Text = "";
                }

                //車コメント 
                if (_dtCate.Columns.Contains(("V1270")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1270")].ToString()))
                {
                    // Copies V1270 as text.
                    tbxV1270.Text = _dtCate.Rows[_selectCateRow][("V1270")].ToString();
                }
                else
                {
                    // Resets the V1270 box.
                    tbxV1270.Text = "";
                }

                //車種分類（なし) 
                if (_dtCate.Columns.Contains(("V1280")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1280")].ToString()))
                {
                    // First of the V1280/V1290 pair.
                    tbxV1280.Text = _dtCate.Rows[_selectCateRow][("V1280")].ToString();
                }
                else
                {
                    // Clears V1280's box.
                    tbxV1280.Text = "";
                }

                //車種分類 
                if (_dtCate.Columns.Contains(("V1290")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1290")].ToString()))
                {
                    // Copies V1290 as text.
                    tbxV1290.Text = _dtCate.Rows[_selectCateRow][("V1290")].ToString();
                }
                else
                {
                    // Resets the V1290 box.
                    tbxV1290.Text = "";
                }

                //車台型式（なし) 
                if (_dtCate.Columns.Contains(("V1300")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1300")].ToString()))
                {
                    // First of the V1300/V1310 pair.
                    tbxV1300.Text = _dtCate.Rows[_selectCateRow][("V1300")].ToString();
                }
                else
                {
                    // Clears V1300's box.
                    tbxV1300.Text = "";
                }

                //車台型式 
                if (_dtCate.Columns.Contains(("V1310")) && !string.IsNullOrEmpty(_dtCate.Rows[_selectCateRow][("V1310")].ToString()))
                {
                    // Copies V1310 as text; this is the last column copied from the selected row.
                    tbxV1310.Text = _dtCate.Rows[_selectCateRow][("V1310")].ToString();
                }
                else
                {
                    // Resets the V1310 box.
                    tbxV1310.Text = "";
                }

                // Runs only inside the null check, so the combo is bound only when a category
                // table exists, and it is rebound on every call. Its list comes from _dtCarFrame,
                // not from _dtCate, so it does not depend on the selected row.
                cmbV0280.DataSource = _dtCarFrame;
                // Shows each _dtCarFrame row by its Name column, the same Code/Name shape the
                // lookup tables above use.
                cmbV0280.DisplayMember = "Name";
                // SelectedValue will then yield the Code column. This method does not set
                // SelectedValue from the row's V0280 value.
                cmbV0280.ValueMember = "Code";
            }
        }
    }
}
