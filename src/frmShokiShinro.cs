/*
 * A settings dialog for up to 20 career-track names. Load copies the names from the shared
 * document into flxShinro, lists each class's students in flxStudent, and OnDraw fills each
 * student's three choice columns by looking up the track names. Editing a name redraws the student
 * grid. Names are written back to the document only through OnSaveOk: from the OK button, or from
 * the Yes answer when the form closes any other way.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace ObraVio
{
    public partial class frmShokiShinro : Form
    {
        /// <summary>
        /// Document read on load and written back by OnSaveOk; set once in the constructor.
        /// </summary>
        ClsDocument _Doc;

        public frmShokiShinro(ClsDocument pDoc)
        {
            InitializeComponent();
            _Doc = pDoc;

            // Choice cells are white when set, light yellow when the choice is 0 (undecided), and
            // rows with no student are light gray.
            flxStudent.Styles.Add("CustomSanka");
            flxStudent.Styles["CustomSanka"].BackColor = Color.White;
            flxStudent.Styles.Add("CustomHoryu");
            flxStudent.Styles["CustomHoryu"].BackColor = Color.LightYellow;
            flxStudent.Styles.Add("CustomHoka");
            flxStudent.Styles["CustomHoka"].BackColor = Color.LightGray;

            flxStudent.DrawMode = DrawModeEnum.OwnerDraw;
            flxShinro.DrawMode = DrawModeEnum.OwnerDraw;
            flxStudent.Font = new Font(pDoc.GetFontName(),flxStudent.Font.Size);
            // Maximizes when the designed size exceeds the current screen, so the OK button stays
            // reachable.
            if (Height > Screen.GetBounds(this).Height || Width > Screen.GetBounds(this).Width)
            {
                WindowState = FormWindowState.Maximized;
            }
        }
        private void frmShokiShinro_Load(object sender, EventArgs e)
        {
            // Row i+1 holds track ID i+1, so a student's stored choice value can be used directly
            // as a flxShinro row index.
            for (int i = 0; i < 20; i++)
            {
                flxShinro[i + 1, 0] = i + 1;
                flxShinro[i + 1, 1] = _Doc.GetShinroShibo(i);
            }

            for (int k = 0; k < _Doc._MaxKumi; k++)
            {
                for (int i = 0; i < 45; i++)
                {
                    // Each class takes a block of 45 rows after row 0; the first column shows
                    // class*100 + seat + 101, e.g. k=1, i=4 gives row 50 and number 205.
                    flxStudent[k * 45 + i + 1, 0] = k * 100 + i + 101;
                    if (_Doc.GetStudentName(k, i) != "")
                    {
                        flxStudent[k * 45 + i + 1, 1] = _Doc.GetStudentName(k, i);
                    }
                    else
                    {
                        // An empty name leaves column 1 null, which also makes OnDraw skip that
                        // row.
                        for (int j = 0; j < 5; j++)
                        {
                            CellRange r = flxStudent.GetCellRange(k * 45 + i + 1, j);
                            r.Style = flxStudent.Styles["CustomHoka"];
                        }
                    }
                }
            }
            OnDraw();
        }

        private void OnDraw()
        {
            for (int k = 0; k < _Doc._MaxKumi; k++)
            {
                for (int i = 0; i < 45; i++)
                {
                    // Only rows with a student name get choice cells; gray empty rows keep their
                    // style.
                    if (flxStudent[k * 45 + i + 1,1] != null)
                    {
                        for (int n = 0; n < 3; n++)
                        {
                            CellRange r = flxStudent.GetCellRange(k * 45 + i + 1, n+2);
                            if (_Doc.GetShinroShiboStudent(k, i, n) == 0)
                            {
                                r.Style = flxStudent.Styles["CustomHoryu"];
                                flxStudent[k * 45 + i + 1, n + 2] = null;
                            }
                            else
                            {
                                r.Style = flxStudent.Styles["CustomSanka"];
                                // A choice of 3 shows the name in flxShinro row 3, column 1; an
                                // empty name shows as null.
                                flxStudent[k * 45 + i + 1, n + 2] = flxShinro[_Doc.GetShinroShiboStudent(k, i, n), 1]?.ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// btnOk has DialogResult OK, so the closing prompt is skipped after this save.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            OnSaveOk();
        }

        private void OnSaveOk()
        {
            // A null cell is stored as an empty string, so cleared names remove the entry rather
            // than keep the old one.
            for (int i = 0; i < 20; i++)
            {
                if (flxShinro[i + 1, 1] != null)
                {
                    _Doc.SetShinroShibo(i, flxShinro[i + 1, 1].ToString());
                }
                else
                {
                    _Doc.SetShinroShibo(i, "");
                }
            }
        }

        private void frmShokiShinro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by any route other than OK asks: Yes saves, No discards edits, Cancel keeps
            // the form open.
            if(DialogResult != DialogResult.OK)
            {
                DialogResult result = MessageBox.Show("志望系統設定を確定しますか？", "志望系統設定確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                switch(result)
                {
                    case DialogResult.Yes:
                        OnSaveOk();
                        break;
                    case DialogResult.No:
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                } 
            }
        }

        private void flxShinro_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves down one row instead of the grid's default handling, and stops at the
            // last row.
            if(e.KeyChar == (char)13)
            {
                e.Handled = true;
                if(flxShinro.Row < flxShinro.Rows.Count -1)
                {
                    flxShinro.Row++;
                }
            }
        }

        private void flx_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Shared by both grids: every fifth row (0, 5, 10, …) is drawn normally and then gets
            // a black line along its bottom edge.
            if (e.Row % 5 == 0)
            {
                e.DrawCell(DrawCellFlags.All);

                Rectangle rcBounds = e.Bounds;

                Pen p = new Pen(Color.Black, 1);

                e.Graphics.DrawLine(p, rcBounds.Left, rcBounds.Bottom - 1, rcBounds.Right, rcBounds.Bottom - 1);
                p.Dispose();
            }
        }

        private void flxShinro_CellChanged(object sender, RowColEventArgs e)
        {
            // Re-runs OnDraw so that renaming a track updates every student cell that refers to
            // it.
            OnDraw();
        }

        private void cntMenuStudentCopy_Click(object sender, EventArgs e)
        {
            // The trailing CRLF ends the last copied row like the others.
            Clipboard.SetDataObject(flxStudent.Clip + "\r\n");
        }

        private void cntMenuShinroCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(flxShinro.Clip + "\r\n");
        }

        private void cntMenuShinroPaste_Click(object sender, EventArgs e)
        {
            IDataObject iData = Clipboard.GetDataObject();

            if (iData.GetDataPresent(DataFormats.Text))
            {
                // Widens the selection from the current cell to the grid's end so that assigning
                // Clip can fill several cells. The trailing newline from the copy handlers is
                // trimmed first so it doesn't spill into an extra row. The selection then
                // collapses back to one cell.
                flxShinro.Select(flxShinro.Row, flxShinro.Col, flxShinro.Rows.Count - 1, flxShinro.Cols.Count - 1, false);
                flxShinro.Clip = iData.GetData(DataFormats.Text).ToString().TrimEnd('\n').TrimEnd('\r');
                flxShinro.Select(flxShinro.Row, flxShinro.Col);
            }
        }
    }
}
