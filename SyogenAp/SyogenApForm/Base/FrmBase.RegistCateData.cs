/*
 * Copies the Text of a fixed set of text boxes into one row of the DataTable in _dtCate, the row
 * at the index held in _selectCateRow. RegistCateData does nothing when _dtCate is null. Otherwise
 * it first calls AddCateColumn for RV030, then handles each V name in a fixed sequence, one block
 * per name, each tied to the box named tbx plus that same V name. A name that is already a column
 * gets the box text written even when the text is empty; a missing name is passed to AddCateColumn
 * and written only when its box holds text. The table and the row index are shared state set
 * outside this method, so both must be ready before it runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SyogenAp.SyogenApForm.Base;

namespace SyogenAp.SyogenApForm.Base
{
    public partial class FrmBase : Form
    {
        /// <summary>
        /// Needs _selectCateRow to index an existing row of _dtCate. The DataRowCollection indexer
        /// throws IndexOutOfRangeException for an index outside 0 to Rows.Count - 1, so with three
        /// rows an index of 3 stops the method at the first write that runs. Nothing is returned;
        /// the result is the changed row plus any columns added through AddCateColumn. The blocks
        /// run one after another with no try and no rollback, so an exception in a later block
        /// leaves every earlier write in place.
        /// </summary>
        private void RegistCateData()
        {
            // A null table makes the whole method a no-op, including the RV030 call, so no column
            // is created and no text box is read.
            if (_dtCate != null)
            {
                // Runs every time the table exists, before any V name and whatever the text boxes
                // hold. Unlike the V names it is not guarded by Columns.Contains, so a second run
                // calls AddCateColumn for RV030 again. This method writes no value to RV030.
                AddCateColumn("RV030");

                // Every block below has this shape. An existing column is overwritten whatever the
                // box holds, so the row ends up matching the box even after the box was cleared:
                // with V0010 present and the box empty, the cell becomes an empty string.
                if (_dtCate.Columns.Contains("V0010"))
                {
                    // Only the row at _selectCateRow changes; other rows keep whatever V0010 value
                    // they already held.
                    _dtCate.Rows[_selectCateRow]["V0010"] = tbxV0010.Text;
                }
                else
                {
                    // string.IsNullOrEmpty counts whitespace as text, so a box holding a single
                    // space still leads to a new V0010 column holding that space, while a truly
                    // empty box leaves the table without V0010.
                    if (string.IsNullOrEmpty(tbxV0010.Text) == false)
                    {
                        // The write on the next line relies on V0010 existing after this call,
                        // because the DataRow indexer throws ArgumentException for a column name
                        // the table does not have.
                        AddCateColumn("V0010");
                        // If the column's DataType is not string, the setter has to convert the
                        // text and throws when it cannot, for example non-numeric text going into
                        // an integer column.
                        _dtCate.Rows[_selectCateRow]["V0010"] = tbxV0010.Text;
                    }
                }

                // V0020 across three runs: run one with an empty box adds nothing; run two with
                // the box holding "5" reaches AddCateColumn and stores "5"; run three with the box
                // cleared takes this Contains branch and stores an empty string.
                if (_dtCate.Columns.Contains("V0020"))
                {
                    _dtCate.Rows[_selectCateRow]["V0020"] = tbxV0020.Text;
                }
                else
                {
                    // Which branch runs depends only on the table's columns and this box, not on
                    // what happened to V0010 above, because each block tests and writes its own
                    // name.
                    if (string.IsNullOrEmpty(tbxV0020.Text) == false)
                    {
                        // The string passed to AddCateColumn must equal the one used for the cell
                        // on the next line; if they differ, the write looks up a column that may
                        // not exist and throws ArgumentException.
                        AddCateColumn("V0020");
                        _dtCate.Rows[_selectCateRow]["V0020"] = tbxV0020.Text;
                    }
                }

                // Box and column pair by name, so tbxV0030 feeds V0030. Pointing this block at a
                // different box would store that box's text under V0030 with no error, since the
                // text is copied as is.
                if (_dtCate.Columns.Contains("V0030"))
                {
                    _dtCate.Rows[_selectCateRow]["V0030"] = tbxV0030.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0030.Text) == false)
                    {
                        AddCateColumn("V0030");
                        _dtCate.Rows[_selectCateRow]["V0030"] = tbxV0030.Text;
                    }
                }

                // V0040 missing and box "abc": Contains is false, IsNullOrEmpty is false,
                // AddCateColumn runs, then the cell gets "abc".
                if (_dtCate.Columns.Contains("V0040"))
                {
                    _dtCate.Rows[_selectCateRow]["V0040"] = tbxV0040.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0040.Text) == false)
                    {
                        AddCateColumn("V0040");
                        _dtCate.Rows[_selectCateRow]["V0040"] = tbxV0040.Text;
                    }
                }

                // Once V0050 exists, runs with unchanged text take only this branch and rewrite
                // the same value, so AddCateColumn is reached for V0050 only while the column is
                // missing.
                if (_dtCate.Columns.Contains("V0050"))
                {
                    _dtCate.Rows[_selectCateRow]["V0050"] = tbxV0050.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0050.Text) == false)
                    {
                        AddCateColumn("V0050");
                        _dtCate.Rows[_selectCateRow]["V0050"] = tbxV0050.Text;
                    }
                }

                // With V0060 present, the box text replaces the old cell value in full; nothing
                // here compares or merges old and new values before writing.
                if (_dtCate.Columns.Contains("V0060"))
                {
                    _dtCate.Rows[_selectCateRow]["V0060"] = tbxV0060.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0060.Text) == false)
                    {
                        AddCateColumn("V0060");
                        _dtCate.Rows[_selectCateRow]["V0060"] = tbxV0060.Text;
                    }
                }

                // If an exception stops the method in this block, V0010 to V0060 already hold the
                // new text while V0070 onward keep their earlier values.
                if (_dtCate.Columns.Contains("V0070"))
                {
                    _dtCate.Rows[_selectCateRow]["V0070"] = tbxV0070.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0070.Text) == false)
                    {
                        AddCateColumn("V0070");
                        _dtCate.Rows[_selectCateRow]["V0070"] = tbxV0070.Text;
                    }
                }

                // An empty box on a table without V0080 leaves the row as it was. Code that reads
                // V0080 from this table has to check for the column first, since the DataRow
                // indexer throws for an unknown name.
                if (_dtCate.Columns.Contains("V0080"))
                {
                    _dtCate.Rows[_selectCateRow]["V0080"] = tbxV0080.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0080.Text) == false)
                    {
                        AddCateColumn("V0080");
                        _dtCate.Rows[_selectCateRow]["V0080"] = tbxV0080.Text;
                    }
                }

                // Box holding two spaces with V0090 missing: IsNullOrEmpty returns false, so the
                // column is created and the cell stores the two spaces unchanged; no trimming is
                // done here.
                if (_dtCate.Columns.Contains("V0090"))
                {
                    _dtCate.Rows[_selectCateRow]["V0090"] = tbxV0090.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0090.Text) == false)
                    {
                        AddCateColumn("V0090");
                        _dtCate.Rows[_selectCateRow]["V0090"] = tbxV0090.Text;
                    }
                }

                // V0100 present and box "7": the first branch stores "7" and the nested
                // IsNullOrEmpty test is not reached.
                if (_dtCate.Columns.Contains("V0100"))
                {
                    _dtCate.Rows[_selectCateRow]["V0100"] = tbxV0100.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0100.Text) == false)
                    {
                        AddCateColumn("V0100");
                        _dtCate.Rows[_selectCateRow]["V0100"] = tbxV0100.Text;
                    }
                }

                // Text is written with no length check, so a MaxLength set on the V0110 column is
                // the only limit, and text longer than it makes the setter throw.
                if (_dtCate.Columns.Contains("V0110"))
                {
                    _dtCate.Rows[_selectCateRow]["V0110"] = tbxV0110.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0110.Text) == false)
                    {
                        AddCateColumn("V0110");
                        _dtCate.Rows[_selectCateRow]["V0110"] = tbxV0110.Text;
                    }
                }

                // Contains looks at the table's columns, not at this row, so a present V0120 is
                // written even when this row's cell held DBNull before.
                if (_dtCate.Columns.Contains("V0120"))
                {
                    _dtCate.Rows[_selectCateRow]["V0120"] = tbxV0120.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0120.Text) == false)
                    {
                        AddCateColumn("V0120");
                        _dtCate.Rows[_selectCateRow]["V0120"] = tbxV0120.Text;
                    }
                }

                // V0130 missing and box empty: neither AddCateColumn nor the write runs, so this
                // block leaves the table's column count unchanged.
                if (_dtCate.Columns.Contains("V0130"))
                {
                    _dtCate.Rows[_selectCateRow]["V0130"] = tbxV0130.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0130.Text) == false)
                    {
                        AddCateColumn("V0130");
                        _dtCate.Rows[_selectCateRow]["V0130"] = tbxV0130.Text;
                    }
                }

                // Once V0140 is added, every other row of the table also has a V0140 cell holding
                // the new column's starting value, since only the selected row is written here.
                if (_dtCate.Columns.Contains("V0140"))
                {
                    _dtCate.Rows[_selectCateRow]["V0140"] = tbxV0140.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0140.Text) == false)
                    {
                        AddCateColumn("V0140");
                        _dtCate.Rows[_selectCateRow]["V0140"] = tbxV0140.Text;
                    }
                }

                // V0150 missing and box "42": the column is added and the cell gets the string
                // "42". The text is not parsed here, so any conversion depends on the column's
                // type.
                if (_dtCate.Columns.Contains("V0150"))
                {
                    _dtCate.Rows[_selectCateRow]["V0150"] = tbxV0150.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0150.Text) == false)
                    {
                        AddCateColumn("V0150");
                        _dtCate.Rows[_selectCateRow]["V0150"] = tbxV0150.Text;
                    }
                }

                // The block names V0160 in four string literals and reads tbxV0160 twice; all of
                // them must agree for the block to keep its behaviour.
                if (_dtCate.Columns.Contains("V0160"))
                {
                    _dtCate.Rows[_selectCateRow]["V0160"] = tbxV0160.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0160.Text) == false)
                    {
                        AddCateColumn("V0160");
                        _dtCate.Rows[_selectCateRow]["V0160"] = tbxV0160.Text;
                    }
                }

                // For a string column, clearing the box writes an empty string rather than DBNull,
                // so DataRow.IsNull on this cell returns false afterward.
                if (_dtCate.Columns.Contains("V0170"))
                {
                    _dtCate.Rows[_selectCateRow]["V0170"] = tbxV0170.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0170.Text) == false)
                    {
                        AddCateColumn("V0170");
                        _dtCate.Rows[_selectCateRow]["V0170"] = tbxV0170.Text;
                    }
                }

                // Each block touches only its own name, so the order of blocks changes only which
                // columns are created first and which fields are already written if an exception
                // stops the method.
                if (_dtCate.Columns.Contains("V0180"))
                {
                    _dtCate.Rows[_selectCateRow]["V0180"] = tbxV0180.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0180.Text) == false)
                    {
                        AddCateColumn("V0180");
                        _dtCate.Rows[_selectCateRow]["V0180"] = tbxV0180.Text;
                    }
                }

                // V0190 missing and box "a b": not empty, so the column is added and "a b" stored
                // with its inner space.
                if (_dtCate.Columns.Contains("V0190"))
                {
                    _dtCate.Rows[_selectCateRow]["V0190"] = tbxV0190.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0190.Text) == false)
                    {
                        AddCateColumn("V0190");
                        _dtCate.Rows[_selectCateRow]["V0190"] = tbxV0190.Text;
                    }
                }

                // Deleting the text in tbxV0200 clears the stored value only if V0200 already
                // exists; if it never existed, nothing is stored and the table simply has no
                // V0200.
                if (_dtCate.Columns.Contains("V0200"))
                {
                    _dtCate.Rows[_selectCateRow]["V0200"] = tbxV0200.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0200.Text) == false)
                    {
                        AddCateColumn("V0200");
                        _dtCate.Rows[_selectCateRow]["V0200"] = tbxV0200.Text;
                    }
                }

                // Both writes use the same cell expression, so whichever one runs leaves the cell
                // equal to tbxV0210.Text at the time of the call.
                if (_dtCate.Columns.Contains("V0210"))
                {
                    _dtCate.Rows[_selectCateRow]["V0210"] = tbxV0210.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0210.Text) == false)
                    {
                        AddCateColumn("V0210");
                        _dtCate.Rows[_selectCateRow]["V0210"] = tbxV0210.Text;
                    }
                }

                // V0220 across two runs: run one with "p" creates the column and stores "p"; run
                // two with "q" finds the column and replaces "p" with "q".
                if (_dtCate.Columns.Contains("V0220"))
                {
                    _dtCate.Rows[_selectCateRow]["V0220"] = tbxV0220.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0220.Text) == false)
                    {
                        AddCateColumn("V0220");
                        _dtCate.Rows[_selectCateRow]["V0220"] = tbxV0220.Text;
                    }
                }

                // Each write reads _selectCateRow afresh; this method does not assign that field,
                // so all writes in one call land on the same row.
                if (_dtCate.Columns.Contains("V0230"))
                {
                    _dtCate.Rows[_selectCateRow]["V0230"] = tbxV0230.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0230.Text) == false)
                    {
                        AddCateColumn("V0230");
                        _dtCate.Rows[_selectCateRow]["V0230"] = tbxV0230.Text;
                    }
                }

                // AddCateColumn is reached for V0240 only when the column is missing and the box
                // has text, so a form with most boxes empty adds few columns.
                if (_dtCate.Columns.Contains("V0240"))
                {
                    _dtCate.Rows[_selectCateRow]["V0240"] = tbxV0240.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0240.Text) == false)
                    {
                        AddCateColumn("V0240");
                        _dtCate.Rows[_selectCateRow]["V0240"] = tbxV0240.Text;
                    }
                }

                // A box holding only a line break is not empty to IsNullOrEmpty, so a missing
                // V0250 is created to store that single character.
                if (_dtCate.Columns.Contains("V0250"))
                {
                    _dtCate.Rows[_selectCateRow]["V0250"] = tbxV0250.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0250.Text) == false)
                    {
                        AddCateColumn("V0250");
                        _dtCate.Rows[_selectCateRow]["V0250"] = tbxV0250.Text;
                    }
                }

                // Assigning to an Unchanged row moves its RowState to Modified, while a row in the
                // Added state stays Added; this method makes no AcceptChanges call, so the changes
                // stay pending.
                if (_dtCate.Columns.Contains("V0260"))
                {
                    _dtCate.Rows[_selectCateRow]["V0260"] = tbxV0260.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0260.Text) == false)
                    {
                        AddCateColumn("V0260");
                        _dtCate.Rows[_selectCateRow]["V0260"] = tbxV0260.Text;
                    }
                }

                // Box and cell both "m": the write still runs, since nothing compares the values
                // before assigning.
                if (_dtCate.Columns.Contains("V0270"))
                {
                    _dtCate.Rows[_selectCateRow]["V0270"] = tbxV0270.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0270.Text) == false)
                    {
                        AddCateColumn("V0270");
                        _dtCate.Rows[_selectCateRow]["V0270"] = tbxV0270.Text;
                    }
                }

                // Box "0" with V0280 missing: zero is text, not emptiness, so the column is added
                // and "0" stored.
                if (_dtCate.Columns.Contains("V0280"))
                {
                    _dtCate.Rows[_selectCateRow]["V0280"] = tbxV0280.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0280.Text) == false)
                    {
                        AddCateColumn("V0280");
                        _dtCate.Rows[_selectCateRow]["V0280"] = tbxV0280.Text;
                    }
                }

                // An exception from AddCateColumn here would skip the write below and every later
                // block, leaving V0010 to V0280 as already written.
                if (_dtCate.Columns.Contains("V0290"))
                {
                    _dtCate.Rows[_selectCateRow]["V0290"] = tbxV0290.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0290.Text) == false)
                    {
                        AddCateColumn("V0290");
                        _dtCate.Rows[_selectCateRow]["V0290"] = tbxV0290.Text;
                    }
                }

                // Box and column both end in 0300; keeping the digits identical is what ties each
                // box to its cell, and nothing checks the pairing at run time.
                if (_dtCate.Columns.Contains("V0300"))
                {
                    _dtCate.Rows[_selectCateRow]["V0300"] = tbxV0300.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0300.Text) == false)
                    {
                        AddCateColumn("V0300");
                        _dtCate.Rows[_selectCateRow]["V0300"] = tbxV0300.Text;
                    }
                }

                // V0310 missing and box "-": one character is enough to create the column and
                // store "-".
                if (_dtCate.Columns.Contains("V0310"))
                {
                    _dtCate.Rows[_selectCateRow]["V0310"] = tbxV0310.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0310.Text) == false)
                    {
                        AddCateColumn("V0310");
                        _dtCate.Rows[_selectCateRow]["V0310"] = tbxV0310.Text;
                    }
                }

                // V0320 present and box empty: an empty string is stored, replacing text such as
                // "old" that the cell held.
                if (_dtCate.Columns.Contains("V0320"))
                {
                    _dtCate.Rows[_selectCateRow]["V0320"] = tbxV0320.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0320.Text) == false)
                    {
                        AddCateColumn("V0320");
                        _dtCate.Rows[_selectCateRow]["V0320"] = tbxV0320.Text;
                    }
                }

                // V0330 missing and box empty: no AddCateColumn call and no write, so the table
                // still has no V0330 column after this block.
                if (_dtCate.Columns.Contains("V0330"))
                {
                    _dtCate.Rows[_selectCateRow]["V0330"] = tbxV0330.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0330.Text) == false)
                    {
                        AddCateColumn("V0330");
                        _dtCate.Rows[_selectCateRow]["V0330"] = tbxV0330.Text;
                    }
                }

                // V0340 present and box "1.5": stored as typed; any numeric handling is left to
                // the column type.
                if (_dtCate.Columns.Contains("V0340"))
                {
                    _dtCate.Rows[_selectCateRow]["V0340"] = tbxV0340.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0340.Text) == false)
                    {
                        AddCateColumn("V0340");
                        _dtCate.Rows[_selectCateRow]["V0340"] = tbxV0340.Text;
                    }
                }

                // V0350 missing and a box of tabs only: IsNullOrEmpty returns false, so the column
                // is added and the tabs stored.
                if (_dtCate.Columns.Contains("V0350"))
                {
                    _dtCate.Rows[_selectCateRow]["V0350"] = tbxV0350.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0350.Text) == false)
                    {
                        AddCateColumn("V0350");
                        _dtCate.Rows[_selectCateRow]["V0350"] = tbxV0350.Text;
                    }
                }

                // V0360 present with the cell already equal to the box: the assignment runs anyway
                // and the value stays the same.
                if (_dtCate.Columns.Contains("V0360"))
                {
                    _dtCate.Rows[_selectCateRow]["V0360"] = tbxV0360.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0360.Text) == false)
                    {
                        AddCateColumn("V0360");
                        _dtCate.Rows[_selectCateRow]["V0360"] = tbxV0360.Text;
                    }
                }

                // V0370 missing and box "N": AddCateColumn runs before the write; in the other
                // order the write would throw ArgumentException for the absent column.
                if (_dtCate.Columns.Contains("V0370"))
                {
                    _dtCate.Rows[_selectCateRow]["V0370"] = tbxV0370.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0370.Text) == false)
                    {
                        AddCateColumn("V0370");
                        _dtCate.Rows[_selectCateRow]["V0370"] = tbxV0370.Text;
                    }
                }

                // V0380 present and box cleared after holding "abc": the cell goes from "abc" to
                // an empty string.
                if (_dtCate.Columns.Contains("V0380"))
                {
                    _dtCate.Rows[_selectCateRow]["V0380"] = tbxV0380.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0380.Text) == false)
                    {
                        AddCateColumn("V0380");
                        _dtCate.Rows[_selectCateRow]["V0380"] = tbxV0380.Text;
                    }
                }

                // V0390 is missing until some run finds text in its box, so the branch taken can
                // change between calls on the same table.
                if (_dtCate.Columns.Contains("V0390"))
                {
                    _dtCate.Rows[_selectCateRow]["V0390"] = tbxV0390.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0390.Text) == false)
                    {
                        AddCateColumn("V0390");
                        _dtCate.Rows[_selectCateRow]["V0390"] = tbxV0390.Text;
                    }
                }

                // The block reads tbxV0400.Text once on the Contains path and up to twice on the
                // else path, and assigns nothing to the control.
                if (_dtCate.Columns.Contains("V0400"))
                {
                    _dtCate.Rows[_selectCateRow]["V0400"] = tbxV0400.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0400.Text) == false)
                    {
                        AddCateColumn("V0400");
                        _dtCate.Rows[_selectCateRow]["V0400"] = tbxV0400.Text;
                    }
                }

                // V0410 present and box "A": the cell becomes "A"; case is kept as typed.
                if (_dtCate.Columns.Contains("V0410"))
                {
                    _dtCate.Rows[_selectCateRow]["V0410"] = tbxV0410.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0410.Text) == false)
                    {
                        AddCateColumn("V0410");
                        _dtCate.Rows[_selectCateRow]["V0410"] = tbxV0410.Text;
                    }
                }

                // V0420 missing and box empty right after V0410 was created above: the blocks are
                // independent, so V0420 stays absent.
                if (_dtCate.Columns.Contains("V0420"))
                {
                    _dtCate.Rows[_selectCateRow]["V0420"] = tbxV0420.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0420.Text) == false)
                    {
                        AddCateColumn("V0420");
                        _dtCate.Rows[_selectCateRow]["V0420"] = tbxV0420.Text;
                    }
                }

                // V0430 missing and box "x y z": the column is added and the full text, spaces
                // included, stored.
                if (_dtCate.Columns.Contains("V0430"))
                {
                    _dtCate.Rows[_selectCateRow]["V0430"] = tbxV0430.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0430.Text) == false)
                    {
                        AddCateColumn("V0430");
                        _dtCate.Rows[_selectCateRow]["V0430"] = tbxV0430.Text;
                    }
                }

                // V0440 present on a row in the Added state: the write keeps the state Added
                // rather than Modified.
                if (_dtCate.Columns.Contains("V0440"))
                {
                    _dtCate.Rows[_selectCateRow]["V0440"] = tbxV0440.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0440.Text) == false)
                    {
                        AddCateColumn("V0440");
                        _dtCate.Rows[_selectCateRow]["V0440"] = tbxV0440.Text;
                    }
                }

                // V0450 missing and box "_": not empty, so the column is created for a single
                // underscore.
                if (_dtCate.Columns.Contains("V0450"))
                {
                    _dtCate.Rows[_selectCateRow]["V0450"] = tbxV0450.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0450.Text) == false)
                    {
                        AddCateColumn("V0450");
                        _dtCate.Rows[_selectCateRow]["V0450"] = tbxV0450.Text;
                    }
                }

                // V0460 present as a string column and box empty: an empty string is written, so
                // IsNull for V0460 on this row is false afterward.
                if (_dtCate.Columns.Contains("V0460"))
                {
                    _dtCate.Rows[_selectCateRow]["V0460"] = tbxV0460.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0460.Text) == false)
                    {
                        AddCateColumn("V0460");
                        _dtCate.Rows[_selectCateRow]["V0460"] = tbxV0460.Text;
                    }
                }

                // V0470 missing and box "9": created and stored as "9"; the digit is copied, not
                // interpreted.
                if (_dtCate.Columns.Contains("V0470"))
                {
                    _dtCate.Rows[_selectCateRow]["V0470"] = tbxV0470.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0470.Text) == false)
                    {
                        AddCateColumn("V0470");
                        _dtCate.Rows[_selectCateRow]["V0470"] = tbxV0470.Text;
                    }
                }

                // V0480 missing and box empty: skipped, and the next block starts on a table this
                // block left unchanged.
                if (_dtCate.Columns.Contains("V0480"))
                {
                    _dtCate.Rows[_selectCateRow]["V0480"] = tbxV0480.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0480.Text) == false)
                    {
                        AddCateColumn("V0480");
                        _dtCate.Rows[_selectCateRow]["V0480"] = tbxV0480.Text;
                    }
                }

                // V0490 present and box "b": "b" replaces the previous cell content in full.
                if (_dtCate.Columns.Contains("V0490"))
                {
                    _dtCate.Rows[_selectCateRow]["V0490"] = tbxV0490.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0490.Text) == false)
                    {
                        AddCateColumn("V0490");
                        _dtCate.Rows[_selectCateRow]["V0490"] = tbxV0490.Text;
                    }
                }

                // V0500 is the fiftieth name in the run ten apart that starts at V0010.
                if (_dtCate.Columns.Contains("V0500"))
                {
                    _dtCate.Rows[_selectCateRow]["V0500"] = tbxV0500.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0500.Text) == false)
                    {
                        AddCateColumn("V0500");
                        _dtCate.Rows[_selectCateRow]["V0500"] = tbxV0500.Text;
                    }
                }

                // V0510 missing and box "Q": AddCateColumn and the cell write both use the literal
                // V0510, matching the Contains test above.
                if (_dtCate.Columns.Contains("V0510"))
                {
                    _dtCate.Rows[_selectCateRow]["V0510"] = tbxV0510.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0510.Text) == false)
                    {
                        AddCateColumn("V0510");
                        _dtCate.Rows[_selectCateRow]["V0510"] = tbxV0510.Text;
                    }
                }

                // V0520 present and box holding one space: written as that space, since the first
                // branch applies no test at all.
                if (_dtCate.Columns.Contains("V0520"))
                {
                    _dtCate.Rows[_selectCateRow]["V0520"] = tbxV0520.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0520.Text) == false)
                    {
                        AddCateColumn("V0520");
                        _dtCate.Rows[_selectCateRow]["V0520"] = tbxV0520.Text;
                    }
                }

                // V0530 missing and box holding one space: the column is created here too, because
                // a space is not empty.
                if (_dtCate.Columns.Contains("V0530"))
                {
                    _dtCate.Rows[_selectCateRow]["V0530"] = tbxV0530.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0530.Text) == false)
                    {
                        AddCateColumn("V0530");
                        _dtCate.Rows[_selectCateRow]["V0530"] = tbxV0530.Text;
                    }
                }

                // V0540 present and box "r": the else branch and its AddCateColumn call are
                // skipped.
                if (_dtCate.Columns.Contains("V0540"))
                {
                    _dtCate.Rows[_selectCateRow]["V0540"] = tbxV0540.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0540.Text) == false)
                    {
                        AddCateColumn("V0540");
                        _dtCate.Rows[_selectCateRow]["V0540"] = tbxV0540.Text;
                    }
                }

                // V0550 missing and box empty on every run: this block does not create the column,
                // so readers of V0550 must handle its absence.
                if (_dtCate.Columns.Contains("V0550"))
                {
                    _dtCate.Rows[_selectCateRow]["V0550"] = tbxV0550.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0550.Text) == false)
                    {
                        AddCateColumn("V0550");
                        _dtCate.Rows[_selectCateRow]["V0550"] = tbxV0550.Text;
                    }
                }

                // V0560 present and box "s": writing "s" to an Unchanged row marks the row
                // Modified.
                if (_dtCate.Columns.Contains("V0560"))
                {
                    _dtCate.Rows[_selectCateRow]["V0560"] = tbxV0560.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0560.Text) == false)
                    {
                        AddCateColumn("V0560");
                        _dtCate.Rows[_selectCateRow]["V0560"] = tbxV0560.Text;
                    }
                }

                // V0570 missing and box "t": added then written; the write is the second read of
                // tbxV0570.Text on this path.
                if (_dtCate.Columns.Contains("V0570"))
                {
                    _dtCate.Rows[_selectCateRow]["V0570"] = tbxV0570.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0570.Text) == false)
                    {
                        AddCateColumn("V0570");
                        _dtCate.Rows[_selectCateRow]["V0570"] = tbxV0570.Text;
                    }
                }

                // V0580 cleared to an empty string still leaves the column in place, so a later
                // Contains test finds it even though the row holds no text for it.
                if (_dtCate.Columns.Contains("V0580"))
                {
                    _dtCate.Rows[_selectCateRow]["V0580"] = tbxV0580.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0580.Text) == false)
                    {
                        AddCateColumn("V0580");
                        _dtCate.Rows[_selectCateRow]["V0580"] = tbxV0580.Text;
                    }
                }

                // V0590 missing and box "u": a new column whose cell on the selected row is "u",
                // while other rows keep the new column's starting value.
                if (_dtCate.Columns.Contains("V0590"))
                {
                    _dtCate.Rows[_selectCateRow]["V0590"] = tbxV0590.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0590.Text) == false)
                    {
                        AddCateColumn("V0590");
                        _dtCate.Rows[_selectCateRow]["V0590"] = tbxV0590.Text;
                    }
                }

                // V0600 is the sixtieth name, and the sixtieth block, counted from V0010 in steps
                // of ten.
                if (_dtCate.Columns.Contains("V0600"))
                {
                    _dtCate.Rows[_selectCateRow]["V0600"] = tbxV0600.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0600.Text) == false)
                    {
                        AddCateColumn("V0600");
                        _dtCate.Rows[_selectCateRow]["V0600"] = tbxV0600.Text;
                    }
                }

                // V0610 present and box "v": one read of the box and one write, with no other
                // step.
                if (_dtCate.Columns.Contains("V0610"))
                {
                    _dtCate.Rows[_selectCateRow]["V0610"] = tbxV0610.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0610.Text) == false)
                    {
                        AddCateColumn("V0610");
                        _dtCate.Rows[_selectCateRow]["V0610"] = tbxV0610.Text;
                    }
                }

                // V0620 missing and box empty: the block does nothing.
                if (_dtCate.Columns.Contains("V0620"))
                {
                    _dtCate.Rows[_selectCateRow]["V0620"] = tbxV0620.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0620.Text) == false)
                    {
                        AddCateColumn("V0620");
                        _dtCate.Rows[_selectCateRow]["V0620"] = tbxV0620.Text;
                    }
                }

                // V0630 present and box " w ": stored with both spaces, since no trimming is done.
                if (_dtCate.Columns.Contains("V0630"))
                {
                    _dtCate.Rows[_selectCateRow]["V0630"] = tbxV0630.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0630.Text) == false)
                    {
                        AddCateColumn("V0630");
                        _dtCate.Rows[_selectCateRow]["V0630"] = tbxV0630.Text;
                    }
                }

                // V0640 missing and box "x": created, and "x" stored on the selected row only.
                if (_dtCate.Columns.Contains("V0640"))
                {
                    _dtCate.Rows[_selectCateRow]["V0640"] = tbxV0640.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0640.Text) == false)
                    {
                        AddCateColumn("V0640");
                        _dtCate.Rows[_selectCateRow]["V0640"] = tbxV0640.Text;
                    }
                }

                // V0650 present and box cleared: the cell on the selected row goes to an empty
                // string.
                if (_dtCate.Columns.Contains("V0650"))
                {
                    _dtCate.Rows[_selectCateRow]["V0650"] = tbxV0650.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0650.Text) == false)
                    {
                        AddCateColumn("V0650");
                        _dtCate.Rows[_selectCateRow]["V0650"] = tbxV0650.Text;
                    }
                }

                // V0660 missing and box "y": the same two steps as above, add then write.
                if (_dtCate.Columns.Contains("V0660"))
                {
                    _dtCate.Rows[_selectCateRow]["V0660"] = tbxV0660.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0660.Text) == false)
                    {
                        AddCateColumn("V0660");
                        _dtCate.Rows[_selectCateRow]["V0660"] = tbxV0660.Text;
                    }
                }

                // V0670 present with a non-string DataType and box "abc": the setter's conversion
                // fails and throws, which stops the method before V0680.
                if (_dtCate.Columns.Contains("V0670"))
                {
                    _dtCate.Rows[_selectCateRow]["V0670"] = tbxV0670.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0670.Text) == false)
                    {
                        AddCateColumn("V0670");
                        _dtCate.Rows[_selectCateRow]["V0670"] = tbxV0670.Text;
                    }
                }

                // V0680 missing and box "8": created and stored as the text "8".
                if (_dtCate.Columns.Contains("V0680"))
                {
                    _dtCate.Rows[_selectCateRow]["V0680"] = tbxV0680.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0680.Text) == false)
                    {
                        AddCateColumn("V0680");
                        _dtCate.Rows[_selectCateRow]["V0680"] = tbxV0680.Text;
                    }
                }

                // V0690 present and box empty: an empty string is written.
                if (_dtCate.Columns.Contains("V0690"))
                {
                    _dtCate.Rows[_selectCateRow]["V0690"] = tbxV0690.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0690.Text) == false)
                    {
                        AddCateColumn("V0690");
                        _dtCate.Rows[_selectCateRow]["V0690"] = tbxV0690.Text;
                    }
                }

                // V0700 is the seventieth name in the run ten apart.
                if (_dtCate.Columns.Contains("V0700"))
                {
                    _dtCate.Rows[_selectCateRow]["V0700"] = tbxV0700.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0700.Text) == false)
                    {
                        AddCateColumn("V0700");
                        _dtCate.Rows[_selectCateRow]["V0700"] = tbxV0700.Text;
                    }
                }

                // V0710 missing and box holding one space: that space is enough to create the
                // column.
                if (_dtCate.Columns.Contains("V0710"))
                {
                    _dtCate.Rows[_selectCateRow]["V0710"] = tbxV0710.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0710.Text) == false)
                    {
                        AddCateColumn("V0710");
                        _dtCate.Rows[_selectCateRow]["V0710"] = tbxV0710.Text;
                    }
                }

                // V0720 present and box "z": stored as typed.
                if (_dtCate.Columns.Contains("V0720"))
                {
                    _dtCate.Rows[_selectCateRow]["V0720"] = tbxV0720.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0720.Text) == false)
                    {
                        AddCateColumn("V0720");
                        _dtCate.Rows[_selectCateRow]["V0720"] = tbxV0720.Text;
                    }
                }

                // V0730 missing and box empty: no column and no write.
                if (_dtCate.Columns.Contains("V0730"))
                {
                    _dtCate.Rows[_selectCateRow]["V0730"] = tbxV0730.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0730.Text) == false)
                    {
                        AddCateColumn("V0730");
                        _dtCate.Rows[_selectCateRow]["V0730"] = tbxV0730.Text;
                    }
                }

                // V0740 is written before the V0750 block, so an exception there leaves V0740
                // already updated.
                if (_dtCate.Columns.Contains("V0740"))
                {
                    _dtCate.Rows[_selectCateRow]["V0740"] = tbxV0740.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0740.Text) == false)
                    {
                        AddCateColumn("V0740");
                        _dtCate.Rows[_selectCateRow]["V0740"] = tbxV0740.Text;
                    }
                }

                // V0750 closes the run ten apart that began at V0010, 75 names in all; the next
                // two names fall between V0750 and V0760.
                if (_dtCate.Columns.Contains("V0750"))
                {
                    _dtCate.Rows[_selectCateRow]["V0750"] = tbxV0750.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0750.Text) == false)
                    {
                        AddCateColumn("V0750");
                        _dtCate.Rows[_selectCateRow]["V0750"] = tbxV0750.Text;
                    }
                }

                // Names here are not evenly spaced: V0755 and V0756 sit between V0750 and V0760,
                // so counting up from V0010 in tens skips both.
                if (_dtCate.Columns.Contains("V0755"))
                {
                    _dtCate.Rows[_selectCateRow]["V0755"] = tbxV0755.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0755.Text) == false)
                    {
                        AddCateColumn("V0755");
                        _dtCate.Rows[_selectCateRow]["V0755"] = tbxV0755.Text;
                    }
                }

                // V0756 is one past V0755, yet it is its own column fed by its own box, tbxV0756.
                if (_dtCate.Columns.Contains("V0756"))
                {
                    _dtCate.Rows[_selectCateRow]["V0756"] = tbxV0756.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0756.Text) == false)
                    {
                        AddCateColumn("V0756");
                        _dtCate.Rows[_selectCateRow]["V0756"] = tbxV0756.Text;
                    }
                }

                // The step of ten resumes here after the V0755 and V0756 pair.
                if (_dtCate.Columns.Contains("V0760"))
                {
                    _dtCate.Rows[_selectCateRow]["V0760"] = tbxV0760.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0760.Text) == false)
                    {
                        AddCateColumn("V0760");
                        _dtCate.Rows[_selectCateRow]["V0760"] = tbxV0760.Text;
                    }
                }

                // V0770 missing and box "c": added, then "c" stored.
                if (_dtCate.Columns.Contains("V0770"))
                {
                    _dtCate.Rows[_selectCateRow]["V0770"] = tbxV0770.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0770.Text) == false)
                    {
                        AddCateColumn("V0770");
                        _dtCate.Rows[_selectCateRow]["V0770"] = tbxV0770.Text;
                    }
                }

                // V0780 present and box empty: overwritten with an empty string.
                if (_dtCate.Columns.Contains("V0780"))
                {
                    _dtCate.Rows[_selectCateRow]["V0780"] = tbxV0780.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0780.Text) == false)
                    {
                        AddCateColumn("V0780");
                        _dtCate.Rows[_selectCateRow]["V0780"] = tbxV0780.Text;
                    }
                }

                // V0790 missing and box empty: nothing changes for this name.
                if (_dtCate.Columns.Contains("V0790"))
                {
                    _dtCate.Rows[_selectCateRow]["V0790"] = tbxV0790.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0790.Text) == false)
                    {
                        AddCateColumn("V0790");
                        _dtCate.Rows[_selectCateRow]["V0790"] = tbxV0790.Text;
                    }
                }

                // V0800 present and box "d": written to the row at _selectCateRow only.
                if (_dtCate.Columns.Contains("V0800"))
                {
                    _dtCate.Rows[_selectCateRow]["V0800"] = tbxV0800.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0800.Text) == false)
                    {
                        AddCateColumn("V0800");
                        _dtCate.Rows[_selectCateRow]["V0800"] = tbxV0800.Text;
                    }
                }

                // V0810 missing and box "e f": column added and "e f" stored.
                if (_dtCate.Columns.Contains("V0810"))
                {
                    _dtCate.Rows[_selectCateRow]["V0810"] = tbxV0810.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0810.Text) == false)
                    {
                        AddCateColumn("V0810");
                        _dtCate.Rows[_selectCateRow]["V0810"] = tbxV0810.Text;
                    }
                }

                // V0820 present and box "E": stored with its case kept.
                if (_dtCate.Columns.Contains("V0820"))
                {
                    _dtCate.Rows[_selectCateRow]["V0820"] = tbxV0820.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0820.Text) == false)
                    {
                        AddCateColumn("V0820");
                        _dtCate.Rows[_selectCateRow]["V0820"] = tbxV0820.Text;
                    }
                }

                // V0830 missing and a box holding only a line break: not empty, so the column is
                // created.
                if (_dtCate.Columns.Contains("V0830"))
                {
                    _dtCate.Rows[_selectCateRow]["V0830"] = tbxV0830.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0830.Text) == false)
                    {
                        AddCateColumn("V0830");
                        _dtCate.Rows[_selectCateRow]["V0830"] = tbxV0830.Text;
                    }
                }

                // V0840 present and box unchanged since the last run: the same value is assigned
                // again.
                if (_dtCate.Columns.Contains("V0840"))
                {
                    _dtCate.Rows[_selectCateRow]["V0840"] = tbxV0840.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0840.Text) == false)
                    {
                        AddCateColumn("V0840");
                        _dtCate.Rows[_selectCateRow]["V0840"] = tbxV0840.Text;
                    }
                }

                // V0850 missing and box "g": AddCateColumn first, then the write.
                if (_dtCate.Columns.Contains("V0850"))
                {
                    _dtCate.Rows[_selectCateRow]["V0850"] = tbxV0850.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0850.Text) == false)
                    {
                        AddCateColumn("V0850");
                        _dtCate.Rows[_selectCateRow]["V0850"] = tbxV0850.Text;
                    }
                }

                // V0860 present as a string column and box cleared: the cell holds an empty string
                // afterward, not DBNull.
                if (_dtCate.Columns.Contains("V0860"))
                {
                    _dtCate.Rows[_selectCateRow]["V0860"] = tbxV0860.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0860.Text) == false)
                    {
                        AddCateColumn("V0860");
                        _dtCate.Rows[_selectCateRow]["V0860"] = tbxV0860.Text;
                    }
                }

                // V0870 missing and box empty: the column stays absent.
                if (_dtCate.Columns.Contains("V0870"))
                {
                    _dtCate.Rows[_selectCateRow]["V0870"] = tbxV0870.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0870.Text) == false)
                    {
                        AddCateColumn("V0870");
                        _dtCate.Rows[_selectCateRow]["V0870"] = tbxV0870.Text;
                    }
                }

                // V0880 present and box "h": written.
                if (_dtCate.Columns.Contains("V0880"))
                {
                    _dtCate.Rows[_selectCateRow]["V0880"] = tbxV0880.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0880.Text) == false)
                    {
                        AddCateColumn("V0880");
                        _dtCate.Rows[_selectCateRow]["V0880"] = tbxV0880.Text;
                    }
                }

                // V0890 missing and box "i": created and written.
                if (_dtCate.Columns.Contains("V0890"))
                {
                    _dtCate.Rows[_selectCateRow]["V0890"] = tbxV0890.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0890.Text) == false)
                    {
                        AddCateColumn("V0890");
                        _dtCate.Rows[_selectCateRow]["V0890"] = tbxV0890.Text;
                    }
                }

                // V0900 is the ninety-second block: the run to V0750 gives 75, V0755 and V0756
                // make 77, and V0760 through V0900 add 15.
                if (_dtCate.Columns.Contains("V0900"))
                {
                    _dtCate.Rows[_selectCateRow]["V0900"] = tbxV0900.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0900.Text) == false)
                    {
                        AddCateColumn("V0900");
                        _dtCate.Rows[_selectCateRow]["V0900"] = tbxV0900.Text;
                    }
                }

                // V0910 missing and box "j": added, then written.
                if (_dtCate.Columns.Contains("V0910"))
                {
                    _dtCate.Rows[_selectCateRow]["V0910"] = tbxV0910.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0910.Text) == false)
                    {
                        AddCateColumn("V0910");
                        _dtCate.Rows[_selectCateRow]["V0910"] = tbxV0910.Text;
                    }
                }

                // V0920 present and box empty: cleared to an empty string.
                if (_dtCate.Columns.Contains("V0920"))
                {
                    _dtCate.Rows[_selectCateRow]["V0920"] = tbxV0920.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0920.Text) == false)
                    {
                        AddCateColumn("V0920");
                        _dtCate.Rows[_selectCateRow]["V0920"] = tbxV0920.Text;
                    }
                }

                // V0930 missing and box empty: skipped.
                if (_dtCate.Columns.Contains("V0930"))
                {
                    _dtCate.Rows[_selectCateRow]["V0930"] = tbxV0930.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0930.Text) == false)
                    {
                        AddCateColumn("V0930");
                        _dtCate.Rows[_selectCateRow]["V0930"] = tbxV0930.Text;
                    }
                }

                // V0940 present and box "k": written as typed.
                if (_dtCate.Columns.Contains("V0940"))
                {
                    _dtCate.Rows[_selectCateRow]["V0940"] = tbxV0940.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0940.Text) == false)
                    {
                        AddCateColumn("V0940");
                        _dtCate.Rows[_selectCateRow]["V0940"] = tbxV0940.Text;
                    }
                }

                // V0950 missing and a whitespace-only box: the column is created to hold that
                // whitespace.
                if (_dtCate.Columns.Contains("V0950"))
                {
                    _dtCate.Rows[_selectCateRow]["V0950"] = tbxV0950.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0950.Text) == false)
                    {
                        AddCateColumn("V0950");
                        _dtCate.Rows[_selectCateRow]["V0950"] = tbxV0950.Text;
                    }
                }

                // V0960 present and box "l": written.
                if (_dtCate.Columns.Contains("V0960"))
                {
                    _dtCate.Rows[_selectCateRow]["V0960"] = tbxV0960.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0960.Text) == false)
                    {
                        AddCateColumn("V0960");
                        _dtCate.Rows[_selectCateRow]["V0960"] = tbxV0960.Text;
                    }
                }

                // V0970 missing and box "m": created, then written.
                if (_dtCate.Columns.Contains("V0970"))
                {
                    _dtCate.Rows[_selectCateRow]["V0970"] = tbxV0970.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0970.Text) == false)
                    {
                        AddCateColumn("V0970");
                        _dtCate.Rows[_selectCateRow]["V0970"] = tbxV0970.Text;
                    }
                }

                // V0980 present and box cleared: an empty string is written.
                if (_dtCate.Columns.Contains("V0980"))
                {
                    _dtCate.Rows[_selectCateRow]["V0980"] = tbxV0980.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0980.Text) == false)
                    {
                        AddCateColumn("V0980");
                        _dtCate.Rows[_selectCateRow]["V0980"] = tbxV0980.Text;
                    }
                }

                // V0990 is the last name ten apart before V1000; three names one apart come
                // between them.
                if (_dtCate.Columns.Contains("V0990"))
                {
                    _dtCate.Rows[_selectCateRow]["V0990"] = tbxV0990.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0990.Text) == false)
                    {
                        AddCateColumn("V0990");
                        _dtCate.Rows[_selectCateRow]["V0990"] = tbxV0990.Text;
                    }
                }

                // V0995, V0996 and V0997 are one apart, another place where counting up in tens
                // would miss names.
                if (_dtCate.Columns.Contains("V0995"))
                {
                    _dtCate.Rows[_selectCateRow]["V0995"] = tbxV0995.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0995.Text) == false)
                    {
                        AddCateColumn("V0995");
                        _dtCate.Rows[_selectCateRow]["V0995"] = tbxV0995.Text;
                    }
                }

                // V0996 missing and box "n": created and written like any other name.
                if (_dtCate.Columns.Contains("V0996"))
                {
                    _dtCate.Rows[_selectCateRow]["V0996"] = tbxV0996.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0996.Text) == false)
                    {
                        AddCateColumn("V0996");
                        _dtCate.Rows[_selectCateRow]["V0996"] = tbxV0996.Text;
                    }
                }

                // V0997 closes that trio of names one apart.
                if (_dtCate.Columns.Contains("V0997"))
                {
                    _dtCate.Rows[_selectCateRow]["V0997"] = tbxV0997.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV0997.Text) == false)
                    {
                        AddCateColumn("V0997");
                        _dtCate.Rows[_selectCateRow]["V0997"] = tbxV0997.Text;
                    }
                }

                // All names keep four digits with leading zeros, so the name after V0997 is
                // V1000, and the first is V0010, not V10. A name built from a number must pad the
                // same way, for example 10 gives "V0010" and 995 gives "V0995".
                if (_dtCate.Columns.Contains("V1000"))
                {
                    // V1000 present and box "o": written; the change of leading digit alters
                    // nothing in how the block works.
                    _dtCate.Rows[_selectCateRow]["V1000"] = tbxV1000.Text;
                }
                else
                {
                    // V1000 missing and box empty: no column is created, so the first four-digit
                    // name can be absent from the table.
                    if (string.IsNullOrEmpty(tbxV1000.Text) == false)
                    {
                        AddCateColumn("V1000");
                        _dtCate.Rows[_selectCateRow]["V1000"] = tbxV1000.Text;
                    }
                }

                // V1010 missing and box empty: skipped.
                if (_dtCate.Columns.Contains("V1010"))
                {
                    _dtCate.Rows[_selectCateRow]["V1010"] = tbxV1010.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1010.Text) == false)
                    {
                        AddCateColumn("V1010");
                        _dtCate.Rows[_selectCateRow]["V1010"] = tbxV1010.Text;
                    }
                }

                // V1020 present and box "p": written.
                if (_dtCate.Columns.Contains("V1020"))
                {
                    _dtCate.Rows[_selectCateRow]["V1020"] = tbxV1020.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1020.Text) == false)
                    {
                        AddCateColumn("V1020");
                        _dtCate.Rows[_selectCateRow]["V1020"] = tbxV1020.Text;
                    }
                }

                // V1030 is followed by V1035 and V1036 before the step of ten resumes at V1040.
                if (_dtCate.Columns.Contains("V1030"))
                {
                    _dtCate.Rows[_selectCateRow]["V1030"] = tbxV1030.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1030.Text) == false)
                    {
                        AddCateColumn("V1030");
                        _dtCate.Rows[_selectCateRow]["V1030"] = tbxV1030.Text;
                    }
                }

                // V1035 is five past V1030, one more name outside the step of ten.
                if (_dtCate.Columns.Contains("V1035"))
                {
                    _dtCate.Rows[_selectCateRow]["V1035"] = tbxV1035.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1035.Text) == false)
                    {
                        AddCateColumn("V1035");
                        _dtCate.Rows[_selectCateRow]["V1035"] = tbxV1035.Text;
                    }
                }

                // V1036 missing and box "q": added and written, one apart from V1035 but its own
                // column.
                if (_dtCate.Columns.Contains("V1036"))
                {
                    _dtCate.Rows[_selectCateRow]["V1036"] = tbxV1036.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1036.Text) == false)
                    {
                        AddCateColumn("V1036");
                        _dtCate.Rows[_selectCateRow]["V1036"] = tbxV1036.Text;
                    }
                }

                // Names ten apart resume here and run through V1310, the last block.
                if (_dtCate.Columns.Contains("V1040"))
                {
                    _dtCate.Rows[_selectCateRow]["V1040"] = tbxV1040.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1040.Text) == false)
                    {
                        AddCateColumn("V1040");
                        _dtCate.Rows[_selectCateRow]["V1040"] = tbxV1040.Text;
                    }
                }

                // V1050 missing and box "r": created, then written.
                if (_dtCate.Columns.Contains("V1050"))
                {
                    _dtCate.Rows[_selectCateRow]["V1050"] = tbxV1050.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1050.Text) == false)
                    {
                        AddCateColumn("V1050");
                        _dtCate.Rows[_selectCateRow]["V1050"] = tbxV1050.Text;
                    }
                }

                // V1060 present and box empty: an empty string replaces the previous value.
                if (_dtCate.Columns.Contains("V1060"))
                {
                    _dtCate.Rows[_selectCateRow]["V1060"] = tbxV1060.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1060.Text) == false)
                    {
                        AddCateColumn("V1060");
                        _dtCate.Rows[_selectCateRow]["V1060"] = tbxV1060.Text;
                    }
                }

                // V1070 missing and box empty: nothing happens for this name.
                if (_dtCate.Columns.Contains("V1070"))
                {
                    _dtCate.Rows[_selectCateRow]["V1070"] = tbxV1070.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1070.Text) == false)
                    {
                        AddCateColumn("V1070");
                        _dtCate.Rows[_selectCateRow]["V1070"] = tbxV1070.Text;
                    }
                }

                // V1080 present and box "s": stored as typed.
                if (_dtCate.Columns.Contains("V1080"))
                {
                    _dtCate.Rows[_selectCateRow]["V1080"] = tbxV1080.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1080.Text) == false)
                    {
                        AddCateColumn("V1080");
                        _dtCate.Rows[_selectCateRow]["V1080"] = tbxV1080.Text;
                    }
                }

                // V1090 missing and box holding one space: the column is created for that space.
                if (_dtCate.Columns.Contains("V1090"))
                {
                    _dtCate.Rows[_selectCateRow]["V1090"] = tbxV1090.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1090.Text) == false)
                    {
                        AddCateColumn("V1090");
                        _dtCate.Rows[_selectCateRow]["V1090"] = tbxV1090.Text;
                    }
                }

                // V1100 present and box "t": written to the selected row.
                if (_dtCate.Columns.Contains("V1100"))
                {
                    _dtCate.Rows[_selectCateRow]["V1100"] = tbxV1100.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1100.Text) == false)
                    {
                        AddCateColumn("V1100");
                        _dtCate.Rows[_selectCateRow]["V1100"] = tbxV1100.Text;
                    }
                }

                // V1110 missing and box "u": AddCateColumn runs, then the write.
                if (_dtCate.Columns.Contains("V1110"))
                {
                    _dtCate.Rows[_selectCateRow]["V1110"] = tbxV1110.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1110.Text) == false)
                    {
                        AddCateColumn("V1110");
                        _dtCate.Rows[_selectCateRow]["V1110"] = tbxV1110.Text;
                    }
                }

                // V1120 present and box cleared: the cell becomes an empty string.
                if (_dtCate.Columns.Contains("V1120"))
                {
                    _dtCate.Rows[_selectCateRow]["V1120"] = tbxV1120.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1120.Text) == false)
                    {
                        AddCateColumn("V1120");
                        _dtCate.Rows[_selectCateRow]["V1120"] = tbxV1120.Text;
                    }
                }

                // V1130 missing and box empty: the table still lacks V1130 after this block.
                if (_dtCate.Columns.Contains("V1130"))
                {
                    _dtCate.Rows[_selectCateRow]["V1130"] = tbxV1130.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1130.Text) == false)
                    {
                        AddCateColumn("V1130");
                        _dtCate.Rows[_selectCateRow]["V1130"] = tbxV1130.Text;
                    }
                }

                // V1140 present and box "v": written.
                if (_dtCate.Columns.Contains("V1140"))
                {
                    _dtCate.Rows[_selectCateRow]["V1140"] = tbxV1140.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1140.Text) == false)
                    {
                        AddCateColumn("V1140");
                        _dtCate.Rows[_selectCateRow]["V1140"] = tbxV1140.Text;
                    }
                }

                // V1150 missing and box "w": created and written.
                if (_dtCate.Columns.Contains("V1150"))
                {
                    _dtCate.Rows[_selectCateRow]["V1150"] = tbxV1150.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1150.Text) == false)
                    {
                        AddCateColumn("V1150");
                        _dtCate.Rows[_selectCateRow]["V1150"] = tbxV1150.Text;
                    }
                }

                // V1160 present and box unchanged: the same value is assigned again.
                if (_dtCate.Columns.Contains("V1160"))
                {
                    _dtCate.Rows[_selectCateRow]["V1160"] = tbxV1160.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1160.Text) == false)
                    {
                        AddCateColumn("V1160");
                        _dtCate.Rows[_selectCateRow]["V1160"] = tbxV1160.Text;
                    }
                }

                // V1170 missing and box "x": added, then written.
                if (_dtCate.Columns.Contains("V1170"))
                {
                    _dtCate.Rows[_selectCateRow]["V1170"] = tbxV1170.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1170.Text) == false)
                    {
                        AddCateColumn("V1170");
                        _dtCate.Rows[_selectCateRow]["V1170"] = tbxV1170.Text;
                    }
                }

                // V1180 present and box empty: cleared to an empty string.
                if (_dtCate.Columns.Contains("V1180"))
                {
                    _dtCate.Rows[_selectCateRow]["V1180"] = tbxV1180.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1180.Text) == false)
                    {
                        AddCateColumn("V1180");
                        _dtCate.Rows[_selectCateRow]["V1180"] = tbxV1180.Text;
                    }
                }

                // V1190 missing and box empty: skipped.
                if (_dtCate.Columns.Contains("V1190"))
                {
                    _dtCate.Rows[_selectCateRow]["V1190"] = tbxV1190.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1190.Text) == false)
                    {
                        AddCateColumn("V1190");
                        _dtCate.Rows[_selectCateRow]["V1190"] = tbxV1190.Text;
                    }
                }

                // V1200 present and box "y": written.
                if (_dtCate.Columns.Contains("V1200"))
                {
                    _dtCate.Rows[_selectCateRow]["V1200"] = tbxV1200.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1200.Text) == false)
                    {
                        AddCateColumn("V1200");
                        _dtCate.Rows[_selectCateRow]["V1200"] = tbxV1200.Text;
                    }
                }

                // V1210 missing and box "z": created and written.
                if (_dtCate.Columns.Contains("V1210"))
                {
                    _dtCate.Rows[_selectCateRow]["V1210"] = tbxV1210.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1210.Text) == false)
                    {
                        AddCateColumn("V1210");
                        _dtCate.Rows[_selectCateRow]["V1210"] = tbxV1210.Text;
                    }
                }

                // V1220 present and box "1": stored as the text "1".
                if (_dtCate.Columns.Contains("V1220"))
                {
                    _dtCate.Rows[_selectCateRow]["V1220"] = tbxV1220.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1220.Text) == false)
                    {
                        AddCateColumn("V1220");
                        _dtCate.Rows[_selectCateRow]["V1220"] = tbxV1220.Text;
                    }
                }

                // V1230 missing and box empty: no column, no write.
                if (_dtCate.Columns.Contains("V1230"))
                {
                    _dtCate.Rows[_selectCateRow]["V1230"] = tbxV1230.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1230.Text) == false)
                    {
                        AddCateColumn("V1230");
                        _dtCate.Rows[_selectCateRow]["V1230"] = tbxV1230.Text;
                    }
                }

                // V1240 present and box cleared: an empty string is written.
                if (_dtCate.Columns.Contains("V1240"))
                {
                    _dtCate.Rows[_selectCateRow]["V1240"] = tbxV1240.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1240.Text) == false)
                    {
                        AddCateColumn("V1240");
                        _dtCate.Rows[_selectCateRow]["V1240"] = tbxV1240.Text;
                    }
                }

                // V1250 missing and a tab-only box: the column is created for the tab.
                if (_dtCate.Columns.Contains("V1250"))
                {
                    _dtCate.Rows[_selectCateRow]["V1250"] = tbxV1250.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1250.Text) == false)
                    {
                        AddCateColumn("V1250");
                        _dtCate.Rows[_selectCateRow]["V1250"] = tbxV1250.Text;
                    }
                }

                // V1260 present and box "2": written.
                if (_dtCate.Columns.Contains("V1260"))
                {
                    _dtCate.Rows[_selectCateRow]["V1260"] = tbxV1260.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1260.Text) == false)
                    {
                        AddCateColumn("V1260");
                        _dtCate.Rows[_selectCateRow]["V1260"] = tbxV1260.Text;
                    }
                }

                // V1270 missing and box "3": added, then written.
                if (_dtCate.Columns.Contains("V1270"))
                {
                    _dtCate.Rows[_selectCateRow]["V1270"] = tbxV1270.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1270.Text) == false)
                    {
                        AddCateColumn("V1270");
                        _dtCate.Rows[_selectCateRow]["V1270"] = tbxV1270.Text;
                    }
                }

                // V1280 present and box empty: an empty string replaces the old value.
                if (_dtCate.Columns.Contains("V1280"))
                {
                    _dtCate.Rows[_selectCateRow]["V1280"] = tbxV1280.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1280.Text) == false)
                    {
                        AddCateColumn("V1280");
                        _dtCate.Rows[_selectCateRow]["V1280"] = tbxV1280.Text;
                    }
                }

                // V1290 missing and box empty: nothing changes for this name.
                if (_dtCate.Columns.Contains("V1290"))
                {
                    _dtCate.Rows[_selectCateRow]["V1290"] = tbxV1290.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1290.Text) == false)
                    {
                        AddCateColumn("V1290");
                        _dtCate.Rows[_selectCateRow]["V1290"] = tbxV1290.Text;
                    }
                }

                // V1300 present and box "4": written.
                if (_dtCate.Columns.Contains("V1300"))
                {
                    _dtCate.Rows[_selectCateRow]["V1300"] = tbxV1300.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1300.Text) == false)
                    {
                        AddCateColumn("V1300");
                        _dtCate.Rows[_selectCateRow]["V1300"] = tbxV1300.Text;
                    }
                }

                // Last block: once it ends, the method returns, and every column added and every
                // write made in this call remain. In all 138 V names are handled: 131 ten apart
                // from V0010 to V1310, plus V0755, V0756, V0995, V0996, V0997, V1035 and V1036.
                if (_dtCate.Columns.Contains("V1310"))
                {
                    _dtCate.Rows[_selectCateRow]["V1310"] = tbxV1310.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(tbxV1310.Text) == false)
                    {
                        AddCateColumn("V1310");
                        _dtCate.Rows[_selectCateRow]["V1310"] = tbxV1310.Text;
                    }
                }
            }
        }
    }
}
