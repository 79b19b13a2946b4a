/*
 * Draws one page of a report card titled 通知表 onto the print graphics: the student's heading, a
 * subject grid with grades, absences and viewpoint ratings per term, a block of grade averages and
 * ranks, attendance counts and remarks, and a notes box. OnPrintKohyo1 splits the printable margin
 * into rows of equal height and three column grids, then places every cell by row and column
 * index. Term count comes from cboGakki, class from cboKumi, and the student slot from
 * _PrintPageNow. Data is read from _Doc and _HyokaDoc. GetKisoText, GetHyokaMark and GetSogoMark
 * turn stored codes into the short strings shown in grade cells.
 */
using System;
using System.Windows.Forms;

namespace ObraVio {
    public partial class frmHyokaKanten : Form {

        /* 印刷イベント */
        private void OnPrintKohyo1( System.Drawing.Printing.PrintPageEventArgs e ) {

            /* 値格納用の一時変数を準備する */
            float x, y, width;
            // Three column grids share the page width: colnum[0] splits it into printColMax
            // columns for the subject grid, colnum[1] into 12 for the averages and ranks block,
            // and colnum[2] into 14 for the attendance block.
            float[] colnum = new float[3];
            float height, rheight;

            x = e.MarginBounds.Left;
            y = e.MarginBounds.Top;
            width = e.MarginBounds.Width;
            colnum[0] = width / printColMax;
            colnum[1] = width / 12.0f;
            colnum[2] = width / 14.0f;
            height = e.MarginBounds.Height;
            // Every vertical position below is y plus a multiple of rheight. Row 0 holds the
            // title, rows 1 to 12 the subject grid, rows 14 to 21 the averages block, and rows 23
            // to 28 the attendance block.
            rheight = height / printRowMax;

            /* フォントを設定する */
            System.Drawing.Font fontMS = new System.Drawing.Font( "游明朝", height / ( printRowMax + 10 ), System.Drawing.FontStyle.Bold );
            // Font sizes scale with the page: each is the margin height divided by printRowMax
            // plus a constant, so a larger constant gives smaller text. For example, with
            // printRowMax 30, the title font uses height/40 and fontMM3 uses height/75.
            System.Drawing.Font fontMS2 = new System.Drawing.Font( _Doc.GetFontName(), height / ( printRowMax + 20 ), System.Drawing.FontStyle.Bold );
            System.Drawing.Font fontMM = new System.Drawing.Font( "メイリオ", height / ( printRowMax + 32 ), System.Drawing.FontStyle.Regular );
            System.Drawing.Font fontMM2 = new System.Drawing.Font( "メイリオ", height / ( printRowMax + 32 ), System.Drawing.FontStyle.Bold );
            System.Drawing.Font fontMM3 = new System.Drawing.Font( "メイリオ", height / ( printRowMax + 45 ), System.Drawing.FontStyle.Regular );
            System.Drawing.Font fontMM4 = new System.Drawing.Font( "游明朝", height / ( printRowMax + 35 ), System.Drawing.FontStyle.Regular );

            /* ペンを設定する */
            System.Drawing.Pen pen1 = new System.Drawing.Pen( System.Drawing.Color.Black );
            // pen1 (2 wide) draws outer borders and block dividers, pen1g (1 wide) draws inner
            // grid lines, and pen1d (dotted) splits each subject's grade column from its absence
            // column.
            pen1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            pen1.Width = 2;
            System.Drawing.Pen pen1g = new System.Drawing.Pen( System.Drawing.Color.Black );
            pen1g.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            pen1g.Width = 1;
            System.Drawing.Pen pen1d = new System.Drawing.Pen( System.Drawing.Color.Black );
            pen1d.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            pen1d.Width = 1;

            /* 印刷する値を調整しておく */
            int gak = cboGakki.SelectedIndex;
            // The selected indexes are zero-based, so term index gak means terms 0 through gak are
            // printed, and iKumi+1 is the printed class number.
            int iKumi = cboKumi.SelectedIndex;
            // The page number doubles as the student's seat index within the class. Values from 45
            // up print only an empty form.
            int iPage = _PrintPageNow;

            /* セルの中央に文字列を描く */
            void DrawCentered( string text, System.Drawing.Font font, float left, float cellWidth, float top, float cellHeight ) {
                // Centers text both ways inside the cell given by left, cellWidth, top and
                // cellHeight. The text is measured with the font that draws it, so the offsets
                // match the drawn size.
                System.Drawing.SizeF size = e.Graphics.MeasureString( text, font );
                e.Graphics.DrawString( text, font, System.Drawing.Brushes.Black,
                    left + ( cellWidth - size.Width ) / 2f,
                    top + ( cellHeight - size.Height ) / 2f );
            }

            /* セルの下寄りに文字列を描く */
            void DrawLower( string text, System.Drawing.Font font, float left, float cellWidth, float top, float cellHeight ) {
                // Centers horizontally, but puts five sixths of the spare vertical space above the
                // text, so it sits near the cell bottom. For example, a 60-high cell with 24-high
                // text gets 30 above it instead of 18.
                System.Drawing.SizeF size = e.Graphics.MeasureString( text, font );
                e.Graphics.DrawString( text, font, System.Drawing.Brushes.Black,
                    left + ( cellWidth - size.Width ) / 2f,
                    top + ( cellHeight - size.Height ) * 5f / 6f );
            }

            /* ここから印刷する */
            string title = "通知表";
            System.Drawing.SizeF titleSize = e.Graphics.MeasureString( title, fontMS );
            // The title sits 10 units in from the left margin and is vertically centered in row 0.
            e.Graphics.DrawString( title, fontMS, System.Drawing.Brushes.Black, x + 10f, y + ( rheight - titleSize.Height ) / 2f );

            string student;
            // For a seat index below 45, the line shows grade year, class, a seat number padded to
            // two characters, and the name. Otherwise the seat number is left blank for
            // handwriting.
            if( iPage < 45 ) {
                student = Convert.ToString( _Doc.Gakunen + 1 ) + "年 " + Convert.ToString( iKumi + 1 ) + "組 " + Convert.ToString( iPage + 1 ).PadLeft( 2 ) + "番 " + _Doc.GetStudentName( iKumi, iPage );
            } else {
                student = Convert.ToString( _Doc.Gakunen + 1 ) + "年 " + Convert.ToString( iKumi + 1 ) + "組   番";
            }
            System.Drawing.SizeF studentSize = e.Graphics.MeasureString( student, fontMS2 );
            // Right-aligned on row 0 by subtracting the measured width from the right margin, less
            // 10 units.
            e.Graphics.DrawString( student, fontMS2, System.Drawing.Brushes.Black,
                x + width - studentSize.Width - 10f,
                y + ( rheight - studentSize.Height ) / 2f );

            // 見出し
            DrawCentered( "教科", fontMM, x, colnum[0] * 2f, y + rheight, rheight );
            DrawCentered( "科目", fontMM, x, colnum[0] * 2f, y + rheight * 2f, rheight );
            DrawCentered( "単位", fontMM, x, colnum[0] * 2f, y + rheight * 3f, rheight );

            // The middle term label depends on radKikanA: "2学期" when it is checked, "1･2学期"
            // otherwise. The third label always covers the whole year.
            string[] termLabels = { "1学期", radKikanA.Checked ? "2学期" : "1･2学期", "学年" };
            for( int term = 0; term < 3; ++term ) {
                // The same three term labels head three blocks. In the subject grid each term has
                // two rows starting at row 7, 9 or 11. In the averages block there is one row each
                // at rows 19 to 21, and in the attendance block one row each at rows 26 to 28.
                DrawCentered( termLabels[term], fontMM, x, colnum[0] * 2f, y + rheight * ( term * 2 + 7 ), rheight * 2f );
                DrawCentered( termLabels[term], fontMM, x, colnum[1], y + rheight * ( term + 19 ), rheight );
                DrawCentered( termLabels[term], fontMM, x, colnum[2], y + rheight * ( term + 26 ), rheight );
            }

            // 出欠の記録の見出し
            var attendanceLabels = new (int col, int row, string text)[] {
                (0, 23, "出欠"), (0, 24, "の"), (0, 25, "記録"),
                (1, 23, "授業"), (1, 25, "日数"),
                (2, 23, "出停"), (2, 24, "忌引"), (2, 25, "等"),
                (3, 23, "留学"), (3, 25, "日数"),
                (4, 23, "出席"), (4, 24, "すべき"), (4, 25, "日数"),
                (5, 23, "欠席"), (5, 25, "日数"),
                (6, 23, "出席"), (6, 25, "日数"),
                (7, 24, "遅刻"),
                (8, 24, "早退")
            };
            // Each tuple places one word of a multi-line header into column col of the 14-column
            // attendance grid at row 23, 24 or 25. Stacking the words this way builds tall headers
            // from one-row cells.
            foreach( var label in attendanceLabels ) {
                DrawCentered( label.text, fontMM, x + colnum[2] * label.col, colnum[2], y + rheight * label.row, rheight );
            }
            DrawCentered( "備考", fontMM, x + colnum[2] * 9f, colnum[2] * 5f, y + rheight * 24f, rheight );

            // 評定平均・順位の見出し
            var rankLabels = new (int col, int row, string text)[] {
                (1, 15, "評定"), (1, 17, "平均"),
                (2, 15, "組"), (2, 17, "順位"),
                (3, 15, "類型"), (3, 17, "順位")
            };
            foreach( var label in rankLabels ) {
                DrawCentered( label.text, fontMM, x + colnum[1] * label.col, colnum[1], y + rheight * label.row, rheight );
            }
            // Columns 4 to 6 of the averages block each list five names from GetKantenName for one
            // kei, in rows 14 to 18. The second argument runs from 2 to 6.
            for( int kei = 0; kei < 3; ++kei ) {
                for( int k = 0; k < 5; ++k ) {
                    DrawCentered( _Doc.GetKantenName( kei, k + 2 ), fontMM, x + colnum[1] * ( 4 + kei ), colnum[1], y + rheight * ( 14 + k ), rheight );
                }
            }
            DrawCentered( "連絡", fontMM, x + colnum[1] * 7f, colnum[1] * 4f, y + rheight * 15f, rheight );
            DrawCentered( "担任", fontMM, x + colnum[1] * 11f, colnum[1], y + rheight * 14f, rheight );
            DrawCentered( "検印", fontMM, x + colnum[1] * 11f, colnum[1], y + rheight * 16f, rheight );

            if( iPage < 45 ) {
                // Combines class and seat into one student index, assuming 45 seats per class. For
                // example, class index 2 and seat 7 give 97. _HyokaDoc and the subject lookups
                // take this index, while _Doc's attendance and comment lookups take class and seat
                // separately.
                int no = iKumi * 45 + iPage;

                // 学期ごとの評定平均・順位・出欠
                for( int term = 0; term < gak + 1; ++term ) {
                    // Averages and ranks for a term go on row 19 plus the term index.
                    float rowTop = y + rheight * ( term + 19 );
                    int kamokuCount = _HyokaDoc.GetStudentGKamoku( no, term );
                    // A zero subject count skips the whole averages row, so the division below
                    // never divides by zero.
                    if( kamokuCount > 0 ) {
                        int hyokaSum = _HyokaDoc.GetStudentGHyoka( no, term );
                        // Average grade is the grade sum over the subject count, with one decimal.
                        // For example, 38 over 9 subjects prints "4.2".
                        DrawCentered( string.Format( "{0:0.0}", (double)hyokaSum / kamokuCount ).PadLeft( 3 ), fontMM2, x + colnum[1], colnum[1], rowTop, rheight );
                        DrawCentered( _HyokaDoc.GetKumiJyunni( no, term ).ToString().PadLeft( 3 ), fontMM2, x + colnum[1] * 2f, colnum[1], rowTop, rheight );
                        DrawCentered( _HyokaDoc.GetRuikeiJyunni( no, term ).ToString().PadLeft( 3 ), fontMM2, x + colnum[1] * 3f, colnum[1], rowTop, rheight );
                        for( int kei = 0; kei < 3; ++kei ) {
                            // Reuses kamokuCount for the per-kei count, so each of columns 4 to 6
                            // is printed only when that kei has subjects.
                            kamokuCount = _HyokaDoc.GetStudentGKamoku( no, term, kei );
                            if( kamokuCount > 0 ) {
                                DrawCentered( string.Format( "{0:0.0}", (double)_HyokaDoc.GetStudentGHyoka( no, term, kei ) / kamokuCount ).PadLeft( 3 ), fontMM2, x + colnum[1] * ( kei + 4 ), colnum[1], rowTop, rheight );
                            }
                        }
                    }

                    bool kikanA = radKikanA.Checked;
                    if( term == 2 ) {
                        // The year row ignores the radio button and always asks for the attendance
                        // lookup with kikanA false.
                        kikanA = false;
                    }
                    float attendTop = y + rheight * ( term + 26 );
                    // Category 0 gives the count under 授業日数. Nothing is printed for the term when
                    // it is not positive.
                    int days = _Doc.GetHomeNichiAll( iKumi, iPage, term, 0, kikanA );
                    if( days > 0 ) {
                        DrawCentered( days.ToString().PadLeft( 3 ), fontMM2, x + colnum[2], colnum[2], attendTop, rheight );
                        int count = _Doc.GetHomeNichiAll( iKumi, iPage, term, 1, kikanA );
                        // The running value subtracts category 1 (出停忌引等) and category 2 (留学日数) to
                        // give 出席すべき日数, then category 3 (欠席日数) to give 出席日数. For example, 100 − 3
                        // − 0 = 97 and 97 − 2 = 95.
                        days -= count;
                        DrawCentered( count.ToString().PadLeft( 3 ), fontMM2, x + colnum[2] * 2f, colnum[2], attendTop, rheight );
                        count = _Doc.GetHomeNichiAll( iKumi, iPage, term, 2, kikanA );
                        days -= count;
                        DrawCentered( count.ToString().PadLeft( 3 ), fontMM2, x + colnum[2] * 3f, colnum[2], attendTop, rheight );
                        DrawCentered( days.ToString().PadLeft( 3 ), fontMM2, x + colnum[2] * 4f, colnum[2], attendTop, rheight );
                        count = _Doc.GetHomeNichiAll( iKumi, iPage, term, 3, kikanA );
                        days -= count;
                        DrawCentered( count.ToString().PadLeft( 3 ), fontMM2, x + colnum[2] * 5f, colnum[2], attendTop, rheight );
                        DrawCentered( days.ToString().PadLeft( 3 ), fontMM2, x + colnum[2] * 6f, colnum[2], attendTop, rheight );
                        // Categories 4 and 5 fill the 遅刻 and 早退 columns as read, without adjusting
                        // the running count.
                        DrawCentered( _Doc.GetHomeNichiAll( iKumi, iPage, term, 4, kikanA ).ToString().PadLeft( 3 ), fontMM2, x + colnum[2] * 7f, colnum[2], attendTop, rheight );
                        DrawCentered( _Doc.GetHomeNichiAll( iKumi, iPage, term, 5, kikanA ).ToString().PadLeft( 3 ), fontMM2, x + colnum[2] * 8f, colnum[2], attendTop, rheight );
                    }

                    // Comment kind 0 for the term goes in the remarks area that starts at
                    // attendance column 9, left-aligned and vertically centered in the term's row.
                    string remark = _Doc.GetComment( iKumi, iPage, term, 0 );
                    System.Drawing.SizeF remarkSize = e.Graphics.MeasureString( remark, fontMM4 );
                    e.Graphics.DrawString( remark, fontMM4, System.Drawing.Brushes.Black, x + colnum[2] * 9f, attendTop + ( rheight - remarkSize.Height ) / 2f );
                }

                // 科目ごとの評定・欠課・観点別評価
                int col = 0;
                // col counts the subject columns already placed. Each one takes two grid columns
                // starting at column 2, because columns 0 and 1 hold the row labels.
                for( int kyoka = 0; kyoka < _Doc._MaxKyoka; ++kyoka ) {
                    bool first = true;
                    for( int kamoku = 0; kamoku < _Doc._MaxKamoku; ++kamoku ) {
                        // A subject is printed only when its cell in flxKamoku converts to true.
                        // The cell sits at row kyoka+1 and column kamoku*2+2.
                        if( !Convert.ToBoolean( flxKamoku[kyoka + 1, kamoku * 2 + 2] ) ) {
                            continue;
                        }
                        for( int abc = 0; abc < _Doc._MaxAbc; ++abc ) {
                            // Every abc variant with a positive unit count for this class gets its
                            // own column pair. Variants with zero or negative units are skipped.
                            if( _Doc.GetKamokuTanni( kyoka, kamoku, iKumi, abc ) <= 0 ) {
                                continue;
                            }
                            // left is the grade half and right is the absence half of the pair.
                            // For example, col 3 gives grid columns 8 and 9.
                            float left = x + colnum[0] * ( col * 2 + 2 );
                            float right = x + colnum[0] * ( col * 2 + 3 );

                            // Dotted separators run between the grade and absence halves, only
                            // over the header rows 4 to 5 and the first row of each term (7, 9,
                            // 11). The viewpoint rows stay one merged cell.
                            e.Graphics.DrawLine( pen1d, right - 2f, y - 2f + rheight * 4f, right - 2f, y - 2f + rheight * 6f );
                            e.Graphics.DrawLine( pen1d, right - 2f, y - 2f + rheight * 7f, right - 2f, y - 2f + rheight * 8f );
                            e.Graphics.DrawLine( pen1d, right - 2f, y - 2f + rheight * 9f, right - 2f, y - 2f + rheight * 10f );
                            e.Graphics.DrawLine( pen1d, right - 2f, y - 2f + rheight * 11f, right - 2f, y - 2f + rheight * 12f );
                            // The first printed column of a subject group gets a thick line from
                            // row 1 down and the group name. A later abc 0 column starts a thin
                            // line at row 2. A later abc variant starts it at row 3, so the
                            // subject name above it spans the variants.
                            if( first ) {
                                e.Graphics.DrawLine( pen1, left - 2f, y - 2f + rheight, left - 2f, y - 2f + rheight * 13f );
                                DrawCentered( _Doc.GetKyokaName( kyoka, false ), fontMM, left, colnum[0] * 2f, y + rheight, rheight );
                                first = false;
                            } else if( abc < 1 ) {
                                e.Graphics.DrawLine( pen1g, left - 2f, y - 2f + rheight * 2f, left - 2f, y - 2f + rheight * 13f );
                            } else {
                                e.Graphics.DrawLine( pen1g, left - 2f, y - 2f + rheight * 3f, left - 2f, y - 2f + rheight * 13f );
                            }

                            string text;
                            // Before the year-end term, each variant prints its own name and
                            // units. At year-end (gak 2), abc 0 prints the subject's overall name
                            // and units, while other variants show their own name in the units row
                            // and dashes in the year row, because year results are printed only
                            // under abc 0.
                            if( gak < 2 ) {
                                DrawCentered( _Doc.GetKamokuName( kyoka, kamoku, abc ), fontMM, left, colnum[0] * 2f, y + rheight * 2f, rheight );
                                DrawCentered( Convert.ToString( _Doc.GetKamokuTanni( kyoka, kamoku, iKumi, abc ) ), fontMM, left, colnum[0] * 2f, y + rheight * 3f, rheight );
                            } else {
                                if( abc > 0 ) {
                                    DrawCentered( "-", fontMM, left, colnum[0], y + rheight * 11f, rheight );
                                    DrawCentered( "-", fontMM, right, colnum[0], y + rheight * 11f, rheight );
                                    text = _Doc.GetKamokuName( kyoka, kamoku, abc );
                                } else {
                                    DrawCentered( _Doc.GetKamokuName( kyoka, kamoku ), fontMM, left, colnum[0] * 2f, y + rheight * 2f, rheight );
                                    text = Convert.ToString( _Doc.GetKamokuTanni( kyoka, kamoku, iKumi ) );
                                }
                                DrawCentered( text, fontMM, left, colnum[0] * 2f, y + rheight * 3f, rheight );
                            }
                            DrawCentered( "評", fontMM, left, colnum[0], y + rheight * 4f, rheight );
                            DrawCentered( "定", fontMM, left, colnum[0], y + rheight * 5f, rheight );
                            DrawCentered( "欠", fontMM, right, colnum[0], y + rheight * 4f, rheight );
                            DrawCentered( "課", fontMM, right, colnum[0], y + rheight * 5f, rheight );
                            DrawCentered( "観点別", fontMM, left, colnum[0] * 2f, y + rheight * 6f, rheight );

                            // Each term uses two rows: termTop for grade and absences, and
                            // kantenTop just below for the viewpoint rating.
                            for( int term = 0; term <= gak; ++term ) {
                                float termTop = y + rheight * ( term * 2 + 7 );
                                float kantenTop = y + rheight * ( term * 2 + 8 );
                                if( term < 2 ) {
                                    // Terms 0 and 1 print only when _HyokaDoc reports a positive
                                    // count for this subject, variant, class and term.
                                    if( _HyokaDoc.GetKumiGNin( kyoka, kamoku, abc, iKumi, term ) > 0 ) {
                                        int kiso = _Doc.GetKamokuHyokaKiso( kyoka, kamoku, abc, term, iKumi, iPage );
                                        int hyokaTerm = term;
                                        int hyokaAbc = abc;
                                        int hyokaKyoka = kyoka;
                                        int hyokaKamoku = kamoku;
                                        // The grade lookup is passed as a lambda, so
                                        // GetKamokuHyoka runs only when the basis code is 1. Other
                                        // codes print a fixed mark or nothing.
                                        text = GetKisoText( kiso, () => _Doc.GetKamokuHyoka( hyokaKyoka, hyokaKamoku, hyokaAbc, hyokaTerm, no ), GetHyokaMark );
                                        DrawCentered( text, fontMM2, left, colnum[0], termTop, rheight );

                                        int kekka = 0;
                                        // Term 0 absences come from term 0 alone. For term 1, a
                                        // checked radKikanA uses the term 1 value as stored,
                                        // otherwise terms 0 and 1 are added up. A total of zero
                                        // prints as an empty cell.
                                        if( term == 0 ) {
                                            kekka = _Doc.GetKamokuKekka( kyoka, kamoku, 0, no, abc );
                                        } else if( radKikanA.Checked ) {
                                            kekka = _Doc.GetKamokuKekka( kyoka, kamoku, 1, no, abc );
                                        } else {
                                            for( int t = 0; t <= term; ++t ) {
                                                kekka += _Doc.GetKamokuKekka( kyoka, kamoku, t, no, abc );
                                            }
                                        }
                                        text = kekka > 0 ? kekka.ToString() : "";
                                        DrawLower( text, fontMM3, right, colnum[0], termTop, rheight );

                                        DrawCentered( _Doc.GetKamokuKanten( kyoka, kamoku, abc, term, iKumi, iPage ), fontMM2, left, colnum[0] * 2f, kantenTop, rheight );
                                    }
                                } else if( abc < 1 && _HyokaDoc.GetKumiGNin( kyoka, kamoku, 0, iKumi, term ) > 0 ) {
                                    // The year row always reads variant 0, since this branch runs
                                    // only for abc 0.
                                    int kiso = _Doc.GetKamokuHyokaKiso( kyoka, kamoku, 0, term, iKumi, iPage );
                                    int hyokaTerm = term;
                                    int hyokaKyoka = kyoka;
                                    int hyokaKamoku = kamoku;
                                    text = GetKisoText( kiso, () => _Doc.GetKamokuHyoka( hyokaKyoka, hyokaKamoku, 0, hyokaTerm, no ), GetHyokaMark );
                                    DrawCentered( text, fontMM2, left, colnum[0], termTop, rheight );

                                    int kekka = 0;
                                    // Year absences are the sum over all terms, using the lookup
                                    // overload that takes no variant.
                                    for( int t = 0; t <= term; ++t ) {
                                        kekka += _Doc.GetKamokuKekka( kyoka, kamoku, t, no );
                                    }
                                    text = kekka > 0 ? kekka.ToString() : "";
                                    // This total is drawn so its bottom edge touches kantenTop,
                                    // which places it at the very bottom of the year grade row
                                    // instead of using DrawLower.
                                    System.Drawing.SizeF kekkaSize = e.Graphics.MeasureString( text, fontMM3 );
                                    e.Graphics.DrawString( text, fontMM3, System.Drawing.Brushes.Black,
                                        right + ( colnum[0] - kekkaSize.Width ) / 2f,
                                        kantenTop - kekkaSize.Height );

                                    DrawCentered( _Doc.GetKamokuKanten( kyoka, kamoku, abc, term, iKumi, iPage ), fontMM2, left, colnum[0] * 2f, kantenTop, rheight );
                                }
                            }
                            // col advances only after a column pair is drawn, so skipped subjects
                            // and variants leave no gap.
                            col++;
                        }
                    }
                }

                // 総合的な探究の時間
                if( checkBox100.Checked && _Doc.GetSogoTanni( iKumi ) > 0 ) {
                    // The integrated study column takes the next free pair after the last subject,
                    // using the same two-column layout and separators.
                    float left = x + colnum[0] * ( col * 2 + 2 );
                    float right = x + colnum[0] * ( col * 2 + 3 );

                    e.Graphics.DrawLine( pen1d, right - 2f, y + rheight * 4f - 2f, right - 2f, y + rheight * 6f - 2f );
                    e.Graphics.DrawLine( pen1d, right - 2f, y + rheight * 7f - 2f, right - 2f, y + rheight * 8f - 2f );
                    e.Graphics.DrawLine( pen1d, right - 2f, y + rheight * 9f - 2f, right - 2f, y + rheight * 10f - 2f );
                    e.Graphics.DrawLine( pen1d, right - 2f, y + rheight * 11f - 2f, right - 2f, y + rheight * 12f - 2f );
                    e.Graphics.DrawLine( pen1, left - 2f, y + rheight - 2f, left - 2f, y + rheight * 13f - 2f );

                    DrawCentered( "総合", fontMM, left, colnum[0] * 2f, y + rheight, rheight );
                    DrawCentered( "総合", fontMM, left, colnum[0] * 2f, y + rheight * 2f, rheight );
                    DrawCentered( _Doc.GetSogoTanni( iKumi ).ToString(), fontMM, left, colnum[0] * 2f, y + rheight * 3f, rheight );
                    DrawCentered( "評", fontMM, left, colnum[0], y + rheight * 4f, rheight );
                    DrawCentered( "定", fontMM, left, colnum[0], y + rheight * 5f, rheight );
                    DrawCentered( "欠", fontMM, right, colnum[0], y + rheight * 4f, rheight );
                    DrawCentered( "課", fontMM, right, colnum[0], y + rheight * 5f, rheight );
                    DrawCentered( "観点別", fontMM, left, colnum[0] * 2f, y + rheight * 6f, rheight );

                    // Unlike subject columns, every term up to gak prints here without a
                    // class-count check, and the year row has no variant restriction.
                    for( int term = 0; term <= gak; ++term ) {
                        float termTop = y + rheight * ( term * 2 + 7 );
                        int kiso = _Doc.GetSogoHyokaKiso( iKumi, iPage, term );
                        int hyokaTerm = term;
                        // Grades here map through GetSogoMark to symbols instead of digits.
                        string text = GetKisoText( kiso, () => _Doc.GetSogoHyoka( iKumi, iPage, hyokaTerm ), GetSogoMark );
                        DrawCentered( text, fontMM2, left, colnum[0], termTop, rheight );

                        int kekka = 0;
                        // Same absence rule as subjects: term 0 alone, term 1 alone or added to
                        // term 0 depending on radKikanA, and the year row adds all terms. Zero
                        // prints nothing.
                        switch( term ) {
                        case 0:
                            kekka = _Doc.GetSogoKekka( iKumi, iPage, term );
                            break;
                        case 1:
                            if( radKikanA.Checked ) {
                                kekka = _Doc.GetSogoKekka( iKumi, iPage, term );
                            } else {
                                for( int t = 0; t <= term; ++t ) {
                                    kekka += _Doc.GetSogoKekka( iKumi, iPage, t );
                                }
                            }
                            break;
                        default:
                            for( int t = 0; t <= term; ++t ) {
                                kekka += _Doc.GetSogoKekka( iKumi, iPage, t );
                            }
                            break;
                        }
                        if( kekka > 0 ) {
                            DrawLower( kekka.ToString(), fontMM3, right, colnum[0], termTop, rheight );
                        }
                    }
                }

                // 連絡欄
                string message = _Doc.GetComment( iKumi, iPage, gak, 1 );
                // Comment kind 1 for the last printed term fills the notes box, which is columns 7
                // to 10 and rows 17 to 21 of the averages block.
                if( message.Length > 0 ) {
                    System.Drawing.StringFormat format = new System.Drawing.StringFormat();
                    System.Drawing.RectangleF area = new System.Drawing.RectangleF( x + colnum[1] * 7f, y + rheight * 17f, colnum[1] * 4f, rheight * 5f );
                    System.Drawing.SizeF areaSize = new System.Drawing.SizeF( colnum[1] * 4f, rheight * 5f );
                    format.Trimming = System.Drawing.StringTrimming.Character;
                    int charsFitted, linesFilled;
                    // Measuring with the box size returns how many characters fit on the lines
                    // that fit. The text is cut to that count so overflow is dropped instead of
                    // spilling past the box.
                    e.Graphics.MeasureString( message, fontMM4, areaSize, format, out charsFitted, out linesFilled );
                    string text = message.Substring( 0, charsFitted );
                    e.Graphics.DrawString( text, fontMM4, System.Drawing.Brushes.Black, area, format );
                    format.Dispose();
                }
            }

            // 罫線の追加
            x -= 1f;
            // Shifts the grid origin to match the −2 offsets used on the lines drawn inside the
            // subject grid, so all borders line up.
            y -= 2f;
            // The three thick outer frames enclose the subject grid (rows 1 to 12), the averages
            // block (rows 14 to 21) and the attendance block (rows 23 to 28).
            e.Graphics.DrawRectangle( pen1, x, y + rheight, colnum[0] * printColMax, rheight * 12f );
            e.Graphics.DrawRectangle( pen1, x, y + rheight * 14f, colnum[1] * 12f, rheight * 8f );
            e.Graphics.DrawRectangle( pen1, x, y + rheight * 23f, colnum[1] * 12f, rheight * 6f );

            // 横罫線
            e.Graphics.DrawLine( pen1g, x + colnum[0] * 2f, y + rheight * 6f, x + colnum[0] * printColMax, y + rheight * 6f );
            // Thick dividers separate the headers of the averages block from its term rows, and
            // the notes label from the notes box. A thick line in the attendance block separates
            // its headers from the term rows.
            e.Graphics.DrawLine( pen1, x, y + rheight * 19f, x + colnum[1] * 7f, y + rheight * 19f );
            e.Graphics.DrawLine( pen1, x + colnum[1] * 7f, y + rheight * 17f, x + colnum[1] * 12f, y + rheight * 17f );
            e.Graphics.DrawLine( pen1, x, y + rheight * 26f, x + colnum[2] * 14f, y + rheight * 26f );
            // Thin lines at rows 8, 10 and 12 split each term's grade row from its viewpoint row,
            // starting after the label columns.
            for( int i = 0; i < 3; ++i ) {
                e.Graphics.DrawLine( pen1g, x + colnum[0] * 2f, y + rheight * ( i * 2 + 8 ), x + colnum[0] * printColMax, y + rheight * ( i * 2 + 8 ) );
            }
            // Each pass draws one of two paired lines: thick at rows 2 and 7, thin at rows 3 and
            // 4, thin at rows 9 and 11, and thin separators between the term rows of the averages
            // and attendance blocks.
            for( int i = 0; i < 2; ++i ) {
                e.Graphics.DrawLine( pen1, x, y + rheight * ( i * 5 + 2 ), x + colnum[0] * printColMax, y + rheight * ( i * 5 + 2 ) );
                e.Graphics.DrawLine( pen1g, x, y + rheight * ( i + 3 ), x + colnum[0] * printColMax, y + rheight * ( i + 3 ) );
                e.Graphics.DrawLine( pen1g, x, y + rheight * ( i * 2 + 9 ), x + colnum[0] * printColMax, y + rheight * ( i * 2 + 9 ) );
                e.Graphics.DrawLine( pen1g, x, y + rheight * ( i + 20 ), x + colnum[1] * 7f, y + rheight * ( i + 20 ) );
                e.Graphics.DrawLine( pen1g, x, y + rheight * ( i + 27 ), x + colnum[2] * 14f, y + rheight * ( i + 27 ) );

                // 縦罫線
                e.Graphics.DrawLine( pen1, x + colnum[1] * ( i * 3 + 1 ), y + rheight * 14f, x + colnum[1] * ( i * 3 + 1 ), y + rheight * 22f );
                // Thick verticals fall at averages columns 1, 4, 7 and 11 and attendance columns 1
                // and 9. Thin ones fall at averages columns 2, 3, 5 and 6.
                e.Graphics.DrawLine( pen1g, x + colnum[1] * ( i + 2 ), y + rheight * 14f, x + colnum[1] * ( i + 2 ), y + rheight * 22f );
                e.Graphics.DrawLine( pen1g, x + colnum[1] * ( i + 5 ), y + rheight * 14f, x + colnum[1] * ( i + 5 ), y + rheight * 22f );
                e.Graphics.DrawLine( pen1, x + colnum[1] * ( i * 4 + 7 ), y + rheight * 14f, x + colnum[1] * ( i * 4 + 7 ), y + rheight * 22f );
                e.Graphics.DrawLine( pen1, x + colnum[2] * ( i * 8 + 1 ), y + rheight * 23f, x + colnum[2] * ( i * 8 + 1 ), y + rheight * 29f );
            }
            // Thin verticals divide attendance columns 2 through 8, leaving the remarks area from
            // column 9 undivided.
            for( int i = 0; i < 7; ++i ) {
                e.Graphics.DrawLine( pen1g, x + colnum[2] * ( i + 2 ), y + rheight * 23f, x + colnum[2] * ( i + 2 ), y + rheight * 29f );
            }

            // フォントの開放
            fontMS.Dispose();
            // Fonts and pens are created for each page and released at the end of the same call.
            fontMM.Dispose();
            fontMS2.Dispose();
            fontMM2.Dispose();
            fontMM3.Dispose();
            fontMM4.Dispose();

            // ペンの開放
            pen1.Dispose();
            pen1g.Dispose();
            pen1d.Dispose();
        }

