/*
 * Shows validation failures on the form by turning rows of a check-result table into ErrorProvider
 * icons beside individual controls. The method first wipes every error held by errorProvider1. It
 * then walks the table row by row, reading a code from the ngTarget column and a message from the
 * ngReason column. A hard-coded chain of string comparisons picks the one control tied to that
 * code, and the message becomes that control's error text and tooltip. Codes with no branch are
 * passed over, and the display is rebuilt on every call rather than merged with earlier results.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SyogenAp.SyogenApForm.Base {
    /// <summary>
    /// 各画面で継承されるForm。
    /// 各画面で同じ機能を使用する場合や、使いたいプロパティ及びイベントはここに記述する。
    /// </summary>
    public partial class FrmBase : Form {
        /// <summary>
        /// Expects dtCheck to offer the columns ngTarget and ngReason; other columns are ignored. A
        /// null table throws NullReferenceException at dtCheck.Rows, after the old errors are
        /// already cleared. A table lacking ngTarget throws ArgumentException from the DataRow
        /// indexer on its first row. A table lacking ngReason throws only when some row's code
        /// matches a branch, because ngReason is read inside the branches. Being private, the
        /// method is reachable only from FrmBase's own code, and the controls it marks are fields
        /// of this form.
        /// </summary>
        private void SetErrorCate(DataTable dtCheck) {
            // Clearing first makes the result reflect only this table, so a control flagged by an
            // earlier call but absent now loses its icon. An empty table therefore just removes
            // all current errors. Moving this line after the loop would erase everything the loop
            // had just set.
            errorProvider1.Clear();
            // Rows are visited in table order, which matters when two rows name the same code:
            // each SetError replaces that control's previous message, so the later row's text is
            // the one shown. For rows "V0010"/"first" then "V0010"/"second", pnlV0010 ends with
            // the tooltip "second".
            for (int i = 0; i < dtCheck.Rows.Count; i++) {
                // The comparison is ordinal and case-sensitive with no trimming, so "v0010" or
                // "V0010 " falls through every branch. A DBNull in ngTarget converts to an empty
                // string and likewise matches nothing. All codes in the chain are distinct, so a
                // row enters at most one branch, and once a branch runs the rest of the chain is
                // skipped.
                if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0010")) {
                    // Trace: a row with ngTarget "V0010" and ngReason "required" sets "required"
                    // as the error text of pnlV0010, showing the icon beside it with that text as
                    // tooltip. If ngReason is DBNull or empty, ToString yields an empty string and
                    // SetError instead removes any icon already on pnlV0010, even one set by an
                    // earlier row in this same loop.
                    errorProvider1.SetError(this.pnlV0010, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0020")) {
                    // The code decides, code by code, which field carries the icon: "V0020" goes
                    // to btnV0020 rather than a pnl-prefixed field. Replacing or renaming such a
                    // field therefore requires editing its branch here.
                    errorProvider1.SetError(this.btnV0020, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0030")) {
                    // The chain returns to pnl-prefixed fields here. Each code maps to the field
                    // whose name carries the same digits, and within this method that pairing is
                    // the only link between a code and a control.
                    errorProvider1.SetError(this.pnlV0030, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0040")) {
                    errorProvider1.SetError(this.pnlV0040, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0050")) {
                    errorProvider1.SetError(this.pnlV0050, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0060")) {
                    // Codes here advance in steps of ten. A code between them, such as "V0065",
                    // has no branch, so its row is skipped with no icon and no exception.
                    errorProvider1.SetError(this.pnlV0060, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0070")) {
                    errorProvider1.SetError(this.pnlV0070, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0080")) {
                    errorProvider1.SetError(this.pnlV0080, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0090")) {
                    errorProvider1.SetError(this.pnlV0090, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0100")) {
                    // ngReason is read only after a code has matched, so a row with an unknown
                    // code never touches ngReason, and a DBNull there matters only for matched
                    // rows.
                    errorProvider1.SetError(this.pnlV0100, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0110")) {
                    errorProvider1.SetError(this.pnlV0110, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0120")) {
                    errorProvider1.SetError(this.pnlV0120, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0130")) {
                    errorProvider1.SetError(this.pnlV0130, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0140")) {
                    errorProvider1.SetError(this.pnlV0140, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0150")) {
                    // ngReason is converted with ToString, so a non-string column such as an
                    // integer shows its default text form as the tooltip.
                    errorProvider1.SetError(this.pnlV0150, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0160")) {
                    errorProvider1.SetError(this.pnlV0160, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0170")) {
                    errorProvider1.SetError(this.pnlV0170, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0180")) {
                    // The chain is tested top to bottom, so a row for a late code such as "V1310"
                    // is compared against every earlier code first. Order affects only this cost,
                    // not which branch is chosen.
                    errorProvider1.SetError(this.pnlV0180, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0190")) {
                    errorProvider1.SetError(this.pnlV0190, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0200")) {
                    errorProvider1.SetError(this.pnlV0200, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0210")) {
                    errorProvider1.SetError(this.pnlV0210, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0220")) {
                    errorProvider1.SetError(this.pnlV0220, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0230")) {
                    errorProvider1.SetError(this.pnlV0230, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0240")) {
                    errorProvider1.SetError(this.pnlV0240, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0250")) {
                    // V0250 ends the unbroken run of pnl-prefixed targets that started at V0030.
                    errorProvider1.SetError(this.pnlV0250, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0260")) {
                    // V0260 targets btnV0260, so the icon appears beside that btn-prefixed field
                    // rather than a pnl-prefixed one.
                    errorProvider1.SetError(this.btnV0260, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0270")) {
                    // V0270 returns to a pnl-prefixed field before the next three codes switch to
                    // cmbV0280, btnV0290 and btnV0300.
                    errorProvider1.SetError(this.pnlV0270, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0280")) {
                    // V0280 is the only code in the chain whose target is a cmb-prefixed field.
                    errorProvider1.SetError(this.cmbV0280, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0290")) {
                    // V0290 and V0300 both map to btn-prefixed fields, and an error on either is
                    // shown independently of the other.
                    errorProvider1.SetError(this.btnV0290, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0300")) {
                    errorProvider1.SetError(this.btnV0300, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0310")) {
                    // V0310 through V0330 go back to pnl-prefixed fields.
                    errorProvider1.SetError(this.pnlV0310, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0320")) {
                    errorProvider1.SetError(this.pnlV0320, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0330")) {
                    errorProvider1.SetError(this.pnlV0330, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0340")) {
                    // V0340 marks btnV0340, the last btn-prefixed target before a long run of
                    // lbl-prefixed fields.
                    errorProvider1.SetError(this.btnV0340, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0350")) {
                    // From V0350 up to V0750 every code targets an lbl-prefixed field. Each
                    // receives its icon through the same SetError call, since ErrorProvider
                    // accepts any Control.
                    errorProvider1.SetError(this.lblV0350, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0360")) {
                    errorProvider1.SetError(this.lblV0360, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0370")) {
                    errorProvider1.SetError(this.lblV0370, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0380")) {
                    errorProvider1.SetError(this.lblV0380, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0390")) {
                    errorProvider1.SetError(this.lblV0390, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0400")) {
                    errorProvider1.SetError(this.lblV0400, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0410")) {
                    errorProvider1.SetError(this.lblV0410, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0420")) {
                    errorProvider1.SetError(this.lblV0420, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0430")) {
                    errorProvider1.SetError(this.lblV0430, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0440")) {
                    errorProvider1.SetError(this.lblV0440, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0450")) {
                    errorProvider1.SetError(this.lblV0450, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0460")) {
                    errorProvider1.SetError(this.lblV0460, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0470")) {
                    errorProvider1.SetError(this.lblV0470, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0480")) {
                    errorProvider1.SetError(this.lblV0480, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0490")) {
                    errorProvider1.SetError(this.lblV0490, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0500")) {
                    errorProvider1.SetError(this.lblV0500, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0510")) {
                    errorProvider1.SetError(this.lblV0510, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0520")) {
                    errorProvider1.SetError(this.lblV0520, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0530")) {
                    // SetError keys its message by control, so distinct fields in this run each
                    // keep their own icon at the same time, while one field named by several rows
                    // keeps only the last message.
                    errorProvider1.SetError(this.lblV0530, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0540")) {
                    errorProvider1.SetError(this.lblV0540, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0550")) {
                    errorProvider1.SetError(this.lblV0550, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0560")) {
                    errorProvider1.SetError(this.lblV0560, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0570")) {
                    errorProvider1.SetError(this.lblV0570, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0580")) {
                    errorProvider1.SetError(this.lblV0580, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0590")) {
                    errorProvider1.SetError(this.lblV0590, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0600")) {
                    errorProvider1.SetError(this.lblV0600, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0610")) {
                    errorProvider1.SetError(this.lblV0610, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0620")) {
                    errorProvider1.SetError(this.lblV0620, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0630")) {
                    // Several rows with different codes can be active at once. After the loop
                    // every matched control shows its own icon, and the method sets no limit on
                    // how many.
                    errorProvider1.SetError(this.lblV0630, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0640")) {
                    errorProvider1.SetError(this.lblV0640, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0650")) {
                    errorProvider1.SetError(this.lblV0650, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0660")) {
                    errorProvider1.SetError(this.lblV0660, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0670")) {
                    errorProvider1.SetError(this.lblV0670, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0680")) {
                    errorProvider1.SetError(this.lblV0680, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0690")) {
                    errorProvider1.SetError(this.lblV0690, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0700")) {
                    errorProvider1.SetError(this.lblV0700, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0710")) {
                    errorProvider1.SetError(this.lblV0710, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0720")) {
                    errorProvider1.SetError(this.lblV0720, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0730")) {
                    errorProvider1.SetError(this.lblV0730, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0740")) {
                    errorProvider1.SetError(this.lblV0740, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0750")) {
                    // V0750 closes the lbl-prefixed run, and the next two codes break the ten-step
                    // pattern.
                    errorProvider1.SetError(this.lblV0750, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0755")) {
                    // V0755 and V0756 sit between V0750 and V0760 and map to btn-prefixed fields.
                    // Their place in the chain follows numeric order only and has no effect on
                    // matching, since the codes are distinct.
                    errorProvider1.SetError(this.btnV0755, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0756")) {
                    errorProvider1.SetError(this.btnV0756, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0760")) {
                    // V0760 to V0790 map back to lbl-prefixed fields.
                    errorProvider1.SetError(this.lblV0760, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0770")) {
                    errorProvider1.SetError(this.lblV0770, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0780")) {
                    errorProvider1.SetError(this.lblV0780, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0790")) {
                    errorProvider1.SetError(this.lblV0790, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0800")) {
                    // V0800 through V0840 alternate between target kinds: V0800, V0820 and V0830
                    // go to btn-prefixed fields, while V0810 and V0840 go to pnl-prefixed ones.
                    errorProvider1.SetError(this.btnV0800, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0810")) {
                    errorProvider1.SetError(this.pnlV0810, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0820")) {
                    errorProvider1.SetError(this.btnV0820, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0830")) {
                    errorProvider1.SetError(this.btnV0830, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0840")) {
                    errorProvider1.SetError(this.pnlV0840, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0850")) {
                    // V0850 to V0870 use lbl-prefixed fields, then V0880 switches to pnlV0880.
                    errorProvider1.SetError(this.lblV0850, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0860")) {
                    errorProvider1.SetError(this.lblV0860, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0870")) {
                    errorProvider1.SetError(this.lblV0870, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0880")) {
                    errorProvider1.SetError(this.pnlV0880, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0890")) {
                    // V0890 to V0910 are lbl-prefixed again, followed by pnlV0920 and pnlV0930.
                    errorProvider1.SetError(this.lblV0890, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0900")) {
                    errorProvider1.SetError(this.lblV0900, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0910")) {
                    errorProvider1.SetError(this.lblV0910, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0920")) {
                    errorProvider1.SetError(this.pnlV0920, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0930")) {
                    errorProvider1.SetError(this.pnlV0930, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0940")) {
                    // V0940 to V0980 map to lbl-prefixed fields.
                    errorProvider1.SetError(this.lblV0940, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0950")) {
                    errorProvider1.SetError(this.lblV0950, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0960")) {
                    errorProvider1.SetError(this.lblV0960, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0970")) {
                    errorProvider1.SetError(this.lblV0970, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0980")) {
                    errorProvider1.SetError(this.lblV0980, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0990")) {
                    // V0990, V0995, V0996 and V0997 all target pnl-prefixed fields. The three
                    // off-step codes are matched exactly like the rest, so a row carrying "V0995"
                    // reaches only pnlV0995.
                    errorProvider1.SetError(this.pnlV0990, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0995")) {
                    errorProvider1.SetError(this.pnlV0995, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0996")) {
                    errorProvider1.SetError(this.pnlV0996, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V0997")) {
                    errorProvider1.SetError(this.pnlV0997, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1000")) {
                    // Comparison is on the whole string, so a code written as "V010" instead of
                    // "V0010", or "V1000" with a trailing space, matches nothing.
                    errorProvider1.SetError(this.pnlV1000, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1010")) {
                    errorProvider1.SetError(this.pnlV1010, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1020")) {
                    errorProvider1.SetError(this.pnlV1020, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1030")) {
                    errorProvider1.SetError(this.pnlV1030, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1035")) {
                    // V1035 and V1036 are the last btn-prefixed targets, placed between V1030 and
                    // V1040.
                    errorProvider1.SetError(this.btnV1035, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1036")) {
                    errorProvider1.SetError(this.btnV1036, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1040")) {
                    // From V1040 through V1210 every code maps to a pnl-prefixed field.
                    errorProvider1.SetError(this.pnlV1040, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1050")) {
                    errorProvider1.SetError(this.pnlV1050, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1060")) {
                    errorProvider1.SetError(this.pnlV1060, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1070")) {
                    errorProvider1.SetError(this.pnlV1070, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1080")) {
                    errorProvider1.SetError(this.pnlV1080, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1090")) {
                    errorProvider1.SetError(this.pnlV1090, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1100")) {
                    errorProvider1.SetError(this.pnlV1100, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1110")) {
                    errorProvider1.SetError(this.pnlV1110, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1120")) {
                    errorProvider1.SetError(this.pnlV1120, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1130")) {
                    errorProvider1.SetError(this.pnlV1130, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1140")) {
                    errorProvider1.SetError(this.pnlV1140, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1150")) {
                    errorProvider1.SetError(this.pnlV1150, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1160")) {
                    // A row reaching any branch in this run leaves all other controls' errors
                    // untouched; only the named field's message is set or replaced.
                    errorProvider1.SetError(this.pnlV1160, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1170")) {
                    errorProvider1.SetError(this.pnlV1170, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1180")) {
                    errorProvider1.SetError(this.pnlV1180, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1190")) {
                    errorProvider1.SetError(this.pnlV1190, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1200")) {
                    errorProvider1.SetError(this.pnlV1200, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1210")) {
                    errorProvider1.SetError(this.pnlV1210, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1220")) {
                    // V1220 to V1290 map to lbl-prefixed fields.
                    errorProvider1.SetError(this.lblV1220, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1230")) {
                    errorProvider1.SetError(this.lblV1230, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1240")) {
                    errorProvider1.SetError(this.lblV1240, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1250")) {
                    errorProvider1.SetError(this.lblV1250, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1260")) {
                    errorProvider1.SetError(this.lblV1260, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1270")) {
                    errorProvider1.SetError(this.lblV1270, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1280")) {
                    errorProvider1.SetError(this.lblV1280, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1290")) {
                    errorProvider1.SetError(this.lblV1290, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1300")) {
                    // The last two codes, V1300 and V1310, target pnl-prefixed fields.
                    errorProvider1.SetError(this.pnlV1300, dtCheck.Rows[i]["ngReason"].ToString());
                } else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("V1310")) {
                    // V1310 is the final branch. Any code not listed above ends the chain with no
                    // action, and the loop moves on to the next row. Once the loop ends, the only
                    // icons shown are those set by this table's rows.
                    errorProvider1.SetError(this.pnlV1310, dtCheck.Rows[i]["ngReason"].ToString());
                }
            }
        }
    }
}
