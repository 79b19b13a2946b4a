// Stand-in for the ComponentOne C1FlexGrid control, written from its callers in src/ (the
// types and members they use, and nothing taken from ComponentOne). This file: enums, event
// arguments, rows, columns, cell styles and cell ranges.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text;

namespace C1.Win.C1FlexGrid
{
    /// <summary>No dragging is implemented; None is the only value src/ uses.</summary>
    public enum AllowDraggingEnum { None }
    /// <summary>MultiColumn: a click on a fixed-row cell sorts the rows by that column (the sort is
    /// stable, so clicking several columns in turn sorts by all of them).</summary>
    public enum AllowSortingEnum { None, MultiColumn }
    /// <summary>Free: equal texts in adjacent rows of a column are shown as one cell.</summary>
    public enum AllowMergingEnum { None, Free }
    /// <summary>MoveAcross: Tab moves to the next cell, wrapping to the next row.</summary>
    public enum KeyActionEnum { None, MoveAcross }
    /// <summary>OwnerDraw raises OwnerDrawCell for every cell painted.</summary>
    public enum DrawModeEnum { Normal, OwnerDraw }
    [Flags] public enum DrawCellFlags { Background = 1, Border = 2, Content = 4, All = 7 }
    /// <summary>General: numbers right, everything else left, vertically centred.</summary>
    public enum TextAlignEnum { General, LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom }
    public enum BorderStyleEnum { None, Flat }
    [Flags] public enum PrintGridFlags { None = 0, FitToPageWidth = 1, ShowPrintDialog = 2, ShowPreviewDialog = 4 }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
        public bool Cancel { get; set; }
    }

    /// <summary>Raised before an edited text is stored; grid.Editor.Text holds the new text.
    /// Cancel keeps the editor open; grid.FinishEditing(true) inside the handler discards it.</summary>
    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col) : base(row, col) { }
    }

    public class OwnerDrawCellEventArgs : EventArgs
    {
        readonly C1FlexGrid grid;
        internal readonly bool MergeAbove, MergeBelow;
        internal OwnerDrawCellEventArgs(C1FlexGrid g, Graphics gr, int row, int col, CellStyle style, Rectangle bounds, string text, bool above, bool below)
        {
            grid = g; Graphics = gr; Row = row; Col = col; Style = style; Bounds = bounds; Text = text; MergeAbove = above; MergeBelow = below;
        }
        public int Row { get; }
        public int Col { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public CellStyle Style { get; set; }
        public string Text { get; set; }
        /// <summary>True: the grid does not paint the cell itself after the handler.</summary>
        public bool Handled { get; set; }
        /// <summary>Paints the given parts of the cell as the grid would, and sets Handled.</summary>
        public void DrawCell(DrawCellFlags flags)
        {
            grid.DrawCellCore(Graphics, Row, Col, Bounds, Style, Text, flags, MergeAbove, MergeBelow);
            Handled = true;
        }
    }

    public class PrintParameters
    {
        /// <summary>The document PrintGrid prints through (margins, paper, printer).</summary>
        public PrintDocument PrintDocument { get; } = new PrintDocument();
    }

    public class Row
    {
        readonly C1FlexGrid grid;
        internal int index;
        internal object[] data;
        internal CellStyle[] styles;
        int height = -1;
        bool visible = true;
        internal Row(C1FlexGrid g, int i) { grid = g; index = i; }
        public int Index => index;
        public object this[int col] { get => grid[index, col]; set => grid[index, col] = value; }
        /// <summary>Height in pixels; a negative value means Rows.DefaultSize.</summary>
        public int Height { get => height < 0 ? grid.Rows.DefaultSize : height; set { height = value; grid.Changed(true); } }
        public bool Visible { get => visible; set { visible = value; grid.Changed(true); } }
        internal object Value(int c) => data != null && c < data.Length ? data[c] : null;
        internal CellStyle CellStyle(int c) => styles != null && c < styles.Length ? styles[c] : null;
        internal void Set<T>(ref T[] a, int c, T v) { if (a == null || a.Length <= c) Array.Resize(ref a, Math.Max(c + 1, grid.Cols.Count)); a[c] = v; }
    }

    public class Column
    {
        readonly C1FlexGrid grid;
        int width = -1;
        bool visible = true;
        CellStyle style;
        internal Column(C1FlexGrid g) { grid = g; }
        /// <summary>Width in pixels; a negative value means Cols.DefaultSize.</summary>
        public int Width { get => width < 0 ? grid.Cols.DefaultSize : width; set { width = value; grid.Changed(true); } }
        internal int RawWidth => width;
        public bool Visible { get => visible; set { visible = value; grid.Changed(true); } }
        /// <summary>Shown in row 0 when that cell holds no data.</summary>
        public string Caption { get; set; } = "";
        /// <summary>Values stored in the column are converted to this type; typeof(bool) makes
        /// the scrolling cells check boxes.</summary>
        public Type DataType { get; set; }
        /// <summary>Style of the column's scrolling cells (over Styles.Normal).</summary>
        public CellStyle Style { get => style ?? (style = new CellStyle(grid, null, grid.Styles.Normal)); set { style = value; grid.Changed(false); } }
        internal CellStyle OwnStyle => style;
    }

    public abstract class RowColCollection<T>
    {
        internal readonly C1FlexGrid grid;
        internal readonly List<T> list = new List<T>();
        int fixedCount, defaultSize = -1;
        internal RowColCollection(C1FlexGrid g) { grid = g; }
        internal abstract T Create(int index);
        internal abstract int AutoDefault { get; }
        public int Count
        {
            get => list.Count;
            set
            {
                while (list.Count < value) list.Add(Create(list.Count));
                if (list.Count > value) { list.RemoveRange(value, list.Count - value); Shrunk(value); }
                grid.Changed(true);
            }
        }
        internal virtual void Shrunk(int count) { }
        /// <summary>Number of leading fixed (header) rows or columns that do not scroll.</summary>
        public int Fixed { get => fixedCount; set { fixedCount = Math.Max(0, value); if (Count < fixedCount) Count = fixedCount; grid.Changed(true); } }
        /// <summary>Default row height / column width in pixels.</summary>
        public int DefaultSize { get => defaultSize > 0 ? defaultSize : AutoDefault; set { defaultSize = value; grid.Changed(true); } }
        public T this[int index] => list[index];
    }

    public class RowCollection : RowColCollection<Row>
    {
        internal RowCollection(C1FlexGrid g) : base(g) { }
        internal override Row Create(int index) => new Row(grid, index);
        internal override int AutoDefault => grid.Font.Height + 8;
        public Row Add() { Count++; return list[list.Count - 1]; }
    }

    public class ColumnCollection : RowColCollection<Column>
    {
        internal ColumnCollection(C1FlexGrid g) : base(g) { }
        internal override Column Create(int index) => new Column(grid);
        internal override int AutoDefault => 60;
        internal override void Shrunk(int count)
        {
            foreach (var r in grid.Rows.list)
            {
                if (r.data != null && r.data.Length > count) Array.Resize(ref r.data, count);
                if (r.styles != null && r.styles.Length > count) Array.Resize(ref r.styles, count);
            }
        }
    }

    /// <summary>A cell style. Properties left unset fall back, for a cell, to the column style,
    /// then Styles.Fixed (fixed cells), then Styles.Normal, then the grid's own Font and system
    /// colours.</summary>
    public class CellStyle
    {
        readonly C1FlexGrid grid;
        readonly CellStyle parent;
        internal Color? back, fore, borderColor;
        internal Font font;
        internal TextAlignEnum? align;
        internal bool? wrap;
        internal BorderStyleEnum? border;
        internal CellStyle(C1FlexGrid g, string name, CellStyle parentStyle) { grid = g; Name = name; parent = parentStyle; }
        public string Name { get; }
        public Color BackColor { get => back ?? parent?.BackColor ?? SystemColors.Window; set { back = value; grid.Changed(false); } }
        public Color ForeColor { get => fore ?? parent?.ForeColor ?? SystemColors.WindowText; set { fore = value; grid.Changed(false); } }
        public Font Font { get => font ?? parent?.Font ?? grid.Font; set { font = value; grid.Changed(true); } }
        public TextAlignEnum TextAlign { get => align ?? parent?.TextAlign ?? TextAlignEnum.General; set { align = value; grid.Changed(false); } }
        public bool WordWrap { get => wrap ?? parent?.WordWrap ?? false; set { wrap = value; grid.Changed(false); } }
        /// <summary>Flat draws the right and bottom edge of every cell in BorderColor.</summary>
        public BorderStyleEnum Border { get => border ?? parent?.Border ?? BorderStyleEnum.Flat; set { border = value; grid.Changed(false); } }
        public Color BorderColor { get => borderColor ?? parent?.BorderColor ?? Color.DarkGray; set { borderColor = value; grid.Changed(false); } }

        /// <summary>A parentless style holding, per property, the first value set along the chain.</summary>
        internal static CellStyle Flatten(C1FlexGrid g, params CellStyle[] chain)
        {
            var s = new CellStyle(g, null, null);
            foreach (var c in chain.Where(c => c != null))
            {
                s.back ??= c.back; s.fore ??= c.fore; s.font ??= c.font; s.align ??= c.align;
                s.wrap ??= c.wrap; s.border ??= c.border; s.borderColor ??= c.borderColor;
            }
            return s;
        }

        internal void SetInfo(string key, string v)
        {
            switch (key)
            {
                case "BackColor": back = ParseColor(v); break;
                case "ForeColor": fore = ParseColor(v); break;
                case "BorderColor": borderColor = ParseColor(v); break;
                case "TextAlign": align = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), v, true); break;
                case "WordWrap": wrap = bool.Parse(v); break;
                case "Border": border = (BorderStyleEnum)Enum.Parse(typeof(BorderStyleEnum), v, true); break;
                case "Font":
                    var f = v.Split(',');
                    var fs = f.Length > 2 ? (FontStyle)Enum.Parse(typeof(FontStyle), f[2].Replace('|', ','), true) : FontStyle.Regular;
                    font = new Font(f[0].Trim(), float.Parse(f[1], CultureInfo.InvariantCulture), fs);
                    break;
                default: throw new FormatException("StyleInfo: unknown property '" + key + "'");
            }
            grid.Changed(true);
        }

        static Color ParseColor(string v) => v.StartsWith("#") ? ColorTranslator.FromHtml(v) : Color.FromName(v);
    }

    /// <summary>Named styles: Normal (scrolling cells), Fixed (header cells), Highlight (selected
    /// cells) and any added by name.</summary>
    public class CellStyleCollection
    {
        readonly C1FlexGrid grid;
        readonly List<CellStyle> list = new List<CellStyle>();
        internal CellStyleCollection(C1FlexGrid g)
        {
            grid = g;
            Normal = new CellStyle(g, "Normal", null);
            list.Add(Normal);
            Fixed = Add("Fixed");
            Fixed.back = SystemColors.Control; Fixed.align = TextAlignEnum.CenterCenter; Fixed.borderColor = SystemColors.ControlDark;
            Highlight = Add("Highlight");
            Highlight.back = SystemColors.Highlight; Highlight.fore = SystemColors.HighlightText;
        }
        public CellStyle Normal { get; }
        public CellStyle Fixed { get; }
        public CellStyle Highlight { get; }
        /// <summary>The style of that name, or null.</summary>
        public CellStyle this[string name] => list.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        /// <summary>Adds a style over Normal (or returns the one of that name already there).</summary>
        public CellStyle Add(string name)
        {
            var s = this[name];
            if (s == null) list.Add(s = new CellStyle(grid, name, Normal));
            return s;
        }
    }

    /// <summary>A block of cells from (r1,c1) to (r2,c2), both corners included.</summary>
    public class CellRange
    {
        readonly C1FlexGrid grid;
        internal CellRange(C1FlexGrid g, int row1, int col1, int row2, int col2)
        {
            grid = g;
            r1 = Math.Min(row1, row2); r2 = Math.Max(row1, row2);
            c1 = Math.Min(col1, col2); c2 = Math.Max(col1, col2);
        }
        internal readonly int r1, c1, r2, c2;
        internal bool Contains(int r, int c) => r >= r1 && r <= r2 && c >= c1 && c <= c2;

        /// <summary>Get: the style of the top-left cell (null if it has none). Set: every cell.</summary>
        public CellStyle Style
        {
            get => grid.Rows[r1].CellStyle(c1);
            set
            {
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++) grid.Rows[r].Set(ref grid.Rows[r].styles, c, value);
                grid.Changed(false);
            }
        }

        /// <summary>Get: the top-left cell's value. Set: every cell.</summary>
        public object Data
        {
            get => grid[r1, c1];
            set { for (int r = r1; r <= r2; r++) for (int c = c1; c <= c2; c++) grid[r, c] = value; }
        }

        /// <summary>The shown texts of the visible cells, columns split by tabs and rows by CR LF.
        /// Set: fills the range from its top-left cell with such text, as far as text and range go.</summary>
        public string Clip
        {
            get
            {
                var rows = Enumerable.Range(r1, r2 - r1 + 1).Where(r => grid.Rows[r].Visible).Select(r =>
                    Enumerable.Range(c1, c2 - c1 + 1).Where(c => grid.Cols[c].Visible).Select(c => grid.DisplayText(r, c)));
                return Util.ClipText.Join(rows);
            }
            set
            {
                var lines = Util.ClipText.Split(value);
                for (int i = 0; i < lines.Length && r1 + i <= r2; i++)
                    for (int j = 0; j < lines[i].Length && c1 + j <= c2; j++)
                        grid[r1 + i, c1 + j] = lines[i][j];
            }
        }
    }
}

namespace C1.Win.C1FlexGrid.Util
{
    /// <summary>Tab/newline text as used by Clip.</summary>
    public static class ClipText
    {
        public static string Join(IEnumerable<IEnumerable<string>> rows) =>
            string.Join("\r\n", rows.Select(r => string.Join("\t", r.Select(t => (t ?? "").Replace("\t", " ").Replace("\r", "").Replace("\n", " ")))));

        public static string[][] Split(string text) =>
            (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Split('\n').Select(l => l.Split('\t')).ToArray();
    }
}
