/*
 * Colors a fixed set of pnl/tbx control pairs on FrmBase from one row of the form's style-type
 * table _dtStyleType. SetColorPanel first gives each pair it handles a default look: a MediumBlue
 * border with White backgrounds. It then finds the row whose Code column equals styleTypeCode and
 * walks the table's columns. A column whose name matches a pair and whose cell reads "0" or "1"
 * recolors that pair. Last, when the code is "01", "02" or "03" and flgNirin is true, the V0930
 * pair is forced to the "1" look whatever the table says. _dtStyleType must be loaded before the
 * call, and the method changes only control colors.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SyogenAp.Common;
using System.Data;

namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : Form
    {

        #region メソッド

        /// <summary>
        /// 色設定情報
        /// </summary>
        /// <param name="styleTypeCode">種別コード</param>
        /// <param name="flgNirin">二輪車フラグ</param>
        private void SetColorPanel(string styleTypeCode, bool flgNirin)
        {

            // Reset phase: every pair gets the default look before the table is read. The loop
            // below touches a pair only when its cell is non-empty, so this reset keeps colors
            // from leaking between calls. For example, if one call draws M0030 with a red border
            // and the next style type leaves M0030 empty, this line turns the border back to
            // MediumBlue.
            this.pnlM0030.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0030.BackColor = System.Drawing.Color.White;

            // tbxM0030 must be White before the loop, because the loop later copies
            // tbxM0030.BackColor into pnlM0030.BackColor even when the cell holds neither "0" nor
            // "1".
            this.tbxM0030.BackColor = System.Drawing.Color.White;
            
            // The M0040 pair goes back to the default here, so a "0" or "1" look from an earlier
            // style type does not carry into the current one.
            this.pnlM0040.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0040.BackColor = System.Drawing.Color.White;

            this.tbxM0040.BackColor = System.Drawing.Color.White;
            
            // These M0050 defaults are what the user sees when no row matches styleTypeCode, or
            // when the matched row leaves column M0050 empty.
            this.pnlM0050.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0050.BackColor = System.Drawing.Color.White;

            this.tbxM0050.BackColor = System.Drawing.Color.White;
            
            // The default border is the same MediumBlue that "0" uses, and the default background
            // is the same White that "1" uses. So from colors alone, an untouched M0060 pair can
            // be mixed up with neither state.
            this.pnlM0060.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0060.BackColor = System.Drawing.Color.White;

            this.tbxM0060.BackColor = System.Drawing.Color.White;
            
            // The M0070 pair is reset here as well. If _dtStyleType has no column named M0070, the
            // loop never visits this pair and these colors remain.
            this.pnlM0070.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0070.BackColor = System.Drawing.Color.White;

            this.tbxM0070.BackColor = System.Drawing.Color.White;
            
            // M0080 gets its default border and background. Both colors are written again by the
            // loop only when column M0080 holds a non-empty value in the matched row.
            this.pnlM0080.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0080.BackColor = System.Drawing.Color.White;

            this.tbxM0080.BackColor = System.Drawing.Color.White;
            
            // Resetting M0090 here means the method gives the same result on a second call with
            // the same arguments, whatever was shown before.
            this.pnlM0090.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0090.BackColor = System.Drawing.Color.White;

            this.tbxM0090.BackColor = System.Drawing.Color.White;
            
            // The M0100 pair starts from the default. A later "0" in column M0100 keeps this
            // border color and changes only the backgrounds.
            this.pnlM0100.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0100.BackColor = System.Drawing.Color.White;

            this.tbxM0100.BackColor = System.Drawing.Color.White;
            
            // The M0150 defaults set here stay in place whenever the matched row's M0150 cell is
            // DBNull. DBNull formats as an empty string, so the loop skips that column.
            this.pnlM0150.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0150.BackColor = System.Drawing.Color.White;

            this.tbxM0150.BackColor = System.Drawing.Color.White;
            
            // The M0160 pair is returned to MediumBlue and White before the lookup. If the reset
            // came after the loop, it would wipe out the table's colors.
            this.pnlM0160.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0160.BackColor = System.Drawing.Color.White;

            this.tbxM0160.BackColor = System.Drawing.Color.White;
            
            // M0170 defaults. tbxM0170 is set White separately below, and pnlM0170 later takes its
            // background from tbxM0170.
            this.pnlM0170.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0170.BackColor = System.Drawing.Color.White;

            this.tbxM0170.BackColor = System.Drawing.Color.White;
            
            // The M0180 pair is reset so that a red border from a previous "1" in column M0180 is
            // cleared whenever the current row no longer sets it.
            this.pnlM0180.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0180.BackColor = System.Drawing.Color.White;

            this.tbxM0180.BackColor = System.Drawing.Color.White;
            
            // M0210 starts from the default. With styleTypeCode null the lookup uses the empty
            // string, so this look normally survives unless a row's Code is literally empty.
            this.pnlM0210.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0210.BackColor = System.Drawing.Color.White;

            this.tbxM0210.BackColor = System.Drawing.Color.White;
            
            // The M0220 pair is reset. Each pair is handled on its own, so the order of these
            // reset blocks does not change the result.
            this.pnlM0220.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0220.BackColor = System.Drawing.Color.White;

            this.tbxM0220.BackColor = System.Drawing.Color.White;
            
            // M0230 goes back to a MediumBlue border with White backgrounds. A cell value such as
            // "2" in column M0230 leaves exactly this look in place.
            this.pnlM0230.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0230.BackColor = System.Drawing.Color.White;

            this.tbxM0230.BackColor = System.Drawing.Color.White;
            
            // The M0240 defaults here are the last of the M-prefixed group. The loop matches these
            // names exactly, including the letter's case.
            this.pnlM0240.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlM0240.BackColor = System.Drawing.Color.White;

            this.tbxM0240.BackColor = System.Drawing.Color.White;
            
            // The V-prefixed pairs start here and follow the same default as the M pairs. V0010
            // keeps this look unless its cell holds "0" or "1".
            this.pnlV0010.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0010.BackColor = System.Drawing.Color.White;

            // tbxV0010 is made White here. A cell with "1" sets the same White again, so for V0010
            // only the border tells "1" apart from the default.
            this.tbxV0010.BackColor = System.Drawing.Color.White;
            
            // The V0020 pair is reset. It is recolored only through the V0020 branch of the loop;
            // no other step in the method touches it.
            this.pnlV0020.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0020.BackColor = System.Drawing.Color.White;

            this.tbxV0020.BackColor = System.Drawing.Color.White;
            
            // V0030 defaults. If the first matching row is not the one intended because several
            // rows share the same Code, only drStyle[0] decides this pair.
            this.pnlV0030.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0030.BackColor = System.Drawing.Color.White;

            this.tbxV0030.BackColor = System.Drawing.Color.White;
            
            // The V0040 pair is reset before the table lookup. That lookup may return no row, and
            // then nothing later changes these colors.
            this.pnlV0040.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0040.BackColor = System.Drawing.Color.White;

            this.tbxV0040.BackColor = System.Drawing.Color.White;
            
            // V0250 starts at the default. When its cell reads "0", the border stays MediumBlue
            // and only the backgrounds switch to SyogenApConst.NOT_SETTING_BACK_COLOR.
            this.pnlV0250.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0250.BackColor = System.Drawing.Color.White;

            this.tbxV0250.BackColor = System.Drawing.Color.White;
            
            // The V0260 pair is reset. Its cell is compared as text, so a numeric 1 formats as "1"
            // and matches, while a boolean true formats as "True" and does not.
            this.pnlV0260.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0260.BackColor = System.Drawing.Color.White;

            this.tbxV0260.BackColor = System.Drawing.Color.White;
            
            // V0270 defaults are set here so that a border turned red by an earlier call is
            // cleared.
            this.pnlV0270.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0270.BackColor = System.Drawing.Color.White;

            this.tbxV0270.BackColor = System.Drawing.Color.White;
            
            // The V0280 pair gets MediumBlue and White. These stay if column V0280 is missing from
            // _dtStyleType or its cell is empty.
            this.pnlV0280.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0280.BackColor = System.Drawing.Color.White;

            this.tbxV0280.BackColor = System.Drawing.Color.White;
            
            // V0290 is reset before the loop. The loop's final step for V0290 reads
            // tbxV0290.BackColor, which must already hold a known color.
            this.pnlV0290.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0290.BackColor = System.Drawing.Color.White;

            this.tbxV0290.BackColor = System.Drawing.Color.White;
            
            // The V0300 pair returns to the default look. A "1" in column V0300 later changes only
            // the border, because the backgrounds are already White.
            this.pnlV0300.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0300.BackColor = System.Drawing.Color.White;

            this.tbxV0300.BackColor = System.Drawing.Color.White;
            
            // V0310 defaults. A padded value such as " 0" does not equal "0", so it leaves these
            // colors unchanged.
            this.pnlV0310.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0310.BackColor = System.Drawing.Color.White;

            this.tbxV0310.BackColor = System.Drawing.Color.White;
            
            // The V0320 pair is reset here. Like every pair, it is recolored by at most one loop
            // branch, the one named V0320.
            this.pnlV0320.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0320.BackColor = System.Drawing.Color.White;

            this.tbxV0320.BackColor = System.Drawing.Color.White;
            
            // V0330 starts MediumBlue and White, the look shown when no row in _dtStyleType has
            // Code equal to styleTypeCode.
            this.pnlV0330.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0330.BackColor = System.Drawing.Color.White;

            this.tbxV0330.BackColor = System.Drawing.Color.White;
            
            // The V0340 pair is reset so the method does not depend on what the previous call left
            // on screen.
            this.pnlV0340.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0340.BackColor = System.Drawing.Color.White;

            this.tbxV0340.BackColor = System.Drawing.Color.White;
            
            // V0350 defaults. pnlV0350 gets a White background now, and the loop may later
            // overwrite it with tbxV0350's color.
            this.pnlV0350.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0350.BackColor = System.Drawing.Color.White;

            this.tbxV0350.BackColor = System.Drawing.Color.White;
            
            // The V0360 pair is reset. If the V0360 cell is DBNull, the ToString check in the loop
            // yields an empty string and these colors are kept.
            this.pnlV0360.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0360.BackColor = System.Drawing.Color.White;

            this.tbxV0360.BackColor = System.Drawing.Color.White;
            
            // V0370 is given the default border and background before the style row is read.
            this.pnlV0370.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0370.BackColor = System.Drawing.Color.White;

            this.tbxV0370.BackColor = System.Drawing.Color.White;
            
            // The V0380 pair returns to MediumBlue and White so that a NOT_SETTING background from
            // an earlier "0" disappears when the new row has no value.
            this.pnlV0380.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0380.BackColor = System.Drawing.Color.White;

            this.tbxV0380.BackColor = System.Drawing.Color.White;
            
            // V0390 defaults; a cell reading "0" later keeps this MediumBlue border but replaces
            // both White backgrounds.
            this.pnlV0390.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0390.BackColor = System.Drawing.Color.White;

            this.tbxV0390.BackColor = System.Drawing.Color.White;
            
            // The V0400 pair is reset. Its branch in the loop compares the column name with
            // "V0400" exactly.
            this.pnlV0400.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0400.BackColor = System.Drawing.Color.White;

            this.tbxV0400.BackColor = System.Drawing.Color.White;
            
            // V0410 starts at the default. This is also its final look when styleTypeCode matches
            // no row.
            this.pnlV0410.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0410.BackColor = System.Drawing.Color.White;

            this.tbxV0410.BackColor = System.Drawing.Color.White;
            
            // The V0420 pair is reset before the lookup so that its colors come only from the
            // current row.
            this.pnlV0420.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0420.BackColor = System.Drawing.Color.White;

            this.tbxV0420.BackColor = System.Drawing.Color.White;
            
            // V0430 defaults; any value other than "0" or "1" in column V0430 ends with this same
            // look.
            this.pnlV0430.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0430.BackColor = System.Drawing.Color.White;

            this.tbxV0430.BackColor = System.Drawing.Color.White;
            
            // The V0440 pair gets MediumBlue and White. A "1" later turns the border red without
            // changing the White backgrounds set here.
            this.pnlV0440.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0440.BackColor = System.Drawing.Color.White;

            this.tbxV0440.BackColor = System.Drawing.Color.White;
            
            // V0450 is reset so that calling the method twice with different codes never mixes the
            // two rows' colors.
            this.pnlV0450.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0450.BackColor = System.Drawing.Color.White;

            this.tbxV0450.BackColor = System.Drawing.Color.White;
            
            // The V0460 pair returns to the default look, which is kept when its cell is empty.
            this.pnlV0460.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0460.BackColor = System.Drawing.Color.White;

            this.tbxV0460.BackColor = System.Drawing.Color.White;
            
            // V0470 defaults. The tbxV0470 White set below is what pnlV0470 copies when the cell
            // holds an unrecognized value.
            this.pnlV0470.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0470.BackColor = System.Drawing.Color.White;

            this.tbxV0470.BackColor = System.Drawing.Color.White;
            
            // The V0480 pair is reset. The method gives no result of its own; these control colors
            // are its only output.
            this.pnlV0480.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0480.BackColor = System.Drawing.Color.White;

            this.tbxV0480.BackColor = System.Drawing.Color.White;
            
            // V0490 starts from MediumBlue and White before _dtStyleType is queried.
            this.pnlV0490.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0490.BackColor = System.Drawing.Color.White;

            this.tbxV0490.BackColor = System.Drawing.Color.White;
            
            // The V0500 pair is reset so that an earlier "0" background is cleared when the
            // current row sets nothing for V0500.
            this.pnlV0500.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0500.BackColor = System.Drawing.Color.White;

            this.tbxV0500.BackColor = System.Drawing.Color.White;
            
            // V0510 defaults; the loop recolors this pair only through the branch whose name
            // matches "V0510" exactly.
            this.pnlV0510.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0510.BackColor = System.Drawing.Color.White;

            this.tbxV0510.BackColor = System.Drawing.Color.White;
            
            // The V0520 pair is reset to the look that stays when column V0520 is absent from the
            // table.
            this.pnlV0520.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0520.BackColor = System.Drawing.Color.White;

            this.tbxV0520.BackColor = System.Drawing.Color.White;
            
            // V0530 gets the default border and backgrounds. A "1" later swaps only the border to
            // red.
            this.pnlV0530.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0530.BackColor = System.Drawing.Color.White;

            this.tbxV0530.BackColor = System.Drawing.Color.White;
            
            // The V0540 pair is reset so that its final colors come from this call alone.
            this.pnlV0540.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0540.BackColor = System.Drawing.Color.White;

            this.tbxV0540.BackColor = System.Drawing.Color.White;
            
            // V0550 defaults. A cell of "0" keeps this border and gives both controls
            // SyogenApConst.NOT_SETTING_BACK_COLOR.
            this.pnlV0550.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0550.BackColor = System.Drawing.Color.White;

            this.tbxV0550.BackColor = System.Drawing.Color.White;
            
            // The V0560 pair returns to MediumBlue and White before the row is looked up.
            this.pnlV0560.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0560.BackColor = System.Drawing.Color.White;

            this.tbxV0560.BackColor = System.Drawing.Color.White;
            
            // V0570 is reset. If several rows share the requested Code, only the first one Select
            // returns affects this pair.
            this.pnlV0570.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0570.BackColor = System.Drawing.Color.White;

            this.tbxV0570.BackColor = System.Drawing.Color.White;
            
            // The V0580 pair gets its default here. The loop runs the copy from tbx to pnl after
            // every recognized or unrecognized non-empty value.
            this.pnlV0580.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0580.BackColor = System.Drawing.Color.White;

            this.tbxV0580.BackColor = System.Drawing.Color.White;
            
            // V0590 defaults; these are kept for a DBNull or empty cell in column V0590.
            this.pnlV0590.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0590.BackColor = System.Drawing.Color.White;

            this.tbxV0590.BackColor = System.Drawing.Color.White;
            
            // The V0600 pair is reset so that a previous red border is cleared.
            this.pnlV0600.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0600.BackColor = System.Drawing.Color.White;

            this.tbxV0600.BackColor = System.Drawing.Color.White;
            
            // V0610 starts at MediumBlue and White. This is also the result when styleTypeCode is
            // null and no row has an empty Code.
            this.pnlV0610.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0610.BackColor = System.Drawing.Color.White;

            this.tbxV0610.BackColor = System.Drawing.Color.White;
            
            // The V0620 pair is reset before the table drives any changes.
            this.pnlV0620.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0620.BackColor = System.Drawing.Color.White;

            this.tbxV0620.BackColor = System.Drawing.Color.White;
            
            // V0630 defaults; a value of "2" in column V0630 would leave exactly these colors in
            // place.
            this.pnlV0630.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0630.BackColor = System.Drawing.Color.White;

            this.tbxV0630.BackColor = System.Drawing.Color.White;
            
            // The V0640 pair gets MediumBlue and White. A "1" later makes its border red.
            this.pnlV0640.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0640.BackColor = System.Drawing.Color.White;

            this.tbxV0640.BackColor = System.Drawing.Color.White;
            
            // V0650 is reset so that each call starts from the same baseline.
            this.pnlV0650.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0650.BackColor = System.Drawing.Color.White;

            this.tbxV0650.BackColor = System.Drawing.Color.White;
            
            // The V0660 pair returns to the default look, kept when the matched row leaves V0660
            // blank.
            this.pnlV0660.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0660.BackColor = System.Drawing.Color.White;

            this.tbxV0660.BackColor = System.Drawing.Color.White;
            
            // V0670 defaults. pnlV0670 later copies tbxV0670's background, so the two stay the
            // same color.
            this.pnlV0670.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0670.BackColor = System.Drawing.Color.White;

            this.tbxV0670.BackColor = System.Drawing.Color.White;
            
            // The V0680 pair is reset here, before the loop decides its final colors.
            this.pnlV0680.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0680.BackColor = System.Drawing.Color.White;

            this.tbxV0680.BackColor = System.Drawing.Color.White;
            
            // V0690 starts from the default, which the loop leaves alone when column V0690 does
            // not exist.
            this.pnlV0690.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0690.BackColor = System.Drawing.Color.White;

            this.tbxV0690.BackColor = System.Drawing.Color.White;
            
            // The V0700 pair is reset so that its NOT_SETTING background from a previous "0" does
            // not linger.
            this.pnlV0700.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0700.BackColor = System.Drawing.Color.White;

            this.tbxV0700.BackColor = System.Drawing.Color.White;
            
            // V0710 defaults; the loop matches its column name exactly, so a column named "v0710"
            // would not recolor it.
            this.pnlV0710.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0710.BackColor = System.Drawing.Color.White;

            this.tbxV0710.BackColor = System.Drawing.Color.White;
            
            // The V0720 pair gets the default border and backgrounds.
            this.pnlV0720.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0720.BackColor = System.Drawing.Color.White;

            this.tbxV0720.BackColor = System.Drawing.Color.White;
            
            // V0730 is reset so the result depends only on the row chosen by styleTypeCode.
            this.pnlV0730.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0730.BackColor = System.Drawing.Color.White;

            this.tbxV0730.BackColor = System.Drawing.Color.White;
            
            // The V0740 pair returns to MediumBlue and White before the lookup.
            this.pnlV0740.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0740.BackColor = System.Drawing.Color.White;

            this.tbxV0740.BackColor = System.Drawing.Color.White;
            
            // V0750 defaults; these are kept for any value other than "0" or "1".
            this.pnlV0750.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0750.BackColor = System.Drawing.Color.White;

            this.tbxV0750.BackColor = System.Drawing.Color.White;
            
            // The V0755 pair is reset like the rest. Its loop branch matches the column name
            // "V0755".
            this.pnlV0755.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0755.BackColor = System.Drawing.Color.White;

            this.tbxV0755.BackColor = System.Drawing.Color.White;
            
            // V0756 gets the default look here and keeps it unless the V0756 cell holds "0" or
            // "1".
            this.pnlV0756.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0756.BackColor = System.Drawing.Color.White;

            this.tbxV0756.BackColor = System.Drawing.Color.White;
            
            // The V0760 pair is reset so that an earlier call's red border is cleared.
            this.pnlV0760.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0760.BackColor = System.Drawing.Color.White;

            this.tbxV0760.BackColor = System.Drawing.Color.White;
            
            // V0770 defaults; a "0" later keeps this border but replaces the White backgrounds.
            this.pnlV0770.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0770.BackColor = System.Drawing.Color.White;

            this.tbxV0770.BackColor = System.Drawing.Color.White;
            
            // The V0780 pair returns to the default before the table is read.
            this.pnlV0780.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0780.BackColor = System.Drawing.Color.White;

            this.tbxV0780.BackColor = System.Drawing.Color.White;
            
            // V0790 is reset. The loop's copy step makes pnlV0790's background follow tbxV0790's.
            this.pnlV0790.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0790.BackColor = System.Drawing.Color.White;

            this.tbxV0790.BackColor = System.Drawing.Color.White;
            
            // The V0800 pair gets MediumBlue and White, the look shown when no row matches.
            this.pnlV0800.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0800.BackColor = System.Drawing.Color.White;

            this.tbxV0800.BackColor = System.Drawing.Color.White;
            
            // V0810 defaults; these stay for an empty V0810 cell.
            this.pnlV0810.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0810.BackColor = System.Drawing.Color.White;

            this.tbxV0810.BackColor = System.Drawing.Color.White;
            
            // The V0820 pair is reset so that colors from one style type do not carry into the
            // next.
            this.pnlV0820.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0820.BackColor = System.Drawing.Color.White;

            this.tbxV0820.BackColor = System.Drawing.Color.White;
            
            // V0830 starts from the default border and backgrounds.
            this.pnlV0830.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0830.BackColor = System.Drawing.Color.White;

            this.tbxV0830.BackColor = System.Drawing.Color.White;
            
            // The V0840 pair is reset; a "1" in column V0840 later turns only its border red.
            this.pnlV0840.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0840.BackColor = System.Drawing.Color.White;

            this.tbxV0840.BackColor = System.Drawing.Color.White;
            
            // V0850 defaults, kept when column V0850 is missing from _dtStyleType.
            this.pnlV0850.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0850.BackColor = System.Drawing.Color.White;

            this.tbxV0850.BackColor = System.Drawing.Color.White;
            
            // The V0860 pair returns to MediumBlue and White before the lookup.
            this.pnlV0860.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0860.BackColor = System.Drawing.Color.White;

            this.tbxV0860.BackColor = System.Drawing.Color.White;
            
            // V0870 gets the default border and backgrounds. Its loop branch can later replace
            // them.
            this.pnlV0870.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0870.BackColor = System.Drawing.Color.White;

            this.tbxV0870.BackColor = System.Drawing.Color.White;
            
            this.pnlV0870.BorderColor = System.Drawing.Color.MediumBlue;

            this.tbxV0870.BackColor = System.Drawing.Color.White;
            
            // The V0880 pair is reset so that its colors come from the current call only.
            this.pnlV0880.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0880.BackColor = System.Drawing.Color.White;

            this.tbxV0880.BackColor = System.Drawing.Color.White;
            
            // V0890 defaults; a value other than "0" or "1" leaves these in place.
            this.pnlV0890.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0890.BackColor = System.Drawing.Color.White;

            this.tbxV0890.BackColor = System.Drawing.Color.White;
            
            // The V0900 pair is reset before the loop reads the style row.
            this.pnlV0900.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0900.BackColor = System.Drawing.Color.White;

            this.tbxV0900.BackColor = System.Drawing.Color.White;
            
            // V0910 starts at MediumBlue and White, its look when the matched row has no V0910
            // value.
            this.pnlV0910.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0910.BackColor = System.Drawing.Color.White;

            this.tbxV0910.BackColor = System.Drawing.Color.White;
            
            // The V0920 pair gets its default here.
            this.pnlV0920.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0920.BackColor = System.Drawing.Color.White;

            this.tbxV0920.BackColor = System.Drawing.Color.White;
            
            // V0930 is reset like the others, but its final colors can come from two places. The
            // V0930 branch of the loop sets them first, and the check after the loop may then
            // force a red border and White tbx for codes "01" to "03" when flgNirin is true.
            this.pnlV0930.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0930.BackColor = System.Drawing.Color.White;

            this.tbxV0930.BackColor = System.Drawing.Color.White;
            
            // The V0940 pair is reset so that a previous "0" background does not remain.
            this.pnlV0940.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0940.BackColor = System.Drawing.Color.White;

            this.tbxV0940.BackColor = System.Drawing.Color.White;
            
            // V0950 defaults; the loop changes them only when the V0950 cell is "0" or "1".
            this.pnlV0950.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0950.BackColor = System.Drawing.Color.White;

            this.tbxV0950.BackColor = System.Drawing.Color.White;
            
            // The V0960 pair returns to MediumBlue and White.
            this.pnlV0960.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0960.BackColor = System.Drawing.Color.White;

            this.tbxV0960.BackColor = System.Drawing.Color.White;
            
            // V0970 is reset before the lookup so that an unmatched code leaves it at the default.
            this.pnlV0970.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0970.BackColor = System.Drawing.Color.White;

            this.tbxV0970.BackColor = System.Drawing.Color.White;
            
            // The V0980 pair gets the default border and backgrounds.
            this.pnlV0980.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0980.BackColor = System.Drawing.Color.White;

            this.tbxV0980.BackColor = System.Drawing.Color.White;
            
            // V0990 defaults, kept for a DBNull cell in column V0990.
            this.pnlV0990.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0990.BackColor = System.Drawing.Color.White;

            this.tbxV0990.BackColor = System.Drawing.Color.White;
            
            // The V0995 pair is reset. Its branch below matches the exact name "V0995".
            this.pnlV0995.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0995.BackColor = System.Drawing.Color.White;

            this.tbxV0995.BackColor = System.Drawing.Color.White;
            
            // V0996 gets the default look before the table is applied.
            this.pnlV0996.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0996.BackColor = System.Drawing.Color.White;

            this.tbxV0996.BackColor = System.Drawing.Color.White;
            
            // The V0997 pair returns to MediumBlue and White so that an earlier red border is
            // cleared.
            this.pnlV0997.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV0997.BackColor = System.Drawing.Color.White;

            this.tbxV0997.BackColor = System.Drawing.Color.White;
            
            // V1000 defaults; a "0" later switches both backgrounds to
            // SyogenApConst.NOT_SETTING_BACK_COLOR.
            this.pnlV1000.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1000.BackColor = System.Drawing.Color.White;

            this.tbxV1000.BackColor = System.Drawing.Color.White;
            
            // The V1010 pair is reset so that each call starts from the same state.
            this.pnlV1010.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1010.BackColor = System.Drawing.Color.White;

            this.tbxV1010.BackColor = System.Drawing.Color.White;
            
            // V1020 gets MediumBlue and White, kept when column V1020 is blank.
            this.pnlV1020.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1020.BackColor = System.Drawing.Color.White;

            this.tbxV1020.BackColor = System.Drawing.Color.White;
            
            // The V1030 pair is reset before the style row is read.
            this.pnlV1030.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1030.BackColor = System.Drawing.Color.White;

            this.tbxV1030.BackColor = System.Drawing.Color.White;
            
            // V1035 defaults. Its loop branch matches the column name "V1035".
            this.pnlV1035.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1035.BackColor = System.Drawing.Color.White;

            this.tbxV1035.BackColor = System.Drawing.Color.White;
            
            // The V1036 pair gets the default look; a "1" later makes its border red.
            this.pnlV1036.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1036.BackColor = System.Drawing.Color.White;

            this.tbxV1036.BackColor = System.Drawing.Color.White;
            
            // V1040 is reset so that its colors depend only on the current row.
            this.pnlV1040.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1040.BackColor = System.Drawing.Color.White;

            this.tbxV1040.BackColor = System.Drawing.Color.White;
            
            // The V1050 pair returns to MediumBlue and White.
            this.pnlV1050.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1050.BackColor = System.Drawing.Color.White;

            this.tbxV1050.BackColor = System.Drawing.Color.White;
            
            // V1060 defaults; any value other than "0" or "1" leaves them as they are.
            this.pnlV1060.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1060.BackColor = System.Drawing.Color.White;

            this.tbxV1060.BackColor = System.Drawing.Color.White;
            
            // The V1070 pair is reset before the lookup.
            this.pnlV1070.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1070.BackColor = System.Drawing.Color.White;

            this.tbxV1070.BackColor = System.Drawing.Color.White;
            
            // V1080 gets the default border and backgrounds.
            this.pnlV1080.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1080.BackColor = System.Drawing.Color.White;

            this.tbxV1080.BackColor = System.Drawing.Color.White;
            
            // The V1090 pair is reset so that a previous NOT_SETTING background is cleared.
            this.pnlV1090.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1090.BackColor = System.Drawing.Color.White;

            this.tbxV1090.BackColor = System.Drawing.Color.White;
            
            // V1100 defaults, shown when no row has the requested Code.
            this.pnlV1100.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1100.BackColor = System.Drawing.Color.White;

            this.tbxV1100.BackColor = System.Drawing.Color.White;
            
            // The V1110 pair returns to the default look.
            this.pnlV1110.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1110.BackColor = System.Drawing.Color.White;

            this.tbxV1110.BackColor = System.Drawing.Color.White;
            
            // V1120 is reset; the loop copies tbxV1120's background into pnlV1120 after reading
            // the cell.
            this.pnlV1120.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1120.BackColor = System.Drawing.Color.White;

            this.tbxV1120.BackColor = System.Drawing.Color.White;
            
            // The V1130 pair gets MediumBlue and White.
            this.pnlV1130.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1130.BackColor = System.Drawing.Color.White;

            this.tbxV1130.BackColor = System.Drawing.Color.White;
            
            // V1140 defaults; kept when the V1140 cell is empty.
            this.pnlV1140.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1140.BackColor = System.Drawing.Color.White;

            this.tbxV1140.BackColor = System.Drawing.Color.White;
            
            // The V1150 pair is reset before the table is applied.
            this.pnlV1150.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1150.BackColor = System.Drawing.Color.White;

            this.tbxV1150.BackColor = System.Drawing.Color.White;
            
            // V1160 gets the default border and backgrounds.
            this.pnlV1160.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1160.BackColor = System.Drawing.Color.White;

            this.tbxV1160.BackColor = System.Drawing.Color.White;
            
            // The V1170 pair is reset so that an earlier red border does not remain.
            this.pnlV1170.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1170.BackColor = System.Drawing.Color.White;

            this.tbxV1170.BackColor = System.Drawing.Color.White;
            
            // V1180 defaults; a "0" later keeps this border and changes the backgrounds.
            this.pnlV1180.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1180.BackColor = System.Drawing.Color.White;

            this.tbxV1180.BackColor = System.Drawing.Color.White;
            
            // The V1190 pair returns to MediumBlue and White.
            this.pnlV1190.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1190.BackColor = System.Drawing.Color.White;

            this.tbxV1190.BackColor = System.Drawing.Color.White;
            
            // V1200 is reset before the lookup.
            this.pnlV1200.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1200.BackColor = System.Drawing.Color.White;

            this.tbxV1200.BackColor = System.Drawing.Color.White;
            
            // The V1210 pair gets the default look.
            this.pnlV1210.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1210.BackColor = System.Drawing.Color.White;

            this.tbxV1210.BackColor = System.Drawing.Color.White;
            
            // V1220 defaults, kept for a value such as "2".
            this.pnlV1220.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1220.BackColor = System.Drawing.Color.White;

            this.tbxV1220.BackColor = System.Drawing.Color.White;
            
            // The V1230 pair is reset so that each call starts from the same state.
            this.pnlV1230.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1230.BackColor = System.Drawing.Color.White;

            this.tbxV1230.BackColor = System.Drawing.Color.White;
            
            // V1240 gets MediumBlue and White.
            this.pnlV1240.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1240.BackColor = System.Drawing.Color.White;

            this.tbxV1240.BackColor = System.Drawing.Color.White;
            
            // The V1250 pair returns to the default before the row is read.
            this.pnlV1250.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1250.BackColor = System.Drawing.Color.White;

            this.tbxV1250.BackColor = System.Drawing.Color.White;
            
            // V1260 defaults; a "1" later turns only the border red.
            this.pnlV1260.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1260.BackColor = System.Drawing.Color.White;

            this.tbxV1260.BackColor = System.Drawing.Color.White;
            
            // The V1270 pair is reset.
            this.pnlV1270.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1270.BackColor = System.Drawing.Color.White;

            this.tbxV1270.BackColor = System.Drawing.Color.White;
            
            // V1280 gets the default border and backgrounds.
            this.pnlV1280.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1280.BackColor = System.Drawing.Color.White;

            this.tbxV1280.BackColor = System.Drawing.Color.White;
            
            // The V1290 pair is reset; its loop branch is the last in the chain of column names.
            this.pnlV1290.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1290.BackColor = System.Drawing.Color.White;

            this.tbxV1290.BackColor = System.Drawing.Color.White;
            
            // The V1300 pair is given the same MediumBlue and White defaults as the others.
            this.pnlV1300.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1300.BackColor = System.Drawing.Color.White;

            this.tbxV1300.BackColor = System.Drawing.Color.White;
            
            // The V1310 pair gets the default look as well.
            this.pnlV1310.BorderColor = System.Drawing.Color.MediumBlue;
            this.pnlV1310.BackColor = System.Drawing.Color.White;

            this.tbxV1310.BackColor = System.Drawing.Color.White;
            
            // Finds the style row with DataTable.Select. A null styleTypeCode becomes the empty
            // string, and each single quote is doubled so it stays inside the filter's quoted
            // literal; a code of A'B gives the filter Code = 'A''B'. An unknown code yields an
            // empty array. _dtStyleType must not be null here, or the call throws.
            DataRow[] drStyle = this._dtStyleType.Select("Code = '" + (styleTypeCode ?? string.Empty).Replace("'", "''") + "'");
            
            // Visits every column of _dtStyleType by index, including Code itself. Code matches no
            // branch below, so it changes nothing. Each column name can hit at most one branch, so
            // the column order does not change the outcome.
            for (int i = 0; i < this._dtStyleType.Columns.Count; i++)
            {
                
                // Skips the column when no row was found or when the cell formats as an empty
                // string, as DBNull does. Only drStyle[0] is read, so later rows with the same
                // Code are ignored. Checking the length on every pass is harmless: with an empty
                // array, each pass falls straight through.
                if (drStyle.Length > 0 && !string.IsNullOrEmpty(drStyle[0][i].ToString()))
                {
                    // Column names are compared with string.Equals, which is ordinal and
                    // case-sensitive, so only a column named exactly "M0030" reaches this branch.
                    if (this._dtStyleType.Columns[i].ColumnName.Equals("M0030"))
                    {
                        // "0" keeps the MediumBlue border but gives tbxM0030
                        // SyogenApConst.NOT_SETTING_BACK_COLOR. For example, a row with M0030 =
                        // "0" ends with a blue border and both backgrounds in the NOT_SETTING
                        // color.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0030.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0030.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            // "1" turns the border red and keeps tbxM0030 White, so a "1" differs
                            // from the default look only by its border.
                            this.pnlM0030.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0030.BackColor = System.Drawing.Color.White;
                        }
                        // Copies the tbx background into the pnl, so the two always match. After
                        // "0" both hold NOT_SETTING_BACK_COLOR; after "1" both are White. For any
                        // other non-empty value, such as "2", tbxM0030 is still White from the
                        // reset, so pnlM0030 becomes White and the border stays MediumBlue.
                        this.pnlM0030.BackColor = this.tbxM0030.BackColor;

                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0040"))
                    {
                        // M0040 branch. A cell of "1" traces to a red pnlM0040 border, a White
                        // tbxM0040, and then a White pnlM0040 through the copy step.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0040.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0040.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0040.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0040.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0040.BackColor = this.tbxM0040.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0050"))
                    {
                        // M0050 branch. A cell of "0" traces to a MediumBlue border, with tbxM0050
                        // and then pnlM0050 both taking SyogenApConst.NOT_SETTING_BACK_COLOR.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0050.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0050.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0050.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0050.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0050.BackColor = this.tbxM0050.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0060"))
                    {
                        // M0060 branch. For a value like "X", neither inner test matches and the
                        // copy step writes the reset White back onto pnlM0060, so the pair looks
                        // unset.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0060.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0060.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0060.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0060.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0060.BackColor = this.tbxM0060.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0070"))
                    {
                        // M0070 branch. The value is text from ToString, so a numeric 0 in the
                        // cell formats as "0" and takes the first path.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0070.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0070.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0070.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0070.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0070.BackColor = this.tbxM0070.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0080"))
                    {
                        // M0080 branch. Once this name matches, the rest of the else-if chain is
                        // skipped for this column, so only one pair is recolored per column.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0080.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0080.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0080.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0080.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0080.BackColor = this.tbxM0080.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0090"))
                    {
                        // M0090 branch. Both paths set the border before the background, and the
                        // copy to pnlM0090 comes last so it reads the tbx color just chosen.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0090.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0090.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0090.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0090.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0090.BackColor = this.tbxM0090.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0100"))
                    {
                        // M0100 branch. A boolean column would format as "True" or "False", match
                        // neither test, and leave the reset colors in place.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0100.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0100.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0100.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0100.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0100.BackColor = this.tbxM0100.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0150"))
                    {
                        // M0150 branch. "1" gives a red border with White backgrounds; "0" gives a
                        // MediumBlue border with NOT_SETTING backgrounds.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0150.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0150.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0150.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0150.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0150.BackColor = this.tbxM0150.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0160"))
                    {
                        // M0160 branch. If the M0160 cell is DBNull, the check at the top of the
                        // loop has already skipped this column, so this code does not run.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0160.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0160.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0160.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0160.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0160.BackColor = this.tbxM0160.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0170"))
                    {
                        // M0170 branch. The border set in the "0" path is the same MediumBlue the
                        // reset wrote, so for "0" only the backgrounds actually change.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0170.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0170.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0170.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0170.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0170.BackColor = this.tbxM0170.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0180"))
                    {
                        // M0180 branch. A previous call's red border was already cleared by the
                        // reset, so "0" here shows blue even if the last style type used "1".
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0180.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0180.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0180.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0180.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0180.BackColor = this.tbxM0180.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0210"))
                    {
                        // M0210 branch. The comparison is exact, so a cell holding "01" matches
                        // neither "0" nor "1" and the pair keeps its default colors.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0210.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0210.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0210.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0210.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0210.BackColor = this.tbxM0210.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0220"))
                    {
                        // M0220 branch. With "1", tbxM0220 is set White again; this matches the
                        // reset value, so the visible change is the red border.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0220.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0220.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0220.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0220.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0220.BackColor = this.tbxM0220.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0230"))
                    {
                        // M0230 branch. The chosen tbx color feeds the copy line that ends this
                        // block, so adding a new path here also decides pnlM0230's background.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0230.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0230.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0230.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0230.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0230.BackColor = this.tbxM0230.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("M0240"))
                    {
                        // M0240 branch, the last of the M names. "0" and "1" are the only values
                        // given their own look.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlM0240.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxM0240.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlM0240.BorderColor = System.Drawing.Color.Red;
                            this.tbxM0240.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlM0240.BackColor = this.tbxM0240.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0010"))
                    {
                        // V0010 branch. A cell of "0" makes both tbxV0010 and pnlV0010 show
                        // SyogenApConst.NOT_SETTING_BACK_COLOR, with the border kept MediumBlue.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0010.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0010.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0010.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0010.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0010.BackColor = this.tbxV0010.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0020"))
                    {
                        // V0020 branch. With "1", pnlV0020's border becomes red and the copy step
                        // leaves pnlV0020 White, the same as tbxV0020.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0020.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0020.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0020.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0020.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0020.BackColor = this.tbxV0020.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0030"))
                    {
                        // V0030 branch. An empty string never reaches here, because the check at
                        // the top of the loop filters it out first.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0030.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0030.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0030.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0030.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0030.BackColor = this.tbxV0030.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0040"))
                    {
                        // V0040 branch. For "0", the MediumBlue border assignment repeats the
                        // reset value; it matters only if that reset is ever removed.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0040.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0040.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0040.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0040.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0040.BackColor = this.tbxV0040.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0250"))
                    {
                        // V0250 branch. Unlike the reset block, this block leaves
                        // pnlV0250.BackColor to the final copy instead of setting it directly.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0250.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0250.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0250.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0250.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0250.BackColor = this.tbxV0250.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0260"))
                    {
                        // V0260 branch. Trace with "1": border red, tbxV0260 White, pnlV0260
                        // White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0260.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0260.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0260.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0260.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0260.BackColor = this.tbxV0260.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0270"))
                    {
                        // V0270 branch. Trace with "0": border MediumBlue, tbxV0270 and pnlV0270
                        // in SyogenApConst.NOT_SETTING_BACK_COLOR.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0270.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0270.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0270.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0270.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0270.BackColor = this.tbxV0270.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0280"))
                    {
                        // V0280 branch. A value of "true" fails both exact comparisons, so only
                        // the copy step runs and it copies White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0280.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0280.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0280.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0280.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0280.BackColor = this.tbxV0280.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0290"))
                    {
                        // V0290 branch. Only the first row returned by Select is consulted, so a
                        // second row with the same Code and a different V0290 value has no effect.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0290.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0290.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0290.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0290.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0290.BackColor = this.tbxV0290.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0300"))
                    {
                        // V0300 branch. The copy at the end runs for every non-empty value,
                        // recognized or not.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0300.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0300.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0300.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0300.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0300.BackColor = this.tbxV0300.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0310"))
                    {
                        // V0310 branch. "1" is the only value that produces a red border for this
                        // pair.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0310.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0310.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0310.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0310.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0310.BackColor = this.tbxV0310.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0320"))
                    {
                        // V0320 branch. "0" is the only value that gives this pair the NOT_SETTING
                        // background.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0320.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0320.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0320.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0320.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0320.BackColor = this.tbxV0320.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0330"))
                    {
                        // V0330 branch. When styleTypeCode matches no row, this branch is never
                        // reached and the pair keeps the reset look.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0330.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0330.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0330.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0330.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0330.BackColor = this.tbxV0330.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0340"))
                    {
                        // V0340 branch. ToString on the cell runs again for each comparison; the
                        // result is the same text each time.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0340.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0340.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0340.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0340.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0340.BackColor = this.tbxV0340.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0350"))
                    {
                        // V0350 branch. Trace with "1": red border, White tbx, and the copy makes
                        // pnlV0350 White too.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0350.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0350.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0350.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0350.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0350.BackColor = this.tbxV0350.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0360"))
                    {
                        // V0360 branch. Trace with "0": MediumBlue border, and
                        // NOT_SETTING_BACK_COLOR on tbxV0360 and then on pnlV0360.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0360.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0360.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0360.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0360.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0360.BackColor = this.tbxV0360.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0370"))
                    {
                        // V0370 branch. A value such as " 1" with a leading space does not equal
                        // "1", so the border stays MediumBlue.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0370.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0370.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0370.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0370.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0370.BackColor = this.tbxV0370.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0380"))
                    {
                        // V0380 branch. The name test is exact, so a table column named "v0380"
                        // would fall through every branch.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0380.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0380.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0380.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0380.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0380.BackColor = this.tbxV0380.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0390"))
                    {
                        // V0390 branch. The two inner tests exclude each other, so at most one of
                        // them assigns colors.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0390.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0390.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0390.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0390.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0390.BackColor = this.tbxV0390.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0400"))
                    {
                        // V0400 branch. After "0", tbxV0400 holds NOT_SETTING_BACK_COLOR, and the
                        // copy line gives pnlV0400 the same color.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0400.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0400.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0400.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0400.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0400.BackColor = this.tbxV0400.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0410"))
                    {
                        // V0410 branch. After "1", the only difference from the reset look is the
                        // red border of pnlV0410.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0410.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0410.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0410.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0410.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0410.BackColor = this.tbxV0410.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0420"))
                    {
                        // V0420 branch. An unrecognized value keeps the reset colors, because
                        // tbxV0420 is still White when it is copied.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0420.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0420.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0420.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0420.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0420.BackColor = this.tbxV0420.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0430"))
                    {
                        // V0430 branch. A numeric 1 stored in the cell formats as "1" and takes
                        // the red-border path.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0430.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0430.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0430.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0430.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0430.BackColor = this.tbxV0430.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0440"))
                    {
                        // V0440 branch. The else-if chain ends for this column once V0440 matches;
                        // later names are not compared.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0440.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0440.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0440.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0440.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0440.BackColor = this.tbxV0440.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0450"))
                    {
                        // V0450 branch. The border is written before the background on both paths;
                        // their order does not affect the result.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0450.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0450.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0450.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0450.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0450.BackColor = this.tbxV0450.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0460"))
                    {
                        // V0460 branch. DBNull in V0460 produces an empty string, which the loop's
                        // first check turns away before this point.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0460.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0460.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0460.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0460.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0460.BackColor = this.tbxV0460.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0470"))
                    {
                        // V0470 branch. Trace with "0": the MediumBlue border is kept, and
                        // tbxV0470 and pnlV0470 take the NOT_SETTING background.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0470.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0470.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0470.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0470.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0470.BackColor = this.tbxV0470.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0480"))
                    {
                        // V0480 branch. Trace with "1": pnlV0480's border turns red and both
                        // backgrounds are White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0480.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0480.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0480.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0480.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0480.BackColor = this.tbxV0480.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0490"))
                    {
                        // V0490 branch. A value like "9" runs only the copy step, which writes
                        // White onto pnlV0490.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0490.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0490.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0490.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0490.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0490.BackColor = this.tbxV0490.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0500"))
                    {
                        // V0500 branch. The reset makes a "0" after an earlier "1" show blue, not
                        // the red left over from before.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0500.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0500.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0500.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0500.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0500.BackColor = this.tbxV0500.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0510"))
                    {
                        // V0510 branch. pnlV0510.BackColor always ends equal to tbxV0510.BackColor
                        // once this branch runs.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0510.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0510.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0510.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0510.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0510.BackColor = this.tbxV0510.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0520"))
                    {
                        // V0520 branch. "0" marks the pair with
                        // SyogenApConst.NOT_SETTING_BACK_COLOR, and "1" marks it with a red
                        // border.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0520.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0520.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0520.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0520.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0520.BackColor = this.tbxV0520.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0530"))
                    {
                        // V0530 branch. A cell of "00" is not "0", so it keeps the default look.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0530.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0530.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0530.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0530.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0530.BackColor = this.tbxV0530.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0540"))
                    {
                        // V0540 branch. Trace with "1": border red, and both tbxV0540 and pnlV0540
                        // White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0540.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0540.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0540.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0540.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0540.BackColor = this.tbxV0540.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0550"))
                    {
                        // V0550 branch. Trace with "0": border MediumBlue, and both controls in
                        // the NOT_SETTING color.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0550.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0550.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0550.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0550.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0550.BackColor = this.tbxV0550.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0560"))
                    {
                        // V0560 branch. If column V0560 is missing from the table, this branch
                        // never runs and the reset look stays.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0560.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0560.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0560.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0560.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0560.BackColor = this.tbxV0560.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0570"))
                    {
                        // V0570 branch. The copy step reads tbxV0570 after any assignment here, so
                        // pnlV0570 cannot differ from it.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0570.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0570.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0570.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0570.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0570.BackColor = this.tbxV0570.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0580"))
                    {
                        // V0580 branch. Values are compared with string.Equals, which is ordinal
                        // and ignores culture.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0580.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0580.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0580.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0580.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0580.BackColor = this.tbxV0580.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0590"))
                    {
                        // V0590 branch. A "1" leaves the backgrounds unchanged from the reset,
                        // because both are already White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0590.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0590.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0590.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0590.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0590.BackColor = this.tbxV0590.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0600"))
                    {
                        // V0600 branch. A "0" changes the backgrounds, while the border keeps the
                        // reset MediumBlue.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0600.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0600.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0600.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0600.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0600.BackColor = this.tbxV0600.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0610"))
                    {
                        // V0610 branch. An unrecognized value passes both tests and lands on the
                        // copy step only.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0610.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0610.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0610.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0610.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0610.BackColor = this.tbxV0610.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0620"))
                    {
                        // V0620 branch. Trace with "1": red border, with tbxV0620 and pnlV0620
                        // White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0620.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0620.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0620.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0620.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0620.BackColor = this.tbxV0620.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0630"))
                    {
                        // V0630 branch. Trace with "0": NOT_SETTING backgrounds under a MediumBlue
                        // border.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0630.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0630.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0630.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0630.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0630.BackColor = this.tbxV0630.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0640"))
                    {
                        // V0640 branch. Only the drStyle[0] cell for V0640 is read here.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0640.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0640.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0640.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0640.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0640.BackColor = this.tbxV0640.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0650"))
                    {
                        // V0650 branch. With "X", the pair looks the same as when the cell is
                        // empty.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0650.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0650.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0650.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0650.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0650.BackColor = this.tbxV0650.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0660"))
                    {
                        // V0660 branch. The column name is matched in full, so "V06600" would not
                        // reach here.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0660.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0660.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0660.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0660.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0660.BackColor = this.tbxV0660.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0670"))
                    {
                        // V0670 branch. After "0", pnlV0670 gets its NOT_SETTING background only
                        // through the copy line.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0670.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0670.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0670.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0670.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0670.BackColor = this.tbxV0670.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0680"))
                    {
                        // V0680 branch. After "1", the copy line writes White onto pnlV0680, the
                        // same as the reset.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0680.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0680.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0680.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0680.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0680.BackColor = this.tbxV0680.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0690"))
                    {
                        // V0690 branch. A numeric 0 formats as "0" and takes the NOT_SETTING path.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0690.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0690.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0690.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0690.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0690.BackColor = this.tbxV0690.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0700"))
                    {
                        // V0700 branch. The comparisons are exact, so "1.0" falls through both
                        // tests.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0700.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0700.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0700.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0700.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0700.BackColor = this.tbxV0700.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0710"))
                    {
                        // V0710 branch. Trace with "1": border red, backgrounds White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0710.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0710.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0710.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0710.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0710.BackColor = this.tbxV0710.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0720"))
                    {
                        // V0720 branch. Trace with "0": border MediumBlue, backgrounds in
                        // SyogenApConst.NOT_SETTING_BACK_COLOR.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0720.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0720.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0720.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0720.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0720.BackColor = this.tbxV0720.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0730"))
                    {
                        // V0730 branch. An empty V0730 cell never reaches this branch, so the pair
                        // keeps the reset colors.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0730.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0730.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0730.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0730.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0730.BackColor = this.tbxV0730.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0740"))
                    {
                        // V0740 branch. pnlV0740 follows tbxV0740 through the copy line at the end
                        // of this block.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0740.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0740.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0740.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0740.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0740.BackColor = this.tbxV0740.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0750"))
                    {
                        // V0750 branch. A value other than "0" or "1" keeps the MediumBlue border
                        // and White backgrounds.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0750.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0750.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0750.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0750.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0750.BackColor = this.tbxV0750.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0755"))
                    {
                        // V0755 branch. Trace with "1": red pnlV0755 border and White backgrounds.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0755.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0755.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0755.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0755.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0755.BackColor = this.tbxV0755.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0756"))
                    {
                        // V0756 branch. Trace with "0": blue border, and tbxV0756 and pnlV0756 in
                        // the NOT_SETTING color.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0756.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0756.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0756.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0756.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0756.BackColor = this.tbxV0756.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0760"))
                    {
                        // V0760 branch. Matching is by exact column name, so this runs only for
                        // the column named "V0760".
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0760.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0760.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0760.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0760.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0760.BackColor = this.tbxV0760.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0770"))
                    {
                        // V0770 branch. Once this name matches, no later name in the chain is
                        // tested for this column.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0770.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0770.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0770.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0770.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0770.BackColor = this.tbxV0770.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0780"))
                    {
                        // V0780 branch. The copy at the end sets pnlV0780 from tbxV0780 whatever
                        // the value was.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0780.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0780.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0780.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0780.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0780.BackColor = this.tbxV0780.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0790"))
                    {
                        // V0790 branch. A "2" leaves the pair looking the same as after the reset.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0790.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0790.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0790.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0790.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0790.BackColor = this.tbxV0790.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0800"))
                    {
                        // V0800 branch. Trace with "1": red border, White tbxV0800, White
                        // pnlV0800.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0800.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0800.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0800.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0800.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0800.BackColor = this.tbxV0800.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0810"))
                    {
                        // V0810 branch. Trace with "0": MediumBlue border and NOT_SETTING
                        // backgrounds.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0810.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0810.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0810.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0810.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0810.BackColor = this.tbxV0810.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0820"))
                    {
                        // V0820 branch. Any duplicate rows for the same Code are ignored; only
                        // drStyle[0] supplies this value.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0820.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0820.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0820.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0820.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0820.BackColor = this.tbxV0820.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0830"))
                    {
                        // V0830 branch. A boolean cell formats as "True" or "False" and matches
                        // neither test.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0830.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0830.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0830.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0830.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0830.BackColor = this.tbxV0830.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0840"))
                    {
                        // V0840 branch. With "1", only the border changes from the reset look.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0840.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0840.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0840.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0840.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0840.BackColor = this.tbxV0840.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0850"))
                    {
                        // V0850 branch. With "0", only the backgrounds change from the reset look.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0850.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0850.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0850.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0850.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0850.BackColor = this.tbxV0850.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0860"))
                    {
                        // V0860 branch. An unrecognized value keeps both the border and the
                        // backgrounds at their reset colors.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0860.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0860.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0860.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0860.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0860.BackColor = this.tbxV0860.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0870"))
                    {
                        // V0870 branch. "0" gives the NOT_SETTING background, "1" gives a red
                        // border, and pnlV0870 copies tbxV0870 afterwards.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0870.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0870.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0870.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0870.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0870.BackColor = this.tbxV0870.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0880"))
                    {
                        // V0880 branch. Trace with "1": border red, and both controls White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0880.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0880.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0880.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0880.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0880.BackColor = this.tbxV0880.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0890"))
                    {
                        // V0890 branch. Trace with "0": border MediumBlue, and both controls in
                        // the NOT_SETTING color.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0890.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0890.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0890.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0890.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0890.BackColor = this.tbxV0890.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0900"))
                    {
                        // V0900 branch. A DBNull V0900 cell is filtered out before this point, so
                        // the reset look stays.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0900.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0900.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0900.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0900.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0900.BackColor = this.tbxV0900.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0910"))
                    {
                        // V0910 branch. The exact name test means a column named "V0910 " with a
                        // trailing space would not match.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0910.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0910.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0910.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0910.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0910.BackColor = this.tbxV0910.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0920"))
                    {
                        // V0920 branch. The copy line makes pnlV0920's background equal to
                        // tbxV0920's.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0920.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0920.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0920.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0920.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0920.BackColor = this.tbxV0920.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0930"))
                    {
                        // V0930 branch. These colors can be overridden after the loop: for codes
                        // "01", "02" or "03" with flgNirin true, the border is set red and
                        // tbxV0930 White again. In that case a "0" here still leaves pnlV0930 with
                        // the NOT_SETTING background, because the override does not touch
                        // pnlV0930.BackColor.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0930.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0930.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0930.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0930.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0930.BackColor = this.tbxV0930.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0940"))
                    {
                        // V0940 branch. Trace with "1": red border, White backgrounds.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0940.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0940.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0940.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0940.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0940.BackColor = this.tbxV0940.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0950"))
                    {
                        // V0950 branch. Trace with "0": MediumBlue border, NOT_SETTING
                        // backgrounds.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0950.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0950.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0950.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0950.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0950.BackColor = this.tbxV0950.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0960"))
                    {
                        // V0960 branch. A value like "N" matches neither test, and the copy step
                        // keeps pnlV0960 White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0960.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0960.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0960.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0960.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0960.BackColor = this.tbxV0960.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0970"))
                    {
                        // V0970 branch. Only the first matched row's V0970 value counts.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0970.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0970.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0970.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0970.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0970.BackColor = this.tbxV0970.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0980"))
                    {
                        // V0980 branch. "1" changes just the border, because tbxV0980 was already
                        // White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0980.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0980.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0980.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0980.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0980.BackColor = this.tbxV0980.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0990"))
                    {
                        // V0990 branch. "0" changes just the backgrounds, because the border was
                        // already MediumBlue.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0990.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0990.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0990.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0990.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0990.BackColor = this.tbxV0990.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0995"))
                    {
                        // V0995 branch. Trace with "1": red pnlV0995 border, White tbxV0995 and
                        // pnlV0995.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0995.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0995.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0995.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0995.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0995.BackColor = this.tbxV0995.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0996"))
                    {
                        // V0996 branch. Trace with "0": blue border, with NOT_SETTING on tbxV0996
                        // and then on pnlV0996.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0996.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0996.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0996.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0996.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0996.BackColor = this.tbxV0996.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V0997"))
                    {
                        // V0997 branch. A numeric 1 formats as "1" and takes the red path.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV0997.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV0997.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV0997.BorderColor = System.Drawing.Color.Red;
                            this.tbxV0997.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV0997.BackColor = this.tbxV0997.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1000"))
                    {
                        // V1000 branch. An empty V1000 cell never gets here, so the reset look
                        // remains.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1000.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1000.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1000.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1000.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1000.BackColor = this.tbxV1000.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1010"))
                    {
                        // V1010 branch. Exact name matching means only the column "V1010" reaches
                        // this block.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1010.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1010.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1010.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1010.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1010.BackColor = this.tbxV1010.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1020"))
                    {
                        // V1020 branch. The copy line at the end runs after either path, and also
                        // when neither path runs.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1020.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1020.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1020.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1020.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1020.BackColor = this.tbxV1020.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1030"))
                    {
                        // V1030 branch. Trace with "1": border red, backgrounds White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1030.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1030.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1030.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1030.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1030.BackColor = this.tbxV1030.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1035"))
                    {
                        // V1035 branch. Trace with "0": border MediumBlue, backgrounds in
                        // SyogenApConst.NOT_SETTING_BACK_COLOR.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1035.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1035.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1035.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1035.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1035.BackColor = this.tbxV1035.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1036"))
                    {
                        // V1036 branch. A value of "3" leaves the reset colors unchanged.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1036.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1036.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1036.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1036.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1036.BackColor = this.tbxV1036.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1040"))
                    {
                        // V1040 branch. With no matching row for styleTypeCode, this branch is not
                        // reached at all.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1040.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1040.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1040.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1040.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1040.BackColor = this.tbxV1040.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1050"))
                    {
                        // V1050 branch. pnlV1050 ends with the same background as tbxV1050.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1050.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1050.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1050.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1050.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1050.BackColor = this.tbxV1050.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1060"))
                    {
                        // V1060 branch. Trace with "1": red border, White backgrounds.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1060.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1060.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1060.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1060.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1060.BackColor = this.tbxV1060.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1070"))
                    {
                        // V1070 branch. Trace with "0": MediumBlue border, NOT_SETTING
                        // backgrounds.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1070.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1070.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1070.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1070.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1070.BackColor = this.tbxV1070.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1080"))
                    {
                        // V1080 branch. A boolean cell does not match either text test, so the
                        // default colors stay.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1080.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1080.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1080.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1080.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1080.BackColor = this.tbxV1080.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1090"))
                    {
                        // V1090 branch. Only drStyle[0] is consulted, whatever other rows share
                        // the Code.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1090.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1090.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1090.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1090.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1090.BackColor = this.tbxV1090.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1100"))
                    {
                        // V1100 branch. A padded value such as "1 " does not equal "1" and leaves
                        // the border blue.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1100.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1100.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1100.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1100.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1100.BackColor = this.tbxV1100.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1110"))
                    {
                        // V1110 branch. Trace with "1": border red, tbxV1110 and pnlV1110 White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1110.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1110.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1110.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1110.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1110.BackColor = this.tbxV1110.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1120"))
                    {
                        // V1120 branch. Trace with "0": border MediumBlue, and tbxV1120 and
                        // pnlV1120 in the NOT_SETTING color.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1120.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1120.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1120.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1120.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1120.BackColor = this.tbxV1120.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1130"))
                    {
                        // V1130 branch. An empty cell is filtered out before this point, keeping
                        // the reset look.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1130.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1130.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1130.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1130.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1130.BackColor = this.tbxV1130.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1140"))
                    {
                        // V1140 branch. The copy line keeps pnlV1140 in step with tbxV1140.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1140.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1140.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1140.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1140.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1140.BackColor = this.tbxV1140.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1150"))
                    {
                        // V1150 branch. An unrecognized value runs only the copy, which writes
                        // White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1150.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1150.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1150.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1150.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1150.BackColor = this.tbxV1150.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1160"))
                    {
                        // V1160 branch. Trace with "1": red border and White backgrounds.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1160.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1160.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1160.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1160.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1160.BackColor = this.tbxV1160.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1170"))
                    {
                        // V1170 branch. Trace with "0": blue border and NOT_SETTING backgrounds.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1170.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1170.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1170.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1170.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1170.BackColor = this.tbxV1170.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1180"))
                    {
                        // V1180 branch. The name must equal "V1180" exactly, including case.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1180.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1180.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1180.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1180.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1180.BackColor = this.tbxV1180.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1190"))
                    {
                        // V1190 branch. "1" and "0" are the only values with their own look;
                        // anything else shows the default.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1190.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1190.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1190.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1190.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1190.BackColor = this.tbxV1190.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1200"))
                    {
                        // V1200 branch. Trace with "1": red border, White tbxV1200 and pnlV1200.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1200.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1200.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1200.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1200.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1200.BackColor = this.tbxV1200.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1210"))
                    {
                        // V1210 branch. Trace with "0": MediumBlue border, NOT_SETTING on both
                        // controls.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1210.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1210.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1210.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1210.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1210.BackColor = this.tbxV1210.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1220"))
                    {
                        // V1220 branch. A DBNull cell never reaches this branch, so the default
                        // colors are kept.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1220.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1220.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1220.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1220.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1220.BackColor = this.tbxV1220.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1230"))
                    {
                        // V1230 branch. pnlV1230's background is taken from tbxV1230 at the end of
                        // the block.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1230.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1230.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1230.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1230.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1230.BackColor = this.tbxV1230.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1240"))
                    {
                        // V1240 branch. Trace with "1": border red, backgrounds White.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1240.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1240.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1240.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1240.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1240.BackColor = this.tbxV1240.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1250"))
                    {
                        // V1250 branch. Trace with "0": border MediumBlue, backgrounds in
                        // SyogenApConst.NOT_SETTING_BACK_COLOR.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1250.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1250.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1250.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1250.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1250.BackColor = this.tbxV1250.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1260"))
                    {
                        // V1260 branch. A value such as "Y" leaves the reset look.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1260.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1260.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1260.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1260.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1260.BackColor = this.tbxV1260.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1270"))
                    {
                        // V1270 branch. Only the first matched row's V1270 cell is used.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1270.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1270.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1270.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1270.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1270.BackColor = this.tbxV1270.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1280"))
                    {
                        // V1280 branch. Trace with "1": red border and White backgrounds for the
                        // V1280 pair.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1280.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1280.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1280.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1280.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1280.BackColor = this.tbxV1280.BackColor;
                    }
                    else if (this._dtStyleType.Columns[i].ColumnName.Equals("V1290"))
                    {
                        // V1290 branch, the last name in the chain. A column matching no name in
                        // the chain, such as Code, changes nothing.
                        if (drStyle[0][i].ToString().Equals("0"))
                        {
                            this.pnlV1290.BorderColor = System.Drawing.Color.MediumBlue;
                            this.tbxV1290.BackColor = SyogenApConst.NOT_SETTING_BACK_COLOR;
                        }
                        else if (drStyle[0][i].ToString().Equals("1"))
                        {
                            this.pnlV1290.BorderColor = System.Drawing.Color.Red;
                            this.tbxV1290.BackColor = System.Drawing.Color.White;
                        }
                        this.pnlV1290.BackColor = this.tbxV1290.BackColor;
                    }
                }
            }

            // Runs after the loop so that it has the last word on V0930 for these three codes. The
            // comparison is exact and ordinal, and "01".Equals(null) is false, so a null
            // styleTypeCode skips this block.
            if ("01".Equals(styleTypeCode) ||
                "02".Equals(styleTypeCode) ||
                "03".Equals(styleTypeCode))
            {
                // flgNirin is checked only inside the code test. For example, code "01" with
                // flgNirin true forces the override, while code "04" with flgNirin true leaves
                // V0930 as the table set it.
                if (flgNirin)
                {
                    // Gives V0930 the same border and tbx colors as a "1" in the table, replacing
                    // any "0" or unrecognized value. pnlV0930.BackColor is not set here, so it
                    // keeps the value the reset or the loop gave it.
                    this.pnlV0930.BorderColor = System.Drawing.Color.Red;
                    this.tbxV0930.BackColor = System.Drawing.Color.White;
                }
            }

        }

        #endregion

    }
}
