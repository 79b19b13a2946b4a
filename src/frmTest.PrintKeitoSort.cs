/*
 * Renders three printed reports one page at a time from PrintPageEventArgs, and sorts the students
 * of the ticked classes into the flxSort grid by raw score or by standard score. Each print method
 * splits the margin area into a grid of _PrintColMax columns and a fixed number of rows. It sizes
 * its fonts to the smaller of a row fraction and a column fraction, centres text in cells, then
 * moves the origin up and left before ruling lines. All three print methods read _PrintPageNow,
 * which printDoc_EndPrint resets to 0 when a job ends. Students are addressed both as (class,
 * seat) and as a flat index class * 45 + seat, so 45 seats per class are used throughout.
 */
using System;
using System.Collections.Generic;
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
        //*******************************************************
        // 志望系統別一覧印刷処理
        //*******************************************************
        private void OnTestPrintKeito(PrintPageEventArgs e)
        {
            Font LargeFont;
            Font MediumFont;
            Font SmallFont;
            Pen LinePen;
            String sPrintCaption;
            float fPrintWidth;
            float fPrintHeight;
            float fPrintMarginLeft;
            float fPrintMarginTop;
            float fPrintColWidth;
            float fPrintRowHeight;
            float fPrintPosX;
            float fPrintPosY;
            int iCol;
            int iRow;
            int iKeito;
            int iJyunni;
            int iStudentNo;

            //余白をフォントの大きさ測るのに必要なので先取する
            fPrintWidth = e.MarginBounds.Width - 1;
            fPrintHeight = e.MarginBounds.Height - 1;
            fPrintMarginLeft = e.MarginBounds.Left;
            fPrintMarginTop = e.MarginBounds.Top;
            // The page is a grid of _PrintColMax columns by 51 rows. Row 0 holds the title and
            // rows 1 to 50 hold data, so each block of 50 list entries fills one column of rows
            // from top to bottom.
            fPrintColWidth = fPrintWidth / _PrintColMax;
            fPrintRowHeight = fPrintHeight / (1 + 50);

            //フォント定義
            LargeFont = new Font("游明朝", Math.Min(fPrintRowHeight * 0.9F, fPrintColWidth / 3), FontStyle.Bold);
            MediumFont = new Font("メイリオ", Math.Min(fPrintRowHeight * 0.9F, fPrintColWidth / 4.5F), FontStyle.Regular);
            SmallFont = new Font(_Doc.GetFontName(), Math.Min(fPrintRowHeight * 0.9F, fPrintColWidth / 4.5F), FontStyle.Regular);
            LinePen = new Pen(Color.Black);

            //線定義
            LinePen.DashStyle = DashStyle.Solid;

            //見出し文字印刷
            sPrintCaption = "進路資料[志望系統別一覧](No." + Convert.ToString(_PrintPageNow + 1) + ")…" + _Doc.GetTestName(cboTest.SelectedIndex, true);
            fPrintPosX = fPrintMarginLeft + 10;
            // Captions are centred vertically by placing them half the spare height below the row
            // top: (row height - text height) / 2.
            fPrintPosY = fPrintMarginTop + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, LargeFont).Height) / 2);
            e.Graphics.DrawString(sPrintCaption, LargeFont, Brushes.Black, fPrintPosX, fPrintPosY);

            // Every page except the last lists _List entries. The page with index _PrintPageLast -
            // 1 prints per-class counts for each track instead, so _PrintPageLast has to be one
            // more than the number of list pages.
            if (_PrintPageNow < _PrintPageLast - 1)
            {
                /***** 通常ページの場合 *****/
                //志望見出し印刷
                sPrintCaption = "順位";
                // Headings are placed only over the fifth block, at column offsets 4 * 6 = 24 to
                // 29. They sit at the bottom of the title row, 1 unit above the grid's top rule.
                // Within a block, column 0 is the rank, columns 1 to 3 hold ID and name (名前 is
                // centred over columns 2 and 3), column 4 is the choice order and column 5 is the
                // score.
                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * 4 * 6) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                fPrintPosY = fPrintMarginTop + fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height - 1;
                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                sPrintCaption = "ID";
                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (4 * 6 + 1)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                sPrintCaption = "名前";
                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (4 * 6 + 2)) + ((fPrintColWidth * 2 - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                sPrintCaption = "志望順";
                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (4 * 6 + 4)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                sPrintCaption = "偏差値";
                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (4 * 6 + 5)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);

                //成績データ印刷
                for (iCol = 0; iCol < 5; iCol++)
                {
                    for (iRow = 0; iRow < 50; iRow++)
                    {
                        // Entry index = page * 250 + block * 50 + row. A page holds 250 entries:
                        // block 0 rows 0 to 49 first, then block 1, and so on. For example, page
                        // 1, block 2, row 7 reads entry 357. Rows past _List.Count are left blank.
                        if (_PrintPageNow * 250 + iCol * 50 + iRow < _List.Count)
                        {
                            // Each _List value packs three decimal fields: track * 1,000,000 +
                            // rank * 1,000 + student number (1-based). For example, 3,012,047
                            // decodes to track 3, rank 12, student 47. Rank and student number
                            // have to stay below 1,000 or the fields overlap.
                            iKeito = Convert.ToInt32(_List[_PrintPageNow * 250 + iCol * 50 + iRow] / 1000000);
                            iJyunni = Convert.ToInt32((_List[_PrintPageNow * 250 + iCol * 50 + iRow] / 1000) % 1000);
                            iStudentNo = Convert.ToInt32(_List[_PrintPageNow * 250 + iCol * 50 + iRow] % 1000);
                            // A student number of 0 marks a track heading entry. Only the track
                            // field of such an entry is used, and it prints the track name in the
                            // else branch.
                            if (iStudentNo > 0)
                            {
                                //順位
                                sPrintCaption = iJyunni.ToString().PadLeft(3);
                                // The rank is centred in the block's first column. fPrintPosY is
                                // set here and reused by every other cell on this row.
                                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (iCol * 6)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                                fPrintPosY = fPrintMarginTop + (fPrintRowHeight * (iRow + 1)) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
                                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);

                                //ID・名前
                                sPrintCaption = Convert.ToString(((iStudentNo - 1) / 45) * 100 + (iStudentNo - 1) % 45 + 101) + " " + _Doc.GetStudentName((iStudentNo - 1) / 45, (iStudentNo - 1) % 45);
                                // The ID and name are left-aligned 2 units into block column 1 in
                                // the small font. They run on across the following columns without
                                // being clipped.
                                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (iCol * 6 + 1)) + 2;
                                e.Graphics.DrawString(sPrintCaption, SmallFont, Brushes.Black, fPrintPosX, fPrintPosY);

                                //志望順
                                for (int i = 0; i < 3; i++)
                                {
                                    if (iKeito == _Doc.GetShinroShiboStudent((iStudentNo - 1) / 45, (iStudentNo - 1) % 45, i))
                                    {
                                        sPrintCaption = Convert.ToString(i + 1);
                                    }
                                }
                                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (iCol * 6 + 4)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);

                                //偏差値
                                if (_TestDoc.GetStudentGHensaKamoku(iStudentNo - 1) > 0)
                                {
                                    double dblHensa;
                                    // Scales the summed deviation to a per-100 basis using the
                                    // standard-score weight total as the divisor. For example, a
                                    // total of 150 over weights of 300 prints as 50.0.
                                    dblHensa = _TestDoc.GetStudentGHensa(iStudentNo - 1) * 100 / _TestDoc.GetStudentGHensaKamoku(iStudentNo - 1);
                                    // The score has one decimal place and is left-padded to four
                                    // characters, so 8.5 prints as " 8.5" and lines up with
                                    // two-digit scores.
                                    sPrintCaption = string.Format("{0:0.0}", dblHensa).PadLeft(4);
                                    fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (iCol * 6 + 5)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                                    e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                                }
                                else
                                {
                                    sPrintCaption = "欠席";
                                    fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (iCol * 6 + 5)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                                    e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                                }

                                //1志望終わりまで来ているかどうか判断して、必要であれば区切り線を描画
                                if (_PrintPageNow * 250 + iCol * 50 + iRow + 1 < _List.Count)
                                {
                                    if (Convert.ToInt32(_List[_PrintPageNow * 250 + iCol * 50 + iRow + 1] % 1000) == 0)
                                    {
                                        e.Graphics.DrawLine(LinePen, fPrintMarginLeft - 1 + (fPrintColWidth * iCol * 6), fPrintMarginTop - 1 + (fPrintRowHeight * (iRow + 2)), fPrintMarginLeft - 1 + (fPrintColWidth * (iCol * 6 + 6)), fPrintMarginTop - 1 + (fPrintRowHeight * (iRow + 2)));
                                    }
                                }
                                else
                                {
                                    e.Graphics.DrawLine(LinePen, fPrintMarginLeft - 1 + (fPrintColWidth * iCol * 6), fPrintMarginTop - 1 + (fPrintRowHeight * (iRow + 2)), fPrintMarginLeft - 1 + (fPrintColWidth * (iCol * 6 + 6)), fPrintMarginTop - 1 + (fPrintRowHeight * (iRow + 2)));
                                }
                            }
                            else
                            {
                                //志望見出し部分で入る
                                sPrintCaption = _Doc.GetShinroShibo(iKeito - 1);
                                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * iCol * 6) + 3;
                                fPrintPosY = fPrintMarginTop + (fPrintRowHeight * (iRow + 1)) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
                                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                            }
                        }
                    }
                }

                //罫線
                fPrintMarginLeft -= 1;
                fPrintMarginTop -= 1.5F;
                // The frame spans all columns over rows 1 to 50 below the title. The four
                // verticals at 6, 12, 18 and 24 column widths divide the five blocks.
                e.Graphics.DrawRectangle(LinePen, fPrintMarginLeft, fPrintMarginTop + fPrintRowHeight, fPrintColWidth * _PrintColMax, fPrintRowHeight * 50);
                for (iCol = 0; iCol < 4; iCol++)
                {
                    e.Graphics.DrawLine(LinePen, fPrintMarginLeft + (fPrintColWidth * (iCol + 1) * 6), fPrintMarginTop + fPrintRowHeight, fPrintMarginLeft + (fPrintColWidth * (iCol + 1) * 6), fPrintMarginTop + (fPrintRowHeight * 51));
                }
            }
            else
            {
                /***** 最終ページの場合 *****/
                for (iCol = 0; iCol < 5; iCol++)
                {
                    for (iRow = 0; iRow < 4; iRow++)
                    {
                        sPrintCaption = _Doc.GetShinroShibo(iCol * 4 + iRow);
                        // A slot whose track name is empty is skipped entirely, so unused tracks
                        // leave blank space on the page.
                        if (sPrintCaption != "")
                        {
                            //志望名
                            fPrintPosX = fPrintMarginLeft + (fPrintColWidth * iCol * 6) + 3;
                            fPrintPosY = fPrintMarginTop + (fPrintRowHeight * (iRow * 13 + 1)) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
                            e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);

                            //志望第１・第２・第３・合計
                            sPrintCaption = "志望";
                            fPrintPosX = fPrintMarginLeft + (fPrintColWidth * ((iCol * 6) + 1)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                            fPrintPosY = fPrintMarginTop + (fPrintRowHeight * (iRow * 13 + 2)) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
                            e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                            for (int j = 0; j < 3; j++)
                            {
                                sPrintCaption = "第" + Convert.ToString(j + 1);
                                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * ((iCol * 6) + j + 2)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                            }
                            sPrintCaption = "合計";
                            fPrintPosX = fPrintMarginLeft + (fPrintColWidth * ((iCol * 6) + 5)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                            e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);

                            //組
                            for (int k = 0; k < _Doc._MaxKumi; k++)
                            {
                                sPrintCaption = Convert.ToString(k + 1) + "組";
                                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * ((iCol * 6) + 1)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                                fPrintPosY = fPrintMarginTop + (fPrintRowHeight * (iRow * 13 + k + 3)) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
                                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);

                                // For each class, the count for each of the three choice positions
                                // is printed and summed into 合計. GetKeitoKumiNin takes the 1-based
                                // track number, one more than the slot index, so slot 9 queries
                                // track 10.
                                int iGokei = 0;
                                for (int j = 0; j < 3; j++)
                                {
                                    iGokei += _TestDoc.GetKeitoKumiNin(iCol * 4 + iRow + 1, k, j);
                                    sPrintCaption = _TestDoc.GetKeitoKumiNin(iCol * 4 + iRow + 1, k, j).ToString();
                                    fPrintPosX = fPrintMarginLeft + (fPrintColWidth * ((iCol * 6) + j + 2)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                                    e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                                }
                                sPrintCaption = iGokei.ToString();
                                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * ((iCol * 6) + 5)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                            }
                        }
                    }
                }
            }
            // The fonts and the pen are created anew on each call and released here once drawing
            // has finished.
            LinePen.Dispose();
            LargeFont.Dispose();
            MediumFont.Dispose();
            SmallFont.Dispose();
        }

        //*******************************************************
        // クラスシート(志望系統別記入表)印刷処理
        //*******************************************************
        private void OnTestPrintClassKeito(PrintPageEventArgs e)
        {
            Font LargeFont;
            Font MediumFont;
            Font SmallFont;
            Pen LinePen;
            String sPrintCaption;
            float fPrintWidth;
            float fPrintHeight;
            float fPrintMarginLeft;
            float fPrintMarginTop;
            float fPrintColWidth;
            float fPrintRowHeight;
            float fPrintPosX;
            float fPrintPosY;
            int iKumi;
            int iShibo;

            fPrintWidth = e.MarginBounds.Width - 1;
            fPrintHeight = e.MarginBounds.Height - 1;
            fPrintMarginLeft = e.MarginBounds.Left;
            fPrintMarginTop = e.MarginBounds.Top;
            // _PrintColMax (55) columns: number 1, name 4, mean standard score 2, class rank 1,
            // type rank 1, then per choice the track 6 and its three ranks 2 each (9 + 3 * 12 =
            // 45), and 10 for notes written by hand.
            fPrintColWidth = fPrintWidth / _PrintColMax;
            // 50 rows: title, a blank row, two heading rows, 45 students and the note.
            fPrintRowHeight = fPrintHeight / 50;
            // The class comes from cboKumi. It is used both as (iKumi, iBan) for name lookups and
            // as the flat index iKumi * 45 + iBan for score lookups.
            iKumi = cboKumi.SelectedIndex;

            //フォント定義
            LargeFont = new Font("游明朝", Math.Min(fPrintRowHeight * 0.9F, fPrintColWidth), FontStyle.Bold);
            MediumFont = new Font("メイリオ", Math.Min(fPrintRowHeight * 0.6F, fPrintColWidth / 2.5F), FontStyle.Regular);
            SmallFont = new Font(_Doc.GetFontName(), Math.Min(fPrintRowHeight * 0.6F, fPrintColWidth / 2.5F), FontStyle.Regular);
            LinePen = new Pen(Color.Black);

            //見出し文字印刷
            sPrintCaption = "進路資料[クラスシート](" + Convert.ToString(_Doc.Gakunen + 1) + "年" + Convert.ToString(iKumi + 1) + "組)…" + _Doc.GetTestName(cboTest.SelectedIndex, true);
            fPrintPosX = fPrintMarginLeft + 10;
            fPrintPosY = fPrintMarginTop + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, LargeFont).Height) / 2);
            e.Graphics.DrawString(sPrintCaption, LargeFont, Brushes.Black, fPrintPosX, fPrintPosY);
            // "{0:f}" gives the full date with the short time in the current culture. The text is
            // right-aligned to the printable width on the title row.
            sPrintCaption = string.Format("{0:f}", DateTime.Now);
            fPrintPosX = fPrintMarginLeft + fPrintWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width;
            fPrintPosY = fPrintMarginTop + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
            e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);

            //列見出し印刷 (左端の列, 幅, 行, 高さ)
            float[,] fHead = new float[,] { { 0, 1, 2, 2 }, { 1, 4, 2, 2 }, { 5, 2, 2, 2 }, { 7, 2, 2, 1 }, { 7, 1, 3, 1 }, { 8, 1, 3, 1 }, { 45, 10, 2, 2 } };
            string[] sHead = new string[] { "番", "名前", "偏差値", "順位", "組", "類型", "備考" };
            for (int i = 0; i < 7; i++)
            {
                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * fHead[i, 0]) + ((fPrintColWidth * fHead[i, 1] - e.Graphics.MeasureString(sHead[i], MediumFont).Width) / 2);
                fPrintPosY = fPrintMarginTop + (fPrintRowHeight * fHead[i, 2]) + ((fPrintRowHeight * fHead[i, 3] - e.Graphics.MeasureString(sHead[i], MediumFont).Height) / 2);
                e.Graphics.DrawString(sHead[i], MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
            }
            // Choice k's block starts at column 9 + k * 12 (9, 21, 33). 第k志望 is centred over all
            // 12 columns in row 2 and 志望系統 over the first 6 in row 3. The three rank headings are
            // centred over two columns each, starting at column 15 + k * 12.
            for (int k = 0; k < 3; k++)
            {
                sPrintCaption = "第" + Convert.ToString(k + 1) + "志望";
                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (9 + k * 12)) + ((fPrintColWidth * 12 - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                fPrintPosY = fPrintMarginTop + (fPrintRowHeight * 2) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                sPrintCaption = "志望系統";
                fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (9 + k * 12)) + ((fPrintColWidth * 6 - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                fPrintPosY = fPrintMarginTop + (fPrintRowHeight * 3) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                for (int j = 0; j < 3; j++)
                {
                    sPrintCaption = (new string[] { "第１内", "第２迄", "第３迄" })[j];
                    fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (15 + k * 12 + j * 2)) + ((fPrintColWidth * 2 - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                    e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                }
            }

            //生徒データ印刷
            for (int iBan = 0; iBan < 45; iBan++)
            {
                // Student seat iBan goes in row iBan + 4, after the title, blank and two heading
                // rows. The y comes from the height of "0", so every caption on a row shares one
                // top position whatever its text.
                fPrintPosY = fPrintMarginTop + (fPrintRowHeight * (iBan + 4)) + ((fPrintRowHeight - e.Graphics.MeasureString("0", MediumFont).Height) / 2);
                // The seat number is printed before the name check, so even skipped rows keep
                // their number.
                sPrintCaption = Convert.ToString(iBan + 1).PadLeft(2);
                fPrintPosX = fPrintMarginLeft + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                // An empty name marks a hidden student: the row stays blank for writing.
                if (_Doc.GetStudentName(iKumi, iBan) == "")
                {
                    continue;
                }
                sPrintCaption = _Doc.GetStudentName(iKumi, iBan);
                fPrintPosX = fPrintMarginLeft + fPrintColWidth + 2;
                e.Graphics.DrawString(sPrintCaption, SmallFont, Brushes.Black, fPrintPosX, fPrintPosY);

                //偏差値・組順位・類型順位
                if (_TestDoc.GetStudentGHensaKamoku(iKumi * 45 + iBan) > 0)
                {
                    sPrintCaption = string.Format("{0:0.0}", _TestDoc.GetStudentGHensa(iKumi * 45 + iBan) * 100 / _TestDoc.GetStudentGHensaKamoku(iKumi * 45 + iBan));
                    fPrintPosX = fPrintMarginLeft + (fPrintColWidth * 5) + ((fPrintColWidth * 2 - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                    e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                    sPrintCaption = _TestDoc.GetJyunniGHensaH(iKumi, iBan).ToString();
                    fPrintPosX = fPrintMarginLeft + (fPrintColWidth * 7) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                    e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                    sPrintCaption = _TestDoc.GetJyunniGHensaR(iKumi, iBan).ToString();
                    fPrintPosX = fPrintMarginLeft + (fPrintColWidth * 8) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                    e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                }
                else
                {
                    sPrintCaption = "欠席";
                    fPrintPosX = fPrintMarginLeft + (fPrintColWidth * 5) + ((fPrintColWidth * 2 - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                    e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                }

                //志望系統と系統内順位/人数 (第k志望は第k内から)
                for (int k = 0; k < 3; k++)
                {
                    // GetShinroShiboStudent returns a 1-based track number, where 0 prints 未定.
                    // Because the inner loop also requires iShibo > 0, a 0 choice prints no ranks.
                    // Otherwise the name is looked up at iShibo - 1.
                    iShibo = _Doc.GetShinroShiboStudent(iKumi, iBan, k);
                    sPrintCaption = iShibo == 0 ? "未定" : _Doc.GetShinroShibo(iShibo - 1);
                    fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (9 + k * 12)) + 3;
                    e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                    // Choice k fills only rank cells j = k to 2, each as "rank/number of
                    // students", with the count from GetKeitoStudentNin(track, j). For example,
                    // the second choice (k = 1) fills 第２迄 and 第３迄 and leaves 第１内 empty.
                    for (int j = k; j < 3 && iShibo > 0; j++)
                    {
                        sPrintCaption = _TestDoc.GetKeitoStudentBan(iKumi * 45 + iBan, k, j).ToString() + "/" + _TestDoc.GetKeitoStudentNin(iShibo, j).ToString();
                        fPrintPosX = fPrintMarginLeft + (fPrintColWidth * (15 + k * 12 + j * 2)) + ((fPrintColWidth * 2 - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                        e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                    }
                }
            }

            // The footnote sits in row 49, the last of the 50 rows, outside the ruled frame.
            sPrintCaption = "＊偏差値平均で志望系統内順位を算出しています。";
            fPrintPosX = fPrintMarginLeft;
            fPrintPosY = fPrintMarginTop + (fPrintRowHeight * 49) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
            e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);

            //罫線
            fPrintMarginLeft -= 1;
            fPrintMarginTop -= 1.5F;
            // The frame covers rows 2 to 48 (47 rows) across all columns, enclosing the two
            // heading rows and the 45 student rows. The title rows 0 and 1 stay unruled.
            e.Graphics.DrawRectangle(LinePen, fPrintMarginLeft, fPrintMarginTop + (fPrintRowHeight * 2), fPrintColWidth * _PrintColMax, fPrintRowHeight * 47);
            // Horizontal rules at rows 4 to 48 separate the heading from the students and each
            // student from the next. The frame supplies the lines at rows 2 and 49.
            for (int iRow = 4; iRow < 49; iRow++)
            {
                e.Graphics.DrawLine(LinePen, fPrintMarginLeft, fPrintMarginTop + (fPrintRowHeight * iRow), fPrintMarginLeft + (fPrintColWidth * _PrintColMax), fPrintMarginTop + (fPrintRowHeight * iRow));
            }
            // The second heading row is split only under 順位 and the three choices.
            e.Graphics.DrawLine(LinePen, fPrintMarginLeft + (fPrintColWidth * 7), fPrintMarginTop + (fPrintRowHeight * 3), fPrintMarginLeft + (fPrintColWidth * 45), fPrintMarginTop + (fPrintRowHeight * 3));
            // Full-height verticals from row 2 to row 49 mark the ends of the number (1), name
            // (5), score (7) and rank (9) columns, then the three choice blocks (21, 33, 45).
            foreach (int iCol in new int[] { 1, 5, 7, 9, 21, 33, 45 })
            {
                e.Graphics.DrawLine(LinePen, fPrintMarginLeft + (fPrintColWidth * iCol), fPrintMarginTop + (fPrintRowHeight * 2), fPrintMarginLeft + (fPrintColWidth * iCol), fPrintMarginTop + (fPrintRowHeight * 49));
            }
            // These verticals start at row 3, below the spanning headings. Column 8 splits 組 from
            // 類型. In each choice block, the odd columns of its second half split 志望系統 from the
            // ranks and the ranks from each other: 15, 17, 19, 27, 29, 31, 39, 41, 43. Because &&
            // binds tighter than ||, iCol == 8 passes on its own.
            for (int iCol = 8; iCol < 45; iCol++)
            {
                if (iCol == 8 || (iCol - 9) % 12 >= 6 && iCol % 2 == 1)
                {
                    e.Graphics.DrawLine(LinePen, fPrintMarginLeft + (fPrintColWidth * iCol), fPrintMarginTop + (fPrintRowHeight * 3), fPrintMarginLeft + (fPrintColWidth * iCol), fPrintMarginTop + (fPrintRowHeight * 49));
                }
            }
            // The rank cells before a choice's own column stay empty and are struck out, as on the
            // slip (OnPrintKeito): one cell for the second choice, two for the third.
            for (int iRow = 4; iRow < 49; iRow++)
            {
                for (int k = 1; k < 3; k++)
                {
                    for (int j = 0; j < k; j++)
                    {
                        // Each strike runs from the bottom-left to the top-right corner of a
                        // two-column rank cell. For example, k = 1, j = 0 crosses columns 27 to 29
                        // on every student row, matching the cells that the loop over j = k to 2
                        // leaves empty.
                        e.Graphics.DrawLine(LinePen, fPrintMarginLeft + (fPrintColWidth * (15 + k * 12 + j * 2)), fPrintMarginTop + (fPrintRowHeight * (iRow + 1)), fPrintMarginLeft + (fPrintColWidth * (17 + k * 12 + j * 2)), fPrintMarginTop + (fPrintRowHeight * iRow));
                    }
                }
            }
            LinePen.Dispose();
            LargeFont.Dispose();
            MediumFont.Dispose();
            SmallFont.Dispose();
        }

        //*******************************************************
        // 成績簡易個表印刷処理
        //*******************************************************
        private void OnTestPrintKohyoKani(PrintPageEventArgs e)
        {
            Font LargeFont;
            Font MediumFont;
            Font SmallFont;
            Font TinyFont;
            String sPrintCaption;
            float fPrintWidth;
            float fPrintMarginLeft;
            float fPrintMarginTop;
            float fPrintColWidth;
            float fPrintRowHeight;
            float fPrintPageTopX;
            float fPrintPageTopY;
            float fPrintPosX;
            float fPrintPosY;
            int iPrintCol;
            int iPrintPos;
            int iKumi;
            float fBoxTop;

            //余白をフォントの大きさ測るのに必要なので先取する
            fPrintMarginLeft = e.MarginBounds.Left;
            fPrintMarginTop = e.MarginBounds.Top;
            // Each slip is half the margin width minus the left margin wide, split into
            // _PrintColMax columns. Column 0 holds the row labels and each later column holds one
            // subject.
            fPrintWidth = e.MarginBounds.Width / 2F - fPrintMarginLeft;
            fPrintColWidth = fPrintWidth / _PrintColMax;
            // Each slip uses rows 0 to 8: the title, the student line over rows 1 and 2, and two
            // three-row subject bands from row 3.
            fPrintRowHeight = (e.MarginBounds.Height - (fPrintMarginTop * 10)) / (6 * 8 + 2);
            iKumi = cboKumi.SelectedIndex;
            // The slip pitch is one fifth of the full page height, so slips stand in five rows of
            // two.
            fBoxTop = e.PageBounds.Height / 5F;

            //フォント定義
            LargeFont = new Font("游明朝", Math.Min(fPrintRowHeight * 1, fPrintColWidth / 3.5F), FontStyle.Bold);
            MediumFont = new Font("メイリオ", Math.Min(fPrintRowHeight * 0.7F, fPrintColWidth / 5), FontStyle.Regular);
            SmallFont = new Font(_Doc.GetFontName(), Math.Min(fPrintRowHeight * 1, fPrintColWidth / 3.5F), FontStyle.Bold);
            TinyFont = new Font("游明朝", Math.Min(fPrintRowHeight * 0.5F, fPrintColWidth / 6), FontStyle.Regular);

            //切り取り線文字印刷
            sPrintCaption = "*";
            // For each of the four boundaries between the five slip rows, a "*" is printed 20
            // units above the boundary at three places: the left margin, centred on the gap
            // between the two slip columns, and right-aligned at the far edge.
            for (int i = 0; i < 4; i++)
            {
                fPrintPosX = fPrintMarginLeft;
                fPrintPosY = fBoxTop * (i + 1) - 20;
                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                fPrintPosX = fPrintMarginLeft * 2 + fPrintWidth - (e.Graphics.MeasureString(sPrintCaption, MediumFont).Width / 2);
                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                fPrintPosX = fPrintMarginLeft + (fPrintWidth + fPrintMarginLeft) * 2 - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width;
                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
            }

            //印刷
            for (int iBox = 0; iBox < 9; iBox++)
            {
                fPrintPageTopX = fPrintMarginLeft + ((fPrintMarginLeft * 2 + fPrintWidth) * (iBox % 2));
                fPrintPageTopY = fPrintMarginTop + (fBoxTop * (iBox / 2));
                // The seat is page + 5 * box, so page 0 prints seats 0, 5, …, 40 and page 2, box 3
                // prints seat 17 (18番). Across pages 0 to 4, each seat from 0 to 44 appears
                // exactly once.
                iPrintPos = _PrintPageNow + (iBox * 5);

                //見出し文字印刷
                sPrintCaption = "成績簡易個表[" + _Doc.GetTestName(cboTest.SelectedIndex, true) + "]";
                fPrintPosX = fPrintPageTopX;
                fPrintPosY = fPrintPageTopY + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, LargeFont).Height) / 2);
                e.Graphics.DrawString(sPrintCaption, LargeFont, Brushes.Black, fPrintPosX, fPrintPosY);

                // The student line reads "grade年 class組 seat番 name", with the seat padded to two
                // characters. It is right-aligned 5 units inside the slip's right edge and centred
                // over rows 1 and 2.
                sPrintCaption = Convert.ToString(_Doc.Gakunen + 1) + "年 " + Convert.ToString(iKumi + 1) + "組 " + Convert.ToString(iPrintPos + 1).PadLeft(2) + "番 " + _Doc.GetStudentName(iKumi, iPrintPos);
                fPrintPosX = fPrintPageTopX + (fPrintColWidth * _PrintColMax) - e.Graphics.MeasureString(sPrintCaption, LargeFont).Width - 5;
                fPrintPosY = fPrintPageTopY + (fPrintRowHeight * 1) + ((fPrintRowHeight * 2 - e.Graphics.MeasureString(sPrintCaption, LargeFont).Height) / 2);
                e.Graphics.DrawString(sPrintCaption, SmallFont, Brushes.Black, fPrintPosX, fPrintPosY);

                //科目・単位・素点見出し文字印刷
                for (int j = 0; j < 2; j++)
                {
                    sPrintCaption = "科目";
                    fPrintPosX = fPrintPageTopX + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                    fPrintPosY = fPrintPageTopY + (fPrintRowHeight * ((j * 3) + 3)) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
                    e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);

                    sPrintCaption = "単位";
                    fPrintPosX = fPrintPageTopX + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                    fPrintPosY = fPrintPageTopY + (fPrintRowHeight * ((j * 3) + 4)) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
                    e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);

                    sPrintCaption = "素点";
                    fPrintPosX = fPrintPageTopX + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                    fPrintPosY = fPrintPageTopY + (fPrintRowHeight * ((j * 3) + 5)) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
                    e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                }

                //成績データ
                iPrintCol = 0;

                for (int l = 0; l < _Doc._MaxKyoka; l++)
                {
                    for (int k = 0; k < _Doc._MaxKamoku; k++)
                    {
                        for (int i = 0; i < _Doc._MaxAbc; i++)
                        {
                            // A subject level is listed when its tick in flxHijyu is set and the
                            // class has a GNin above 0. The tick is at row l * _MaxKamoku + k + 1
                            // (row 0 is the grid header) and column i * 3 + 2.
                            if ((bool)flxHijyu[l * _Doc._MaxKamoku + k + 1, i * 3 + 2] == true && _TestDoc.GetKumiGNin(l, k, i, iKumi) > 0)
                            {
                                //科目名
                                if (cboTest.SelectedIndex < 15 || 29 < cboTest.SelectedIndex)
                                {
                                    sPrintCaption = _Doc.GetKamokuName(l, k, i);
                                }
                                else
                                {
                                    sPrintCaption = _Doc.GetShinroName(l, k, i);
                                    if (sPrintCaption.Length == 0)
                                    {
                                        sPrintCaption = _Doc.GetKamokuName(l, k, i);
                                    }
                                }
                                // Subject n goes in column n % (_PrintColMax - 1) + 1 of band n /
                                // (_PrintColMax - 1). If _PrintColMax were 12, subject 11 would
                                // wrap to column 1 of the second band, three rows lower.
                                fPrintPosX = fPrintPageTopX + (fPrintColWidth * ((iPrintCol % (_PrintColMax - 1)) + 1)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                                fPrintPosY = fPrintPageTopY + (fPrintRowHeight * ((iPrintCol / (_PrintColMax - 1) * 3) + 3)) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
                                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);

                                //科目単位
                                if (i > 0)
                                {
                                    sPrintCaption = Convert.ToString(_Doc.GetKamokuTanni(l, k, iKumi, i));
                                }
                                else if ((bool)flxHijyu[l * _Doc._MaxKamoku + k + 1, (i + 1) * 3 + 2] == true)
                                {
                                    sPrintCaption = Convert.ToString(_Doc.GetKamokuTanni(l, k, iKumi, i));
                                }
                                else
                                {
                                    sPrintCaption = Convert.ToString(_Doc.GetKamokuTanni(l, k, iKumi));
                                }
                                fPrintPosX = fPrintPageTopX + (fPrintColWidth * ((iPrintCol % (_PrintColMax - 1)) + 1)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                                fPrintPosY = fPrintPageTopY + (fPrintRowHeight * ((iPrintCol / (_PrintColMax - 1) * 3) + 4)) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
                                e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);

                                //科目素点
                                if (_Doc.GetStudentName(iKumi, iPrintPos) != "" && _TestDoc.GetKumiRNin(l, k, i, iKumi) > 0)
                                {
                                    // Status 1 prints the score padded to four characters and 0
                                    // prints nothing. Statuses 2 to 5 print a one-character mark
                                    // padded to four so it aligns right like a number, and any
                                    // other status prints "-". The score is looked up by the flat
                                    // index iKumi * 45 + iPrintPos, while the status takes (iKumi,
                                    // iPrintPos).
                                    switch (_Doc.GetKamokuSotenKiso(l, k, i, cboTest.SelectedIndex, iKumi, iPrintPos))
                                    {
                                        case 0:
                                            sPrintCaption = "";
                                            break;
                                        case 1:
                                            sPrintCaption = _Doc.GetKamokuSoten(l, k, i, cboTest.SelectedIndex, iKumi * 45 + iPrintPos).ToString().PadLeft(4);
                                            break;
                                        case 2:
                                            sPrintCaption = "  欠";
                                            break;
                                        case 3:
                                            sPrintCaption = "  休";
                                            break;
                                        case 4:
                                            sPrintCaption = "  退";
                                            break;
                                        case 5:
                                            sPrintCaption = "  転";
                                            break;
                                        default:
                                            sPrintCaption = "   -";
                                            break;
                                    }
                                    fPrintPosX = fPrintPageTopX + (fPrintColWidth * ((iPrintCol % (_PrintColMax - 1)) + 1)) + ((fPrintColWidth - e.Graphics.MeasureString(sPrintCaption, MediumFont).Width) / 2);
                                    fPrintPosY = fPrintPageTopY + (fPrintRowHeight * ((iPrintCol / (_PrintColMax - 1) * 3) + 5)) + ((fPrintRowHeight - e.Graphics.MeasureString(sPrintCaption, MediumFont).Height) / 2);
                                    e.Graphics.DrawString(sPrintCaption, MediumFont, Brushes.Black, fPrintPosX, fPrintPosY);
                                }

                                // Only listed subjects advance iPrintCol, so skipped subjects
                                // leave no gap between columns.
                                iPrintCol++;
                            }
                        }
                    }
                }

                //罫線
                fPrintPageTopX -= 1;
                fPrintPageTopY -= 1.5F;
                // The outer frame (rows 3 to 8), the band divider at row 6 and the edge of the
                // label column are drawn 1.2 wide. The pen then drops to 1 for the subject
                // dividers at columns 2 to _PrintColMax - 1.
                Pen Pen1 = new Pen(Color.Black, 1.2F);
                e.Graphics.DrawRectangle(Pen1, fPrintPageTopX, fPrintPageTopY + (fPrintRowHeight * 3), fPrintColWidth * _PrintColMax, fPrintRowHeight * 6);
                e.Graphics.DrawLine(Pen1, fPrintPageTopX, fPrintPageTopY + (fPrintRowHeight * 6), fPrintPageTopX + (fPrintColWidth * _PrintColMax), fPrintPageTopY + (fPrintRowHeight * 6));
                e.Graphics.DrawLine(Pen1, fPrintPageTopX + fPrintColWidth, fPrintPageTopY + (fPrintRowHeight * 3), fPrintPageTopX + fPrintColWidth, fPrintPageTopY + (fPrintRowHeight * 9));
                Pen1.Width = 1;
                //科目罫線
                for (int k = 0; k < _PrintColMax - 2; k++)
                {
                    e.Graphics.DrawLine(Pen1, fPrintPageTopX + (fPrintColWidth * (k + 2)), fPrintPageTopY + (fPrintRowHeight * 3), fPrintPageTopX + (fPrintColWidth * (k + 2)), fPrintPageTopY + (fPrintRowHeight * 9));
                }

                //科目・単位・素点区切り点線
                Pen1.DashStyle = DashStyle.DashDot;
                for (int k = 0; k < 2; k++)
                {
                    for (int l = 0; l < 2; l++)
                    {
                        e.Graphics.DrawLine(Pen1, fPrintPageTopX, fPrintPageTopY + (fPrintRowHeight * ((k * 3) + l + 4)), fPrintPageTopX + (fPrintColWidth * _PrintColMax), fPrintPageTopY + (fPrintRowHeight * ((k * 3) + l + 4)));
                    }
                }
                // A new pen is created for each slip and disposed here, before the next slip is
                // drawn.
                Pen1.Dispose();
            }
            LargeFont.Dispose();
            MediumFont.Dispose();
            SmallFont.Dispose();
            TinyFont.Dispose();
        }

        //*******************************************************
        // プリントジョブ終了時
        //*******************************************************
        private void printDoc_EndPrint(Object sender, PrintEventArgs e)
        {
            // The print methods derive page numbers, list offsets and seat numbers from
            // _PrintPageNow. Resetting it to 0 here makes the next job start from the first page.
            _PrintPageNow = 0;
        }

        //*******************************************************
        // Enterキーで次の行へ移動
        //*******************************************************
        private void flxHijyu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. Marking it handled suppresses the grid's default handling.
            // The cursor then moves one row down in the same column, and nothing happens on the
            // last row.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                if (flxHijyu.Row + 1 < flxHijyu.Rows.Count)
                {
                    flxHijyu.Row += 1;
                }
            }
        }

        //*******************************************************
        // 科目名の無い行は編集不可
        //*******************************************************
        private void flxHijyu_BeforeEdit(object sender, RowColEventArgs e)
        {
            // The check reads column 1 of the row being edited, whichever column the edit targets,
            // so a row with blank column-1 text cannot be edited in any column.
            if (flxHijyu[e.Row, 1].ToString().Length == 0)
            {
                e.Cancel = true;
                return;
            }
        }

        //*******************************************************
        // 素点ソート処理
        //*******************************************************
        private void OnSortSoten()
        {
            int iSotenPoint;
            int iCode;
            int iKyoka;
            int iKamoku;
            int iAbc;
            // Hairetu lists qualifying students in the order found and is then sorted. TempHairetu
            // is indexed by flat student index (class * 45 + seat), not by position, so both
            // arrays need room for _MaxKumi * 45 entries. 405 covers nine classes.
            int[] Hairetu = new int[405];
            int[] TempHairetu = new int[405];
            int iMinValue;
            int iStudentNin;

            // The threshold from nudSoten is a minimum raw score for a subject, or a minimum
            // average for the total.
            iSotenPoint = Convert.ToInt32(nudSoten.Value);
            iStudentNin = 0;

            // Truncating to the header row discards the previous result before the new rows are
            // added.
            flxSort.Rows.Count = 1;
            // The first four characters of cboKamoku.Text are a numeric code split by digit
            // position. For example, 0231 gives kyoka 2, kamoku 3, abc 1. The text from index 5
            // onward becomes the column 2 header. A kyoka of 99 or more selects the total, and
            // column 4 then shows 平均.
            iCode = Convert.ToInt32(cboKamoku.Text.Remove(4));
            iKyoka = iCode / 100;
            iKamoku = (iCode / 10) % 10;
            iAbc = iCode % 10;
            flxSort[0, 2] = cboKamoku.Text.Remove(0, 5);
            if (iKyoka < 99)
            {
                flxSort[0, 4] = "偏差値";
            }
            else
            {
                flxSort[0, 4] = "平均";
            }

            for (int i = 0; i < _Doc._MaxKumi; i++)
            {
                if (chkKumi[i].Checked == true)
                {
                    if (iKyoka < 99)
                    {
                        // A class is skipped for the subject unless both its GNin and RNin are
                        // positive. Within it, seats with status 1 and a score at or above the
                        // threshold qualify.
                        if (_TestDoc.GetKumiGNin(iKyoka, iKamoku, iAbc, i) > 0 && _TestDoc.GetKumiRNin(iKyoka, iKamoku, iAbc, i) > 0)
                        {
                            for (int j = 0; j < 45; j++)
                            {
                                if (_Doc.GetKamokuSotenKiso(iKyoka, iKamoku, iAbc, cboTest.SelectedIndex, i, j) == 1 && _Doc.GetKamokuSoten(iKyoka, iKamoku, iAbc, cboTest.SelectedIndex, i * 45 + j) >= iSotenPoint)
                                {
                                    Hairetu[iStudentNin] = i * 45 + j;
                                    TempHairetu[Hairetu[iStudentNin]] = _Doc.GetKamokuSoten(iKyoka, iKamoku, iAbc, cboTest.SelectedIndex, i * 45 + j);
                                    iStudentNin++;
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 45; j++)
                        {
                            // For the total, the key is GTen * 10000 / GTenKamoku in integer
                            // arithmetic, which is 100 times the column 4 average, truncated. The
                            // threshold is scaled by 100 to match. For example, GTen 345 and
                            // GTenKamoku 500 give key 6900, which passes a threshold of 69.
                            if (_TestDoc.GetStudentGTenKamoku(i * 45 + j) > 0 && (_TestDoc.GetStudentGTen(i * 45 + j) * 10000 / _TestDoc.GetStudentGTenKamoku(i * 45 + j) >= iSotenPoint * 100))
                            {
                                Hairetu[iStudentNin] = i * 45 + j;
                                TempHairetu[Hairetu[iStudentNin]] = _TestDoc.GetStudentGTen(i * 45 + j) * 10000 / _TestDoc.GetStudentGTenKamoku(i * 45 + j);
                                iStudentNin++;
                            }
                        }
                    }
                }
            }

            // All result rows are allocated before filling, and row 0 stays the header.
            flxSort.Rows.Count = iStudentNin + 1;

            // Exchange sort, O(n²): position cnt1 ends up holding the best remaining student. A
            // higher key comes first, and on equal keys the lower flat index comes first, so the
            // order is deterministic.
            for (int cnt1 = 0; cnt1 < iStudentNin - 1; cnt1++)
            {
                for (int cnt2 = cnt1 + 1; cnt2 < iStudentNin; cnt2++)
                {
                    if (TempHairetu[Hairetu[cnt1]] < TempHairetu[Hairetu[cnt2]] || (TempHairetu[Hairetu[cnt1]] == TempHairetu[Hairetu[cnt2]] && Hairetu[cnt1] > Hairetu[cnt2]))
                    {
                        iMinValue = Hairetu[cnt1];
                        Hairetu[cnt1] = Hairetu[cnt2];
                        Hairetu[cnt2] = iMinValue;
                    }
                }
            }

            // Ties share a rank: a row whose key equals the previous row's copies the previous
            // rank, and otherwise its rank is its 1-based position. For example, keys 90, 85, 85,
            // 80 rank 1, 2, 2, 4.
            for (int i = 0; i < iStudentNin; i++)
            {
                if (i > 0 && TempHairetu[Hairetu[i - 1]] == TempHairetu[Hairetu[i]])
                {
                    flxSort[i + 1, 0] = flxSort[i, 0];
                }
                else
                {
                    flxSort[i + 1, 0] = i + 1;
                }
                // When GetStudentView1 returns true, the ID and name cells are left unset, but the
                // row and its rank are still listed. GetStudentView2 controls the two score cells
                // in the same way.
                if (_Doc.GetStudentView1(Hairetu[i] / 45, Hairetu[i] % 45) == false)
                {
                    // The ID is class * 100 + seat + 101 from the flat index, so flat index 46
                    // (class 1, seat 1) shows 202.
                    flxSort[i + 1, 1] = (Hairetu[i] / 45) * 100 + (Hairetu[i] % 45) + 101;
                    flxSort[i + 1, 2] = _Doc.GetStudentName(Hairetu[i] / 45, Hairetu[i] % 45);
                }
                if (_Doc.GetStudentView2(Hairetu[i] / 45, Hairetu[i] % 45) == false)
                {
                    if (iKyoka < 99)
                    {
                        // For a subject, column 3 is the raw score used as the key and column 4 is
                        // the subject standard score. For the total, column 3 is GTen and column 4
                        // is GTen * 100 / GTenKamoku in float, not truncated like the key.
                        flxSort[i + 1, 3] = TempHairetu[Hairetu[i]];
                        flxSort[i + 1, 4] = _TestDoc.GetStudentHensa(iKyoka, iKamoku, iAbc, Hairetu[i]);
                    }
                    else
                    {
                        flxSort[i + 1, 3] = _TestDoc.GetStudentGTen(Hairetu[i]);
                        flxSort[i + 1, 4] = (_TestDoc.GetStudentGTen(Hairetu[i])) * 100F / (_TestDoc.GetStudentGTenKamoku(Hairetu[i]));
                    }
                }
            }
        }

        //*******************************************************
        // 偏差値ソート処理
        //*******************************************************
        private void OnSortHensa()
        {
            double dHensaPoint;
            int iCode;
            int iKyoka;
            int iKamoku;
            int iAbc;
            int[] Hairetu = new int[405];
            // The layout is the same as in the raw-score sort, but the keys are doubles, indexed
            // by flat student index.
            double[] TempHairetu = new double[405];
            int iMinValue;
            int iStudentNin;

            // The threshold from nudHensa is a minimum standard score for a subject, or a minimum
            // mean standard score for the total.
            dHensaPoint = Convert.ToDouble(nudHensa.Value);
            iStudentNin = 0;

            flxSort.Rows.Count = 1;
            // The subject code is parsed as in the raw-score sort. Column 4 is always headed 偏差値
            // here, because the key is a standard score in both modes.
            iCode = Convert.ToInt32(cboKamoku.Text.Remove(4));
            iKyoka = iCode / 100;
            iKamoku = (iCode / 10) % 10;
            iAbc = iCode % 10;
            flxSort[0, 2] = cboKamoku.Text.Remove(0, 5);
            flxSort[0, 4] = "偏差値";

            for (int i = 0; i < _Doc._MaxKumi; i++)
            {
                if (chkKumi[i].Checked == true)
                {
                    if (iKyoka < 99)
                    {
                        if (_TestDoc.GetKumiGNin(iKyoka, iKamoku, iAbc, i) > 0 && _TestDoc.GetKumiRNin(iKyoka, iKamoku, iAbc, i) > 0)
                        {
                            for (int j = 0; j < 45; j++)
                            {
                                // A seat qualifies for a subject when its status is 1 and its
                                // subject standard score is at or above the threshold. The class
                                // must still have positive GNin and RNin.
                                if (_Doc.GetKamokuSotenKiso(iKyoka, iKamoku, iAbc, cboTest.SelectedIndex, i, j) == 1 && _TestDoc.GetStudentHensa(iKyoka, iKamoku, iAbc, i * 45 + j) >= dHensaPoint)
                                {
                                    Hairetu[iStudentNin] = i * 45 + j;
                                    TempHairetu[Hairetu[iStudentNin]] = _TestDoc.GetStudentHensa(iKyoka, iKamoku, iAbc, i * 45 + j);
                                    iStudentNin++;
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 45; j++)
                        {
                            // The guard checks the standard-score weight total that the key is
                            // divided by.
                            if (_TestDoc.GetStudentGHensaKamoku(i * 45 + j) > 0)
                            {
                                // The key is GHensa * 100 / GHensaKamoku, the same mean standard
                                // score that the class sheet and the track list print. It is
                                // computed once for the threshold test and again for the stored
                                // key.
                                double dTemp = _TestDoc.GetStudentGHensa(i * 45 + j);
                                if (dTemp * 100 / _TestDoc.GetStudentGHensaKamoku(i * 45 + j) >= dHensaPoint)
                                {
                                    Hairetu[iStudentNin] = i * 45 + j;
                                    TempHairetu[Hairetu[iStudentNin]] = dTemp * 100 / _TestDoc.GetStudentGHensaKamoku(i * 45 + j);
                                    iStudentNin++;
                                }
                            }
                        }
                    }
                }
            }

            // All result rows are allocated before filling, and row 0 stays the header.
            flxSort.Rows.Count = iStudentNin + 1;

            for (int cnt1 = 0; cnt1 < iStudentNin - 1; cnt1++)
            {
                for (int cnt2 = cnt1 + 1; cnt2 < iStudentNin; cnt2++)
                {
                    // Same exchange sort as the raw-score version: higher key first, lower flat
                    // index first on exact ties. The ranking loop below shares a rank only when
                    // two double keys are exactly equal.
                    if (TempHairetu[Hairetu[cnt1]] < TempHairetu[Hairetu[cnt2]] || (TempHairetu[Hairetu[cnt1]] == TempHairetu[Hairetu[cnt2]] && Hairetu[cnt1] > Hairetu[cnt2]))
                    {
                        iMinValue = Hairetu[cnt1];
                        Hairetu[cnt1] = Hairetu[cnt2];
                        Hairetu[cnt2] = iMinValue;
                    }
                }
            }

            for (int i = 0; i < iStudentNin; i++)
            {
                // A row whose key exactly equals the previous row's copies the previous rank.
                // Otherwise its rank is its 1-based position.
                if (i > 0 && TempHairetu[Hairetu[i - 1]] == TempHairetu[Hairetu[i]])
                {
                    flxSort[i + 1, 0] = flxSort[i, 0];
                }
                else
                {
                    flxSort[i + 1, 0] = i + 1;
                }
                // When GetStudentView1 returns true, the ID and name cells are left unset, while
                // the rank is still shown.
                if (_Doc.GetStudentView1(Hairetu[i] / 45, Hairetu[i] % 45) == false)
                {
                    flxSort[i + 1, 1] = (Hairetu[i] / 45) * 100 + (Hairetu[i] % 45) + 101;
                    flxSort[i + 1, 2] = _Doc.GetStudentName(Hairetu[i] / 45, Hairetu[i] % 45);
                }
                // When GetStudentView2 returns true, both score cells are left unset.
                if (_Doc.GetStudentView2(Hairetu[i] / 45, Hairetu[i] % 45) == false)
                {
                    if (iKyoka < 99)
                    {
                        // Column 3 shows the raw subject score, or GTen for the total. Column 4
                        // always shows the sort key, so the listed order matches that column.
                        flxSort[i + 1, 3] = _Doc.GetKamokuSoten(iKyoka, iKamoku, iAbc, cboTest.SelectedIndex, Hairetu[i]);
                    }
                    else
                    {
                        flxSort[i + 1, 3] = _TestDoc.GetStudentGTen(Hairetu[i]);
                    }

                    flxSort[i + 1, 4] = TempHairetu[Hairetu[i]];
                }
            }
        }
    }
}
