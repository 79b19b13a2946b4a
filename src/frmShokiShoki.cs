/*
 * Edits the setup names kept in a ClsDocument through five grids, each bound to a table of
 * dsShokiShoki, plus the per-term grading-scale combo boxes. The Load handler copies the
 * document's names into the tables, and OnSave copies them back row by row, so each row position
 * must match the document index it came from. The grids share one set of handlers for key
 * filtering, cell clearing, and tab/newline clipboard paste. The handlers share two fields: the
 * column being edited and the active editing control. Saving happens on the OK button, or on close
 * if the user answers Yes to the prompt.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;


namespace ObraVio
{
    public partial class frmShokiShoki : Form
    {
        /// <summary>
        /// Allowed characters per grid column index; an empty string means no limit. Because the
        /// array starts empty, OnKeyPress filters nothing unless a caller fills it.
        /// </summary>
        public string[] ColumnChars = new string[] { };

        /// <summary>
        /// Column index that OnKeyPress checks against ColumnChars. It is set when a cell starts
        /// editing and again for each pasted character, so it always holds the last column touched.
        /// </summary>
        private int _editingColumn = 0;
        /// <summary>
        /// Editing control that has OnKeyPress attached. It is kept so OnCellEndEdit can detach the
        /// handler again.
        /// </summary>
        private DataGridViewTextBoxEditingControl _editingCtrl = null;
        private ClsDocument _Doc;

        public frmShokiShoki(ClsDocument pDoc)
        {
            InitializeComponent();
            _Doc = pDoc;

            // Screen.GetBounds(this) gives the bounds of the screen the form is on. If the
            // designed size (at least 852x649) does not fit on that screen, the form opens
            // maximized.
            if (this.Height > Screen.GetBounds(this).Height || this.Width > Screen.GetBounds(this).Width) //解像度が高すぎの時は、フォームの位置がずれるので最初からWindowStateを初期化する
            {
                WindowState = FormWindowState.Maximized; //最大化されたウィンドウ
            }
        }

        private void frmShokiShoki_Load(object sender, System.EventArgs e)
        {
            // DoubleBuffered is a non-public DataGridView property, so it is set through
            // reflection.
            var propDoubleBuffered = typeof(DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            propDoubleBuffered.SetValue(dgvRuikei, true, null); //データグリビューのちらつきを防ぐ
            propDoubleBuffered.SetValue(dgvKyoka, true, null); //データグリビューのちらつきを防ぐ
            propDoubleBuffered.SetValue(dgvTestKyomu, true, null); //データグリビューのちらつきを防ぐ
            propDoubleBuffered.SetValue(dgvTestShinro, true, null); //データグリビューのちらつきを防ぐ
            propDoubleBuffered.SetValue(dgvKanten, true, null); //データグリビューのちらつきを防ぐ

            // [類型名]
            for (int i = 0; i < 9; i++)
            {
                // The loop index is both the row ID and the document index. OnSave later reads
                // dtRuikei[i] by position, which relies on these rows being added in this order
                // and on the grids not allowing rows to be added or deleted.
                dsShokiShoki.dtRuikei.AdddtRuikeiRow(i, _Doc.GetRuikeiName(i));
            }
            // [教科名]
            for (int i = 0; i < _Doc._MaxKyoka; i++)
            {
                // Passing true asks for the full subject name and false for the abbreviation; they
                // fill the NameFull and NameSub columns.
                dsShokiShoki.dtKyoka.AdddtKyokaRow(i, _Doc.GetKyokaName(i, true), _Doc.GetKyokaName(i, false));
            }
            // [考査名]
            for (int i = 0; i < 15; i++)
            {
                dsShokiShoki.dtTestKyomu.AdddtTestKyomuRow(i, _Doc.GetTestName(i, true), _Doc.GetTestName(i, false));
                // Both test tables have IDs 0–14, but the second list maps to document indexes
                // 15–29. For example, grid row 2 here is document test 17.
                dsShokiShoki.dtTestShinro.AdddtTestShinroRow(i, _Doc.GetTestName(i + 15, true), _Doc.GetTestName(i + 15, false));
            }
            // [観点名]
            for (int i = 0; i < 3; i++)
            {
                // Each viewpoint has seven document parts. Part 0 is the full name and part 1 the
                // abbreviation; parts 2–6 fill Row1 through Row5.
                dsShokiShoki.dtKanten.AdddtKantenRow(i, _Doc.GetKantenName(i, 0), _Doc.GetKantenName(i, 1), _Doc.GetKantenName(i, 2), _Doc.GetKantenName(i, 3), _Doc.GetKantenName(i, 4), _Doc.GetKantenName(i, 5), _Doc.GetKantenName(i, 6));
            }
            // [評価段階]
            cboDankai0.SelectedIndex = _Doc.GetHyokaDankai(0);
            // Only terms 0 and 1 have combo boxes. The third-term control is a fixed label, so it
            // has no value to load.
            cboDankai1.SelectedIndex = _Doc.GetHyokaDankai(1);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // btnOk has DialogResult.OK, so after this save the form closes and FormClosing skips
            // its confirmation prompt.
            OnSave();
        }


        /// <summary>
        /// Writes every table row back to the document at the same index. Null cells are replaced:
        /// type, subject, test and viewpoint names get a generated default, while type names and
        /// viewpoint rows 1–5 get an empty string.
        /// </summary>
        private void OnSave()
        {
            // [類型名]
            for (int i = 0; i < 9; i++)
            {
                if (!dsShokiShoki.dtRuikei[i].IsNameNull())
                {
                    _Doc.SetRuikeiName(i, dsShokiShoki.dtRuikei[i].Name);
                }
                else
                {
                    _Doc.SetRuikeiName(i, "");
                }
            }
            // [教科名]
            for (int i = 0; i < _Doc._MaxKyoka; i++)
            {
                if (!dsShokiShoki.dtKyoka[i].IsNameFullNull())
                {
                    _Doc.SetKyokaName(i, true, dsShokiShoki.dtKyoka[i].NameFull);
                }
                else
                {
                    // The default uses the zero-based index; for example, row 3 becomes "教科3".
                    _Doc.SetKyokaName(i, true, "教科" + Convert.ToString(i));
                }
                if (!dsShokiShoki.dtKyoka[i].IsNameSubNull())
                {
                    _Doc.SetKyokaName(i, false, dsShokiShoki.dtKyoka[i].NameSub);
                }
                else
                {
                    _Doc.SetKyokaName(i, false, "教" + Convert.ToString(i));
                }
            }
            // [考査名]
            for (int i = 0; i < 15; i++)
            {
                // [教務用]
                if (!dsShokiShoki.dtTestKyomu[i].IsNameFullNull())
                {
                    _Doc.SetTestName(i, true, dsShokiShoki.dtTestKyomu[i].NameFull);
                }
                else
                {
                    _Doc.SetTestName(i, true, "教務" + Convert.ToString(i));
                }
                if (!dsShokiShoki.dtTestKyomu[i].IsNameSubNull())
                {
                    _Doc.SetTestName(i, false, dsShokiShoki.dtTestKyomu[i].NameSub);
                }
                else
                {
                    _Doc.SetTestName(i, false, "教" + Convert.ToString(i));
                }
                // [進路用]
                if (!dsShokiShoki.dtTestShinro[i].IsNameFullNull())
                {
                    _Doc.SetTestName(i + 15, true, dsShokiShoki.dtTestShinro[i].NameFull);
                }
                else
                {
                    // The default number is the grid row, not the document index. Row 2 therefore
                    // writes "進路2" into document test 17.
                    _Doc.SetTestName(i + 15, true, "進路" + Convert.ToString(i));
                }
                if (!dsShokiShoki.dtTestShinro[i].IsNameSubNull())
                {
                    _Doc.SetTestName(i + 15, false, dsShokiShoki.dtTestShinro[i].NameSub);
                }
                else
                {
                    _Doc.SetTestName(i + 15, false, "進" + Convert.ToString(i));
                }
            }
            // [観点名]
            for (int i = 0; i < 3; i++)
            {
                if (!dsShokiShoki.dtKanten[i].IsNameFullNull())
                {
                    _Doc.SetKantenName(i, 0, dsShokiShoki.dtKanten[i].NameFull);
                }
                else
                {
                    // Viewpoint defaults count from 1, unlike the other tables; row 0 becomes
                    // "観点1" and "観1".
                    _Doc.SetKantenName(i, 0, "観点" + Convert.ToString(i + 1));
                }
                if (!dsShokiShoki.dtKanten[i].IsNameSubNull())
                {
                    _Doc.SetKantenName(i, 1, dsShokiShoki.dtKanten[i].NameSub);
                }
                else
                {
                    _Doc.SetKantenName(i, 1, "観" + Convert.ToString(i + 1));
                }
                if (!dsShokiShoki.dtKanten[i].IsRow1Null())
                {
                    _Doc.SetKantenName(i, 2, dsShokiShoki.dtKanten[i].Row1);
                }
                else
                {
                    _Doc.SetKantenName(i, 2, "");
                }
                if (!dsShokiShoki.dtKanten[i].IsRow2Null())
                {
                    _Doc.SetKantenName(i, 3, dsShokiShoki.dtKanten[i].Row2);
                }
                else
                {
                    _Doc.SetKantenName(i, 3, "");
                }
                if (!dsShokiShoki.dtKanten[i].IsRow3Null())
                {
                    _Doc.SetKantenName(i, 4, dsShokiShoki.dtKanten[i].Row3);
                }
                else
                {
                    _Doc.SetKantenName(i, 4, "");
                }
                if (!dsShokiShoki.dtKanten[i].IsRow4Null())
                {
                    _Doc.SetKantenName(i, 5, dsShokiShoki.dtKanten[i].Row4);
                }
                else
                {
                    _Doc.SetKantenName(i, 5, "");
                }
                if (!dsShokiShoki.dtKanten[i].IsRow5Null())
                {
                    _Doc.SetKantenName(i, 6, dsShokiShoki.dtKanten[i].Row5);
                }
                else
                {
                    _Doc.SetKantenName(i, 6, "");
                }
            }
            // [評価段階]
            _Doc.SetHyokaDankai(0, cboDankai0.SelectedIndex);
            _Doc.SetHyokaDankai(1, cboDankai1.SelectedIndex);
        }


        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The column is recorded before the cast, so OnKeyPress knows which ColumnChars entry
            // applies even when the cast below fails.
            _editingColumn = ((DataGridView)sender).CurrentCellAddress.X;
            try
            {
                // If the editor is not a text box, the cast throws and is swallowed. In that case
                // no per-key filter is attached for this edit.
                _editingCtrl = (DataGridViewTextBoxEditingControl)e.Control;
                _editingCtrl.KeyPress += OnKeyPress;
            }
            catch
            {
                // ignore
            }
        }


        private void OnCellEndEdit()
        {
            if (_editingCtrl != null)
            {
                // The handler is detached here so that a later edit does not add another
                // subscription to the same control.
                _editingCtrl.KeyPress -= OnKeyPress;
                _editingCtrl = null;
            }
        }


        // 入力文字を制限
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            // An index past the end of ColumnChars means the column is unrestricted. For example,
            // with ColumnChars = {"", "0123456789"}, column 0 accepts anything, column 1 accepts
            // only digits, and column 2 is unrestricted.
            if (ColumnChars.GetType().IsArray && ColumnChars.GetLength(0) - 1 >= _editingColumn)
            {
                if (ColumnChars[_editingColumn] != "")
                {
                    // Character code 8 (backspace) always gets through. Any other character
                    // missing from the allowed set is marked handled and is not inserted.
                    if (ColumnChars[_editingColumn].IndexOf(e.KeyChar) < 0 && e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
        }


        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            int x = dgv.CurrentCellAddress.X;
            int y = dgv.CurrentCellAddress.Y;
            // Delete and Backspace outside an edit clear the current cell to an empty string
            // rather than null. OnSave's null checks then treat it as a real value, so the
            // generated default is not used.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                dgv[x, y].Value = "";
                return;
            }

            if ((e.Modifiers & Keys.Control) == Keys.Control && e.KeyCode == Keys.V)
            {
                // Ctrl+V in the grid pastes from the current cell, the same way the context-menu
                // Paste items do.
                OnPaste(sender, x, y);
            }
        }


        // グリッド上でCtrl + V を押した時の挙動
        // 値のみ、改行、タブ区切りの形式の文字列の場合に有効
        private void OnPaste(object sender, int x, int y)
        {
            DataGridView dgv = (DataGridView)sender;
            // All line-break styles are normalized to '\n' before splitting, so text from other
            // programs splits into the same rows.
            string[] clipboardText = Clipboard.GetText().Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');
            bool isFirstRow = true;
            for (int rowIndex = 0; rowIndex <= clipboardText.GetLength(0) - 1; rowIndex++) // 貼り付け文字列の行数
            {
                // A trailing empty string after the final newline is skipped, once some earlier
                // row had text. For "A\tB\r\nC\r\n" the split gives {"A\tB","C",""}, and the last
                // element stops the loop. An empty clipboard gives {""}, which is not skipped, so
                // the current cell is set to "".
                if (rowIndex >= clipboardText.GetLength(0) - 1 && "".Equals(clipboardText[rowIndex]) && !isFirstRow)
                {
                    break;
                }
                if (!"".Equals(clipboardText[rowIndex]))
                {
                    isFirstRow = false;
                }

                string[] colText;
                colText = clipboardText[rowIndex].Split('\t');
                int colIndex;
                colIndex = 0;
                // colIndex moves across grid columns and fieldIndex moves across pasted fields;
                // they drift apart when columns are skipped.
                for (int fieldIndex = 0; fieldIndex <= colText.GetLength(0) - 1; fieldIndex++) // 貼り付け文字列の列数
                {
                    // Cells outside the grid are ignored. colIndex does not advance here, so every
                    // remaining field of that row is also dropped.
                    if (x + colIndex >= 0 && x + colIndex < dgv.ColumnCount && y + rowIndex >= 0 && y + rowIndex < dgv.RowCount)
                    {
                        if (dgv[x + colIndex, y + rowIndex].ReadOnly)
                        {
                            colIndex += 1;
                            // Undoing the loop's increment keeps the same field for the next
                            // column. Pasting at the read-only ID column therefore puts the first
                            // field into the column to its right.
                            fieldIndex -= 1;
                        }
                        else if (!dgv[x + colIndex, y + rowIndex].Visible)
                        {
                            colIndex += 1;
                            fieldIndex -= 1;
                        }
                        else
                        {
                            string determinationString = "";
                            for (int characterIndex = 0; characterIndex <= colText[fieldIndex].Length - 1; characterIndex++)
                            {
                                // Each character runs through the same filter as typing, with
                                // _editingColumn pointed at the target column.
                                _editingColumn = x + colIndex;
                                // The character is encoded in Shift-JIS and the first byte, cast
                                // to char, is what gets tested. The original character, not that
                                // byte, is what gets kept.
                                KeyPressEventArgs e = new KeyPressEventArgs((char)Encoding.GetEncoding("SHIFT-JIS").GetBytes(colText[fieldIndex].Substring(characterIndex, 1))[0]);
                                e.Handled = false;
                                OnKeyPress(sender, e);
                                if (!e.Handled)
                                {
                                    determinationString += colText[fieldIndex].Substring(characterIndex, 1);
                                }
                            }
                            // All grids on this form disable user-added rows, so this branch never
                            // runs for them.
                            if (y + rowIndex == dgv.RowCount - 1 && dgv.AllowUserToAddRows)
                            {
                                dgv.RowCount += 1;
                            }
                            // Filtered-out characters are dropped rather than rejecting the whole
                            // field. With a digits-only column, "1a2" becomes "12".
                            dgv[x + colIndex, y + rowIndex].Value = determinationString;
                            colIndex += 1;
                        }
                    }
                }
            }
        }


        private void frmShokiShoki_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the OK button skips the prompt. Otherwise, Yes saves and closes, No
            // closes without saving, and Cancel keeps the form open.
            if (DialogResult != DialogResult.OK)
            {
                switch (MessageBox.Show("初期設定を確定しますか？","初期設定確認",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Warning))
                {
                    case DialogResult.Yes:
                        OnSave();
                        break;

                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }


        private void cntMenuRuikeiCopy_Click(object sender, EventArgs e)
        {
            // The grids copy without header text, so the clipboard holds the tab- and
            // newline-separated values that OnPaste splits.
            Clipboard.SetDataObject(dgvRuikei.GetClipboardContent());//コピー
        }


        private void cntMenuKyokaCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(dgvKyoka.GetClipboardContent());//コピー
        }


        private void cntMenuKyomuCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(dgvTestKyomu.GetClipboardContent());//コピー
        }


        private void cntMenuShinroCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(dgvTestShinro.GetClipboardContent());//コピー
        }


        private void cntMenuRuikeiPaste_Click(object sender, EventArgs e)
        {
            // The paste starts at the grid's current cell, so the ID column is skipped as shown in
            // OnPaste.
            OnPaste(dgvRuikei, dgvRuikei.CurrentCellAddress.X,dgvRuikei.CurrentCellAddress.Y);
        }


        private void cntMenuKyokaPaste_Click(object sender, EventArgs e)
        {
            OnPaste(dgvKyoka, dgvKyoka.CurrentCellAddress.X,dgvKyoka.CurrentCellAddress.Y);
        }


        private void cntMenuKyomuPaste_Click(object sender, EventArgs e)
        {
            OnPaste(dgvTestKyomu, dgvTestKyomu.CurrentCellAddress.X, dgvTestKyomu.CurrentCellAddress.Y);
        }


        private void cntMenuShinroPaste_Click(object sender, EventArgs e)
        {
            OnPaste(dgvTestShinro, dgvTestShinro.CurrentCellAddress.X,dgvTestShinro.CurrentCellAddress.Y);
        }

        /// <summary>
        /// Each grid's KeyPress, EditingControlShowing, CellEndEdit and KeyDown handlers only
        /// forward to the shared methods. Any per-grid behavior has to come from ColumnChars or
        /// from the grid's own settings.
        /// </summary>
        private void dgvRuikei_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(sender, e);
        }

        private void dgvRuikei_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            OnEditingControlShowing(sender, e);
        }

        private void dgvRuikei_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            OnCellEndEdit();
        }

        private void dgvRuikei_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(sender, e);
        }

        private void dgvKyoka_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(sender, e);
        }

        private void dgvKyoka_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            OnEditingControlShowing(sender, e);
        }

        private void dgvKyoka_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            OnCellEndEdit();
        }

        private void dgvKyoka_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(sender, e);
        }

        private void dgvTestKyomu_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(sender, e);
        }

        private void dgvTestKyomu_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            OnEditingControlShowing(sender, e);
        }

        private void dgvTestKyomu_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            OnCellEndEdit();
        }

        private void dgvTestKyomu_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(sender, e);
        }

        private void dgvTestShinro_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(sender, e);
        }

        private void dgvTestShinro_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            OnEditingControlShowing(sender, e);
        }

        private void dgvTestShinro_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            OnCellEndEdit();
        }

        private void dgvTestShinro_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(sender, e);
        }

        private void dgvKanten_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            OnCellEndEdit();
        }

        private void dgvKanten_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            OnEditingControlShowing(sender, e);
        }

        private void dgvKanten_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(sender, e);
        }

        private void dgvKanten_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(sender, e);
        }
        private void cntMenuKantenCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(dgvKanten.GetClipboardContent());//コピー
        }

        private void cntMenuKantenPaste_Click(object sender, EventArgs e)
        {
            // The viewpoint grid has eight columns. A pasted row of seven fields starting at the
            // ID column fills NameFull through Row5.
            OnPaste(dgvKanten, dgvKanten.CurrentCellAddress.X, dgvKanten.CurrentCellAddress.Y);
        }
    }
}
