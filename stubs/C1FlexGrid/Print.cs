// Stand-in for the ComponentOne C1FlexGrid control, written from its callers in src/ (the
// types and members they use, and nothing taken from ComponentOne). This file: PrintGrid.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGrid
    {
        public PrintParameters PrintParameters { get; }

        /// <summary>
        /// Prints the visible cells through PrintParameters.PrintDocument: header text centred above
        /// the grid, footer below (string.Format'ed with the page number and the page count, e.g.
        /// "Page {0} of {1}"), the fixed rows repeated on every page, rows split over pages.
        /// FitToPageWidth shrinks a grid wider than the margins to fit; without it the right part
        /// is cut off. ShowPrintDialog asks for the printer first (false if cancelled),
        /// ShowPreviewDialog shows a preview instead of printing.
        /// </summary>
        public bool PrintGrid(string docName, PrintGridFlags flags, string header, string footer)
        {
            FinishEditing(false);
            DoLayout();
            var doc = PrintParameters.PrintDocument;
            doc.DocumentName = docName ?? "";
            var starts = new List<int>();   // first scrolling row of each page
            int page = 0;
            PrintEventHandler begin = (s, e) => { page = 0; starts.Clear(); };
            PrintPageEventHandler print = (s, e) =>
            {
                var g = e.Graphics;
                if (Type.GetType("Mono.Runtime") != null && !doc.PrintController.IsPreview)
                {
                    // Mono's printer places and sizes text in points but lines in 1/100 inch.
                    g.PageUnit = GraphicsUnit.Point;
                    g.ScaleTransform(0.72f, 0.72f);
                }
                Rectangle m = e.MarginBounds;
                float lineH = Font.GetHeight(g) * 1.5f;
                float hh = string.IsNullOrEmpty(header) ? 0 : lineH, fh = string.IsNullOrEmpty(footer) ? 0 : lineH;
                var cols = Enumerable.Range(0, Cols.Count).Where(c => colX[c + 1] > colX[c]).ToList();
                float scale = (flags & PrintGridFlags.FitToPageWidth) != 0 && totalW > m.Width ? (float)m.Width / totalW : 1f;
                float body = (m.Height - hh - fh) / scale - fixedH;
                if (starts.Count == 0)
                {
                    starts.Add(Rows.Fixed);
                    float y = 0;
                    for (int r = Rows.Fixed; r < Rows.Count; r++)
                    {
                        int h = rowY[r + 1] - rowY[r];
                        if (y + h > body && y > 0) { starts.Add(r); y = 0; }
                        y += h;
                    }
                }
                using (var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    if (hh > 0) g.DrawString(header, Font, Brushes.Black, new RectangleF(m.Left, m.Top, m.Width, hh), sf);
                    if (fh > 0) g.DrawString(string.Format(footer, page + 1, starts.Count), Font, Brushes.Black, new RectangleF(m.Left, m.Bottom - fh, m.Width, fh), sf);
                }
                var state = g.Save();
                g.TranslateTransform(m.Left, m.Top + hh);
                g.ScaleTransform(scale, scale);
                int end = page + 1 < starts.Count ? starts[page + 1] : Rows.Count;
                int yy = 0;
                foreach (int r in Enumerable.Range(0, Math.Min(Rows.Fixed, Rows.Count)).Concat(Enumerable.Range(starts[page], end - starts[page])))
                {
                    int h = rowY[r + 1] - rowY[r], x = 0;
                    if (h == 0) continue;
                    foreach (int c in cols)
                    {
                        int w = colX[c + 1] - colX[c];
                        PaintCell(g, r, c, new Rectangle(x, yy, w, h), false, r == starts[page]);
                        x += w;
                    }
                    yy += h;
                }
                g.Restore(state);
                page++;
                e.HasMorePages = page < starts.Count;
            };
            doc.BeginPrint += begin;
            doc.PrintPage += print;
            try
            {
                if ((flags & PrintGridFlags.ShowPreviewDialog) != 0)
                {
                    var controller = doc.PrintController;   // Mono's preview leaves its own controller on the document
                    using (var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 700 }) dlg.ShowDialog(FindForm());
                    doc.PrintController = controller;
                    return true;
                }
                if ((flags & PrintGridFlags.ShowPrintDialog) != 0)
                    using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
                        if (dlg.ShowDialog(FindForm()) != DialogResult.OK) return false;
                doc.Print();
                return true;
            }
            catch (InvalidPrinterException ex)
            {
                MessageBox.Show(FindForm(), ex.Message, doc.DocumentName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
                doc.BeginPrint -= begin;
                doc.PrintPage -= print;
            }
        }
    }
}
