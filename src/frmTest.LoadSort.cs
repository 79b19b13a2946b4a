/*
 * Sets up and drives a test-results form. On load it fills the flxHijyu grid with one row per
 * kamoku and three cells (a check and two weights) for each index below _Doc._MaxAbc. It also
 * copies page margins and paper size from _Doc into the print documents and fills the test list.
 * OnHijyu later reads the edited grid back into tmpChk and tmpHijyu. The sort button rebuilds
 * flxSort as a ranked list of students drawn from _Doc and _TestDoc, limited to the ticked classes
 * and, in the two percentage modes, to a top share of them. The chkKumi array and the _DrawFlag
 * gate are both set at the end of loading, so the sort and cell-change code depend on the load
 * having run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ObraVio
{
    public partial class frmTest : Form
    {
        /// <summary>
        /// Kyoka i and kamoku j share row i*_Doc._MaxKamoku + j + 1, with row 0 as the header. Slot
        /// k uses columns k*3+2 to k*3+4. For example, i = 1 and j = 2 give row _MaxKamoku + 3, and
        /// k = 2 gives columns 8, 9 and 10.
        /// </summary>
        private void frmTest_Load(System.Object sender, System.EventArgs e)
        {
            int i;
            int j;
            int k;
            int l;

            // The kyoka name is written only in column 0 of that kyoka's first kamoku row.
            for (i = 0; i < _Doc._MaxKyoka; i++)
            {
                //先頭科目名
                flxHijyu[i * _Doc._MaxKamoku + 1, 0] = _Doc.GetKyokaName(i, false);
                for (j = 0; j < _Doc._MaxKamoku; j++)
                {
                    for (k = 0; k < _Doc._MaxAbc; k++)
                    {
                        // Cells of a kamoku with no name get the CustomHoka style and named ones
                        // get CustomSanka. Both styles must already exist in flxHijyu.Styles.
                        if (string.IsNullOrEmpty(_Doc.GetKamokuName(i, j)))
                        {
                            for (l = 0; l < 3; l++)
                            {
                                C1.Win.C1FlexGrid.CellRange tmpCellRange = flxHijyu.GetCellRange(i * _Doc._MaxKamoku + j + 1, k * 3 + 2 + l);
                                tmpCellRange.Style = flxHijyu.Styles["CustomHoka"];
                            }
                        }
                        else
                        {
                            for (l = 0; l < 3; l++)
                            {
                                C1.Win.C1FlexGrid.CellRange tmpCellRange =
                                    flxHijyu.GetCellRange(i * _Doc._MaxKamoku + j + 1, k * 3 + 2 + l);
                                tmpCellRange.Style = flxHijyu.Styles["CustomSanka"];
                            }
                        }

                        //科目単位数
                        uint tanni = 0;
                        // tanni counts the classes that have positive units for this kamoku and
                        // slot. Only whether that count is above zero is used.
                        for (l = 0; l < _Doc._MaxKumi; l++)
                        {
                            if (_Doc.GetKamokuTanni(i, j, l, k) > 0)
                            {
                                tanni++;
                            }
                        }
                        // If any class has units, the check becomes true and both weights become
                        // 100. If none does, they become false, 0 and 0.
                        if (tanni > 0)
                        {

                            flxHijyu[(i * _Doc._MaxKamoku) + j + 1, (k * 3) + 2] = true;
                            flxHijyu[(i * _Doc._MaxKamoku) + j + 1, (k * 3) + 3] = 100;
                            flxHijyu[(i * _Doc._MaxKamoku) + j + 1, (k * 3) + 4] = 100;
                        }
                        else
                        {

                            flxHijyu[(i * _Doc._MaxKamoku) + j + 1, (k * 3) + 2] = false;
                            flxHijyu[(i * _Doc._MaxKamoku) + j + 1, (k * 3) + 3] = 0;
                            flxHijyu[(i * _Doc._MaxKamoku) + j + 1, (k * 3) + 4] = 0;
                        }

                    }
                    //科目名
                    flxHijyu[(i * _Doc._MaxKamoku) + j + 1, 1] = _Doc.GetKamokuName(i, j);
                    //各教科の合計列
                    if (flxHijyu[(i * _Doc._MaxKamoku) + j + 1, 1].ToString() != "")
                    {
                        // Columns 3 and 4 are slot 0's weight columns. They are set to 100 after
                        // the slot loop, so a named kamoku ends with 100 there even when slot 0
                        // had no units above.
                        flxHijyu[(i * _Doc._MaxKamoku) + j + 1, 3] = 100;
                        flxHijyu[(i * _Doc._MaxKamoku) + j + 1, 4] = 100;
                    }
                }
            }

            // Margins and paper size go to printDoc. The flxSort print document gets the same four
            // margins but keeps its own paper size.
            printDoc.DefaultPageSettings.Margins.Top = _Doc.MarginTop;
            printDoc.DefaultPageSettings.Margins.Bottom = _Doc.MarginBottom;
            printDoc.DefaultPageSettings.Margins.Left = _Doc.MarginLeft;
            printDoc.DefaultPageSettings.Margins.Right = _Doc.MarginRight;
            printDoc.DefaultPageSettings.PaperSize = _Doc.PaperSize;
            flxSort.PrintParameters.PrintDocument.DefaultPageSettings.Margins.Bottom = _Doc.MarginBottom;
            flxSort.PrintParameters.PrintDocument.DefaultPageSettings.Margins.Left = _Doc.MarginLeft;
            flxSort.PrintParameters.PrintDocument.DefaultPageSettings.Margins.Right = _Doc.MarginRight;
            flxSort.PrintParameters.PrintDocument.DefaultPageSettings.Margins.Top = _Doc.MarginTop;
            // cboTest must hold its 30 names before its SelectedIndex is set to 0 below, since
            // index 0 on an empty list throws ArgumentOutOfRangeException.
            for (i = 0; i < 30; i++)
            {
                cboTest.Items.Add(_Doc.GetTestName(i, true));
            }
            // '印刷対象
            cboPrint.SelectedIndex = 0;
            // '試験区分
            cboTest.SelectedIndex = 0;
            // '履修区分
            cboKumi.SelectedIndex = 0;
            // '入力対象
            cboKoza.SelectedIndex = 0;
            // '三者比較
            cboKibo.SelectedIndex = 0;
            // 散布図
            cboGraph.SelectedIndex = 0;
            // chkKumi is indexed by class number. The sort methods read chkKumi[tmpKumi] for every
            // tmpKumi below _Doc._MaxKumi, so that count can be at most nine.
            chkKumi = new CheckBox[]
                { chkKumi1, chkKumi2, chkKumi3, chkKumi4, chkKumi5, chkKumi6, chkKumi7, chkKumi8, chkKumi9 };

            // This is set last because flxHijyu_CellChanged acts only while _DrawFlag is true, so
            // none of the grid writes above pass through it.
            _DrawFlag = true;
        }

        /// <summary>
        /// Copies the grid into tmpChk/tmpHijyu. Grid row i+1 maps to index i, for 171 rows. Column
        /// j*3+2 is the check, and j*3+3 and j*3+4 are the two weights.
        /// </summary>
        private void OnHijyu()
        {
            int i;
            int j;

            // Convert.ToBoolean and Convert.ToInt32 turn a null cell into false and 0, so cells
            // never filled read as unchecked with zero weight.
            for (i = 0; i <= 171 - 1; i++)
            {
                for (j = 0; j <= _Doc._MaxAbc - 1; j++)
                {
                    tmpChk[i, j] = Convert.ToBoolean(flxHijyu[i + 1, j * 3 + 2]);
                    // k = 0 reads column j*3+3 and k = 1 reads j*3+4. For example, j = 2 takes the
                    // check from column 8 and the weights from columns 9 and 10.
                    for (int k = 0; k < 2; k++)
                        tmpHijyu[i, j, k] = Convert.ToInt32(flxHijyu[i + 1, j * 3 + k + 3]);
                }
            }
        }

        private void cboPrint_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Index 1 enables the jyunni, kibo and graph groups, and indexes 2 and 3 enable the
            // two print groups. Indexes 0, 4, 5 and any other value, including -1, disable all
            // five.
            switch (cboPrint.SelectedIndex)
            {
                default:
                    grpJyunni.Enabled = false;
                    grpKibo.Enabled = false;
                    grpGraph.Enabled = false;
                    grpPrintKyoto.Enabled = false;
                    grpPrintGakushu.Enabled = false;
                    break;
                case 1:
                    grpJyunni.Enabled = true;
                    grpKibo.Enabled = true;
                    grpGraph.Enabled = true;
                    grpPrintKyoto.Enabled = false;
                    grpPrintGakushu.Enabled = false;
                    break;
                case 2:
                    grpJyunni.Enabled = false;
                    grpKibo.Enabled = false;
                    grpGraph.Enabled = false;
                    grpPrintKyoto.Enabled = true;
                    grpPrintGakushu.Enabled = true;
                    break;
                case 3:
                    grpJyunni.Enabled = false;
                    grpKibo.Enabled = false;
                    grpGraph.Enabled = false;
                    grpPrintKyoto.Enabled = true;
                    grpPrintGakushu.Enabled = true;
                    break;
                case 4:
                    grpJyunni.Enabled = false;
                    grpKibo.Enabled = false;
                    grpGraph.Enabled = false;
                    grpPrintKyoto.Enabled = false;
                    grpPrintGakushu.Enabled = false;
                    break;
                case 5:
                    grpJyunni.Enabled = false;
                    grpKibo.Enabled = false;
                    grpGraph.Enabled = false;
                    grpPrintKyoto.Enabled = false;
                    grpPrintGakushu.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Each of the four radio handlers enables its own group box exactly while its radio button
        /// is checked.
        /// </summary>
        private void radSort1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            grpSoten.Enabled = radSort1.Checked;
        }

        private void radSort2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            grpHensa.Enabled = radSort2.Checked;
        }

        private void radSort3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            grpNinSoten.Enabled = radSort3.Checked;
        }

        private void radSort4_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            grpNinHensa.Enabled = radSort4.Checked;
        }

        /// <summary>
        /// Columns 3 and 4 of flxSort hold the score and the standard-score or average value
        /// written by the sort methods.
        /// </summary>
        private void chkBtnView1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            flxSort.Cols[3].Visible = chkBtnView1.Checked;
        }

        private void chkBtnView2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            flxSort.Cols[4].Visible = chkBtnView2.Checked;
        }

        /// <summary>
        /// Lists the top share of students ranked by score for the kamoku chosen in cboKamoku, over
        /// the classes ticked in chkKumi.
        /// </summary>
        private void OnSortNinSoten()
        {
            // Shrinking to the header row drops the previous list before the new rows are added.
            flxSort.Rows.Count = 1;
            // The text must start with four digits. For example, "1021" gives bunrui 10, kamoku 2
            // and abc 1. The header is taken from the sixth character on.
            int tmpCode = Convert.ToInt32(cboKamoku.Text.Remove(4));
            int tmpBunrui = tmpCode / 100;
            int tmpKamoku = tmpCode / 10 % 10;
            int tmpAbc = tmpCode % 10;
            // A student index is class*45 + seat, so nine classes of 45 fill 405 slots. tmpSoten
            // is indexed by student index, while tmpIndex lists included students in scan order
            // and tmpCount counts them.
            int[] tmpIndex = new int[405];
            int[] tmpSoten = new int[405];
            int tmpCount = 0;
            int tmp3;

            flxSort[0, 2] = cboKamoku.Text.Remove(0, 5);
            // A bunrui of 99 or more uses the overall totals from _TestDoc, so column 4 shows an
            // average instead of a standard score.
            if (tmpBunrui < 99)
            {
                flxSort[0, 4] = "偏差値";
            }
            else
            {
                flxSort[0, 4] = "平均";
            }

            for (int tmpKumi = 0; tmpKumi < _Doc._MaxKumi; tmpKumi++)
            {
                if (chkKumi[tmpKumi].Checked)
                {
                    if (tmpBunrui < 99)
                    {
                        // A class is skipped unless both counts are positive. Inside a class, a
                        // student is included only when GetKamokuSotenKiso returns 1.
                        if (_TestDoc.GetKumiGNin(tmpBunrui, tmpKamoku, tmpAbc, tmpKumi) > 0 &&
                            _TestDoc.GetKumiRNin(tmpBunrui, tmpKamoku, tmpAbc, tmpKumi) > 0)
                        {
                            for (tmp3 = 0; tmp3 < 45; tmp3++)
                            {
                                if (_Doc.GetKamokuSotenKiso(tmpBunrui, tmpKamoku, tmpAbc, cboTest.SelectedIndex, tmpKumi, tmp3) ==
                                    1)
                                {
                                    tmpIndex[tmpCount] = tmpKumi * 45 + tmp3;
                                    tmpSoten[tmpIndex[tmpCount]] = _Doc.GetKamokuSoten(tmpBunrui, tmpKamoku, tmpAbc,
                                        cboTest.SelectedIndex, tmpKumi * 45 + tmp3);
                                    tmpCount++;
                                }
                            }
                        }
                    }
                    else
                    {
                        for (tmp3 = 0; tmp3 < 45; tmp3++)
                        {
                            if (_TestDoc.GetStudentGTenKamoku(tmpKumi * 45 + tmp3) > 0)
                            {
                                tmpIndex[tmpCount] = tmpKumi * 45 + tmp3;
                                // The key is integral, so the division truncates. For example,
                                // 347*10000/6 gives 578333. The guard above keeps the divisor
                                // positive.
                                tmpSoten[tmpIndex[tmpCount]] = _TestDoc.GetStudentGTen(tmpKumi * 45 + tmp3) * 10000 /
                                                               _TestDoc.GetStudentGTenKamoku(tmpKumi * 45 + tmp3);
                                tmpCount++;
                            }
                        }
                    }
                }
            }

            // Convert.ToInt32 rounds half to even. For example, 37 students at 50 gives 18.5,
            // which becomes 18.
            int tmpNin = Convert.ToInt32(tmpCount * Convert.ToDouble(nudNinSoten.Value) / 100.0d);
            flxSort.Rows.Count = tmpNin + 1;
            // This exchange sort puts tmpIndex in descending key order, with ties ordered by lower
            // student index first. It is O(n²) with n at most 405.
            for (tmp3 = 0; tmp3 < tmpCount - 1; tmp3++)
            {
                for (int tmp4 = tmp3 + 1; tmp4 < tmpCount; tmp4++)
                {
                    if (tmpSoten[tmpIndex[tmp3]] < tmpSoten[tmpIndex[tmp4]] ||
                        tmpSoten[tmpIndex[tmp3]] == tmpSoten[tmpIndex[tmp4]] && tmpIndex[tmp3] > tmpIndex[tmp4])
                    {
                        int tmp5 = tmpIndex[tmp3];
                        tmpIndex[tmp3] = tmpIndex[tmp4];
                        tmpIndex[tmp4] = tmp5;
                    }
                }
            }

            // A row whose key ties with the previous row copies that row's rank, and any other row
            // gets its position plus one. For example, keys 90, 85, 85 and 80 rank 1, 2, 2 and 4.
            for (tmp3 = 0; tmp3 < tmpNin; tmp3++)
            {
                if (tmp3 > 0)
                {
                    if (tmpSoten[tmpIndex[tmp3 - 1]] == tmpSoten[tmpIndex[tmp3]])
                    {
                        flxSort[tmp3 + 1, 0] = flxSort[tmp3, 0];
                    }
                    else
                    {
                        flxSort[tmp3 + 1, 0] = tmp3 + 1;
                    }
                }
                else
                {
                    flxSort[tmp3 + 1, 0] = tmp3 + 1;
                }

                // When GetStudentView1 is true, the number and name stay blank. The number is
                // class*100 + seat + 101, so index 47 (class 1, seat 2) shows 203.
                if (!_Doc.GetStudentView1(tmpIndex[tmp3] / 45, tmpIndex[tmp3] % 45))
                {
                    flxSort[tmp3 + 1, 1] = tmpIndex[tmp3] / 45 * 100 + tmpIndex[tmp3] % 45 + 101;
                    flxSort[tmp3 + 1, 2] = _Doc.GetStudentName(tmpIndex[tmp3] / 45, tmpIndex[tmp3] % 45);
                }

                // When GetStudentView2 is true, both values stay blank. Overall rows show the
                // total and total*100/count as a float; for example, 350 over 5 shows 70.
                if (!_Doc.GetStudentView2(tmpIndex[tmp3] / 45, tmpIndex[tmp3] % 45))
                {
                    if (tmpBunrui < 99)
                    {
                        flxSort[tmp3 + 1, 3] = tmpSoten[tmpIndex[tmp3]];
                        flxSort[tmp3 + 1, 4] = _TestDoc.GetStudentHensa(tmpBunrui, tmpKamoku, tmpAbc, tmpIndex[tmp3]);
                    }
                    else
                    {
                        flxSort[tmp3 + 1, 3] = _TestDoc.GetStudentGTen(tmpIndex[tmp3]);
                        flxSort[tmp3 + 1, 4] = _TestDoc.GetStudentGTen(tmpIndex[tmp3]) * 100.0f /
                                               _TestDoc.GetStudentGTenKamoku(tmpIndex[tmp3]);
                    }
                }
            }

            // Past the cutoff, a row is added for each following student who ties with the last
            // listed one, so a tie at the boundary is not split. tmp3 > 0 guards the tmp3-1 read
            // when tmpNin is 0. For example, a cutoff of 3 with keys 90, 85, 80, 80, 70 adds a
            // fourth row ranked 3.
            for (; tmp3 > 0 && tmp3 < tmpCount && tmpSoten[tmpIndex[tmp3 - 1]] == tmpSoten[tmpIndex[tmp3]]; tmp3++)
            {
                // At this point the grid has tmp3+1 rows, so the added row is row tmp3+1.
                flxSort.Rows.Add();
                flxSort[tmp3 + 1, 0] = flxSort[tmp3, 0];

                if (!_Doc.GetStudentView1(tmpIndex[tmp3] / 45, tmpIndex[tmp3] % 45))
                {
                    flxSort[tmp3 + 1, 1] = tmpIndex[tmp3] / 45 * 100 + tmpIndex[tmp3] % 45 + 101;
                    flxSort[tmp3 + 1, 2] = _Doc.GetStudentName(tmpIndex[tmp3] / 45, tmpIndex[tmp3] % 45);
                }

                if (!_Doc.GetStudentView2(tmpIndex[tmp3] / 45, tmpIndex[tmp3] % 45))
                {
                    if (tmpBunrui < 99)
                    {
                        flxSort[tmp3 + 1, 3] = tmpSoten[tmpIndex[tmp3]];
                        flxSort[tmp3 + 1, 4] = _TestDoc.GetStudentHensa(tmpBunrui, tmpKamoku, tmpAbc, tmpIndex[tmp3]);
                    }
                    else
                    {
                        flxSort[tmp3 + 1, 3] = _TestDoc.GetStudentGTen(tmpIndex[tmp3]);
                        flxSort[tmp3 + 1, 4] = _TestDoc.GetStudentGTen(tmpIndex[tmp3]) * 100.0f /
                                               _TestDoc.GetStudentGTenKamoku(tmpIndex[tmp3]);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same selection, cutoff, tie extension and ranking as OnSortNinSoten, but keys
        /// on a double standard score and takes the share from nudNinHensa.
        /// </summary>
        private void OnSortNinHensa()
        {
            flxSort.Rows.Count = 1;
            int tmpCode = Convert.ToInt32(cboKamoku.Text.Remove(4));
            int tmpBunrui = tmpCode / 100;
            int tmpKamoku = tmpCode / 10 % 10;
            int tmpAbc = tmpCode % 10;
            int[] tmpIndex = new int[405];
            double[] tmpHensa = new double[405];
            int tmpCount = 0;
            int tmp3;

            flxSort[0, 2] = cboKamoku.Text.Remove(0, 5);
            // Column 4 always shows the key itself here, so its header is fixed.
            flxSort[0, 4] = "偏差値";
            for (int tmpKumi = 0; tmpKumi < _Doc._MaxKumi; tmpKumi++)
            {
                if (chkKumi[tmpKumi].Checked)
                {
                    if (tmpBunrui < 99)
                    {
                        if (_TestDoc.GetKumiGNin(tmpBunrui, tmpKamoku, tmpAbc, tmpKumi) > 0 &&
                            _TestDoc.GetKumiRNin(tmpBunrui, tmpKamoku, tmpAbc, tmpKumi) > 0)
                        {
                            for (tmp3 = 0; tmp3 < 45; tmp3++)
                            {
                                if (_Doc.GetKamokuSotenKiso(tmpBunrui, tmpKamoku, tmpAbc, cboTest.SelectedIndex, tmpKumi, tmp3) ==
                                    1)
                                {
                                    tmpIndex[tmpCount] = tmpKumi * 45 + tmp3;
                                    // For a single kamoku, the key is the student's standard score
                                    // from _TestDoc.
                                    tmpHensa[tmpIndex[tmpCount]] = _TestDoc.GetStudentHensa(tmpBunrui, tmpKamoku, tmpAbc,
                                        tmpKumi * 45 + tmp3);
                                    tmpCount++;
                                }
                            }
                        }
                    }
                    else
                    {
                        for (tmp3 = 0; tmp3 < 45; tmp3++)
                        {
                            if (_TestDoc.GetStudentGHensaKamoku(tmpKumi * 45 + tmp3) > 0)
                            {
                                double tmpGHensa = _TestDoc.GetStudentGHensa(tmpKumi * 45 + tmp3);
                                tmpIndex[tmpCount] = tmpKumi * 45 + tmp3;
                                // For the overall category, the key is the overall standard score
                                // times 100 divided by GetStudentGHensaKamoku, which the guard
                                // keeps non-zero.
                                tmpHensa[tmpIndex[tmpCount]] = tmpGHensa * 100.0d / _TestDoc.GetStudentGHensaKamoku(tmpKumi * 45 + tmp3);
                                tmpCount++;
                            }
                        }
                    }
                }
            }

            // The numerator is already a double, so dividing by the integer 100 keeps the fraction
            // before rounding.
            int tmpNin = Convert.ToInt32(tmpCount * Convert.ToDouble(nudNinHensa.Value) / 100);
            flxSort.Rows.Count = tmpNin + 1;
            for (tmp3 = 0; tmp3 < tmpCount - 1; tmp3++)
            {
                for (int tmp4 = tmp3 + 1; tmp4 < tmpCount; tmp4++)
                {
                    // Keys are doubles compared with ==, so only exactly equal standard scores
                    // share a rank.
                    if (tmpHensa[tmpIndex[tmp3]] < tmpHensa[tmpIndex[tmp4]] ||
                        tmpHensa[tmpIndex[tmp3]] == tmpHensa[tmpIndex[tmp4]] && tmpIndex[tmp3] > tmpIndex[tmp4])
                    {
                        int tmp5 = tmpIndex[tmp3];
                        tmpIndex[tmp3] = tmpIndex[tmp4];
                        tmpIndex[tmp4] = tmp5;
                    }
                }
            }

            for (tmp3 = 0; tmp3 < tmpNin; tmp3++)
            {
                if (tmp3 > 0)
                {
                    if (tmpHensa[tmpIndex[tmp3 - 1]] == tmpHensa[tmpIndex[tmp3]])
                    {
                        flxSort[tmp3 + 1, 0] = flxSort[tmp3, 0];
                    }
                    else
                    {
                        flxSort[tmp3 + 1, 0] = tmp3 + 1;
                    }
                }
                else
                {
                    flxSort[tmp3 + 1, 0] = tmp3 + 1;
                }

                if (!_Doc.GetStudentView1(tmpIndex[tmp3] / 45, tmpIndex[tmp3] % 45))
                {
                    flxSort[tmp3 + 1, 1] = tmpIndex[tmp3] / 45 * 100 + tmpIndex[tmp3] % 45 + 101;
                    flxSort[tmp3 + 1, 2] = _Doc.GetStudentName(tmpIndex[tmp3] / 45, tmpIndex[tmp3] % 45);
                }

                if (!_Doc.GetStudentView2(tmpIndex[tmp3] / 45, tmpIndex[tmp3] % 45))
                {
                    if (tmpBunrui < 99)
                    {
                        // Column 3 shows the raw score, not the key. Column 4 shows the key.
                        flxSort[tmp3 + 1, 3] = _Doc.GetKamokuSoten(tmpBunrui, tmpKamoku, tmpAbc, cboTest.SelectedIndex,
                            tmpIndex[tmp3]);
                    }
                    else
                    {
                        flxSort[tmp3 + 1, 3] = _TestDoc.GetStudentGTen(tmpIndex[tmp3]);
                    }

                    flxSort[tmp3 + 1, 4] = tmpHensa[tmpIndex[tmp3]];
                }
            }

            // Extends past the cutoff over tied keys in the same way as the score version.
            for (; tmp3 > 0 && tmp3 < tmpCount && tmpHensa[tmpIndex[tmp3 - 1]] == tmpHensa[tmpIndex[tmp3]]; tmp3++)
            {
                flxSort.Rows.Add();
                flxSort[tmp3 + 1, 0] = flxSort[tmp3, 0];

                if (!_Doc.GetStudentView1(tmpIndex[tmp3] / 45, tmpIndex[tmp3] % 45))
                {
                    flxSort[tmp3 + 1, 1] = tmpIndex[tmp3] / 45 * 100 + tmpIndex[tmp3] % 45 + 101;
                    flxSort[tmp3 + 1, 2] = _Doc.GetStudentName(tmpIndex[tmp3] / 45, tmpIndex[tmp3] % 45);
                }

                if (!_Doc.GetStudentView2(tmpIndex[tmp3] / 45, tmpIndex[tmp3] % 45))
                {
                    if (tmpBunrui < 99)
                    {
                        flxSort[tmp3 + 1, 3] = _Doc.GetKamokuSoten(tmpBunrui, tmpKamoku, tmpAbc, cboTest.SelectedIndex,
                            tmpIndex[tmp3]);
                    }
                    else
                    {
                        flxSort[tmp3 + 1, 3] = _TestDoc.GetStudentGTen(tmpIndex[tmp3]);
                    }

                    flxSort[tmp3 + 1, 4] = tmpHensa[tmpIndex[tmp3]];
                }
            }
        }

        private void btnSort_Click(System.Object sender, System.EventArgs e)
        {
            // Painting is suspended while many cells are written and turned back on after the
            // chosen sort finishes.
            flxSort.Redraw = false;
            if (radSort1.Checked)
            {
                OnSortSoten();
            }
            else if (radSort2.Checked)
            {
                OnSortHensa();
            }
            else if (radSort3.Checked)
            {
                OnSortNinSoten();
            }
            else
            {
                OnSortNinHensa();
            }

            flxSort.Redraw = true;
        }

        /// <summary>
        /// The toolbar and context-menu items call the same OnTestPrint and OnTestPreview, so both
        /// paths print and preview alike.
        /// </summary>
        private void tsbMenuPrint_Click(System.Object sender, System.EventArgs e)
        {
            OnTestPrint();
        }

        private void tsbMenuPreview_Click(System.Object sender, System.EventArgs e)
        {
            OnTestPreview();
        }

        private void tsbMenuHelp_Click(System.Object sender, System.EventArgs e)
        {
            OnHelpClick();
        }

        private void cntMenuPreview_Click(System.Object sender, System.EventArgs e)
        {
            OnTestPreview();
        }

        private void cntMenuPrint_Click(System.Object sender, System.EventArgs e)
        {
            OnTestPrint();
        }

        private void flxHijyu_CellChanged(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (_DrawFlag && e.Row > 0)
            {
                // Columns 2, 5 and 8 are the check columns of slots 0, 1 and 2. A check on a row
                // with no kamoku name in column 1 is put back to false.
                if (e.Col == 2 || e.Col == 5 || e.Col == 8)
                {
                    // Writing the cell raises CellChanged again. With _DrawFlag false, that nested
                    // call does nothing, and the flag is restored afterwards.
                    _DrawFlag = false;
                    if (flxHijyu[e.Row, 1] == null)
                    {
                        flxHijyu[e.Row, e.Col] = false;
                    }
                    else if (flxHijyu[e.Row, 1].ToString() == "")
                    {
                        flxHijyu[e.Row, e.Col] = false;
                    }

                    _DrawFlag = true;
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container only when disposing. The base Dispose always
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
