/*
 * Keeps category columns in step with the category text boxes, one change handler per box. Once
 * the shared _setCateData flag is true, a box that holds any text makes its handler call
 * AddCateColumn with the box's field code, and an emptied box makes it call RemoveCateColumn with
 * the same code. Each handler passes its field code as a hard-coded string, so the box and the
 * string must be kept matched by hand. After either call, every handler sets the shared
 * _blCateEdit flag to false. No handler reads sender or e; each reads only its own box.
 */
using System;
using System.Windows.Forms;

namespace SyogenAp.SyogenApForm.Base
{
    /// <summary>
    /// フォーム基盤 類別情報の入力項目（V0230～V1050）
    /// </summary>
    public partial class FrmBase : Form
    {
        /// <summary>
        /// V0230 変更時
        /// </summary>
        private void tbxV0230_TextChanged(object sender, EventArgs e)
        {
            // While _setCateData is false the handler leaves before any column call or flag
            // change, so text set during that time leaves the columns as they are.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0230.Text))
            {
                // Any non-empty text takes this branch. Typing "a" adds, and so does a single
                // space, because IsNullOrEmpty does not trim.
                this.AddCateColumn("V0230");
            }
            else
            {
                // Reached when the box is emptied. Deleting the last character of "a" leaves "",
                // so RemoveCateColumn gets "V0230", and _blCateEdit is then set to false as in the
                // add branch.
                this.RemoveCateColumn("V0230");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }


        /// <summary>
        /// V0240 変更時
        /// </summary>
        private void tbxV0240_TextChanged(object sender, EventArgs e)
        {
            // This is the same gate as in every other category handler: nothing below runs unless
            // _setCateData is true.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0240.Text))
            {
                // The handler runs on every text change, so typing "12" reaches this line twice
                // and AddCateColumn receives "V0240" twice.
                this.AddCateColumn("V0240");
            }
            else
            {
                // Clearing the box, for example by selecting all and deleting, lands here once
                // with "V0240".
                this.RemoveCateColumn("V0240");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0250 変更時
        /// </summary>
        private void tbxV0250_TextChanged(object sender, EventArgs e)
        {
            // The early return also skips the _blCateEdit assignment at the end, so that flag
            // keeps whatever value it had.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0250.Text))
            {
                // Replacing "ab" with "cd" in one paste keeps the text non-empty, so this branch
                // is taken again instead of a remove.
                this.AddCateColumn("V0250");
            }
            else
            {
                this.RemoveCateColumn("V0250");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0260 変更時
        /// </summary>
        private void tbxV0260_TextChanged(object sender, EventArgs e)
        {
            // The gate is checked before the text, so even clearing the box does nothing while
            // _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0260.Text))
            {
                // The string "V0260" is the only link between this box and its column; a different
                // code here would act on another field's column.
                this.AddCateColumn("V0260");
            }
            else
            {
                // IsNullOrEmpty treats null the same as "", so either value sends "V0260" to
                // RemoveCateColumn.
                this.RemoveCateColumn("V0260");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0270 変更時
        /// </summary>
        private void tbxV0270_TextChanged(object sender, EventArgs e)
        {
            // The flag is read on each change, so changes made while it is false are not replayed
            // when it later becomes true.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0270.Text))
            {
                // Only the emptiness of the text is tested here, not its content, so "0" and "abc"
                // both lead to the same AddCateColumn("V0270") call.
                this.AddCateColumn("V0270");
            }
            else
            {
                this.RemoveCateColumn("V0270");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0280 変更時
        /// </summary>
        private void tbxV0280_TextChanged(object sender, EventArgs e)
        {
            // Returning here leaves both the columns and _blCateEdit as they were.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0280.Text))
            {
                // The column call comes first and _blCateEdit is set to false after it, in this
                // branch and in the remove branch.
                this.AddCateColumn("V0280");
            }
            else
            {
                // Emptied text removes the "V0280" column; typing into the box again goes back
                // through the add branch.
                this.RemoveCateColumn("V0280");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0290 変更時
        /// </summary>
        private void tbxV0290_TextChanged(object sender, EventArgs e)
        {
            // Neither sender nor e is read; the handler takes its text from tbxV0290 directly, so
            // the method acts only on that box.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0290.Text))
            {
                // With text "x", IsNullOrEmpty is false, so the negated test is true and
                // AddCateColumn gets "V0290".
                this.AddCateColumn("V0290");
            }
            else
            {
                this.RemoveCateColumn("V0290");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0300 変更時
        /// </summary>
        private void tbxV0300_TextChanged(object sender, EventArgs e)
        {
            // The handler acts only while _setCateData is true.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0300.Text))
            {
                // Each keystroke that leaves text in the box repeats this AddCateColumn("V0300")
                // call.
                this.AddCateColumn("V0300");
            }
            else
            {
                // A backspace that turns "5" into "" triggers one RemoveCateColumn("V0300") call.
                this.RemoveCateColumn("V0300");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0310 変更時
        /// </summary>
        private void tbxV0310_TextChanged(object sender, EventArgs e)
        {
            // The text is not tested while the gate is closed, so the column list can differ from
            // the box contents until a later change runs with the gate open.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0310.Text))
            {
                // A tab or a line break also counts as text here, since only null or "" choose the
                // remove branch.
                this.AddCateColumn("V0310");
            }
            else
            {
                this.RemoveCateColumn("V0310");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0320 変更時
        /// </summary>
        private void tbxV0320_TextChanged(object sender, EventArgs e)
        {
            // The gate is the only condition checked before the text test.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0320.Text))
            {
                // The field code "V0320" is hard-coded; the box name tbxV0320 and this string
                // carry the same code.
                this.AddCateColumn("V0320");
            }
            else
            {
                // Going from any text to "" is the only way to reach this call.
                this.RemoveCateColumn("V0320");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0330 変更時
        /// </summary>
        private void tbxV0330_TextChanged(object sender, EventArgs e)
        {
            // With _setCateData false this handler has no effect at all.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0330.Text))
            {
                // Typing "abc" character by character gives three changes, "a", "ab" and "abc",
                // each of which calls AddCateColumn("V0330").
                this.AddCateColumn("V0330");
            }
            else
            {
                this.RemoveCateColumn("V0330");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0340 変更時
        /// </summary>
        private void tbxV0340_TextChanged(object sender, EventArgs e)
        {
            // The gate must be open before typed text has any effect on the column list.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0340.Text))
            {
                // Non-empty text means the "V0340" column is requested through AddCateColumn.
                this.AddCateColumn("V0340");
            }
            else
            {
                // Once the box is empty, "V0340" is passed to RemoveCateColumn, and _blCateEdit is
                // then set to false.
                this.RemoveCateColumn("V0340");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0350 変更時
        /// </summary>
        private void tbxV0350_TextChanged(object sender, EventArgs e)
        {
            // Like the other handlers, this one returns at once when _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0350.Text))
            {
                // Whitespace-only input such as "  " still counts as entered and adds "V0350".
                this.AddCateColumn("V0350");
            }
            else
            {
                this.RemoveCateColumn("V0350");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0360 変更時
        /// </summary>
        private void tbxV0360_TextChanged(object sender, EventArgs e)
        {
            // Exiting here also skips the _blCateEdit assignment.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0360.Text))
            {
                // The add and remove calls for a box both use the same code, here "V0360".
                this.AddCateColumn("V0360");
            }
            else
            {
                // If the text is cleared twice in a row, only the change that produces "" runs,
                // because setting the text to an unchanged "" raises no further change.
                this.RemoveCateColumn("V0360");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0370 変更時
        /// </summary>
        private void tbxV0370_TextChanged(object sender, EventArgs e)
        {
            // The gate keeps this handler from acting unless _setCateData is true.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0370.Text))
            {
                // Every edit that leaves characters behind repeats the AddCateColumn("V0370")
                // call.
                this.AddCateColumn("V0370");
            }
            else
            {
                this.RemoveCateColumn("V0370");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0380 変更時
        /// </summary>
        private void tbxV0380_TextChanged(object sender, EventArgs e)
        {
            // A false _setCateData makes the method return with no side effect.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0380.Text))
            {
                // For text "1", the test passes and the "V0380" column is requested.
                this.AddCateColumn("V0380");
            }
            else
            {
                // When the text becomes "", "V0380" goes to RemoveCateColumn.
                this.RemoveCateColumn("V0380");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0390 変更時
        /// </summary>
        private void tbxV0390_TextChanged(object sender, EventArgs e)
        {
            // Only _setCateData decides whether the change is handled.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0390.Text))
            {
                // The decision uses the current text only, not the previous value, so the handler
                // cannot tell a first entry from a later edit.
                this.AddCateColumn("V0390");
            }
            else
            {
                this.RemoveCateColumn("V0390");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0400 変更時
        /// </summary>
        private void tbxV0400_TextChanged(object sender, EventArgs e)
        {
            // This follows the same gate-then-branch pattern as every handler in this class.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0400.Text))
            {
                // Any characters in tbxV0400 send "V0400" to AddCateColumn.
                this.AddCateColumn("V0400");
            }
            else
            {
                // An emptied box sends "V0400" to RemoveCateColumn instead.
                this.RemoveCateColumn("V0400");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0410 変更時
        /// </summary>
        private void tbxV0410_TextChanged(object sender, EventArgs e)
        {
            // No work is done while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0410.Text))
            {
                // Pasting over existing text still leaves it non-empty, so the add call repeats.
                this.AddCateColumn("V0410");
            }
            else
            {
                this.RemoveCateColumn("V0410");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0420 変更時
        /// </summary>
        private void tbxV0420_TextChanged(object sender, EventArgs e)
        {
            // The gate comes first, so the text property is not even read when the flag is off.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0420.Text))
            {
                // Text present in tbxV0420 selects AddCateColumn("V0420").
                this.AddCateColumn("V0420");
            }
            else
            {
                // Empty text selects RemoveCateColumn("V0420"); both branches then set _blCateEdit
                // to false.
                this.RemoveCateColumn("V0420");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0430 変更時
        /// </summary>
        private void tbxV0430_TextChanged(object sender, EventArgs e)
        {
            // The handler returns early unless _setCateData is true.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0430.Text))
            {
                // Typing "10" raises two changes, and each one calls this line with "V0430".
                this.AddCateColumn("V0430");
            }
            else
            {
                this.RemoveCateColumn("V0430");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0440 変更時
        /// </summary>
        private void tbxV0440_TextChanged(object sender, EventArgs e)
        {
            // With the gate closed, both column calls and the flag update are skipped.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0440.Text))
            {
                // The code "V0440" appears in both branches and has to be changed in both if the
                // field code changes.
                this.AddCateColumn("V0440");
            }
            else
            {
                this.RemoveCateColumn("V0440");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0450 変更時
        /// </summary>
        private void tbxV0450_TextChanged(object sender, EventArgs e)
        {
            // A false _setCateData ends the handler here.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0450.Text))
            {
                // Any text length of one or more leads to AddCateColumn("V0450").
                this.AddCateColumn("V0450");
            }
            else
            {
                // Zero-length text leads here with "V0450".
                this.RemoveCateColumn("V0450");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0460 変更時
        /// </summary>
        private void tbxV0460_TextChanged(object sender, EventArgs e)
        {
            // The shared gate keeps all category handlers inactive together while _setCateData is
            // false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0460.Text))
            {
                // For "a b", the text is non-empty, so "V0460" is added.
                this.AddCateColumn("V0460");
            }
            else
            {
                this.RemoveCateColumn("V0460");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0470 変更時
        /// </summary>
        private void tbxV0470_TextChanged(object sender, EventArgs e)
        {
            // The method exits when _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0470.Text))
            {
                // A non-empty box requests the "V0470" column.
                this.AddCateColumn("V0470");
            }
            else
            {
                // An empty box removes the "V0470" column, and then _blCateEdit is set to false.
                this.RemoveCateColumn("V0470");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0480 変更時
        /// </summary>
        private void tbxV0480_TextChanged(object sender, EventArgs e)
        {
            // Nothing after this return runs while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0480.Text))
            {
                // The add call runs on each qualifying change, not only the first one.
                this.AddCateColumn("V0480");
            }
            else
            {
                this.RemoveCateColumn("V0480");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0490 変更時
        /// </summary>
        private void tbxV0490_TextChanged(object sender, EventArgs e)
        {
            // The gate is the only early exit in the handler.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0490.Text))
            {
                // Typing into tbxV0490 passes "V0490" here.
                this.AddCateColumn("V0490");
            }
            else
            {
                // Clearing tbxV0490 passes "V0490" here.
                this.RemoveCateColumn("V0490");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0500 変更時
        /// </summary>
        private void tbxV0500_TextChanged(object sender, EventArgs e)
        {
            // The handler does nothing while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0500.Text))
            {
                // The literal "V0500" ties this handler to its own column.
                this.AddCateColumn("V0500");
            }
            else
            {
                this.RemoveCateColumn("V0500");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0510 変更時
        /// </summary>
        private void tbxV0510_TextChanged(object sender, EventArgs e)
        {
            // Returning here skips both the branch and the flag write.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0510.Text))
            {
                // A single character, for example "-", is enough to take the add path.
                this.AddCateColumn("V0510");
            }
            else
            {
                // An empty string takes the remove path with "V0510".
                this.RemoveCateColumn("V0510");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0520 変更時
        /// </summary>
        private void tbxV0520_TextChanged(object sender, EventArgs e)
        {
            // _setCateData must be true for any action to follow.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0520.Text))
            {
                // Repeated edits with text present call AddCateColumn("V0520") each time.
                this.AddCateColumn("V0520");
            }
            else
            {
                this.RemoveCateColumn("V0520");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0530 変更時
        /// </summary>
        private void tbxV0530_TextChanged(object sender, EventArgs e)
        {
            // Closed gate, no effect.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0530.Text))
            {
                // Text present sends "V0530" to AddCateColumn.
                this.AddCateColumn("V0530");
            }
            else
            {
                // Text gone sends "V0530" to RemoveCateColumn.
                this.RemoveCateColumn("V0530");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0540 変更時
        /// </summary>
        private void tbxV0540_TextChanged(object sender, EventArgs e)
        {
            // The check is the same as in all the other handlers, so changing the gating rule
            // means changing every handler.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0540.Text))
            {
                // For "abc" followed by a backspace to "ab", both changes land here.
                this.AddCateColumn("V0540");
            }
            else
            {
                this.RemoveCateColumn("V0540");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0550 変更時
        /// </summary>
        private void tbxV0550_TextChanged(object sender, EventArgs e)
        {
            // While _setCateData is false, this returns at once.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0550.Text))
            {
                // Non-empty text picks the add branch for "V0550".
                this.AddCateColumn("V0550");
            }
            else
            {
                // Empty text picks the remove branch for "V0550".
                this.RemoveCateColumn("V0550");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0560 変更時
        /// </summary>
        private void tbxV0560_TextChanged(object sender, EventArgs e)
        {
            // The handler ends here when the gate is off.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0560.Text))
            {
                // Whitespace counts as input, so a box holding only a space keeps the "V0560"
                // column requested.
                this.AddCateColumn("V0560");
            }
            else
            {
                this.RemoveCateColumn("V0560");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0570 変更時
        /// </summary>
        private void tbxV0570_TextChanged(object sender, EventArgs e)
        {
            // The gate is checked first.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0570.Text))
            {
                // "V0570" is sent to AddCateColumn while the box has text.
                this.AddCateColumn("V0570");
            }
            else
            {
                // "V0570" is sent to RemoveCateColumn once the box is empty.
                this.RemoveCateColumn("V0570");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0580 変更時
        /// </summary>
        private void tbxV0580_TextChanged(object sender, EventArgs e)
        {
            // A false _setCateData skips everything below.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0580.Text))
            {
                // Each change that leaves text repeats this call with "V0580".
                this.AddCateColumn("V0580");
            }
            else
            {
                this.RemoveCateColumn("V0580");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0590 変更時
        /// </summary>
        private void tbxV0590_TextChanged(object sender, EventArgs e)
        {
            // Nothing runs while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0590.Text))
            {
                // Text in tbxV0590 requests the "V0590" column.
                this.AddCateColumn("V0590");
            }
            else
            {
                // Emptied text requests removal of "V0590"; _blCateEdit is set to false after
                // either call.
                this.RemoveCateColumn("V0590");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0600 変更時
        /// </summary>
        private void tbxV0600_TextChanged(object sender, EventArgs e)
        {
            // This early return keeps _blCateEdit unchanged too.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0600.Text))
            {
                // Any character, including a space, takes this path for "V0600".
                this.AddCateColumn("V0600");
            }
            else
            {
                this.RemoveCateColumn("V0600");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0610 変更時
        /// </summary>
        private void tbxV0610_TextChanged(object sender, EventArgs e)
        {
            // The gate blocks the handler while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0610.Text))
            {
                // The add path runs for each non-empty change with "V0610".
                this.AddCateColumn("V0610");
            }
            else
            {
                // The remove path runs when the text reaches "".
                this.RemoveCateColumn("V0610");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0620 変更時
        /// </summary>
        private void tbxV0620_TextChanged(object sender, EventArgs e)
        {
            // Closed gate, nothing is done.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0620.Text))
            {
                // The string "V0620" matches the box tbxV0620 that is tested above.
                this.AddCateColumn("V0620");
            }
            else
            {
                this.RemoveCateColumn("V0620");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0630 変更時
        /// </summary>
        private void tbxV0630_TextChanged(object sender, EventArgs e)
        {
            // The handler does nothing unless _setCateData is true.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0630.Text))
            {
                // Typing "9" calls AddCateColumn("V0630") once.
                this.AddCateColumn("V0630");
            }
            else
            {
                // Deleting that "9" calls RemoveCateColumn("V0630") once.
                this.RemoveCateColumn("V0630");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0640 変更時
        /// </summary>
        private void tbxV0640_TextChanged(object sender, EventArgs e)
        {
            // The gate is shared with every category handler.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0640.Text))
            {
                // Each edit that leaves text repeats AddCateColumn("V0640").
                this.AddCateColumn("V0640");
            }
            else
            {
                this.RemoveCateColumn("V0640");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0650 変更時
        /// </summary>
        private void tbxV0650_TextChanged(object sender, EventArgs e)
        {
            // Returns immediately when _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0650.Text))
            {
                // Non-empty text adds "V0650".
                this.AddCateColumn("V0650");
            }
            else
            {
                // Empty or null text removes "V0650".
                this.RemoveCateColumn("V0650");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0660 変更時
        /// </summary>
        private void tbxV0660_TextChanged(object sender, EventArgs e)
        {
            // No column call and no flag change happen while the gate is closed.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0660.Text))
            {
                // Only the presence of text matters; its value is never inspected.
                this.AddCateColumn("V0660");
            }
            else
            {
                this.RemoveCateColumn("V0660");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0670 変更時
        /// </summary>
        private void tbxV0670_TextChanged(object sender, EventArgs e)
        {
            // The early exit applies while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0670.Text))
            {
                // Text present requests the "V0670" column.
                this.AddCateColumn("V0670");
            }
            else
            {
                // Text cleared removes "V0670", and then _blCateEdit is set to false.
                this.RemoveCateColumn("V0670");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0680 変更時
        /// </summary>
        private void tbxV0680_TextChanged(object sender, EventArgs e)
        {
            // Nothing runs past this gate when _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0680.Text))
            {
                // Pasting "xyz" raises one change and one add call with "V0680".
                this.AddCateColumn("V0680");
            }
            else
            {
                this.RemoveCateColumn("V0680");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0690 変更時
        /// </summary>
        private void tbxV0690_TextChanged(object sender, EventArgs e)
        {
            // Same gate as the rest of this class.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0690.Text))
            {
                // A box holding text calls AddCateColumn("V0690").
                this.AddCateColumn("V0690");
            }
            else
            {
                // An empty box calls RemoveCateColumn("V0690").
                this.RemoveCateColumn("V0690");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0700 変更時
        /// </summary>
        private void tbxV0700_TextChanged(object sender, EventArgs e)
        {
            // When _setCateData is false, the handler exits here.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0700.Text))
            {
                // The add call repeats for each change while text remains.
                this.AddCateColumn("V0700");
            }
            else
            {
                this.RemoveCateColumn("V0700");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0710 変更時
        /// </summary>
        private void tbxV0710_TextChanged(object sender, EventArgs e)
        {
            // Closed gate: the columns and _blCateEdit stay as they are.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0710.Text))
            {
                // Non-empty text requests "V0710".
                this.AddCateColumn("V0710");
            }
            else
            {
                // Empty text removes "V0710".
                this.RemoveCateColumn("V0710");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0720 変更時
        /// </summary>
        private void tbxV0720_TextChanged(object sender, EventArgs e)
        {
            // The gate is checked before anything else.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0720.Text))
            {
                // A lone space is non-empty and still requests "V0720".
                this.AddCateColumn("V0720");
            }
            else
            {
                this.RemoveCateColumn("V0720");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0730 変更時
        /// </summary>
        private void tbxV0730_TextChanged(object sender, EventArgs e)
        {
            // Returns when _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0730.Text))
            {
                // Text in the box sends "V0730" to AddCateColumn.
                this.AddCateColumn("V0730");
            }
            else
            {
                // No text sends "V0730" to RemoveCateColumn.
                this.RemoveCateColumn("V0730");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0740 変更時
        /// </summary>
        private void tbxV0740_TextChanged(object sender, EventArgs e)
        {
            // The handler is inactive while the flag is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0740.Text))
            {
                // Each keystroke that leaves text calls this again with "V0740".
                this.AddCateColumn("V0740");
            }
            else
            {
                this.RemoveCateColumn("V0740");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0750 変更時
        /// </summary>
        private void tbxV0750_TextChanged(object sender, EventArgs e)
        {
            // This exits early while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0750.Text))
            {
                // Non-empty text adds "V0750".
                this.AddCateColumn("V0750");
            }
            else
            {
                // Empty text removes "V0750".
                this.RemoveCateColumn("V0750");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0755 変更時
        /// </summary>
        private void tbxV0755_TextChanged(object sender, EventArgs e)
        {
            // The same gate applies to this in-between code as to the others.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0755.Text))
            {
                // "V0755" is passed as written and follows the same add rule as the ten-step
                // codes.
                this.AddCateColumn("V0755");
            }
            else
            {
                // Emptying tbxV0755 removes "V0755".
                this.RemoveCateColumn("V0755");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0756 変更時
        /// </summary>
        private void tbxV0756_TextChanged(object sender, EventArgs e)
        {
            // No effect while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0756.Text))
            {
                // Text present adds "V0756".
                this.AddCateColumn("V0756");
            }
            else
            {
                // Text cleared removes "V0756".
                this.RemoveCateColumn("V0756");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0780 変更時
        /// </summary>
        private void tbxV0780_TextChanged(object sender, EventArgs e)
        {
            // Where a handler is declared in the file does not affect when it runs; this one
            // handles only tbxV0780.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0780.Text))
            {
                // Non-empty text in tbxV0780 sends "V0780".
                this.AddCateColumn("V0780");
            }
            else
            {
                // Empty text in tbxV0780 removes "V0780".
                this.RemoveCateColumn("V0780");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0760 変更時
        /// </summary>
        private void tbxV0760_TextChanged(object sender, EventArgs e)
        {
            // The gate works the same here as in every other handler.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0760.Text))
            {
                // Text present adds "V0760".
                this.AddCateColumn("V0760");
            }
            else
            {
                // Text cleared removes "V0760".
                this.RemoveCateColumn("V0760");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0790 変更時
        /// </summary>
        private void tbxV0790_TextChanged(object sender, EventArgs e)
        {
            // Returns early when _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0790.Text))
            {
                // Any text in tbxV0790 adds "V0790".
                this.AddCateColumn("V0790");
            }
            else
            {
                // Emptying tbxV0790 removes "V0790".
                this.RemoveCateColumn("V0790");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0770 変更時
        /// </summary>
        private void tbxV0770_TextChanged(object sender, EventArgs e)
        {
            // The handler is gated like the others.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0770.Text))
            {
                // Text present adds "V0770".
                this.AddCateColumn("V0770");
            }
            else
            {
                // Text cleared removes "V0770".
                this.RemoveCateColumn("V0770");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0800 変更時
        /// </summary>
        private void tbxV0800_TextChanged(object sender, EventArgs e)
        {
            // Nothing happens while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0800.Text))
            {
                // Each change that leaves text repeats the add call with "V0800".
                this.AddCateColumn("V0800");
            }
            else
            {
                // The change that empties the box removes "V0800".
                this.RemoveCateColumn("V0800");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0810 変更時
        /// </summary>
        private void tbxV0810_TextChanged(object sender, EventArgs e)
        {
            // Early exit when the gate is off.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0810.Text))
            {
                // Non-empty text requests "V0810".
                this.AddCateColumn("V0810");
            }
            else
            {
                this.RemoveCateColumn("V0810");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0820 変更時
        /// </summary>
        private void tbxV0820_TextChanged(object sender, EventArgs e)
        {
            // The handler is inactive unless _setCateData is true.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0820.Text))
            {
                // Typing "ab" calls this twice with "V0820".
                this.AddCateColumn("V0820");
            }
            else
            {
                // Backspacing "a" to "" calls this once with "V0820".
                this.RemoveCateColumn("V0820");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0830 変更時
        /// </summary>
        private void tbxV0830_TextChanged(object sender, EventArgs e)
        {
            // Returns when _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0830.Text))
            {
                // Text present adds "V0830".
                this.AddCateColumn("V0830");
            }
            else
            {
                this.RemoveCateColumn("V0830");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0840 変更時
        /// </summary>
        private void tbxV0840_TextChanged(object sender, EventArgs e)
        {
            // Same gate as the other handlers.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0840.Text))
            {
                // A whitespace-only entry still adds "V0840".
                this.AddCateColumn("V0840");
            }
            else
            {
                // Only "" or null removes "V0840".
                this.RemoveCateColumn("V0840");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0850 変更時
        /// </summary>
        private void tbxV0850_TextChanged(object sender, EventArgs e)
        {
            // No action unless _setCateData is true.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0850.Text))
            {
                // Text present adds "V0850".
                this.AddCateColumn("V0850");
            }
            else
            {
                this.RemoveCateColumn("V0850");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0860 変更時
        /// </summary>
        private void tbxV0860_TextChanged(object sender, EventArgs e)
        {
            // The early return skips the column call and the flag write.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0860.Text))
            {
                // Non-empty text sends "V0860".
                this.AddCateColumn("V0860");
            }
            else
            {
                // Empty text removes "V0860".
                this.RemoveCateColumn("V0860");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0870 変更時
        /// </summary>
        private void tbxV0870_TextChanged(object sender, EventArgs e)
        {
            // Gated by _setCateData like every handler here.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0870.Text))
            {
                // Repeated edits keep calling AddCateColumn("V0870").
                this.AddCateColumn("V0870");
            }
            else
            {
                this.RemoveCateColumn("V0870");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0880 変更時
        /// </summary>
        private void tbxV0880_TextChanged(object sender, EventArgs e)
        {
            // Returns at once while the gate is closed.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0880.Text))
            {
                // Text present adds "V0880".
                this.AddCateColumn("V0880");
            }
            else
            {
                // Text cleared removes "V0880".
                this.RemoveCateColumn("V0880");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0890 変更時
        /// </summary>
        private void tbxV0890_TextChanged(object sender, EventArgs e)
        {
            // No effect while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0890.Text))
            {
                // Non-empty text adds "V0890".
                this.AddCateColumn("V0890");
            }
            else
            {
                this.RemoveCateColumn("V0890");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0900 変更時
        /// </summary>
        private void tbxV0900_TextChanged(object sender, EventArgs e)
        {
            // The gate comes before the text test.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0900.Text))
            {
                // Text in tbxV0900 adds "V0900".
                this.AddCateColumn("V0900");
            }
            else
            {
                // An empty tbxV0900 removes "V0900".
                this.RemoveCateColumn("V0900");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0910 変更時
        /// </summary>
        private void tbxV0910_TextChanged(object sender, EventArgs e)
        {
            // Returns when _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0910.Text))
            {
                // Each non-empty change calls AddCateColumn("V0910").
                this.AddCateColumn("V0910");
            }
            else
            {
                this.RemoveCateColumn("V0910");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0920 変更時
        /// </summary>
        private void tbxV0920_TextChanged(object sender, EventArgs e)
        {
            // Same gate as elsewhere.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0920.Text))
            {
                // Text present adds "V0920".
                this.AddCateColumn("V0920");
            }
            else
            {
                // Text cleared removes "V0920".
                this.RemoveCateColumn("V0920");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0930 変更時
        /// </summary>
        private void tbxV0930_TextChanged(object sender, EventArgs e)
        {
            // Inactive while the flag is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0930.Text))
            {
                // A single character is enough to add "V0930".
                this.AddCateColumn("V0930");
            }
            else
            {
                this.RemoveCateColumn("V0930");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0940 変更時
        /// </summary>
        private void tbxV0940_TextChanged(object sender, EventArgs e)
        {
            // Early exit when _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0940.Text))
            {
                // Text present adds "V0940".
                this.AddCateColumn("V0940");
            }
            else
            {
                // Text cleared removes "V0940".
                this.RemoveCateColumn("V0940");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0950 変更時
        /// </summary>
        private void tbxV0950_TextChanged(object sender, EventArgs e)
        {
            // No action while the gate is closed.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0950.Text))
            {
                // Non-empty text adds "V0950".
                this.AddCateColumn("V0950");
            }
            else
            {
                this.RemoveCateColumn("V0950");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0960 変更時
        /// </summary>
        private void tbxV0960_TextChanged(object sender, EventArgs e)
        {
            // Returns unless _setCateData is true.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0960.Text))
            {
                // Text present adds "V0960".
                this.AddCateColumn("V0960");
            }
            else
            {
                // Text cleared removes "V0960".
                this.RemoveCateColumn("V0960");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0970 変更時
        /// </summary>
        private void tbxV0970_TextChanged(object sender, EventArgs e)
        {
            // Gated like the other handlers.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0970.Text))
            {
                // Each qualifying change repeats the call with "V0970".
                this.AddCateColumn("V0970");
            }
            else
            {
                this.RemoveCateColumn("V0970");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0980 変更時
        /// </summary>
        private void tbxV0980_TextChanged(object sender, EventArgs e)
        {
            // Nothing runs while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0980.Text))
            {
                // Text present adds "V0980".
                this.AddCateColumn("V0980");
            }
            else
            {
                // Text cleared removes "V0980".
                this.RemoveCateColumn("V0980");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0990 変更時
        /// </summary>
        private void tbxV0990_TextChanged(object sender, EventArgs e)
        {
            // Early return when the gate is off.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0990.Text))
            {
                // Non-empty text adds "V0990".
                this.AddCateColumn("V0990");
            }
            else
            {
                this.RemoveCateColumn("V0990");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0995 変更時
        /// </summary>
        private void tbxV0995_TextChanged(object sender, EventArgs e)
        {
            // Same gate for this code.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0995.Text))
            {
                // Text present adds "V0995".
                this.AddCateColumn("V0995");
            }
            else
            {
                // Text cleared removes "V0995".
                this.RemoveCateColumn("V0995");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0996 変更時
        /// </summary>
        private void tbxV0996_TextChanged(object sender, EventArgs e)
        {
            // No effect while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0996.Text))
            {
                // Text present adds "V0996".
                this.AddCateColumn("V0996");
            }
            else
            {
                this.RemoveCateColumn("V0996");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V0997 変更時
        /// </summary>
        private void tbxV0997_TextChanged(object sender, EventArgs e)
        {
            // Returns when the gate is closed.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV0997.Text))
            {
                // Text present adds "V0997".
                this.AddCateColumn("V0997");
            }
            else
            {
                // Text cleared removes "V0997".
                this.RemoveCateColumn("V0997");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V1000 変更時
        /// </summary>
        private void tbxV1000_TextChanged(object sender, EventArgs e)
        {
            // The gate applies to the four-digit codes from V1000 on just the same.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV1000.Text))
            {
                // Text present adds "V1000".
                this.AddCateColumn("V1000");
            }
            else
            {
                // Text cleared removes "V1000".
                this.RemoveCateColumn("V1000");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V1010 変更時
        /// </summary>
        private void tbxV1010_TextChanged(object sender, EventArgs e)
        {
            // Early exit while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV1010.Text))
            {
                // Non-empty text adds "V1010".
                this.AddCateColumn("V1010");
            }
            else
            {
                this.RemoveCateColumn("V1010");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V1020 変更時
        /// </summary>
        private void tbxV1020_TextChanged(object sender, EventArgs e)
        {
            // Inactive unless _setCateData is true.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV1020.Text))
            {
                // Text present adds "V1020".
                this.AddCateColumn("V1020");
            }
            else
            {
                // Text cleared removes "V1020".
                this.RemoveCateColumn("V1020");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V1030 変更時
        /// </summary>
        private void tbxV1030_TextChanged(object sender, EventArgs e)
        {
            // Returns at once when the gate is off.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV1030.Text))
            {
                // Text present adds "V1030".
                this.AddCateColumn("V1030");
            }
            else
            {
                this.RemoveCateColumn("V1030");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V1035 変更時
        /// </summary>
        private void tbxV1035_TextChanged(object sender, EventArgs e)
        {
            // Same gate as the rest.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV1035.Text))
            {
                // Text present adds "V1035".
                this.AddCateColumn("V1035");
            }
            else
            {
                // Text cleared removes "V1035".
                this.RemoveCateColumn("V1035");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V1036 変更時
        /// </summary>
        private void tbxV1036_TextChanged(object sender, EventArgs e)
        {
            // No action while _setCateData is false.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV1036.Text))
            {
                // Text present adds "V1036".
                this.AddCateColumn("V1036");
            }
            else
            {
                this.RemoveCateColumn("V1036");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V1040 変更時
        /// </summary>
        private void tbxV1040_TextChanged(object sender, EventArgs e)
        {
            // Returns early when the gate is closed.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV1040.Text))
            {
                // Text present adds "V1040".
                this.AddCateColumn("V1040");
            }
            else
            {
                // Text cleared removes "V1040".
                this.RemoveCateColumn("V1040");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }

        /// <summary>
        /// V1050 変更時
        /// </summary>
        private void tbxV1050_TextChanged(object sender, EventArgs e)
        {
            // The last handler in this class uses the same gate.
            if (!_setCateData)
            {
                return;
            }
            //入力された場合は項目の列を追加、空の場合は削除
            if (!string.IsNullOrEmpty(tbxV1050.Text))
            {
                // Text present adds "V1050"; as in all handlers, each further non-empty change
                // repeats the call.
                this.AddCateColumn("V1050");
            }
            else
            {
                // Text cleared removes "V1050", after which _blCateEdit is set to false as in
                // every other handler.
                this.RemoveCateColumn("V1050");

            }
            //入力モード中にする
            this._blCateEdit = false;
        }
    }
}
