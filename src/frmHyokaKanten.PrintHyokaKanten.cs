/*
 * Draws two class sheets, each onto one printed page: a grade and absence list, and a viewpoint
 * (観点別) list with per-viewpoint totals, averages and ranks. Both methods split e.MarginBounds into
 * a printColMax by printRowMax grid of equal cells, plus a 40-unit strip for the stamp boxes. They
 * read the term, class and print options from the form's controls and take names, grades and
 * counts from _Doc and _HyokaDoc. Subjects go in 教科, 科目, variant order, filtered by the check
 * cells of flxKamoku and by units for the class, and a running column count places each one. All
 * text is drawn first, the fonts are disposed, and the grid lines come last on a slightly shifted
 * origin.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
namespace ObraVio
{
    public partial class frmHyokaKanten : Form
    {
        /// <summary>
        /// 評定一覧: the class's grades and absences on one page of printRowMax (54) rows by
        /// printColMax columns. Rows 0-1 hold the title and stamp boxes, rows 2-4 the headings
        /// (subject, units, 評/欠), rows 5-49 the 45 students, rows printRowMax-4 to -2 the subject
        /// totals, class averages and course averages, and the last row the print date. Columns
        /// 0-5 hold the number and name, each printed subject takes two columns (grade, absences),
        /// and the last 36 columns hold twelve 3-column items: 合計, 平均, 組順位, 類型順位, 履修,
        /// 修得 and the six attendance counts.
        /// </summary>
        private void OnPrintHyoka(PrintPageEventArgs e)
        {
            // RectX and RectY are the top-left of the printable area, and every text and line
            // position below is an offset from them in whole or fractional cells.
            float RectX = e.MarginBounds.Left;
            float RectY = e.MarginBounds.Top;
            float RectWidth = e.MarginBounds.Width;
            // CellWith is one grid column. CellWith2 divides the same width into 40 units that
            // only the stamp boxes use, so those boxes keep their size whatever printColMax is.
            float CellWith = RectWidth / this.printColMax;
            // The cast makes the row height a float division, so the rows fill the margin height
            // exactly instead of being cut to whole units.
            float CellHeight = (float)e.MarginBounds.Height / this.printRowMax;
            float CellWith2 = RectWidth / 40.0f;
            // Each font size is the smaller of a height-based and a width-based size, so text fits
            // its cell both ways. For example, with CellHeight 14 and CellWith 10, fntTitle is
            // min(15.4, 12.5) = 12.5 and fntTitle2 is min(8.4, 5.0) = 5.0.
            Font fntTitle = new Font("游明朝", Math.Min(CellHeight * 1.1f, CellWith / 0.8f), FontStyle.Bold);
            Font fntTitle2 = new Font("メイリオ", Math.Min(CellHeight * 0.6f, CellWith / 2.0f), FontStyle.Regular);
            // fntTitle3 takes its face name from _Doc and is used only for student names.
            Font fntTitle3 = new Font(_Doc.GetFontName(), Math.Min(CellHeight * 0.6f, CellWith / 2.0f), FontStyle.Regular);
            Font fntPrint2 = new Font("游明朝", Math.Min(CellHeight * 0.5f, CellWith / 2.8f), FontStyle.Regular);
            // nGakki is the selected term index. The code treats 2 as the year end, where credits
            // are printed and variants merge. nKumi is the zero-based class index.
            int nGakki = this.cboGakki.SelectedIndex;
            int nKumi = this.cboKumi.SelectedIndex;
            // nDays is 2 unless radPrintKyoto1 is checked. It sets how many seal cells follow 教頭
            // and so shifts the 教務主任 and 学年主任 boxes: with nDays 2, 教務 sits at unit 5, and with
            // nDays 1 at unit 4.
            int nDays = 2;
            if (this.radPrintKyoto1.Checked == true) nDays = 1;
            // nTeam is 1 unless radPrintGakushu0 is checked. At 0 the 学年主任 label is not drawn and
            // the stamp frame is two units narrower.
            int nTeam = 1;
            if (this.radPrintGakushu0.Checked == true) nTeam = 0;
            // The 12 summary items start 36 columns from the right edge.
            int nRight = this.printColMax - 36;
            // Absences follow the term rule of the report card: term 1 alone when radKikanA is
            // checked, otherwise the sum from term 0 up to the selected term.
            int nFrom = (nGakki == 1 && this.radKikanA.Checked) ? 1 : 0;

            // Centres a text in the box from Left, Width wide, over nRows rows from nRow.
            void DrawCell(string myText, Font fnt, float Left, float Width, float nRow, float nRows)
            {
                // nRow and nRows are floats, so a text can be centred over any span of rows. The
                // vertical position is the top of row nRow plus half the space the text leaves in
                // nRows rows.
                SizeF size = e.Graphics.MeasureString(myText, fnt);
                e.Graphics.DrawString(myText, fnt, Brushes.Black, Left + (Width - size.Width) / 2, RectY + CellHeight * nRow + (CellHeight * nRows - size.Height) / 2);
            }
            // KekkaText sums one absence getter over terms nFrom to nGakki. It returns an empty
            // string when the sum is 0, so students without absences get a blank cell. Example: at
            // the year end with nFrom 0 it adds terms 0, 1 and 2, while term 1 with radKikanA adds
            // term 1 alone.
            string KekkaText(Func<int, int> getKekka)
            {
                int nKekka = 0;
                for (int t = nFrom; t <= nGakki; t++) nKekka += getKekka(t);
                return nKekka > 0 ? nKekka.ToString() : "";
            }

            // Title and stamp boxes, laid out as in OnPrintKanten.
            DrawCell(_Doc.GetHyokaName(nGakki, this.radKikanA.Checked), fntTitle, RectX, CellWith * this.printColMax, 0, 2);
            // The left stamp frame is laid out in CellWith2 units: 校長 at unit 0, 教頭 at 2, 教務主任 at
            // 3+nDays and 学年主任 at 5+nDays. The units between the labels are the seal cells, and
            // the frame and its dividers are drawn at the end.
            DrawCell("校長", fntTitle2, RectX, CellWith2, 0, 2);
            DrawCell("教頭", fntTitle2, RectX + CellWith2 * 2, CellWith2, 0, 2);
            // 教務 and 主任 share one unit in rows 0 and 1, so they read as one two-line label.
            DrawCell("教務", fntTitle2, RectX + CellWith2 * (3 + nDays), CellWith2, 0, 1);
            DrawCell("主任", fntTitle2, RectX + CellWith2 * (3 + nDays), CellWith2, 1, 1);
            // The 学年主任 label is left out when nTeam is 0, which matches the narrower frame drawn
            // later.
            if (nTeam > 0)
            {
                DrawCell("学年", fntTitle2, RectX + CellWith2 * (5 + nDays), CellWith2, 0, 1);
                DrawCell("主任", fntTitle2, RectX + CellWith2 * (5 + nDays), CellWith2, 1, 1);
            }
            // The right frame is the last six CellWith2 units. 担任 and 氏名 fill the first unit, 印
            // the last, and the four units between are left blank for the teacher's name.
            DrawCell("担任", fntTitle2, RectX + CellWith * this.printColMax - CellWith2 * 6, CellWith2, 0, 1);
            DrawCell("氏名", fntTitle2, RectX + CellWith * this.printColMax - CellWith2 * 6, CellWith2, 1, 1);
            DrawCell("印", fntTitle2, RectX + CellWith * this.printColMax - CellWith2, CellWith2, 0, 2);

            // Headings of the number and name columns and of the summary items.
            DrawCell(System.Convert.ToString(_Doc.Gakunen + 1) + "年", fntTitle2, RectX, CellWith, 2, 3);
            DrawCell(System.Convert.ToString(nKumi + 1) + "組", fntTitle2, RectX + CellWith, CellWith, 2, 3);
            // Columns 2 to 5 label the three heading rows of the subject columns to their right.
            DrawCell("科目名", fntTitle2, RectX + CellWith * 2, CellWith * 4, 2, 1);
            DrawCell("単位数", fntTitle2, RectX + CellWith * 2, CellWith * 4, 3, 1);
            DrawCell("評定・欠課", fntTitle2, RectX + CellWith * 2, CellWith * 4, 4, 1);
            // The same six columns label the three totals rows at the foot of the table.
            DrawCell("合計", fntTitle2, RectX, CellWith * 6, this.printRowMax - 4, 1);
            DrawCell("組平均", fntTitle2, RectX, CellWith * 6, this.printRowMax - 3, 1);
            DrawCell("講座平均", fntTitle2, RectX, CellWith * 6, this.printRowMax - 2, 1);
            string[] Items = { "合計", "平均", "組順位", "類型順位", "履修", "修得", "授業日数", "出停忌引", "留学", "欠席", "遅刻", "早退" };
            // Item i fills columns nRight+3i to nRight+3i+2 across heading rows 2 to 4. The
            // attendance values below depend on items 6 to 11 starting at nRight+18.
            for (int i = 0; i < 12; i++)
            {
                DrawCell(Items[i], fntTitle2, RectX + CellWith * (nRight + i * 3), CellWith * 3, 2, 3);
            }

            // Students: number, name, then the totals, average, ranks and credits computed by
            // ClsHyoka (credits only at the year end, as on the grade tab) and the attendance.
            for (int nStuCnt = 0; nStuCnt < 45; nStuCnt++)
            {
                // nId indexes a student across the whole grade, with 45 slots per class. For
                // example, class index 2 and slot 7 give 2*45+7 = 97.
                int nId = nKumi * 45 + nStuCnt;
                // Slot nStuCnt prints in row nStuCnt+5, below the three heading rows.
                DrawCell(System.Convert.ToString(nStuCnt + 1), fntTitle2, RectX, CellWith, nStuCnt + 5, 1);
                string Message = _Doc.GetStudentName(nKumi, nStuCnt);
                // The name is not centred: it starts two units right of column 1 and is drawn in
                // the _Doc font.
                e.Graphics.DrawString(Message, fntTitle3, Brushes.Black, RectX + CellWith + 2, RectY + CellHeight * (nStuCnt + 5) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle3).Height) / 2);
                // nTanni is the divisor of the average. When it is 0 the six summary cells stay
                // blank, which also avoids dividing by it.
                int nTanni = _HyokaDoc.GetStudentGKamoku(nId, nGakki);
                if (nTanni > 0)
                {
                    int nHyoka = _HyokaDoc.GetStudentGHyoka(nId, nGakki);
                    // The average is the grade total over nTanni to one decimal, so 38 over 10
                    // prints 3.8. 履修 and 修得 are filled only at the year end (nGakki 2) and are
                    // empty strings in the other terms.
                    string[] Values = { nHyoka.ToString(), string.Format("{0:0.0}", (double)nHyoka / nTanni),
                        _HyokaDoc.GetKumiJyunni(nId, nGakki).ToString(), _HyokaDoc.GetRuikeiJyunni(nId, nGakki).ToString(),
                        nGakki == 2 ? _HyokaDoc.GetStudentRishu(nId).ToString() : "", nGakki == 2 ? _HyokaDoc.GetStudentShutoku(nId).ToString() : "" };
                    // Value i goes to item column nRight+3i, so the six values land under 合計
                    // through 修得.
                    for (int i = 0; i < 6; i++)
                    {
                        DrawCell(Values[i], fntTitle2, RectX + CellWith * (nRight + i * 3), CellWith * 3, nStuCnt + 5, 1);
                    }
                }
                // Attendance is printed only when the student has lesson days in the period.
                if (_Doc.GetHomeNichiAll(nKumi, nStuCnt, nGakki, 0, this.radKikanA.Checked) > 0)
                {
                    // Index i of GetHomeNichiAll is printed under item 6+i. Index 0, the value
                    // tested above, therefore appears under 授業日数, and indexes 1 to 5 under 出停忌引
                    // through 早退.
                    for (int i = 0; i < 6; i++)
                    {
                        DrawCell(_Doc.GetHomeNichiAll(nKumi, nStuCnt, nGakki, i, this.radKikanA.Checked).ToString(), fntTitle2, RectX + CellWith * (nRight + 18 + i * 3), CellWith * 3, nStuCnt + 5, 1);
                    }
                }
            }

            // Subjects: one column pair per variant with units for the class, in the same order and
            // number as BeginPrint counted them. Terms 0 and 1 print each variant; the year end
            // prints the subject under variant a, and b and c keep only their heading.
            int nKamokuCnt = 0;
            // nSumNin and nSumHyoka collect the class head counts and grade totals, and
            // nSumKozaNin and nSumKozaHyoka the course ones, over every subject pair that printed
            // values. The 総合 and 言葉 columns are not added.
            int nSumNin = 0, nSumHyoka = 0, nSumKozaNin = 0, nSumKozaHyoka = 0;
            // nKamokuCnt counts the printed column pairs. It places each pair at column
            // 6+2*nKamokuCnt, and after the loops it also sets how many vertical lines are drawn.
            for (int nKyoka = 0; nKyoka < _Doc._MaxKyoka; nKyoka++)
            {
                for (int nKamoku = 0; nKamoku < _Doc._MaxKamoku; nKamoku++)
                {
                    // Row nKyoka+1, column nKamoku*2+2 of flxKamoku holds the print check for a
                    // subject. An unchecked subject gets no column.
                    if (Convert.ToBoolean(this.flxKamoku[nKyoka + 1, nKamoku * 2 + 2]) == true)
                    {
                        for (int nAbc = 0; nAbc < _Doc._MaxAbc; nAbc++)
                        {
                            // Each variant with units for this class gets its own column pair,
                            // even at the year end, where only variant a receives values.
                            if (_Doc.GetKamokuTanni(nKyoka, nKamoku, nKumi, nAbc) > 0)
                            {
                                float Left = RectX + CellWith * (nKamokuCnt * 2 + 6);
                                // nAb is the variant used for grade and count lookups: the variant
                                // itself in terms 0 and 1, and 0 at the year end, where the
                                // subject is graded as a whole. For example, variant c (2) reads
                                // variant 2 in term 1 but variant 0 at the year end.
                                int nAb = nGakki < 2 ? nAbc : 0;
                                if (nGakki < 2)
                                {
                                    // In terms 0 and 1 the pair is headed with the variant's own
                                    // name and units.
                                    DrawCell(_Doc.GetKamokuName(nKyoka, nKamoku, nAbc), fntTitle2, Left, CellWith * 2, 2, 1);
                                    DrawCell(_Doc.GetKamokuTanni(nKyoka, nKamoku, nKumi, nAbc).ToString(), fntTitle2, Left, CellWith * 2, 3, 1);
                                }
                                else if (nAbc == 0)
                                {
                                    // At the year end, variant a's pair carries the subject's name
                                    // and its units for the class without a variant index.
                                    DrawCell(_Doc.GetKamokuName(nKyoka, nKamoku), fntTitle2, Left, CellWith * 2, 2, 1);
                                    DrawCell(_Doc.GetKamokuTanni(nKyoka, nKamoku, nKumi).ToString(), fntTitle2, Left, CellWith * 2, 3, 1);
                                }
                                else
                                {
                                    // At the year end variants b and c keep only a letter heading,
                                    // so their cells below stay empty.
                                    DrawCell(nAbc == 1 ? "b" : "c", fntTitle2, Left, CellWith * 2, 2, 1);
                                }
                                // Row 4 splits each pair into a grade cell on the left and an
                                // absence cell on the right.
                                DrawCell("評", fntTitle2, Left, CellWith, 4, 1);
                                DrawCell("欠", fntTitle2, Left + CellWith, CellWith, 4, 1);
                                // nNin is the class head count for this subject and term. When it
                                // is 0, the student cells and the three totals of the pair stay
                                // blank.
                                int nNin = _HyokaDoc.GetKumiGNin(nKyoka, nKamoku, nAb, nKumi, nGakki);
                                // The first half of the condition repeats the rule of nAb: at the
                                // year end only variant a prints values.
                                if ((nGakki < 2 || nAbc == 0) && nNin > 0)
                                {
                                    for (int nStuCnt = 0; nStuCnt < 45; nStuCnt++)
                                    {
                                        int nId = nKumi * 45 + nStuCnt;
                                        // Each grade cell is produced by GetKisoText from the
                                        // student's base code, a getter for the grade and
                                        // GetHyokaMark.
                                        DrawCell(GetKisoText(_Doc.GetKamokuHyokaKiso(nKyoka, nKamoku, nAb, nGakki, nKumi, nStuCnt), () => _Doc.GetKamokuHyoka(nKyoka, nKamoku, nAb, nGakki, nId), GetHyokaMark), fntTitle2, Left, CellWith, nStuCnt + 5, 1);
                                        // Absences are summed by KekkaText over the term range.
                                        // Terms 0 and 1 read the variant's own absences (there
                                        // nAbc equals nAb), and the year end reads the whole
                                        // subject's.
                                        DrawCell(KekkaText(t => nGakki < 2 ? _Doc.GetKamokuKekka(nKyoka, nKamoku, t, nId, nAbc) : _Doc.GetKamokuKekka(nKyoka, nKamoku, t, nId)), fntTitle2, Left + CellWith, CellWith, nStuCnt + 5, 1);
                                    }
                                    // The three totals rows hold the class total, the class
                                    // average (total over nNin, one decimal) and the course
                                    // average (course total over course head count). Example: 180
                                    // over 45 prints 4.0.
                                    int nHyoka = _HyokaDoc.GetKumiGHyoka(nKyoka, nKamoku, nAb, nKumi, nGakki);
                                    // The course id comes from the variant in terms 0 and 1 and
                                    // from the whole subject at the year end, in step with nAb.
                                    int nKozaId = nGakki < 2 ? _Doc.GetKamokuKozaId(nKyoka, nKamoku, nKumi, nAbc) : _Doc.GetKamokuKozaId(nKyoka, nKamoku, nKumi);
                                    int nKozaNin = _HyokaDoc.GetKozaGNin(nKyoka, nKamoku, nAb, nKozaId, nGakki);
                                    int nKozaHyoka = _HyokaDoc.GetKozaGHyoka(nKyoka, nKamoku, nAb, nKozaId, nGakki);
                                    DrawCell(nHyoka.ToString(), fntTitle2, Left, CellWith * 2, this.printRowMax - 4, 1);
                                    DrawCell(string.Format("{0:0.0}", (double)nHyoka / nNin), fntTitle2, Left, CellWith * 2, this.printRowMax - 3, 1);
                                    DrawCell(string.Format("{0:0.0}", (double)nKozaHyoka / nKozaNin), fntTitle2, Left, CellWith * 2, this.printRowMax - 2, 1);
                                    // These running sums feed the class-wide figures under 合計 and
                                    // 平均 after all subjects are done.
                                    nSumNin += nNin;
                                    nSumHyoka += nHyoka;
                                    nSumKozaNin += nKozaNin;
                                    nSumKozaHyoka += nKozaHyoka;
                                }
                                // The counter advances for every pair drawn, including year-end b
                                // and c headings and pairs with no students, so the grid lines
                                // cover them all.
                                nKamokuCnt++;
                            }
                        }
                    }
                }
            }

            // 総合 and 言葉 follow the subjects when checkBox100 is on and the class has units.
            if (this.checkBox100.Checked)
            {
                // nKotoba -1 stands for 総合 and 0 to 2 for the three 言葉 items, so 総合 comes first.
                // Each gets a pair only when its units for the class are above 0.
                for (int nKotoba = -1; nKotoba < 3; nKotoba++)
                {
                    int nTanni = nKotoba < 0 ? _Doc.GetSogoTanni(nKumi) : _Doc.GetKotobaTanni(nKotoba, nKumi);
                    if (nTanni > 0)
                    {
                        // These pairs follow the last subject pair on the same counter, so the
                        // closing vertical lines include them.
                        float Left = RectX + CellWith * (nKamokuCnt * 2 + 6);
                        DrawCell(nKotoba < 0 ? "総合" : _Doc.GetKotobaName(nKotoba, false), fntTitle2, Left, CellWith * 2, 2, 1);
                        // The units row shows the same nTanni that decided whether the pair is
                        // printed.
                        DrawCell(nTanni.ToString(), fntTitle2, Left, CellWith * 2, 3, 1);
                        DrawCell("評", fntTitle2, Left, CellWith, 4, 1);
                        DrawCell("欠", fntTitle2, Left + CellWith, CellWith, 4, 1);
                        for (int nStuCnt = 0; nStuCnt < 45; nStuCnt++)
                        {
                            if (nKotoba < 0)
                            {
                                // 総合 grades go through GetKisoText with GetSogoMark, and absences
                                // through KekkaText as for the subjects.
                                DrawCell(GetKisoText(_Doc.GetSogoHyokaKiso(nKumi, nStuCnt, nGakki), () => _Doc.GetSogoHyoka(nKumi, nStuCnt, nGakki), GetSogoMark), fntTitle2, Left, CellWith, nStuCnt + 5, 1);
                                DrawCell(KekkaText(t => _Doc.GetSogoKekka(nKumi, nStuCnt, t)), fntTitle2, Left + CellWith, CellWith, nStuCnt + 5, 1);
                            }
                            else
                            {
                                // A recorded 言葉 evaluation is free text: as much of it as fits the cell; 未提出 (2) prints nothing, as on the report card.
                                int nKiso = _Doc.GetKotobaHyokaKiso(nKotoba, nKumi, nStuCnt, nGakki);
                                string Message = nKiso == 1 ? _Doc.GetKotobaHyoka(nKotoba, nKumi, nStuCnt, nGakki) : nKiso == 2 ? "" : GetKisoText(nKiso, null, null);
                                while (Message.Length > 1 && e.Graphics.MeasureString(Message, fntTitle2).Width > CellWith * 1.2f) Message = Message.Substring(0, Message.Length - 1);
                                DrawCell(Message, fntTitle2, Left, CellWith, nStuCnt + 5, 1);
                                // 言葉 absences use the same term range as every other column.
                                DrawCell(KekkaText(t => _Doc.GetKotobaKekka(nKotoba, nKumi, nStuCnt, t)), fntTitle2, Left + CellWith, CellWith, nStuCnt + 5, 1);
                            }
                        }
                        // The counter advances only for 総合 and 言葉 items that were printed.
                        nKamokuCnt++;
                    }
                }
            }

            // Class figures over all printed subjects, and the head counts of the rankings.
            if (nSumNin > 0)
            {
                // The class figures span columns nRight to nRight+5, under 合計 and 平均: the class
                // total, the class average to three decimals (1200 over 300 gives 4.000) and the
                // course average. They are skipped when no subject printed values.
                DrawCell(nSumHyoka.ToString(), fntTitle2, RectX + CellWith * nRight, CellWith * 6, this.printRowMax - 4, 1);
                DrawCell(string.Format("{0:0.000}", (double)nSumHyoka / nSumNin), fntTitle2, RectX + CellWith * nRight, CellWith * 6, this.printRowMax - 3, 1);
                DrawCell(string.Format("{0:0.000}", (double)nSumKozaHyoka / nSumKozaNin), fntTitle2, RectX + CellWith * nRight, CellWith * 6, this.printRowMax - 2, 1);
            }
            // 組人数 and 類型人数 head the 組順位 and 類型順位 columns in the first totals row, and the counts
            // from _HyokaDoc go one row below.
            DrawCell("組人数", fntTitle2, RectX + CellWith * (nRight + 6), CellWith * 3, this.printRowMax - 4, 1);
            DrawCell("類型人数", fntTitle2, RectX + CellWith * (nRight + 9), CellWith * 3, this.printRowMax - 4, 1);
            DrawCell(_HyokaDoc.GetKumiNin(nKumi, nGakki).ToString(), fntTitle2, RectX + CellWith * (nRight + 6), CellWith * 3, this.printRowMax - 3, 1);
            DrawCell(_HyokaDoc.GetRuikeiNin(nKumi, nGakki).ToString(), fntTitle2, RectX + CellWith * (nRight + 9), CellWith * 3, this.printRowMax - 3, 1);

            // 印刷した日時
            string Date = string.Format("{0:f}", DateTime.Now);
            // The date uses the current culture's full date and short time pattern and is
            // right-aligned to the table's right edge in the last row.
            e.Graphics.DrawString(Date, fntPrint2, Brushes.Black, RectX + CellWith * this.printColMax - e.Graphics.MeasureString(Date, fntPrint2).Width,
                RectY + CellHeight * (this.printRowMax - 1) + (CellHeight - e.Graphics.MeasureString(Date, fntPrint2).Height) / 2);

            // The fonts are released once all text is drawn, because only the pen is used from
            // here on.
            fntTitle.Dispose();
            fntTitle2.Dispose();
            fntTitle3.Dispose();
            fntPrint2.Dispose();

            // 四角
            RectX -= 1;
            // After this shift every frame and line sits 1 unit left of and 2 units above the text
            // grid, and all lines below use the shifted RectX and RectY.
            RectY -= 2.0f;
            Pen aPen = new Pen(Color.Black);
            // Width 1.5 is for the frames and heavy rules. It drops to 1.0 further down for the
            // thin rules.
            aPen.Width = 1.5f;
            // Bottom is the top of the date row, so the vertical lines stop above the date.
            float Bottom = RectY + CellHeight * (this.printRowMax - 1);
            // The stamp frame is 5+nDays+nTeam*2 units wide: 9 units with nDays 2 and nTeam 1, and
            // 6 with nDays 1 and nTeam 0.
            e.Graphics.DrawRectangle(aPen, RectX, RectY, CellWith2 * (5 + nDays + nTeam * 2), CellHeight * 2);
            e.Graphics.DrawRectangle(aPen, RectX + CellWith * this.printColMax - CellWith2 * 6, RectY, CellWith2 * 6, CellHeight * 2);
            // Dividers are drawn at units 1 to 4+nDays+nTeam*2, which closes every label and seal
            // cell inside the frame. The rectangle supplies the frame's right edge.
            for (int nLine = 0; nLine < 4 + nDays + nTeam * 2; nLine++)
            {
                e.Graphics.DrawLine(aPen, RectX + CellWith2 * (nLine + 1), RectY, RectX + CellWith2 * (nLine + 1), RectY + CellHeight * 2);
            }
            // This divider separates the 担任/氏名 unit from the name area. No line separates the 印
            // unit.
            e.Graphics.DrawLine(aPen, RectX + CellWith * this.printColMax - CellWith2 * 5, RectY, RectX + CellWith * this.printColMax - CellWith2 * 5, RectY + CellHeight * 2);
            // The table frame runs from row 2 down to the top of the date row, printRowMax-3 rows
            // high.
            e.Graphics.DrawRectangle(aPen, RectX, RectY + CellHeight * 2, CellWith * this.printColMax, CellHeight * (this.printRowMax - 3));
            // Heavy lines before every column pair, before the summary items and before the
            // attendance; heavy rules every 5 students from row 5 to row 50.
            for (int nLine = 0; nLine <= nKamokuCnt; nLine++)
            {
                // nKamokuCnt+1 heavy lines close every pair, from column 6 to the right edge of
                // the last pair. For example, 3 pairs give lines at columns 6, 8, 10 and 12.
                e.Graphics.DrawLine(aPen, RectX + CellWith * (nLine * 2 + 6), RectY + CellHeight * 2, RectX + CellWith * (nLine * 2 + 6), Bottom);
            }
            // This heavy line separates the six computed items from the six attendance items.
            e.Graphics.DrawLine(aPen, RectX + CellWith * (nRight + 18), RectY + CellHeight * 2, RectX + CellWith * (nRight + 18), Bottom);
            for (int nLine = 0; nLine < 10; nLine++)
            {
                // Rows 5, 10, ..., 50 get heavy rules. The first closes the headings, and the rest
                // mark off each block of five students.
                e.Graphics.DrawLine(aPen, RectX, RectY + CellHeight * (nLine * 5 + 5), RectX + CellWith * this.printColMax, RectY + CellHeight * (nLine * 5 + 5));
            }
            aPen.Width = 1.0f;
            // A thin line between the number and name columns runs from the headings down to row
            // 50.
            e.Graphics.DrawLine(aPen, RectX + CellWith, RectY + CellHeight * 2, RectX + CellWith, RectY + CellHeight * 50);
            // This line separates the 組 cell from the subject headings in rows 2 to 4.
            e.Graphics.DrawLine(aPen, RectX + CellWith * 2, RectY + CellHeight * 2, RectX + CellWith * 2, RectY + CellHeight * 5);
            for (int nLine = 0; nLine < 2; nLine++)
            {
                // The first line of each pass splits heading rows 3 and 4 from column 2 to nRight.
                // The second splits the three totals rows across the whole width.
                e.Graphics.DrawLine(aPen, RectX + CellWith * 2, RectY + CellHeight * (nLine + 3), RectX + CellWith * nRight, RectY + CellHeight * (nLine + 3));
                e.Graphics.DrawLine(aPen, RectX, RectY + CellHeight * (this.printRowMax - 3 + nLine), RectX + CellWith * this.printColMax, RectY + CellHeight * (this.printRowMax - 3 + nLine));
            }
            for (int nLine = 0; nLine < nKamokuCnt; nLine++)
            {
                // A line at the middle of each pair splits grade from absence. It runs from row 4
                // (the 評/欠 row) to row 50, so the totals rows stay one cell per pair.
                e.Graphics.DrawLine(aPen, RectX + CellWith * (nLine * 2 + 7), RectY + CellHeight * 4, RectX + CellWith * (nLine * 2 + 7), RectY + CellHeight * 50);
            }
            for (int nLine = 1; nLine < 12; nLine++)
            {
                // Thin lines go between the 12 items. k starts at 1 because this loop does not
                // draw the left edge of item 0.
                e.Graphics.DrawLine(aPen, RectX + CellWith * (nRight + nLine * 3), RectY + CellHeight * 2, RectX + CellWith * (nRight + nLine * 3), Bottom);
            }
            // The pen is released once the last line is drawn.
            aPen.Dispose();
        }

        /// <summary>
        /// Prints the viewpoint sheet. Each subject variant takes one column from column 4,
        /// students fill rows 4 to 48, and on the right are four 3-column groups (合計, 平均, 組順位,
        /// 類型順位) with one column per viewpoint. The bottom nine rows form three blocks of class
        /// total, class average and course average, one row per viewpoint, next to a box of class
        /// and type head counts. Every text is measured and centred in its cell inline.
        /// </summary>
        private void OnPrintKanten(PrintPageEventArgs e)
        {
            float RectX = e.MarginBounds.Left;
            float RectY = e.MarginBounds.Top;

            float RectWidth = e.MarginBounds.Width;
            float CellWith = RectWidth / this.printColMax;
            float CellHeight = (float)e.MarginBounds.Height / this.printRowMax;

            // As on the grade sheet, CellWith2 splits the width into 40 units that only the stamp
            // boxes use.
            float CellWith2 = RectWidth / 40.0f;
            // Each font size is the smaller of a height-based and a width-based size, so text fits
            // its cell both ways.
            Font fntTitle = new Font("游明朝", Math.Min(CellHeight * 1.1f, CellWith / 0.8f), FontStyle.Bold);
            Font fntTitle2 = new Font("メイリオ", Math.Min(CellHeight * 0.6f, CellWith / 2.0f), FontStyle.Regular);
            Font fntTitle3 = new Font(_Doc.GetFontName(), Math.Min(CellHeight * 0.6f, CellWith / 2.0f), FontStyle.Regular);
            Font fntPrint = new Font("メイリオ", Math.Min(CellHeight * 0.4f, CellWith / 2.5f), FontStyle.Regular);
            Font fntPrint2 = new Font("游明朝", Math.Min(CellHeight * 0.5f, CellWith / 2.8f), FontStyle.Regular);
            // nGakki 2 is the year end, where variants merge as on the grade sheet, and nDays and
            // nTeam shape the stamp frame the same way.
            int nGakki = this.cboGakki.SelectedIndex;
            int nKumi = this.cboKumi.SelectedIndex;
            int nDays = 2;
            if (this.radPrintKyoto1.Checked == true) nDays = 1;
            int nTeam = 1;
            if (this.radPrintGakushu0.Checked == true) nTeam = 0;
            string Message;
            float Left;
            float Top;

            // The title is centred over the whole table width across rows 0 and 1.
            Message = _Doc.GetKantenTytle(nGakki, this.radKikanA.Checked);
            Left = RectX + (CellWith * this.printColMax - e.Graphics.MeasureString(Message, fntTitle).Width) / 2;
            Top = RectY + (CellHeight * 2 - e.Graphics.MeasureString(Message, fntTitle).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle, Brushes.Black, Left, Top);
            Message = "校長";
            Left = RectX + (CellWith2 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + (CellHeight * 2 - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            Message = "教頭";
            Left = RectX + CellWith2 * 2 + (CellWith2 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + (CellHeight * 2 - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            // 教務 and 主任 share the unit at 3+nDays in rows 0 and 1, and Left is reused for the
            // second label.
            Message = "教務";
            Left = RectX + CellWith2 * (3 + nDays) + (CellWith2 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            Message = "主任";
            Top = RectY + CellHeight + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            // With nTeam 1, 主任 is drawn again at unit 5+nDays in row 1, then 学年 above it in row 0.
            // Both are centred with the width measured for 主任.
            if(nTeam > 0)
            {
                Left = RectX + CellWith2 * (5 + nDays) + (CellWith2 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                Top = RectY + CellHeight + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                Message = "学年";
                Top = RectY + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            }
            // The right frame is the same six units as on the grade sheet: 担任 over 氏名 in the first
            // unit and 印 in the last.
            Message = "担任";
            Left = RectX + CellWith * this.printColMax - CellWith2 * 6 + (CellWith2 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            Message = "氏名";
            Top = RectY + CellHeight + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            Message = "印";
            Left = RectX + CellWith * this.printColMax - CellWith2 * 1 + (CellWith2 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + (CellHeight * 2 - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);

            // 年 and 組 span rows 2 and 3 in columns 0 and 1. Both values are zero-based, hence the
            // +1.
            Message = System.Convert.ToString(_Doc.Gakunen+1) + "年";
            Left = RectX +  (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + CellHeight * 2 + (CellHeight * 2 - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);

            Message = System.Convert.ToString(nKumi+1) + "組";
            Left = RectX + CellWith + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + CellHeight * 2 + (CellHeight * 2 - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);

            // 科目名 and 単位数 label rows 2 and 3 in columns 2 and 3, just left of the first subject
            // column at column 4.
            Message = "科目名";
            Left = RectX + CellWith * 2 + (CellWith * 2 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + CellHeight * 2 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            Message = "単位数";
            Left = RectX + CellWith * 2 + (CellWith * 2 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + CellHeight * 3 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);

            // Students take rows 4 to 48 (slot + 4), one row higher than on the grade sheet,
            // because this sheet has only two heading rows.
            for (int nStuCnt = 0; nStuCnt < 45; nStuCnt++)
            {
                // PadLeft(2) gives one-digit numbers a leading space, so the digits line up
                // roughly once the text is centred.
                Message = System.Convert.ToString(nStuCnt + 1).PadLeft(2);
                Left = RectX + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                Top = RectY + CellHeight * (nStuCnt + 4) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                Message = _Doc.GetStudentName(nKumi, nStuCnt);
                // The name starts two units right of column 1 and can use columns 1 to 3, up to
                // the heavy line at column 4.
                Left = RectX + CellWith + 2;
                Top = RectY + CellHeight * (nStuCnt + 4) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                e.Graphics.DrawString(Message, fntTitle3, Brushes.Black, Left, Top);

                // For viewpoint k the four values go to columns printColMax-12+k, -9+k, -6+k and
                // -3+k, which is the k-th column of the 合計, 平均, 組順位 and 類型順位 groups.
                for (int nKanten = 0; nKanten < 3; nKanten++) //観点別
                {
                    // nTanni is the divisor of the viewpoint average, and when it is 0 the four
                    // cells stay blank. Example: a total of 36 over 12 prints 3.0.
                    int nTanni = _HyokaDoc.GetStudentGKamoku(nKumi * 45 + nStuCnt, nGakki, nKanten);
                    if (nTanni > 0)
                    {
                        int nHyoka = _HyokaDoc.GetStudentGHyoka(nKumi * 45 + nStuCnt, nGakki, nKanten);
                        // PadLeft(3) pads shorter numbers so they measure closer to
                        // three-character ones before they are centred.
                        Message = nHyoka.ToString().PadLeft(3);
                        Left = RectX + CellWith * (this.printColMax + nKanten - 12) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                        Top = RectY + CellHeight * (nStuCnt + 4) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                        e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);

                        Message = string.Format("{0:0.0}", (double)nHyoka / nTanni).PadLeft(3);
                        Left = RectX + CellWith * (this.printColMax + nKanten - 9) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                        Top = RectY + CellHeight * (nStuCnt + 4) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                        e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                        Message = _HyokaDoc.GetKumiJyunni(nKumi * 45 + nStuCnt, nGakki, nKanten).ToString().PadLeft(3);
                        Left = RectX + CellWith * (this.printColMax + nKanten - 6) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                        Top = RectY + CellHeight * (nStuCnt + 4) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                        e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                        Message = _HyokaDoc.GetRuikeiJyunni(nKumi * 45 + nStuCnt, nGakki, nKanten).ToString().PadLeft(3);
                        Left = RectX + CellWith * (this.printColMax + nKanten - 3) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                        Top = RectY + CellHeight * (nStuCnt + 4) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                        e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                    }
                }
            }

            //合計
            Message = "合計";
            // The labels of the three bottom blocks sit in column 0 at each block's middle row:
            // printRowMax-9, -6 and -3.
            Left = RectX + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + CellHeight * (this.printRowMax-9) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            //平均
            Message = "平均";
            Left = RectX + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + CellHeight * (this.printRowMax - 6) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            //講座
            Message = "講座";
            Left = RectX + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + CellHeight * (this.printRowMax - 3) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);

            //観点
            Message = _Doc.GetKantenName(0, 1);
            // Viewpoint names label every row of the three blocks in columns 1 to 3. Viewpoint 0
            // goes in rows printRowMax-10, -7 and -4, viewpoint 1 one row lower and viewpoint 2
            // two rows lower.
            Left = RectX + CellWith + (CellWith * 3 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            for (int nBlock = 0; nBlock < 3; nBlock++)
            {
                Top = RectY + CellHeight * (this.printRowMax + nBlock * 3 - 10) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            }
            Message = _Doc.GetKantenName(1, 1);
            Left = RectX + CellWith + (CellWith * 3 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            for (int nBlock = 0; nBlock < 3; nBlock++)
            {
                Top = RectY + CellHeight * (this.printRowMax + nBlock * 3 - 9) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            }
            Message = _Doc.GetKantenName(2, 1);
            Left = RectX + CellWith + (CellWith * 3 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            for (int nBlock = 0; nBlock < 3; nBlock++)
            {
                Top = RectY + CellHeight * (this.printRowMax + nBlock * 3 - 8) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            }
            // The two summary headings each span their group's three columns in row 2, and the
            // viewpoint names under each group follow in row 3.
            Message = "観点別評価合計";
            Left = RectX + CellWith * (this.printColMax - 12) + (CellWith * 3 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + CellHeight * 2 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            Message = "観点別評価平均";
            Left = RectX + CellWith * (this.printColMax - 9) + (CellWith * 3 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + CellHeight * 2 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            // nHalf takes values 0 and 1 and picks the left or right half of the count area. The
            // bottom cells at printColMax-6 to -4 and -3 to -1 get the viewpoint names. The inner
            // nGroup loop also labels row 3 of two summary groups, so the two passes together
            // cover all four groups.
            for (int nHalf = 0; nHalf < 2; nHalf++)
            {
                Message = _Doc.GetKantenName(0, 1);
                Left = RectX + CellWith * (this.printColMax + nHalf * 3 - 6) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                Top = RectY + CellHeight * (this.printRowMax - 3) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                for (int nGroup = 0; nGroup < 2; nGroup++)
                {
                    // (nHalf*2+nGroup)*3 - 12 gives -12, -9, -6 and -3, which are the first
                    // columns of the four summary groups. Adding 0, 1 or 2 selects the viewpoint
                    // column in each group.
                    Left = RectX + CellWith * (this.printColMax + (nHalf * 2 + nGroup) * 3 - 12) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                    Top = RectY + CellHeight * 3 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                    e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                }
                // Viewpoint 1 repeats the pattern one column to the right (bases -5 and -11), and
                // viewpoint 2 two columns to the right (bases -4 and -10).
                Message = _Doc.GetKantenName(1, 1);
                Left = RectX + CellWith * (this.printColMax + nHalf * 3 - 5) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                Top = RectY + CellHeight * (this.printRowMax - 3) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                for (int nGroup = 0; nGroup < 2; nGroup++)
                {
                    Left = RectX + CellWith * (this.printColMax + (nHalf * 2 + nGroup) * 3 - 11) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                    Top = RectY + CellHeight * 3 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                    e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                }
                Message = _Doc.GetKantenName(2, 1);
                Left = RectX + CellWith * (this.printColMax + nHalf * 3 - 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                Top = RectY + CellHeight * (this.printRowMax - 3) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                for (int nGroup = 0; nGroup < 2; nGroup++)
                {
                    Left = RectX + CellWith * (this.printColMax + (nHalf * 2 + nGroup) * 3 - 10) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                    Top = RectY + CellHeight * 3 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                    e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                }
            }

            // 組順位 and 類型順位 head the last two groups in row 2. 組人数 and 類型人数 head the count box in
            // row printRowMax-4, with viewpoint names in the next row and the counts in the row
            // after that.
            Message = "組順位";
            Left = RectX + CellWith * (this.printColMax - 6) + (CellWith * 3 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + CellHeight * 2 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            Message = "類型順位";
            Left = RectX + CellWith * (this.printColMax - 3) + (CellWith * 3 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + CellHeight * 2 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            Message = "組人数";
            Left = RectX + CellWith * (this.printColMax - 6) + (CellWith * 3 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + CellHeight * (this.printRowMax - 4) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
            Message = "類型人数";
            Left = RectX + CellWith * (this.printColMax - 3) + (CellWith * 3 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
            Top = RectY + CellHeight * (this.printRowMax - 4) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);

            // nKamokuCnt places each printed variant in column 4+nKamokuCnt. Per viewpoint, the
            // four arrays sum the class head count, class total, course head count and course
            // total over the printed subjects.
            int nKamokuCnt = 0;
            int[] nSumKumiTotal, nSumKumiHyoka, nSumKozaTotal, nSumKozaHyoka;
            nSumKumiTotal = new int[3];
            nSumKumiHyoka = new int[3];
            nSumKozaTotal = new int[3];
            nSumKozaHyoka = new int[3];
            for (int nKyoka = 0; nKyoka < _Doc._MaxKyoka; nKyoka++)
            {// 教科
                for (int nKamoku = 0; nKamoku < _Doc._MaxKamoku; nKamoku++)
                {// 科目
                    if (Convert.ToBoolean(this.flxKamoku[nKyoka + 1, nKamoku * 2 + 2]) == true)
                    {
                        for (int nAbc = 0; nAbc < _Doc._MaxAbc; nAbc++)
                        {// a・b・c科目
                            // As on the grade sheet, each variant with units for the class takes
                            // one column, whether or not values are printed under it.
                            if (_Doc.GetKamokuTanni(nKyoka, nKamoku, nKumi, nAbc) > 0)
                            {
                                // In terms 0 and 1 every variant is printed in full, with its own
                                // name, units, statistics and course.
                                if (nGakki < 2)
                                {
                                    Message = _Doc.GetKamokuName(nKyoka, nKamoku, nAbc);
                                    Left = RectX + CellWith * (nKamokuCnt + 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                                    Top = RectY + CellHeight * 2 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                                    e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                                    Message = System.Convert.ToString(_Doc.GetKamokuTanni(nKyoka, nKamoku, nKumi, nAbc));
                                    Left = RectX + CellWith * (nKamokuCnt + 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                                    Top = RectY + CellHeight * 3 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                                    e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);

                                    for (int nKanten = 0; nKanten < 3; nKanten++) //観点別
                                    {
                                        // Viewpoint k's statistics go to rows printRowMax+k-10
                                        // (class total), +k-7 (class average) and +k-4 (course
                                        // average), next to the block labels. For example,
                                        // viewpoint 1 uses rows -9, -6 and -3.
                                        int nNin = _HyokaDoc.GetKumiGNin(nKyoka, nKamoku, nAbc, nKumi, nGakki, nKanten);
                                        // A viewpoint with no students in the class leaves its
                                        // cells blank and the sums unchanged.
                                        if (nNin > 0)
                                        {
                                            int nHyoka = _HyokaDoc.GetKumiGHyoka(nKyoka, nKamoku, nAbc, nKumi, nGakki, nKanten);
                                            Message = nHyoka.ToString().PadLeft(3);
                                            Left = RectX + CellWith * (nKamokuCnt + 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                                            Top = RectY + CellHeight * (this.printRowMax + nKanten - 10) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                                            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                                            Message = string.Format("{0:0.0}", (double)nHyoka / nNin).PadLeft(3);
                                            Left = RectX + CellWith * (nKamokuCnt + 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                                            Top = RectY + CellHeight * (this.printRowMax + nKanten - 7) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                                            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                                            // The course id belongs to this variant, so the course
                                            // figures match the variant's column.
                                            int nKozaId = _Doc.GetKamokuKozaId(nKyoka, nKamoku, nKumi, nAbc);
                                            int nKozaHyoka = _HyokaDoc.GetKozaGHyoka(nKyoka, nKamoku, nAbc, nKozaId, nGakki, nKanten);
                                            int nKozaTotal = _HyokaDoc.GetKozaGNin(nKyoka, nKamoku, nAbc, nKozaId, nGakki, nKanten);
                                            // The course average is the course total over the
                                            // course head count, to one decimal.
                                            Message = string.Format("{0:0.0}", (double)nKozaHyoka / nKozaTotal).PadLeft(3);
                                            Left = RectX + CellWith * (nKamokuCnt + 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                                            Top = RectY + CellHeight * (this.printRowMax + nKanten - 4) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                                            e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);

                                            // These sums feed the right-hand 合計 and 平均 groups
                                            // after the loops.
                                            nSumKumiTotal[nKanten] += nNin;
                                            nSumKumiHyoka[nKanten] += nHyoka;
                                            nSumKozaTotal[nKanten] += nKozaTotal;
                                            nSumKozaHyoka[nKanten] += nKozaHyoka;
                                        }
                                    }
                                    for (int nStuCnt = 0; nStuCnt < 45; nStuCnt++) //生徒別
                                    {
                                        // Each student cell prints the string from GetKamokuKanten
                                        // as it is.
                                        Message = _Doc.GetKamokuKanten(nKyoka, nKamoku, nAbc, nGakki, nKumi, nStuCnt);
                                        Left = RectX + CellWith * (nKamokuCnt + 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                                        Top = RectY + CellHeight * (nStuCnt + 4) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                                        e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                                    }
                                }
                                else
                                {
                                    // At the year end variant a carries the subject's name and its
                                    // units without a variant index, and b and c keep only a
                                    // letter heading.
                                    if (nAbc == 0)
                                    {
                                        Message = _Doc.GetKamokuName(nKyoka, nKamoku);
                                        Left = RectX + CellWith * (nKamokuCnt + 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                                        Top = RectY + CellHeight * 2 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                                        e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                                        Message = System.Convert.ToString(_Doc.GetKamokuTanni(nKyoka, nKamoku, nKumi));
                                        Left = RectX + CellWith * (nKamokuCnt + 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                                        Top = RectY + CellHeight * 3 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                                        e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                                    }
                                    else
                                    {
                                        if (nAbc == 1)
                                            Message = "b";
                                        else
                                            Message = "c";
                                        Left = RectX + CellWith * (nKamokuCnt + 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                                        Top = RectY + CellHeight * 2 + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                                        e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                                    }
                                    // At the year end, statistics and student cells are printed
                                    // only under variant a's column. They use variant 0 and the
                                    // course id of the whole subject.
                                    if (nAbc < 1)
                                    {
                                        for (int nKanten = 0; nKanten < 3; nKanten++) //観点別
                                        {
                                            int nNin = _HyokaDoc.GetKumiGNin(nKyoka, nKamoku, nAbc, nKumi, nGakki, nKanten);
                                            if (nNin > 0)
                                            {
                                                int nHyoka = _HyokaDoc.GetKumiGHyoka(nKyoka, nKamoku, nAbc, nKumi, nGakki, nKanten);
                                                Message = nHyoka.ToString().PadLeft(3);
                                                Left = RectX + CellWith * (nKamokuCnt + 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                                                Top = RectY + CellHeight * (this.printRowMax + nKanten - 10) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                                                e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                                                Message = string.Format("{0:0.0}", (double)nHyoka / nNin).PadLeft(3);
                                                Left = RectX + CellWith * (nKamokuCnt + 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                                                Top = RectY + CellHeight * (this.printRowMax + nKanten - 7) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                                                e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                                                int nKozaId = _Doc.GetKamokuKozaId(nKyoka, nKamoku, nKumi);
                                                // The course figures use variant 0, in line with the
                                                // whole-subject course id.
                                                int nKozaHyoka = _HyokaDoc.GetKozaGHyoka(nKyoka, nKamoku, 0, nKozaId, nGakki, nKanten);
                                                int nKozaTotal = _HyokaDoc.GetKozaGNin(nKyoka, nKamoku, 0, nKozaId, nGakki, nKanten);
                                                Message = string.Format("{0:0.0}", (double)nKozaHyoka / nKozaTotal).PadLeft(3);
                                                Left = RectX + CellWith * (nKamokuCnt + 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                                                Top = RectY + CellHeight * (this.printRowMax + nKanten - 4) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                                                e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);

                                                nSumKumiTotal[nKanten] += nNin;
                                                nSumKumiHyoka[nKanten] += nHyoka;
                                                nSumKozaTotal[nKanten] += nKozaTotal;
                                                nSumKozaHyoka[nKanten] += nKozaHyoka;
                                            }
                                            for (int nStuCnt = 0; nStuCnt < 45; nStuCnt++) //生徒別
                                            {
                                                Message = _Doc.GetKamokuKanten(nKyoka, nKamoku, nAbc, nGakki, nKumi, nStuCnt);
                                                Left = RectX + CellWith * (nKamokuCnt + 4) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                                                Top = RectY + CellHeight * (nStuCnt + 4) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                                                e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                                            }
                                        }
                                    }
                                }
                                // The counter advances for every variant column, including the
                                // year-end b and c headings.
                                nKamokuCnt++;
                            }
                        }
                    }
                }
            }

            // Viewpoint k's class figures are printed only when at least one subject added
            // students for k.
            for (int nKanten = 0; nKanten < 3; nKanten++) //観点別
            {
                if(nSumKumiTotal[nKanten]>0)
                {
                    //合計
                    Message = nSumKumiHyoka[nKanten].ToString().PadLeft(5);
                    // The total spans all three columns of the 合計 group in row printRowMax+k-10,
                    // not only the k-th column. The averages follow three and six rows lower in
                    // the same span.
                    Left = RectX + CellWith * (this.printColMax - 12) + (CellWith * 3 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                    Top = RectY + CellHeight * (this.printRowMax + nKanten - 10) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                    e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                    //平均
                    Message = string.Format("{0:0.000}", (double)nSumKumiHyoka[nKanten] / nSumKumiTotal[nKanten]).PadLeft(5);
                    Left = RectX + CellWith * (this.printColMax - 12) + (CellWith * 3 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                    Top = RectY + CellHeight * (this.printRowMax + nKanten - 7) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                    e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                    // The course average is printed to three decimals, so 2250 over 600 gives
                    // 3.750.
                    Message = string.Format("{0:0.000}", (double)nSumKozaHyoka[nKanten] / nSumKozaTotal[nKanten]).PadLeft(5);
                    Left = RectX + CellWith * (this.printColMax - 12) + (CellWith * 3 - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                    Top = RectY + CellHeight * (this.printRowMax + nKanten - 4) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                    e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                    // 組人数
                    Message = _HyokaDoc.GetKumiNin(nKumi, nGakki, nKanten).ToString().PadLeft(3);
                    // Viewpoint k's class and type head counts go to the k-th column of each half
                    // of the count box, in its last row, printRowMax-2.
                    Left = RectX + CellWith * (this.printColMax + nKanten - 6) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                    Top = RectY + CellHeight * (this.printRowMax - 2) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                    e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                    // 類型人数
                    Message = _HyokaDoc.GetRuikeiNin(nKumi, nGakki, nKanten).ToString().PadLeft(3);
                    Left = RectX + CellWith * (this.printColMax + nKanten - 3) + (CellWith - e.Graphics.MeasureString(Message, fntTitle2).Width) / 2;
                    Top = RectY + CellHeight * (this.printRowMax - 2) + (CellHeight - e.Graphics.MeasureString(Message, fntTitle2).Height) / 2;
                    e.Graphics.DrawString(Message, fntTitle2, Brushes.Black, Left, Top);
                }
            }
            // 印刷した日時
            Message = string.Format("{0:f}", DateTime.Now);
            // The date is right-aligned in the last row, in the current culture's full date and
            // short time format.
            Left = RectX + CellWith * this.printColMax - e.Graphics.MeasureString(Message, fntPrint2).Width;
            Top = RectY + CellHeight * (this.printRowMax-1) + (CellHeight - e.Graphics.MeasureString(Message, fntPrint2).Height) / 2;
            e.Graphics.DrawString(Message, fntPrint2, Brushes.Black, Left, Top);

            // The fonts are released before the grid, which uses only the pen.
            fntTitle.Dispose();
            fntTitle2.Dispose();
            fntTitle3.Dispose();
            fntPrint.Dispose();
            fntPrint2.Dispose();

            // 四角
            RectX -= 1;
            // This is the same shift as on the grade sheet: lines sit 1 unit left of and 2 units
            // above the text grid.
            RectY -= 2.0f;
            Pen aPen = new Pen(Color.Black);
            aPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            aPen.Width = 1.5f;
            // The frames are the stamp boxes, the table from row 2 to the date row, and the count
            // box of the last six columns over rows printRowMax-4 to -1.
            e.Graphics.DrawRectangle(aPen, RectX, RectY, CellWith2 * (5 + nDays + nTeam * 2), CellHeight * 2);
            e.Graphics.DrawRectangle(aPen, RectX + CellWith * this.printColMax - CellWith2 * 6, RectY, CellWith2 * 6, CellHeight * 2);
            e.Graphics.DrawRectangle(aPen, RectX, RectY + CellHeight * 2, CellWith * this.printColMax, CellHeight * (this.printRowMax - 3));
            e.Graphics.DrawRectangle(aPen, RectX + CellWith * (this.printColMax - 6), RectY + CellHeight * (this.printRowMax-4), CellWith * 6, CellHeight * 3);
            // Stamp dividers are drawn as on the grade sheet, one per unit inside the frame.
            for (int nLine = 0; nLine < 4 + nDays + nTeam * 2; nLine++)
            {// 線
                e.Graphics.DrawLine(aPen, RectX + CellWith2 * (nLine + 1), RectY, RectX + CellWith2 * (nLine + 1), RectY + CellHeight * 2);
            }
            e.Graphics.DrawLine(aPen, RectX + CellWith * this.printColMax - CellWith2 * 5, RectY, RectX + CellWith * this.printColMax - CellWith2 * 5, RectY + CellHeight * 2);
            // A heavy line at column 4 separates the names from the first subject column.
            e.Graphics.DrawLine(aPen, RectX + CellWith * 4, RectY + CellHeight * 2, RectX + CellWith * 4, RectY + CellHeight * (this.printRowMax - 1));
            // This line splits the count box between 組人数 and 類型人数.
            e.Graphics.DrawLine(aPen, RectX + CellWith * (this.printColMax - 3), RectY + CellHeight * (this.printRowMax - 4), RectX + CellWith * (this.printColMax - 3), RectY + CellHeight * (this.printRowMax - 1));
            for (int nLine = 0; nLine < 2; nLine++)
            {// 線
                // Heavy lines at printColMax-12 and -9 bound the 合計 and 平均 groups over the full
                // height. Lines at -6 and -3 bound the rank groups only down to printRowMax-10,
                // where the bottom blocks begin. Rows printRowMax-4 and -7 separate the three
                // blocks, from column 0 to the 平均 group.
                e.Graphics.DrawLine(aPen, RectX + CellWith * (this.printColMax + nLine*3 - 12), RectY + CellHeight * 2,
                    RectX + CellWith * (this.printColMax + nLine * 3 - 12), RectY + CellHeight * (this.printRowMax - 1));
                e.Graphics.DrawLine(aPen, RectX + CellWith * (this.printColMax + nLine * 3 - 6), RectY + CellHeight * 2,
                    RectX + CellWith * (this.printColMax + nLine * 3 - 6), RectY + CellHeight * (this.printRowMax - 10));
                e.Graphics.DrawLine(aPen, RectX, RectY + CellHeight * (this.printRowMax - nLine * 3 - 4), RectX + CellWith * (this.printColMax - 9), RectY + CellHeight * (this.printRowMax - nLine * 3 - 4));
             }
            // Heavy rules go at rows 4, 9, ..., 49. The first closes the headings, the others mark
            // off blocks of five students, and 49 closes the 45th student.
            for (int nLine = 0; nLine < 10; nLine++)
            {// 線
                e.Graphics.DrawLine(aPen, RectX, RectY + CellHeight * (nLine * 5+4), RectX + CellWith * this.printColMax, RectY + CellHeight * (nLine * 5+4));
            }
            aPen.Width = 1.0f;
            // A thin line between the number and name columns runs from row 4 down to the date
            // row.
            e.Graphics.DrawLine(aPen, RectX + CellWith, RectY + CellHeight * 4, RectX + CellWith, RectY + CellHeight * (this.printRowMax - 1));
            e.Graphics.DrawLine(aPen, RectX + CellWith * 2, RectY + CellHeight * 2, RectX + CellWith * 2, RectY + CellHeight * 4);
            // Row 3 separates subject names from their units across the width.
            e.Graphics.DrawLine(aPen, RectX + CellWith * 2, RectY + CellHeight * 3, RectX + CellWith * this.printColMax, RectY + CellHeight * 3);
            // Dividers at columns 5 to printColMax-13 border every column of the subject area,
            // whether or not a subject was printed in it. For example, printColMax 40 gives lines
            // at columns 5 to 27.
            for (int nLine = 0; nLine < this.printColMax-17; nLine++)
            {// 線
                e.Graphics.DrawLine(aPen, RectX + CellWith * (nLine+5), RectY + CellHeight * 2,
                    RectX + CellWith *(nLine + 5), RectY + CellHeight * (this.printRowMax - 1));
            }
            for (int nLine = 0; nLine < 2; nLine++)
            {// 線
                // These lines split each 3-column group into its viewpoint columns, at
                // printColMax-1, -2, -4, -5, -7, -8, -10 and -11, from row 3 to row 49.
                for (int nGroup = 0; nGroup < 4; nGroup++)
                {
                    e.Graphics.DrawLine(aPen, RectX + CellWith * (this.printColMax - nGroup*3-nLine - 1), RectY + CellHeight * 3,
                        RectX + CellWith * (this.printColMax - nGroup * 3 - nLine - 1), RectY + CellHeight * 49);
                }
                // These lines split each bottom block into its three viewpoint rows, at
                // printRowMax-2, -3, -5, -6, -8 and -9, from column 1 to the 平均 group.
                for (int nBlock = 0; nBlock < 3; nBlock++)
                {
                    e.Graphics.DrawLine(aPen, RectX + CellWith , RectY + CellHeight * (this.printRowMax - nBlock*3-nLine-2),
                        RectX + CellWith * (this.printColMax - 9), RectY + CellHeight * (this.printRowMax-nBlock*3 - nLine - 2));
                }
                // Inside the count box, rows printRowMax-3 and -2 separate the heading, the
                // viewpoint names and the counts.
                e.Graphics.DrawLine(aPen, RectX + CellWith * (this.printColMax - 6), RectY + CellHeight * (this.printRowMax + nLine - 3),
                    RectX + CellWith * this.printColMax, RectY + CellHeight * (this.printRowMax + nLine - 3));
                // Columns printColMax-5, -4, -2 and -1 split the count box into viewpoint columns
                // below its heading row.
                e.Graphics.DrawLine(aPen, RectX + CellWith * (this.printColMax + nLine - 5), RectY + CellHeight * (this.printRowMax - 3),
                    RectX + CellWith * (this.printColMax + nLine - 5), RectY + CellHeight * (this.printRowMax - 1));
                e.Graphics.DrawLine(aPen, RectX + CellWith * (this.printColMax + nLine - 2), RectY + CellHeight * (this.printRowMax - 3),
                    RectX + CellWith * (this.printColMax + nLine - 2), RectY + CellHeight * (this.printRowMax - 1));
            }
            // The pen is released after the last line.
            aPen.Dispose();
        }
    }
}
