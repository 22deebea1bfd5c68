using System;
using System.Data;
using System.Windows.Forms;

namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : Form
    {
        #region イベント処理
        private void btnRegistorUpdCate_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            RegistCateData();
            Common.CheckUtil clsCheckUtil = new Common.CheckUtil();
            // CheckCateData gets copies: the style types, plus a one-row table with the schema of
            // _dtCate (Clone) and the edited row imported. Its checks cannot change the live
            // tables.
            DataTable dtStyleType = _dtStyleType.Copy();
            DataTable dtEditCate = _dtCate.Clone();
            DataRow drEditCate = _dtCate.Copy().Rows[_selectCateRow];
            dtEditCate.ImportRow(drEditCate);
            DataRow[] drType = _dtType.Select("RM010 = '" + drEditCate["RV010"].ToString() + "' AND RM020 = '" + drEditCate["RV020"].ToString() + "' AND RM030 = '" + drEditCate["RV030"].ToString() + "'");
            // Throws if no type row matches the key; the selected category's key is expected to
            // exist in _dtType.
            string m0270 = drType[0]["M0270"].ToString();
            string m0090 = "";
            // M0090 is optional in _dtType; without the column it stays empty.
            if (_dtType.Columns.Contains("M0090") && drType[0]["M0090"] != null)
            {
                m0090 = drType[0]["M0090"].ToString();
            }
            int v0990cnt = 0;
            int v0995cnt = 0;
            int v0996cnt = 0;
            int v0997cnt = 0;
            // A column missing from _dtCate leaves its count at zero, which pushes the result
            // toward a warning.
            if (_dtCate.Columns.Contains("V0990"))
            {
                DataRow[] dr0990 = _dtCate.Select("RV010 = '" + drEditCate["RV010"].ToString() + "' AND RV020 = '" + drEditCate["RV020"].ToString() + "' AND RV030 = '" + drEditCate["RV030"].ToString() + "' AND V0990 is not null and V0990 <> ''");
                v0990cnt = dr0990.Length;
            }
            if (_dtCate.Columns.Contains("V0995"))
            {
                DataRow[] dr0995 = _dtCate.Select("RV010 = '" + drEditCate["RV010"].ToString() + "' AND RV020 = '" + drEditCate["RV020"].ToString() + "' AND RV030 = '" + drEditCate["RV030"].ToString() + "' AND V0995 is not null and V0995 <> ''");
                v0995cnt = dr0995.Length;
            }
            if (_dtCate.Columns.Contains("V0996"))
            {
                DataRow[] dr0996 = _dtCate.Select("RV010 = '" + drEditCate["RV010"].ToString() + "' AND RV020 = '" + drEditCate["RV020"].ToString() + "' AND RV030 = '" + drEditCate["RV030"].ToString() + "' AND V0996 is not null and V0996 <> ''");
                v0996cnt = dr0996.Length;
            }
            if (_dtCate.Columns.Contains("V0997"))
            {
                DataRow[] dr0997 = _dtCate.Select("RV010 = '" + drEditCate["RV010"].ToString() + "' AND RV020 = '" + drEditCate["RV020"].ToString() + "' AND RV030 = '" + drEditCate["RV030"].ToString() + "' AND V0997 is not null and V0997 <> ''");
                v0997cnt = dr0997.Length;
            }
            // Warning stays off only when enough of V0995/V0996/V0997 are filled across all rows
            // sharing the RV010/RV020/RV030 key, not just the edited row. With V0990 present, two
            // of the three are enough: counts 1,1,1,0 give false and 1,1,0,0 give true. Without
            // V0990, all three are needed: 0,1,1,0 gives true.
            bool warning = true;
            if (v0990cnt != 0)
            {
                if ((v0995cnt == 0 && v0996cnt == 0) || (v0995cnt == 0 && v0997cnt == 0) ||
                    (v0996cnt == 0 && v0997cnt == 0))
                {
                    warning = true;
                }
                else
                {
                    warning = false;
                }
            }
            else
            {
                if (v0995cnt == 0 || v0996cnt == 0 || v0997cnt == 0)
                {
                    warning = true;
                }
                else
                {
                    warning = false;
                }
            }
            // The gas code is the part of RV020 before the first hyphen, e.g. "X-Y" gives "X".
            // With no hyphen, or no matching gas row, testmodekbn stays empty.
            int hyphenIndex = drEditCate["RV020"].ToString().IndexOf('-');
            string testmodekbn = "";
            if (hyphenIndex != -1)
            {
                string gascode = drEditCate["RV020"].ToString().Substring(0, hyphenIndex);
                DataRow[] drGas = _dtGas.Select("Code = '" + gascode + "'");
                if (drGas.Length > 0)
                {
                    testmodekbn = drGas[0]["TestModeKbn"].ToString();
                }
            }
            DataTable dtError = clsCheckUtil.CheckCateData(dtEditCate, dtStyleType, _dtCarFrame, m0270, m0090, testmodekbn, warning);

            if (dtError.Rows.Count != 0)
            {
                SetErrorCate(dtError);
                MessageBox.Show("入力に誤りがあります。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The edited row is already in _dtCate, so one match is expected. Only two or more
            // rows with this key and V0030 count as a duplicate. CONVERT compares V0030 as a
            // number, so "0012" and "12" match each other. int.Parse throws if tbxV0030 does not
            // hold an integer.
            DataRow[] drSameKey = _dtCate.Select("RV010 = '" + drEditCate["RV010"].ToString() + "' AND RV020 = '" + drEditCate["RV020"].ToString() + "' AND RV030 = '" + drEditCate["RV030"].ToString() + "' AND CONVERT(V0030,'System.Int32') =  " + int.Parse(tbxV0030.Text) + "");
            if (drSameKey.Length >= 2)
            {
                MessageBox.Show("既に登録済みのため、登録できません。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                errorProvider1.SetError(pnlV0030, "既に登録済みです。");
                return;
            }
            // Both flags are set before btnFuncCate_Click runs, so it sees the committed state.
            _blCateEdit = true;
            _blFlgCsvSave = false;
            btnFuncCate_Click(sender, e);
        }
        private void btnAddorCancelCate_Click(object sender, EventArgs e)
        {
            if (btnAddorCancelCate.Text.Equals(Common.SyogenApConst.ADD))
            {
                errorProvider1.Clear();
                int selectCateRowTmp = _selectCateRow;
                // Unsaved edits are discarded by rebuilding from _dtCateOrg before the new row is
                // appended. selectCateRowTmp still points at the same row because the copy keeps
                // row order.
                _dtCate = _dtCateOrg.Copy();
                DataRow dr = _dtCate.NewRow();
                _dtCate.Rows.Add(dr);
                // The new row is last and inherits the title and the RV010/RV020/RV030 key of the
                // row that was selected, so it lands in the same type group.
                _selectCateRow = _dtCate.Rows.Count - 1;
                _dtCate.Rows[_selectCateRow][Common.SyogenApConst.TITLE_ROW] = _dtCate.Rows[selectCateRowTmp][Common.SyogenApConst.TITLE_ROW];
                _dtCate.Rows[_selectCateRow]["RV010"] = _dtCate.Rows[selectCateRowTmp]["RV010"];
                _dtCate.Rows[_selectCateRow]["RV020"] = _dtCate.Rows[selectCateRowTmp]["RV020"];
                _dtCate.Rows[_selectCateRow]["RV030"] = _dtCate.Rows[selectCateRowTmp]["RV030"];
                RegistCateData();
                Common.CheckUtil clsCheckUtil = new Common.CheckUtil();
                DataTable dtStyleType = _dtStyleType.Copy();
                DataTable dtEditCate = _dtCate.Clone();
                DataRow drEditCate = _dtCate.Copy().Rows[_selectCateRow];
                dtEditCate.ImportRow(drEditCate);
                DataRow[] drType = _dtType.Select("RM010 = '" + drEditCate["RV010"].ToString() + "' AND RM020 = '" + drEditCate["RV020"].ToString() + "' AND RM030 = '" + drEditCate["RV030"].ToString() + "'");
                string m0270 = drType[0]["M0270"].ToString();
                string m0090 = "";
                if (_dtType.Columns.Contains("M0090") && drType[0]["M0090"] != null)
                {
                    m0090 = drType[0]["M0090"].ToString();
                }
                int v0990cnt = 0;
                int v0995cnt = 0;
                int v0996cnt = 0;
                int v0997cnt = 0;
                if (_dtCate.Columns.Contains("V0990"))
                {
                    DataRow[] dr0990 = _dtCate.Select("RV010 = '" + drEditCate["RV010"].ToString() + "' AND RV020 = '" + drEditCate["RV020"].ToString() + "' AND RV030 = '" + drEditCate["RV030"].ToString() + "' AND V0990 is not null and V0990 <> ''");
                    v0990cnt = dr0990.Length;
                }
                if (_dtCate.Columns.Contains("V0995"))
                {
                    DataRow[] dr0995 = _dtCate.Select("RV010 = '" + drEditCate["RV010"].ToString() + "' AND RV020 = '" + drEditCate["RV020"].ToString() + "' AND RV030 = '" + drEditCate["RV030"].ToString() + "' AND V0995 is not null and V0995 <> ''");
                    v0995cnt = dr0995.Length;
                }
                if (_dtCate.Columns.Contains("V0996"))
                {
                    DataRow[] dr0996 = _dtCate.Select("RV010 = '" + drEditCate["RV010"].ToString() + "' AND RV020 = '" + drEditCate["RV020"].ToString() + "' AND RV030 = '" + drEditCate["RV030"].ToString() + "' AND V0996 is not null and V0996 <> ''");
                    v0996cnt = dr0996.Length;
                }
                if (_dtCate.Columns.Contains("V0997"))
                {
                    DataRow[] dr0997 = _dtCate.Select("RV010 = '" + drEditCate["RV010"].ToString() + "' AND RV020 = '" + drEditCate["RV020"].ToString() + "' AND RV030 = '" + drEditCate["RV030"].ToString() + "' AND V0997 is not null and V0997 <> ''");
                    v0997cnt = dr0997.Length;
                }
                bool warning = true;
                if (v0990cnt != 0)
                {
                    if ((v0995cnt == 0 && v0996cnt == 0) || (v0995cnt == 0 && v0997cnt == 0) ||
                        (v0996cnt == 0 && v0997cnt == 0))
                    {
                        warning = true;
                    }
                    else
                    {
                        warning = false;
                    }
                }
                else
                {
                    if (v0995cnt == 0 || v0996cnt == 0 || v0997cnt == 0)
                    {
                        warning = true;
                    }
                    else
                    {
                        warning = false;
                    }
                }
                int hyphenIndex = drEditCate["RV020"].ToString().IndexOf('-');
                string testmodekbn = "";
                if (hyphenIndex != -1)
                {
                    string gascode = drEditCate["RV020"].ToString().Substring(0, hyphenIndex);
                    DataRow[] drGas = _dtGas.Select("Code = '" + gascode + "'");
                    if (drGas.Length > 0)
                    {
                        testmodekbn = drGas[0]["TestModeKbn"].ToString();
                    }
                }
                DataTable dtError = clsCheckUtil.CheckCateData(dtEditCate, dtStyleType, _dtCarFrame, m0270, m0090, testmodekbn, warning);

                if (dtError.Rows.Count != 0)
                {
                    SetErrorCate(dtError);
                    MessageBox.Show("入力に誤りがあります。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On failure the table is rebuilt from _dtCateOrg and the previous selection
                    // is restored. A rejected add leaves no new row behind.
                    _dtCate.Rows.RemoveAt(_selectCateRow);
                    _dtCate = _dtCateOrg.Copy();
                    _selectCateRow = selectCateRowTmp;
                    return;
                }
                // This is checked against _dtCateOrg, which never holds the new row, so any match
                // at all is a duplicate. The update path instead allows one match.
                DataRow[] drSameKey = _dtCateOrg.Select("RV010 = '" + drEditCate["RV010"].ToString() + "' AND RV020 = '" + drEditCate["RV020"].ToString() + "' AND RV030 = '" + drEditCate["RV030"].ToString() + "' AND CONVERT(V0030,'System.Int32') =  " + int.Parse(tbxV0030.Text) + "");
                if (drSameKey.Length != 0)
                {
                    MessageBox.Show("既に登録済みのため、登録できません。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    errorProvider1.SetError(pnlV0030, "既に登録済みです。");
                    _dtCate.Rows.RemoveAt(_selectCateRow);
                    _dtCate = _dtCateOrg.Copy();
                    _selectCateRow = selectCateRowTmp;
                    return;
                }
                _blCateEdit = true;
                _blFlgCsvSave = false;
                btnFuncCate_Click(sender, e);
            }
            else
            {
                // Cancelling an add restores the table from _dtCateOrg, dropping the appended row
                // and any unsaved edits.
                _dtCate.Rows.RemoveAt(_selectCateRow);
                _dtCate = _dtCateOrg.Copy();
                _blCateEdit = true;
                btnFuncCate_Click(sender, e);
            }
        }
        private void btnCancelCate_Click(object sender, EventArgs e)
        {
            // All category edits since the last commit are discarded by restoring from _dtCateOrg.
            _dtCate = _dtCateOrg.Copy();
            _blCateEdit = true;
            btnFuncCate_Click(sender, e);
        }
        private void btnV0020_Click(object sender, EventArgs e)
        {
            SyogenAp.SyogenApForm.Dialog.FrmDeliveryInfoDlg dlg = new SyogenAp.SyogenApForm.Dialog.FrmDeliveryInfoDlg(_dtDeliveryInfo, tbxV0020.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbxV0020.Text = dlg.CheckCode;
                // The dialog's code is looked up only to show its name. Select(...)[0] throws if
                // the code is not in _dtDeliveryInfo. The other lookup buttons below follow the
                // same rule with their own tables.
                tbxV0020dsp.Text = _dtDeliveryInfo.Select("Code = '" + tbxV0020.Text + "'")[0]["Name"].ToString();
            }
        }
        private void btnV0290_Click(object sender, EventArgs e)
        {
            SyogenAp.SyogenApForm.Dialog.FrmDelivCodeDlg dlg = new SyogenAp.SyogenApForm.Dialog.FrmDelivCodeDlg(_dtDelivCode, tbxV0290.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbxV0290.Text = dlg.CheckCode;
                tbxV0290dsp.Text = _dtDelivCode.Select("Code = '" + tbxV0290.Text + "'")[0]["Name"].ToString();
            }
        }
        private void btnTruckStrc_Click(object sender, EventArgs e)
        {
            SyogenAp.SyogenApForm.Dialog.FrmTruckStrcDlg dlg = new SyogenAp.SyogenApForm.Dialog.FrmTruckStrcDlg(_dtTruckStrc, tbxV0300.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbxV0300.Text = dlg.CheckCode;
                tbxV0300dsp.Text = _dtTruckStrc.Select("Code = '" + tbxV0300.Text + "'")[0]["Name"].ToString();
            }
        }
        private void btnGearType_Click(object sender, EventArgs e)
        {
            SyogenAp.SyogenApForm.Dialog.FrmGearTypeDlg dlg = new SyogenAp.SyogenApForm.Dialog.FrmGearTypeDlg(_dtGearType, tbxV0340.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbxV0340.Text = dlg.CheckCode;
                tbxV0340dsp.Text = _dtGearType.Select("Code = '" + tbxV0340.Text + "'")[0]["Name"].ToString();
            }
        }
        private void btnSlantType_Click(object sender, EventArgs e)
        {
            SyogenAp.SyogenApForm.Dialog.FrmSlantTypeDlg dlg = new SyogenAp.SyogenApForm.Dialog.FrmSlantTypeDlg(_dtSlantType, tbxV0800.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbxV0800.Text = dlg.CheckCode;
                tbxV0800dsp.Text = _dtSlantType.Select("Code = '" + tbxV0800.Text + "'")[0]["Name"].ToString();
            }
        }
        private void btnSlantType2_Click(object sender, EventArgs e)
        {
            SyogenAp.SyogenApForm.Dialog.FrmSlantTypeDlg dlg = new SyogenAp.SyogenApForm.Dialog.FrmSlantTypeDlg(_dtSlantType, tbxV0820.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbxV0820.Text = dlg.CheckCode;
                tbxV0820dsp.Text = _dtSlantType.Select("Code = '" + tbxV0820.Text + "'")[0]["Name"].ToString();
            }
        }
        private void btnDriveType_Click(object sender, EventArgs e)
        {
            SyogenAp.SyogenApForm.Dialog.FrmDriveTypeDlg dlg = new SyogenAp.SyogenApForm.Dialog.FrmDriveTypeDlg(_dtDriveType, tbxV0830.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbxV0830.Text = dlg.CheckCode;
                tbxV0830dsp.Text = _dtDriveType.Select("Code = '" + tbxV0830.Text + "'")[0]["Name"].ToString();
            }
        }
        private void btnGasModeCode_Click(object sender, EventArgs e)
        {
            SyogenAp.SyogenApForm.Dialog.FrmGasModeCodeDlg dlg = new SyogenAp.SyogenApForm.Dialog.FrmGasModeCodeDlg(_dtGasModeCode, tbxV1035.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbxV1035.Text = dlg.CheckCode;
                tbxV1035dsp.Text = _dtGasModeCode.Select("Code = '" + tbxV1035.Text + "'")[0]["Name"].ToString();
            }
        }
        private void btnGasModeCodeWmtc_Click(object sender, EventArgs e)
        {
            SyogenAp.SyogenApForm.Dialog.FrmGasModeCodeWmtcDlg dlg = new SyogenAp.SyogenApForm.Dialog.FrmGasModeCodeWmtcDlg(_dtGasModeCodeWmtc, tbxV1036.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbxV1036.Text = dlg.CheckCode;
                tbxV1036dsp.Text = _dtGasModeCodeWmtc.Select("Code = '" + tbxV1036.Text + "'")[0]["Name"].ToString();
            }
        }
        private void btnPassengerCode_Click(object sender, EventArgs e)
        {
            // This dialog gets no lookup table, so only the code is written and no display name is
            // set. The same holds for plate size and plate count.
            SyogenAp.SyogenApForm.Dialog.FrmPassengerCodeDlg dlg = new SyogenAp.SyogenApForm.Dialog.FrmPassengerCodeDlg(tbxV0260.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbxV0260.Text = dlg.CheckCode;
            }
        }
        private void btnPlateSize_Click(object sender, EventArgs e)
        {
            SyogenAp.SyogenApForm.Dialog.FrmPlateSizeDlg dlg = new SyogenAp.SyogenApForm.Dialog.FrmPlateSizeDlg(tbxV0755.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbxV0755.Text = dlg.CheckCode;
            }
        }
        private void btnPlateCnt_Click(object sender, EventArgs e)
        {
            SyogenAp.SyogenApForm.Dialog.FrmPlateCntDlg dlg = new SyogenAp.SyogenApForm.Dialog.FrmPlateCntDlg(tbxV0756.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbxV0756.Text = dlg.CheckCode;
            }
        }

        private void dgvType3_CurrentCellChanged(object sender, EventArgs e)
        {
            // Row changes are followed only in the main category state; other states keep the
            // current list.
            if (_cateBtnPush != FrmBase.類別ボタン状態.メイン)
            {
                return;
            }

            if (dgvType3.SelectedRows.Count < 1)
            {
                return;
            }

            // Returns when the selected row has not changed, which avoids rebuilding the list.
            // Also returns while the grid row count differs from _dtType, e.g. mid-rebind, when
            // indices do not line up.
            if (dgvType3.SelectedRows.Count == 0 || dgvType3.SelectedRows[0].Index == -1 || dgvType3.SelectedRows[0].Index == _selectTypeRow || dgvType3.Rows.Count != _dtType.Rows.Count)
            {
                return;
            }
            _selectTypeRow = dgvType3.SelectedRows[0].Index;

            // A copy is used so the padding and the extra RowIndex column never touch _dtCate.
            DataTable dtDsp = _dtCate.Copy();
            dtDsp.Columns.Add("RowIndex");

            //V0030データCONVERTエラー回避の為の補正cast
            int i = 0;
            for (i = 0; i < dtDsp.Rows.Count; i++)
            {
                // V0030 is zero-padded to four digits so the string sort below orders it
                // numerically: "12" becomes "0012" and sorts before "0100". int.Parse throws on an
                // empty or non-numeric V0030.
                dtDsp.Rows[i][Common.SyogenApConst.G_V0030] = String.Format("{0:D4}", int.Parse(_dtCate.Rows[i][Common.SyogenApConst.G_V0030].ToString()));
                // RowIndex keeps each row's position in _dtCate, because the filtered and sorted
                // view no longer matches those positions.
                dtDsp.Rows[i]["RowIndex"] = i;
            }
            //表示処理
            DataView dtvDsp = new DataView(dtDsp,
                "RV010 = '" + dgvType3["DGV3_RM010", dgvType3.SelectedRows[0].Index].Value
                + "' AND RV020 = '" + dgvType3["DGV3_RM020", dgvType3.SelectedRows[0].Index].Value
                + "' AND RV030 = '" + dgvType3["DGV3_RM030", dgvType3.SelectedRows[0].Index].Value
                + "'", Common.SyogenApConst.G_V0030,
                DataViewRowState.CurrentRows);
            // ToTable gives a detached snapshot; changes in dgvCate3 do not reach _dtCate.
            dgvCate3.DataSource = dtvDsp.ToTable();

            //更新ボタン制御
            if (dgvCate3.DataSource == null || ((DataTable)dgvCate3.DataSource).Rows.Count == 0)
            {
                // Creating is always possible. Modify and delete are shown only when the selected
                // type has category rows.
                btnMakecate.Visible = true;
                btnModifyCate.Visible = false;
                btnDeleteCate.Visible = false;
                return;
            }
            btnMakecate.Visible = true;
            btnModifyCate.Visible = true;
            btnDeleteCate.Visible = true;
        }

        #region 型式3入力
        private void cmbV0280_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While _setCateData is false, changes made by code when filling the controls are
            // ignored, so columns are not added or removed and the edit flag is not cleared.
            if (!_setCateData)
            {
                return;
            }

            if (cmbV0280.SelectedValue == null)
            {
                return;
            }
            //コンボボックスの選択でテキストボックスの値を更新して、データを登録する。
            if (!string.IsNullOrEmpty(cmbV0280.SelectedValue.ToString()))
            {
                // The combo's value is copied into tbxV0280, so the text box is what holds the
                // data. An empty selection clears it and removes the column.
                tbxV0280.Text = cmbV0280.SelectedValue.ToString();
                AddCateColumn("V0280");
            }
            else
            {
                tbxV0280.Text = "";
                RemoveCateColumn("V0280");
            }
            // Clearing _blCateEdit marks the category as edited but not yet committed.
            _blCateEdit = false;
        }
        private void cmbV0280_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing is swallowed, so the value can only come from the list.
            e.Handled = true;
        }
        /// <summary>
        /// A non-empty value adds the column and an empty one removes it, so the column is present
        /// only while it has input. The handlers below repeat this for each field.
        /// </summary>
        private void tbxV0010_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0010.Text))
            {
                AddCateColumn("V0010");
            }
            else
            {
                RemoveCateColumn("V0010");
            }
            _blCateEdit = false;
        }
        private void tbxV0020_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0020.Text))
            {
                AddCateColumn("V0020");
            }
            else
            {
                RemoveCateColumn("V0020");
            }
            _blCateEdit = false;
        }
        private void tbxV0030_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0030.Text))
            {
                AddCateColumn("V0030");
            }
            else
            {
                RemoveCateColumn("V0030");
            }
            _blCateEdit = false;
        }
        private void tbxV0040_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0040.Text))
            {
                AddCateColumn("V0040");
            }
            else
            {
                RemoveCateColumn("V0040");
            }
            _blCateEdit = false;
        }
        private void tbxV0050_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0050.Text))
            {
                AddCateColumn("V0050");
            }
            else
            {
                RemoveCateColumn("V0050");
            }
            _blCateEdit = false;
        }
        private void tbxV0060_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0060.Text))
            {
                AddCateColumn("V0060");
            }
            else
            {
                RemoveCateColumn("V0060");
            }
            _blCateEdit = false;
        }
        private void tbxV0070_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0070.Text))
            {
                AddCateColumn("V0070");
            }
            else
            {
                RemoveCateColumn("V0070");
            }
            _blCateEdit = false;
        }
        private void tbxV0080_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0080.Text))
            {
                AddCateColumn("V0080");
            }
            else
            {
                RemoveCateColumn("V0080");
            }
            _blCateEdit = false;
        }
        private void tbxV0090_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0090.Text))
            {
                AddCateColumn("V0090");
            }
            else
            {
                RemoveCateColumn("V0090");
            }
            _blCateEdit = false;
        }
        private void tbxV0100_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0100.Text))
            {
                AddCateColumn("V0100");
            }
            else
            {
                RemoveCateColumn("V0100");
            }
            _blCateEdit = false;
        }
        private void tbxV0110_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0110.Text))
            {
                AddCateColumn("V0110");
            }
            else
            {
                RemoveCateColumn("V0110");
            }
            _blCateEdit = false;
        }
        private void tbxV0120_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0120.Text))
            {
                AddCateColumn("V0120");
            }
            else
            {
                RemoveCateColumn("V0120");
            }
            _blCateEdit = false;
        }
        private void tbxV0130_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0130.Text))
            {
                AddCateColumn("V0130");
            }
            else
            {
                RemoveCateColumn("V0130");
            }
            _blCateEdit = false;
        }
        private void tbxV0140_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0140.Text))
            {
                AddCateColumn("V0140");
            }
            else
            {
                RemoveCateColumn("V0140");
            }
            _blCateEdit = false;
        }
        private void tbxV0150_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0150.Text))
            {
                AddCateColumn("V0150");
            }
            else
            {
                RemoveCateColumn("V0150");
            }
            _blCateEdit = false;
        }
        private void tbxV0160_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0160.Text))
            {
                AddCateColumn("V0160");
            }
            else
            {
                RemoveCateColumn("V0160");
            }
            _blCateEdit = false;
        }
        private void tbxV0170_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0170.Text))
            {
                AddCateColumn("V0170");
            }
            else
            {
                RemoveCateColumn("V0170");
            }
            _blCateEdit = false;
        }
        private void tbxV0180_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0180.Text))
            {
                AddCateColumn("V0180");
            }
            else
            {
                RemoveCateColumn("V0180");
            }
            _blCateEdit = false;
        }
        private void tbxV0190_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0190.Text))
            {
                AddCateColumn("V0190");
            }
            else
            {
                RemoveCateColumn("V0190");
            }
            _blCateEdit = false;
        }
        private void tbxV0200_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0200.Text))
            {
                AddCateColumn("V0200");
            }
            else
            {
                RemoveCateColumn("V0200");
            }
            _blCateEdit = false;
        }
        private void tbxV0210_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0210.Text))
            {
                AddCateColumn("V0210");
            }
            else
            {
                RemoveCateColumn("V0210");
            }
            _blCateEdit = false;
        }
        private void tbxV0220_TextChanged(object sender, EventArgs e)
        {
            if (!_setCateData)
            {
                return;
            }
            if (!string.IsNullOrEmpty(tbxV0220.Text))
            {
                AddCateColumn("V0220");
            }
            else
            {
                RemoveCateColumn("V0220");
            }
            _blCateEdit = false;
        }
        #endregion 型式3入力
        #endregion イベント処理
    }
}