        /* 評価の基礎区分を表示用の文字に変換する */
        private static string GetKisoText( int kiso, Func<int> getHyoka, Func<int, string> toMark ) {
            // Codes 0 and 9 leave the cell empty. Code 1 prints the looked-up grade converted by
            // toMark. Codes 2 to 5 print a single fixed character. Any other code prints "-".
            switch( kiso ) {
            case 0:
                return "";
            case 1:
                return toMark( getHyoka() );
            case 2:
                return "保";
            case 3:
                return "休";
            case 4:
                return "退";
            case 5:
                return "転";
            case 9:
                return "";
            default:
                return "-";
            }
        }

        /* 評定を全角数字に変換する */
        private static string GetHyokaMark( int hyoka ) {
            if( hyoka >= 1 && hyoka <= 9 ) {
                // Values 1 to 9 map to the matching full-width digit by position. For example, 3
                // takes the character at index 2, "３". Since there is no single full-width 10, the
                // value 10 prints as two half-width digits.
                return "１２３４５６７８９".Substring( hyoka - 1, 1 );
            }
            if( hyoka == 10 ) {
                return "10";
            }
            return "-";
        }

        /* 総合の評価を記号に変換する */
        private static string GetSogoMark( int hyoka ) {
            // Values 1 to 5 map to the five symbols in order. Any other value, including 0, prints
            // "-".
            switch( hyoka ) {
            case 1:
                return "×";
            case 2:
                return "▲";
            case 3:
                return "△";
            case 4:
                return "○";
            case 5:
                return "◎";
            default:
                return "-";
            }
        }
    }
}
