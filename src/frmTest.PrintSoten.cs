/*
 * Renders one page of a per-class score sheet onto the Graphics of a PrintPageEventArgs, dividing
 * the margin area into a 58-row grid of _PrintColMax columns. It first draws the fixed text: the
 * title, the stamp-box labels, the row and column captions and a footnote. It then walks every
 * subject combination selected in the flxHijyu grid. Each one gets a column holding its weight,
 * name, unit count, per-student scores and averages, and its counts and points are summed into
 * local arrays. Afterwards it prints the summed averages, each student's number, name, total,
 * percentage and two ranks, the head counts and a timestamp. Finally it disposes the fonts and
 * strokes the boxes and ruling lines with one pen.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ObraVio
{
    public partial class frmTest : Form
    {
        /// <summary>
        /// Every position is the margin origin plus multiples of wRowHeight or wColWidth. Text is
        /// centred in its cell by adding half the gap between the cell size and the MeasureString
        /// size. Row map: 0-1 title and stamp boxes, 2 weights, 3-4 headers, 5-49 the 45 student
        /// rows, 50 totals, 51-53 class rows, 54-56 the wKozaNin/wKozaTen rows, 57 footnote and
        /// timestamp.
        /// </summary>
        private void OnTestPrintSoten(System.Drawing.Printing.PrintPageEventArgs e)
        {
            float wPageWidth = e.MarginBounds.Width;
            float wPageHeight = e.MarginBounds.Height;
            float wPageX = e.MarginBounds.Left;
            float wPageY = e.MarginBounds.Top;

            // Example: a 750 × 1044 margin area with _PrintColMax of 25 gives 30-unit columns,
            // 18-unit rows and 18.75-unit stamp cells. wFChar is always one fortieth of the width,
            // whatever _PrintColMax is.
            float wColWidth = wPageWidth / _PrintColMax;
            float wRowHeight = wPageHeight / 58;
            float wFChar = wPageWidth / 40;

            // The selected index serves as the zero-based class number. It is printed as index + 1
            // and multiplied by 45 to build flat student indexes.
            int wKumiNom = cboKumi.SelectedIndex;

            // wPrintKyoto (1 or 2) is the number of blank cells after the second label in the left
            // stamp box, so it shifts every later label in that box. wPrintGakushu (0 or 1) adds
            // or removes a two-cell pair. Both also feed the box width and the divider count drawn
            // at the end.
            int wPrintKyoto = 2;
            if (radPrintKyoto1.Checked)
            {
                wPrintKyoto = 1;
            }
            int wPrintGakushu = 1;
            if (radPrintGakushu0.Checked)
            {
                wPrintGakushu = 0;
            }

            // Each size is the smaller of a row-based and a column-based limit, so text fits both
            // ways. With 18-unit rows and 30-unit columns, wFont0 is min(19.8, 10) = 10 and wFont1
            // is min(12.6, 6.67) ≈ 6.67. wFont2 uses the document's configured face for names;
            // wFont3 is the small face for weights, footnote and timestamp.
            System.Drawing.Font wFont0 = new System.Drawing.Font(@"游明朝", Math.Min(wRowHeight * 1.1F, wColWidth / 3), FontStyle.Bold);
            System.Drawing.Font wFont1 = new System.Drawing.Font(@"メイリオ", Math.Min((wRowHeight * 0.7F), (wColWidth / 4.5F)), FontStyle.Regular);
            System.Drawing.Font wFont2 = new System.Drawing.Font(_Doc.GetFontName(), Math.Min((wRowHeight * 0.7F), (wColWidth / 4.5F)), FontStyle.Regular);
            System.Drawing.Font wFont3 = new System.Drawing.Font(@"游明朝", Math.Min((wRowHeight * 0.5F), (wColWidth / 6)), FontStyle.Regular);

            // The title spans the full width and the first two rows. Width and height are both
            // measured with the current font, so centring follows the actual rendered size.
            string wString = _Doc.GetTestName(cboTest.SelectedIndex,true) + "素点一覧";
            float wPointX = wPageX + (wPageWidth - e.Graphics.MeasureString(wString, wFont0).Width) / 2;
            float wPointY = wPageY + (wRowHeight * 2 - e.Graphics.MeasureString(wString, wFont0).Height) / 2;
            e.Graphics.DrawString(wString, wFont0, System.Drawing.Brushes.Black, wPointX, wPointY);

            // In the left stamp box, labels sit at multiples of wFChar. Labels drawn in row 0 and
            // in row 1 of the same cell form two-line captions, and the cells between labels stay
            // blank for stamps.
            wString = "校長";
            wPointX = wPageX + (wFChar - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            wPointY = wPageY + (wRowHeight * 2 - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            wString = "教頭";
            wPointX = wPageX + wFChar * 2 + (wFChar - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            wPointY = wPageY + (wRowHeight * 2 - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            wString = "教務";
            // With wPrintKyoto = 2 this caption lands in cell 5; with 1 it lands in cell 4.
            wPointX = wPageX + wFChar * (3 + wPrintKyoto) + (wFChar - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            wPointY = wPageY + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            // wPointX is not recomputed here, so the second line of this caption stays in the same
            // cell, one row lower.
            wString = "主任";
            wPointY = wPageY + wRowHeight + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            // The optional pair goes in cell 5 + wPrintKyoto. Its lower line reuses the string
            // "主任" still held in wString, drawn before wString is changed for the upper line.
            if (wPrintGakushu > 0)
            {
                wPointX = wPageX + wFChar * (5 + wPrintKyoto) + (wFChar - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                wPointY = wPageY + wRowHeight + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                wString = "学年";
                wPointY = wPageY + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            }
            // The right stamp box is seven wFChar cells ending at the right margin. It has a
            // two-line caption in its first cell and a two-row label in its last cell, with five
            // blank cells between.
            wString = "担任";
            wPointX = wPageX + wPageWidth - wFChar * 7 + (wFChar - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            wPointY = wPageY + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            wString = "氏名";
            wPointY = wPageY + wRowHeight + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            wString = "印";
            wPointX = wPageX + wPageWidth - wFChar + (wFChar - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            wPointY = wPageY + (wRowHeight * 2 - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);

            // The class label is built from zero-based values: Gakunen 1 and class index 2 print
            // as 2年3組. It is centred over the first three columns in rows 3-4.
            wString = Convert.ToString(_Doc.Gakunen + 1) + "年" + Convert.ToString(wKumiNom + 1) + "組";
            wPointX = wPageX + (wColWidth * 3 - e.Graphics.MeasureString(wString, wFont0).Width) / 2;
            wPointY = wPageY + wRowHeight * 3 + (wRowHeight * 2 - e.Graphics.MeasureString(wString, wFont0).Height) / 2;
            e.Graphics.DrawString(wString, wFont0, System.Drawing.Brushes.Black, wPointX, wPointY);
            // This caption is drawn twice: once in row 50 of the left three columns (the
            // per-subject totals row), and once as the header of the 1.5-column total column
            // starting at _PrintColMax - 5.
            wString = "合計";
            wPointX = wPageX + (wColWidth * 3 - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            wPointY = wPageY + wRowHeight * 50 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            wPointX = wPageX + wColWidth * (_PrintColMax - 5) + (wColWidth * 1.5F - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            wPointY = wPageY + wRowHeight * 3 + (wRowHeight * 2 - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            wString = "平均";
            wPointX = wPageX + wColWidth * (_PrintColMax - 3.5F) + (wColWidth * 1.5F - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            // This is the row-4 header of the last column. The column to its left gets its own
            // row-4 header further down, under a row-3 header shared by both.
            wString = "類型";
            wPointX = wPageX + wColWidth * (_PrintColMax - 1) + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            wPointY = wPageY + wRowHeight * 4 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);

            // When the combo's first entry is not selected, wString still holds the previous
            // caption, and that caption is what gets drawn in row 55.
            if (cboKoza.SelectedIndex == 0)
                wString = "講座";

            wPointX = wPageX + wColWidth + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            wPointY = wPageY + wRowHeight * 55 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);

            // Pass 0 labels rows 51-53 (58 - 7 + 0, 1, 2) and pass 1 labels rows 54-56, all in
            // column 2. In each block, the first two rows hold the per-wCounter values and the
            // third holds the unsplit value.
            for (int wCounter = 0; wCounter < 2; wCounter++)
            {
                wString = "男";
                wPointX = wPageX + wColWidth * 2 + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                wPointY = wPageY + wRowHeight * (58 + wCounter * 3 - 7) + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                wString = "女";
                wPointY = wPageY + wRowHeight * (58 + wCounter * 3 - 6) + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                wString = "全";
                wPointY = wPageY + wRowHeight * (58 + wCounter * 3 - 5) + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            }

            // Drawn in row 52 beside the class block, and again in row 4 of column _PrintColMax -
            // 2, under the shared two-column header placed next.
            wString = "組";
            wPointX = wPageX + wColWidth + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            wPointY = wPageY + wRowHeight * 52 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            wPointX = wPageX + wColWidth * (_PrintColMax - 2) + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            wPointY = wPageY + wRowHeight * 4 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            wString = "順位";
            wPointX = wPageX + wColWidth * (_PrintColMax - 2) + (wColWidth * 2 - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            wPointY = wPageY + wRowHeight * 3 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            // Row 50 of the two rank columns holds this caption. The head counts printed later are
            // centred in the same two-column span.
            wString = "人数";
            wPointX = wPageX + wColWidth * (_PrintColMax - 2) + (wColWidth * 2 - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
            wPointY = wPageY + wRowHeight * 50 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);

            // The footnote is left-aligned in row 57; the timestamp drawn near the end shares this
            // row, right-aligned.
            wString = "注意:欠席は、見込点で、合計、平均には加算されていません。";
            wPointX = wPageX;
            wPointY = wPageY + wRowHeight * 57 + (wRowHeight - e.Graphics.MeasureString(wString, wFont3).Height) / 2;
            e.Graphics.DrawString(wString, wFont3, System.Drawing.Brushes.Black, wPointX, wPointY);

            // In each array, slots 0 and 1 accumulate the wCounter-split values and slot 2 the
            // unsplit totals. The sums run across every printed subject and feed the bottom-right
            // averages.
            int wKyokaCounter, wKamokuCounter;
            int[] wKumiNin, wKumiTen, wKozaNin, wKozaTen;
            // wColCounter advances only for printed subjects, so unselected or empty combinations
            // leave no gap between columns.
            int wColCounter = 0;


            wKumiNin = new int[3];
            wKumiTen = new int[3];
            wKozaNin = new int[3];
            wKozaTen = new int[3];

            // Declared outside the loops so each student row compares against the value most
            // recently set for the current subject.
            double wKozaHeikin = 0;
            for (wKyokaCounter = 0; wKyokaCounter < _Doc._MaxKyoka; wKyokaCounter++)
            {
                for (wKamokuCounter = 0; wKamokuCounter < _Doc._MaxKamoku; wKamokuCounter++)
                {
                    for (int wAbc = 0; wAbc < _Doc._MaxAbc; wAbc++)
                    {
                        // The flxHijyu row is kyoka * _MaxKamoku + kamoku + 1, skipping row 0.
                        // Each wAbc owns three columns: the flag at wAbc * 3 + 2 and the
                        // percentage text at wAbc * 3 + 3. For example, kyoka 1, kamoku 2,
                        // _MaxKamoku 5 and wAbc 1 read row 8, columns 5 and 6. A column is printed
                        // only if the flag is set and GetKumiGNin is positive, which also keeps
                        // the later division by that same count off zero.
                        if ((bool)flxHijyu[wKyokaCounter * _Doc._MaxKamoku + wKamokuCounter + 1, wAbc * 3 + 2] &&
                            _TestDoc.GetKumiGNin(wKyokaCounter, wKamokuCounter, wAbc, wKumiNom) > 0)
                        {
                            // Row 2 above each subject shows the grid's weight text plus a percent
                            // sign, in the small font.
                            wString = flxHijyu[wKyokaCounter * _Doc._MaxKamoku + wKamokuCounter + 1, wAbc * 3 + 3].ToString() + "%";
                            wPointX = wPageX + wColWidth * (wColCounter + 3) + (wColWidth - e.Graphics.MeasureString(wString, wFont3).Width) / 2;
                            wPointY = wPageY + wRowHeight * 2 + (wRowHeight - e.Graphics.MeasureString(wString, wFont3).Height) / 2;
                            e.Graphics.DrawString(wString, wFont3, System.Drawing.Brushes.Black, wPointX, wPointY);

                            // Test indexes 15 through 29 use GetShinroName, falling back to
                            // GetKamokuName when it returns an empty string. Every other index
                            // uses GetKamokuName directly.
                            if (cboTest.SelectedIndex < 15 || 29 < cboTest.SelectedIndex)
                                wString = _Doc.GetKamokuName(wKyokaCounter, wKamokuCounter, wAbc);
                            else
                            {
                                wString = _Doc.GetShinroName(wKyokaCounter, wKamokuCounter, wAbc);
                                if (wString.Length == 0)
                                    wString = _Doc.GetKamokuName(wKyokaCounter, wKamokuCounter, wAbc);
                            }
                            wPointX = wPageX + wColWidth * (wColCounter + 3) + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                            wPointY = wPageY + wRowHeight * 3 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);

                            // The unit count for row 4 comes from the wAbc-specific overload for
                            // any wAbc above 0. For wAbc 0 it uses that overload only when the
                            // next wAbc's flag (flxHijyu column 5) is also set. Otherwise the
                            // overload without wAbc is used.
                            if (wAbc > 0)
                            {
                                wString = Convert.ToString(_Doc.GetKamokuTanni(wKyokaCounter, wKamokuCounter, wKumiNom, wAbc));
                            }
                            else if ((bool)flxHijyu[wKyokaCounter * _Doc._MaxKamoku + wKamokuCounter + 1, (wAbc + 1) * 3 + 2])
                            {
                                wString = Convert.ToString(_Doc.GetKamokuTanni(wKyokaCounter, wKamokuCounter, wKumiNom, wAbc));
                            }
                            else
                            {
                                wString = Convert.ToString(_Doc.GetKamokuTanni(wKyokaCounter, wKamokuCounter, wKumiNom));
                            }
                            wPointX = wPageX + wColWidth * (wColCounter + 3) + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                            wPointY = wPageY + wRowHeight * 4 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);

                            // Statistics and scores are drawn only when GetKumiRNin is positive.
                            // Otherwise the column keeps its headers, stays empty and still takes
                            // up a column.
                            if (_TestDoc.GetKumiRNin(wKyokaCounter, wKamokuCounter, wAbc, wKumiNom) > 0)
                            {
                                // The class point total for this subject goes in row 50, padded on
                                // the left to five characters so the digits line up across
                                // columns.
                                int wTen = _TestDoc.GetKumiGTen(wKyokaCounter, wKamokuCounter, wAbc, wKumiNom);
                                wString = wTen.ToString().PadLeft(5);
                                wPointX = wPageX + wColWidth * (wColCounter + 3) + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                                wPointY = wPageY + wRowHeight * 50 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                                e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);

                                int wNin;
                                // For wCounter 0 and 1, the class average goes to row 51 or 52 and
                                // is added into wKumiNin and wKumiTen. A zero count skips both the
                                // drawing and the summing, so no division by zero happens here.
                                for (int wCounter = 0; wCounter < 2; wCounter++)
                                {
                                    wNin = _TestDoc.GetKumiGNin(wKyokaCounter, wKamokuCounter, wAbc, wKumiNom, wCounter);
                                    if (wNin > 0)
                                    {
                                        wTen = _TestDoc.GetKumiGTen(wKyokaCounter, wKamokuCounter, wAbc, wKumiNom, wCounter);
                                        wKumiNin[wCounter] += wNin;
                                        wKumiTen[wCounter] += wTen;
                                        // Example: 1248 points over 20 students prints " 62.4".
                                        wString = string.Format("{0:0.0}", wTen / (double)wNin).PadLeft(5);
                                        wPointX = wPageX + wColWidth * (wColCounter + 3) + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                                        wPointY = wPageY + wRowHeight * (58 + wCounter - 7) + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                                        e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                                    }
                                }

                                // The unsplit class total goes into slot 2 of the arrays, and its
                                // average into row 53.
                                wNin = _TestDoc.GetKumiGNin(wKyokaCounter, wKamokuCounter, wAbc, wKumiNom);
                                wTen = _TestDoc.GetKumiGTen(wKyokaCounter, wKamokuCounter, wAbc, wKumiNom);
                                wKumiNin[2] += wNin;
                                wKumiTen[2] += wTen;
                                wString = string.Format("{0:0.0}", wTen / (double)wNin).PadLeft(5);
                                wPointX = wPageX + wColWidth * (wColCounter + 3) + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                                wPointY = wPageY + wRowHeight * 53 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                                e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);

                                int wKozaId;
                                // The first combo entry takes the id from GetKamokuKozaId for this
                                // subject and class. Any other entry uses GetRuikeiId for the
                                // class, so every subject then shares one id.
                                if (cboKoza.SelectedIndex == 0)
                                {
                                    wKozaId = _Doc.GetKamokuKozaId(wKyokaCounter, wKamokuCounter, wKumiNom, wAbc);
                                }
                                else
                                {
                                    wKozaId = _Doc.GetRuikeiId(wKumiNom);
                                }
                                // Same pattern as the class block, but with the id chosen above
                                // and rows 54 and 55. wKozaHeikin is overwritten by each split
                                // average before the unsplit value replaces it.
                                for (int wCounter = 0; wCounter < 2; wCounter++)
                                {
                                    wNin = _TestDoc.GetKozaGNin(wKyokaCounter, wKamokuCounter, wAbc, wKozaId, wCounter);
                                    if (wNin > 0)
                                    {
                                        wTen = _TestDoc.GetKozaGTen(wKyokaCounter, wKamokuCounter, wAbc, wKozaId, wCounter);
                                        wKozaNin[wCounter] += wNin;
                                        wKozaTen[wCounter] += wTen;
                                        wKozaHeikin = wTen / (double)wNin;
                                        wString = string.Format("{0:0.0}", wKozaHeikin).PadLeft(5);
                                        wPointX = wPageX + wColWidth * (wColCounter + 3) + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                                        wPointY = wPageY + wRowHeight * (58 + wCounter - 4) + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                                        e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                                    }
                                }

                                for (int wCounter = 0; wCounter < 2; wCounter++)
                                {
                                    wNin = _TestDoc.GetKozaGNin(wKyokaCounter, wKamokuCounter, wAbc, wKozaId, wCounter);
                                    if (wNin > 0)
                                    {
                                        wTen = _TestDoc.GetKozaGTen(wKyokaCounter, wKamokuCounter, wAbc, wKozaId, wCounter);
                                        wKozaNin[wCounter] += wNin;
                                        wKozaTen[wCounter] += wTen;
                                        wKozaHeikin = wTen / (double)wNin;
                                        wString = string.Format("{0:0.0}", wKozaHeikin).PadLeft(5);
                                        wPointX = wPageX + wColWidth * (wColCounter + 3) + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                                        wPointY = wPageY + wRowHeight * (58 + wCounter - 4) + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                                        e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                                    }
                                }

                                // The unsplit totals go into slot 2 of the arrays, and their
                                // average into row 56.
                                wNin = _TestDoc.GetKozaGNin(wKyokaCounter, wKamokuCounter, wAbc, wKozaId);
                                wTen = _TestDoc.GetKozaGTen(wKyokaCounter, wKamokuCounter, wAbc, wKozaId);
                                wKozaNin[2] += wNin;
                                wKozaTen[2] += wTen;
                                // wKozaHeikin ends as the all-student course average for this subject.
                                // The student rows below compare scores against this value.
                                wKozaHeikin = wTen / (double)wNin;
                                wString = string.Format("{0:0.0}", wKozaHeikin).PadLeft(5);
                                wPointX = wPageX + wColWidth * (wColCounter + 3) + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                                wPointY = wPageY + wRowHeight * 56 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                                e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);

                                // Student positions 0-44 map to rows 5-49, and an empty name
                                // leaves the row blank. Scores use the flat index wKumiNom * 45 +
                                // position; for example, class 2, position 10 gives 100.
                                for (int wStudentCounter = 0; wStudentCounter < 45; wStudentCounter++)
                                {
                                    if (_Doc.GetStudentName(wKumiNom, wStudentCounter).Length > 0)
                                    {
                                        int wSotenKiso = _Doc.GetKamokuSotenKiso(wKyokaCounter, wKamokuCounter, wAbc, cboTest.SelectedIndex, wKumiNom, wStudentCounter);
                                        // The GetKamokuSotenKiso code chooses the cell text: 0 is
                                        // blank, 1 is the score, 2 is a prefixed score, 3 and 4
                                        // are fixed markers, and any other value is a lone dash.
                                        // The padding keeps the last character in line across
                                        // rows.
                                        switch (wSotenKiso)
                                        {
                                            case 0:
                                                wString = "";
                                                break;
                                            case 1:
                                                wTen = _Doc.GetKamokuSoten(wKyokaCounter, wKamokuCounter, wAbc, cboTest.SelectedIndex, wKumiNom * 45 + wStudentCounter);
                                                // A score below half of wKozaHeikin gets a leading
                                                // asterisk. With an average of 62.4, a score of 30
                                                // is marked (60 < 62.4) but 32 is not (64). The
                                                // integer score is doubled rather than the average
                                                // halved.
                                                if (wTen * 2 < wKozaHeikin)
                                                {
                                                    wString = "*" + wTen.ToString().PadLeft(4);
                                                }
                                                else
                                                {
                                                    wString = wTen.ToString().PadLeft(5);
                                                }
                                                break;
                                            case 2:
                                                wTen = _Doc.GetKamokuSoten(wKyokaCounter, wKamokuCounter, wAbc, cboTest.SelectedIndex, wKumiNom * 45 + wStudentCounter);
                                                // This code still shows the stored score, behind a
                                                // one-character prefix and padded to three digits.
                                                wString = "欠" + wTen.ToString().PadLeft(3);
                                                break;
                                            case 3:
                                                wString = "休  -";
                                                break;
                                            case 4:
                                                wString = "退  -";
                                                break;
                                            default:
                                                wString = "    -";
                                                break;
                                        }
                                        // Each score cell is centred in the subject's column on
                                        // the student's row, which is position + 5.
                                        wPointX = wPageX + wColWidth * (wColCounter + 3) + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                                        wPointY = wPageY + wRowHeight * (wStudentCounter + 5) + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                                        e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                                    }
                                }
                            }

                            // Incremented after drawing, so the next printed subject moves one
                            // column right.
                            wColCounter++;
                        }
                    }
                }
            }
            // The grand total of all per-subject class totals goes in row 50, across the three
            // columns from _PrintColMax - 5. It is printed only if some class count was summed.
            if (wKumiNin[2] > 0)
            {
                wString = wKumiTen[2].ToString().PadLeft(6);
                wPointX = wPageX + wColWidth * (_PrintColMax - 5) + (wColWidth * 3 - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                wPointY = wPageY + wRowHeight * 50 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            }
            // Class slots go to rows 51-53 and wKozaNin/wKozaTen slots to rows 54-56. Each value
            // is summed points over summed counts across subjects, not a mean of the column
            // averages. A zero count leaves its cell blank.
            for (int wCounter = 0; wCounter < 3; wCounter++)
            {
                if (wKumiNin[wCounter] > 0)
                {
                    wString = string.Format("{0:0.0}", wKumiTen[wCounter] / (double)wKumiNin[wCounter]).PadLeft(6);
                    wPointX = wPageX + wColWidth * (_PrintColMax - 5) + (wColWidth * 3 - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                    wPointY = wPageY + wRowHeight * (58 + wCounter - 7) + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                    e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                }

                if (wKozaNin[wCounter] > 0)
                {
                    wString = string.Format("{0:0.0}", wKozaTen[wCounter] / (double)wKozaNin[wCounter]).PadLeft(6);
                    wPointX = wPageX + wColWidth * (_PrintColMax - 5) + (wColWidth * 3 - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                    wPointY = wPageY + wRowHeight * (58 + wCounter - 4) + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                    e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                }
            }
            // The number and name run for all 45 rows, so numbers print even where the name is
            // empty. Names use wFont2 and start five units inside column 1 instead of being
            // centred.
            for (int wCounter = 0; wCounter < 45; wCounter++)
            {
                wString = Convert.ToString(wCounter + 1).PadLeft(2);
                wPointX = wPageX + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                wPointY = wPageY + wRowHeight * (wCounter + 5) + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                wString = _Doc.GetStudentName(wKumiNom, wCounter);
                wPointX = wPageX + wColWidth + 5;
                e.Graphics.DrawString(wString, wFont2, System.Drawing.Brushes.Black, wPointX, wPointY);

                // The per-student block is skipped unless GetStudentGTenKamoku is positive, which
                // also keeps the percentage division off zero.
                int wTenKamoku = _TestDoc.GetStudentGTenKamoku(wKumiNom * 45 + wCounter);
                if (wTenKamoku > 0)
                {
                    int wTen = _TestDoc.GetStudentGTen(wKumiNom * 45 + wCounter);
                    wString = wTen.ToString().PadLeft(6);
                    wPointX = wPageX + wColWidth * (_PrintColMax - 5) + (wColWidth * 1.5F - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                    e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                    // The percentage is points × 100 divided by GetStudentGTenKamoku; for example,
                    // 420 and 600 give 70.0.
                    wString = string.Format("{0:0.0}", wTen * 100D / wTenKamoku).PadLeft(6);
                    wPointX = wPageX + wColWidth * (_PrintColMax - 3.5F) + (wColWidth * 1.5F - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                    e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);

                    // The two ranks go in the last two columns: GetJyunniGSotenH in _PrintColMax -
                    // 2 and GetJyunniGSotenR in _PrintColMax - 1, matching the row-4 headers.
                    wTen = _TestDoc.GetJyunniGSotenH(wKumiNom, wCounter);
                    wString = wTen.ToString().PadLeft(3);
                    wPointX = wPageX + wColWidth * (_PrintColMax - 2) + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                    e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                    wTen = _TestDoc.GetJyunniGSotenR(wKumiNom, wCounter);
                    wString = wTen.ToString().PadLeft(3);
                    wPointX = wPageX + wColWidth * (_PrintColMax - 1) + (wColWidth - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                    e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                }
            }
            // Per-wCounter head counts: GetNinKumi values go in rows 51-52 and GetNinRuikei values
            // in rows 54-55, both centred in the two rank columns.
            for (int wCounter = 0; wCounter < 2; wCounter++)
            {
                int wNin = _TestDoc.GetNinKumi(wKumiNom, wCounter);
                wString = wNin.ToString().PadLeft(3);
                wPointX = wPageX + wColWidth * (_PrintColMax - 2) + (wColWidth * 2 - e.Graphics.MeasureString(wString, wFont1).Width) / 2;
                wPointY = wPageY + wRowHeight * (58 + wCounter - 7) + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                wNin = _TestDoc.GetNinRuikei(wKumiNom, wCounter);
                wString = wNin.ToString().PadLeft(3);
                wPointY = wPageY + wRowHeight * (58 + wCounter - 4) + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
                e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
                wString = string.Format("{0:f}", DateTime.Now);
            }
            // wPointX still holds the position computed in the loop's last pass, so these unsplit
            // counts in rows 53 and 56 line up with the counts above them.
            int wN = _TestDoc.GetNinKumi(wKumiNom);
            wString = wN.ToString().PadLeft(3);
            wPointY = wPageY + wRowHeight * 53 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            wN = _TestDoc.GetNinRuikei(wKumiNom);
            wString = wN.ToString().PadLeft(3);
            wPointY = wPageY + wRowHeight * 56 + (wRowHeight - e.Graphics.MeasureString(wString, wFont1).Height) / 2;
            e.Graphics.DrawString(wString, wFont1, System.Drawing.Brushes.Black, wPointX, wPointY);
            // Format "f" gives the full date with a short time in the current culture. The text is
            // placed flush with the right margin in row 57.
            wString = string.Format("{0:f}", DateTime.Now);
            wPointX = wPageX + wPageWidth - e.Graphics.MeasureString(wString, wFont3).Width;
            wPointY = wPageY + wRowHeight * 57 + (wRowHeight - e.Graphics.MeasureString(wString, wFont3).Height) / 2;
            e.Graphics.DrawString(wString, wFont3, System.Drawing.Brushes.Black, wPointX, wPointY);

            // The fonts are released here because the remaining steps only stroke lines with a
            // pen.
            wFont0.Dispose();
            wFont1.Dispose();
            wFont2.Dispose();
            wFont3.Dispose();

            // The origin is shifted one unit left and two up, so borders sit just outside the text
            // cells.
            wPointX = wPageX - 1;
            wPointY = wPageY - 2;
            Pen wPen = new System.Drawing.Pen(System.Drawing.Color.Black);
            // The left stamp box is 5 + wPrintKyoto + 2 × wPrintGakushu cells wide, e.g. 9 cells
            // with both options on, and the loop below draws one divider fewer (8). The right box
            // is seven cells flush with the grid's right edge, with one divider a cell in from its
            // left.
            e.Graphics.DrawRectangle(wPen, wPointX, wPointY, wFChar * (5 + wPrintKyoto + wPrintGakushu * 2), wRowHeight * 2);
            e.Graphics.DrawRectangle(wPen, wPointX + wColWidth * _PrintColMax - wFChar * 7, wPointY, wFChar * 7, wRowHeight * 2);
            // The main frame covers rows 3 through 56 (54 rows) across all columns.
            e.Graphics.DrawRectangle(wPen, wPointX, wPointY + wRowHeight * 3, wColWidth * _PrintColMax, wRowHeight * 54);
            for (int wCounter = 0; wCounter < 4 + wPrintKyoto + wPrintGakushu * 2; wCounter++)
            {
                e.Graphics.DrawLine(wPen, wPointX + wFChar * (wCounter + 1), wPointY, wPointX + wFChar * (wCounter + 1), wPointY + wRowHeight * 2);
            }
            e.Graphics.DrawLine(wPen, wPointX + wColWidth * _PrintColMax - wFChar * 6, wPointY, wPointX + wColWidth * _PrintColMax - wFChar * 6, wPointY + wRowHeight * 2);
            // Lines at columns 3 through _PrintColMax - 6, plus the one at _PrintColMax - 5 drawn
            // below, rule _PrintColMax - 8 subject columns. With 25 columns that is 17.
            for (int wCounter = 0; wCounter < _PrintColMax - 8; wCounter++)
            {
                e.Graphics.DrawLine(wPen, wPointX + wColWidth * (wCounter + 3), wPointY + wRowHeight * 3, wPointX + wColWidth * (wCounter + 3), wPointY + wRowHeight * 57);
            }
            // Pass 0 draws a vertical at _PrintColMax - 5 and a horizontal at row 51. Pass 1 draws
            // them at _PrintColMax - 2 and row 54. Together they separate the total and rank
            // columns and the student, class and lower blocks.
            for (int wCounter = 0; wCounter < 2; wCounter++)
            {
                e.Graphics.DrawLine(wPen, wPointX + wColWidth * (_PrintColMax - 5 + wCounter * 3), wPointY + wRowHeight * 3, wPointX + wColWidth * (_PrintColMax - 5 + wCounter * 3), wPointY + wRowHeight * 57);
                e.Graphics.DrawLine(wPen, wPointX, wPointY + wRowHeight * (wCounter * 3 + 51), wPointX + wColWidth * _PrintColMax, wPointY + wRowHeight * (wCounter * 3 + 51));
            }
            // Splits the shared rank header in row 3 from the two per-column headers in row 4.
            e.Graphics.DrawLine(wPen, wPointX + wColWidth * (_PrintColMax - 2), wPointY + wRowHeight * 4, wPointX + wColWidth * _PrintColMax, wPointY + wRowHeight * 4);
            // Separates the student number column from the name column, in the student rows only.
            e.Graphics.DrawLine(wPen, wPointX + wColWidth, wPointY + wRowHeight * 5, wPointX + wColWidth, wPointY + wRowHeight * 50);
            e.Graphics.DrawLine(wPen, wPointX + wColWidth * (_PrintColMax - 3.5F), wPointY + wRowHeight * 3, wPointX + wColWidth * (_PrintColMax - 3.5F), wPointY + wRowHeight * 50);
            // Rules every fifth row from 5 to 50, grouping students in fives and closing the
            // student block above row 50.
            for (int wCounter = 0; wCounter < 10; wCounter++)
            {
                e.Graphics.DrawLine(wPen, wPointX, wPointY + wRowHeight * (wCounter * 5 + 5), wPointX + wColWidth * _PrintColMax, wPointY + wRowHeight * (wCounter * 5 + 5));
            }
            // The dash-dot style is set last, so only the divider between the two rank columns is
            // drawn that way.
            wPen.DashStyle = DashStyle.DashDot;
            e.Graphics.DrawLine(wPen, wPointX + wColWidth * (_PrintColMax - 1), wPointY + wRowHeight * 4, wPointX + wColWidth * (_PrintColMax - 1), wPointY + wRowHeight * 50);
            wPen.Dispose();
        }

    }
}
