/*
 * Prints report-card blocks for students of the class chosen in cboKumi, for the test chosen in
 * cboTest, stacked down one printed page. OnTestPrintKohyoGraph and OnTestPrintKohyoDake split the
 * page height into equal bands, three or five of them. Each builds fonts scaled to its row and
 * column units and calls OnPrintKohyo once per band. The graph page first builds an ordered list
 * of shown tests, then calls OnPrintGraph under each table. All helpers read the form's controls
 * and the _Doc/_TestDoc data without changing them; fonts belong to the page handler, and each
 * helper creates and disposes its own pen.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace ObraVio
{
    public partial class frmTest : Form
    {
        //成績・順位推移画面印刷：志望系統
        private void OnPrintKeito(PrintPageEventArgs e,float printMarginX, float printMarginY, float printRow, float printKohyoRow, float shiboWidth, int myKumi, int h, int myBan, Font fNom)
        {
            // Draws a four-row table (a header and one row per choice) at printKohyoRow * h below
            // printMarginY, on a grid of shiboWidth units that is 11 wide: 0–2 holds the row
            // label, 2–5 the chosen name, and three 2-unit cells at 5, 7 and 9 hold the counts. A
            // text is centred by taking its measured size from the cell size and halving the rest.
            float x;
            float y;
            string s = "志望系統";
            // The header label spans three units from unit 2; with shiboWidth 20 and a text width
            // of 40, x = margin + 40 + (60 − 40) / 2 = margin + 50.
            x = printMarginX + shiboWidth * 2 + ((shiboWidth * 3 - e.Graphics.MeasureString(s, fNom).Width) / 2);
            y = printKohyoRow * h + printMarginY + ((printRow - e.Graphics.MeasureString(s, fNom).Height) / 2);
            e.Graphics.DrawString(s, fNom, Brushes.Black, x, y);
            s = "第１内";
            x = printMarginX + shiboWidth * 5 + (shiboWidth * 2 - e.Graphics.MeasureString(s, fNom).Width) / 2;
            e.Graphics.DrawString(s, fNom, Brushes.Black, x, y);
            s = "第２迄";
            x = printMarginX + shiboWidth * 7 + (shiboWidth * 2 - e.Graphics.MeasureString(s, fNom).Width) / 2;
            e.Graphics.DrawString(s, fNom, Brushes.Black, x, y);
            s = "第３迄";
            x = printMarginX + shiboWidth * 9 + (shiboWidth * 2 - e.Graphics.MeasureString(s, fNom).Width) / 2;
            e.Graphics.DrawString(s, fNom, Brushes.Black, x, y);

            for (int k = 0; k < 3; k++)   //名前
            {
                s = "第" + Convert.ToString(k + 1) + "志望";
                x = printMarginX + (shiboWidth * 2 - e.Graphics.MeasureString(s, fNom).Width) / 2;
                // This y is computed from the label text and reused for every other string on the
                // row, so all texts in a row share one top.
                y = printKohyoRow * h + printMarginY + printRow * (k + 1) + ((printRow - e.Graphics.MeasureString(s, fNom).Height) / 2);
                e.Graphics.DrawString(s, fNom, Brushes.Black, x, y);
                // A hidden student has an empty name; for them only the labels and rules are
                // printed.
                if (_Doc.GetStudentName(myKumi, myBan) != "")     //非表示者以外の場合印字
                {
                    // A choice value of 0 means nothing chosen; any other value is 1-based, hence
                    // the myShibo − 1 passed to GetShinroShibo.
                    int myShibo = _Doc.GetShinroShiboStudent(myKumi, myBan, k);
                    if (myShibo == 0)
                    {
                        s = "未定";
                        // Choice names are left-aligned 3 units into their cell instead of centred
                        // like the other cells.
                        x = printMarginX + shiboWidth * 2 + 3;
                        e.Graphics.DrawString(s, fNom, Brushes.Black, x, y);
                    }
                    else
                    {
                        s = _Doc.GetShinroShibo(myShibo - 1);
                        x = printMarginX + shiboWidth * 2 + 3;
                        e.Graphics.DrawString(s, fNom, Brushes.Black, x, y);
                        // Row k fills only cells k..2: the first choice fills all three, the
                        // second the last two, the third only the last; the unused lower-left
                        // cells are struck through by the diagonals drawn below.
                        for (int k2 = k; k2 < 3; k2++)
                        {
                            // Each cell reads "a/b". a comes from GetKeitoStudentBan for the flat
                            // student index (45 slots per class, so class 2 number 3 gives 93),
                            // row k and column k2. b comes from GetKeitoStudentNin for the choice
                            // value and column k2.
                            s = _TestDoc.GetKeitoStudentBan(myKumi * 45 + myBan, k, k2).ToString() + "/" + _TestDoc.GetKeitoStudentNin(myShibo, k2).ToString();
                            x = printMarginX + shiboWidth * (k2 * 2 + 5) + (shiboWidth * 2 - e.Graphics.MeasureString(s, fNom).Width) / 2;
                            e.Graphics.DrawString(s, fNom, Brushes.Black, x, y);
                        }
                    }
                }
            }
            // Rules are drawn 1 unit left and 1.5 up from the text grid; the parameters are
            // shifted only after all text has been placed, so the text keeps the unshifted origin.
            printMarginX = printMarginX - 1;
            printMarginY = printMarginY - 1.5f;
            Pen p = new Pen(Color.Black);
            e.Graphics.DrawRectangle(p, printMarginX, printKohyoRow * h + printMarginY, shiboWidth * 11, printRow * 4);
            // Vertical rule between the label and name columns; the loop below adds the rules at
            // units 5, 7 and 9 and the horizontal rules under rows 0–2.
            e.Graphics.DrawLine(p, printMarginX + shiboWidth * 2, printKohyoRow * h + printMarginY, printMarginX + shiboWidth * 2, printKohyoRow * h + printMarginY + printRow * 4);
            for (int k = 0; k < 3; k++)
            {
                e.Graphics.DrawLine(p, printMarginX + shiboWidth * (k * 2 + 5), printKohyoRow * h + printMarginY, printMarginX + shiboWidth * (k * 2 + 5), printKohyoRow * h + printMarginY + printRow * 4);
                e.Graphics.DrawLine(p, printMarginX, printKohyoRow * h + printMarginY + printRow * (k + 1), printMarginX + shiboWidth * 11, printKohyoRow * h + printMarginY + printRow * (k + 1));
            }
            // The diagonals cross the three unused cells, each drawn from bottom-left to
            // top-right: the second-choice row at units 5–7, and the third-choice row at 5–7 and
            // 7–9.
            e.Graphics.DrawLine(p, printMarginX + shiboWidth * 5, printKohyoRow * h + printMarginY + printRow * 3, printMarginX + shiboWidth * 7, printKohyoRow * h + printMarginY + printRow * 2);
            e.Graphics.DrawLine(p, printMarginX + shiboWidth * 5, printKohyoRow * h + printMarginY + printRow * 4, printMarginX + shiboWidth * 7, printKohyoRow * h + printMarginY + printRow * 3);
            e.Graphics.DrawLine(p, printMarginX + shiboWidth * 7, printKohyoRow * h + printMarginY + printRow * 4, printMarginX + shiboWidth * 9, printKohyoRow * h + printMarginY + printRow * 3);
            p.Dispose();
        }

        //成績・順位推移画面印刷：グラフ
        private void OnPrintGraph(PrintPageEventArgs e, float printMarginX, float printMarginY, float printCol, float printRow, float printKohyoRow, int myKumi, string myStr, int myGraphCnt, int[] myTestId, float printGraphCol, float printGraphRow, int h, int myBan, Font fNom, Font fTim)
        {
            // Plots one student's rank over the tests in myTestId, with rank 1 at the top. The
            // block offset is printKohyoRow * h and the graph's top is printMarginY. Column 0
            // (printGraphCol wide) holds the axis labels, and test k sits in column k + 1. The
            // graph caller passes its two smaller fonts here, so fNom and fTim are not the fonts
            // of the same name in OnPrintKohyo.
            float x;
            float y;
            Pen p = new Pen(Color.Black);
            if (myGraphCnt > 0)
            {
                // The vertical axis title is printed one character per row, rows 2 to 5, down the
                // left margin.
                myStr = "類";
                x = printMarginX;
                y = printMarginY + printKohyoRow * h + printRow * 2 + ((printRow - e.Graphics.MeasureString(myStr, fNom).Height) / 2);
                e.Graphics.DrawString(myStr, fNom, Brushes.Black, x, y);
                myStr = "型";
                x = printMarginX;
                y = printMarginY + printKohyoRow * h + printRow * 3 + ((printRow - e.Graphics.MeasureString(myStr, fNom).Height) / 2);
                e.Graphics.DrawString(myStr, fNom, Brushes.Black, x, y);
                myStr = "順";
                x = printMarginX;
                y = printMarginY + printKohyoRow * h + printRow * 4 + ((printRow - e.Graphics.MeasureString(myStr, fNom).Height) / 2);
                e.Graphics.DrawString(myStr, fNom, Brushes.Black, x, y);
                myStr = "位";
                y = printMarginY + printKohyoRow * h + printRow * 5 + ((printRow - e.Graphics.MeasureString(myStr, fNom).Height) / 2);
                e.Graphics.DrawString(myStr, fNom, Brushes.Black, x, y);
                // Integer division: 200 students gives a step of 40 and labels 1, 41, 81, 121 and
                // 161 at rows 0, 2, 4, 6 and 8; with fewer than five students the step is 0 and
                // every label reads 1.
                int view = _TestDoc.GetNinRuikei(myKumi) / 5;
                for (int k = 0; k < 5; k++)
                {
                    myStr = Convert.ToString(k * view + 1);
                    // Labels are right-aligned against the end of column 0, beside the vertical
                    // axis.
                    x = printMarginX + (printGraphCol - e.Graphics.MeasureString(myStr, fTim).Width);
                    y = printKohyoRow * h + printMarginY + printRow * k * 2 + ((printRow - e.Graphics.MeasureString(myStr, fTim).Height) / 2);
                    e.Graphics.DrawString(myStr, fTim, Brushes.Black, x, y);
                }
                // Holds the previous plotted point; an x of 0 means there is none, so no
                // connecting segment is drawn.
                float[] oldPoint = new float[2];
                for (int k = 0; k < myGraphCnt; k++)
                {
                    myStr = _Doc.GetTestName(myTestId[k], false);
                    x = printMarginX + printGraphCol * (k + 1) + ((printGraphCol - e.Graphics.MeasureString(myStr, fTim).Width) / 2);
                    // Test names sit just above row 12 of the graph area and ranks fill row 12,
                    // both under the horizontal axis at row 11.
                    y = printMarginY + printKohyoRow * h + printRow * 11.3f + (printRow - e.Graphics.MeasureString(myStr, fTim).Height);
                    e.Graphics.DrawString(myStr, fTim, Brushes.Black, x, y);
                    // Only tests whose start order is at or before the selected test's are
                    // plotted; later tests show just their name and leave oldPoint as it was.
                    if (_Doc.GetTestStart(myTestId[k]) <= _Doc.GetTestStart(cboTest.SelectedIndex))
                    {
                        int myStudentTestRank = _Doc.GetTestData(myKumi * 45 + myBan, myTestId[k]);
                        // A rank of 0 or less means no rank; it clears oldPoint so the line breaks
                        // instead of bridging the gap.
                        if (myStudentTestRank > 0)
                        {
                            // PadLeft(3) right-aligns ranks of up to three digits inside the
                            // centred string.
                            myStr = myStudentTestRank.ToString().PadLeft(3);
                            x = printMarginX + printGraphCol * (k + 1) + ((printGraphCol - e.Graphics.MeasureString(myStr, fTim).Width) / 2);
                            y = printMarginY + printKohyoRow * h + printRow * 12 + (printRow - e.Graphics.MeasureString(myStr, fTim).Height);
                            e.Graphics.DrawString(myStr, fTim, Brushes.Black, x, y);

                            if (_TestDoc.GetNinRuikei(myKumi) > 0)
                            {
                                myStr = "+";
                                x = printMarginX + printGraphCol * (k + 1) + ((printGraphCol - e.Graphics.MeasureString(myStr, fTim).Width) / 2);
                                // The mark sits printGraphRow × rank / head count below the graph
                                // top; with printGraphRow 50, rank 50 of 200 lands 12.5 units
                                // down. The count check above keeps this from dividing by zero.
                                y = printMarginY + printKohyoRow * h + printGraphRow * myStudentTestRank / _TestDoc.GetNinRuikei(myKumi);
                                e.Graphics.DrawString(myStr, fTim, Brushes.Black, x, y);
                                if (oldPoint[0] > 0)
                                {
                                    // The segment ends at the centre of the "+" just drawn, raised
                                    // by 1. oldPoint is stored the same way, so consecutive
                                    // segments meet.
                                    e.Graphics.DrawLine(p, oldPoint[0], oldPoint[1], x + e.Graphics.MeasureString(myStr, fTim).Width / 2, y + e.Graphics.MeasureString(myStr, fTim).Height / 2 - 1);
                                }
                                // The stored x is the column centre, which matches the centred "+"
                                // horizontally.
                                oldPoint[0] = printMarginX + printGraphCol * (k + 1) + printGraphCol / 2;
                                oldPoint[1] = printMarginY + printKohyoRow * h + printGraphRow * myStudentTestRank / _TestDoc.GetNinRuikei(myKumi) + e.Graphics.MeasureString(myStr, fTim).Height / 2 - 1;
                            }
                            else
                            {
                                oldPoint[0] = 0;
                                oldPoint[1] = 0;
                            }
                        }
                        else
                        {
                            oldPoint[0] = 0;
                            oldPoint[1] = 0;
                        }
                    }
                }
            }
            // The axes are drawn even when no test is shown. This is the vertical axis, 3 units
            // right of column 0, from near the top down to row 11, and the next two lines form its
            // arrowhead.
            e.Graphics.DrawLine(p, printMarginX + printGraphCol + 3, printKohyoRow * h + printMarginY + 3, printMarginX + printGraphCol + 3, printKohyoRow * h + printMarginY + printRow * 11);
            e.Graphics.DrawLine(p, printMarginX + printGraphCol + 3, printKohyoRow * h + printMarginY + 3, printMarginX + printGraphCol + 1, printKohyoRow * h + printMarginY + 6);
            e.Graphics.DrawLine(p, printMarginX + printGraphCol + 3, printKohyoRow * h + printMarginY + 3, printMarginX + printGraphCol + 5, printKohyoRow * h + printMarginY + 6);
            // Horizontal axis along row 11 out to the end of column myGraphCnt, with a two-stroke
            // arrowhead at its right end.
            e.Graphics.DrawLine(p, printMarginX + printGraphCol + 3, printKohyoRow * h + printMarginY + printRow * 11, printMarginX + printGraphCol * (myGraphCnt + 1), printKohyoRow * h + printMarginY + printRow * 11);
            e.Graphics.DrawLine(p, printMarginX + printGraphCol * (myGraphCnt + 1) - 3, printKohyoRow * h + printMarginY + printRow * 11 - 2, printMarginX + printGraphCol * (myGraphCnt + 1), printKohyoRow * h + printMarginY + printRow * 11);
            e.Graphics.DrawLine(p, printMarginX + printGraphCol * (myGraphCnt + 1) - 3, printKohyoRow * h + printMarginY + printRow * 11 + 2, printMarginX + printGraphCol * (myGraphCnt + 1), printKohyoRow * h + printMarginY + printRow * 11);
            p.Dispose();
        }

        //成績・順位推移画面印刷
        private void OnTestPrintKohyoGraph(PrintPageEventArgs e)
        {
            // Prints three student blocks, each a score table with a rank graph under it, in equal
            // thirds of the physical page height; each block is offset from the top margin by
            // PageHight.
            float myPrintMarginX = e.MarginBounds.Left;
            float myPrintMarginY = e.MarginBounds.Top;

            float myPrintCol = (float)e.MarginBounds.Width / _PrintColMax;
            // The row unit is the margin height less six top margins, split into 72 rows: a margin
            // height of 969 and a top of 100 give (969 − 600) / 72 ≈ 5.1. Each font below takes
            // the smaller of a row-based and a column-based size; with row 5 and column 20, the
            // bold fonts get min(5.5, 6.7) = 5.5.
            float myPrintRow = (e.MarginBounds.Height - myPrintMarginY * 6.0f) / 72.0f;
            float PageHight = e.PageBounds.Height / 3.0f;
            int myKumi = cboKumi.SelectedIndex;

            // スタイル指定でフォント作成
            Font fontNom = new Font("游明朝", Math.Min(myPrintRow * 1.1f, myPrintCol / 3.0f), FontStyle.Bold);

            // スタイル指定でフォント作成
            Font fontTim = new Font("メイリオ", Math.Min(myPrintRow * 0.7f, myPrintCol / 4.7f), FontStyle.Regular);

            // スタイル指定でフォント作成
            Font fontKanj = new Font(_Doc.GetFontName(), Math.Min(myPrintRow * 1.1f, myPrintCol / 3.0f), FontStyle.Bold);

            // スタイル指定でフォント作成
            Font fontKoShibou = new Font("游明朝", Math.Min(myPrintRow * 0.5f, myPrintCol / 6f), FontStyle.Regular);

            // The string starts as "*" for the band marks and is later reused for the footnote;
            // OnPrintGraph overwrites its own copy before drawing whenever there are tests.
            string myStr = "*";            //その他文字列

            float printX;        //印刷位置Ｘ座標
            float printY;        //印刷位置Ｙ座標

            // Marks each of the two boundaries between the three bands at both margins, 20 units
            // above the boundary.
            for (int k = 0; k < 2; k++)
            {
                printX = myPrintMarginX;
                printY = PageHight * (k + 1) - 20;
                e.Graphics.DrawString(myStr, fontKoShibou, Brushes.Black, printX, printY);
                printX = myPrintMarginX + e.MarginBounds.Width - e.Graphics.MeasureString(myStr, fontKoShibou).Width;
                e.Graphics.DrawString(myStr, fontKoShibou, Brushes.Black, printX, printY);
            }

            //グラフとして表示するテスト
            {
                // Builds myTestId as the shown tests in start order: test k is stored at slot
                // GetTestStart(k), as k if shown and as 99 if not. GetTestStart must yield 0–29,
                // or the indexing throws.
                int myCnt = 0;
                int[] myTestId = new int[30];       //テスト資料番号
                for (int k = 0; k < 30; k++)
                {
                    if (_Doc.GetTestView(k) == true)
                    {
                        myTestId[_Doc.GetTestStart(k)] = k;
                        myCnt++;
                    }
                    else
                    {
                        myTestId[_Doc.GetTestStart(k)] = 99;
                    }
                }
                //グラフ全体の幅
                float printGraphCol;
                // The margin width (printCol × _PrintColMax) split into 31 fits the label column
                // plus up to 30 tests, and fewer tests get wider columns. A width of 700 gives
                // 22.6, doubled to 45.2 for 9 tests (10 columns, 452 wide) or raised 1.5× to 33.9
                // for 19 tests (20 columns, 677 wide).
                printGraphCol = myPrintCol * _PrintColMax / 31;
                if (myCnt < 10)
                {
                    printGraphCol = printGraphCol * 2;
                }
                else if (myCnt < 20)
                {
                    printGraphCol = printGraphCol * 1.5f;
                }
                //グラフ全体の高さ
                float printGraphRow;
                // The plot spans ten rows, so a rank equal to the head count lands on row 10, just
                // above the axis at row 11.
                printGraphRow = myPrintRow * 10;

                // Each empty (99) slot pulls in the first shown test after it and marks that slot
                // empty, so the shown tests end up packed at the front in start order: [99, 3, 99,
                // 7, 99…] becomes [3, 7, 99, 99, 99…]. The first myCnt entries are then the tests
                // to plot.
                if (myCnt > 0)
                {
                    for (int k = 0; k < 29; k++)
                    {
                        if (myTestId[k] == 99)
                        {
                            for (int k2 = k + 1; k2 < 30; k2++)
                            {
                                if (myTestId[k2] < 99)
                                {
                                    myTestId[k] = myTestId[k2];
                                    myTestId[k2] = 99;
                                    break;
                                }
                            }
                        }

                    }
                }

                for (int k = 0; k < 3; k++)
                {
                    // Block k prints student number _PrintPageNow + 15k, so a page starting at 2
                    // holds numbers 2, 17 and 32. Its graph starts 11 rows below the block top,
                    // under the table's rules, which end at row 10; OnPrintGraph gets PageHight
                    // and k as its offset pair.
                    int myNo = _PrintPageNow + k * 15;

                    //個票印刷を行う(志望系統部分除く)
                    OnPrintKohyo(e, myPrintMarginX, myPrintMarginY + PageHight * k, myPrintCol, myPrintRow, myKumi, myNo, fontNom, fontTim, fontKanj, fontKoShibou);
                    //グラフ印刷を行う
                    OnPrintGraph(e, myPrintMarginX, myPrintMarginY + myPrintRow * 11, myPrintCol, myPrintRow, PageHight, myKumi, myStr, myCnt, myTestId, printGraphCol, printGraphRow, k, myNo, fontTim, fontKoShibou);
                    // The footnote is right-aligned at row 23 of the band, under the graph's test
                    // names and ranks.
                    myStr = "＊グラフは類型偏差値順位の推移を表示しています。";
                    printX = myPrintMarginX + myPrintCol * _PrintColMax - e.Graphics.MeasureString(myStr, fontKoShibou).Width;
                    printY = PageHight * k + myPrintMarginY + myPrintRow * 23 + (myPrintRow - e.Graphics.MeasureString(myStr, fontKoShibou).Height);
                    e.Graphics.DrawString(myStr, fontKoShibou, Brushes.Black, printX, printY);
                }
            }
            // The fonts are disposed only after all three bands, since every helper call shares
            // them.
            fontTim.Dispose();
            fontNom.Dispose();
            fontKanj.Dispose();
            fontKoShibou.Dispose();
        }

        //成績・順位推移画面印刷：成績順位
        private void OnTestPrintKohyoDake(PrintPageEventArgs e)
        {
            // Prints five table-only blocks in equal fifths of the page height. The row unit is
            // the margin height less ten top margins over 60 rows, and the bold fonts use row × 1
            // instead of 1.1.
            float PrintWidth = e.MarginBounds.Width;
            float myPrintMarginX = e.MarginBounds.Left;
            float myPrintMarginY = e.MarginBounds.Top;

            float myPrintCol = PrintWidth / _PrintColMax;
            float myPrintRow = (e.MarginBounds.Height - myPrintMarginY * 10.0f) / 60.0f;

            float PageHight = e.PageBounds.Height / 5.0f;
            int myKumi = cboKumi.SelectedIndex;

            // スタイル指定でフォント作成
            Font fontNom = new Font("游明朝", Math.Min(myPrintRow * 1f, myPrintCol / 3.0f), FontStyle.Bold);

            // スタイル指定でフォント作成
            Font fontTim = new Font("メイリオ", Math.Min(myPrintRow * 0.7f, myPrintCol / 4.7f), FontStyle.Regular);

            // スタイル指定でフォント作成
            Font fontKanj = new Font(_Doc.GetFontName(), Math.Min(myPrintRow * 1f, myPrintCol / 3.0f), FontStyle.Bold);

            // スタイル指定でフォント作成
            Font fontKoShibou = new Font("游明朝", Math.Min(myPrintRow * 0.5f, myPrintCol / 6f), FontStyle.Regular);

            string myStr = "*";            //その他文字列

            float printX;        //印刷位置Ｘ座標
            float printY;        //印刷位置Ｙ座標

            //グラフ枠の外枠4角１文字下に＊を付ける
            for (int k = 0; k < 4; k++)
            {
                // Marks the four boundaries between the five bands, using fontTim rather than the
                // smaller font used on the graph page.
                printX = myPrintMarginX;
                printY = PageHight * (k + 1) - 20;
                e.Graphics.DrawString(myStr, fontTim, Brushes.Black, printX, printY);
                printX = myPrintMarginX + PrintWidth - e.Graphics.MeasureString(myStr, fontTim).Width;
                e.Graphics.DrawString(myStr, fontTim, Brushes.Black, printX, printY);
            }

            // Block k prints student number _PrintPageNow + 9k, so the five blocks span 45
            // numbers: a page starting at 0 prints 0, 9, 18, 27 and 36.
            for (int k = 0; k < 5; k++)
            {
                //個票印刷（志望系統部分除く）を行う
                OnPrintKohyo(e, myPrintMarginX, myPrintMarginY + PageHight * k, myPrintCol, myPrintRow, myKumi, _PrintPageNow + k * 9, fontNom, fontTim, fontKanj, fontKoShibou);
            }
            fontTim.Dispose();
            fontNom.Dispose();
            fontKanj.Dispose();
            fontKoShibou.Dispose();
        }

        //個票印刷（志望系統部分除く）：見出し・名前・印刷日（0,1行目）と成績表（2～9行目）
        private void OnPrintKohyo(PrintPageEventArgs e, float printMarginX, float printMarginY, float printCol, float printRow, int myKumi, int myBan, Font fNom, Font fTim, Font fKanj, Font fKoShibou)
        {
            // Draws one student's block: rows 0–1 hold the title, name and print date, and rows
            // 2–9 hold the subject table with the totals table at its right end. Every y is
            // printMarginY plus whole rows, so callers move a block by shifting printMarginY.
            float x;
            float y;
            string s;
            // Flat student index with 45 slots per class, e.g. class 1 number 4 gives 49; the
            // per-student lookups below use it.
            int myId = myKumi * 45 + myBan;
            // An empty name marks a hidden student; their block still shows labels, group counts
            // and averages.
            bool myName = _Doc.GetStudentName(myKumi, myBan) != "";     //非表示者以外の場合成績を印字
            // Column 0 holds the row labels and the subjects follow it; the last 6 columns hold the
            // totals as three pairs (label, raw score, standard score).
            float sumX = printMarginX + printCol * (_PrintColMax - 6);

            //見出し
            s = "成績個表[" + _Doc.GetTestName(cboTest.SelectedIndex, true) + "]";
            x = printMarginX;
            y = printMarginY + (printRow - e.Graphics.MeasureString(s, fNom).Height) / 2;
            e.Graphics.DrawString(s, fNom, Brushes.Black, x, y);
            //学年・組・番・名前
            s = Convert.ToString(_Doc.Gakunen + 1) + "年 " + Convert.ToString(myKumi + 1) + "組 " + Convert.ToString(myBan + 1).PadLeft(2) + "番 " + _Doc.GetStudentName(myKumi, myBan);
            // Class and number are printed 1-based, and the line is right-aligned 5 units inside
            // the right edge.
            x = printMarginX + printCol * _PrintColMax - e.Graphics.MeasureString(s, fKanj).Width - 5;
            y = printMarginY + (printRow - e.Graphics.MeasureString(s, fKanj).Height) / 2;
            e.Graphics.DrawString(s, fKanj, Brushes.Black, x, y);
            //印刷日
            s = string.Format("{0:f}", DateTime.Now);
            // The date uses the "f" pattern (long date, short time) of the current culture,
            // right-aligned on row 1.
            x = printMarginX + printCol * _PrintColMax - e.Graphics.MeasureString(s, fKoShibou).Width;
            y = printMarginY + printRow + (printRow - e.Graphics.MeasureString(s, fKoShibou).Height) / 2;
            e.Graphics.DrawString(s, fKoShibou, Brushes.Black, x, y);

            //行見出し
            string[] myRowName = { "科目", "単位", "素点", "偏差値", "順位", "人数", "組平均", (cboKoza.SelectedIndex == 0 ? "講座平均" : "類型平均") };
            // The last row label follows cboKoza the same way as the group choice further down,
            // with index 0 picking courses.
            for (int k = 0; k < 8; k++)
            {
                x = printMarginX + (printCol - e.Graphics.MeasureString(myRowName[k], fTim).Width) / 2;
                y = printMarginY + printRow * (k + 2) + (printRow - e.Graphics.MeasureString(myRowName[k], fTim).Height) / 2;
                e.Graphics.DrawString(myRowName[k], fTim, Brushes.Black, x, y);
            }

            //科目別成績（チェックされ、組に受験者のいる科目のみ）
            int myCol = 1;
            // Subject columns start at 1, after the label column, and advance only for printed
            // subjects.
            for (int l = 0; l < _Doc._MaxKyoka; l++)
            {
                for (int k = 0; k < _Doc._MaxKamoku; k++)
                {
                    for (int i = 0; i < _Doc._MaxAbc; i++)
                    {
                        // A subject variant prints when its check cell in flxHijyu (row l ×
                        // _MaxKamoku + k + 1, column i × 3 + 2) is true and the class has at least
                        // one taker; the taker check also keeps the class-average division below
                        // from dividing by zero.
                        if ((bool)flxHijyu[l * _Doc._MaxKamoku + k + 1, i * 3 + 2] == true && _TestDoc.GetKumiGNin(l, k, i, myKumi) > 0)
                        {
                            string[] myCell = new string[8];
                            myCell[0] = _Doc.GetKamokuName(l, k, i);
                            // For test indexes 15 to 29, a non-empty alternate name replaces the
                            // subject name.
                            if (15 <= cboTest.SelectedIndex && cboTest.SelectedIndex <= 29 && _Doc.GetShinroName(l, k, i).Length > 0)
                            {
                                myCell[0] = _Doc.GetShinroName(l, k, i);
                            }
                            // Variant 0 uses the per-variant unit count only when variant 1 is
                            // also checked; otherwise it uses the call without a variant index.
                            if (i > 0 || (bool)flxHijyu[l * _Doc._MaxKamoku + k + 1, (i + 1) * 3 + 2] == true)
                            {
                                myCell[1] = Convert.ToString(_Doc.GetKamokuTanni(l, k, myKumi, i));
                            }
                            else
                            {
                                myCell[1] = Convert.ToString(_Doc.GetKamokuTanni(l, k, myKumi));
                            }
                            if (myName)
                            {
                                // Status code: 0 leaves the cells empty, 1 fills score, standard
                                // score and rank, 2–5 put a one-character mark in the score row,
                                // and any other value prints "-".
                                switch (_Doc.GetKamokuSotenKiso(l, k, i, cboTest.SelectedIndex, myKumi, myBan))
                                {
                                    case 0:
                                        break;
                                    case 1:
                                        myCell[2] = _Doc.GetKamokuSoten(l, k, i, cboTest.SelectedIndex, myId).ToString();
                                        myCell[3] = string.Format("{0:0.0}", _TestDoc.GetStudentHensa(l, k, i, myId));
                                        myCell[4] = _TestDoc.GetJyunniKamoku(l, k, i, myId).ToString();
                                        break;
                                    case 2:
                                        myCell[2] = "欠";
                                        break;
                                    case 3:
                                        myCell[2] = "休";
                                        break;
                                    case 4:
                                        myCell[2] = "退";
                                        break;
                                    case 5:
                                        myCell[2] = "転";
                                        break;
                                    default:
                                        myCell[2] = "-";
                                        break;
                                }
                            }
                            // The rank, the head count and the second average are taken in the
                            // course (講座) or the class type (類型), as cboKoza chose for OnKeisan.
                            int myKoza = cboKoza.SelectedIndex == 0 ? _Doc.GetKamokuKozaId(l, k, myKumi, i) : _Doc.GetRuikeiId(myKumi);
                            // Double division: a group with no takers gives NaN or infinity in the
                            // text instead of an exception.
                            myCell[5] = _TestDoc.GetKozaGNin(l, k, i, myKoza).ToString();
                            myCell[6] = string.Format("{0:0.0}", (double)_TestDoc.GetKumiGTen(l, k, i, myKumi) / _TestDoc.GetKumiGNin(l, k, i, myKumi));
                            myCell[7] = string.Format("{0:0.0}", (double)_TestDoc.GetKozaGTen(l, k, i, myKoza) / _TestDoc.GetKozaGNin(l, k, i, myKoza));
                            // Null cells (a hidden student, status 0, a mark without a score) are
                            // skipped rather than drawn.
                            for (int m = 0; m < 8; m++)
                            {
                                if (myCell[m] != null)
                                {
                                    x = printMarginX + printCol * myCol + (printCol - e.Graphics.MeasureString(myCell[m], fTim).Width) / 2;
                                    y = printMarginY + printRow * (m + 2) + (printRow - e.Graphics.MeasureString(myCell[m], fTim).Height) / 2;
                                    e.Graphics.DrawString(myCell[m], fTim, Brushes.Black, x, y);
                                }
                            }
                            myCol++;
                        }
                    }
                }
            }

            //合計・平均・順位（素点と偏差値）
            string[,] mySum = new string[7, 3] { { "", "素点", "偏差値" }, { "合計", "", "" }, { "平均", "", "" }, { "組順位", "", "" }, { "組人数", "", "" }, { "類型順位", "", "" }, { "類型人数", "", "" } };
            // In the totals grid, row 0 holds the headers and rows 1–6 hold total, average, class
            // rank and count, and class-type rank and count. Column 1 is raw, column 2 standard
            // score, each two units wide from sumX. Raw values fill only for a shown student with
            // a positive denominator; a total of 420 over 500 gives 84.0.
            if (myName && _TestDoc.GetStudentGTenKamoku(myId) > 0)
            {
                mySum[1, 1] = _TestDoc.GetStudentGTen(myId).ToString();
                mySum[2, 1] = string.Format("{0:0.0}", _TestDoc.GetStudentGTen(myId) * 100.0 / _TestDoc.GetStudentGTenKamoku(myId));
                mySum[3, 1] = _TestDoc.GetJyunniGSotenH(myKumi, myBan).ToString();
                mySum[5, 1] = _TestDoc.GetJyunniGSotenR(myKumi, myBan).ToString();
            }
            // The standard-score column works the same way: the total, the average scaled by 100
            // over GetStudentGHensaKamoku, and the class and class-type ranks.
            if (myName && _TestDoc.GetStudentGHensaKamoku(myId) > 0)
            {
                mySum[1, 2] = string.Format("{0:0.0}", _TestDoc.GetStudentGHensa(myId));
                mySum[2, 2] = string.Format("{0:0.0}", _TestDoc.GetStudentGHensa(myId) * 100.0 / _TestDoc.GetStudentGHensaKamoku(myId));
                mySum[3, 2] = _TestDoc.GetJyunniGHensaH(myKumi, myBan).ToString();
                mySum[5, 2] = _TestDoc.GetJyunniGHensaR(myKumi, myBan).ToString();
            }
            // Head counts fill both value columns and print even for hidden students; unfilled
            // cells stay empty strings, which draw nothing.
            mySum[4, 1] = mySum[4, 2] = _TestDoc.GetNinKumi(myKumi).ToString();
            mySum[6, 1] = mySum[6, 2] = _TestDoc.GetNinRuikei(myKumi).ToString();
            for (int k = 0; k < 7; k++)
            {
                for (int m = 0; m < 3; m++)
                {
                    x = sumX + printCol * 2 * m + (printCol * 2 - e.Graphics.MeasureString(mySum[k, m], fTim).Width) / 2;
                    y = printMarginY + printRow * (k + 2) + (printRow - e.Graphics.MeasureString(mySum[k, m], fTim).Height) / 2;
                    e.Graphics.DrawString(mySum[k, m], fTim, Brushes.Black, x, y);
                }
            }

            //罫線
            printMarginX = printMarginX - 1;
            // Same 1 and 1.5 shift as the choice table. sumX moves too, so the subject table's
            // right edge and the totals' left edge stay on one line.
            printMarginY = printMarginY - 1.5f;
            sumX = sumX - 1;
            // The 1.2 pen frames the subject table (_PrintColMax − 6 columns, rows 2–10) and the
            // totals (6 columns, rows 2–9, one row shorter); inner rules use width 1.
            Pen p = new Pen(Color.Black, 1.2f);
            e.Graphics.DrawRectangle(p, printMarginX, printMarginY + printRow * 2, printCol * (_PrintColMax - 6), printRow * 8);
            e.Graphics.DrawRectangle(p, sumX, printMarginY + printRow * 2, printCol * 6, printRow * 7);
            p.Width = 1;
            // One vertical rule per subject column, whether or not a subject was printed in it.
            for (int k = 1; k < _PrintColMax - 6; k++)
            {
                e.Graphics.DrawLine(p, printMarginX + printCol * k, printMarginY + printRow * 2, printMarginX + printCol * k, printMarginY + printRow * 10);
            }
            for (int k = 1; k < 3; k++)
            {
                e.Graphics.DrawLine(p, sumX + printCol * 2 * k, printMarginY + printRow * 2, sumX + printCol * 2 * k, printMarginY + printRow * 9);
            }
            // Horizontal rules under rows 2–8 across the subject table and under rows 2–7 across
            // the totals, whose frame ends at row 9.
            for (int k = 3; k < 10; k++)
            {
                e.Graphics.DrawLine(p, printMarginX, printMarginY + printRow * k, sumX, printMarginY + printRow * k);
                if (k < 9)
                {
                    e.Graphics.DrawLine(p, sumX, printMarginY + printRow * k, sumX + printCol * 6, printMarginY + printRow * k);
                }
            }
            p.Dispose();
        }

    }
}
