/*
 * Prints the verbal-evaluation block at the bottom of a landscape report page and sets up the form
 * that drives that printing. OnPrintKohyo2 divides the margin area into 16 columns and printRowMax
 * rows. It keeps the last 10 rows for a header row and three 3-row subject blocks, filling them
 * from _Doc by the selected term, the selected class and the current page counter. FrmHyoka_Load
 * fills the subject grid from unit totals, enables checkBox100 when any verbal or sogo units
 * exist, copies margins and paper size into printDoc and picks a default term from the month. The
 * grid handlers lock check cells whose name cell is empty, and the toolbar and menu handlers route
 * to OnPrintOk or OnPreviewOk.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace ObraVio
{
    public partial class frmHyokaKanten : Form
    {

        #region 言葉による評価の印刷

        /// <summary>
        /// 言葉による評価
        /// </summary>
        /// <param name="e">供与すべきイベント データが入っている System.Drawing.Printing.PrintPageEventArgs。</param>
        private void OnPrintKohyo2(PrintPageEventArgs e)
        {
            // Column width dx is one sixteenth of the margin width, and rowHeight splits the
            // margin height into printRowMax rows. Every position below is a multiple of these, so
            // the block scales with paper size and margins.
            float paperLeft = e.MarginBounds.Left;
            float paperTop = e.MarginBounds.Top;
            float dx = e.MarginBounds.Width / 16f;
            float dy = e.MarginBounds.Height;
            float rowHeight = dy / printRowMax;

            // Font sizes come from the page height, and a larger offset gives smaller text. For
            // example, with dy = 700 and printRowMax = 40, fontPrint is 700/70 = 10 points and
            // fontPrintT is 700/85 ≈ 8.2 points.
            Font fontTitle2 = new Font("游明朝", dy / (printRowMax + 10), FontStyle.Bold);
            Font fontTitle = new Font(_Doc.GetFontName(), dy / (printRowMax + 20), FontStyle.Bold);
            Font fontPrint = new Font("メイリオ", dy / (printRowMax + 30), FontStyle.Regular);
            Font fontPrintT = new Font("メイリオ", dy / (printRowMax + 45), FontStyle.Regular);
            Font fontPrintH = new Font("游明朝", dy / (printRowMax + 35), FontStyle.Regular);

            Pen pen = new Pen(Color.Black);
            pen.DashStyle = DashStyle.Solid;
            pen.Width = 2;

            Pen penThin = new Pen(Color.Black);
            penThin.DashStyle = DashStyle.Solid;
            penThin.Width = 1;

            Pen penDash = new Pen(Color.Black);
            penDash.DashStyle = DashStyle.Dot;
            penDash.Width = 1;

            // gakki decides which term rows get data (terms 0 to gakki) and which row carries the
            // evaluation text. ban is the page counter and is passed as the per-entry index to
            // each per-entry _Doc getter, so each page shows a different entry.
            int gakki = cboGakki.SelectedIndex;
            int kumi = cboKumi.SelectedIndex;
            int ban = _PrintPageNow;
            string printText;
            float printLeft, printTop;
            int n;

            // 取得可能科目数
            int count = 0;
            // Counts the three verbal slots that have units for the selected class. With none, all
            // text is skipped and only the empty frame below is drawn.
            for (int i = 0; i < 3; i++)
            {
                if (_Doc.GetKotobaTanni(i, kumi) > 0) count += 1;
            }
            if (count > 0)
            {

                // 言葉による評価
                printText = "科目名";
                // The header row is row printRowMax - 10. Each caption is centred horizontally in
                // its column span and vertically in that row, and this printTop is reused by the
                // next three captions.
                printLeft = paperLeft + (dx * 2 - e.Graphics.MeasureString(printText, fontPrint).Width) / 2;
                printTop = paperTop + rowHeight * (printRowMax - 10) + (rowHeight - e.Graphics.MeasureString(printText, fontPrint).Height) / 2;
                e.Graphics.DrawString(printText, fontPrint, Brushes.Black, printLeft, printTop);

                printText = "学期";
                printLeft = paperLeft + (dx * 2) + (dx - e.Graphics.MeasureString(printText, fontPrint).Width) / 2;
                e.Graphics.DrawString(printText, fontPrint, Brushes.Black, printLeft, printTop);

                printText = "欠課";
                printLeft = paperLeft + (dx * 3) + (dx - e.Graphics.MeasureString(printText, fontPrint).Width) / 2;
                e.Graphics.DrawString(printText, fontPrint, Brushes.Black, printLeft, printTop);

                // The header caption follows the selected term. For index 1, radKikanA chooses
                // between the second-term label and the cumulative first-and-second label.
                switch (gakki)
                {
                    case 0:
                        printText = "言葉による評価（１学期）";
                        break;
                    case 1:
                        if(radKikanA.Checked)
                        {
                            printText = "言葉による評価（２学期）";
                        }
                        else
                        {
                            printText = "言葉による評価（1･2学期）";
                        }
                        break;
                    default:
                        printText = "言葉による評価（学年末）";
                        break;
                }
                printLeft = paperLeft + (dx * 4) + (dx * 12 - e.Graphics.MeasureString(printText, fontPrint).Width) / 2;
                e.Graphics.DrawString(printText, fontPrint, Brushes.Black, printLeft, printTop);

                // Slot i starts at row printRowMax - (3 - i) * 3, which is 9 rows from the bottom
                // for slot 0, 6 for slot 1 and 3 for slot 2. A slot therefore keeps its fixed
                // place even when an earlier one is skipped.
                for (int i = 0; i < 3; i++)
                {
                    // A slot without units for the class is skipped; each subject keeps its own block.
                    if (_Doc.GetKotobaTanni(i, kumi) <= 0) continue;
                    // 科目
                    printText = _Doc.GetKotobaName(i, true);
                    printLeft = paperLeft + (dx * 2 - e.Graphics.MeasureString(printText, fontPrint).Width) / 2;
                    // The subject name is centred across the first two rows of its slot, and the
                    // unit count goes in the third row (offset + 2).
                    printTop = paperTop + rowHeight * (printRowMax - (3 - i) * 3) + (rowHeight * 2 - e.Graphics.MeasureString(printText, fontPrint).Height) / 2;
                    e.Graphics.DrawString(printText, fontPrint, Brushes.Black, printLeft, printTop);

                    // 単位時間
                    printText = "（" + _Doc.GetKotobaTanni(i, kumi) + "単位）";
                    printLeft = paperLeft + (dx * 2 - e.Graphics.MeasureString(printText, fontPrint).Width) / 2;
                    printTop = paperTop + rowHeight * (printRowMax - (3 - i) * 3 + 2) + (rowHeight - e.Graphics.MeasureString(printText, fontPrint).Height) / 2;
                    e.Graphics.DrawString(printText, fontPrint, Brushes.Black, printLeft, printTop);

                    for (int j = 0; j < 3; j++)
                    {

                        // Row labels mirror the header switch, so row 1 reads as second term or as
                        // cumulative depending on radKikanA.
                        switch (j)
                        {
                            case 0:
                                printText = "１学期";
                                break;
                            case 1:
                                if (radKikanA.Checked)
                                {
                                    printText = "２学期";
                                }
                                else
                                {
                                    printText = "1･2学期";
                                }
                                break;
                            default:
                                printText = "学年末";
                                break;
                        }
                        printLeft = paperLeft + (dx * 2) + (dx - e.Graphics.MeasureString(printText, fontPrint).Width) / 2;
                        printTop = paperTop + rowHeight * (printRowMax - (3 - i) * 3 + j) + (rowHeight - e.Graphics.MeasureString(printText, fontPrint).Height) / 2;
                        e.Graphics.DrawString(printText, fontPrint, Brushes.Black, printLeft, printTop);

                        // Only rows up to and including the selected term get data. For example,
                        // gakki = 1 fills rows 0 and 1 and leaves the year-end row blank.
                        if (j < gakki + 1)
                        {
                            n = 0;
                            // Absences are cumulative: row j sums terms 0 to j, so row 2 adds
                            // terms 0, 1 and 2. The exception is row 1 with radKikanA checked,
                            // which shows term 1 alone to match its second-term label.
                            if (j == 1 && radKikanA.Checked)
                            {
                                n += _Doc.GetKotobaKekka(i, kumi, ban, j);            // 欠課時数
                            }
                            else
                            {
                                for (int k = 0; k <= j;k++)
                                {
                                    n += _Doc.GetKotobaKekka(i, kumi, ban, k);            // 欠課時数
                                }
                            }
                            // A total of zero prints nothing. Otherwise the number is padded to
                            // three characters and placed flush with the bottom of its row (row
                            // bottom minus text height) in the smaller fontPrintT.
                            if (n > 0)
                            {
                                printText = n.ToString().PadLeft(3);
                                printLeft = paperLeft + (dx * 3) + (dx - e.Graphics.MeasureString(printText, fontPrintT).Width) / 2;
                                printTop = paperTop + rowHeight * (printRowMax - (3 - i) * 3 + j + 1) - e.Graphics.MeasureString(printText, fontPrintT).Height;
                                e.Graphics.DrawString(printText, fontPrintT, Brushes.Black, printLeft, printTop);
                            }
                            // The evaluation area covers all 12 text columns and all 3 rows of the
                            // slot, but only the selected term's row writes into it. The status
                            // code from GetKotobaHyokaKiso decides what appears there.
                            if (j == gakki)
                            {
                                n = _Doc.GetKotobaHyokaKiso(i, kumi, ban, j);       // 史料状況
                                switch (n)
                                {
                                    // Status codes 0 and 2 leave the evaluation area blank.
                                    case 0: // 未記録
                                        break;
                                    case 2: // 未提出
                                        break;
                                    case 1: // 記録
                                        string svBuf = _Doc.GetKotobaHyoka(i, kumi, ban, j);
                                        // An empty recorded text also leaves the area blank.
                                        if (svBuf.Length > 0)
                                        {
                                            int charactersFitted;
                                            int linesFilled;
                                            StringFormat sf = new StringFormat();
                                            RectangleF rect = new RectangleF(paperLeft + (dx * 4), paperTop + rowHeight * (printRowMax - (3 - i) * 3), dx * 12, rowHeight * 3);
                                            SizeF size = new SizeF(dx * 12, rowHeight * 3);
                                            // 文字単位で出力
                                            sf.Trimming = StringTrimming.Character;
                                            // Measuring with the area size reports how many
                                            // characters fit in 12 columns by 3 rows. Only that
                                            // many characters are passed to DrawString, which lays
                                            // them out inside rect with the same
                                            // character-trimming format.
                                            e.Graphics.MeasureString(svBuf, fontPrintH, size, sf, out charactersFitted, out linesFilled);
                                            printText = svBuf.Substring(0, charactersFitted);
                                            e.Graphics.DrawString(printText, fontPrintH, Brushes.Black, rect, sf);
                                            sf.Dispose();
                                        }
                                        break;

                                    // Codes 3, 4 and 5 print a fixed status word, and any other
                                    // code prints a dash. Each is drawn at dx * 5 + 10 and centred
                                    // vertically over the slot's three rows.
                                    case 3:
                                        printText = "休学";
                                        printLeft = paperLeft + (dx * 5) + 10;
                                        printTop = paperTop + rowHeight * (printRowMax - (3 - i) * 3) + (rowHeight * 3 - e.Graphics.MeasureString(printText, fontPrintH).Height) / 2;
                                        e.Graphics.DrawString(printText, fontPrintH, Brushes.Black, printLeft, printTop);
                                        break;
                                    case 4:
                                        printText = "退学";
                                        printLeft = paperLeft + (dx * 5) + 10;
                                        printTop = paperTop + rowHeight * (printRowMax - (3 - i) * 3) + (rowHeight * 3 - e.Graphics.MeasureString(printText, fontPrintH).Height) / 2;
                                        e.Graphics.DrawString(printText, fontPrintH, Brushes.Black, printLeft, printTop);
                                        break;
                                    case 5:
                                        printText = "転学";
                                        printLeft = paperLeft + (dx * 5) + 10;
                                        printTop = paperTop + rowHeight * (printRowMax - (3 - i) * 3) + (rowHeight * 3 - e.Graphics.MeasureString(printText, fontPrintH).Height) / 2;
                                        e.Graphics.DrawString(printText, fontPrintH, Brushes.Black, printLeft, printTop);
                                        break;
                                    default:    // 不明
                                        printText = "-";
                                        printLeft = paperLeft + (dx * 5) + 10;
                                        printTop = paperTop + rowHeight * (printRowMax - (3 - i) * 3) + (rowHeight * 3 - e.Graphics.MeasureString(printText, fontPrintH).Height) / 2;
                                        e.Graphics.DrawString(printText, fontPrintH, Brushes.Black, printLeft, printTop);
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            // The frame is drawn whether or not any slot has units, and it sits 1 unit left of and
            // 2 units above the text origin.
            paperLeft -= 1;
            paperTop -= 2;
            // The outer box spans all 16 columns and the bottom 10 rows.
            e.Graphics.DrawRectangle(pen, paperLeft, paperTop + rowHeight * (printRowMax - 10), dx * 16, rowHeight * 10);
            for (int i = 0; i < 3; i++)
            {
                // Thick rules at printRowMax - 9, - 6 and - 3 close the header row and separate
                // the three slots.
                e.Graphics.DrawLine(pen, paperLeft, paperTop + rowHeight * (printRowMax - 9 + i * 3), paperLeft + dx * 16, paperTop + rowHeight * (printRowMax - 9 + i * 3));

                for (int j = 0; j < 2; j++)
                {
                    // Thin rules split each slot into its three term rows, but only across columns
                    // 2 to 4 (term and absence columns). The name and text areas stay undivided.
                    e.Graphics.DrawLine(penThin, paperLeft + dx * 2, paperTop + rowHeight * (printRowMax - 8 + i * 3 + j), paperLeft + dx * 4, paperTop + rowHeight * (printRowMax - 8 + i * 3 + j));
                }
            }
            for (int i = 0; i < 2; i++)
            {
                // Thin verticals at columns 3 and 4 bound the absence column. The thick vertical
                // at column 2 separates the name column.
                e.Graphics.DrawLine(penThin, paperLeft + dx * (i + 3), paperTop + rowHeight * (printRowMax - 10), paperLeft + dx * (i + 3), paperTop + rowHeight * printRowMax);
            }
            e.Graphics.DrawLine(pen, paperLeft + dx * 2, paperTop + rowHeight * (printRowMax - 10), paperLeft + dx * 2, paperTop + rowHeight * printRowMax);

            // Each font and pen created at the start of the method is disposed once drawing is
            // finished.
            fontTitle2.Dispose();
            fontTitle.Dispose();
            fontPrint.Dispose();
            fontPrintT.Dispose();
            fontPrintH.Dispose();
            pen.Dispose();
            penThin.Dispose();
            penDash.Dispose();
        }
        #endregion

        private void FrmHyoka_Load(object sender, EventArgs e)
        {
            flxKamoku.AutoSizeRow(0);
            int n;

            // Row i + 1 holds group i, and subject j uses the column pair j*2+1 (name) and j*2+2
            // (check). A subject gets its name and a ticked box only when its units summed over
            // all classes are above zero. Otherwise the name cell is null, which the edit handlers
            // below use to lock the check cell.
            for (int i = 0; i < _Doc._MaxKyoka; i++)
            {
                flxKamoku[i + 1, 0] = _Doc.GetKyokaName(i, false);
                for (int j = 0; j < _Doc._MaxKamoku; j++)
                {
                    n = 0;
                    for (int k = 0; k < _Doc._MaxKumi; k++)
                    {
                        n += _Doc.GetKamokuTanni(i, j, k);
                    }
                    if (n > 0)
                    {
                        flxKamoku[i + 1, j * 2 + 1] = _Doc.GetKamokuName(i, j);
                        flxKamoku[i + 1, j * 2 + 2] = true;
                    }
                    else
                    {
                        flxKamoku[i + 1, j * 2 + 1] = null;
                        flxKamoku[i + 1, j * 2 + 2] = false;
                    }
                }
                flxKamoku.AutoSizeRow(i + 1);
            }


            // n counts each class that has sogo units plus each class/slot pair with
            // verbal-evaluation units. checkBox100 is checked and enabled only if n > 0.
            n = 0;
            for (int j = 0; j < _Doc._MaxKumi; j++)
            {
                if (_Doc.GetSogoTanni(j) > 0) n += 1;
                for (int i = 0; i < 3; i++)
                {
                    if (_Doc.GetKotobaTanni(i, j) > 0) n += 1;
                }
            }
            if( n > 0)
            {
                checkBox100.Checked = true;
                checkBox100.Enabled = true;
            }
            else
            {
                checkBox100.Checked = false;
                checkBox100.Enabled = false;
            }


            // 印刷設定の初期値とする
            printDoc.DefaultPageSettings.Margins.Top = _Doc.MarginTop;            // マージン上
            printDoc.DefaultPageSettings.Margins.Bottom = _Doc.MarginBottom;       // マージン下
            printDoc.DefaultPageSettings.Margins.Left = _Doc.MarginLeft;           // マージン左
            printDoc.DefaultPageSettings.Margins.Right = _Doc.MarginRight;          // マージン右
            printDoc.DefaultPageSettings.PaperSize = _Doc.PaperSize;                // 用紙サイズ
            printDoc.DefaultPageSettings.Landscape = true;                          // 横向きに出力

            // The default term comes from the current month: May–August gives 0,
            // September–December gives 1, and January–April gives 2. For example, in March the
            // year-end index 2 is chosen.
            int month = DateTime.Now.Month;
            if (month >= 5 && month <= 8)
            {
                cboGakki.SelectedIndex = 0;
            }
            else if (month >= 9 && month <= 12)
            {
                cboGakki.SelectedIndex = 1;
            }
            else
            {
                cboGakki.SelectedIndex = 2;
            }
            cboKumi.SelectedIndex = 0;

            // Set only after the grid and combo boxes are filled. FlxKamoku_CellChanged acts only
            // while this flag is true.
            _DrawFlag = true;
        }

        /// <summary>
        /// Toolbar and context-menu items share OnPrintOk and OnPreviewOk, so both entry points
        /// behave the same.
        /// </summary>
        private void TsbPrint_Click(object sender, EventArgs e)
        {
            OnPrintOk();
        }

        private void TsbPreview_Click(object sender, EventArgs e)
        {
            OnPreviewOk();
        }
        private void TsbHelp_Click(object sender, EventArgs e)
        {
            OnHelpClick();
        }

        private void CntMenuPrint_Click(object sender, EventArgs e)
        {
            OnPrintOk();
        }

        private void CntMenuPreview_Click(object sender, EventArgs e)
        {
            OnPreviewOk();
        }


        /// <summary>
        /// セル編集以降イベント
        /// </summary>
        private void FlxKamoku_BeforeEdit(object sender, RowColEventArgs e)
        {
            
            // Row 0 and column 0 are never editable. Elsewhere, an edit is cancelled when the cell
            // to the left is null; for a check column, that means a subject that Load found
            // without units.
            if ((e.Col > 0) && (e.Row > 0))
            {
                if (flxKamoku[e.Row, e.Col - 1] == null)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// セルが変更されたイベント
        /// </summary>
        private void FlxKamoku_CellChanged(object sender, RowColEventArgs e)
        {
            // Applies the same left-neighbour rule as BeforeEdit after a change. A check cell
            // whose name cell is null is set back to false.
            if(_DrawFlag)
            {
                if ((e.Col > 0) && (e.Row > 0))
                {
                    if (flxKamoku[e.Row, e.Col - 1] == null)
                    {
                        flxKamoku[e.Row, e.Col] = false;

                    }
                }

            }
        }


    }
}
