/*
 * Edit handlers and category buttons for a form that keeps type data in _dtType and category data
 * in _dtCate. Each type field's change handler runs only while _setTypeData is true. It then calls
 * AddTypeColumn or RemoveTypeColumn with the field code and sets _blTypeEdit to false.
 * SetErrorType takes a check-result table of ngTarget/ngReason rows and shows each reason beside
 * the matching control through errorProvider1. The modify, make and delete category buttons all
 * need a selected row in dgvType3: modify and make load a category row into the edit fields with
 * _setCateData cleared until the load ends, switch the category tab pages and recolour the panel
 * from the selected type row, while delete removes matching rows from _dtCate and rebinds dgvCate3
 * to the categories left for that type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CustomControl.CustPanel;
using SyogenAp.Common;

namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : Form
    {
        /// <summary>
        /// Besides adding or removing the M0270 column like the other fields, this recolours the
        /// panel with the typed text. The second argument to SetColorPanel is true only when
        /// _dtType has an M0090 column and the row at _selectTypeRow holds exactly "二輪車". A DBNull
        /// cell passes the null test but fails Equals, so it gives false.
        /// </summary>
        private void tbxM0270_TextChanged(object sender, EventArgs e)
        {
            // While _setTypeData is false the handler does nothing, so text set while that flag is
            // cleared adds or removes no column and leaves _blTypeEdit alone. Every type handler
            // below starts with the same guard.
            if (!this._setTypeData)
            {
                return;
            }
            // Non-empty text adds the M0270 column and empty text removes it. The colour update
            // below runs in both cases, with an empty string when the box is cleared.
            if (!string.IsNullOrEmpty(this.tbxM0270.Text))
            {
                this.AddTypeColumn("M0270");
            }
            else
            {
                this.RemoveTypeColumn("M0270");
            }
            bool flgNirin = false;
            // _selectTypeRow must be a valid row index in _dtType whenever the M0090 column
            // exists, otherwise the Rows indexer throws before the colour is set.
            if (this._dtType.Columns.Contains("M0090") && (this._dtType.Rows[this._selectTypeRow]["M0090"] != null) && this._dtType.Rows[this._selectTypeRow]["M0090"].Equals("二輪車"))
            {
                flgNirin = true;
            }
            this.SetColorPanel(this.tbxM0270.Text, flgNirin);
            this._blTypeEdit = false;
        }

        /// <summary>
        /// Copies the chosen list value into tbxRM010 as text, so the text box mirrors the combo
        /// selection. A null SelectedValue, as with no item selected, leaves the box and
        /// _blTypeEdit unchanged.
        /// </summary>
        private void cmbRM010_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (this.cmbRM010.SelectedValue != null)
            {
                this.tbxRM010.Text = this.cmbRM010.SelectedValue.ToString();
                this._blTypeEdit = false;
            }
        }

        /// <summary>
        /// Marks every key press as handled, so characters cannot be typed into the combo. Its
        /// value changes only by choosing an item, which goes through
        /// cmbRM010_SelectedIndexChanged.
        /// </summary>
        private void cmbRM010_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Unlike the M fields, RM020 adds its column on every change, even when the text becomes
        /// empty; RemoveTypeColumn is not called for it here.
        /// </summary>
        private void tbxRM020_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            this.AddTypeColumn(SyogenAp.Common.SyogenApConst.G_RM020);
            this._blTypeEdit = false;
        }

        /// <summary>
        /// Same as RM020: the G_RM030 column is added whether or not the box is empty.
        /// </summary>
        private void tbxRM030_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            this.AddTypeColumn(SyogenAp.Common.SyogenApConst.G_RM030);
            this._blTypeEdit = false;
        }

        /// <summary>
        /// Pattern shared by every M field handler from M0010 to M0240. With _setTypeData set,
        /// non-empty text calls AddTypeColumn with the field code and empty text calls
        /// RemoveTypeColumn, then _blTypeEdit is set to false. Only the M0270 handler also updates
        /// colours.
        /// </summary>
        private void tbxM0010_TextChanged(object sender, EventArgs e)
        {
            if(!this._setTypeData)
            {
                return;
            }
            // IsNullOrEmpty is false for a string of spaces, so a box holding only blanks still
            // adds the column.
            if (!string.IsNullOrEmpty(this.tbxM0010.Text))
            {
                this.AddTypeColumn("M0010");
            }
            else
            {
                this.RemoveTypeColumn("M0010");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0020_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0020.Text))
            {
                this.AddTypeColumn("M0020");
            }
            else
            {
                this.RemoveTypeColumn("M0020");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0030_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0030.Text))
            {
                this.AddTypeColumn("M0030");
            }
            else
            {
                this.RemoveTypeColumn("M0030");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0040_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0040.Text))
            {
                this.AddTypeColumn("M0040");
            }
            else
            {
                this.RemoveTypeColumn("M0040");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0050_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0050.Text))
            {
                this.AddTypeColumn("M0050");
            }
            else
            {
                this.RemoveTypeColumn("M0050");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0060_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0060.Text))
            {
                this.AddTypeColumn("M0060");
            }
            else
            {
                this.RemoveTypeColumn("M0060");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0070_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0070.Text))
            {
                this.AddTypeColumn("M0070");
            }
            else
            {
                this.RemoveTypeColumn("M0070");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0080_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0080.Text))
            {
                this.AddTypeColumn("M0080");
            }
            else
            {
                this.RemoveTypeColumn("M0080");
            }
            this._blTypeEdit = false;
        }

        /// <summary>
        /// The code M0090 passed here is the same column name that the two-wheel checks look for
        /// with _dtType.Columns.Contains.
        /// </summary>
        private void tbxM0090_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0090.Text))
            {
                this.AddTypeColumn("M0090");
            }
            else
            {
                this.RemoveTypeColumn("M0090");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0100_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0100.Text))
            {
                this.AddTypeColumn("M0100");
            }
            else
            {
                this.RemoveTypeColumn("M0100");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0110_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0110.Text))
            {
                this.AddTypeColumn("M0110");
            }
            else
            {
                this.RemoveTypeColumn("M0110");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0120_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0120.Text))
            {
                this.AddTypeColumn("M0120");
            }
            else
            {
                this.RemoveTypeColumn("M0120");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0130_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0130.Text))
            {
                this.AddTypeColumn("M0130");
            }
            else
            {
                this.RemoveTypeColumn("M0130");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0140_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0140.Text))
            {
                this.AddTypeColumn("M0140");
            }
            else
            {
                this.RemoveTypeColumn("M0140");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0150_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0150.Text))
            {
                this.AddTypeColumn("M0150");
            }
            else
            {
                this.RemoveTypeColumn("M0150");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0160_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0160.Text))
            {
                this.AddTypeColumn("M0160");
            }
            else
            {
                this.RemoveTypeColumn("M0160");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0170_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0170.Text))
            {
                this.AddTypeColumn("M0170");
            }
            else
            {
                this.RemoveTypeColumn("M0170");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0180_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0180.Text))
            {
                this.AddTypeColumn("M0180");
            }
            else
            {
                this.RemoveTypeColumn("M0180");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0190_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0190.Text))
            {
                this.AddTypeColumn("M0190");
            }
            else
            {
                this.RemoveTypeColumn("M0190");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0200_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0200.Text))
            {
                this.AddTypeColumn("M0200");
            }
            else
            {
                this.RemoveTypeColumn("M0200");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0210_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0210.Text))
            {
                this.AddTypeColumn("M0210");
            }
            else
            {
                this.RemoveTypeColumn("M0210");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0220_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0220.Text))
            {
                this.AddTypeColumn("M0220");
            }
            else
            {
                this.RemoveTypeColumn("M0220");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0230_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0230.Text))
            {
                this.AddTypeColumn("M0230");
            }
            else
            {
                this.RemoveTypeColumn("M0230");
            }
            this._blTypeEdit = false;
        }

        private void tbxM0240_TextChanged(object sender, EventArgs e)
        {
            if (!this._setTypeData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(this.tbxM0240.Text))
            {
                this.AddTypeColumn("M0240");
            }
            else
            {
                this.RemoveTypeColumn("M0240");
            }
            this._blTypeEdit = false;
        }

        /// <summary>
        /// Attaches each failed check in dtCheck to a control. Every row needs ngTarget and
        /// ngReason columns, ngTarget is compared case-sensitively against fixed codes, and rows
        /// with any other code are skipped. Errors already set are not cleared here. When two rows
        /// name the same code, the later reason replaces the earlier one, since SetError keeps one
        /// message per control. An empty dtCheck sets nothing.
        /// </summary>
        private void SetErrorType(DataTable dtCheck)
        {
            for (int i = 0; i < dtCheck.Rows.Count; i++)
            {
                // RM010 errors go on the combo itself. Most M codes go on a surrounding panel,
                // while M0090 to M0120, M0170 and M0270 use a button and M0190 a label, so the
                // icon appears beside that control.
                if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("RM010"))
                {
                    this.errorProvider1.SetError(this.cmbRM010,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("RM020"))
                {
                    this.errorProvider1.SetError(pnlRM020,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("RM030"))
                {
                    this.errorProvider1.SetError(pnlRM030,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0010"))
                {
                    this.errorProvider1.SetError(pnlM0010,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0020"))
                {
                    this.errorProvider1.SetError(pnlM0020,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0030"))
                {
                    this.errorProvider1.SetError(pnlM0030,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0040"))
                {
                    this.errorProvider1.SetError(pnlM0040,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0050"))
                {
                    this.errorProvider1.SetError(pnlM0050,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0060"))
                {
                    this.errorProvider1.SetError(pnlM0060,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0070"))
                {
                    this.errorProvider1.SetError(pnlM0070,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0080"))
                {
                    this.errorProvider1.SetError(pnlM0080,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0090"))
                {
                    this.errorProvider1.SetError(btnM0090,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0100"))
                {
                    this.errorProvider1.SetError(btnM0100,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0110"))
                {
                    this.errorProvider1.SetError(btnM0110,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0120"))
                {
                    this.errorProvider1.SetError(btnM0120,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0130"))
                {
                    this.errorProvider1.SetError(pnlM0130,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0140"))
                {
                    this.errorProvider1.SetError(pnlM0140,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0150"))
                {
                    this.errorProvider1.SetError(pnlM0150,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0160"))
                {
                    this.errorProvider1.SetError(pnlM0160,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0170"))
                {
                    this.errorProvider1.SetError(btnM0170,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0180"))
                {
                    this.errorProvider1.SetError(pnlM0180,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0190"))
                {
                    this.errorProvider1.SetError(lblM0190,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0200"))
                {
                    this.errorProvider1.SetError(pnlM0200,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0210"))
                {
                    this.errorProvider1.SetError(pnlM0210,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0220"))
                {
                    this.errorProvider1.SetError(pnlM0220,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0230"))
                {
                    this.errorProvider1.SetError(pnlM0230,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0240"))
                {
                    this.errorProvider1.SetError(pnlM0240,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
                else if (dtCheck.Rows[i]["ngTarget"].ToString().Equals("M0270"))
                {
                    // M0270 errors go on btnM0270 rather than on tbxM0270, whose text feeds
                    // SetColorPanel.
                    this.errorProvider1.SetError(btnM0270,
                        dtCheck.Rows[i]["ngReason"].ToString());
                }
            }
        }

        /// <summary>
        /// Opens the selected category for editing and needs a selected row in both dgvCate3 and
        /// dgvType3. It snapshots _dtCate into _dtCateOrg, maps the grid row back to its _dtCate
        /// row, loads it with SetCateData, and switches buttons and tab pages to modify mode.
        /// Layout is suspended only after both checks pass, so each early return leaves
        /// SuspendLayout and ResumeLayout balanced.
        /// </summary>
        private void btnModifyCate_Click(object sender, EventArgs e)
        {
            if (this.dgvCate3.SelectedRows.Count < 1)
            {
                return;
            }
            if (this.dgvType3.SelectedRows.Count < 1)
            {
                return;
            }
            base.SuspendLayout();
            // Removes icons left by an earlier SetErrorType call before another record is shown.
            this.errorProvider1.Clear();

            this._cateBtnPush = FrmBase.類別ボタン状態.修正;
            // Two indexes are kept: _selectDgvCateRow is the position in the grid, and
            // _selectCateRow is the position in _dtCate. The second is read from the grid's
            // RowIndex column because the grid shows a filtered, sorted copy. For example, if
            // _dtCate rows 1 and 3 belong to the selected type, grid row 0 carries RowIndex 1 or 3
            // depending on their V0030 order.
            this._selectDgvCateRow = this.dgvCate3.SelectedRows[0].Index;
            // _setCateData stays false while the fields and cmbV0280 are filled and is set back to
            // true at the end. Change handlers that test it, as the type handlers test
            // _setTypeData, therefore treat the load as no edit.
            this._setCateData = false;
            // Copy takes schema and rows before any field changes, so _dtCateOrg holds the
            // category table as it was before this edit began.
            this._dtCateOrg = this._dtCate.Copy();

            this.lblCateTitle.Text = SyogenAp.Common.SyogenApConst.CATE_MODIFY_NOW_TITLE;
            // int.Parse needs the RowIndex cell to hold a whole number. btnDeleteCate fills that
            // column with row positions, and an empty or null cell would throw here.
            this._selectCateRow = int.Parse(this.dgvCate3["RowIndex", this.dgvCate3.SelectedRows[0].Index].Value.ToString());
            this.SetCateData();

            this.btnRegistorUpdCate.Text = SyogenAp.Common.SyogenApConst.UPDATE;
            this.btnAddorCancelCate.Text = SyogenAp.Common.SyogenApConst.ADD;

            this.btnCancelCate.Visible = true;

            // Modify mode hides the main tab and shows the lookup, trial, category edit, breaker
            // and both test tabs; btnMakeCate sets the same visibility.
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_MAIN, false);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_TYPE_LOOKUP, true);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_LOOKUP, true);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_TRIAL, true);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_EDITADD, true);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_BREAKER, true);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_TEST, true);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_TEST2, true);

            // The first item is selected before the row's value is applied, so the combo starts
            // from a defined selection. When the column exists, the stored V0280 text then sets
            // SelectedValue; a DBNull cell passes the null test and yields an empty string.
            if (this.cmbV0280.Items.Count > 0)
            {
                this.cmbV0280.SelectedIndex = 0;
            }
            if (this._dtCate.Columns.Contains("V0280") && (this._dtCate.Rows[this._selectCateRow]["V0280"] != null))
            {
                this.cmbV0280.SelectedValue = this._dtCate.Rows[this._selectCateRow]["V0280"].ToString();
            }
            else
            {
                // Without a V0280 column in _dtCate, the combo text is blanked instead.
                this.cmbV0280.SelectedText = "";
                this.cmbV0280.Text = "";
            }

            this._blCateEdit = false;
            this._setCateData = true;

            // Modify-mode notes explain that Update overwrites the selected category with the
            // entered data and Add registers it as a new category.
            this.lblUpdateMsg1.Text = "注1）[更新］により、入力した情報を選択した類別情報に";
            this.lblUpdateMsg2.Text = "上書きします。";
            this.lblUpdateMsg3.Text = "また、[追加]により、入力した情報を新たな類別情報として";
            this.lblUpdateMsg4.Text = "登録します。";
            // 2輪情報の場合は、カラー更新
            bool flgNirin = false;
            // Same two-wheel test as tbxM0270_TextChanged, but the colour string comes from the
            // stored M0270 cell of the selected type row rather than from the text box. That
            // column must exist in _dtType, or the lookup on the next line throws.
            if (this._dtType.Columns.Contains("M0090") && (this._dtType.Rows[this._selectTypeRow]["M0090"] != null) && this._dtType.Rows[this._selectTypeRow]["M0090"].Equals("二輪車"))
            {
                flgNirin = true;
            }
            this.SetColorPanel(this._dtType.Rows[this._selectTypeRow]["M0270"].ToString(), flgNirin);
            this.SetColorCateEgform();
            base.ResumeLayout();
        }

        /// <summary>
        /// Starts a new category for the selected type; only dgvType3 needs a selection. It creates
        /// _dtCate if absent, appends a blank row, fills its three key values from the selected
        /// type grid row, loads it with SetCateData and switches to make mode.
        /// </summary>
        private void btnMakeCate_Click(object sender, EventArgs e)
        {
            if (this.dgvType3.SelectedRows.Count < 1)
            {
                return;
            }
            base.SuspendLayout();
            this.errorProvider1.Clear();

            this._cateBtnPush = FrmBase.類別ボタン状態.作成;
            this._setCateData = false;
            // _dtCate can be null when no category table exists yet. A fresh table is then built
            // with the TITLE_ROW column, and AddCateColumn is called below for the key columns.
            if (this._dtCate == null)
            {
                this._dtCate = new DataTable();
            }
            if (!this._dtCate.Columns.Contains(SyogenAp.Common.SyogenApConst.TITLE_ROW))
            {
                this._dtCate.Columns.Add(SyogenAp.Common.SyogenApConst.TITLE_ROW);
            }

            // The snapshot is taken before the new row is appended, so _dtCateOrg does not contain
            // it. With 5 categories, _dtCateOrg keeps 5 rows while _dtCate gets 6 and
            // _selectCateRow becomes 5.
            this._dtCateOrg = this._dtCate.Copy();

            DataRow row = this._dtCate.NewRow();
            this._dtCate.Rows.Add(row);
            this._selectCateRow = this._dtCate.Rows.Count - 1;
            // Columns are ensured before the new row's cells are written below, since writing to a
            // missing column throws.
            this.AddCateColumn("RV010");
            this.AddCateColumn("RV020");
            this.AddCateColumn("RV030");
            this.AddCateColumn("V0030");
            this._dtCate.Rows[this._selectCateRow][SyogenAp.Common.SyogenApConst.G_RV010] = this.dgvType3["DGV3_RM010", this.dgvType3.SelectedRows[0].Index].Value;
            this._dtCate.Rows[this._selectCateRow][SyogenAp.Common.SyogenApConst.G_RV020] = this.dgvType3["DGV3_RM020", this.dgvType3.SelectedRows[0].Index].Value;
            this._dtCate.Rows[this._selectCateRow][SyogenAp.Common.SyogenApConst.G_RV030] = this.dgvType3["DGV3_RM030", this.dgvType3.SelectedRows[0].Index].Value;
            this.lblCateTitle.Text = SyogenAp.Common.SyogenApConst.CATE_MAKE_NOW_TITLE;

            this.SetCateData();

            this.btnRegistorUpdCate.Text = SyogenAp.Common.SyogenApConst.REGIST;
            this.btnAddorCancelCate.Text = SyogenAp.Common.SyogenApConst.CANCEL;

            // Make mode has no separate cancel button. btnAddorCancelCate carries the CANCEL text
            // instead, whereas modify mode shows btnCancelCate and labels this button ADD.
            this.btnCancelCate.Visible = false;

            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_MAIN, false);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_TYPE_LOOKUP, true);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_LOOKUP, true);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_TRIAL, true);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_EDITADD, true);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_BREAKER, true);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_TEST, true);
            this._tabPageMngCate.ChangeTabPageVisible((int)SyogenApConst.CATE_TABPAGE_ENUM.TAB_CATE_TEST2, true);

            // Index -1 leaves the combo with no item selected for the new record.
            this.cmbV0280.SelectedIndex = -1;
            this._blCateEdit = false;
            this._setCateData = true;

            // Make-mode notes say registration is only temporary and that data not saved before
            // the program ends is discarded; the fourth line is left empty.
            this.lblUpdateMsg1.Text = "注1）[登録］により、情報を一時的に登録します。";
            this.lblUpdateMsg2.Text = "「読込・保存」から「保存」されない場合、プログラム";
            this.lblUpdateMsg3.Text = "終了時に情報は破棄されますのでご注意ください。";
            this.lblUpdateMsg4.Text = "";
            // 2輪情報の場合は、カラー更新
            bool flgNirin = false;
            if (this._dtType.Columns.Contains("M0090") && (this._dtType.Rows[this._selectTypeRow]["M0090"] != null) && this._dtType.Rows[this._selectTypeRow]["M0090"].Equals("二輪車"))
            {
                flgNirin = true;
            }
            this.SetColorPanel(this._dtType.Rows[this._selectTypeRow]["M0270"].ToString(), flgNirin);
            this.SetColorCateEgform();
            base.ResumeLayout();
        }

        /// <summary>
        /// Deletes the category selected in dgvCate3 for the type selected in dgvType3, then
        /// rebuilds the grid. Rows are matched on the three type key columns and on V0030 compared
        /// as an integer, so every row with that key and number is removed, duplicates included.
        /// </summary>
        private void btnDeleteCate_Click(object sender, EventArgs e)
        {
            if (this.dgvType3.SelectedRows.Count < 1)
            {
                return;
            }
            if (this.dgvCate3.SelectedRows.Count < 1)
            {
                return;
            }
            // Single quotes are doubled because these values sit inside quoted literals of a
            // DataTable filter expression. A key of A'B becomes 'A''B' in the filter.
            string rm010 = Convert.ToString(this.dgvType3["DGV3_RM010", this.dgvType3.SelectedRows[0].Index].Value).Replace("'", "''");
            string rm020 = Convert.ToString(this.dgvType3["DGV3_RM020", this.dgvType3.SelectedRows[0].Index].Value).Replace("'", "''");
            string rm030 = Convert.ToString(this.dgvType3["DGV3_RM030", this.dgvType3.SelectedRows[0].Index].Value).Replace("'", "''");
            DataRow[] rowArray = null;
            try
            {
                // V0030 is compared numerically on both sides. The grid shows it zero-padded, as
                // "0003", which int.Parse turns into 3. CONVERT turns a stored "3" or "03" into 3
                // as well, so padding differences do not stop the match.
                rowArray = this._dtCate.Select("RV010 = '" + rm010 + "' AND RV020 = '" + rm020 + "' AND RV030 = '" + rm030 + "' AND CONVERT(V0030,'System.Int32') = " + int.Parse(this.dgvCate3["DGV3_V0030", this.dgvCate3.SelectedRows[0].Index].Value.ToString()));
            }
            catch
            {
                // The catch covers both a grid value int.Parse cannot read and a stored V0030 that
                // CONVERT cannot turn into a number. Either way the user is warned and no row is
                // removed.
                MessageBox.Show("類別区分番号に数値以外が入っているものが存在します。", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Layout is suspended only after the filter succeeded, so the early return above
            // leaves no suspend without a resume.
            base.SuspendLayout();
            // DataRowCollection.Remove takes each row out of _dtCate at once rather than only
            // marking it deleted. Later row positions shift down, and the RowIndex values below
            // are computed after the removal.
            foreach (DataRow row in rowArray)
            {
                this._dtCate.Rows.Remove(row);
            }
            // The grid gets a copy with an extra RowIndex column holding each row's position in
            // _dtCate, which btnModifyCate later reads to find the row behind a grid selection.
            DataTable table = this._dtCate.Copy();
            table.Columns.Add("RowIndex");
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // Each V0030 is padded to four digits for display and sorting, read from _dtCate
                // at the same index because the copy keeps row order. 7 becomes "0007", 12 becomes
                // "0012", and a value of five or more digits keeps all its digits. When the column
                // holds text, the padding makes the view's sort follow numeric order up to 9999.
                table.Rows[i][SyogenAp.Common.SyogenApConst.G_V0030] = string.Format("{0:D4}", int.Parse(this._dtCate.Rows[i][SyogenAp.Common.SyogenApConst.G_V0030].ToString()));
                table.Rows[i]["RowIndex"] = i;
            }
            // The view keeps only rows of the selected type in their current state, sorted by
            // G_V0030. ToTable below turns it into a new table for the grid.
            DataView view = new DataView(table, "RV010 = '" + rm010 + "' AND RV020 = '" + rm020 + "' AND RV030 = '" + rm030 + "'", SyogenAp.Common.SyogenApConst.G_V0030, DataViewRowState.CurrentRows);

            // The grid position is captured before DataSource is replaced, so that position can be
            // reselected afterwards, or the last row if the list got shorter. Deleting the row at
            // index 4 of 5 leaves 4 rows, so index 3 is selected; an empty grid gets no selection.
            int rowIndex = 0;
            if (this.dgvCate3.SelectedRows.Count > 0)
            {
                rowIndex = this.dgvCate3.SelectedRows[0].Index;
            }
            this.dgvCate3.DataSource = view.ToTable();
            if (rowIndex < this.dgvCate3.Rows.Count)
            {
                this.dgvCate3.Rows[rowIndex].Selected = true;
                this.dgvCate3.Rows[rowIndex].Cells[0].Selected = true;
            }
            else if (this.dgvCate3.Rows.Count > 0)
            {
                this.dgvCate3.Rows[this.dgvCate3.Rows.Count - 1].Selected = true;
                this.dgvCate3.Rows[this.dgvCate3.Rows.Count - 1].Cells[0].Selected = true;
            }
            // Visibility depends on the whole _dtCate count, not the filtered grid. If other types
            // still have categories, modify and delete stay visible even when this type's list is
            // now empty.
            if (this._dtCate.Rows.Count != 0)
            {
                this.btnModifyCate.Visible = true;
                this.btnDeleteCate.Visible = true;
            }
            else
            {
                this.btnModifyCate.Visible = false;
                this.btnDeleteCate.Visible = false;
            }

            this._blFlgCsvSave = false;
            base.ResumeLayout();
        }
    }
}
