/*
 * Draws one page of a compact report card onto a print page with GDI+, using the selected class,
 * term and period mode and the student data in _Doc and _HyokaDoc. OnPrintKohyoKyu2 divides the
 * margin bounds into a printColMax by printRowMax grid, plus a sixteen-slot grid for the
 * attendance table. It fills that grid in four parts: a header line, a grade table with one
 * two-column pair per subject split that has units, an attendance and remarks table, and a
 * word-evaluation table anchored to the bottom rows. Each part draws its fixed labels first, then
 * the student's figures (the grade and attendance figures only when the page number is below 45),
 * and its ruled lines last. The page drawn is the one in the form field _PrintPageNow; this method
 * reads it but neither changes it nor sets e.HasMorePages, and every font and pen it creates at
 * the start is disposed at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObraVio
{
    public partial class frmHyokaKanten : Form
    {
        #region 簡約版のページ出力
        /// <summary>
        /// Every position follows one pattern: a block edge, plus a multiple of colWidth, subWidth,
        /// rowHeight or kotobaColWidth, plus half the free space left after MeasureString, which
        /// centres the text. Rows 2 to 19 are counted down from the top margin, and the
        /// word-evaluation rows are counted back from printRowMax. pageWidth and pageHeight are
        /// floats, so a printColMax or printRowMax of zero would give infinite widths rather than
        /// throw.
        /// </summary>
        private void OnPrintKohyoKyu2(System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Unlike colWidth and subWidth, this width does not scale with the page. The
            // word-evaluation table puts its column borders at multiples of it: subject name from
            // 0 to 6, term label from 6 to 9, absence from 9 to 11, and the evaluation text from
            // 11 to the right edge. With 22, the text column starts 242 units from the left margin
            // on any paper size.
            const int kotobaColWidth = 22;          // 言葉による評価欄の列幅
            // topRef holds the top edge of the two-row band that the header line is centred in;
            // the other floats are all set from the margin bounds before they are first used.
            float left = 0, top = 0, pageWidth = 0, colWidth = 0, pageHeight = 0, rowHeight = 0, subWidth = 0, topRef;
            System.Drawing.Font fontTitle = null;   // タイトル用           游明朝
            System.Drawing.Font fontLabel = null;   // 項目用
            System.Drawing.Font fontKmk = null;     // 科目名             メイリオ
            System.Drawing.Font fontNum = null;     // 数値用              メイリオ
            System.Drawing.Font fontNum2 = null;    // 数値用              メイリオ
            System.Drawing.Font fontSmt = null;     // 科目評定の単位認定等   游明朝
            Pen boldPen = null;                     // 太線
            Pen regPen = null;                      // 普通線
            Pen dotPen = null;                      // 点線
            int intGakki = 0, intKumi = 0, intPrintPageNow = 0;
            string strText;
            float x, y;
            int intYCnt = 0;
            // All positions come from the margin rectangle, so changing the margins in the page
            // settings moves and rescales the whole layout together.
            System.Drawing.Rectangle r = e.MarginBounds;
            top = r.Top;
            left = r.Left;
            pageWidth = r.Width;
            // colWidth divides the printable width evenly; for example, a width of 650 and a
            // printColMax of 26 give 25 per column. The grade table's subject pairs and its three
            // right-hand pairs are placed in these units.
            colWidth = pageWidth / printColMax;
            r = e.MarginBounds;
            pageHeight = r.Height;
            // Rows are equal slices of the printable height. The grade and attendance tables use
            // fixed row indexes 2 to 19 from the top, while the word-evaluation table uses the
            // last 19 rows, counted back from printRowMax.
            rowHeight = pageHeight / printRowMax;
            // colWidth * printColMax is the full printable width, so subWidth is one sixteenth of
            // it whatever printColMax is, and the attendance and remarks table is laid out on this
            // 16-slot grid. For example, a width of 640 gives a subWidth of 40, and slot 12, where
            // the notice box starts, begins 480 units from the left.
            subWidth = colWidth * printColMax / 16;
            // Every font size is a fraction of the printable height, given in points, so text
            // grows and shrinks with the page. With a height of 1000, the title and label fonts
            // are 25, fontKmk and fontNum about 14.3, fontSmt about 13.3 and fontNum2 12.5.
            fontTitle = new Font("游明朝", pageHeight / 40, FontStyle.Bold);                                      //タイトル
            // Only this font takes its face from _Doc.GetFontName(); it is used for the grade,
            // class, seat and name line at the top right.
            fontLabel = new Font(_Doc.GetFontName(), pageHeight / 40, FontStyle.Bold);
            fontKmk = new Font("メイリオ", pageHeight / 70, FontStyle.Regular);    //科目系
            fontNum = new Font("メイリオ", pageHeight / 70, FontStyle.Bold);    //通知表内学習評価書とかの評定とか
            fontNum2 = new Font("メイリオ", pageHeight / 80, FontStyle.Regular);    //通知表内学習評価書とかの評定横合計とか
            fontSmt = new Font("游明朝", pageHeight / 75, FontStyle.Regular);    //単位認定等の文字サイズ
            // boldPen (width 2) draws outer frames and group borders. regPen (width 1) draws the
            // ordinary cell rules. dotPen draws the dotted line that splits each subject pair into
            // its grade half and its absence half.
            boldPen = new Pen(Color.Black);                                                                         //線
            boldPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            boldPen.Width = 2;
            regPen = new Pen(Color.Black);
            regPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            regPen.Width = 1;
            dotPen = new Pen(Color.Black);
            dotPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            dotPen.Width = 1;
            // intGakki is the last term index printed: the term loops run from 0 through it, and
            // index 2 is the year-end row. That is why several branches test for intGakki < 2 or
            // for a term index of 2.
            intGakki = cboGakki.SelectedIndex;
            // intKumi is the cboKumi index, used as the class number in every
            // lookup below.
            intKumi = cboKumi.SelectedIndex;
            // The page number is read once, so the whole page is drawn for a single seat even if
            // _PrintPageNow changes during the call.
            intPrintPageNow = _PrintPageNow;

            //項目を描画
            strText = "通知表";
            // The title sits 10 units in from the left and is vertically centred in the two-row
            // band above the tables. y is the band top plus half of the band height minus the text
            // height: with rowHeight 20 and a text height of 30, y = top + 5.
            x = left + 10;
            topRef = top + 0;
            y = topRef + (rowHeight * 2 - e.Graphics.MeasureString(strText, fontTitle).Height) / 2;
            e.Graphics.DrawString(strText, fontTitle, Brushes.Black, x, y);
            // Pages 0-44 are student seats; later pages print a blank form with no name or data.
            // The student key used below is intKumi * 45 + page, which gives each class 45
            // slots.
            if (intPrintPageNow < 45)
            {
                // Grade and class are stored zero-based, hence the + 1, and the seat number is
                // padded to two characters so one- and two-digit seats line up. With Gakunen 1,
                // intKumi 2 and page 4, the line starts with 2年 3組, then a padded 5, then 番 and
                // the name from GetStudentName.
                strText = Convert.ToString(_Doc.Gakunen + 1) + "年 " + Convert.ToString(intKumi + 1) + "組 " + Convert.ToString(intPrintPageNow + 1).PadLeft(2) +
                          "番 " + _Doc.GetStudentName(intKumi, intPrintPageNow);
            }
            else
            {
                // Blank forms keep the grade and class but leave spaces where the seat number
                // would be, and print no name.
                strText = Convert.ToString(_Doc.Gakunen + 1) + "年 " + Convert.ToString(intKumi + 1) + "組   番";
            }
            // The line is right-aligned 10 units inside the right margin. Its size is measured
            // with fontTitle, which has the same height and style as fontLabel, the font it is
            // drawn in.
            x = left + pageWidth - e.Graphics.MeasureString(strText, fontTitle).Width - 10;
            topRef = top + 0;
            y = topRef + (rowHeight * 2 - e.Graphics.MeasureString(strText, fontTitle).Height) / 2;
            e.Graphics.DrawString(strText, fontLabel, Brushes.Black, x, y);
            // The left-hand labels span columns 0 and 1 of the grade table. Rows 2, 3 and 4 (教科,
            // 科目, 単位) line up with the subject pairs, which show the subject group name in row 2,
            // the subject name in row 3 and the units in row 4.
            strText = "教科";
            x = left + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            topRef = top + rowHeight * 2;
            y = topRef + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

            strText = "科目";
            x = left + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            topRef = top + rowHeight * 3;
            y = topRef + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "単位";
            x = left + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            topRef = top + rowHeight * 4;
            y = topRef + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            // Each term label is drawn twice: in the grade table at row 7 plus the term index, and
            // in slot 0 of the attendance table at row 16 plus the term index. The figures filled
            // in later use the same row arithmetic, so these offsets must change together.
            strText = "1学期";
            x = left + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 7 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 16 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            // radKikanA decides how the second term row is read. When it is checked, the row is
            // labelled 2学期 and the absence sums below use that term alone. When it is not, the row
            // is labelled 1･2学期 and the subject, integrated-study and word-evaluation absences are
            // summed over terms 0 and 1. The attendance table instead passes the flag on to
            // GetHomeNichiAll.
            if (radKikanA.Checked)
            {
                strText = "2学期";
            }
            else
            {
                strText = "1･2学期";
            }
            x = left + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 8 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 17 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            // 学年 labels the year-end row, term index 2, in both tables; it is filled only when
            // cboGakki selects index 2.
            strText = "学年";
            x = left + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 9 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 18 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            // The attendance table headers are written vertically, one character per row from row
            // 11 down, each centred in its sixteenth-width slot. Slot 0 reads 出欠の記録, slot 1 授業日数,
            // slot 2 出停忌引等, slot 3 留学日数, slot 5 欠席日数 and slot 6 出席日数. 遅刻 and 早退 in slots 7 and 8
            // use only rows 12 and 14.
            strText = "出";
            x = left + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 11 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + subWidth * 2 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 11 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            // Slot 4 holds two vertical columns. The characters of 出席すべき are right-aligned against
            // the middle of the slot (slot start plus half a slot minus the text width). 日数, in
            // rows 14 and 15, starts exactly at the middle, so the header reads as two short
            // columns side by side.
            x = left + subWidth * 4 + (subWidth / 2 - e.Graphics.MeasureString(strText, fontKmk).Width);
            y = top + rowHeight * 11 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + subWidth * 6 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 11 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "欠";
            x = left + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 12 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + subWidth * 5 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 11 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "の";
            x = left + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 13 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "記";
            x = left + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 14 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "録";
            x = left + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 15 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "授";
            x = left + subWidth * 1 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 11 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "業";
            x = left + subWidth * 1 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 12 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "日";
            x = left + subWidth * 1 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 13 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + subWidth * 3 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 13 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + subWidth * 4 + subWidth / 2;
            y = top + rowHeight * 14 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + subWidth * 5 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 13 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + subWidth * 6 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 13 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "数";
            x = left + subWidth * 1 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 14 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + subWidth * 3 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 14 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + subWidth * 4 + subWidth / 2;
            y = top + rowHeight * 15 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + subWidth * 5 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 14 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + subWidth * 6 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 14 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "停";
            x = left + subWidth * 2 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 12 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "忌";
            x = left + subWidth * 2 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 13 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "引";
            x = left + subWidth * 2 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 14 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "等";
            x = left + subWidth * 2 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 15 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "留";
            x = left + subWidth * 3 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 11 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "学";
            x = left + subWidth * 3 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 12 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "席";
            x = left + subWidth * 4 + (subWidth / 2 - e.Graphics.MeasureString(strText, fontKmk).Width);
            y = top + rowHeight * 12 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + subWidth * 5 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 12 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + subWidth * 6 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 12 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "す";
            x = left + subWidth * 4 + (subWidth / 2 - e.Graphics.MeasureString(strText, fontKmk).Width);
            y = top + rowHeight * 13 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "べ";
            x = left + subWidth * 4 + (subWidth / 2 - e.Graphics.MeasureString(strText, fontKmk).Width);
            y = top + rowHeight * 14 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "き";
            x = left + subWidth * 4 + (subWidth / 2 - e.Graphics.MeasureString(strText, fontKmk).Width);
            y = top + rowHeight * 15 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "遅";
            x = left + subWidth * 7 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 12 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "刻";
            x = left + subWidth * 7 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 14 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "早";
            x = left + subWidth * 8 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 12 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "退";
            x = left + subWidth * 8 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 14 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "備";
            // 備考 is centred over slots 9 to 11, three slots wide, in rows 12 and 14. The term
            // remarks from GetComment are later written starting in the same span.
            x = left + subWidth * 9 + (subWidth * 3 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 12 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "考";
            x = left + subWidth * 9 + (subWidth * 3 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 14 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            // Slots 12 to 14 hold the notice box, with 連絡 in row 11 and the notice text below it
            // in rows 12 to 18. Slot 15 holds 担任 and 検印 in rows 12 and 13, and a rule at row 15
            // closes that cell.
            strText = "連絡";
            x = left + subWidth * 12 + (subWidth * 3 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 11 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "担任";
            x = left + subWidth * 15 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 12 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "検印";
            x = left + subWidth * 15 + (subWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 13 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "評";
            // The last six columns of the grade table form three two-column pairs: printColMax - 6
            // holds 評定平均, printColMax - 4 holds 組順位 and printColMax - 2 holds 類型順位, each written
            // vertically in rows 3 to 6 or 4 to 6. The student's figures for each term go in rows
            // 7 to 9 of the same pairs.
            x = left + colWidth * (printColMax - 6) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 3 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "定";
            x = left + colWidth * (printColMax - 6) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 4 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "平";
            x = left + colWidth * (printColMax - 6) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 5 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "均";
            x = left + colWidth * (printColMax - 6) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 6 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "組";
            x = left + colWidth * (printColMax - 4) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 4 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "順";
            x = left + colWidth * (printColMax - 4) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 5 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + colWidth * (printColMax - 2) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 5 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "位";
            x = left + colWidth * (printColMax - 4) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 6 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            x = left + colWidth * (printColMax - 2) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 6 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "類";
            x = left + colWidth * (printColMax - 2) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 3 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
            strText = "型";
            x = left + colWidth * (printColMax - 2) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
            y = top + rowHeight * 4 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

            // These locals are shared by the blocks below and reused for unrelated values.
            // intGakki2, intHGakki and intKyu hold counts, status codes or grades depending on
            // where they were last set, so read each one from its most recent assignment.
            int intGakki2 = 0;
            int iok;
            string strDisp;
            int intLoopGakki, intLoopKamoku, intLoopKotobaGakki, intLoopAbc, intLoopKyoka;
            int intLoopKekkaGakki;
            bool blnTaniUmu;
            int intHGakki = 0, intGaku = 0, intKyu = 0;
            // Student figures in the grade and attendance tables are drawn only for seat pages; a
            // blank-form page keeps their labels and rules but leaves their cells empty.
            if (intPrintPageNow < 45)
            {

                // 学年評価
                for (intLoopGakki = 0; intLoopGakki < intGakki + 1; intLoopGakki++)
                {
                    // Each lookup here uses the student key intKumi * 45 + page. intKyu from
                    // GetStudentGKamoku is the divisor of the grade average. When it is 0 or less,
                    // the average and both rank cells stay blank for that term, and the division
                    // never runs with a zero divisor.
                    intKyu = _HyokaDoc.GetStudentGKamoku(intKumi * 45 + intPrintPageNow, intLoopGakki);
                    if (intKyu > 0)
                    {
                        intGaku = _HyokaDoc.GetStudentGHyoka(intKumi * 45 + intPrintPageNow, intLoopGakki);
                        // The sum is divided as a double and rounded to one decimal: 38 over 9
                        // gives 4.222, shown as 4.2. PadLeft(3) only pads shorter strings, so a
                        // result such as 10.0 is drawn at its full length.
                        strDisp = string.Format("{0:0.0}", (double)intGaku / intKyu).PadLeft(3);
                        x = left + colWidth * (printColMax - 6) + (colWidth * 2 - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                        y = top + rowHeight * (intLoopGakki + 7) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                        e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);
                        // GetKumiJyunni fills the 組順位 pair and GetRuikeiJyunni the 類型順位 pair, both
                        // at row 7 plus the term index. Each rank is padded to three characters
                        // before it is centred.
                        intGakki2 = _HyokaDoc.GetKumiJyunni(intKumi * 45 + intPrintPageNow, intLoopGakki);
                        strDisp = intGakki2.ToString().PadLeft(3);
                        x = left + colWidth * (printColMax - 4) + (colWidth * 2 - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                        y = top + rowHeight * (intLoopGakki + 7) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                        e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);
                        intGakki2 = _HyokaDoc.GetRuikeiJyunni(intKumi * 45 + intPrintPageNow, intLoopGakki);
                        strDisp = intGakki2.ToString().PadLeft(3);
                        x = left + colWidth * (printColMax - 2) + (colWidth * 2 - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                        y = top + rowHeight * (intLoopGakki + 7) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                        e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);
                    }

                    // blnTaniUmu is reused here as the flag passed to GetHomeNichiAll. It follows
                    // radKikanA for terms 0 and 1 and is forced to false for the year-end row.
                    // Further down, the same variable is reset for each subject group and means
                    // something else.
                    blnTaniUmu = radKikanA.Checked;

                    if (intLoopGakki == 2)
                    {
                        blnTaniUmu = false;
                    }

                    // The fourth argument selects which figure GetHomeNichiAll returns: 0 feeds
                    // slot 1, 1 slot 2, 2 slot 3, 3 slot 5, 4 slot 7 and 5 slot 8. When figure 0
                    // is 0 or less, the whole attendance row for that term stays blank, though the
                    // remark to its right is still drawn.
                    intHGakki = _Doc.GetHomeNichiAll(intKumi, intPrintPageNow, intLoopGakki, 0, blnTaniUmu);
                    if (intHGakki > 0)
                    {
                        // Each attendance figure is padded to three characters and centred in its
                        // slot at row 16 plus the term index.
                        strDisp = intHGakki.ToString().PadLeft(3);
                        x = left + subWidth * 1 + (subWidth - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                        y = top + rowHeight * (intLoopGakki + 16) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                        e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);

                        intKyu = _Doc.GetHomeNichiAll(intKumi, intPrintPageNow, intLoopGakki, 1, blnTaniUmu);
                        // intHGakki starts as the slot 1 figure and has the slot 2 and slot 3
                        // figures subtracted, which gives slot 4. Subtracting the slot 5 figure
                        // then gives slot 6. For example, 70 - 2 - 0 = 68 in slot 4, and 68 - 3 =
                        // 65 in slot 6.
                        intHGakki -= intKyu;
                        strDisp = intKyu.ToString().PadLeft(3);
                        x = left + subWidth * 2 + (subWidth - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                        y = top + rowHeight * (intLoopGakki + 16) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                        e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);

                        intKyu = _Doc.GetHomeNichiAll(intKumi, intPrintPageNow, intLoopGakki, 2, blnTaniUmu);
                        intHGakki -= intKyu;
                        strDisp = intKyu.ToString().PadLeft(3);
                        x = left + subWidth * 3 + (subWidth - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                        y = top + rowHeight * (intLoopGakki + 16) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                        e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);

                        // Slot 4 is derived rather than read: it is the remainder after the two
                        // subtractions above.
                        strDisp = intHGakki.ToString().PadLeft(3);
                        x = left + subWidth * 4 + (subWidth - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                        y = top + rowHeight * (intLoopGakki + 16) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                        e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);

                        intKyu = _Doc.GetHomeNichiAll(intKumi, intPrintPageNow, intLoopGakki, 3, blnTaniUmu);
                        intHGakki -= intKyu;
                        strDisp = intKyu.ToString().PadLeft(3);
                        x = left + subWidth * 5 + (subWidth - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                        y = top + rowHeight * (intLoopGakki + 16) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                        e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);

                        // Slot 6 is the slot 4 remainder minus the slot 5 figure, printed as that
                        // difference even when it is 0.
                        strDisp = intHGakki.ToString().PadLeft(3);
                        x = left + subWidth * 6 + (subWidth - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                        y = top + rowHeight * (intLoopGakki + 16) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                        e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);

                        // Figures 4 and 5 are drawn as read and take no part in the subtraction
                        // chain.
                        intGakki2 = _Doc.GetHomeNichiAll(intKumi, intPrintPageNow, intLoopGakki, 4, blnTaniUmu);
                        strDisp = intGakki2.ToString().PadLeft(3);
                        x = left + subWidth * 7 + (subWidth - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                        y = top + rowHeight * (intLoopGakki + 16) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                        e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);

                        intGakki2 = _Doc.GetHomeNichiAll(intKumi, intPrintPageNow, intLoopGakki, 5, blnTaniUmu);
                        strDisp = intGakki2.ToString().PadLeft(3);
                        x = left + subWidth * 8 + (subWidth - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                        y = top + rowHeight * (intLoopGakki + 16) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                        e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);
                    }
                    // The term remark (GetComment kind 0) starts at slot 9, the 備考 span. It is
                    // drawn at a point rather than in a rectangle, so it is neither wrapped nor
                    // cut at the slot 12 border.
                    strText = _Doc.GetComment(intKumi, intPrintPageNow, intLoopGakki, 0);
                    x = left + subWidth * 9;
                    y = top + rowHeight * (intLoopGakki + 16) + (rowHeight - e.Graphics.MeasureString(strText, fontSmt).Height) / 2;
                    e.Graphics.DrawString(strText, fontSmt, Brushes.Black, x, y);
                }


                // iok counts the subject pairs drawn so far. Pair iok occupies column iok * 2 + 2
                // for the grade and iok * 2 + 3 for the absences, after the two label columns, so
                // the fourth pair (iok 3) lands in columns 8 and 9. The integrated-study pair,
                // when printed, takes the next free pair.
                iok = 0;
                // Columns follow the nesting order: subject group, then subject, then split a/b/c.
                // A split gets a pair only when its subject is ticked in _ChkKamoku and
                // GetKamokuTanni gives it more than zero units for this class.
                for (intLoopKyoka = 0; intLoopKyoka < _Doc._MaxKyoka; intLoopKyoka++)
                {
                    // blnTaniUmu now marks the first pair of each subject group. That pair gets a
                    // bold border from row 2 and the group name. Later pairs in the group get a
                    // regular border from row 3 when they start a new subject (split 0), or from
                    // row 4 when they are a further split of the same subject, so group and
                    // subject headers read as merged cells.
                    blnTaniUmu = true;
                    for (intLoopKamoku = 0; intLoopKamoku < _Doc._MaxKamoku; intLoopKamoku++)
                    {
                        if (_ChkKamoku[intLoopKyoka, intLoopKamoku])
                        {
                            for (intLoopAbc = 0; intLoopAbc < _Doc._MaxAbc; intLoopAbc++)
                            {
                                if (_Doc.GetKamokuTanni(intLoopKyoka, intLoopKamoku, intKumi, intLoopAbc) > 0)
                                {
                                    // The dotted line between the grade half and the absence half
                                    // runs from row 5 to row 10. The -2 offsets match the shift
                                    // applied to left and top before the frames are drawn, so
                                    // these lines meet the table frame.
                                    e.Graphics.DrawLine(dotPen, left - 2 + colWidth * (iok * 2 + 3), top - 2 + rowHeight * 5, left - 2 + colWidth * (iok * 2 + 3), top - 2 + rowHeight * 10);

                                    if (blnTaniUmu)
                                    {
                                        e.Graphics.DrawLine(boldPen, left - 2 + colWidth * (iok * 2 + 2), top - 2 + rowHeight * 2, left - 2 + colWidth * (iok * 2 + 2), top - 2 + rowHeight * 10);

                                        // The group name comes from GetKyokaName called with false
                                        // and is centred over the pair in row 2.
                                        strText = _Doc.GetKyokaName(intLoopKyoka, false);
                                        x = left + colWidth * (iok * 2 + 2) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                                        y = top + rowHeight * 2 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                                        e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
                                        blnTaniUmu = false;
                                    }
                                    else if (intLoopAbc < 1)
                                    {
                                        e.Graphics.DrawLine(regPen, left - 2 + colWidth * (iok * 2 + 2), top - 2 + rowHeight * 3, left - 2 + colWidth * (iok * 2 + 2), top - 2 + rowHeight * 10);
                                    }
                                    else
                                    {
                                        e.Graphics.DrawLine(regPen, left - 2 + colWidth * (iok * 2 + 2), top - 2 + rowHeight * 4, left - 2 + colWidth * (iok * 2 + 2), top - 2 + rowHeight * 10);
                                    }
                                    // Before the year-end (intGakki 0 or 1), each a/b/c column
                                    // shows its own name and units. At year-end, only split a
                                    // gets the subject name and total units. Later split columns
                                    // get "-" in both year cells, and their split name is drawn in
                                    // the units row.
                                    if (intGakki < 2)
                                    {
                                        // Before year-end, each split shows its own name from
                                        // GetKamokuName and its own units, both centred over its
                                        // pair in rows 3 and 4.
                                        strText = _Doc.GetKamokuName(intLoopKyoka, intLoopKamoku, intLoopAbc);
                                        x = left + colWidth * (iok * 2 + 2) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                                        y = top + rowHeight * 3 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                                        e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                                        strText = Convert.ToString(_Doc.GetKamokuTanni(intLoopKyoka, intLoopKamoku, intKumi, intLoopAbc));
                                        x = left + colWidth * (iok * 2 + 2) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                                        y = top + rowHeight * 4 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                                        e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);


                                    }
                                    else
                                    {
                                        // Year-end b and c columns get "-" in both the grade and
                                        // absence cells of the year row (row 9).
                                        if (intLoopAbc > 0)
                                        {
                                            strText = "-";
                                            x = left + colWidth * (iok * 2 + 2) + (colWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                                            y = top + rowHeight * 9 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                                            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                                            x = left + colWidth * (iok * 2 + 3) + (colWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                                            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                                            // The split's own name takes the place of the units in
                                            // row 4, because the subject's units are shown once,
                                            // in the split a pair.
                                            strText = _Doc.GetKamokuName(intLoopKyoka, intLoopKamoku, intLoopAbc);
                                        }
                                        else
                                        {
                                            // Split a at year-end uses the GetKamokuName and
                                            // GetKamokuTanni overloads without a split argument,
                                            // giving the subject-level name in row 3 and the
                                            // subject-level units in row 4.
                                            strText = _Doc.GetKamokuName(intLoopKyoka, intLoopKamoku);
                                            x = left + colWidth * (iok * 2 + 2) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                                            y = top + rowHeight * 3 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                                            e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                                            strText = Convert.ToString(_Doc.GetKamokuTanni(intLoopKyoka, intLoopKamoku, intKumi));
                                        }
                                        // Both year-end branches share this draw: strText is
                                        // either the split name or the subject units, centred over
                                        // the pair in row 4.
                                        x = left + colWidth * (iok * 2 + 2) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                                        y = top + rowHeight * 4 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                                        e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                                    }

                                    // Each pair carries its own column headers: 評定 down rows 5 and
                                    // 6 of the grade half, and 欠課 down the same rows of the
                                    // absence half.
                                    strText = "評";
                                    x = left + colWidth * (iok * 2 + 2) + (colWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                                    y = top + rowHeight * 5 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                                    e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                                    strText = "定";
                                    x = left + colWidth * (iok * 2 + 2) + (colWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                                    y = top + rowHeight * 6 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                                    e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                                    strText = "欠";
                                    x = left + colWidth * (iok * 2 + 3) + (colWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                                    y = top + rowHeight * 5 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                                    e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                                    strText = "課";
                                    x = left + colWidth * (iok * 2 + 3) + (colWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                                    y = top + rowHeight * 6 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                                    e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                                    // 学期を出力
                                    for (intLoopGakki = 0; intLoopGakki <= intGakki; intLoopGakki++)
                                    {
                                        // Term rows 0 and 1 are filled for every split. The year
                                        // row (index 2) is filled only in the split a column, with
                                        // the split fixed at 0, so one year grade covers the whole
                                        // subject.
                                        if (intLoopGakki < 2)
                                        {
                                            // A cell is drawn only when GetKumiGNin is above zero
                                            // for that split and term. Otherwise both the grade and
                                            // the absence cell stay blank.
                                            if (_HyokaDoc.GetKumiGNin(intLoopKyoka, intLoopKamoku, intLoopAbc, intKumi, intLoopGakki) > 0)
                                            {
                                                // GetKamokuHyokaKiso returns a status code for the
                                                // cell and is read with class and seat as separate
                                                // arguments. Code 1 leads to a grade lookup; 2 to 5
                                                // print 保, 休, 退 and 転; 0 and 9 leave the cell empty;
                                                // any other code prints -.
                                                intGakki2 = _Doc.GetKamokuHyokaKiso(intLoopKyoka, intLoopKamoku, intLoopAbc, intLoopGakki, intKumi, intPrintPageNow);
                                                switch (intGakki2)
                                                {
                                                    case 0:
                                                        strDisp = "";
                                                        break;
                                                    case 1:
                                                        // The grade itself is read with the combined student
                                                        // key; for example, class index 2 and page 4 give
                                                        // 94. Grades 1 to 9 print as full-width digits and
                                                        // 10 as two half-width digits. Any other value,
                                                        // including 0, prints -.
                                                        intHGakki = _Doc.GetKamokuHyoka(intLoopKyoka, intLoopKamoku, intLoopAbc, intLoopGakki, intKumi * 45 + intPrintPageNow);
                                                        switch (intHGakki)
                                                        {
                                                            case 1: strDisp = "１"; break;
                                                            case 2: strDisp = "２"; break;
                                                            case 3: strDisp = "３"; break;
                                                            case 4: strDisp = "４"; break;
                                                            case 5: strDisp = "５"; break;
                                                            case 6: strDisp = "６"; break;
                                                            case 7: strDisp = "７"; break;
                                                            case 8: strDisp = "８"; break;
                                                            case 9: strDisp = "９"; break;
                                                            case 10: strDisp = "10"; break;
                                                            default: strDisp = "-"; break;
                                                        }
                                                        break;
                                                    case 2:
                                                        strDisp = "保";
                                                        break;
                                                    case 3:
                                                        strDisp = "休";
                                                        break;
                                                    case 4:
                                                        strDisp = "退";
                                                        break;
                                                    case 5:
                                                        strDisp = "転";
                                                        break;
                                                    case 9:
                                                        strDisp = "";
                                                        break;
                                                    default:
                                                        strDisp = "-";
                                                        break;
                                                }
                                                // The grade is centred in the left half of the pair
                                                // at row 7 plus the term index, and the draw runs
                                                // even when strDisp is empty.
                                                x = left + colWidth * (iok * 2 + 2) + (colWidth - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                                                y = top + rowHeight * (intLoopGakki + 7) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                                                e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);


                                                // Term 0 shows that term's absences alone. For term
                                                // 1, radKikanA picks between term 1 alone and the
                                                // sum of terms 0 and 1: with 3 absences in term 0
                                                // and 2 in term 1, the cell shows 2 when it is
                                                // checked and 5 when it is not. Every lookup here
                                                // passes the split, so each split has its own count.
                                                intGakki2 = 0;
                                                if (intLoopGakki == 0)
                                                {
                                                    intGakki2 += _Doc.GetKamokuKekka(intLoopKyoka, intLoopKamoku, intLoopGakki, intKumi * 45 + intPrintPageNow, intLoopAbc);
                                                }
                                                else
                                                {
                                                    if (radKikanA.Checked)
                                                    {
                                                        intGakki2 += _Doc.GetKamokuKekka(intLoopKyoka, intLoopKamoku, intLoopGakki, intKumi * 45 + intPrintPageNow, intLoopAbc);
                                                    }
                                                    else
                                                    {
                                                        for (intLoopKekkaGakki = 0; intLoopKekkaGakki <= intLoopGakki; intLoopKekkaGakki++)
                                                        {
                                                            intGakki2 += _Doc.GetKamokuKekka(intLoopKyoka, intLoopKamoku, intLoopKekkaGakki, intKumi * 45 + intPrintPageNow, intLoopAbc);
                                                        }
                                                    }
                                                }
                                                // A total of 0 or less prints as an empty string, so
                                                // the absence half shows nothing rather than 0.
                                                if (intGakki2 > 0)
                                                {
                                                    strDisp = intGakki2.ToString();
                                                }
                                                else
                                                {
                                                    strDisp = "";
                                                }
                                                x = left + colWidth * (iok * 2 + 3) + (colWidth - e.Graphics.MeasureString(strDisp, fontNum2).Width) / 2;
                                                // The absence figure uses the smaller fontNum2 and
                                                // sits five sixths of the way down the free space
                                                // instead of halfway. With rowHeight 30 and a text
                                                // height of 18, the offset is 10 rather than 6,
                                                // which pushes the figure toward the bottom edge of
                                                // the cell.
                                                y = top + rowHeight * (intLoopGakki + 7) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum2).Height) * 5 / 6;
                                                e.Graphics.DrawString(strDisp, fontNum2, Brushes.Black, x, y);
                                            }
                                        }
                                        else
                                        {
                                            // Only the split a pair gets year-end figures; for
                                            // splits b and c the year row keeps the - marks drawn
                                            // earlier.
                                            if (intLoopAbc < 1)
                                            {
                                                // The year grade, count check and status all use
                                                // split 0.
                                                if (_HyokaDoc.GetKumiGNin(intLoopKyoka, intLoopKamoku, 0, intKumi, intLoopGakki) > 0)
                                                {
                                                    // The status codes map as in the term rows, but the
                                                    // code is read for split 0 and the grade for split
                                                    // 0.
                                                    intGakki2 = _Doc.GetKamokuHyokaKiso(intLoopKyoka, intLoopKamoku, 0, intLoopGakki, intKumi, intPrintPageNow);
                                                    switch (intGakki2)
                                                    {
                                                        case 0:
                                                            strDisp = "";
                                                            break;
                                                        case 1:
                                                            intHGakki = _Doc.GetKamokuHyoka(intLoopKyoka, intLoopKamoku, 0, intLoopGakki, intKumi * 45 + intPrintPageNow);
                                                            switch (intHGakki)
                                                            {
                                                                case 1: strDisp = "１"; break;
                                                                case 2: strDisp = "２"; break;
                                                                case 3: strDisp = "３"; break;
                                                                case 4: strDisp = "４"; break;
                                                                case 5: strDisp = "５"; break;
                                                                case 6: strDisp = "６"; break;
                                                                case 7: strDisp = "７"; break;
                                                                case 8: strDisp = "８"; break;
                                                                case 9: strDisp = "９"; break;
                                                                case 10: strDisp = "10"; break;
                                                                default: strDisp = "-"; break;
                                                            }
                                                            break;
                                                        case 2:
                                                            strDisp = "保";
                                                            break;
                                                        case 3:
                                                            strDisp = "休";
                                                            break;
                                                        case 4:
                                                            strDisp = "退";
                                                            break;
                                                        case 5:
                                                            strDisp = "転";
                                                            break;
                                                        case 9:
                                                            strDisp = "";
                                                            break;
                                                        default:
                                                            strDisp = "-";
                                                            break;
                                                    }
                                                    x = left + colWidth * (iok * 2 + 2) + (colWidth - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                                                    y = top + rowHeight * (intLoopGakki + 7) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                                                    e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);


                                                    intGakki2 = 0;
                                                    // The year absence total always sums terms 0 through
                                                    // 2, whatever radKikanA is. It is read without a
                                                    // split argument, so one value covers the whole
                                                    // subject.
                                                    for (intLoopKekkaGakki = 0; intLoopKekkaGakki <= intLoopGakki; intLoopKekkaGakki++)
                                                    {
                                                        intGakki2 += _Doc.GetKamokuKekka(intLoopKyoka, intLoopKamoku, intLoopKekkaGakki, intKumi * 45 + intPrintPageNow);
                                                    }
                                                    if (intGakki2 > 0)
                                                    {
                                                        strDisp = intGakki2.ToString();
                                                    }
                                                    else
                                                    {
                                                        strDisp = "";
                                                    }
                                                    x = left + colWidth * (iok * 2 + 3) + (colWidth - e.Graphics.MeasureString(strDisp, fontNum2).Width) / 2;
                                                    y = top + rowHeight * (intLoopGakki + 7) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum2).Height) * 5 / 6;
                                                    e.Graphics.DrawString(strDisp, fontNum2, Brushes.Black, x, y);
                                                }
                                            }
                                        }
                                    }
                                    // iok advances only after a pair has been drawn, so splits
                                    // without units leave no gap between columns.
                                    iok++;
                                }
                            }
                        }
                    }
                }

                // checkBox100 turns on the integrated-study pair. It is drawn in the first free
                // pair after the subjects, only when GetSogoTanni gives this class more than zero
                // units, with the same border styles as the first pair of a subject group. iok is
                // not advanced afterwards.
                if (checkBox100.Checked)
                {
                    if (_Doc.GetSogoTanni(intKumi) > 0)
                    {

                        e.Graphics.DrawLine(dotPen, left - 2 + colWidth * (iok * 2 + 3), top - 2 + rowHeight * 5, left - 2 + colWidth * (iok * 2 + 3), top - 2 + rowHeight * 10);
                        e.Graphics.DrawLine(boldPen, left - 2 + colWidth * (iok * 2 + 2), top - 2 + rowHeight * 2, left - 2 + colWidth * (iok * 2 + 2), top - 2 + rowHeight * 10);

                        // 総合 appears in both the group row and the subject row of the pair, and
                        // the units from GetSogoTanni go in row 4.
                        strText = "総合";
                        x = left + colWidth * (iok * 2 + 2) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                        y = top + rowHeight * 2 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                        e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                        x = left + colWidth * (iok * 2 + 2) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                        y = top + rowHeight * 3 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                        e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);


                        intGakki2 = _Doc.GetSogoTanni(intKumi);
                        strText = intGakki2.ToString();
                        x = left + colWidth * (iok * 2 + 2) + (colWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                        y = top + rowHeight * 4 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                        e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);




                        strText = "評";
                        x = left + colWidth * (iok * 2 + 2) + (colWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                        y = top + rowHeight * 5 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                        e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                        strText = "定";
                        x = left + colWidth * (iok * 2 + 2) + (colWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                        y = top + rowHeight * 6 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                        e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);


                        strText = "欠";
                        x = left + colWidth * (iok * 2 + 3) + (colWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                        y = top + rowHeight * 5 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                        e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                        strText = "課";
                        x = left + colWidth * (iok * 2 + 3) + (colWidth - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                        y = top + rowHeight * 6 + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                        e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                        // 学期を出力
                        for (intLoopGakki = 0; intLoopGakki <= intGakki; intLoopGakki++)
                        {
                            // The status is read for each term up to the selected one; the
                            // integrated-study column has no a/b/c split.
                            _Doc.GetSogoHyokaKiso(intKumi, intPrintPageNow, intLoopGakki);
                            // The integrated-study status codes map as for subjects, except that
                            // code 1 shows a symbol instead of a number.
                            intGakki2 = _Doc.GetSogoHyokaKiso(intKumi, intPrintPageNow, intLoopGakki);
                            switch (intGakki2)
                            {
                                case 0:
                                    strDisp = "";
                                    break;
                                case 1:
                                    intHGakki = _Doc.GetSogoHyoka(intKumi, intPrintPageNow, intLoopGakki);
                                    // GetSogoHyoka values 1 to 5 map to ×, ▲, △, ○ and ◎; any
                                    // other value prints -.
                                    switch (intHGakki)
                                    {
                                        case 1: strDisp = "×"; break;
                                        case 2: strDisp = "▲"; break;
                                        case 3: strDisp = "△"; break;
                                        case 4: strDisp = "○"; break;
                                        case 5: strDisp = "◎"; break;

                                        default: strDisp = "-"; break;
                                    }
                                    break;
                                case 2:
                                    strDisp = "保";
                                    break;
                                case 3:
                                    strDisp = "休";
                                    break;
                                case 4:
                                    strDisp = "退";
                                    break;
                                case 5:
                                    strDisp = "転";
                                    break;
                                case 9:
                                    strDisp = "";
                                    break;
                                default:
                                    strDisp = "-";
                                    break;
                            }
                            // The symbol or status is centred in the left half of the pair at row
                            // 7 plus the term index.
                            x = left + colWidth * (iok * 2 + 2) + (colWidth - e.Graphics.MeasureString(strDisp, fontNum).Width) / 2;
                            y = top + rowHeight * (intLoopGakki + 7) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum).Height) / 2;
                            e.Graphics.DrawString(strDisp, fontNum, Brushes.Black, x, y);


                            intGakki2 = 0;
                            // Only term 1 with radKikanA checked takes a single term. Term 0 sums
                            // just itself, term 1 otherwise sums terms 0 and 1, and the year row
                            // sums terms 0 to 2. A total of 0 or less draws nothing.
                            if (intLoopGakki == 1 && radKikanA.Checked)
                            {
                                intGakki2 += _Doc.GetSogoKekka(intKumi, intPrintPageNow, intLoopGakki);
                            }
                            else
                            {
                                for (intLoopKekkaGakki = 0; intLoopKekkaGakki <= intLoopGakki; intLoopKekkaGakki++)
                                {
                                    intGakki2 += _Doc.GetSogoKekka(intKumi, intPrintPageNow, intLoopKekkaGakki);
                                }
                            }
                            if (intGakki2 > 0)
                            {
                                strDisp = intGakki2.ToString();
                                x = left + colWidth * (iok * 2 + 3) + (colWidth - e.Graphics.MeasureString(strDisp, fontNum2).Width) / 2;
                                y = top + rowHeight * (intLoopGakki + 7) + (rowHeight - e.Graphics.MeasureString(strDisp, fontNum2).Height) * 5 / 6;
                                e.Graphics.DrawString(strDisp, fontNum2, Brushes.Black, x, y);
                            }
                        }
                    }
                }


                // The notice text is read once, for the selected term intGakki with GetComment
                // kind 1, and fills slots 12 to 14 over rows 12 to 18. An empty string skips the
                // block.
                strText = _Doc.GetComment(intKumi, intPrintPageNow, intGakki, 1);
                if (strText.Length > 0)
                {
                    StringFormat oFormat = new StringFormat();
                    RectangleF oRectangle = new RectangleF(left + subWidth * 12, top + rowHeight * 12, subWidth * 3, rowHeight * 7);
                    SizeF oSise = new SizeF(subWidth * 3, rowHeight * 7);
                    int cf1, cf2;
                    oFormat.Trimming = StringTrimming.Character;
                    // This MeasureString overload reports in cf1 how many characters fit the box
                    // with the given format, and in cf2 how many lines they fill. Only the first
                    // cf1 characters are drawn, so text that would overflow is cut at a character
                    // boundary: of 200 characters with 150 fitting, the last 50 are dropped.
                    e.Graphics.MeasureString(strText, fontSmt, oSise, oFormat, out cf1, out cf2);
                    strDisp = strText.Substring(0, cf1);
                    e.Graphics.DrawString(strDisp, fontSmt, Brushes.Black, oRectangle, oFormat);
                    oFormat.Dispose();
                }
            }

            // From here on, left and top are 2 units up and to the left, so the frames and rules
            // sit slightly outside the text positions computed above. The lines drawn inside the
            // subject loop already included the same -2, and the word-evaluation text below is
            // placed with these shifted values.
            left -= 2;
            top -= 2;

            // Two bold frames, each eight rows tall and full width: the grade table from row 2 to
            // row 10, and the attendance table from row 11 to row 19.
            e.Graphics.DrawRectangle(boldPen, left, top + rowHeight * 2, colWidth * printColMax, rowHeight * 8);
            e.Graphics.DrawRectangle(boldPen, left, top + rowHeight * 11, colWidth * printColMax, rowHeight * 8);

            // A regular line separates the 組順位 pair from the 類型順位 pair; the borders before the
            // 評定平均 and 組順位 pairs are drawn bold in the loop below.
            e.Graphics.DrawLine(regPen, left + colWidth * (printColMax - 2), top + rowHeight * 2, left + colWidth * (printColMax - 2), top + rowHeight * 10);

            // In the lower table, a vertical at slot 15 sets off the 担任/検印 column, a horizontal at
            // row 12 closes the 連絡 header across slots 12 to 15, and a horizontal at row 15
            // divides the slot 15 column.
            e.Graphics.DrawLine(regPen, left + subWidth * 15, top + rowHeight * 11, left + subWidth * 15, top + rowHeight * 19);
            e.Graphics.DrawLine(regPen, left + subWidth * 12, top + rowHeight * 12, left + subWidth * 15, top + rowHeight * 12);
            e.Graphics.DrawLine(regPen, left + subWidth * 15, top + rowHeight * 15, left + colWidth * printColMax, top + rowHeight * 15);

            for (intYCnt = 0; intYCnt < 2; intYCnt++)
            {
                // Two passes: bold verticals at columns printColMax - 6 and printColMax - 4 in the
                // grade table, and bold verticals at slots 1 and 12 in the attendance table
                // (intYCnt * 11 + 1).
                e.Graphics.DrawLine(boldPen, left + colWidth * (printColMax + intYCnt * 2 - 6), top + rowHeight * 2, left + colWidth * (printColMax + intYCnt * 2 - 6), top + rowHeight * 10);
                e.Graphics.DrawLine(boldPen, left + subWidth * (intYCnt * 11 + 1), top + rowHeight * 11, left + subWidth * (intYCnt * 11 + 1), top + rowHeight * 19);
            }
            for (intYCnt = 0; intYCnt < 8; intYCnt++)
            {
                // Regular verticals at slots 2 to 9 separate the attendance figures; the one at
                // slot 9 also starts the remarks span.
                e.Graphics.DrawLine(regPen, left + subWidth * (intYCnt + 2), top + rowHeight * 11, left + subWidth * (intYCnt + 2), top + rowHeight * 19);
            }
            for (intYCnt = 0; intYCnt < 3; intYCnt++)
            {
                // Horizontal rules come in three sets: rows 3 to 5 under the left-hand headers,
                // stopping at the right-hand pairs; rows 7 to 9 across the full width, marking the
                // top of each term row; and rows 16 to 18 across slots 0 to 11. Row 6 gets no
                // rule, so each two-row header such as 評定 reads as one cell.
                e.Graphics.DrawLine(regPen, left, top + rowHeight * (intYCnt + 3), left + colWidth * (printColMax - 6), top + rowHeight * (intYCnt + 3));
                e.Graphics.DrawLine(regPen, left, top + rowHeight * (intYCnt + 7), left + colWidth * printColMax, top + rowHeight * (intYCnt + 7));
                e.Graphics.DrawLine(regPen, left, top + rowHeight * (intYCnt + 16), left + subWidth * 12, top + rowHeight * (intYCnt + 16));
            }

            // Counts how many of the three word-evaluation subjects have units for this class. The
            // block below draws each of them in its own band and skips the others.
            int intCnt = 0;
            for (intYCnt = 0; intYCnt < 3; intYCnt++)
            {
                if (_Doc.GetKotobaTanni(intYCnt, intKumi) > 0)
                {
                    intCnt += 1;
                }
            }
            // The header row of the word-evaluation table, at printRowMax - 19, is drawn only when
            // at least one of the three subjects has units. This table is outside the seat check,
            // so it is also filled on blank-form pages, with the page number passed as the seat.
            // Its frame and rules below are drawn on every page.
            if (intCnt > 0)
            {
                strText = "科目名";
                x = left + (kotobaColWidth * 6 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                y = top + rowHeight * (printRowMax - 19) + (rowHeight - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
                strText = "学期";
                x = left + kotobaColWidth * 6 + (kotobaColWidth * 3 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
                strText = "欠課";
                x = left + kotobaColWidth * 9 + (kotobaColWidth * 2 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
                strText = "言葉による評価";
                // The 言葉による評価 heading is centred in the space from kotobaColWidth * 11 to the full
                // width colWidth * printColMax.
                x = left + kotobaColWidth * 11 + (colWidth * printColMax - kotobaColWidth * 11 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                // Each subject keeps band intYCnt, six rows starting at printRowMax - 18 + intYCnt
                // * 6, whether or not the subjects before it are printed. With printRowMax 60,
                // subject 0 uses rows 42 to 47: its name is centred in rows 43 and 44, its units
                // in rows 45 and 46, and its three term rows start at 42, 44 and 46.
                for (intYCnt = 0; intYCnt < 3; intYCnt++)
                {
                    if (_Doc.GetKotobaTanni(intYCnt, intKumi) <= 0) continue;
                    strText = _Doc.GetKotobaName(intYCnt, true);
                    x = left + (kotobaColWidth * 6 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                    y = top + rowHeight * (printRowMax - 17 + intYCnt * 6) + (rowHeight * 2 - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                    e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);

                    // The units are printed inside full-width parentheses; for example, 2 units
                    // gives （2単位）.
                    strText = "（" + _Doc.GetKotobaTanni(intYCnt, intKumi).ToString() + "単位）";
                    x = left + (kotobaColWidth * 6 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                    y = top + rowHeight * (printRowMax - 15 + intYCnt * 6) + (rowHeight * 2 - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                    e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);


                    for (intLoopGakki = 0; intLoopGakki < 3; intLoopGakki++)
                    {
                        // All three term labels, including 学年末 for index 2, are drawn for every
                        // printed subject; only terms up to intGakki receive figures.
                        switch (intLoopGakki)
                        {
                            case 0:
                                strText = "１学期";
                                break;
                            case 1:
                                if (radKikanA.Checked)
                                {
                                    strText = "２学期";
                                }
                                else
                                {
                                    strText = "1･2学期";
                                }
                                break;
                            default:
                                strText = "学年末";
                                break;
                        }
                        x = left + kotobaColWidth * 6 + (kotobaColWidth * 3 - e.Graphics.MeasureString(strText, fontKmk).Width) / 2;
                        y = top + rowHeight * (printRowMax - 18 + intYCnt * 6 + intLoopGakki * 2) + (rowHeight * 2 - e.Graphics.MeasureString(strText, fontKmk).Height) / 2;
                        e.Graphics.DrawString(strText, fontKmk, Brushes.Black, x, y);
                        if (intLoopGakki < intGakki + 1)
                        {
                            intGakki2 = 0;
                            // The same absence rule as the integrated-study column. The sum is
                            // padded to three characters and drawn in the 欠課 column only when it
                            // is above 0.
                            if (intLoopGakki == 1 && radKikanA.Checked)
                            {
                                intGakki2 += _Doc.GetKotobaKekka(intYCnt, intKumi, intPrintPageNow, intLoopGakki);
                            }
                            else
                            {
                                for (intLoopKotobaGakki = 0; intLoopKotobaGakki <= intLoopGakki; intLoopKotobaGakki++)
                                {
                                    intGakki2 += _Doc.GetKotobaKekka(intYCnt, intKumi, intPrintPageNow, intLoopKotobaGakki);
                                }
                            }
                            if (intGakki2 > 0)
                            {
                                strDisp = intGakki2.ToString().PadLeft(3);
                                x = left + kotobaColWidth * 9 + (kotobaColWidth * 2 - e.Graphics.MeasureString(strDisp, fontKmk).Width) / 2;
                                y = top + rowHeight * (printRowMax - 18 + intYCnt * 6 + intLoopGakki * 2) + (rowHeight * 2 - e.Graphics.MeasureString(strDisp, fontKmk).Height) / 2;
                                e.Graphics.DrawString(strDisp, fontKmk, Brushes.Black, x, y);
                            }


                            // GetKotobaHyokaKiso picks what the text cell shows. Each handled case
                            // ends with continue, which in C# moves straight to the next term of
                            // the enclosing for loop. Codes 0 and 2 leave the cell empty, 1 draws
                            // the evaluation text, and 3 to 5 print 休学, 退学 and 転学 10 units in from
                            // the column edge.
                            intGakki2 = _Doc.GetKotobaHyokaKiso(intYCnt, intKumi, intPrintPageNow, intLoopGakki);
                            switch (intGakki2)
                            {
                                case 0:
                                    continue;

                                case 2:
                                    continue;

                                case 1:
                                    {
                                        strDisp = _Doc.GetKotobaHyoka(intYCnt, intKumi, intPrintPageNow, intLoopGakki);
                                        // An empty evaluation also leaves the cell empty rather
                                        // than falling through to the - mark.
                                        if (strDisp.Length <= 0)
                                        {
                                            continue;
                                        }

                                        int cf1, cf2;
                                        StringFormat oFormat = new StringFormat();
                                        // The text is fitted to the cell, two rows high and
                                        // running from kotobaColWidth * 11 to the right edge, with
                                        // the same measure-then-cut steps as the notice box, so
                                        // characters beyond the box are dropped.
                                        RectangleF oRectangle = new RectangleF(left + kotobaColWidth * 11, top + rowHeight * (printRowMax - 18 + intYCnt * 6 + intLoopGakki * 2), colWidth * printColMax - kotobaColWidth * 11, rowHeight * 2);
                                        SizeF oSise = new SizeF(colWidth * printColMax - kotobaColWidth * 11, rowHeight * 2);
                                        oFormat.Trimming = StringTrimming.Character;
                                        e.Graphics.MeasureString(strDisp, fontSmt, oSise, oFormat, out cf1, out cf2);
                                        strText = strDisp.Substring(0, cf1);
                                        e.Graphics.DrawString(strText, fontSmt, Brushes.Black, oRectangle, oFormat);
                                        oFormat.Dispose();
                                        continue;
                                    }

                                case 3:
                                    {
                                        strText = "休学";
                                        x = left + kotobaColWidth * 11 + 10;
                                        y = top + rowHeight * (printRowMax - 18 + intYCnt * 6 + intLoopGakki * 2) + (rowHeight * 2 - e.Graphics.MeasureString(strText, fontSmt).Height) / 2;
                                        e.Graphics.DrawString(strText, fontSmt, Brushes.Black, x, y);
                                        continue;
                                    }

                                case 4:
                                    {
                                        strText = "退学";
                                        x = left + kotobaColWidth * 11 + 10;
                                        y = top + rowHeight * (printRowMax - 18 + intYCnt * 6 + intLoopGakki * 2) + (rowHeight * 2 - e.Graphics.MeasureString(strText, fontSmt).Height) / 2;
                                        e.Graphics.DrawString(strText, fontSmt, Brushes.Black, x, y);
                                        continue;
                                    }

                                case 5:
                                    {
                                        strText = "転学";
                                        x = left + kotobaColWidth * 11 + 10;
                                        y = top + rowHeight * (printRowMax - 18 + intYCnt * 6 + intLoopGakki * 2) + (rowHeight * 2 - e.Graphics.MeasureString(strText, fontSmt).Height) / 2;
                                        e.Graphics.DrawString(strText, fontSmt, Brushes.Black, x, y);
                                        continue;
                                    }

                            }
                            // Reached only for codes that no case handles, such as 9, 6 or a
                            // negative value, which print - in the text cell.
                            strText = "-";
                            x = left + kotobaColWidth * 11 + 10;
                            y = top + rowHeight * (printRowMax - 18 + intYCnt * 6 + intLoopGakki * 2) + (rowHeight * 2 - e.Graphics.MeasureString(strText, fontSmt).Height) / 2;
                            e.Graphics.DrawString(strText, fontSmt, Brushes.Black, x, y);
                        }
                    }
                }
            }

            // The word-evaluation text was placed after the first shift, so this second shift
            // keeps the same 2-unit gap between that text and its rules. Relative to the margins,
            // the bottom frame sits 4 units up and to the left.
            left -= 2;
            top -= 2;
            // The bottom frame is 19 rows tall and spans the full width, covering the header row
            // and the three six-row bands; it is drawn even when no subject has units.
            e.Graphics.DrawRectangle(boldPen, left, top + rowHeight * (printRowMax - 19), colWidth * printColMax, rowHeight * 19);

            for (intYCnt = 0; intYCnt < 3; intYCnt++)
            {
                // Each band starts with a bold rule. Two regular rules, at printRowMax - 16 and
                // printRowMax - 14 plus the band offset, split the band into three term rows.
                // These rules start at kotobaColWidth * 6, so the name column stays one tall cell.
                e.Graphics.DrawLine(boldPen, left, top + rowHeight * (printRowMax - 18 + intYCnt * 6), left + colWidth * printColMax, top + rowHeight * (printRowMax - 18 + intYCnt * 6));
                for (intLoopGakki = 0; intLoopGakki < 2; intLoopGakki++)
                {
                    e.Graphics.DrawLine(regPen, left + kotobaColWidth * 6, top + rowHeight * (printRowMax - 16 + intYCnt * 6 + intLoopGakki * 2), left + colWidth * printColMax, top + rowHeight * (printRowMax - 16 + intYCnt * 6 + intLoopGakki * 2));
                }
            }

            for (intYCnt = 0; intYCnt < 2; intYCnt++)
            {
                // Regular verticals at kotobaColWidth * 6 and kotobaColWidth * 9 bound the term
                // column; the one at kotobaColWidth * 11 below closes the absence column.
                e.Graphics.DrawLine(regPen, left + kotobaColWidth * (6 + intYCnt * 3), top + rowHeight * (printRowMax - 19), left + kotobaColWidth * (6 + intYCnt * 3), top + rowHeight * printRowMax);
            }

            // 言葉による評価 罫線
            e.Graphics.DrawLine(regPen, left + kotobaColWidth * 11, top + rowHeight * (printRowMax - 19), left + kotobaColWidth * 11, top + rowHeight * printRowMax);

            // All six fonts and three pens created at the start are disposed here, so none of them
            // is kept beyond this call.
            fontTitle.Dispose();
            fontKmk.Dispose();
            fontLabel.Dispose();
            fontNum.Dispose();
            fontNum2.Dispose();
            fontSmt.Dispose();
            boldPen.Dispose();
            regPen.Dispose();
            dotPen.Dispose();
        }
        #endregion 簡約版のページ出力
    }
}
