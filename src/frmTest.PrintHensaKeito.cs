/*
 * Draws printed pages for the test form straight onto a PrintPageEventArgs Graphics: one page of
 * per-subject deviation scores for the class chosen in cboKumi, and sheets of per-student slips
 * printed three or two to a page. Each method divides the margin box into a grid of cells and
 * centers each string in its cell by subtracting the MeasureString size from the cell size and
 * halving the rest. Data comes from _Doc and _TestDoc, subject weights and on/off flags come from
 * the flxHijyu grid, and options come from the combo boxes and radio buttons. The slip methods
 * read _PrintPageNow as the first seat on the sheet and pass per-slip offsets to OnPrintKohyo,
 * OnPrintKeito and OnPrintGraph.
 */
using GatenLibrary7;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace ObraVio
{
    public partial class frmTest : Form
    {
        #region 偏差値一覧・成績個表(志望系統)の印刷
        /// <summary>
        /// Draws the whole deviation-score list for one class on one page. The approval strip is in
        /// rows 0–1, subject headers in rows 2–4, 45 student rows in rows 5–49, class and group
        /// summary rows in 50–56, and a note and timestamp in row 57. Subject columns start at
        /// column 3, and the last five columns hold the total, the average and two ranks. All text
        /// is written first, and all ruled lines are drawn at the end.
        /// </summary>
        private void OnTestPrintHensa(PrintPageEventArgs e)
        {
            float width = e.MarginBounds.Width;
            float height = e.MarginBounds.Height;
            float originX = e.MarginBounds.Left;
            float originY = e.MarginBounds.Top;
            // The page is _PrintColMax columns by 58 rows. Stamp boxes use a separate unit of one
            // fortieth of the width, so they do not line up with the data columns.
            float cellwidth = width / _PrintColMax;
            float cellheight = height / 58;
            float stampwidth = width / 40;
            // kumi is the zero-based class index. It also picks the student block, because a
            // student's id is kumi * 45 + seat.
            int kumi = cboKumi.SelectedIndex;

            // printKyoto widens the middle approval box: it holds one stamp column when radPrintKyoto1
            // is checked and two otherwise. It shifts the x positions of the later boxes and sets
            // the border widths at the end.
            int printKyoto = 2;
            if (radPrintKyoto1.Checked)
            {
                printKyoto = 1;
            }

            // printGakushu 0 leaves out the two-column grade-head box; the border widths at the end add
            // printGakushu * 2 columns to match.
            int printGakushu = 1;
            if (radPrintGakushu0.Checked)
            {
                printGakushu = 0;
            }

            // Each font size is the smaller of a row-based and a column-based limit, so text fits
            // whichever cell dimension is tighter. For example, with cellheight 12 and cellwidth
            // 30, tfont is min(13.2, 10) = 10. All four fonts are disposed once the text is drawn
            // and before the rules.
            Font tfont = new Font("游明朝", Math.Min(cellheight * 1.1f, cellwidth / 3f), FontStyle.Bold);
            Font sfont = new Font("メイリオ", Math.Min(cellheight * 0.7f, cellwidth / 4.5f), FontStyle.Regular);
            Font kfont = new Font(_Doc.GetFontName(), Math.Min(cellheight * 0.7f, cellwidth / 4.5f), FontStyle.Regular);
            Font mfont = new Font("游明朝", Math.Min(cellheight * 0.5f, cellwidth / 6f), FontStyle.Regular);
            string str = _Doc.GetTestName(cboTest.SelectedIndex, true) + "偏差値一覧";
            // The title is centered across the full width within the top two rows.
            float x = originX + (width - e.Graphics.MeasureString(str, tfont).Width) / 2;
            float y = originY + (cellheight * 2 - e.Graphics.MeasureString(str, tfont).Height) / 2;

            //タイトルの出力
            e.Graphics.DrawString(str, tfont, Brushes.Black, x, y);
            //校長
            str = "校長";
            // Approval headings sit in stamp-width cells: 校長 in the first cell across both rows,
            // 教頭 in the third.
            x = originX + (stampwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + (cellheight * 2 - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            //教頭
            str = "教頭";
            x = originX + stampwidth * 2 + (stampwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + (cellheight * 2 - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            //教務
            str = "教務";
            // The heading for the first of the printKyoto stamp columns starts at column 3 of the
            // approval strip.
            x = originX + stampwidth * (3 + printKyoto) + (stampwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            //主任
            str = "主任";
            // 主任 keeps the x of 教務 and moves to the second row, giving the two-line heading 教務 /
            // 主任.
            y = originY + cellheight + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            // str still holds 主任 here, so the lower line of the grade-head box is drawn first and
            // 学年 goes above it. This puts 学年 / 主任 two stamp cells after 教務.
            if (printGakushu > 0)
            {
                //学年主任
                x = originX + stampwidth * (5 + printKyoto) + (stampwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
                y = originY + cellheight + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                str = "学年";
                y = originY + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            }
            //担任
            str = "担任";
            // The right box starts seven stamp widths before the right margin. Its first cell
            // holds 担任 over 氏名, and its last cell holds 印 centered across both rows.
            x = originX + width - stampwidth * 7 + (stampwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            str = "氏名";
            y = originY + cellheight + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            //印
            str = "印";
            x = originX + width - stampwidth + (stampwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + (cellheight * 2 - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            //クラス
            str = Convert.ToString(_Doc.Gakunen + 1) + "年" + Convert.ToString(kumi + 1) + "組";
            x = originX + (cellwidth * 3 - e.Graphics.MeasureString(str, tfont).Width) / 2;
            y = originY + cellheight * 3 + (cellheight * 2 - e.Graphics.MeasureString(str, tfont).Height) / 2;
            e.Graphics.DrawString(str, tfont, Brushes.Black, x, y);
            str = "合計";
            // Column 1 holds the summary block labels: 合計 at row 50, 組 at row 52, and 講座 or 類型 at
            // row 55.
            x = originX + cellwidth + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + cellheight * 50 + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);

            // str is still 合計 here and is now drawn as the header of the student total column.
            // That column starts five columns from the right and is one and a half columns wide.
            x = originX + cellwidth * (_PrintColMax - 5) + (cellwidth * 1.5f - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + cellheight * 3 + (cellheight * 2 - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            str = "平均";
            x = originX + cellwidth * (_PrintColMax - 3.5f) + (cellwidth * 1.5f - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + cellheight * 3 + (cellheight * 2 - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            str = "類型";
            // 類型 labels the last column in row 4, under the shared 順位 header.
            x = originX + cellwidth * (_PrintColMax - 1) + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + cellheight * 4 + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            // Outside koza mode, str keeps 類型 from the previous heading, so the second summary
            // block is labelled 類型 instead of 講座. The same cboKoza test later picks the group id
            // used for the group averages.
            if (cboKoza.SelectedIndex == 0)
            {
                str = "講座";
            }
            x = originX + cellwidth + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + cellheight * 55 + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            str = "順位";
            x = originX + cellwidth * (_PrintColMax - 2) + (cellwidth * 2 - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + cellheight * 3 + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            // 組 labels both the class summary block in column 1 and the class rank column under
            // 順位.
            str = "組";
            x = originX + cellwidth + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + cellheight * 52 + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            x = originX + cellwidth * (_PrintColMax - 2) + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + cellheight * 4 + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            str = "人数";
            x = originX + cellwidth * (_PrintColMax - 2) + (cellwidth * 2 - e.Graphics.MeasureString(str, sfont).Width) / 2;
            y = originY + cellheight * 50 + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);

            // Labels two three-row blocks: rows 51–53 for the class and rows 54–56 for the koza or
            // 類型 group. Each block has a row for 男, 女 and 全, matching gtype 0, gtype 1 and index 2
            // of the total arrays. For example, n = 1 puts 男 at 58 + 3 − 7 = row 54.
            for (int n = 0; n < 2; n++)
            {
                str = "男";
                x = originX + cellwidth * 2 + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
                y = originY + cellheight * (58 + n * 3 - 7) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                str = "女";
                y = originY + cellheight * (58 + n * 3 - 6) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                str = "全";
                y = originY + cellheight * (58 + n * 3 - 5) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            }

            str = "注意:欠席は見込み点のため、偏差値がありません。";
            // This note is left-aligned in the bottom row, and the timestamp is later
            // right-aligned on the same row.
            x = originX;
            y = originY + cellheight * 57 + (cellheight - e.Graphics.MeasureString(str, mfont).Height) / 2;
            e.Graphics.DrawString(str, mfont, Brushes.Black, x, y);

            // ncol counts the subject columns placed so far. The p arrays total class counts and
            // deviation sums, and the k arrays total koza or 類型 group ones. Indices 0 and 1 follow
            // gtype and index 2 covers everyone; these totals feed the averages in the right-hand
            // columns.
            int ncol = 0;
            int[] pnin = new int[3];
            double[] phensa = new double[3];
            int[] knin = new int[3];
            double[] khensa = new double[3];

            // Walks every 教科/科目/abc slot in a fixed order, so columns appear in that order. A
            // slot's flxHijyu row is nkyoka * _MaxKamoku + nkamoku + 1, and each abc level owns
            // three columns starting at nabc * 3 + 2. For example, with _MaxKamoku 5, the slot
            // nkyoka 1, nkamoku 2, nabc 1 uses row 8, flag column 5 and weight column 7.
            for (int nkyoka = 0; nkyoka < _Doc._MaxKyoka; nkyoka++)
            {
                for (int nkamoku = 0; nkamoku < _Doc._MaxKamoku; nkamoku++)
                {
                    for (int nabc = 0; nabc < _Doc._MaxAbc; nabc++)
                    {
                        // A slot gets a column only when its flag cell is checked and the class
                        // has a positive count for it.
                        if ((bool)flxHijyu[(nkyoka * _Doc._MaxKamoku) + nkamoku + 1, (nabc * 3) + 2])
                        {
                            if (_TestDoc.GetKumiGNin(nkyoka, nkamoku, nabc, kumi) > 0)
                            {
                                //配点の取得
                                str = flxHijyu[(nkyoka * _Doc._MaxKamoku) + nkamoku + 1, (nabc * 3) + 4].ToString() + "%";
                                // The weight from the grid is shown with a percent sign in row 2,
                                // in mfont.
                                x = originX + cellwidth * (ncol + 3) + (cellwidth - e.Graphics.MeasureString(str, mfont).Width) / 2;
                                y = originY + cellheight * 2 + (cellheight - e.Graphics.MeasureString(str, mfont).Height) / 2;
                                e.Graphics.DrawString(str, mfont, Brushes.Black, x, y);
                                // Test indices 15 to 29 inclusive take the 進路 name for the slot
                                // and fall back to the normal subject name when that name is
                                // empty. Every other index uses the subject name directly.
                                if (cboTest.SelectedIndex < 15 || 29 < cboTest.SelectedIndex)
                                {
                                    //科目の取得
                                    str = _Doc.GetKamokuName(nkyoka, nkamoku, nabc);
                                }
                                else
                                {
                                    //進路自己評価科目の取得
                                    str = _Doc.GetShinroName(nkyoka, nkamoku, nabc);
                                    if (str.Length == 0)
                                    {
                                        str = _Doc.GetKamokuName(nkyoka, nkamoku, nabc);
                                    }
                                }

                                x = originX + cellwidth * (ncol + 3) + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
                                y = originY + cellheight * 3 + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                                e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                                //単位の取得
                                if (nabc > 0)
                                {
                                    // Units in row 4: any abc level above zero, or level zero when
                                    // level one is also checked, reads the units for that level. A
                                    // level-zero slot with no checked level one uses the
                                    // subject-wide overload without nabc.
                                    str = Convert.ToString(_Doc.GetKamokuTanni(nkyoka, nkamoku, kumi, nabc));
                                }
                                else if ((bool)flxHijyu[(nkyoka * _Doc._MaxKamoku) + nkamoku + 1, ((nabc + 1) * 3) + 2])
                                {
                                    str = Convert.ToString(_Doc.GetKamokuTanni(nkyoka, nkamoku, kumi, nabc));
                                }
                                else
                                {
                                    str = Convert.ToString(_Doc.GetKamokuTanni(nkyoka, nkamoku, kumi));
                                }

                                x = originX + cellwidth * (ncol + 3) + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
                                y = originY + cellheight * 4 + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                                e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);

                                // Per-student and average cells are filled only when GetKumiRNin
                                // is positive. Otherwise the column keeps its headers and stays
                                // blank below them.
                                if (_TestDoc.GetKumiRNin(nkyoka, nkamoku, nabc, kumi) > 0)
                                {
                                    // gtype 0 and 1 map to the 男 and 女 rows. GetKumiGHensa and
                                    // GetKozaGHensa are treated as sums here: each is divided by
                                    // its matching count before printing and also added,
                                    // undivided, to the running totals.
                                    for (int gtype = 0; gtype < 2; gtype++)
                                    {
                                        //組別平均点の出力
                                        int gnin = _TestDoc.GetKumiGNin(nkyoka, nkamoku, nabc, kumi, gtype);
                                        if (gnin > 0)
                                        {
                                            double ghensa = _TestDoc.GetKumiGHensa(nkyoka, nkamoku, nabc, kumi, gtype);
                                            pnin[gtype] = pnin[gtype] + gnin;
                                            phensa[gtype] = phensa[gtype] + ghensa;
                                            // The class mean for this gender goes at row 51 +
                                            // gtype. For example, a sum of 520.0 over 10 students
                                            // prints 52.0.
                                            str = string.Format("{0:0.0}", (ghensa / gnin)).PadLeft(5);
                                            x = originX + cellwidth * (ncol + 3) + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
                                            y = originY + cellheight * (58 + gtype - 7) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                                            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                                        }
                                        int kozaIdG;
                                        // In koza mode the group is the subject's koza for this
                                        // class and level. Otherwise it is the class's 類型, which
                                        // is the same for every subject.
                                        if (cboKoza.SelectedIndex == 0)
                                        {
                                            kozaIdG = _Doc.GetKamokuKozaId(nkyoka, nkamoku, kumi, nabc);
                                        }
                                        else
                                        {
                                            kozaIdG = _Doc.GetRuikeiId(kumi);
                                        }
                                        int kninG = _TestDoc.GetKozaGNin(nkyoka, nkamoku, nabc, kozaIdG, gtype);
                                        if (kninG > 0)
                                        {
                                            double khenG = _TestDoc.GetKozaGHensa(nkyoka, nkamoku, nabc, kozaIdG, gtype);
                                            knin[gtype] = knin[gtype] + kninG;
                                            khensa[gtype] = khensa[gtype] + khenG;
                                            // The group mean for this gender goes at row 54 +
                                            // gtype, in the second summary block.
                                            double khennow = khenG / kninG;
                                            str = string.Format("{0:0.0}", khennow).PadLeft(5);
                                            x = originX + cellwidth * (ncol + 3) + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
                                            y = originY + cellheight * (58 + gtype - 4) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                                            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                                        }
                                    }
                                    //組平均の出力
                                    int nin = _TestDoc.GetKumiGNin(nkyoka, nkamoku, nabc, kumi);
                                    // Without gtype, the same calls give the whole class. The sum
                                    // is printed as it is in the 合計 row 50 and divided by the
                                    // count in the 全 row 53.
                                    double hensa = _TestDoc.GetKumiGHensa(nkyoka, nkamoku, nabc, kumi);
                                    pnin[2] = pnin[2] + nin;
                                    phensa[2] = phensa[2] + hensa;
                                    str = string.Format("{0:0.0}", hensa).PadLeft(5);
                                    x = originX + cellwidth * (ncol + 3) + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
                                    y = originY + cellheight * 50 + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                                    e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                                    str = string.Format("{0:0.0}", hensa / nin).PadLeft(5);
                                    x = originX + cellwidth * (ncol + 3) + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
                                    y = originY + cellheight * 53 + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                                    e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                                    //講座組平均の出力
                                    int kozaId;
                                    if (cboKoza.SelectedIndex == 0)
                                    {
                                        kozaId = _Doc.GetKamokuKozaId(nkyoka, nkamoku, kumi, nabc);
                                    }
                                    else
                                    {
                                        kozaId = _Doc.GetRuikeiId(kumi);
                                    }
                                    // This is the whole-group count and sum. Their quotient,
                                    // hensaKoza, is printed in row 56 and also sets the threshold
                                    // for the star mark on each student below.
                                    nin = _TestDoc.GetKozaGNin(nkyoka, nkamoku, nabc, kozaId);
                                    hensa = _TestDoc.GetKozaGHensa(nkyoka, nkamoku, nabc, kozaId);
                                    knin[2] = knin[2] + nin;
                                    khensa[2] = khensa[2] + hensa;
                                    double hensaKoza = hensa / nin;
                                    str = string.Format("{0:0.0}", hensaKoza).PadLeft(5);
                                    x = originX + cellwidth * (ncol + 3) + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
                                    y = originY + cellheight * 56 + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                                    e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);

                                    //生徒偏差値の出力
                                    for (int nst = 0; nst < 45; nst++)
                                    {
                                        // Seats run 0–44, and seats with an empty name are
                                        // skipped, so a vacant seat leaves its row blank in this
                                        // column.
                                        if (_Doc.GetStudentName(kumi, nst).Length > 0)
                                        {
                                            var sotenKiso = _Doc.GetKamokuSotenKiso(nkyoka, nkamoku, nabc, cboTest.SelectedIndex, kumi, nst);
                                            // GetKamokuSotenKiso picks what the cell shows: 0 is
                                            // blank, 1 is the deviation score, 2 is 欠, 3 is 休, 4
                                            // is 退, and any other value is a dash. The marks are
                                            // padded to the five-character width of a score.
                                            switch (sotenKiso)
                                            {
                                                case 0:
                                                    str = "";
                                                    break;
                                                case 1:
                                                    {
                                                        double sthensa = _TestDoc.GetStudentHensa(nkyoka, nkamoku, nabc, (kumi * 45) + nst);
                                                        // A score below half the group mean gets a leading
                                                        // star and one less pad. For example, with hensaKoza
                                                        // 50.0, a score of 24.0 prints *24.0 while 25.0
                                                        // prints 25.0.
                                                        if ((sthensa * 2) < hensaKoza)
                                                        {
                                                            str = "*" + string.Format("{0:0.0}", sthensa).PadLeft(4);
                                                        }
                                                        else
                                                        {
                                                            str = string.Format("{0:0.0}", sthensa).PadLeft(5);
                                                        }

                                                        break;
                                                    }
                                                case 2:
                                                    str = "欠  -";
                                                    break;

                                                case 3:
                                                    str = "休  -";
                                                    break;

                                                case 4:
                                                    str = "退  -";
                                                    break;

                                                default:
                                                    str = "    -";
                                                    break;
                                            }

                                            x = originX + cellwidth * (ncol + 3) + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
                                            // Student rows start at row 5, so seat nst is drawn in
                                            // row nst + 5.
                                            y = originY + cellheight * (nst + 5) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                                            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                                        }
                                    }
                                }

                                // Moves to the next column whenever the class count for the slot
                                // was positive, including when no results were printed.
                                ncol++;
                            }
                        }
                    }
                }
            }

            //印刷
            //クラス平均の印刷
            if (pnin[2] > 0)
            {
                // Runs only when some class total was counted. Row 50 of the total column shows
                // phensa[2], the sum of the per-subject class sums, not a mean.
                str = string.Format("{0:0.0}", phensa[2]).PadLeft(8);
                x = originX + cellwidth * (_PrintColMax - 5) + (cellwidth * 3 - e.Graphics.MeasureString(str, sfont).Width) / 2;
                y = originY + cellheight * 50 + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                // Index 2 covers the 全 rows, so rows 51–53 get class means and rows 54–56 get
                // group means. Each is the summed deviation over the summed count across all
                // printed subjects; for example, 1040.0 over 20 gives 52.0. A mean is skipped when
                // its count is zero.
                for (int gtype = 0; gtype < 3; gtype++)
                {
                    //クラス組別平均の出力
                    if (pnin[gtype] > 0)
                    {
                        str = string.Format("{0:0.0}", (phensa[gtype] / pnin[gtype])).PadLeft(8);
                        x = originX + cellwidth * (_PrintColMax - 5) + (cellwidth * 3 - e.Graphics.MeasureString(str, sfont).Width) / 2;
                        y = originY + cellheight * (58 + gtype - 7) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                        e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                    }

                    if (knin[gtype] > 0)
                    {
                        str = string.Format("{0:0.0}", (khensa[gtype] / knin[gtype])).PadLeft(8);
                        x = originX + cellwidth * (_PrintColMax - 5) + (cellwidth * 3 - e.Graphics.MeasureString(str, sfont).Width) / 2;
                        y = originY + cellheight * (58 + gtype - 4) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                        e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                    }
                }
            }

            int ncolst;
            //生徒偏差値の印刷
            for (int nst = 0; nst < 45; nst++)
            {
                // Seat numbers and names are printed for all 45 seats, including seats with an
                // empty name.
                str = Convert.ToString(nst + 1).PadLeft(2);
                x = originX + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
                y = originY + cellheight * (nst + 5) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);

                //生徒名
                str = _Doc.GetStudentName(kumi, nst);
                // Names are left-aligned five units past the seat column and drawn in kfont. The
                // vertical centering measures sfont, so a name sits off center when the two fonts
                // differ in height.
                x = originX + cellwidth + 5;
                y = originY + cellheight * (nst + 5) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                e.Graphics.DrawString(str, kfont, Brushes.Black, x, y);

                var iStudentId = (kumi * 45) + nst;
                // ncolst first holds the value from GetStudentGHensaKamoku; zero skips the
                // student's total, average and ranks. The same variable is reused for the ranks
                // and counts that follow.
                ncolst = _TestDoc.GetStudentGHensaKamoku(iStudentId);
                if (ncolst > 0)
                {
                    double hensast = _TestDoc.GetStudentGHensa(iStudentId);
                    str = string.Format("{0:0.0}", hensast).PadLeft(6);
                    x = originX + cellwidth * (_PrintColMax - 5) + ((cellwidth * 1.5f) - e.Graphics.MeasureString(str, sfont).Width) / 2;
                    y = originY + cellheight * (nst + 5) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                    e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                    // The average column is the total times 100 divided by that value. For
                    // example, a total of 160.0 with 300 gives 53.3.
                    str = string.Format("{0:0.0}", ((hensast * 100) / ncolst)).PadLeft(6);
                    x = originX + cellwidth * (_PrintColMax - 3.5f) + ((cellwidth * 1.5f) - e.Graphics.MeasureString(str, sfont).Width) / 2;
                    y = originY + cellheight * (nst + 5) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                    e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                    // GetJyunniGHensaH fills the 組 rank column, and GetJyunniGHensaR fills the 類型
                    // rank column.
                    ncolst = _TestDoc.GetJyunniGHensaH(kumi, nst);
                    str = ncolst.ToString().PadLeft(3);
                    x = originX + cellwidth * (_PrintColMax - 2) + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
                    y = originY + cellheight * (nst + 5) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                    e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                    ncolst = _TestDoc.GetJyunniGHensaR(kumi, nst);
                    str = ncolst.ToString().PadLeft(3);
                    x = originX + cellwidth * (_PrintColMax - 1) + (cellwidth - e.Graphics.MeasureString(str, sfont).Width) / 2;
                    y = originY + cellheight * (nst + 5) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                    e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                }
            }

            //クラス組別人数
            for (int ngtype = 0; ngtype < 2; ngtype++)
            {
                // Counts for 男 and 女 go in rows 51–52 for the class and rows 54–55 for the group,
                // centered across the two-column 人数 cell.
                ncolst = _TestDoc.GetNinKumi(kumi, ngtype);
                str = ncolst.ToString().PadLeft(3);
                x = originX + cellwidth * (_PrintColMax - 2) + (cellwidth * 2f - e.Graphics.MeasureString(str, sfont).Width) / 2;
                y = originY + cellheight * (58 + ngtype - 7) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
                ncolst = _TestDoc.GetNinRuikei(kumi, ngtype);
                str = ncolst.ToString().PadLeft(3);
                y = originY + cellheight * (58 + ngtype - 4) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
                e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            }

            // x still holds the position from the last loop pass, so the class total in row 53 and
            // the group total in row 56 use that column.
            ncolst = _TestDoc.GetNinKumi(kumi);
            str = ncolst.ToString().PadLeft(3);
            y = originY + cellheight * (50 + 3) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);
            ncolst = _TestDoc.GetNinRuikei(kumi);
            str = ncolst.ToString().PadLeft(3);
            y = originY + cellheight * (50 + 6) + (cellheight - e.Graphics.MeasureString(str, sfont).Height) / 2;
            e.Graphics.DrawString(str, sfont, Brushes.Black, x, y);

            // The {0:f} format gives the current long date and short time in the current culture.
            // It is right-aligned on the note row.
            str = string.Format("{0:f}", DateTime.Now);
            x = originX + width - e.Graphics.MeasureString(str, mfont).Width;
            y = originY + cellheight * 57 + (cellheight - e.Graphics.MeasureString(str, mfont).Height) / 2;
            e.Graphics.DrawString(str, mfont, Brushes.Black, x, y);
            tfont.Dispose();
            sfont.Dispose();
            kfont.Dispose();
            mfont.Dispose();
            //罫線書き
            originX -= 1f;
            originY -= 2f;
            // The origin was moved one unit left and two units up after all text was placed, so
            // only the rules shift relative to the text.
            Pen p = new Pen(Color.Black);
            // The left approval box spans 5 + printKyoto + printGakushu * 2 heading widths; the right box is
            // 7 wide (a 6-wide name area plus the stamp).
            e.Graphics.DrawRectangle(p, originX, originY, stampwidth * (5 + printKyoto + (printGakushu * 2)), cellheight * 2);
            // The right approval box sits flush with the table's right edge. The main table box
            // covers rows 3 to 57.
            e.Graphics.DrawRectangle(p, originX + (cellwidth * _PrintColMax) - (stampwidth * 7), originY, stampwidth * 7, cellheight * 2);
            e.Graphics.DrawRectangle(p, originX, originY + (cellheight * 3), cellwidth * _PrintColMax, cellheight * 54);
            // Draws the dividers inside the left approval box, one fewer than its width in stamps.
            // For example, printKyoto 2 and printGakushu 1 give a 9-wide box with 8 dividers.
            for (int nhosen = 0; nhosen < 4 + printKyoto + (printGakushu * 2); nhosen++)
            {
                e.Graphics.DrawLine(p, originX + (stampwidth * (nhosen + 1)), originY, originX + (stampwidth * (nhosen + 1)), originY + (cellheight * 2));
            }

            // Separates the 担任/氏名 heading cell from the rest of the right box.
            e.Graphics.DrawLine(p, originX + (cellwidth * _PrintColMax) - (stampwidth * 6), originY, originX + (cellwidth * _PrintColMax) - (stampwidth * 6), originY + (cellheight * 2));

            // Draws the left edges of the data columns from column 3 on, _PrintColMax − 8 lines in
            // all, running down through the summary rows.
            for (int nhosen = 0; nhosen < _PrintColMax - 8; nhosen++)
            {
                e.Graphics.DrawLine(p, originX + (cellwidth * (nhosen + 3)), originY + (cellheight * 3), originX + (cellwidth * (nhosen + 3)), originY + (cellheight * 57));
            }

            for (int nhosen = 0; nhosen < 2; nhosen++)
            {
                // Draws vertical rules at the start of the total and rank column groups, and
                // horizontal rules above the two summary blocks at rows 51 and 54.
                e.Graphics.DrawLine(p, originX + (cellwidth * ((_PrintColMax - 5) + (nhosen * 3))), originY + (cellheight * 3), originX + (cellwidth * ((_PrintColMax - 5) + (nhosen * 3))), originY + (cellheight * 57));
                e.Graphics.DrawLine(p, originX, originY + (cellheight * ((nhosen * 3) + 51)), originX + (cellwidth * _PrintColMax), originY + (cellheight * ((nhosen * 3) + 51)));
            }

            // Separates the two-column 順位 header from the 組 and 類型 labels below it.
            e.Graphics.DrawLine(p, originX + (cellwidth * (_PrintColMax - 2)), originY + (cellheight * 4), originX + (cellwidth * _PrintColMax), originY + (cellheight * 4));
            // The seat-number divider and the line between 合計 and 平均 cover only the header and
            // student rows, ending at row 50.
            e.Graphics.DrawLine(p, originX + cellwidth, originY + (cellheight * 5), originX + cellwidth, originY + (cellheight * 50));
            e.Graphics.DrawLine(p, originX + (cellwidth * (_PrintColMax - 3.5f)), originY + (cellheight * 3), originX + (cellwidth * (_PrintColMax - 3.5f)), originY + (cellheight * 50));
            // Draws horizontal rules at rows 5, 10, … 50: one above the first student and then one
            // after every fifth seat.
            for (int nhosen = 0; nhosen < 10; nhosen++)
            {
                e.Graphics.DrawLine(p, originX, originY + (cellheight * ((nhosen * 5) + 5)), originX + (cellwidth * _PrintColMax), originY + (cellheight * ((nhosen * 5) + 5)));
            }

            // A dash-dot line separates the 組 and 類型 rank columns.
            p.DashStyle = DashStyle.DashDot;
            e.Graphics.DrawLine(p, originX + (cellwidth * (_PrintColMax - 1)), originY + (cellheight * 4), originX + (cellwidth * (_PrintColMax - 1)), originY + (cellheight * 50));
            p.Dispose();
        }

        /// <summary>
        /// Prints three slips on one sheet, each a third of the page high, for the seats at
        /// _PrintPageNow, +15 and +30, so 15 sheets cover seats 0–44. Each slip gets its content
        /// from OnPrintKohyo and OnPrintKeito, plus a note on how the system rank is calculated.
        /// </summary>
        private void OnTestPrintKohyoDakeKeito(PrintPageEventArgs e)
        {
            float originX = e.MarginBounds.Left;
            float originY = e.MarginBounds.Top;
            float cellwidth = e.MarginBounds.Width / (float)_PrintColMax;
            // Cell height is what remains of the margin height after subtracting six top margins,
            // split into 45 rows. The slip band height comes from the full page instead, as a
            // third of PageBounds.
            float cellheight = (e.MarginBounds.Height - (originY * 6f)) / 45f;
            float pageheight = e.PageBounds.Height / 3f;
            // shibowidth splits the margin width into 27 parts and is passed on to OnPrintKeito.
            float shibowidth = e.MarginBounds.Width / 27f;
            float x;
            float y;
            int kumi = cboKumi.SelectedIndex;

            Font tfont = new Font("游明朝", Math.Min(cellheight * 1f, cellwidth / 3.5f), FontStyle.Bold);
            Font sfont = new Font("メイリオ", Math.Min(cellheight * 0.6f, cellwidth / 4.8f), FontStyle.Regular);
            Font kfont = new Font(_Doc.GetFontName(), Math.Min(cellheight * 1f, cellwidth / 3.5f), FontStyle.Bold);
            Font mfont = new Font("游明朝", Math.Min(cellheight * 0.5f, cellwidth / 6f), FontStyle.Regular);
            string str = "*";

            // Marks the two cut lines between the three slips with a star at each side, 20 units
            // above the end of each third of the page.
            for (int npage = 0; npage < 2; npage++)
            {
                x = originX;
                y = (pageheight * (npage + 1)) - 20;
                e.Graphics.DrawString(str, mfont, Brushes.Black, x, y);
                x = originX + e.MarginBounds.Width - e.Graphics.MeasureString(str, mfont).Width;
                e.Graphics.DrawString(str, mfont, Brushes.Black, x, y);
            }

            for (int npage = 0; npage < 3; npage++)
            {
                // Slip npage shows seat _PrintPageNow + npage * 15. For example, _PrintPageNow 4
                // prints seats 4, 19 and 34.
                int pagenow = _PrintPageNow + (npage * 15);

                // OnPrintKohyo gets the slip's own top. OnPrintKeito instead gets a fixed y eleven
                // rows down, together with pageheight and npage.
                OnPrintKohyo(e, originX, pageheight * npage + originY, cellwidth, cellheight, kumi, pagenow, tfont, sfont, kfont, mfont);
                OnPrintKeito(e, originX, originY + (cellheight * 11), cellheight, pageheight, shibowidth, kumi, npage, pagenow, sfont);
                str = "＊偏差値平均で志望系統内順位を算出しています。";
                x = originX + (cellwidth * _PrintColMax) - e.Graphics.MeasureString(str, mfont).Width;
                // The note is right-aligned, with its bottom on the lower edge of row 14 of the
                // slip.
                y = (pageheight * npage) + (originY + (cellheight * 14) + (cellheight - e.Graphics.MeasureString(str, mfont).Height));
                e.Graphics.DrawString(str, mfont, Brushes.Black, x, y);
            }

            sfont.Dispose();
            tfont.Dispose();
            kfont.Dispose();
            mfont.Dispose();
        }

        /// <summary>
        /// Prints two slips with a rank graph on one sheet, each half the page high, for the seats
        /// at _PrintPageNow and +23; the last sheet holds only the first.
        /// </summary>
        private void OnTestPrintKohyoGraphKeito(PrintPageEventArgs e)
        {
            float originX = e.MarginBounds.Left;
            float originY = e.MarginBounds.Top;
            float cellwidth = e.MarginBounds.Width / (float)_PrintColMax;
            // Here the margin height, less four top margins, is split into 56 rows, and each slip
            // takes half the page.
            float cellheight = (e.MarginBounds.Height - (originY * 4f)) / 56f;
            float pageheight = e.PageBounds.Height / 2f;
            float shibowidth = e.MarginBounds.Width / 27f;
            float x;
            float y;

            int kumi = cboKumi.SelectedIndex;

            Font tfont = new Font("游明朝", Math.Min(cellheight * 1.1f, cellwidth / 3f), FontStyle.Bold);
            Font sfont = new Font("メイリオ", Math.Min(cellheight * 0.6f, cellwidth / 4.5f), FontStyle.Regular);
            Font kfont = new Font(_Doc.GetFontName(), Math.Min(cellheight * 1.1f, cellwidth / 3f), FontStyle.Bold);
            Font mfont = new Font("游明朝", Math.Min(cellheight * 0.5f, cellwidth / 6f), FontStyle.Regular);

            // npoc maps a display position to a test index. Each test n writes its own index, or
            // 99 if not shown, at slot GetTestStart(n), and ntest counts the shown tests.
            int ntest = 0;
            int[] npoc = new int[30];
            for (int n = 0; n < 30; n++)
            {
                if (_Doc.GetTestView(n))
                {
                    npoc[_Doc.GetTestStart(n)] = n;
                    ntest++;
                }
                else
                {
                    npoc[_Doc.GetTestStart(n)] = 99;
                }
            }

            // Sets the graph bar width to a 31st of the table width, doubled below 10 shown tests
            // and increased by half below 20. For example, 8 tests with a 620-unit table give 40
            // per test.
            float twidth = (cellwidth * _PrintColMax) / 31f;
            if (ntest < 10)
            {
                twidth *= 2f;
            }
            else if (ntest < 20)
            {
                twidth *= 1.5f;
            }

            // The graph area is ten rows tall.
            float theight = cellheight * 10f;

            //先頭に列を詰める
            if (ntest > 0)
            {
                // Moves shown tests into the leading slots in their original order. Each 99 slot
                // takes the next later shown index and leaves 99 in its place, so [99, 4, 99, 7,
                // 99…] becomes [4, 7, 99, 99, 99…]. It runs only when at least one test is shown.
                for (int n = 0; n < 29; n++)
                {
                    if (npoc[n] == 99)
                    {
                        for (int nn = n + 1; nn < 30; nn++)
                        {
                            if (npoc[nn] < 99)
                            {
                                npoc[n] = npoc[nn];
                                npoc[nn] = 99;
                                break;
                            }
                        }
                    }
                }
            }
            string str = "*";
            x = originX;
            // A single pair of stars marks the cut line at half the page height.
            y = pageheight - 20f;
            e.Graphics.DrawString(str, mfont, Brushes.Black, x, y);
            x = originX + e.MarginBounds.Width - e.Graphics.MeasureString(str, mfont).Width;
            e.Graphics.DrawString(str, mfont, Brushes.Black, x, y);
            // One sheet prints seats n and n+23, so 23 sheets cover all 45 seats.
            for (int npage = 0; npage < 2; npage++)
            {
                // Slip npage shows seat _PrintPageNow + npage * 23. For example, _PrintPageNow 22
                // gives seats 22 and 45, and seat 45 fails the check below.
                int pagenow = _PrintPageNow + (npage * 23);

                if (pagenow < 45)
                {

                    OnPrintKohyo(e, originX, pageheight * npage + originY, cellwidth, cellheight, kumi, pagenow, tfont, sfont, kfont, mfont);
                    OnPrintKeito(e, originX, originY + (cellheight * 11), cellheight, pageheight, shibowidth, kumi, npage, pagenow, sfont);
                    // OnPrintGraph gets the packed npoc order, ntest and the bar size, starting
                    // fifteen rows below the margin top.
                    OnPrintGraph(e, originX, originY + (cellheight * 15), cellwidth, cellheight, pageheight, kumi, str, ntest, npoc, twidth, theight, npage, pagenow, sfont, mfont);
                    str = "＊偏差値平均で志望系統内順位を算出しています。";
                    x = originX + (cellwidth * _PrintColMax) - e.Graphics.MeasureString(str, mfont).Width;
                    // Two right-aligned notes sit at rows 13 and 14 of each slip, just above where
                    // the graph starts.
                    y = (pageheight * npage) + (originY + (cellheight * 13) + (cellheight - e.Graphics.MeasureString(str, mfont).Height));
                    e.Graphics.DrawString(str, mfont, Brushes.Black, x, y);
                    str = "＊グラフは類型偏差値順位の推移を表示しています。";
                    x = originX + (cellwidth * _PrintColMax) - e.Graphics.MeasureString(str, mfont).Width;
                    y = (pageheight * npage) + (originY + (cellheight * 14) + (cellheight - e.Graphics.MeasureString(str, mfont).Height));
                    e.Graphics.DrawString(str, mfont, Brushes.Black, x, y);
                }
            }

            // The fonts are created once per sheet, shared by both slips, and disposed at the end.
            sfont.Dispose();
            tfont.Dispose();
            kfont.Dispose();
            mfont.Dispose();
        }
        #endregion
    }
}
