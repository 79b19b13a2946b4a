/*
 * Lets the user name 30 absence reasons and shows, beside them, a read-only table counting how
 * often each reason ID was recorded in each class. On load, the form tallies reason IDs from the
 * document for every named student and every day into a class-by-ID array, then fills two bound
 * tables: reason rows with IDs 1–30 and count rows with IDs 1–31. The 30 names are written back to
 * the document by the OK button, or after a prompt when the form closes another way. Cell edits
 * and pastes share a per-column character filter that reads the column index from a field each
 * path sets first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;using System.Windows.Forms;

namespace ObraVio
{
	public partial class frmShokiHome : Form
	{
		/// <summary>
		/// Column index read by OnKeyPress; the editing-control hook sets it once per edit, and
		/// OnPaste sets it before each character.
		/// </summary>
		int _editingColumn = 0;
        /// <summary>
        /// Text box that currently carries the filter handler, kept so the handler can be detached
        /// when the edit ends.
        /// </summary>
        DataGridViewTextBoxEditingControl _editingCtrl = null;
		ClsDocument _Doc;

		/// <summary>
		/// Allowed characters for each grid column, by column index; an empty array, or an empty
		/// string for a column, means no filtering, so nothing is filtered unless a caller fills
		/// it.
		/// </summary>
		public string[] ColumnChars = new string[] { };

        public frmShokiHome(ClsDocument pDoc)
		{
			InitializeComponent();
            this.DoubleBuffered = true;

			_Doc = pDoc;

			if ((this.Height > Screen.GetBounds(this).Height) || (this.Width > Screen.GetBounds(this).Width)) {
				//画面よりウィンドウが大きい場合は最大化する
				this.WindowState = FormWindowState.Maximized;
            }


		}
		private void frmShokiHome_Load(object sender, EventArgs e)
		{
            // DoubleBuffered is non-public on DataGridView, so it is set through reflection on
            // both grids.
            System.Reflection.PropertyInfo pi = typeof(DataGridView).GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            pi.SetValue(dgvKetuRiyu, true, null);
            pi.SetValue(dgvMatrix, true, null);

            // The second index is the reason ID 0–31, so GetKetuStudentRiyuId must return a value
            // in that range. The rows below read classes 0 to 8, so _MaxKumi must be at least 9.
            int[,] KetuCount = new int[_Doc._MaxKumi, 32];

			for (int kumi = 0; kumi < _Doc._MaxKumi; kumi++) {
				for (int rId = 0; rId < 32; rId++) {
					KetuCount[kumi, rId] = 0;
				}
				// Scans student numbers 0–44 and days 0–365, and skips every number whose name is
				// empty.
				for (int no = 0; no < 45; no++) {
					if (!String.IsNullOrEmpty(_Doc.GetStudentName(kumi, no))) {
						for (int nichi = 0; nichi < 366; nichi++) {
							KetuCount[kumi, _Doc.GetKetuStudentRiyuId(kumi, no, nichi)]++;
                            // A day with non-empty extra text also counts toward ID 31, so one day
                            // can be counted twice: reason 3 plus extra text adds 1 to both
                            // KetuCount[k,3] and KetuCount[k,31].
                            if (_Doc.GetKetuStudentAnother(kumi, no, nichi).Length>0) {
								//その他の件数増加
								KetuCount[kumi, 31]++;
							}
						}
					}
				}
			}

			int i = 0;
			// GetKetuRiyu is zero-based while the grid IDs start at 1, so index i maps to ID i+1
			// and to KetuCount[..., i+1]; counts for ID 0 are tallied but never shown.
			for (i = 0; i < 30; i++) {
                dsShokiHome.dtKetuRiyu.AdddtKetuRiyuRow(i + 1, _Doc.GetKetuRiyu(i));
				dsShokiHome.dtMatrix.AdddtMatrixRow(i + 1,
												   KetuCount[0, i + 1],
                                                   KetuCount[1, i + 1], 
												   KetuCount[2, i + 1], 
												   KetuCount[3, i + 1], 
												   KetuCount[4, i + 1], 
												   KetuCount[5, i + 1],
                                                   KetuCount[6, i + 1], 
												   KetuCount[7, i + 1], 
												   KetuCount[8, i + 1]);
			}
			// Only the count table gets a 31st row; the reason table stays at 30 rows, which
			// OnSaveOk depends on.
			dsShokiHome.dtMatrix.AdddtMatrixRow(31, KetuCount[0, 31],
                                               KetuCount[1, 31], 
											   KetuCount[2, 31], 
											   KetuCount[3, 31], 
											   KetuCount[4, 31], 
											   KetuCount[5, 31], 
											   KetuCount[6, 31],
                                               KetuCount[7, 31], 
											   KetuCount[8, 31]);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
            // btnOk also sets DialogResult.OK, so the close that follows skips the prompt in
            // FormClosing.
            OnSaveOk();
		}

        private void OnSaveOk()
        {

			for (int i = 0; i < 30; i++) {
				// Rows are read by position, which relies on the 30 rows added in Load. A null or
				// empty name is replaced by a default, so a blank at index 4 is saved as "理由5".
				if (!dsShokiHome.dtKetuRiyu[i].IsRiyuNull() && dsShokiHome.dtKetuRiyu[i].Riyu != "") {
					_Doc.SetKetuRiyu(i, dsShokiHome.dtKetuRiyu[i].Riyu);
                } else {
					_Doc.SetKetuRiyu(i, "理由" + Convert.ToString(i + 1));
                }
            }
        }

        private void frmShokiHome_FormClosing(object sender, FormClosingEventArgs e) {
            // Any close that is not OK asks first: Yes saves and closes, No closes without saving,
            // and Cancel keeps the form open.
            if (this.DialogResult != System.Windows.Forms.DialogResult.OK) {
                switch (MessageBox.Show("HR設定を確定しますか？", "HR設定確認",
                                       MessageBoxButtons.YesNoCancel,MessageBoxIcon.Exclamation)) {
                    case DialogResult.Yes: OnSaveOk();
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel: e.Cancel = true;
                        break;
                    default:
                        break;

                }
            }

        }

        private void cntMenuRiyuCopy_Click(object sender, EventArgs e)
        {
            // Copies the selected cells; the designer sets the reason grid to leave header text
            // out.
            Clipboard.SetDataObject(dgvKetuRiyu.GetClipboardContent());
        }

        private void cntMenuRiyuPaste_Click(object sender, EventArgs e)
        {
            OnPaste(dgvKetuRiyu, dgvKetuRiyu.CurrentCellAddress.X, dgvKetuRiyu.CurrentCellAddress.Y);
        }

        private void cntMenuMatrixCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(dgvMatrix.GetClipboardContent());
        }

        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //編集対象の列を格納
            _editingColumn = ((DataGridView)sender).CurrentCellAddress.X;
            //文字入力のチェッククラスを追加
            try
            {
                // A non-textbox editor fails this cast, and the empty catch leaves it unfiltered.
                // The handler is attached on every edit and removed in OnCellEndEdit, so handlers
                // do not pile up.
                _editingCtrl = (DataGridViewTextBoxEditingControl)e.Control;
                _editingCtrl.KeyPress += new KeyPressEventHandler(OnKeyPress);
            }
            catch
            {
            }
        }

        private void OnCellEndEdit()
        {
            //チェッククラスを解除
            if (_editingCtrl != null)
            {
                // A new delegate instance can remove the handler because delegates compare equal
                // by target and method.
                _editingCtrl.KeyPress -= new KeyPressEventHandler(OnKeyPress);
                _editingCtrl = null;
            }
        }

        private void OnKeyPress(object sender, KeyPressEventArgs e){
			//文字入力のチェック処理
			if ((ColumnChars.GetType().IsArray) && (ColumnChars.GetLength(0) - 1 >= _editingColumn)) {
                // Backspace (char 8) always passes so text can still be erased; any other key not
                // in the column's string is marked handled and dropped.
                if (ColumnChars[_editingColumn] != "")
                {
                    if (ColumnChars[_editingColumn].IndexOf(e.KeyChar) < 0 && e.KeyChar != (char)8)
                    {
                        e.Handled = true;
                    }
                }
            }
        }


        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            DataGridView dgv = ((DataGridView)sender);
            int colNo = dgv.CurrentCellAddress.X;
            int rowNo = dgv.CurrentCellAddress.Y;

            //Deleterまたは、Backspaceキーが押された時に文字列を削除する
            if ((e.KeyCode == Keys.Delete) || (e.KeyCode == Keys.Back))
            {
                // Clears the current cell directly without entering edit mode, so the key filter
                // does not run.
                dgv[colNo, rowNo].Value = "";
                return;
            }
             //Ctrl+Vが押された場合に貼り付け
            if (((e.Modifiers & Keys.Control) == Keys.Control) && (e.KeyCode == Keys.V))
            {
                OnPaste(sender, colNo, rowNo);
            }
        }

        private void OnPaste(object sender, int x, int y)
        {
            DataGridView dgv = ((DataGridView)sender);

            //改行で区切って配列に格納
            string[] clipRows = Clipboard.GetText().Replace("\r\n", "\n").Replace("\r", "\n").Split(('\n'));

            //貼付け
            int i;
            bool isFirstRow = true;
            // Line endings were normalized to \n before the split, so "a\tb\r\n" yields the rows
            // "a\tb" and "".
            for (i = 0; i <= clipRows.GetLength(0) - 1; i++)
            {
								//最終行が空の場合はNOP
								if ((i >= clipRows.GetLength(0)-1) && ("".Equals(clipRows[i])) && (false == isFirstRow)) {
									// Drops the empty row left by a trailing newline, unless every
									// earlier row was also empty.
									break;
								}

								if (!"".Equals(clipRows[i]))
								{
									isFirstRow = false;
								}


							//TAB区切りで配列に格納
							string[] clipCols = clipRows[i].Split(('\t'));
                int j;
                int c = 0;
                // c counts grid columns apart from the clipboard field index j, because skipped
                // cells move c without using up a value. For example, "x\ty" pasted at column 0 of
                // the reason grid skips the read-only ID column, puts "x" in column 1 and drops
                // "y", since column 2 is outside the grid.
                for (j = 0; j <= clipCols.GetLength(0) - 1; j++)
                {
                    //グリッドの範囲を超える場合はNOP
                    if ((x + c >= 0) && (x + c < dgv.ColumnCount) && (y + i >= 0) && (y + i < dgv.RowCount))
                    {
                        // A read-only or hidden cell moves to the next column, and the clipboard
                        // value is kept for the next cell.
                        if (dgv[x + c, y + i].ReadOnly)
                        {
                            //読み取り専用のセルは無視する
                            c = c + 1;
                            j = j - 1;
                        }
                        else if (!dgv[x + c, y + i].Visible)
                        {
                            //非表示のセルは無視する
                            c = c + 1;
                            j = j - 1;
                        }
                        else
                        {
                            string strTemp = "";
                            //文字入力のチェック
                            int s;
                            for (s = 0; s <= clipCols[j].Length - 1; s++)
                            {
                                _editingColumn = x + c;
                                // Each character is tested by the first byte of its Shift-JIS
                                // encoding cast to char, so for a two-byte character the filter
                                // sees only that first byte; characters the filter marks handled
                                // are left out.
                                KeyPressEventArgs ev = new KeyPressEventArgs((char)System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes(clipCols[j].Substring(s, 1))[0]);
                                ev.Handled = false;
                                OnKeyPress(sender, ev);
                                if (!ev.Handled)
                                {
                                    strTemp += clipCols[j].Substring(s, 1);
                                }
                            }

                            //貼り付け先セルがなくなったら行を追加
                            if (y+i == dgv.RowCount - 1 && dgv.AllowUserToAddRows)
                            {
                                // Runs only when the grid allows user-added rows, and both grids
                                // here turn that off.
                                dgv.RowCount = dgv.RowCount + 1;
                            }

                            dgv[x + c, y + i].Value = strTemp;
                            c = c + 1;
                        }
                    }
                }
            }
        }

        private void dgvKetuRiyu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // At grid level the filter uses whichever column the last edit or paste stored in
            // _editingColumn.
            OnKeyPress(sender, e);
        }

        private void dgvKetuRiyu_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            OnEditingControlShowing(sender, e);
        }

        private void dgvKetuRiyu_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            OnCellEndEdit();

        }

        private void dgvKetuRiyu_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(sender, e);
        }
    }
}
