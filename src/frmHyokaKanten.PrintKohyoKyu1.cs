/*
 * Draws one printed page holding two report-card forms, one in the top half and one in the bottom
 * half, for the class chosen in cboKumi up to the term chosen in cboGakki. Each half is laid out
 * on two overlaid grids of the same width: printColMax columns for the grade table and sixteen
 * equal cells for the attendance box, with printRowMax rows filling that half's height. For each
 * half the method first draws the fixed headings. Then, only for a valid student row, it pulls
 * averages, ranks, attendance counts, comments, per-subject grades and absences from _Doc and
 * _HyokaDoc. Last, it strokes the ruled lines over the text. Fonts and pens are created once,
 * shared by both halves and disposed at the end.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace ObraVio
{
    public partial class frmHyokaKanten : Form
    {
        /// <summary>
        /// _PrintPageNow selects the student on the top half, and the bottom half holds the student
        /// 23 rows later. Every coordinate is derived from e.MarginBounds and e.PageBounds, so the
        /// whole form scales with the paper size and margins.
        /// </summary>
        private void OnPrintKohyoKyu1(PrintPageEventArgs e)
        {
            // FY holds the top edge of each half: index 0 for the upper form and 1 for the lower,
            // selected below by the loop variable p. pt[0] keeps the printable width and pt[1] the
            // height available to one form.
            float[] FY = new float[2] { 0, 0 }, pt = new float[4];
            float FX, colWidth, rowHeight, rowHeight2, hWidth;
            Font fS20B, fS20M, fS35R, fS35B, fS40R, fS35M;
            Pen pn3, pn2, pn1;
            int gk, ku;

            FX = e.MarginBounds.Left;                                            // X座標
            FY[0] = e.MarginBounds.Top;                                          // Y座標
            pt[0] = e.MarginBounds.Width;                                        // 印刷可能幅
            colWidth = pt[0] / printColMax;                                      // 列幅
            // The half height is the margin height halved, minus the top margin. For example, Top
            // 100 and MarginBounds.Height 1000 give 500 - 100 = 400, so each form is 400 units
            // tall.
            pt[1] = e.MarginBounds.Height / 2f - e.MarginBounds.Top;             // 印刷可能高さ
            // The lower form starts at the page's vertical midpoint plus the top margin, so both
            // forms sit the same distance below their own half. With PageBounds.Height 1200 and
            // Top 100, the lower form begins at 700.
            FY[1] = e.MarginBounds.Top + e.PageBounds.Height / 2f;               // ２枚目Y座標
            // rowHeight is the unit for every vertical position. Rows 0–1 hold the title, rows 2–9
            // the grade table and rows 11–18 the attendance box, and each frame closes at row 19.
            rowHeight = pt[1] / printRowMax;
            // The title line is centred vertically inside this double row.
            rowHeight2 = rowHeight * 2;
            // hWidth splits the printable width into 16 equal cells whatever printColMax is; a
            // width of 800 gives 50. The attendance, remarks, contact and seal columns are all
            // positioned in multiples of it, and 16 * hWidth equals the full table width, so both
            // grids share their right edge.
            hWidth = colWidth * printColMax / 16;                                // 半列幅
            // Font sizes are fractions of the half height. With pt[1] = 400 the title fonts are
            // 20, the body fonts about 11.4 and the small absence font 10, so text keeps its
            // proportion to the rows.
            fS20B = new Font("游明朝", pt[1] / 20, FontStyle.Bold);              // フォント20ボールド（学籍番号、氏名）
            // Same size and weight as fS20B but in the face returned by _Doc.GetFontName(); only
            // the student line in the title is drawn with it.
            fS20M = new Font(_Doc.GetFontName(), pt[1] / 20, FontStyle.Bold);    // フォント20ミンチョウ（学籍番号、氏名）
            fS35R = new Font("メイリオ", pt[1] / 35, FontStyle.Regular);         // フォント35レギュラー（文字）
            fS35B = new Font("メイリオ", pt[1] / 35, FontStyle.Bold);            // フォント35ボールド（文字）
            fS40R = new Font("メイリオ", pt[1] / 40, FontStyle.Regular);         // フォント40レギュラー（小さい文字）
            fS35M = new Font("游明朝", pt[1] / 35, FontStyle.Regular);           // フォント35ミンチョウ（ペンネーム）
            // pn3 draws the thick frames and major dividers, pn2 the thin cell lines, and pn1 the
            // dotted line between a subject's grade column and its absence column.
            pn3 = new Pen(Color.Black);                                          // ２ピクセル, 実線, 黒
            pn3.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;            // 実線
            pn3.Width = 2;
            pn2 = new Pen(Color.Black);                                          // １ピクセル, 実線, 黒ペン
            pn2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;            // 実線
            pn2.Width = 1;
            pn1 = new Pen(Color.Black);                                          // １ピクセル, 点線, 黒ペン
            pn1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;              // 点線
            pn1.Width = 1;

            // gk is the selected term index and bounds every term loop (term 0 through gk); ku is
            // the class index passed to every data lookup. A gk of 2 or more also switches the
            // subject headings to whole-year mode further down.
            gk = cboGakki.SelectedIndex;
            ku = cboKumi.SelectedIndex;
            // p = 0 draws the upper form at FY[0] and p = 1 the lower one at FY[1]. Everything
            // inside reads FY[p], so both halves run identical layout code.
            for (int p = 0; p < 2; p++)
            {
                // rw is the zero-based student number within the class; with _PrintPageNow = 3 the
                // two halves show numbers 4 and 27. Values of 45 and above are treated as no
                // student.
                int rw = _PrintPageNow + p * 23;
                string str;
                SizeF sz;

                // タイトル、氏名
                str = "通知表";
                // The title sits 10 units in from the left margin and is centred vertically in the
                // two title rows by subtracting its measured height.
                sz = e.Graphics.MeasureString(str, fS20B);
                e.Graphics.DrawString(str, fS20B, Brushes.Black, FX + 10, FY[p] + (rowHeight2 - sz.Height) / 2);
                // A valid row prints the grade (stored zero-based, hence +1), the class, a
                // two-wide right-justified number such as " 5" for rw = 4, and the name from
                // _Doc.GetStudentName. Otherwise the number and name stay blank, so an empty form
                // is printed.
                if (rw < 45)
                    str = Convert.ToString(_Doc.Gakunen + 1) + "年 " + Convert.ToString(ku + 1) + "組 " + Convert.ToString(rw + 1).PadLeft(2) + "番 " + _Doc.GetStudentName(ku, rw);
                else
                    str = Convert.ToString(_Doc.Gakunen + 1) + "年 " + Convert.ToString(ku + 1) + "組   番";
                // The line is right-aligned by subtracting its measured width from the right edge
                // FX + pt[0], which leaves a 10-unit gap.
                sz = e.Graphics.MeasureString(str, fS20B);
                e.Graphics.DrawString(str, fS20M, Brushes.Black, FX + pt[0] - sz.Width - 10, FY[p] + (rowHeight2 - sz.Height) / 2);

                // 成績欄の見出し
                str = "教科";
                // Grade-table headings occupy the first two printColMax columns. Each string is
                // centred horizontally in that two-column span and vertically in its row, using
                // the (span - measured size) / 2 pattern that repeats throughout the method.
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 2 + (rowHeight - sz.Height) / 2);
                str = "科目";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 3 + (rowHeight - sz.Height) / 2);
                str = "単位";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 4 + (rowHeight - sz.Height) / 2);
                str = "1学期";
                sz = e.Graphics.MeasureString(str, fS35R);
                // Term labels appear twice: in rows 7–9 of the grade table, and in the first cell
                // of rows 16–18 in the attendance box. A term's values therefore go to row term +
                // 7 in the table and row term + 16 in the box.
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 7 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 16 + (rowHeight - sz.Height) / 2);
                // radKikanA decides whether the second grade row stands for the second term alone
                // or for the first two terms together. The absence counts drawn in that row below
                // follow the same switch.
                if (radKikanA.Checked)
                    str = "2学期";
                else
                    str = "1･2学期";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 8 + (rowHeight - sz.Height) / 2);
                str = "1･2学期";
                sz = e.Graphics.MeasureString(str, fS35R);
                // The attendance box's second-row label is fixed text and is not switched by
                // radKikanA.
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 17 + (rowHeight - sz.Height) / 2);
                str = "学年";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 9 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 18 + (rowHeight - sz.Height) / 2);

                // 出欠の記録の見出し
                str = "出";
                // Attendance headings are written one character per row, stacking vertical text in
                // rows 11–15 of each cell. Reading down the cells: cell 0 reads 出欠の記録, 1 授業日数, 2
                // 出停忌引等, 3 留学日数, 5 欠席日数, 6 出席日数, 7 遅刻 and 8 早退.
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 11 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 2 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 11 + (rowHeight - sz.Height) / 2);
                // Cell 4 holds the longer 出席すべき日数 as two vertical strips. 出席すべき is right-aligned
                // to the cell's midpoint, and 日数 starts at the midpoint in rows 14–15.
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 4 + (hWidth / 2 - sz.Width), FY[p] + rowHeight * 11 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 6 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 11 + (rowHeight - sz.Height) / 2);
                str = "欠";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 12 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 5 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 11 + (rowHeight - sz.Height) / 2);
                str = "の";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 13 + (rowHeight - sz.Height) / 2);
                str = "記";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 14 + (rowHeight - sz.Height) / 2);
                str = "録";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 15 + (rowHeight - sz.Height) / 2);
                str = "授";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 11 + (rowHeight - sz.Height) / 2);
                str = "業";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 12 + (rowHeight - sz.Height) / 2);
                str = "日";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 13 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 3 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 13 + (rowHeight - sz.Height) / 2);
                // Placed at the midpoint of cell 4, forming the right-hand strip of the 出席すべき日数
                // heading one row below its row-13 use elsewhere.
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 4 + hWidth / 2, FY[p] + rowHeight * 14 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 5 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 13 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 6 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 13 + (rowHeight - sz.Height) / 2);
                str = "数";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 14 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 3 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 14 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 4 + hWidth / 2, FY[p] + rowHeight * 15 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 5 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 14 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 6 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 14 + (rowHeight - sz.Height) / 2);
                str = "停";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 2 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 12 + (rowHeight - sz.Height) / 2);
                str = "忌";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 2 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 13 + (rowHeight - sz.Height) / 2);
                str = "引";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 2 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 14 + (rowHeight - sz.Height) / 2);
                str = "等";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 2 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 15 + (rowHeight - sz.Height) / 2);
                str = "留";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 3 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 11 + (rowHeight - sz.Height) / 2);
                str = "学";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 3 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 12 + (rowHeight - sz.Height) / 2);
                str = "席";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 4 + (hWidth / 2 - sz.Width), FY[p] + rowHeight * 12 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 5 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 12 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 6 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 12 + (rowHeight - sz.Height) / 2);
                str = "す";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 4 + (hWidth / 2 - sz.Width), FY[p] + rowHeight * 13 + (rowHeight - sz.Height) / 2);
                str = "べ";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 4 + (hWidth / 2 - sz.Width), FY[p] + rowHeight * 14 + (rowHeight - sz.Height) / 2);
                str = "き";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 4 + (hWidth / 2 - sz.Width), FY[p] + rowHeight * 15 + (rowHeight - sz.Height) / 2);
                str = "遅";
                sz = e.Graphics.MeasureString(str, fS35R);
                // 遅刻 and 早退 use rows 12 and 14, which spreads two characters over the tall heading
                // cell.
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 7 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 12 + (rowHeight - sz.Height) / 2);
                str = "刻";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 7 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 14 + (rowHeight - sz.Height) / 2);
                str = "早";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 8 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 12 + (rowHeight - sz.Height) / 2);
                str = "退";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 8 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 14 + (rowHeight - sz.Height) / 2);
                str = "備";
                sz = e.Graphics.MeasureString(str, fS35R);
                // 備考 is centred over cells 9–11 and 連絡 over cells 12–14; 担任検印 fills the single
                // cell 15.
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 9 + (hWidth * 3 - sz.Width) / 2, FY[p] + rowHeight * 12 + (rowHeight - sz.Height) / 2);
                str = "考";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 9 + (hWidth * 3 - sz.Width) / 2, FY[p] + rowHeight * 14 + (rowHeight - sz.Height) / 2);
                str = "連絡";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 12 + (hWidth * 3 - sz.Width) / 2, FY[p] + rowHeight * 11 + (rowHeight - sz.Height) / 2);
                str = "担任";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 15 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 12 + (rowHeight - sz.Height) / 2);
                str = "検印";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + hWidth * 15 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * 13 + (rowHeight - sz.Height) / 2);

                // 評定平均、順位、類型の見出し
                str = "評";
                sz = e.Graphics.MeasureString(str, fS35R);
                // The right end of the grade table holds three two-column blocks starting at
                // printColMax - 6, - 4 and - 2: 評定平均, 組順位 and 類型順位, written vertically in rows
                // 3–6.
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (printColMax - 6) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 3 + (rowHeight - sz.Height) / 2);
                str = "定";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (printColMax - 6) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 4 + (rowHeight - sz.Height) / 2);
                str = "平";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (printColMax - 6) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 5 + (rowHeight - sz.Height) / 2);
                str = "均";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (printColMax - 6) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 6 + (rowHeight - sz.Height) / 2);
                str = "組";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (printColMax - 4) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 4 + (rowHeight - sz.Height) / 2);
                str = "順";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (printColMax - 4) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 5 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (printColMax - 2) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 5 + (rowHeight - sz.Height) / 2);
                str = "位";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (printColMax - 4) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 6 + (rowHeight - sz.Height) / 2);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (printColMax - 2) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 6 + (rowHeight - sz.Height) / 2);
                str = "類";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (printColMax - 2) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 3 + (rowHeight - sz.Height) / 2);
                str = "型";
                sz = e.Graphics.MeasureString(str, fS35R);
                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (printColMax - 2) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 4 + (rowHeight - sz.Height) / 2);

                // Only a real student row gets data; a blank form keeps its headings and ruled
                // lines.
                if (rw < 45)
                {
                    int kamokuCnt, hyokaSum, jyunni, nichi, cnt;
                    bool kikan;
                    string comment;

                    // 学期ごとの評定平均、順位、出欠、備考
                    for (int term = 0; term < gk + 1; term++)
                    {
                        // The student's flat index is class × 45 + row, so class 2, row 4 becomes
                        // 94. kamokuCnt is the number of graded subjects _HyokaDoc counts for that
                        // term; a count of zero skips the average and both ranks, which also
                        // avoids dividing by zero.
                        kamokuCnt = _HyokaDoc.GetStudentGKamoku(ku * 45 + rw, term);
                        if (kamokuCnt > 0)
                        {
                            hyokaSum = _HyokaDoc.GetStudentGHyoka(ku * 45 + rw, term);
                            // The average is the grade sum divided by the subject count, to one
                            // decimal: 37 over 9 gives 4.111 and prints "4.1". PadLeft(3) only
                            // widens strings shorter than three characters.
                            str = string.Format("{0:0.0}", (double)hyokaSum / kamokuCnt).PadLeft(3);
                            sz = e.Graphics.MeasureString(str, fS35B);
                            e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + colWidth * (printColMax - 6) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * (term + 7) + (rowHeight - sz.Height) / 2);
                            // The class rank and the 類型 rank share row term + 7 with the average,
                            // each centred in its own two-column block.
                            jyunni = _HyokaDoc.GetKumiJyunni(ku * 45 + rw, term);
                            str = jyunni.ToString().PadLeft(3);
                            sz = e.Graphics.MeasureString(str, fS35B);
                            e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + colWidth * (printColMax - 4) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * (term + 7) + (rowHeight - sz.Height) / 2);
                            jyunni = _HyokaDoc.GetRuikeiJyunni(ku * 45 + rw, term);
                            str = jyunni.ToString().PadLeft(3);
                            sz = e.Graphics.MeasureString(str, fS35B);
                            e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + colWidth * (printColMax - 2) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * (term + 7) + (rowHeight - sz.Height) / 2);
                        }

                        // The kikan flag follows radKikanA for the first two terms but is forced
                        // false for term 2, the whole-year row.
                        kikan = radKikanA.Checked;
                        if (term == 2)
                            kikan = false;
                        // Category 0 is the lesson-day total. A result of zero or less leaves that
                        // term's attendance row blank, including the derived counts.
                        nichi = _Doc.GetHomeNichiAll(ku, rw, term, 0, kikan);
                        if (nichi > 0)
                        {
                            str = nichi.ToString().PadLeft(3);
                            sz = e.Graphics.MeasureString(str, fS35B);
                            e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + hWidth * 1 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 16) + (rowHeight - sz.Height) / 2);
                            // Categories 1 and 2 go into cells 2 and 3 and are subtracted from the
                            // lesson days, giving the required days drawn in cell 4. For example,
                            // 70 days minus 2 and 0 leaves 68.
                            cnt = _Doc.GetHomeNichiAll(ku, rw, term, 1, kikan);
                            nichi -= cnt;
                            str = cnt.ToString().PadLeft(3);
                            sz = e.Graphics.MeasureString(str, fS35B);
                            e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + hWidth * 2 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 16) + (rowHeight - sz.Height) / 2);
                            cnt = _Doc.GetHomeNichiAll(ku, rw, term, 2, kikan);
                            nichi -= cnt;
                            str = cnt.ToString().PadLeft(3);
                            sz = e.Graphics.MeasureString(str, fS35B);
                            e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + hWidth * 3 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 16) + (rowHeight - sz.Height) / 2);
                            str = nichi.ToString().PadLeft(3);
                            sz = e.Graphics.MeasureString(str, fS35B);
                            e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + hWidth * 4 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 16) + (rowHeight - sz.Height) / 2);
                            // Category 3 goes into cell 5 and is subtracted next, so cell 6 shows
                            // the required days minus this count: 68 minus 3 prints 65. nichi is
                            // reused for both derived values, so the draw of cell 4 must stay
                            // before this subtraction.
                            cnt = _Doc.GetHomeNichiAll(ku, rw, term, 3, kikan);
                            nichi -= cnt;
                            str = cnt.ToString().PadLeft(3);
                            sz = e.Graphics.MeasureString(str, fS35B);
                            e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + hWidth * 5 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 16) + (rowHeight - sz.Height) / 2);
                            str = nichi.ToString().PadLeft(3);
                            sz = e.Graphics.MeasureString(str, fS35B);
                            e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + hWidth * 6 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 16) + (rowHeight - sz.Height) / 2);
                            // Categories 4 and 5 fill cells 7 and 8 and do not change nichi.
                            cnt = _Doc.GetHomeNichiAll(ku, rw, term, 4, kikan);
                            str = cnt.ToString().PadLeft(3);
                            sz = e.Graphics.MeasureString(str, fS35B);
                            e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + hWidth * 7 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 16) + (rowHeight - sz.Height) / 2);
                            cnt = _Doc.GetHomeNichiAll(ku, rw, term, 5, kikan);
                            str = cnt.ToString().PadLeft(3);
                            sz = e.Graphics.MeasureString(str, fS35B);
                            e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + hWidth * 8 + (hWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 16) + (rowHeight - sz.Height) / 2);
                        }

                        // The type-0 comment for the term is left-aligned at the start of the
                        // remarks area (cell 9) on that term's attendance row. It is drawn from a
                        // point, so it is not wrapped.
                        str = _Doc.GetComment(ku, rw, term, 0);
                        sz = e.Graphics.MeasureString(str, fS35M);
                        e.Graphics.DrawString(str, fS35M, Brushes.Black, FX + hWidth * 9, FY[p] + rowHeight * (term + 16) + (rowHeight - sz.Height) / 2);
                    }

                    // 科目ごとの評定、欠課
                    int col = 0;
                    // col counts printed subject slots. Slot n uses printColMax columns 2n + 2
                    // (grade) and 2n + 3 (absences), after the two heading columns, so slot 0
                    // starts at column 2.
                    bool first;
                    int kiso, kekka;
                    // Subjects are walked in kyoka, kamoku, abc order. A kamoku is printed only
                    // when _ChkKamoku marks it, and each abc part only when the class has a
                    // positive unit count for it; each printed part takes one slot.
                    for (int kyoka = 0; kyoka < _Doc._MaxKyoka; kyoka++)
                    {
                        // first marks the first printed part of each kyoka, so the kyoka name and
                        // its thick divider are drawn once per kyoka.
                        first = true;
                        for (int kamoku = 0; kamoku < _Doc._MaxKamoku; kamoku++)
                        {
                            if (!_ChkKamoku[kyoka, kamoku])
                                continue;
                            for (int abc = 0; abc < _Doc._MaxAbc; abc++)
                            {
                                if (_Doc.GetKamokuTanni(kyoka, kamoku, ku, abc) <= 0)
                                    continue;

                                // The -1 and -2 offsets match the shift applied to the ruled grid
                                // at the end, so these dividers meet the frame lines.
                                e.Graphics.DrawLine(pn1, FX - 1 + colWidth * (col * 2 + 3), FY[p] - 2 + rowHeight * 5, FX - 1 + colWidth * (col * 2 + 3), FY[p] - 2 + rowHeight * 10);
                                if (first)
                                {
                                    // A thick divider from row 2 opens a new kyoka block, and its
                                    // name is centred over this slot in row 2.
                                    e.Graphics.DrawLine(pn3, FX - 1 + colWidth * (col * 2 + 2), FY[p] - 2 + rowHeight * 2, FX - 1 + colWidth * (col * 2 + 2), FY[p] - 2 + rowHeight * 10);
                                    str = _Doc.GetKyokaName(kyoka, false);
                                    sz = e.Graphics.MeasureString(str, fS35R);
                                    e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 2 + (rowHeight - sz.Height) / 2);
                                    first = false;
                                }
                                else if (abc < 1)
                                {
                                    // A new kamoku inside the same kyoka gets a thin divider
                                    // starting at row 3, which leaves the kyoka-name cell merged
                                    // across its kamoku.
                                    e.Graphics.DrawLine(pn2, FX - 1 + colWidth * (col * 2 + 2), FY[p] - 2 + rowHeight * 3, FX - 1 + colWidth * (col * 2 + 2), FY[p] - 2 + rowHeight * 10);
                                }
                                else
                                {
                                    // A later abc part of the same kamoku is divided only from row
                                    // 4, so it shares the kamoku-name row with the earlier parts.
                                    e.Graphics.DrawLine(pn2, FX - 1 + colWidth * (col * 2 + 2), FY[p] - 2 + rowHeight * 4, FX - 1 + colWidth * (col * 2 + 2), FY[p] - 2 + rowHeight * 10);
                                }

                                // Before the whole-year setting, each part shows its own name in
                                // row 3 and its own unit count in row 4.
                                if (gk < 2)
                                {
                                    str = _Doc.GetKamokuName(kyoka, kamoku, abc);
                                    sz = e.Graphics.MeasureString(str, fS35R);
                                    e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 3 + (rowHeight - sz.Height) / 2);
                                    str = Convert.ToString(_Doc.GetKamokuTanni(kyoka, kamoku, ku, abc));
                                    sz = e.Graphics.MeasureString(str, fS35R);
                                    e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 4 + (rowHeight - sz.Height) / 2);
                                }
                                else
                                {
                                    // In whole-year mode, abc parts after the first show "-" in
                                    // both cells of row 9. Their part name goes into the units row
                                    // instead of a unit count.
                                    if (abc > 0)
                                    {
                                        str = "-";
                                        sz = e.Graphics.MeasureString(str, fS35R);
                                        e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * 9 + (rowHeight - sz.Height) / 2);
                                        e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 3) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * 9 + (rowHeight - sz.Height) / 2);
                                        str = _Doc.GetKamokuName(kyoka, kamoku, abc);
                                    }
                                    else
                                    {
                                        // The first part carries the kamoku name without abc and
                                        // the kamoku's total unit count for the class.
                                        str = _Doc.GetKamokuName(kyoka, kamoku);
                                        sz = e.Graphics.MeasureString(str, fS35R);
                                        e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 3 + (rowHeight - sz.Height) / 2);
                                        str = Convert.ToString(_Doc.GetKamokuTanni(kyoka, kamoku, ku));
                                    }
                                    // This draw is shared by both branches above and puts
                                    // whichever string they chose into units row 4.
                                    sz = e.Graphics.MeasureString(str, fS35R);
                                    e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 4 + (rowHeight - sz.Height) / 2);
                                }

                                // Every slot labels its left column 評定 and its right column 欠課
                                // across rows 5–6.
                                str = "評";
                                sz = e.Graphics.MeasureString(str, fS35R);
                                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * 5 + (rowHeight - sz.Height) / 2);
                                str = "定";
                                sz = e.Graphics.MeasureString(str, fS35R);
                                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * 6 + (rowHeight - sz.Height) / 2);
                                str = "欠";
                                sz = e.Graphics.MeasureString(str, fS35R);
                                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 3) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * 5 + (rowHeight - sz.Height) / 2);
                                str = "課";
                                sz = e.Graphics.MeasureString(str, fS35R);
                                e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 3) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * 6 + (rowHeight - sz.Height) / 2);

                                // Each selected term fills row term + 7. Terms 0 and 1 are printed
                                // for every part, while later terms are printed only once per
                                // kamoku, through the abc = 0 branch.
                                for (int term = 0; term <= gk; term++)
                                {
                                    if (term < 2)
                                    {
                                        // A term is skipped for this part when GetKumiGNin reports
                                        // no students for the class.
                                        if (_HyokaDoc.GetKumiGNin(kyoka, kamoku, abc, ku, term) > 0)
                                        {
                                            // kiso decides what the cell shows. A value of 1
                                            // prints the numeric grade as a full-width digit; 10
                                            // stays as two half-width digits and out-of-range
                                            // grades print "-". Values 2–5 print a one-character
                                            // status, 0 and 9 leave the cell blank, and any other
                                            // code prints "-".
                                            kiso = _Doc.GetKamokuHyokaKiso(kyoka, kamoku, abc, term, ku, rw);
                                            switch (kiso)
                                            {
                                                case 0: str = ""; break;
                                                case 1:
                                                    switch (_Doc.GetKamokuHyoka(kyoka, kamoku, abc, term, ku * 45 + rw))
                                                    {
                                                        case 1: str = "１"; break;
                                                        case 2: str = "２"; break;
                                                        case 3: str = "３"; break;
                                                        case 4: str = "４"; break;
                                                        case 5: str = "５"; break;
                                                        case 6: str = "６"; break;
                                                        case 7: str = "７"; break;
                                                        case 8: str = "８"; break;
                                                        case 9: str = "９"; break;
                                                        case 10: str = "10"; break;
                                                        default: str = "-"; break;
                                                    }
                                                    break;
                                                case 2: str = "保"; break;
                                                case 3: str = "休"; break;
                                                case 4: str = "退"; break;
                                                case 5: str = "転"; break;
                                                case 9: str = ""; break;
                                                default: str = "-"; break;
                                            }
                                            // Grades are drawn in the bold body font, centred in
                                            // the slot's left column.
                                            sz = e.Graphics.MeasureString(str, fS35B);
                                            e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 7) + (rowHeight - sz.Height) / 2);

                                            // Absences for term 0 come from period 0. For term 1,
                                            // radKikanA takes period 1 alone; otherwise periods 0
                                            // and 1 are summed, matching that row's 2学期 or 1･2学期
                                            // label.
                                            kekka = 0;
                                            if (term == 0)
                                            {
                                                kekka = _Doc.GetKamokuKekka(kyoka, kamoku, 0, ku * 45 + rw, abc);
                                            }
                                            else if (radKikanA.Checked)
                                            {
                                                kekka = _Doc.GetKamokuKekka(kyoka, kamoku, 1, ku * 45 + rw, abc);
                                            }
                                            else
                                            {
                                                for (int t = 0; t <= term; t++)
                                                    kekka += _Doc.GetKamokuKekka(kyoka, kamoku, t, ku * 45 + rw, abc);
                                            }
                                            // A zero total leaves the cell empty. The small font
                                            // sits low in the row because it uses five sixths of
                                            // the free height instead of half.
                                            str = kekka > 0 ? kekka.ToString() : "";
                                            sz = e.Graphics.MeasureString(str, fS40R);
                                            e.Graphics.DrawString(str, fS40R, Brushes.Black, FX + colWidth * (col * 2 + 3) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 7) + (rowHeight - sz.Height) * 5 / 6);
                                        }
                                    }
                                    else if (abc < 1 && _HyokaDoc.GetKumiGNin(kyoka, kamoku, 0, ku, term) > 0)
                                    {
                                        // In the whole-year row the kiso and grade lookups use abc
                                        // 0, standing for the kamoku as a whole.
                                        kiso = _Doc.GetKamokuHyokaKiso(kyoka, kamoku, 0, term, ku, rw);
                                        switch (kiso)
                                        {
                                            case 0: str = ""; break;
                                            case 1:
                                                switch (_Doc.GetKamokuHyoka(kyoka, kamoku, 0, term, ku * 45 + rw))
                                                {
                                                    case 1: str = "１"; break;
                                                    case 2: str = "２"; break;
                                                    case 3: str = "３"; break;
                                                    case 4: str = "４"; break;
                                                    case 5: str = "５"; break;
                                                    case 6: str = "６"; break;
                                                    case 7: str = "７"; break;
                                                    case 8: str = "８"; break;
                                                    case 9: str = "９"; break;
                                                    case 10: str = "10"; break;
                                                    default: str = "-"; break;
                                                }
                                                break;
                                            case 2: str = "保"; break;
                                            case 3: str = "休"; break;
                                            case 4: str = "退"; break;
                                            case 5: str = "転"; break;
                                            case 9: str = ""; break;
                                            default: str = "-"; break;
                                        }
                                        sz = e.Graphics.MeasureString(str, fS35B);
                                        e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 7) + (rowHeight - sz.Height) / 2);

                                        kekka = 0;
                                        // Whole-year absences are always the sum of periods 0
                                        // through term, taken from the kamoku-level overload
                                        // without abc.
                                        for (int t = 0; t <= term; t++)
                                            kekka += _Doc.GetKamokuKekka(kyoka, kamoku, t, ku * 45 + rw);
                                        str = kekka > 0 ? kekka.ToString() : "";
                                        sz = e.Graphics.MeasureString(str, fS40R);
                                        e.Graphics.DrawString(str, fS40R, Brushes.Black, FX + colWidth * (col * 2 + 3) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 7) + (rowHeight - sz.Height) * 5 / 6);
                                    }
                                }
                                // col advances only after a part is drawn, so unchecked kamoku and
                                // zero-unit parts leave no empty slot.
                                col++;
                            }
                        }
                    }

                    // 総合
                    if (checkBox100.Checked && _Doc.GetSogoTanni(ku) > 0)
                    {
                        // The 総合 block takes the slot right after the last subject and repeats a
                        // subject's dividers, offsets and 評定/欠課 labels.
                        e.Graphics.DrawLine(pn1, FX + colWidth * (col * 2 + 3) - 1, FY[p] + rowHeight * 5 - 2, FX + colWidth * (col * 2 + 3) - 1, FY[p] + rowHeight * 10 - 2);
                        e.Graphics.DrawLine(pn3, FX + colWidth * (col * 2 + 2) - 1, FY[p] + rowHeight * 2 - 2, FX + colWidth * (col * 2 + 2) - 1, FY[p] + rowHeight * 10 - 2);
                        str = "総合";
                        sz = e.Graphics.MeasureString(str, fS35R);
                        e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 2 + (rowHeight - sz.Height) / 2);
                        // 総合 is written in both the kyoka row and the kamoku row, because this
                        // block has no separate subject name.
                        e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 3 + (rowHeight - sz.Height) / 2);
                        str = _Doc.GetSogoTanni(ku).ToString();
                        sz = e.Graphics.MeasureString(str, fS35R);
                        e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth * 2 - sz.Width) / 2, FY[p] + rowHeight * 4 + (rowHeight - sz.Height) / 2);
                        str = "評";
                        sz = e.Graphics.MeasureString(str, fS35R);
                        e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * 5 + (rowHeight - sz.Height) / 2);
                        str = "定";
                        sz = e.Graphics.MeasureString(str, fS35R);
                        e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * 6 + (rowHeight - sz.Height) / 2);
                        str = "欠";
                        sz = e.Graphics.MeasureString(str, fS35R);
                        e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 3) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * 5 + (rowHeight - sz.Height) / 2);
                        str = "課";
                        sz = e.Graphics.MeasureString(str, fS35R);
                        e.Graphics.DrawString(str, fS35R, Brushes.Black, FX + colWidth * (col * 2 + 3) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * 6 + (rowHeight - sz.Height) / 2);

                        for (int term = 0; term <= gk; term++)
                        {
                            // Uses the same kiso codes as subject grades, except that kiso 1 maps
                            // grades 1–5 to ×, ▲, △, ○ and ◎. Any other grade shows "-".
                            kiso = _Doc.GetSogoHyokaKiso(ku, rw, term);
                            switch (kiso)
                            {
                                case 0: str = ""; break;
                                case 1:
                                    switch (_Doc.GetSogoHyoka(ku, rw, term))
                                    {
                                        case 1: str = "×"; break;
                                        case 2: str = "▲"; break;
                                        case 3: str = "△"; break;
                                        case 4: str = "○"; break;
                                        case 5: str = "◎"; break;
                                        default: str = "-"; break;
                                    }
                                    break;
                                case 2: str = "保"; break;
                                case 3: str = "休"; break;
                                case 4: str = "退"; break;
                                case 5: str = "転"; break;
                                case 9: str = ""; break;
                                default: str = "-"; break;
                            }
                            sz = e.Graphics.MeasureString(str, fS35B);
                            e.Graphics.DrawString(str, fS35B, Brushes.Black, FX + colWidth * (col * 2 + 2) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 7) + (rowHeight - sz.Height) / 2);

                            // Absence totals follow the subject rule: term 0 on its own; term 1 on
                            // its own or cumulative, depending on radKikanA; and later terms
                            // cumulative from period 0.
                            kekka = 0;
                            switch (term)
                            {
                                case 0:
                                    kekka = _Doc.GetSogoKekka(ku, rw, term);
                                    break;
                                case 1:
                                    if (radKikanA.Checked)
                                    {
                                        kekka = _Doc.GetSogoKekka(ku, rw, term);
                                    }
                                    else
                                    {
                                        for (int t = 0; t <= term; t++)
                                            kekka += _Doc.GetSogoKekka(ku, rw, t);
                                    }
                                    break;
                                default:
                                    for (int t = 0; t <= term; t++)
                                        kekka += _Doc.GetSogoKekka(ku, rw, t);
                                    break;
                            }
                            // Zero absences draw nothing in the cell.
                            if (kekka > 0)
                            {
                                str = kekka.ToString();
                                sz = e.Graphics.MeasureString(str, fS40R);
                                e.Graphics.DrawString(str, fS40R, Brushes.Black, FX + colWidth * (col * 2 + 3) + (colWidth - sz.Width) / 2, FY[p] + rowHeight * (term + 7) + (rowHeight - sz.Height) * 5 / 6);
                            }
                        }
                    }

                    // 連絡欄
                    comment = _Doc.GetComment(ku, rw, gk, 1);
                    // The contact comment is the type-1 comment for the selected term gk, printed
                    // once rather than per term; an empty string leaves the box blank.
                    if (comment.Length > 0)
                    {
                        int chars, lines;
                        StringFormat sf = new StringFormat();
                        // The text box covers cells 12–14 across rows 12–18, under the 連絡 heading.
                        RectangleF rect = new RectangleF(FX + hWidth * 12, FY[p] + rowHeight * 12, hWidth * 3, rowHeight * 7);
                        SizeF area = new SizeF(hWidth * 3, rowHeight * 7);
                        sf.Trimming = StringTrimming.Character;
                        // MeasureString with the box size reports how many characters fit under
                        // character trimming. Only that prefix is drawn, so long text is cut at
                        // the box instead of running past it.
                        e.Graphics.MeasureString(comment, fS35M, area, sf, out chars, out lines);
                        str = comment.Substring(0, chars);
                        e.Graphics.DrawString(str, fS35M, Brushes.Black, rect, sf);
                        // The StringFormat is disposed as soon as the comment is drawn.
                        sf.Dispose();
                    }
                }

                // 罫線
                FX--;
                FY[0] -= 2;
                FY[1] -= 2;
                // Two thick frames span the full width: rows 2–10 for the grade table and rows
                // 11–19 for the attendance box.
                e.Graphics.DrawRectangle(pn3, FX, FY[p] + rowHeight * 2, colWidth * printColMax, rowHeight * 8);
                e.Graphics.DrawRectangle(pn3, FX, FY[p] + rowHeight * 11, colWidth * printColMax, rowHeight * 8);
                // A thin divider inside the rank area separates the class rank from the 類型 rank.
                e.Graphics.DrawLine(pn2, FX + colWidth * (printColMax - 2), FY[p] + rowHeight * 2, FX + colWidth * (printColMax - 2), FY[p] + rowHeight * 10);
                // A vertical at cell 15 separates the contact area from the seal column. The
                // horizontal at row 12 closes the 連絡 heading cell, and the one at row 15 splits
                // the seal column into a heading and a stamp space.
                e.Graphics.DrawLine(pn2, FX + hWidth * 15, FY[p] + rowHeight * 11, FX + hWidth * 15, FY[p] + rowHeight * 19);
                e.Graphics.DrawLine(pn2, FX + hWidth * 12, FY[p] + rowHeight * 12, FX + hWidth * 15, FY[p] + rowHeight * 12);
                e.Graphics.DrawLine(pn2, FX + hWidth * 15, FY[p] + rowHeight * 15, FX + colWidth * printColMax, FY[p] + rowHeight * 15);
                for (int i = 0; i < 2; i++)
                {
                    // Thick verticals at printColMax - 6 and - 4 bound the average and class-rank
                    // blocks. Thick verticals at cells 1 and 12 set off the row labels and the
                    // contact area in the attendance box.
                    e.Graphics.DrawLine(pn3, FX + colWidth * (printColMax + i * 2 - 6), FY[p] + rowHeight * 2, FX + colWidth * (printColMax + i * 2 - 6), FY[p] + rowHeight * 10);
                    e.Graphics.DrawLine(pn3, FX + hWidth * (i * 11 + 1), FY[p] + rowHeight * 11, FX + hWidth * (i * 11 + 1), FY[p] + rowHeight * 19);
                }
                for (int i = 0; i < 8; i++)
                {
                    // Thin verticals at cells 2 through 9 separate the attendance counts and mark
                    // where the remarks area starts.
                    e.Graphics.DrawLine(pn2, FX + hWidth * (i + 2), FY[p] + rowHeight * 11, FX + hWidth * (i + 2), FY[p] + rowHeight * 19);
                }
                for (int i = 0; i < 3; i++)
                {
                    // Rows 3–5 stop at the average block so the vertical rank headings stay
                    // unbroken, and there is no rule at row 6, so rows 5–6 form a single label
                    // cell. Rows 7–9 cross the whole table between term rows, and rows 16–18 stop
                    // at cell 12 before the contact area.
                    e.Graphics.DrawLine(pn2, FX, FY[p] + rowHeight * (i + 3), FX + colWidth * (printColMax - 6), FY[p] + rowHeight * (i + 3));
                    e.Graphics.DrawLine(pn2, FX, FY[p] + rowHeight * (i + 7), FX + colWidth * printColMax, FY[p] + rowHeight * (i + 7));
                    e.Graphics.DrawLine(pn2, FX, FY[p] + rowHeight * (i + 16), FX + hWidth * 12, FY[p] + rowHeight * (i + 16));
                }
                // Restores the origin shifted before the ruled lines were drawn.
                FX++;
                FY[0] += 2;
                FY[1] += 2;
            }
            // Fonts and pens are released after both halves have been drawn, because the two forms
            // share them.
            fS20B.Dispose();
            fS35R.Dispose();
            fS20M.Dispose();
            fS35B.Dispose();
            fS40R.Dispose();
            fS35M.Dispose();
            pn3.Dispose();
            pn2.Dispose();
            pn1.Dispose();
        }
    }
}
