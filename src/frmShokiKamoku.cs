/*
 * Lets the user edit the settings of one subject, picked by a kyoka id and a kamoku id, inside a
 * ClsDocument. The form copies the document's values into three DataGridViews through the typed
 * dataset dsShokiKamoku, and writes them back only through OnSaveOk. Load fills a two-row name
 * table and, for each kumi up to _Doc._MaxKumi, one koza name row and one row of credits and koza
 * ids. CellValidating checks credit and koza id cells as they are left. Saving happens on the OK
 * button or on a Yes answer when closing. The two name grids share copy, paste, key filtering and
 * clear handlers, and those handlers share the _editingColumn and _editingCtrl fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace ObraVio
{
    public partial class frmShokiKamoku : Form
    {
        /// <summary>
        /// Load reads the values from this document and OnSaveOk writes them back to it. Edits in
        /// the grids reach it only through OnSaveOk.
        /// </summary>
        private ClsDocument _Doc;
        /// <summary>
        /// The two ids are passed to every get and set call on _Doc. _KamokuId also appears in the
        /// title text and in the default subject name.
        /// </summary>
        private int _KyokaId;
        private int _KamokuId;

        /// <summary>
        /// Only stores the arguments. Nothing is read from the document until Load runs.
        /// </summary>
        public frmShokiKamoku(ClsDocument pDoc, int pKyokaId, int pKamokuId)
        {
            InitializeComponent();
            _Doc = pDoc;
            _KyokaId = pKyokaId;
            _KamokuId = pKamokuId;
        }

        /// <summary>
        /// Fills the tables in a fixed order that OnSaveOk depends on. dtKamokuName row 0 is the
        /// 教務用 row and row 1 is the 進路用 row, and row i of dtKozaName and of dtKamokuData both
        /// belong to kumi i.
        /// </summary>
        private void frmShokiKamoku_Load(object sender, EventArgs e)
        {
            // DoubleBuffered is not public on DataGridView, so it is set through reflection to cut
            // flicker when the grids redraw.
            PropertyInfo aDGVProp = typeof(DataGridView).GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            aDGVProp.SetValue(this.dgvKamokuName, true, null);
            aDGVProp.SetValue(this.dgvKozaName, true, null);
            aDGVProp.SetValue(this.dgvKamokuData, true, null);

            // For example, kamoku id 2 gives the kyoka name followed by "（科目2）の設定".
            lblKamokuId.Text = _Doc.GetKyokaName(_KyokaId, true) + "（科目" + _KamokuId + "）の設定";

            // The overload without an index fills KamokuName. Indices 0, 1 and 2 fill KamokuA,
            // KamokuB and KamokuC, matching the designer's column order.
            dsShokiKamoku.dtKamokuName.AdddtKamokuNameRow("教務用", _Doc.GetKamokuName(_KyokaId, _KamokuId),
                                _Doc.GetKamokuName(_KyokaId, _KamokuId, 0),
                                _Doc.GetKamokuName(_KyokaId, _KamokuId, 1),
                                _Doc.GetKamokuName(_KyokaId, _KamokuId, 2));
            // Same layout as row 0, read from the shinro names. OnSaveOk writes this row back with
            // SetShinroName.
            dsShokiKamoku.dtKamokuName.AdddtKamokuNameRow("進路用", _Doc.GetShinroName(_KyokaId, _KamokuId),
                                _Doc.GetShinroName(_KyokaId, _KamokuId, 0),
                                _Doc.GetShinroName(_KyokaId, _KamokuId, 1),
                                _Doc.GetShinroName(_KyokaId, _KamokuId, 2));
            dgvKamokuName.Columns[0].DefaultCellStyle.BackColor = Color.WhiteSmoke;

            // Kumi numbers are 0-based in code and shown 1-based, so i = 0 becomes "1組". The koza
            // name row keeps the 0-based i as its ID, which the koza columns of dgvKamokuData
            // refer to, as their tool tip says.
            for (int i = 0; i < _Doc._MaxKumi; i++)
            {
                dsShokiKamoku.dtKozaName.AdddtKozaNameRow(i, _Doc.GetKamokuKozaName(_KyokaId, _KamokuId, i));
                dsShokiKamoku.dtKamokuData.AdddtKamokuDataRow(Convert.ToString(i + 1) + "組",
                                                                _Doc.GetKamokuTanni(_KyokaId, _KamokuId, i),
                                                                _Doc.GetKamokuTanni(_KyokaId, _KamokuId, i, 0),
                                                                _Doc.GetKamokuTanni(_KyokaId, _KamokuId, i, 1),
                                                                _Doc.GetKamokuTanni(_KyokaId, _KamokuId, i, 2),
                                                                _Doc.GetKamokuKozaId(_KyokaId, _KamokuId, i, 0),
                                                                _Doc.GetKamokuKozaId(_KyokaId, _KamokuId, i, 1),
                                                                _Doc.GetKamokuKozaId(_KyokaId, _KamokuId, i, 2));
            }
            dgvKozaName.Columns[0].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgvKamokuData.Columns[0].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            dgvKamokuData.Columns[1].DefaultCellStyle.BackColor = Color.WhiteSmoke;
            // Adding 5 reaches the first koza column, because the designer's order puts koza a, b
            // and c at indices 5, 6 and 7.
            for (int i = 0; i < _Doc._MaxAbc; i++)
            {
                dgvKamokuData.Columns[i + 5].DefaultCellStyle.BackColor = Color.LightCyan;
            }
        }



        /// <summary>
        /// btnOk carries DialogResult.OK, so after this save the form closes with OK and
        /// FormClosing does not ask again.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            OnSaveOk();
        }
        /// <summary>
        /// Any other close, such as the title bar button, reaches the prompt below. Yes saves and
        /// closes, No closes without saving, and Cancel keeps the form open by setting e.Cancel.
        /// </summary>
        private void frmShokiKamoku_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                DialogResult aDrResult = MessageBox.Show("科目設定を確定しますか？", "科目設定確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                switch (aDrResult)
                {
                    case DialogResult.Yes:
                        OnSaveOk();
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Copies the grid values back into the document. A null or empty name falls back to a
        /// default: "科目" plus the kamoku id for the main name, and "a", "b" or "c" for the
        /// variants. With kamoku id 3, an emptied name becomes "科目3".
        /// </summary>
        private void OnSaveOk()
        {
            if (dsShokiKamoku.dtKamokuName[0].IsKamokuNameNull() == false && dsShokiKamoku.dtKamokuName[0].KamokuName != "") _Doc.SetKamokuName(_KyokaId, _KamokuId, dsShokiKamoku.dtKamokuName[0].KamokuName);
            else _Doc.SetKamokuName(_KyokaId, _KamokuId, "科目" + _KamokuId);
            if (dsShokiKamoku.dtKamokuName[0].IsKamokuANull() == false && dsShokiKamoku.dtKamokuName[0].KamokuA != "") _Doc.SetKamokuName(_KyokaId, _KamokuId, 0, dsShokiKamoku.dtKamokuName[0].KamokuA);
            else _Doc.SetKamokuName(_KyokaId, _KamokuId, 0, "a");
            if (dsShokiKamoku.dtKamokuName[0].IsKamokuBNull() == false && dsShokiKamoku.dtKamokuName[0].KamokuB != "") _Doc.SetKamokuName(_KyokaId, _KamokuId, 1, dsShokiKamoku.dtKamokuName[0].KamokuB);
            else _Doc.SetKamokuName(_KyokaId, _KamokuId, 1, "b");
            if (dsShokiKamoku.dtKamokuName[0].IsKamokuCNull() == false && dsShokiKamoku.dtKamokuName[0].KamokuC != "") _Doc.SetKamokuName(_KyokaId, _KamokuId, 2, dsShokiKamoku.dtKamokuName[0].KamokuC);
            else _Doc.SetKamokuName(_KyokaId, _KamokuId, 2, "c");

            // This fallback reads the main name back from the document, so it must run after the
            // row 0 block. An empty career name therefore takes the teaching name just saved, or
            // "科目3" when that was empty too.
            if (dsShokiKamoku.dtKamokuName[1].IsKamokuNameNull() == false && dsShokiKamoku.dtKamokuName[1].KamokuName != "") _Doc.SetShinroName(_KyokaId, _KamokuId, dsShokiKamoku.dtKamokuName[1].KamokuName);
            else _Doc.SetShinroName(_KyokaId, _KamokuId, _Doc.GetKamokuName(_KyokaId, _KamokuId));
            if (dsShokiKamoku.dtKamokuName[1].IsKamokuANull() == false && dsShokiKamoku.dtKamokuName[1].KamokuA != "") _Doc.SetShinroName(_KyokaId, _KamokuId, 0, dsShokiKamoku.dtKamokuName[1].KamokuA);
            else _Doc.SetShinroName(_KyokaId, _KamokuId, 0, "a");
            if (dsShokiKamoku.dtKamokuName[1].IsKamokuBNull() == false && dsShokiKamoku.dtKamokuName[1].KamokuB != "") _Doc.SetShinroName(_KyokaId, _KamokuId, 1, dsShokiKamoku.dtKamokuName[1].KamokuB);
            else _Doc.SetShinroName(_KyokaId, _KamokuId, 1, "b");
            if (dsShokiKamoku.dtKamokuName[1].IsKamokuCNull() == false && dsShokiKamoku.dtKamokuName[1].KamokuC != "") _Doc.SetShinroName(_KyokaId, _KamokuId, 2, dsShokiKamoku.dtKamokuName[1].KamokuC);
            else _Doc.SetShinroName(_KyokaId, _KamokuId, 2, "c");

            // Row i of both tables is taken as kumi i, matching the order in which Load added
            // them. No grid lets the user add or delete rows.
            for (int i = 0; i < _Doc._MaxKumi; i++)
            {
                // A null koza name is saved as an empty string, not as a default.
                if (dsShokiKamoku.dtKozaName[i].IsKozaNameNull() == false) _Doc.SetKamokuKozaName(_KyokaId, _KamokuId, i, dsShokiKamoku.dtKozaName[i].KozaName);
                else _Doc.SetKamokuKozaName(_KyokaId, _KamokuId, i, "");
                if (dsShokiKamoku.dtKamokuData[i].IsKozaANull() == false) _Doc.SetKamokuTanni(_KyokaId, _KamokuId, i, 0, dsShokiKamoku.dtKamokuData[i].TanniA);
                else _Doc.SetKamokuTanni(_KyokaId, _KamokuId, i, 0, 0);
                if (dsShokiKamoku.dtKamokuData[i].IsKozaBNull() == false) _Doc.SetKamokuTanni(_KyokaId, _KamokuId, i, 1, dsShokiKamoku.dtKamokuData[i].TanniB);
                else _Doc.SetKamokuTanni(_KyokaId, _KamokuId, i, 1, 0);
                if (dsShokiKamoku.dtKamokuData[i].IsKozaCNull() == false) _Doc.SetKamokuTanni(_KyokaId, _KamokuId, i, 2, dsShokiKamoku.dtKamokuData[i].TanniC);
                else _Doc.SetKamokuTanni(_KyokaId, _KamokuId, i, 2, 0);

                if (dsShokiKamoku.dtKamokuData[i].IsTanniANull() == false) _Doc.SetKamokuKozaId(_KyokaId, _KamokuId, i, 0, dsShokiKamoku.dtKamokuData[i].KozaA);
                else _Doc.SetKamokuKozaId(_KyokaId, _KamokuId, i, 0, 0);
                if (dsShokiKamoku.dtKamokuData[i].IsTanniBNull() == false) _Doc.SetKamokuKozaId(_KyokaId, _KamokuId, i, 1, dsShokiKamoku.dtKamokuData[i].KozaB);
                else _Doc.SetKamokuKozaId(_KyokaId, _KamokuId, i, 1, 0);
                if (dsShokiKamoku.dtKamokuData[i].IsTanniCNull() == false) _Doc.SetKamokuKozaId(_KyokaId, _KamokuId, i, 2, dsShokiKamoku.dtKamokuData[i].KozaC);
                else _Doc.SetKamokuKozaId(_KyokaId, _KamokuId, i, 2, 0);
            }
        }

        /// <summary>
        /// On a refused value it shows a message, undoes the edit with CancelEdit and sets e.Cancel
        /// so the cell keeps focus.
        /// </summary>
        private void dgvKamokuData_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView aDgv = (DataGridView)sender;
            // Skip the new-row placeholder and cells that are not being edited, so leaving an
            // untouched cell never shows a warning (Mono's grid never marks a typed cell dirty).
            if (e.RowIndex == aDgv.NewRowIndex || aDgv.IsCurrentCellInEditMode == false)
            {
                return;
            }

            // For credit cells, empty, non-numeric and out-of-range input are refused in that
            // order. An accepted value also updates the row's read-only total.
            if (aDgv.Columns[e.ColumnIndex].Name == "tanniADataGridViewTextBoxColumn" || aDgv.Columns[e.ColumnIndex].Name == "tanniBDataGridViewTextBoxColumn" || aDgv.Columns[e.ColumnIndex].Name == "tanniCDataGridViewTextBoxColumn")
            {
                if (e.FormattedValue.ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("入力されていません。\r\n入力を無効にします。", "無入力の警告(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    aDgv.CancelEdit();
                    e.Cancel = true;
                    return;
                }

                int iTanni;
                if (int.TryParse(e.FormattedValue.ToString(), out iTanni) == true)
                {
                    // The accepted range is 0 to 9, so "10" or "-1" is refused before the total is
                    // checked.
                    if (iTanni < 0 || 10 <= iTanni)
                    {
                        System.Windows.Forms.MessageBox.Show("単位数は 0以上9以下 です。\r\n入力を無効にします。", "入力範囲の警告(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        aDgv.CancelEdit();
                        e.Cancel = true;
                    }
                    else
                    {
                        // The new total is computed from the grid cells, so earlier unsaved edits of
                        // the row count. For example, a shown total of 5, a b of 2 and a new entry
                        // of 4 give 5 - 2 + 4 = 7.
                        int iGokei = Convert.ToInt32(aDgv["tanniGokeiDataGridViewTextBoxColumn", e.RowIndex].Value) - Convert.ToInt32(aDgv[e.ColumnIndex, e.RowIndex].Value) + iTanni;
                        if (iGokei >= 10)
                        {
                            System.Windows.Forms.MessageBox.Show("単位数の合計は 0以上9以下 です。\r\n入力を無効にします。", "単位数合計の警告(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            aDgv.CancelEdit();
                            e.Cancel = true;
                        }
                        else
                        {
                            // The total is written here, while the edited cell is still being
                            // validated. A refused value leaves the total unchanged.
                            aDgv["tanniGokeiDataGridViewTextBoxColumn", e.RowIndex].Value = iGokei;
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("入力は 半角数値 です。\r\n入力を無効にします。", "入力における警告(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    aDgv.CancelEdit();
                    e.Cancel = true;
                }
                return;
            }

            // Koza id cells go through the same empty, numeric and range checks, but they have no
            // total to keep.
            if (aDgv.Columns[e.ColumnIndex].Name == "kozaADataGridViewTextBoxColumn" || aDgv.Columns[e.ColumnIndex].Name == "kozaBDataGridViewTextBoxColumn" || aDgv.Columns[e.ColumnIndex].Name == "kozaCDataGridViewTextBoxColumn")
            {
                if (e.FormattedValue.ToString() == "")
                {
                    System.Windows.Forms.MessageBox.Show("入力されていません。\r\n入力を無効にします。", "無入力の警告(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    aDgv.CancelEdit();
                    e.Cancel = true;
                    return;
                }

                int iKozaId;
                if (int.TryParse(e.FormattedValue.ToString(), out iKozaId) == true)
                {
                    // 9 - 1 sets the upper bound at 8, so ids 0 to 8 pass and 9 is refused.
                    if (iKozaId < 0 || 9 - 1 < iKozaId)
                    {
                        System.Windows.Forms.MessageBox.Show("講座IDは 0以上8以下 です。\r\n入力を無効にします。", "入力範囲の警告(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        aDgv.CancelEdit();
                        e.Cancel = true;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("入力は 半角数値 です。\r\n入力を無効にします。", "入力における警告(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    aDgv.CancelEdit();
                    e.Cancel = true;
                }
                return;
            }

        }

        /// <summary>
        /// Copies the selected cells. The grid's ClipboardCopyMode leaves out the header text.
        /// </summary>
        private void cntMenuKamokuNameCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(dgvKamokuName.GetClipboardContent());
        }
        private void cntMenuKozaNameCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(dgvKozaName.GetClipboardContent());
        }

        /// <summary>
        /// Pastes the clipboard text with the current cell as its top-left corner.
        /// </summary>
        private void cntMenuKamokuNamePaste_Click(object sender, EventArgs e)
        {
            OnPaste(dgvKamokuName, dgvKamokuName.CurrentCellAddress.X, dgvKamokuName.CurrentCellAddress.Y);
        }

        private void cntMenuKozaNamePaste_Click(object sender, EventArgs e)
        {
            OnPaste(dgvKozaName, dgvKozaName.CurrentCellAddress.X, dgvKozaName.CurrentCellAddress.Y);
        }

        /// <summary>
        /// Holds the allowed characters per column index, used by OnKeyPress. An empty string, or a
        /// column past the end of the array, allows any character, so no key is filtered while the
        /// array stays empty.
        /// </summary>
        public string[] ColumnChars = new string[0];

        /// <summary>
        /// The column whose characters OnKeyPress checks. It is set when an editing control
        /// appears, and by OnPaste for each target column.
        /// </summary>
        private int _editingColumn;

        /// <summary>
        /// The editing text box that OnKeyPress is attached to, kept so that OnCellEndEdit can
        /// detach the handler again.
        /// </summary>
        private DataGridViewTextBoxEditingControl _editingCtrl;

        /// <summary>
        /// Attaches OnKeyPress to the editing text box, so typed characters are checked against the
        /// column's entry in ColumnChars.
        /// </summary>
        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            this._editingColumn = ((DataGridView)sender).CurrentCellAddress.X;
            try
            {
                // The cast fails for an editing control that is not a text box, and the empty
                // catch leaves such cells unfiltered.
                this._editingCtrl = (DataGridViewTextBoxEditingControl)e.Control;
                this._editingCtrl.KeyPress += new KeyPressEventHandler(OnKeyPress);
            }
            catch { }
        }

        /// <summary>
        /// Detaches the handler added in OnEditingControlShowing. Without this, a reused editing
        /// control would gain one more handler with each edit.
        /// </summary>
        private void OnCellEndEdit()
        {
            if (_editingCtrl != null)
            {
                this._editingCtrl.KeyPress -= new KeyPressEventHandler(OnKeyPress);
                this._editingCtrl = null;
            }
        }

        /// <summary>
        /// Marks a key as handled, which keeps it from being entered, when the column has a
        /// non-empty allowed set that lacks the character. Backspace, code 8, always passes. For
        /// example, with "0123456789" set for the column, "x" is blocked and "5" passes.
        /// </summary>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.ColumnChars.GetType().IsArray == true
            && this.ColumnChars.GetLength(0) - 1 >= this._editingColumn
            && this.ColumnChars[this._editingColumn] != ""
            && this.ColumnChars[this._editingColumn].IndexOf(e.KeyChar) < 0
            && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the current cell on Delete or Backspace, and pastes at the current cell on
        /// Ctrl+V.
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            var nowSender = ((DataGridView)sender);
            int startCol = nowSender.CurrentCellAddress.X;
            int startRow = nowSender.CurrentCellAddress.Y;

            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                // Writes an empty string rather than null, so for the name rows OnSaveOk then
                // applies its default name.
                nowSender[startCol, startRow].Value = "";
            }
            else if ((e.Modifiers & Keys.Control) == Keys.Control && e.KeyCode == Keys.V)
            {
                this.OnPaste(sender, startCol, startRow);
            }
        }
        /// <summary>
        /// Spreads the clipboard text over the grid from cell (x, y). Lines go to successive rows,
        /// tab-separated fields go to successive columns, and each character passes through
        /// OnKeyPress first. For example, "A\tB\r\nC\r\n" pasted at column 0 of the kamoku name
        /// grid splits into "A\tB", "C" and a trailing empty line that is dropped. The read-only ID
        /// column is skipped, so "A" lands in column 1, "B" in column 2 and "C" in column 1 of the
        /// next row.
        /// </summary>
        private void OnPaste(object sender, int x, int y)
        {
            var nowSender = ((DataGridView)sender);

            string str = Clipboard.GetText();
            // Line endings are reduced to "\n", so text using "\r\n", "\r" or "\n" splits the same
            // way.
            str = str.Replace("\r\n", "\n").Replace("\r", "\n");
            string[] rows = str.Split('\n');
            int rowCnt;
            bool isFirstRow = true;
            for (rowCnt = 0; rowCnt <= rows.GetLength(0) - 1; rowCnt++)
            {
                //最終行が""で終わってたら、それはExcelの仕様で空白でしかないので無視する。１行目から""の場合は無視しない。
                if (rowCnt >= rows.GetLength(0) - 1 && "".Equals(rows[rowCnt]) && isFirstRow == false) break;
                if ("".Equals(rows[rowCnt]) == false) isFirstRow = false;

                string[] cols = rows[rowCnt].Split('\t');
                int fieldIndex = 0, colCnt = 0;
                for (fieldIndex = 0; fieldIndex <= cols.GetLength(0) - 1; fieldIndex++)
                {
                    // A field whose target lies outside the grid is dropped without moving to the
                    // next column. Once a line runs past the last column, all of its remaining
                    // fields are dropped.
                    if (x + colCnt >= 0 && x + colCnt < nowSender.ColumnCount && y + rowCnt >= 0 && y + rowCnt < nowSender.RowCount)
                    {
                        // A read-only or hidden cell is skipped. The field is kept and goes to the
                        // next column.
                        if (nowSender[x + colCnt, y + rowCnt].ReadOnly || nowSender[x + colCnt, y + rowCnt].Visible == false) { colCnt++; fieldIndex--; }
                        else
                        {
                            string paste = "";
                            for (int i = 0; i <= cols[fieldIndex].Length - 1; i++)
                            {
                                this._editingColumn = x + colCnt;
                                // OnKeyPress needs a char, built here from the first Shift-JIS
                                // byte of the character. If that char passes, the character itself
                                // is what gets pasted.
                                KeyPressEventArgs keyPress = new KeyPressEventArgs((char)System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes(cols[fieldIndex].Substring(i, 1))[0]);
                                keyPress.Handled = false;
                                OnKeyPress(sender, keyPress);
                                if (keyPress.Handled == false)
                                {
                                    paste += cols[fieldIndex].Substring(i, 1);
                                }
                            }

                            // All three grids forbid adding rows in the designer, so this growth
                            // step does not run for them.
                            if (y + rowCnt == nowSender.RowCount - 1 && nowSender.AllowUserToAddRows) { nowSender.RowCount += 1; }
                            nowSender[x + colCnt, y + rowCnt].Value = paste;
                            colCnt++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both name grids send their events to the same shared handlers, so both use ColumnChars
        /// by column index.
        /// </summary>
        private void dgvKamokuName_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(sender, e);
        }
        private void dgvKamokuName_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            OnEditingControlShowing(sender, e);
        }
        private void dgvKamokuName_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            OnCellEndEdit();
        }
        private void dgvKamokuName_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(sender, e);
        }

        private void dgvKozaName_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(sender, e);
        }
        private void dgvKozaName_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            OnEditingControlShowing(sender, e);
        }
        private void dgvKozaName_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            OnCellEndEdit();
        }
        private void dgvKozaName_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(sender, e);
        }
    }
}
