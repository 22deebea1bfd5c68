/*
 * Keeps a set of category codes in step with twenty-six text boxes, tbxV1060 through tbxV1310 in
 * steps of ten. Each box's TextChanged handler does nothing unless _setCateData is true. Past that
 * guard, a box with text passes its code, such as "V1060", to AddCateColumn, and an empty box
 * passes the same code to RemoveCateColumn. The handler then sets _blCateEdit to false, so the
 * code call always comes before the flag is cleared.
 */
using System;
using System.Windows.Forms;

namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : Form
    {
        /// <summary>
        /// Worked case: typing "5" into tbxV1060 calls AddCateColumn("V1060"); deleting it back to
        /// "" calls RemoveCateColumn("V1060"). Each handler runs this same add-or-remove step for
        /// its own code.
        /// </summary>
        private void tbxV1060_TextChanged(object sender, EventArgs e)
        {
            // While _setCateData is false, edits to the box are ignored entirely, and _blCateEdit
            // keeps whatever value it had before.
            if (!_setCateData)
            {
                return;
            }
            // IsNullOrEmpty treats whitespace as content, so a box holding only " " still counts
            // as filled and takes the add branch.
            if (!string.IsNullOrEmpty(tbxV1060.Text))
            {
                AddCateColumn("V1060");
            }
            else
            {
                RemoveCateColumn("V1060");
            }

            // This line runs only after AddCateColumn or RemoveCateColumn returns. If either call
            // throws, _blCateEdit is left unchanged.
            _blCateEdit = false;
        }
        /// <summary>
        /// Same pattern for V1070. The box read and the string literal must both carry the
        /// handler's own suffix, or a box would add or remove another box's code.
        /// </summary>
        private void tbxV1070_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            // TextChanged fires on every edit. Typing "12" therefore calls AddCateColumn("V1070")
            // twice with the same code, so repeated adds reach that method.
            if (!string.IsNullOrEmpty(tbxV1070.Text))
            {
                AddCateColumn("V1070");
            }
            else
            {
                RemoveCateColumn("V1070");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1080. Clearing the box with a single select-and-delete gives exactly one
        /// RemoveCateColumn("V1080") call.
        /// </summary>
        private void tbxV1080_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            // Replacing "3" with "4" by selecting and typing over it passes through no empty
            // state, so only AddCateColumn runs. RemoveCateColumn is not called in between.
            if (!string.IsNullOrEmpty(tbxV1080.Text))
            {
                AddCateColumn("V1080");
            }
            else
            {
                RemoveCateColumn("V1080");
            }

            _blCateEdit = false;
        }

        /// <summary>
        /// Handles V1090 the same way: the guard is checked first, then the text decides the
        /// branch, then the flag is cleared.
        /// </summary>
        private void tbxV1090_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1090.Text))
            {
                AddCateColumn("V1090");
            }
            else
            {
                RemoveCateColumn("V1090");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1100. The result depends only on whether Text is empty, never on its value, so
        /// "0" and "abc" both take the add branch.
        /// </summary>
        private void tbxV1100_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1100.Text))
            {
                AddCateColumn("V1100");
            }
            else
            {
                RemoveCateColumn("V1100");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1110. Setting Text from code also raises TextChanged, so programmatic fills add
        /// or remove codes too whenever _setCateData is true.
        /// </summary>
        private void tbxV1110_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1110.Text))
            {
                AddCateColumn("V1110");
            }
            else
            {
                RemoveCateColumn("V1110");
            }

            _blCateEdit = false;
        }
        private void tbxV1120_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1120.Text))
            {
                AddCateColumn("V1120");
            }
            else
            {
                RemoveCateColumn("V1120");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1130 with the same guard, branch and flag-clearing order as the other handlers.
        /// </summary>
        private void tbxV1130_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1130.Text))
            {
                AddCateColumn("V1130");
            }
            else
            {
                RemoveCateColumn("V1130");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1140. Setting Text to null reads back as empty, so it takes the
        /// RemoveCateColumn branch.
        /// </summary>
        private void tbxV1140_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1140.Text))
            {
                AddCateColumn("V1140");
            }
            else
            {
                RemoveCateColumn("V1140");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1150. Any handler that passes the guard clears _blCateEdit, whichever branch it
        /// took.
        /// </summary>
        private void tbxV1150_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1150.Text))
            {
                AddCateColumn("V1150");
            }
            else
            {
                RemoveCateColumn("V1150");
            }

            _blCateEdit = false;
        }
        private void tbxV1160_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1160.Text))
            {
                AddCateColumn("V1160");
            }
            else
            {
                RemoveCateColumn("V1160");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1170. The code string "V1170" is passed exactly as written, with no trimming or
        /// case change.
        /// </summary>
        private void tbxV1170_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1170.Text))
            {
                AddCateColumn("V1170");
            }
            else
            {
                RemoveCateColumn("V1170");
            }

            _blCateEdit = false;
        }
        private void tbxV1180_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1180.Text))
            {
                AddCateColumn("V1180");
            }
            else
            {
                RemoveCateColumn("V1180");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1190. Emptying the box removes "V1190", and retyping any text adds it again.
        /// </summary>
        private void tbxV1190_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1190.Text))
            {
                AddCateColumn("V1190");
            }
            else
            {
                RemoveCateColumn("V1190");
            }

            _blCateEdit = false;
        }
        private void tbxV1200_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1200.Text))
            {
                AddCateColumn("V1200");
            }
            else
            {
                RemoveCateColumn("V1200");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1210 with the identical add-or-remove step keyed to its own code.
        /// </summary>
        private void tbxV1210_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1210.Text))
            {
                AddCateColumn("V1210");
            }
            else
            {
                RemoveCateColumn("V1210");
            }

            _blCateEdit = false;
        }
        private void tbxV1220_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1220.Text))
            {
                AddCateColumn("V1220");
            }
            else
            {
                RemoveCateColumn("V1220");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1230. When the guard returns early, neither AddCateColumn nor RemoveCateColumn
        /// is called for this box.
        /// </summary>
        private void tbxV1230_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1230.Text))
            {
                AddCateColumn("V1230");
            }
            else
            {
                RemoveCateColumn("V1230");
            }

            _blCateEdit = false;
        }
        private void tbxV1240_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1240.Text))
            {
                AddCateColumn("V1240");
            }
            else
            {
                RemoveCateColumn("V1240");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1250. The code passed is fixed by the handler, not derived from the sender
        /// argument, which goes unused.
        /// </summary>
        private void tbxV1250_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1250.Text))
            {
                AddCateColumn("V1250");
            }
            else
            {
                RemoveCateColumn("V1250");
            }

            _blCateEdit = false;
        }
        private void tbxV1260_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1260.Text))
            {
                AddCateColumn("V1260");
            }
            else
            {
                RemoveCateColumn("V1260");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1270. The outcome depends only on the box's final text after each edit, not on
        /// what the text was before.
        /// </summary>
        private void tbxV1270_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1270.Text))
            {
                AddCateColumn("V1270");
            }
            else
            {
                RemoveCateColumn("V1270");
            }

            _blCateEdit = false;
        }
        private void tbxV1280_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1280.Text))
            {
                AddCateColumn("V1280");
            }
            else
            {
                RemoveCateColumn("V1280");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1290 in the same order: guard, then the add or remove call, then the flag is
        /// cleared.
        /// </summary>
        private void tbxV1290_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1290.Text))
            {
                AddCateColumn("V1290");
            }
            else
            {
                RemoveCateColumn("V1290");
            }

            _blCateEdit = false;
        }
        private void tbxV1300_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1300.Text))
            {
                AddCateColumn("V1300");
            }
            else
            {
                RemoveCateColumn("V1300");
            }

            _blCateEdit = false;
        }
        /// <summary>
        /// Handles V1310, the last box in the series: non-empty text adds "V1310", and empty text
        /// removes it.
        /// </summary>
        private void tbxV1310_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV1310.Text))
            {
                AddCateColumn("V1310");
            }
            else
            {
                RemoveCateColumn("V1310");
            }

            // As in every other handler, the flag is cleared only after the add or remove call for
            // "V1310" has finished.
            _blCateEdit = false;
        }
    }
}
