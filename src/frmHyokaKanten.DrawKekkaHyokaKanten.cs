/*
 * Fills three C1FlexGrid tables for the selected term from the data held by _Doc and _HyokaDoc:
 * cumulative absences per subject go in grdKekka, grades in grdHyoka and viewpoint scores in
 * grdKanten. Each drawing method reads the term from cboGakki and runs _HyokaDoc.OnKeisan. It then
 * sizes the columns from the subjects ticked in flxKamoku, writes two header rows and, class by
 * class, writes 45 student rows from row 2 on. Subject columns start at column 3 and follow the
 * same kyoka, kamoku, section order in the header pass and the data pass, so the two passes must
 * stay in step. radKikanA and checkBox100 change what is read and which extra columns appear.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace ObraVio
{
    public partial class frmHyokaKanten : System.Windows.Forms.Form
    {

        /////////////////////////////////////////////
        // 欠課の描画処理
        private void OnDrawKekka()
        {

            // Painting stays off until the last line of the method, so the grid is repainted once
            // instead of after every cell write.
            grdKekka.Redraw = false;
            // The font keeps the grid's current size but takes its face from _Doc, so a changed
            // font setting is picked up on every redraw.
            grdKekka.Font = new Font(_Doc.GetFontName(), this.grdKekka.Font.Size);

            // Zero-based term index. The subject loops add terms 0 through gakki, so absences are
            // cumulative up to the selected term, and an index of 2 or more switches subjects to
            // the year-level branch.
            int gakki = cboGakki.SelectedIndex; //
            // Grows to the total column count. With two subjects ticked and checkBox100 on, this
            // gives 1 + 3 + 3 + 4 + 8 = 19 columns, and the six day columns land at 13 to 18.
            int col = 1; // 項目
            // Running subject-column counter: a subject cell goes in column nkamonum + 3, and the
            // counter is reset per class so each class writes into the same columns as the header.
            int nkamonum = 0;

            // The per-term totals must be recalculated before reading them; every GetKumiGNin,
            // GetStudentG* and GetRuikeiJyunni call below reads what this step produced.
            _HyokaDoc.OnKeisan(cboGakki.SelectedIndex, _ChkKamoku); // 計算

            for (int kyoka = 0; kyoka < _Doc._MaxKyoka; kyoka++)
            {
                for (int k = 0; k < _Doc._MaxKamoku; k++)
                {
                    // A subject counts when the flxKamoku cell in row kyoka + 1, column k * 2 + 2
                    // converts to true. The same test is repeated in every loop below, so sizing,
                    // headers and data agree.
                    if (Convert.ToBoolean(flxKamoku[kyoka + 1, k * 2 + 2]))
                    {
                        // Three columns are reserved per ticked subject, while the header and data
                        // loops write _MaxAbc columns for it. These two counts have to match, or
                        // the subject columns and the day columns at the right edge will overlap.
                        col += 3;
                    }
                }
            }
            if (checkBox100.Checked)
            {
                // One column for 総合 plus three for the kotoba entries written below.
                col += 4;
            }
            // Together with the starting 1, these eight account for columns 0 to 2 and the six day
            // columns, so columns col - 6 to col - 1 hold the day counts.
            col += 8; // 日数を足す

            // The grid is emptied before Cols.Count is set, so values from an earlier term or
            // subject choice do not linger in columns that keep their index.
            grdKekka.Clear();
            grdKekka.Cols.Count = col;

            // Header pass: one column per section of each ticked subject, in the same order the
            // data pass uses.
            for (int kyoka = 0; kyoka < _Doc._MaxKyoka; kyoka++)
            {
                for (int k = 0; k < _Doc._MaxKamoku; k++)
                {
                    if (Convert.ToBoolean(flxKamoku[kyoka + 1, k * 2 + 2]))
                    {
                        for (int s = 0; s < _Doc._MaxAbc; s++)
                        {
                            // Row 0 carries the running column number, and row 1 carries the
                            // subject name for that section.
                            grdKekka[0, nkamonum + 3] = Convert.ToString(nkamonum + 1);
                            grdKekka[1, nkamonum + 3] = _Doc.GetKamokuName(kyoka, k, s);
                            nkamonum++;
                        }
                    }
                }
            }
            // The 総合 header and the three kotoba headers follow the last subject section, filling
            // the four columns reserved above.
            if (checkBox100.Checked)
            {
                grdKekka[0, nkamonum + 3] = Convert.ToString(nkamonum + 1);
                grdKekka[1, nkamonum + 3] = "総合";
                nkamonum++;
                for (int kotoba = 0; kotoba < 3; kotoba++)
                {
                    grdKekka[0, nkamonum + 3] = Convert.ToString(nkamonum + 1);
                    grdKekka[1, nkamonum + 3] = _Doc.GetKotobaName(kotoba, false);
                    nkamonum++;
                }
            }
            // Day headers are placed from the right edge, so they stay aligned however many
            // subject columns come before them.
            grdKekka[1, col - 6] = "授業日数";
            grdKekka[1, col - 5] = "出停忌引";
            grdKekka[1, col - 4] = "留学";
            grdKekka[1, col - 3] = "欠席";
            grdKekka[1, col - 2] = "遅刻";
            grdKekka[1, col - 1] = "早退";
            // gakki is the zero-based term from cboGakki, so index 0 is shown as "1学期出欠".
            grdKekka[1, 1] = Convert.ToString(gakki + 1) + "学期出欠";
            // Gakunen is shown one-based, so 0 is shown as 1年.
            grdKekka[1, 2] = Convert.ToString(_Doc.Gakunen + 1) + "年";

            // Each class owns a block of 45 rows: seat s of class kumi is row kumi * 45 + s + 2,
            // so class 1 seat 4 is row 51.
            for (int kumi = 0; kumi < _Doc._MaxKumi; kumi++)
            {
                for (int s = 0; s < 45; s++)
                {
                    // Column 0 is a running number across all classes, and column 1 is a
                    // class-seat code. For class 1 seat 4 these are 50 and 205.
                    grdKekka[kumi * 45 + s + 2, 0] = Convert.ToString(kumi * 45 + s + 1); // NO
                    grdKekka[kumi * 45 + s + 2, 1] = Convert.ToString(kumi * 100 + s + 101); // NO
                    grdKekka[kumi * 45 + s + 2, 2] = _Doc.GetStudentName(kumi, s); // 名前
                    // Kind 0 is 授業日数. When it is zero or less, the five other day cells for that
                    // student are left empty.
                    int nichi = _Doc.GetHomeNichiAll(kumi, s, gakki, 0, radKikanA.Checked); //
                    if (nichi > 0)
                    {
                        grdKekka[kumi * 45 + s + 2, col - 6] = nichi.ToString(); // 授業日数
                        // Kinds 1 to 5 follow the header order 出停忌引, 留学, 欠席, 遅刻, 早退, and radKikanA
                        // is passed unchanged to every call.
                        grdKekka[kumi * 45 + s + 2, col - 5] = _Doc.GetHomeNichiAll(kumi, s, gakki, 1, radKikanA.Checked).ToString(); // 出停
                        grdKekka[kumi * 45 + s + 2, col - 4] = _Doc.GetHomeNichiAll(kumi, s, gakki, 2, radKikanA.Checked).ToString(); // 留学
                        grdKekka[kumi * 45 + s + 2, col - 3] = _Doc.GetHomeNichiAll(kumi, s, gakki, 3, radKikanA.Checked).ToString(); // 欠席
                        grdKekka[kumi * 45 + s + 2, col - 2] = _Doc.GetHomeNichiAll(kumi, s, gakki, 4, radKikanA.Checked).ToString(); // 遅刻
                        grdKekka[kumi * 45 + s + 2, col - 1] = _Doc.GetHomeNichiAll(kumi, s, gakki, 5, radKikanA.Checked).ToString(); // 早退

                    }
                }
                // Reset so that this class's subject cells start at column 3 again, in the same
                // order as the header pass.
                nkamonum = 0;

                for (int kyoka = 0; kyoka < _Doc._MaxKyoka; kyoka++)
                {
                    for (int k = 0; k < _Doc._MaxKamoku; k++)
                    {
                        if (Convert.ToBoolean(flxKamoku[kyoka + 1, k * 2 + 2]))
                        {
                            for (int s = 0; s < _Doc._MaxAbc; s++)
                            {
                                // Sections with no units for this class are skipped. nkamonum
                                // still advances below, so later columns stay aligned.
                                if (_Doc.GetKamokuTanni(kyoka, k, kumi, s) > 0)
                                {
                                    // Term indexes 0 and 1 show each section separately; later
                                    // terms take the year-level branch below.
                                    if (gakki < 2)
                                    {
                                        // Cells are filled only when the recalculation gave this
                                        // class a positive count for the section and term.
                                        if (_HyokaDoc.GetKumiGNin(kyoka, k, s, kumi, gakki) > 0)
                                        {
                                            for (int t = 0; t < 45; t++)
                                            {
                                                int kekka = 0;
                                                // Absences are summed over terms 0 through gakki.
                                                // For term index 1, a cell shows term 0 plus term 1.
                                                for (int x = 0; x <= gakki; x++)
                                                {
                                                    // The student is addressed by the combined index
                                                    // kumi * 45 + t, which is the same numbering the
                                                    // rows use.
                                                    kekka += _Doc.GetKamokuKekka(kyoka, k, x, kumi * 45 + t, s);
                                                }
                                                // Zero totals are left blank instead of being
                                                // written as 0.
                                                if (kekka > 0)
                                                {
                                                    grdKekka[kumi * 45 + t + 2, nkamonum + 3] = kekka.ToString();
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Only the first section's column is filled. It uses the
                                        // count for section 0 and the GetKamokuKekka overload
                                        // without a section argument, and the subject's other
                                        // section columns stay empty.
                                        if (s < 1)
                                        {
                                            if (_HyokaDoc.GetKumiGNin(kyoka, k, 0, kumi, gakki) > 0)
                                            {
                                                for (int t = 0; t < 45; t++)
                                                {
                                                    int kekka = 0;
                                                    for (int x = 0; x <= gakki; x++)
                                                    {
                                                        kekka += _Doc.GetKamokuKekka(kyoka, k, x, kumi * 45 + t);
                                                    }
                                                    if (kekka > 0)
                                                    {
                                                        grdKekka[kumi * 45 + t + 2, nkamonum + 3] = kekka.ToString();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // Advances once per section whether or not anything was written,
                                // which keeps the column in step with the header order.
                                nkamonum++;
                            }
                        }
                    }
                }
                if (checkBox100.Checked)
                {
                    // The 総合 column is filled only when the class has 総合 units. The cumulative sum
                    // works like the subject one but addresses the student by class and seat.
                    if (_Doc.GetSogoTanni(kumi) > 0)
                    {
                        for (int t = 0; t < 45; t++)
                        {
                            int kekka = 0;
                            for (int x = 0; x <= gakki; x++)
                            {
                                kekka += _Doc.GetSogoKekka(kumi, t, x);
                            }
                            if (kekka > 0)
                            {
                                grdKekka[kumi * 45 + t + 2, nkamonum + 3] = kekka.ToString();
                            }
                        }
                    }
                    // Moves past the 総合 column even when it was left empty.
                    nkamonum++;
                    for (int kotoba = 0; kotoba < 3; kotoba++)
                    {
                        // Each of the three kotoba columns is checked separately for units in this
                        // class.
                        if (_Doc.GetKotobaTanni(kotoba, kumi) > 0)
                        {
                            for (int t = 0; t < 45; t++)
                            {
                                int kekka = 0;
                                for (int x = 0; x <= gakki; x++)
                                {
                                    kekka += _Doc.GetKotobaKekka(kotoba, kumi, t, x);
                                }
                                if (kekka > 0)
                                {
                                    // Unlike the other cells here, the integer total is stored as
                                    // is instead of as text.
                                    grdKekka[kumi * 45 + t + 2, nkamonum + 3] = kekka;
                                }
                            }
                        }
                        nkamonum++;
                    }
                }
            }
            // Repainting resumes only after every class block has been written.
            grdKekka.Redraw = true;
        }

        /////////////////////////////////////
        // 評価の描画処理
        private void OnDrawHyoka()
        {
            grdHyoka.Redraw = false;
            // Zero-based term index. Index 2 selects the year-level branch and also fills the 履修
            // and 修得 columns.
            int gakki = cboGakki.SelectedIndex;
            // Grows like the absence grid but adds 7 at the end, for columns 0 to 2 plus five
            // summary columns. Two ticked subjects with checkBox100 on give 1 + 6 + 4 + 7 = 18,
            // with 合計 to 修得 at columns 13 to 17.
            int col = 1; // 項目
            int nkamonum = 0;
            // Recalculation comes first because GetStudentGKamoku, GetStudentGHyoka,
            // GetRuikeiJyunni and GetKumiGNin below read its results.
            _HyokaDoc.OnKeisan(cboGakki.SelectedIndex, _ChkKamoku); // 計算

            for (int kyoka = 0; kyoka < _Doc._MaxKyoka; kyoka++)
            {
                for (int k = 0; k < _Doc._MaxKamoku; k++)
                {
                    if (Convert.ToBoolean(flxKamoku[kyoka + 1, k * 2 + 2]))
                    {
                        col += 3;
                    }
                }
            }
            if (checkBox100.Checked)
            {
                col += 4;
            }
            col += 7; // 学期末評価2
            grdHyoka.Clear();
            grdHyoka.Cols.Count = col;
            grdHyoka.Font = new Font(_Doc.GetFontName(), this.grdHyoka.Font.Size);

            for (int kyoka = 0; kyoka < _Doc._MaxKyoka; kyoka++)
            {
                for (int k = 0; k < _Doc._MaxKamoku; k++)
                {
                    if (Convert.ToBoolean(flxKamoku[kyoka + 1, k * 2 + 2]))
                    {
                        for (int s = 0; s < _Doc._MaxAbc; s++)
                        {
                            grdHyoka[0, nkamonum + 3] = Convert.ToString(nkamonum + 1);
                            grdHyoka[1, nkamonum + 3] = _Doc.GetKamokuName(kyoka, k, s);
                            nkamonum++;
                        }
                    }
                }
            }
            if (checkBox100.Checked)
            {
                grdHyoka[0, nkamonum + 3] = Convert.ToString(nkamonum + 1);
                grdHyoka[1, nkamonum + 3] = "総合";
                nkamonum++;
                for (int kotoba = 0; kotoba < 3; kotoba++)
                {
                    grdHyoka[0, nkamonum + 3] = Convert.ToString(nkamonum + 1);
                    grdHyoka[1, nkamonum + 3] = _Doc.GetKotobaName(kotoba, false);
                    nkamonum++;
                }
            }
            // Summary headers are placed from the right edge, in the same order as the per-student
            // cells below.
            grdHyoka[1, col - 5] = "合計";
            grdHyoka[1, col - 4] = "平均";
            grdHyoka[1, col - 3] = "順位";
            grdHyoka[1, col - 2] = "履修";
            grdHyoka[1, col - 1] = "修得";
            // The title cell depends on both the term and the radKikanA period choice.
            grdHyoka[1, 1] = _Doc.GetHyokaName(gakki, radKikanA.Checked); 
            grdHyoka[1, 2] = Convert.ToString(_Doc.Gakunen + 1) + "年";
            for (int kumi = 0; kumi < _Doc._MaxKumi; kumi++)
            {
                // Holds the text for the cell being written; every switch path assigns it before
                // it is used.
                string s1;
                // First holds a student's grade total, then a status code in the subject loop. It
                // differs from ikamoku only by letter case.
                int iKamoku;
                for (int s = 0; s < 45; s++)
                {
                    grdHyoka[kumi * 45 + s + 2, 0] = Convert.ToString(kumi * 45 + s + 1); // NO
                    grdHyoka[kumi * 45 + s + 2, 1] = Convert.ToString(kumi * 100 + s + 101); // No
                    grdHyoka[kumi * 45 + s + 2, 2] = _Doc.GetStudentName(kumi, s); // 名前
                    // Number of graded subjects for the student in this term. A value of zero or
                    // less leaves all summary cells blank, which also keeps the average from
                    // dividing by zero.
                    int ikamoku = _HyokaDoc.GetStudentGKamoku(kumi * 45 + s, gakki);
                    if (ikamoku > 0)
                    {
                        iKamoku = _HyokaDoc.GetStudentGHyoka(kumi * 45 + s, gakki);
                        grdHyoka[kumi * 45 + s + 2, col - 5] = iKamoku.ToString(); // 合計
                        // The average is the total over the count with one decimal, so a total of
                        // 38 over 9 subjects shows 4.2.
                        grdHyoka[kumi * 45 + s + 2, col - 4] = string.Format("{0:0.0}", (double)iKamoku / ikamoku); // 平均
                        grdHyoka[kumi * 45 + s + 2, col - 3] = _HyokaDoc.GetRuikeiJyunni(kumi * 45 + s, gakki).ToString();
                        // 履修 and 修得 are written only for term index 2.
                        if (gakki == 2)
                        {
                            grdHyoka[kumi * 45 + s + 2, col - 2] = _HyokaDoc.GetStudentRishu(kumi * 45 + s).ToString();
                            grdHyoka[kumi * 45 + s + 2, col - 1] = _HyokaDoc.GetStudentShutoku(kumi * 45 + s).ToString();

                        }
                    }
                }
                nkamonum = 0;
                for (int kyoka = 0; kyoka < _Doc._MaxKyoka; kyoka++)
                {
                    for (int k = 0; k < _Doc._MaxKamoku; k++)
                    {
                        if (Convert.ToBoolean(flxKamoku[kyoka + 1, k * 2 + 2]))
                        {
                            for (int s = 0; s < _Doc._MaxAbc; s++)
                            {
                                if (_Doc.GetKamokuTanni(kyoka, k, kumi, s) > 0)
                                {
                                    if (gakki < 2)
                                    {
                                        if (_HyokaDoc.GetKumiGNin(kyoka, k, s, kumi, gakki) > 0)
                                        {
                                            for (int t = 0; t < 45; t++)
                                            {
                                                // The status code decides the cell: 1 prints the
                                                // numeric grade, 2 to 5 print a status word, 0 and 9
                                                // print nothing, and any other code prints a dash.
                                                iKamoku = _Doc.GetKamokuHyokaKiso(kyoka, k, s, gakki, kumi, t);

                                                switch (iKamoku)
                                                {
                                                    case 0: // 無し
                                                        s1 = "";
                                                        break;
                                                    case 1: // 通常
                                                        // Unlike the status lookup, the grade lookup takes
                                                        // the combined student index kumi * 45 + t.
                                                        int ihyoka = _Doc.GetKamokuHyoka(kyoka, k, s, gakki, kumi * 45 + t);
                                                        s1 = ihyoka.ToString();
                                                        break;
                                                    case 2: // 保留
                                                        s1 = "保留";
                                                        break;
                                                    case 3: // 休学
                                                        s1 = "休学";
                                                        break;
                                                    case 4: // 退学
                                                        s1 = "退学";
                                                        break;
                                                    case 5: // 転学
                                                        s1 = "転学";
                                                        break;
                                                    case 9:
                                                        s1 = "";
                                                        break;
                                                    default:
                                                        s1 = "-";
                                                        break;
                                                }
                                                // Every seat is written, even with an empty string,
                                                // so the whole column is overwritten for a class
                                                // that has this section.
                                                grdHyoka[kumi * 45 + t + 2, nkamonum + 3] = s1;
                                            }
                                        }
                                    }
                                    else // 年度段階
                                    {
                                        // Year-level grades are read for section 0 only, and the
                                        // subject's other section columns stay empty.
                                        if (s < 1) // Aクラス
                                        {
                                            if (_HyokaDoc.GetKumiGNin(kyoka, k, 0, kumi, gakki) > 0)
                                            {
                                                for (int t = 0; t < 45; t++)
                                                {
                                                    iKamoku = _Doc.GetKamokuHyokaKiso(kyoka, k, 0, gakki, kumi, t);

                                                    switch (iKamoku)
                                                    {
                                                        case 0: // 無し
                                                            s1 = "";
                                                            break;
                                                        case 1: // 通常
                                                            int ihyoka = _Doc.GetKamokuHyoka(kyoka, k, 0, gakki, kumi * 45 + t);
                                                            s1 = ihyoka.ToString();
                                                            break;
                                                        case 2: // 保留
                                                            s1 = "保留";
                                                            break;
                                                        case 3: // 休学
                                                            s1 = "休学";
                                                            break;
                                                        case 4: // 退学
                                                            s1 = "退学";
                                                            break;
                                                        case 5: // 転学
                                                            s1 = "転学";
                                                            break;
                                                        case 9:
                                                            s1 = "";
                                                            break;
                                                        default:
                                                            s1 = "-";
                                                            break;
                                                    }
                                                    grdHyoka[kumi * 45 + t + 2, nkamonum + 3] = s1;
                                                }
                                            }
                                        }
                                    }
                                }
                                // Advances per section even when the section has no units, keeping
                                // later columns aligned with the headers.
                                nkamonum++;
                            }
                        }
                    }
                }
                if (checkBox100.Checked)
                {
                    if (_Doc.GetSogoTanni(kumi) > 0)
                    {
                        for (int t = 0; t < 45; t++)
                        {
                            iKamoku = _Doc.GetSogoHyokaKiso(kumi, t, gakki);
                            // 総合 uses a compact form. Normal grades 1 to 5 become ×, ▲, △, ○ and
                            // ◎, any other grade becomes a dash, and status words are cut to one
                            // character.
                            switch (iKamoku)
                            {
                                case 0: // 無し
                                    s1 = "";
                                    break;
                                case 1: // 通常
                                    int ihyoka = _Doc.GetSogoHyoka(kumi, t, gakki);
                                    switch (ihyoka)
                                    {
                                        case 1:
                                            s1 = "×";
                                            break;
                                        case 2:
                                            s1 = "▲";
                                            break;
                                        case 3:
                                            s1 = "△";
                                            break;
                                        case 4:
                                            s1 = "○";
                                            break;
                                        case 5:
                                            s1 = "◎";
                                            break;
                                        default:
                                            s1 = "-";
                                            break;
                                    }
                                    break;
                                case 2: // 保留
                                    s1 = "保";
                                    break;
                                case 3: // 休学
                                    s1 = "休";
                                    break;
                                case 4: // 退学
                                    s1 = "退";
                                    break;
                                case 5: // 転学
                                    s1 = "転";
                                    break;
                                case 9:
                                    s1 = "";
                                    break;
                                default:
                                    s1 = "-";
                                    break;
                            }
                            grdHyoka[kumi * 45 + t + 2, nkamonum + 3] = s1;
                        }
                    }
                    // Moves past the 総合 column whether or not the class has 総合 units.
                    nkamonum++;
                    for (int kotoba = 0; kotoba < 3; kotoba++)
                    {
                        if (_Doc.GetKotobaTanni(kotoba, kumi) > 0)
                        {
                            for (int t = 0; t < 45; t++)
                            {
                                iKamoku = _Doc.GetKotobaHyokaKiso(kotoba, kumi, t, gakki);
                                // Here code 0 prints なし instead of a blank. There is no case for
                                // 9, so 9 prints a dash.
                                switch (iKamoku)
                                {
                                    case 0: // 無し
                                        grdHyoka[kumi * 45 + t + 2, nkamonum + 3] = "なし";
                                        break;
                                    case 1: // 通常
                                        // The kotoba grade is stored exactly as GetKotobaHyoka
                                        // returns it.
                                        grdHyoka[kumi * 45 + t + 2, nkamonum + 3] = _Doc.GetKotobaHyoka(kotoba, kumi, t, gakki);
                                        break;
                                    case 2: // 保留
                                        grdHyoka[kumi * 45 + t + 2, nkamonum + 3] = "保留";
                                        break;
                                    case 3: // 休学
                                        grdHyoka[kumi * 45 + t + 2, nkamonum + 3] = "休学";
                                        break;
                                    case 4: // 退学
                                        grdHyoka[kumi * 45 + t + 2, nkamonum + 3] = "退学";
                                        break;
                                    case 5: // 転学
                                        grdHyoka[kumi * 45 + t + 2, nkamonum + 3] = "転学";
                                        break;
                                    default:
                                        grdHyoka[kumi * 45 + t + 2, nkamonum + 3] = "-";
                                        break;
                                }
                            }
                        }
                        nkamonum++;
                    }
                }
            }
            // Repainting resumes once every class block is written.
            grdHyoka.Redraw = true;
        }


        /////////////////////////////////////
        // 観点の描画処理
        private void OnDrawKanten()
        {

            grdKanten.Redraw = false;
            // Zero-based term index; 2 or more selects the year-level branch.
            int gakki = cboGakki.SelectedIndex;
            // Starts at 12: columns 0 to 2 plus nine summary columns, three measures for each of
            // three viewpoints. Two ticked subjects give 18 columns, with totals at 9 to 11,
            // averages at 12 to 14 and ranks at 15 to 17.
            int col = 12; // 項目
            int nkamonum = 0;

            // Recalculation must come first, since the per-viewpoint counts, totals and ranks read
            // below come from it.
            _HyokaDoc.OnKeisan(cboGakki.SelectedIndex, _ChkKamoku); // 計算

            for (int kyoka = 0; kyoka < _Doc._MaxKyoka; kyoka++)
            {
                for (int k = 0; k < _Doc._MaxKamoku; k++)
                {
                    if (Convert.ToBoolean(flxKamoku[kyoka + 1, k * 2 + 2]))
                    {
                        // Three columns per ticked subject, which must again match the _MaxAbc
                        // sections written per subject.
                        col += 3;
                    }
                }
            }
            // The grid is emptied before resizing, so cells from an earlier draw do not remain.
            grdKanten.Clear();
            grdKanten.Cols.Count = col;

            grdKanten.Font = new Font(_Doc.GetFontName(), this.grdKanten.Font.Size);

            // Reset before the header pass; the data pass resets it again for each class.
            nkamonum = 0;

            for (int kyoka = 0; kyoka < _Doc._MaxKyoka; kyoka++)
            {
                for (int kamoku = 0; kamoku < _Doc._MaxKamoku; kamoku++)
                {
                    if (Convert.ToBoolean(flxKamoku[kyoka + 1, kamoku * 2 + 2]))
                    {
                        for (int s = 0; s < _Doc._MaxAbc; s++)
                        {
                            grdKanten[0, nkamonum + 3] = Convert.ToString(nkamonum + 1);
                            grdKanten[1, nkamonum + 3] = _Doc.GetKamokuName(kyoka, kamoku, s);
                            nkamonum++;
                        }
                    }
                }
            }

            // Row 0 repeats viewpoint names 0, 1 and 2 across the nine summary columns. Row 1
            // groups them as 合計 at col - 9 to col - 7, 平均 at col - 6 to col - 4 and 順位 at col - 3
            // to col - 1. With col = 18 and n = 1, the names go to 12, 13, 14 and the labels to
            // 10, 13, 16.
            for (int n = 0; n < 3; n++)
            {
                grdKanten[0, col + n * 3 - 9] = _Doc.GetKantenName(0, 0);
                grdKanten[0, col + n * 3 - 8] = _Doc.GetKantenName(1, 0);
                grdKanten[0, col + n * 3 - 7] = _Doc.GetKantenName(2, 0);
                grdKanten[1, col + n - 9] = "合計";
                grdKanten[1, col + n - 6] = "平均";
                grdKanten[1, col + n - 3] = "順位";
            }
            // The title cell depends on the term and the radKikanA period choice.
            grdKanten[1, 1] = _Doc.GetKantenTytle(gakki, radKikanA.Checked); 
            grdKanten[1, 2] = Convert.ToString( _Doc.Gakunen + 1) + "年";

            for (int kumi = 0; kumi < _Doc._MaxKumi; kumi++)
            {
                for (int s = 0; s < 45; s++)
                {
                    grdKanten[kumi * 45 + s + 2, 0] = Convert.ToString(kumi * 45 + s + 1); // NO
                    grdKanten[kumi * 45 + s + 2, 1] = Convert.ToString(kumi*100 + s + 101); // No
                    grdKanten[kumi * 45 + s + 2, 2] = _Doc.GetStudentName(kumi, s); // 名前
                    // For viewpoint n, the summary cells sit at col + n - 9, col + n - 6 and col +
                    // n - 3, matching the row 1 labels.
                    for (int n = 0; n < 3; n++)
                    {
                        // Count for viewpoint n. A value of zero or less leaves that viewpoint's
                        // three cells blank and avoids a zero divisor.
                        int ikamoku = _HyokaDoc.GetStudentGKamoku(kumi * 45 + s, gakki, n);
                        if (ikamoku > 0)
                        {
                            int iKamoku = _HyokaDoc.GetStudentGHyoka(kumi * 45 + s, gakki, n);
                            grdKanten[kumi * 45 + s + 2, col + n - 9] = iKamoku.ToString(); // 合計
                            grdKanten[kumi * 45 + s + 2, col + n - 6] = string.Format("{0:0.0}", (double)iKamoku / ikamoku); // 平均
                            grdKanten[kumi * 45 + s + 2, col + n - 3] = _HyokaDoc.GetRuikeiJyunni(kumi * 45 + s, gakki, n).ToString();
                        }
                    }
                }
                // Reset so this class's subject cells start at column 3, matching the header pass.
                nkamonum = 0;
                for (int kyoka = 0; kyoka < _Doc._MaxKyoka; kyoka++)
                {
                    for (int k = 0; k < _Doc._MaxKamoku; k++)
                    {
                        if (Convert.ToBoolean(flxKamoku[kyoka + 1, k * 2 + 2]))
                        {
                            for (int s = 0; s < _Doc._MaxAbc; s++)
                            {
                                if (_Doc.GetKamokuTanni(kyoka, k, kumi, s) > 0)
                                {
                                    if (gakki < 2)
                                    {
                                        for (int t = 0; t < 45; t++)
                                        {
                                            // The three viewpoint counts for the section are
                                            // summed. A positive sum writes GetKamokuKanten's
                                            // value, and otherwise the cell shows ----. The counts
                                            // do not depend on t, so every seat in the class gets
                                            // the same choice.
                                            int ninSum = 0;
                                            for (int n = 0; n < 3; n++)
                                            {
                                                ninSum += _HyokaDoc.GetKumiGNin(kyoka, k, s, kumi, gakki, n);
                                            }
                                            if (ninSum > 0)
                                            {
                                                grdKanten[kumi*45 + t + 2, nkamonum + 3] = _Doc.GetKamokuKanten(kyoka, k, s, gakki,kumi,t);
                                            }
                                            else
                                            {
                                                grdKanten[kumi * 45 + t + 2, nkamonum + 3] = "----";
                                            }
                                        }
                                    }
                                    else // 年度段階
                                    {
                                        // Year-level viewpoints are read for section 0 only; the
                                        // other section columns stay empty.
                                        if (s < 1) // Aクラス
                                        {
                                            for (int t = 0; t < 45; t++)
                                            {
                                                int ninSum = 0;
                                                for (int n = 0; n < 3; n++)
                                                {
                                                    ninSum += _HyokaDoc.GetKumiGNin(kyoka, k, 0, kumi, gakki, n);
                                                }
                                                if (ninSum > 0)
                                                {
                                                    grdKanten[kumi * 45 + t + 2, nkamonum + 3] = _Doc.GetKamokuKanten(kyoka, k, 0, gakki, kumi, t);
                                                }
                                                else
                                                {
                                                    grdKanten[kumi * 45 + t + 2, nkamonum + 3] = "----";
                                                }
                                            }
                                        }
                                    }
                                }
                                // Advances per section even when nothing was written, keeping
                                // columns aligned with the headers.
                                nkamonum++;
                            }
                        }
                    }
                }
            }
            grdKanten.Redraw = true;
        }

        /// <summary>
        /// Passes the combo box change straight to OnKyomuKekka.
        /// </summary>
        private void CboKekka_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            OnKyomuKekka();
        }
    }
}
