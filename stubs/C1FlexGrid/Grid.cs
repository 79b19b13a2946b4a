// Stand-in for the ComponentOne C1FlexGrid control, written from its callers in src/ (the
// types and members they use, and nothing taken from ComponentOne). This file: the control,
// which paints its cells itself, scrolls, selects, edits, copies and pastes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGrid : Control, ISupportInitialize
    {
        readonly VScrollBar vsb = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        readonly HScrollBar hsb = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
        EditBox editor;
        int editRow = -1, editCol = -1, row = -1, col = -1, rowSel = -1, colSel = -1, sortCol = -1, initDepth;
        bool validating, discardEdit, redraw = true, dragging, sortAsc, layoutDirty = true;
        // Left edge of each column / top edge of each row in content coordinates (hidden ones are
        // zero wide), plus the size of the fixed part and of everything.
        int[] colX = new int[1], rowY = new int[1];
        int fixedW, fixedH, totalW, totalH;

        public C1FlexGrid()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            Styles = new CellStyleCollection(this);
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Rows.Count = 50; Cols.Count = 10; Rows.Fixed = 1; Cols.Fixed = 1;
            PrintParameters = new PrintParameters();
            vsb.ValueChanged += (s, e) => Scrolled();
            hsb.ValueChanged += (s, e) => Scrolled();
            Controls.Add(vsb); Controls.Add(hsb);
            BackColor = SystemColors.AppWorkspace;
        }

        public RowCollection Rows { get; }
        public ColumnCollection Cols { get; }
        public CellStyleCollection Styles { get; }
        public bool AllowEditing { get; set; } = true;
        public AllowSortingEnum AllowSorting { get; set; }
        /// <summary>
        /// The value is stored but never read, so no row or column can be dragged in this stub.
        /// C1FlexGrid, by contrast, lets the user drag columns or rows to new positions when
        /// AllowDragging allows it.
        /// </summary>
        public AllowDraggingEnum AllowDragging { get; set; }
        public AllowMergingEnum AllowMerging { get => merging; set { merging = value; Changed(false); } }
        AllowMergingEnum merging;
        public KeyActionEnum KeyActionTab { get; set; }
        public DrawModeEnum DrawMode { get => drawMode; set { drawMode = value; Changed(false); } }
        DrawModeEnum drawMode;
        /// <summary>Ctrl+C copies the selection, Ctrl+V pastes from the current cell on.</summary>
        public bool AutoClipboard { get; set; }

        public event RowColEventHandler BeforeEdit;
        public event ValidateEditEventHandler ValidateEdit;
        public event RowColEventHandler CellChanged;
        public event OwnerDrawCellEventHandler OwnerDrawCell;

        /// <summary>False stops painting until it is set back to true.</summary>
        public bool Redraw { get => redraw; set { redraw = value; Changed(true); } }
        public void BeginInit() => initDepth++;
        public void EndInit() { if (--initDepth <= 0) { initDepth = 0; Changed(true); } }

        /// <summary>The cell's value. Setting converts it to the column's DataType and raises
        /// CellChanged. A bool column's empty scrolling cell reads as false.</summary>
        public object this[int r, int c]
        {
            get
            {
                object v = Rows[r].Value(Check(c));
                return v == null && r >= Rows.Fixed && Cols[c].DataType == typeof(bool) ? false : v;
            }
            set
            {
                var rw = Rows[r];
                rw.Set(ref rw.data, Check(c), Convert(value, Cols[c].DataType));
                Changed(false);
                CellChanged?.Invoke(this, new RowColEventArgs(r, c));
            }
        }

        int Check(int c) => c >= 0 && c < Cols.Count ? c : throw new ArgumentOutOfRangeException(nameof(c));

        static object Convert(object v, Type t)
        {
            if (v == null || t == null || t.IsInstanceOfType(v)) return v;
            if (v is string s && s.Trim() == "") return t == typeof(bool) ? (object)false : null;
            try { return System.Convert.ChangeType(v, t, CultureInfo.CurrentCulture); }
            catch (Exception) { return t == typeof(bool) ? false : v; }
        }

        /// <summary>The text the cell shows (and copies): row 0 shows the column caption when it
        /// holds nothing; fractions show at most four decimals.</summary>
        internal string DisplayText(int r, int c)
        {
            object v = this[r, c];
            if (v == null) return r == 0 && Rows.Fixed > 0 ? Cols[c].Caption ?? "" : "";
            return v is double || v is float || v is decimal ? ((IFormattable)v).ToString("0.####", CultureInfo.CurrentCulture) : v.ToString();
        }

        bool IsCheck(int r, int c) => r >= Rows.Fixed && c >= Cols.Fixed && Cols[c].DataType == typeof(bool);

        public CellRange GetCellRange(int r, int c) => GetCellRange(r, c, r, c);
        public CellRange GetCellRange(int r1, int c1, int r2, int c2) => new CellRange(this, r1, c1, r2, c2);

        /// <summary>Empties every cell and drops the cell styles; rows and columns stay.</summary>
        public void Clear()
        {
            foreach (var r in Rows.list) { r.data = null; r.styles = null; }
            Changed(false);
        }

        // ---- cursor and selection ----

        public int Row { get { FixCursor(); return row; } set => Select(value, Col); }
        public int Col { get { FixCursor(); return col; } set => Select(Row, value); }
        internal CellRange Selection { get { FixCursor(); return row < 0 || col < 0 ? null : new CellRange(this, row, col, rowSel, colSel); } }

        // The cursor starts on the first scrolling cell and leaves rows/columns that are removed.
        void FixCursor()
        {
            if (row >= Rows.Count || col >= Cols.Count) row = col = -1;
            if (row < 0 && Rows.Count > Rows.Fixed && Cols.Count > Cols.Fixed) { row = rowSel = Rows.Fixed; col = colSel = Cols.Fixed; }
            rowSel = Math.Min(rowSel, Rows.Count - 1); colSel = Math.Min(colSel, Cols.Count - 1);
        }

        /// <summary>Puts the cursor on (r, c) with only that cell selected, scrolled into view.</summary>
        public void Select(int r, int c) => Select(r, c, r, c, true);

        /// <summary>Puts the cursor on (r1, c1) and selects through (r2, c2); show scrolls (r2, c2) into view.</summary>
        public void Select(int r1, int c1, int r2, int c2, bool show)
        {
            if (editRow >= 0) FinishEditing(false);
            row = Math.Min(r1, Rows.Count - 1); col = Math.Min(c1, Cols.Count - 1);
            rowSel = Math.Min(r2, Rows.Count - 1); colSel = Math.Min(c2, Cols.Count - 1);
            if (show) ShowCell(rowSel, colSel);
            Invalidate();
        }

        /// <summary>Text of the selection, columns split by tabs, rows by CR LF. Setting fills the
        /// selection from its top-left cell.</summary>
        public string Clip
        {
            get => Selection?.Clip ?? "";
            set { if (Selection != null) Selection.Clip = value; }
        }

        void ShowCell(int r, int c)
        {
            DoLayout();
            Rectangle a = CellArea;
            if (r >= Rows.Fixed && r < Rows.Count && vsb.Visible)
                vsb.Value = Scroll(vsb, rowY[r] - fixedH, rowY[r + 1] - fixedH, a.Height - fixedH);
            if (c >= Cols.Fixed && c < Cols.Count && hsb.Visible)
                hsb.Value = Scroll(hsb, colX[c] - fixedW, colX[c + 1] - fixedW, a.Width - fixedW);
        }

        static int Scroll(ScrollBar sb, int from, int to, int view)
        {
            int v = sb.Value;
            if (to > v + view) v = to - view;
            if (from < v) v = from;
            return Math.Max(0, Math.Min(v, sb.Maximum - sb.LargeChange + 1));
        }

        // ---- layout and painting ----

        internal void Changed(bool layout)
        {
            if (layout) layoutDirty = true;
            if (!redraw || initDepth > 0) return;
            if (layout) UpdateScrollBars();
            Invalidate();
        }

        void DoLayout()
        {
            if (!layoutDirty) return;
            layoutDirty = false;
            colX = Edges(Cols.Count, i => Cols[i].Visible ? Cols[i].Width : 0, Cols.Fixed, out fixedW);
            rowY = Edges(Rows.Count, i => Rows[i].Visible ? Rows[i].Height : 0, Rows.Fixed, out fixedH);
            totalW = colX[colX.Length - 1];
            totalH = rowY[rowY.Length - 1];
        }

        static int[] Edges(int n, Func<int, int> size, int fixedCount, out int fixedSize)
        {
            var p = new int[n + 1];
            for (int i = 0; i < n; i++) p[i + 1] = p[i] + Math.Max(0, size(i));
            fixedSize = p[Math.Min(fixedCount, n)];
            return p;
        }

        Rectangle CellArea => new Rectangle(0, 0, ClientSize.Width - (vsb.Visible ? vsb.Width : 0), ClientSize.Height - (hsb.Visible ? hsb.Height : 0));
        int ScrollX => hsb.Visible ? hsb.Value : 0;
        int ScrollY => vsb.Visible ? vsb.Value : 0;

        void UpdateScrollBars()
        {
            DoLayout();
            int w = ClientSize.Width, h = ClientSize.Height;
            bool needH = false, needV = false;
            for (int k = 0; k < 2; k++)
            {
                needV = totalH > h - (needH ? hsb.Height : 0);
                needH = totalW > w - (needV ? vsb.Width : 0);
            }
            SetBar(vsb, needV, totalH - fixedH, h - (needH ? hsb.Height : 0) - fixedH, Rows.DefaultSize);
            SetBar(hsb, needH, totalW - fixedW, w - (needV ? vsb.Width : 0) - fixedW, Cols.DefaultSize);
            PlaceEditor();
        }

        static void SetBar(ScrollBar sb, bool need, int content, int view, int step)
        {
            need &= content > 0 && view > 0;
            view = Math.Max(1, Math.Min(view, content));
            int v = need ? Math.Max(0, Math.Min(sb.Value, content - view)) : 0;
            sb.Value = 0;
            if (need) { sb.Maximum = content - 1; sb.LargeChange = view; sb.SmallChange = Math.Max(1, step); sb.Value = v; }
            sb.Visible = need;
        }

        void Scrolled() { PlaceEditor(); Invalidate(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateScrollBars(); }

        protected override void OnFontChanged(EventArgs e)
        {
            // The control's Font wins over fonts StyleInfo gave Normal and Fixed.
            Styles.Normal.font = null; Styles.Fixed.font = null;
            base.OnFontChanged(e);
            Changed(true);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            var g = pe.Graphics;
            g.Clear(BackColor);
            if (!redraw || initDepth > 0) return;
            DoLayout();
            FixCursor();
            Rectangle a = CellArea;
            int rf = Math.Min(Rows.Fixed, Rows.Count), cf = Math.Min(Cols.Fixed, Cols.Count);
            PaintPart(g, Rectangle.Intersect(a, new Rectangle(fixedW, fixedH, a.Width, a.Height)), rf, Rows.Count, cf, Cols.Count, ScrollX, ScrollY);
            PaintPart(g, Rectangle.Intersect(a, new Rectangle(fixedW, 0, a.Width, fixedH)), 0, rf, cf, Cols.Count, ScrollX, 0);
            PaintPart(g, Rectangle.Intersect(a, new Rectangle(0, fixedH, fixedW, a.Height)), rf, Rows.Count, 0, cf, 0, ScrollY);
            PaintPart(g, Rectangle.Intersect(a, new Rectangle(0, 0, fixedW, fixedH)), 0, rf, 0, cf, 0, 0);
        }

        void PaintPart(Graphics g, Rectangle clip, int r0, int r1, int c0, int c1, int dx, int dy)
        {
            if (clip.Width <= 0 || clip.Height <= 0) return;
            g.SetClip(clip);
            bool first = true;
            for (int r = r0; r < r1; r++)
            {
                int y = rowY[r] - dy, h = rowY[r + 1] - rowY[r];
                if (h == 0 || y + h <= clip.Top) continue;
                if (y >= clip.Bottom) break;
                for (int c = c0; c < c1; c++)
                {
                    int x = colX[c] - dx, w = colX[c + 1] - colX[c];
                    if (w == 0 || x + w <= clip.Left) continue;
                    if (x >= clip.Right) break;
                    PaintCell(g, r, c, new Rectangle(x, y, w, h), true, first);
                }
                first = false;
            }
            g.ResetClip();
        }

        /// <summary>Paints one cell, through OwnerDrawCell when DrawMode is OwnerDraw. screen adds
        /// the selection colours; topOfView says the cell is the first row shown (merged text shows there).</summary>
        internal void PaintCell(Graphics g, int r, int c, Rectangle rc, bool screen, bool topOfView)
        {
            bool isFixed = r < Rows.Fixed || c < Cols.Fixed;
            var st = CellStyle.Flatten(this, Rows[r].CellStyle(c), isFixed ? null : Cols[c].OwnStyle, isFixed ? Styles.Fixed : null, Styles.Normal);
            bool cursor = screen && r == row && c == col;
            if (screen && !isFixed && !cursor && Selection != null && Selection.Contains(r, c))
                st = CellStyle.Flatten(this, Styles.Highlight, st);
            string text = DisplayText(r, c);
            bool above = false, below = false;
            // In this stub, every mode other than None behaves the same: scrolling cells merge
            // vertically with neighbours showing the same text. It checks no per-row or per-column
            // AllowMerging flag. C1FlexGrid merges only rows or columns whose own AllowMerging is
            // set, and its modes differ in direction and scope.
            if (merging != AllowMergingEnum.None && !isFixed && text != "" && !IsCheck(r, c))
            {
                above = !topOfView && r - 1 >= Rows.Fixed && DisplayText(r - 1, c) == text;
                below = r + 1 < Rows.Count && DisplayText(r + 1, c) == text;
            }
            var e = new OwnerDrawCellEventArgs(this, g, r, c, st, rc, text, above, below);
            if (drawMode == DrawModeEnum.OwnerDraw) OwnerDrawCell?.Invoke(this, e);
            if (!e.Handled) DrawCellCore(g, r, c, rc, e.Style, e.Text, DrawCellFlags.All, above, below);
            if (cursor && !isFixed)
                using (var pen = new Pen(SystemColors.Highlight, 2)) g.DrawRectangle(pen, rc.X + 1, rc.Y + 1, rc.Width - 3, rc.Height - 3);
        }

        internal void DrawCellCore(Graphics g, int r, int c, Rectangle rc, CellStyle st, string text, DrawCellFlags flags, bool above, bool below)
        {
            if ((flags & DrawCellFlags.Background) != 0)
                using (var b = new SolidBrush(st.BackColor)) g.FillRectangle(b, rc);
            if ((flags & DrawCellFlags.Content) != 0)
            {
                if (IsCheck(r, c))
                {
                    int s = Math.Min(13, Math.Min(rc.Width, rc.Height) - 2);
                    var box = new Rectangle(rc.X + (rc.Width - s) / 2, rc.Y + (rc.Height - s) / 2, s, s);
                    g.FillRectangle(Brushes.White, box);
                    using (var pen = new Pen(st.ForeColor)) g.DrawRectangle(pen, box);
                    if (this[r, c] is bool b && b)
                        using (var pen = new Pen(st.ForeColor, 2))
                            g.DrawLines(pen, new[] { new Point(box.X + 3, box.Y + s / 2), new Point(box.X + s / 2 - 1, box.Bottom - 3), new Point(box.Right - 3, box.Y + 3) });
                }
                else if (!string.IsNullOrEmpty(text) && !above)
                {
                    using (var sf = Format(st, this[r, c]))
                    using (var b = new SolidBrush(st.ForeColor))
                        g.DrawString(text, st.Font, b, new RectangleF(rc.X + 2, rc.Y + 1, rc.Width - 4, rc.Height - 2), sf);
                }
            }
            if ((flags & DrawCellFlags.Border) != 0 && st.Border != BorderStyleEnum.None)
                using (var pen = new Pen(st.BorderColor))
                {
                    g.DrawLine(pen, rc.Right - 1, rc.Top, rc.Right - 1, rc.Bottom - 1);
                    if (!below) g.DrawLine(pen, rc.Left, rc.Bottom - 1, rc.Right - 1, rc.Bottom - 1);
                }
        }

        static StringFormat Format(CellStyle st, object value)
        {
            var sf = new StringFormat();
            if (!st.WordWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            sf.Trimming = StringTrimming.None;
            string a = st.TextAlign.ToString();
            bool number = value != null && !(value is bool) && value.GetType().IsPrimitive || value is decimal;
            sf.Alignment = a.StartsWith("Left") ? StringAlignment.Near : a.StartsWith("Center") ? StringAlignment.Center
                : a.StartsWith("Right") || number ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = a.EndsWith("Top") ? StringAlignment.Near : a.EndsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center;
            return sf;
        }

        /// <summary>Sets the row's height to fit the texts of its visible cells.</summary>
        public void AutoSizeRow(int r)
        {
            int h = Font.Height;
            using (var g = CreateGraphics())
                for (int c = 0; c < Cols.Count; c++)
                {
                    if (!Cols[c].Visible) continue;
                    var st = CellStyle.Flatten(this, Rows[r].CellStyle(c), r < Rows.Fixed ? null : Cols[c].OwnStyle,
                        r < Rows.Fixed || c < Cols.Fixed ? Styles.Fixed : null, Styles.Normal);
                    string t = DisplayText(r, c);
                    var size = st.WordWrap ? g.MeasureString(t == "" ? "A" : t, st.Font, Math.Max(1, Cols[c].Width - 4)) : g.MeasureString(t == "" ? "A" : t, st.Font);
                    h = Math.Max(h, (int)Math.Ceiling(size.Height));
                }
            Rows[r].Height = h + 6;
        }

        bool HitTest(Point p, out int r, out int c)
        {
            DoLayout();
            r = c = -1;
            Rectangle a = CellArea;
            if (!a.Contains(p)) return false;
            c = Find(colX, p.X < fixedW ? p.X : p.X + ScrollX);
            r = Find(rowY, p.Y < fixedH ? p.Y : p.Y + ScrollY);
            return r >= 0 && c >= 0;
        }

        static int Find(int[] edges, int v)
        {
            for (int i = 0; i < edges.Length - 1; i++) if (v >= edges[i] && v < edges[i + 1]) return i;
            return -1;
        }

        Rectangle CellBounds(int r, int c)
        {
            DoLayout();
            int x = colX[c] - (c < Cols.Fixed ? 0 : ScrollX), y = rowY[r] - (r < Rows.Fixed ? 0 : ScrollY);
            return new Rectangle(x, y, colX[c + 1] - colX[c], rowY[r + 1] - rowY[r]);
        }

        // ---- editing ----

        class EditBox : TextBox
        {
            protected override bool IsInputKey(Keys k)
            {
                var code = k & Keys.KeyCode;
                return code == Keys.Enter || code == Keys.Escape || code == Keys.Tab || code == Keys.Up || code == Keys.Down || base.IsInputKey(k);
            }
        }

        /// <summary>The text box while a cell is being edited, otherwise null.</summary>
        public Control Editor => editRow >= 0 ? editor : null;

        /// <summary>Raises BeforeEdit (Cancel stops here); a check cell is then toggled, any other
        /// cell gets the text box, starting with typed (or the cell's text when null).</summary>
        bool StartEditing(int r, int c, char? typed)
        {
            if (!AllowEditing || r < Rows.Fixed || c < Cols.Fixed || r >= Rows.Count || c >= Cols.Count) return false;
            if (editRow >= 0 && !FinishEditing(false)) return false;
            var be = new RowColEventArgs(r, c);
            BeforeEdit?.Invoke(this, be);
            if (be.Cancel) return false;
            if (IsCheck(r, c)) { this[r, c] = !(bool)this[r, c]; return true; }
            ShowCell(r, c);
            if (editor == null)
            {
                editor = new EditBox { BorderStyle = BorderStyle.None, Visible = false, AutoSize = false };
                editor.KeyDown += EditorKeyDown;
                editor.LostFocus += (s, e) => { if (editRow >= 0 && !validating) FinishEditing(false); };
                Controls.Add(editor);
            }
            var st = CellStyle.Flatten(this, Rows[r].CellStyle(c), Cols[c].OwnStyle, Styles.Normal);
            editRow = r; editCol = c;
            editor.Font = st.Font; editor.BackColor = st.BackColor; editor.ForeColor = st.ForeColor;
            editor.Text = typed.HasValue ? typed.Value.ToString() : DisplayText(r, c);
            PlaceEditor();
            editor.Visible = true;
            editor.Focus();
            if (typed.HasValue) editor.SelectionStart = editor.Text.Length; else editor.SelectAll();
            return true;
        }

        void PlaceEditor()
        {
            if (editRow < 0 || editor == null) return;
            var rc = CellBounds(editRow, editCol);
            int h = Math.Min(rc.Height - 4, editor.Font.Height + 4);
            editor.Bounds = new Rectangle(rc.X + 2, rc.Y + (rc.Height - h) / 2, rc.Width - 4, h);
        }

        void EditorKeyDown(object sender, KeyEventArgs e)
        {
            Keys k = e.KeyCode;
            if (k != Keys.Escape && k != Keys.Enter && k != Keys.Tab && k != Keys.Up && k != Keys.Down) return;
            e.Handled = e.SuppressKeyPress = true;
            if (!FinishEditing(k == Keys.Escape)) return;
            Focus();
            if (k == Keys.Enter) OnKeyPress(new KeyPressEventArgs('\r'));
            else if (k != Keys.Escape) OnKeyDown(new KeyEventArgs(e.KeyData));
        }

        /// <summary>Ends the edit. cancel = true drops the typed text. Otherwise ValidateEdit is
        /// raised (Cancel keeps the editor open and returns false), then the text is stored
        /// (converted to the column's DataType, or to the old value's type) and CellChanged raised.</summary>
        public bool FinishEditing(bool cancel = false)
        {
            if (editRow < 0) return true;
            if (cancel) { discardEdit = true; EndEditor(); return true; }
            if (validating) return false;
            int r = editRow, c = editCol;
            var ve = new ValidateEditEventArgs(r, c);
            validating = true; discardEdit = false;
            try { ValidateEdit?.Invoke(this, ve); }
            finally { validating = false; }
            if (discardEdit) return true;
            if (ve.Cancel) { if (ContainsFocus) editor.Focus(); return false; }
            string text = editor.Text;
            object old = this[r, c];
            EndEditor();
            this[r, c] = Cols[c].DataType == null && old != null && !(old is string) ? Convert(text, old.GetType()) : text;
            return true;
        }

        void EndEditor()
        {
            editRow = editCol = -1;
            if (editor.Focused) Focus();
            editor.Visible = false;
            Invalidate();
        }

        // ---- keyboard and mouse ----

        protected override bool IsInputKey(Keys k)
        {
            switch (k & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right:
                case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End:
                    return true;
                case Keys.Tab:
                    return KeyActionTab != KeyActionEnum.None && (k & (Keys.Control | Keys.Alt)) == 0;
            }
            return base.IsInputKey(k);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            FixCursor();
            if (e.Handled || row < 0) return;
            int r = Math.Max(row, Rows.Fixed), c = Math.Max(col, Cols.Fixed), page = Math.Max(1, (CellArea.Height - fixedH) / Math.Max(1, Rows.DefaultSize));
            switch (e.KeyCode)
            {
                case Keys.Up: r--; break;
                case Keys.Down: r++; break;
                case Keys.Left: c = NextCol(c, -1); break;
                case Keys.Right: c = NextCol(c, 1); break;
                case Keys.PageUp: r -= page; break;
                case Keys.PageDown: r += page; break;
                case Keys.Home: c = NextCol(Cols.Fixed - 1, 1); if (e.Control) r = Rows.Fixed; break;
                case Keys.End: c = NextCol(Cols.Count, -1); if (e.Control) r = Rows.Count - 1; break;
                case Keys.Tab:
                    if (KeyActionTab == KeyActionEnum.None) return;
                    // In this stub, every KeyActionTab value other than None moves across and
                    // wraps to the next or previous row. In C1FlexGrid, MoveDown moves down
                    // instead, and MoveAcrossOut leaves the grid at the last cell.
                    int n = NextCol(c, e.Shift ? -1 : 1);
                    if (n == c) { r += e.Shift ? -1 : 1; n = NextCol(e.Shift ? Cols.Count : Cols.Fixed - 1, e.Shift ? -1 : 1); }
                    if (r < Rows.Fixed || r >= Rows.Count) return;
                    c = n; break;
                case Keys.F2: StartEditing(row, col, null); e.Handled = true; return;
                // Only Ctrl+C and Ctrl+V are handled here. With AutoClipboard, C1FlexGrid also
                // handles Ctrl+Insert and Shift+Insert, cuts with Ctrl+X and Shift+Delete, and
                // clears with Delete.
                case Keys.C when e.Control && AutoClipboard:
                    if (Clip != "") Clipboard.SetText(Clip);
                    e.Handled = true; return;
                case Keys.V when e.Control && AutoClipboard && AllowEditing && Clipboard.ContainsText():
                    int r0 = row, c0 = col;
                    Select(r0, c0, Rows.Count - 1, Cols.Count - 1, false);
                    Clip = Clipboard.GetText().TrimEnd('\r', '\n');
                    Select(r0, c0);
                    e.Handled = true; return;
                default: return;
            }
            e.Handled = true;
            r = Math.Max(Rows.Fixed, Math.Min(r, Rows.Count - 1));
            if (e.Shift && e.KeyCode != Keys.Tab) Select(row, col, r, c, true); else Select(r, c);
        }

        int NextCol(int c, int step)
        {
            for (int i = c + step; i >= Cols.Fixed && i < Cols.Count; i += step) if (Cols[i].Visible) return i;
            return Math.Max(c, Cols.Fixed);
        }

        /// <summary>After the KeyPress handlers: Enter moves down, space toggles a check cell,
        /// a typed character starts editing a text cell.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            FixCursor();
            if (e.Handled || row < Rows.Fixed || col < Cols.Fixed) return;
            if (e.KeyChar == '\r') { if (row + 1 < Rows.Count) Select(row + 1, col); }
            else if (IsCheck(row, col)) { if (e.KeyChar == ' ') StartEditing(row, col, null); }
            else if (!char.IsControl(e.KeyChar)) StartEditing(row, col, e.KeyChar);
            else return;
            e.Handled = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (editRow >= 0 && !FinishEditing(false)) return;
            Focus();
            if (e.Button != MouseButtons.Left || !HitTest(e.Location, out int r, out int c)) return;
            if (r < Rows.Fixed && c >= Cols.Fixed)
            {
                if (AllowSorting != AllowSortingEnum.None) Sort(c); else Select(Rows.Fixed, c, Rows.Count - 1, c, false);
            }
            else if (c < Cols.Fixed && r >= Rows.Fixed) Select(r, Cols.Fixed, r, Cols.Count - 1, false);
            else if (r >= Rows.Fixed)
            {
                if ((ModifierKeys & Keys.Shift) != 0 && row >= 0) Select(row, col, r, c, true);
                else { Select(r, c); if (IsCheck(r, c)) StartEditing(r, c, null); else dragging = true; }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging && e.Button == MouseButtons.Left && HitTest(e.Location, out int r, out int c)
                && r >= Rows.Fixed && c >= Cols.Fixed && (r != rowSel || c != colSel))
                Select(row, col, r, c, true);
        }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); dragging = false; }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (HitTest(PointToClient(MousePosition), out int r, out int c) && r == row && c == col && !IsCheck(r, c))
                StartEditing(r, c, null);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!vsb.Visible) return;
            int v = vsb.Value - Math.Sign(e.Delta) * 3 * vsb.SmallChange;
            vsb.Value = Math.Max(0, Math.Min(v, vsb.Maximum - vsb.LargeChange + 1));
        }

        /// <summary>Stable sort of the scrolling rows by column c; the same column again reverses.</summary>
        void Sort(int c)
        {
            sortAsc = sortCol != c || !sortAsc;
            sortCol = c;
            var body = Rows.list.Skip(Rows.Fixed).ToList();
            var cmp = Comparer<object>.Create(CompareValues);
            body = (sortAsc ? body.OrderBy(x => x.Value(c), cmp) : body.OrderByDescending(x => x.Value(c), cmp)).ToList();
            Rows.list.RemoveRange(Rows.Fixed, body.Count);
            Rows.list.AddRange(body);
            for (int i = 0; i < Rows.list.Count; i++) Rows.list[i].index = i;
            Changed(true);
        }

        static int CompareValues(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : 1) : -1;
            if (a is IConvertible && b is IConvertible && double.TryParse(a.ToString(), out double x) && double.TryParse(b.ToString(), out double y))
                return x.CompareTo(y);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        // ---- ColumnInfo / StyleInfo ----

        /// <summary>
        /// Column layout, in this stand-in's own format:
        ///   "cols,fixedRows,fixedCols[,...],defaultWidth,Columns:spec|spec|..."
        /// The header is comma-separated integers: the column count, the fixed-row count, the
        /// fixed-column count, and last the default column width in pixels; integers between the
        /// third and the last are ignored (so "3,1,0,0,0,150,Columns:" means 3 columns, 1 fixed
        /// row, no fixed column, width 150). Each spec, in column order, is
        ///   "width:caption:type:align" (trailing parts may be left out; an empty width means the default),
        /// type one of bool, int, long, double, decimal, string, date or a System type name
        /// (bool gives check cells), align a TextAlignEnum name for the column's scrolling cells.
        /// Captions may not contain ':' or '|'. Example:
        ///   "5,1,1,60,Columns:40:No|120:Name|60:Score:int:RightCenter|50:Present:bool|160:Note"
        /// </summary>
        public string ColumnInfo
        {
            // In this stub, ColumnInfo can only be set. In C1FlexGrid, ColumnInfo can also be read
            // back to save the current layout.
            set
            {
                int k = value.IndexOf("Columns:", StringComparison.Ordinal);
                var nums = (k < 0 ? value : value.Substring(0, k)).Split(',').Select(s => s.Trim()).Where(s => s != "").Select(int.Parse).ToArray();
                if (nums.Length < 4) throw new FormatException("ColumnInfo needs \"cols,fixedRows,fixedCols,defaultWidth,Columns:...\"");
                BeginInit();
                Cols.Count = nums[0]; Rows.Fixed = nums[1]; Cols.Fixed = nums[2]; Cols.DefaultSize = nums[nums.Length - 1];
                var specs = k < 0 ? new string[0] : value.Substring(k + 8).Split('|');
                for (int i = 0; i < specs.Length && i < Cols.Count; i++)
                {
                    var f = specs[i].Split(':');
                    var c = Cols[i];
                    c.Width = f[0].Trim() == "" ? -1 : int.Parse(f[0]);
                    c.Caption = f.Length > 1 ? f[1] : "";
                    c.DataType = f.Length > 2 && f[2].Trim() != "" ? (TypeNames.TryGetValue(f[2].Trim(), out Type t) ? t : Type.GetType("System." + f[2].Trim(), true, true)) : null;
                    if (f.Length > 3 && f[3].Trim() != "") c.Style.TextAlign = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), f[3].Trim(), true);
                }
                EndInit();
            }
        }

        static readonly Dictionary<string, Type> TypeNames = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            ["bool"] = typeof(bool), ["int"] = typeof(int), ["long"] = typeof(long), ["double"] = typeof(double),
            ["decimal"] = typeof(decimal), ["string"] = typeof(string), ["date"] = typeof(DateTime),
        };

        /// <summary>
        /// Named styles, in this stand-in's own format: "Name{Prop:Value;Prop:Value;}Name{...}..."
        /// (white space and new lines allowed between entries). A name not yet in Styles is added.
        /// Props: BackColor, ForeColor, BorderColor (a colour name such as White or Control, or
        /// #RRGGBB), Font ("family,size[,Bold|Italic]"), TextAlign (TextAlignEnum name),
        /// WordWrap (true/false), Border (None/Flat). Example:
        ///   "Normal{BackColor:White;TextAlign:LeftCenter;}Fixed{BackColor:Control;ForeColor:Black;}Highlight{BackColor:LightSkyBlue;ForeColor:Black;}"
        /// </summary>
        public string StyleInfo
        {
            // In this stub, StyleInfo can only be set. In C1FlexGrid, StyleInfo can also be read
            // to get the current styles as a string.
            set
            {
                foreach (Match m in Regex.Matches(value ?? "", @"([^{}\s]+)\s*\{([^}]*)\}"))
                {
                    var st = Styles.Add(m.Groups[1].Value);
                    foreach (var p in m.Groups[2].Value.Split(';'))
                    {
                        int i = p.IndexOf(':');
                        if (i > 0) st.SetInfo(p.Substring(0, i).Trim(), p.Substring(i + 1).Trim());
                    }
                }
            }
        }
    }
}
