/*
 * Builds a list of struggling students for the term picked in cboGakki into grdAkaten, then
 * refreshes the absence list. The grid is cut back to its header row. Then, for each subject
 * ticked in flxKamoku, every class and each of 45 student slots is read from _Doc as a status
 * code, and matching students are appended as rows: subject code, subject name, credits, student
 * number, name and a mark. When checkBox100 is ticked, 総合 rows for every class follow the subject
 * rows. Painting is suspended while rows are added, then OnKyomuKekka runs, either directly or
 * after cboKekka is set to index 11.
 */
#region using宣言
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
#endregion

namespace ObraVio
{
    public partial class frmHyokaKanten : System.Windows.Forms.Form
    {
        #region 教務資料の描画処理
        /// <summary>
        /// Takes no arguments and returns nothing; it reads cboGakki, flxKamoku, checkBox100 and
        /// cboKekka and writes to grdAkaten, lblAkaten and lblKekka. Rows are appended in loop
        /// order (subject group i, subject j, then m, class n and student k), so the grid keeps
        /// that order without any sorting.
        /// </summary>
        private void OnDrawKyomu()
        {
            // i indexes subject groups, j subjects within a group, m runs up to _MaxAbc, n indexes
            // classes, k indexes the 45 student slots of a class, and l holds the zero-based term
            // index.
            int	i, j, k ,l, m, n;

            // Turning Redraw off stops the grid repainting on every Rows.Add below; it is switched
            // back on near the end, before the absence refresh.
            grdAkaten.Redraw = false;
            // Column 5 receives student names, so its font is set from _Doc.GetFontName, keeping
            // the grid's current font size.
            grdAkaten.Cols[5].Style.Font = new System.Drawing.Font(_Doc.GetFontName(), grdAkaten.Font.Size);

            // l is zero-based, so the labels show l + 1: index 2 gives "3学期成績不振者資料" and
            // "3学期多欠課者資料".
            l = cboGakki.SelectedIndex;
            lblAkaten.Text = Convert.ToString(l + 1) + "学期成績不振者資料";
            lblKekka.Text = Convert.ToString(l + 1) + "学期多欠課者資料";
            // 行列の数設定
            grdAkaten.Rows.Count = 1;

            // 教科毎処理
            for(i = 0; i < _Doc._MaxKyoka; i++){
                // 科目毎処理
                for (j = 0; j < _Doc._MaxKamoku; j++){
                    // 対象科目?
                    if (Convert.ToBoolean(flxKamoku[i+1, j*2 + 2]) == true) {
                        // Term indexes 0 and 1 take the branch that loops over m and uses the
                        // overloads that take it; every later term takes the else branch, with m
                        // fixed at 0 and the shorter overloads.
                        if(l < 2) {
                            // 科目基礎データからの評価取得
                            for(m = 0; m < _Doc._MaxAbc; m++){
                                // The m loop is outside the class loop, so for one subject all
                                // classes for m = 0 are listed before any class for m = 1.
                                for(n = 0; n < _Doc._MaxKumi; n++){
                                    // A class is examined only when this subject has a credit
                                    // count above zero for that class and m; zero or negative
                                    // skips all 45 of its students.
                                    if(_Doc.GetKamokuTanni(i, j, n, m) > 0){
                                        //対象生徒数処理
                                        for (k = 0; k < 45; k++) {
                                            // 確定していない評価
                                            switch (_Doc.GetKamokuHyokaKiso(i, j, m, l, n, k)) {

                                                // Status codes 6, 7, 8 and 9 add no row in this
                                                // branch; any code outside 0 to 9 also matches no
                                                // case and adds nothing.
                                                case 6:
                                                    break;
                                                case 7:
                                                    break;
                                                case 8:
                                                    break;
                                                case 9:
                                                    break;
                                                // Code 0 lists the student with the mark "未".
                                                case 0:
                                                    grdAkaten.Rows.Add();
                                                    // The subject code in column 1 is i*100 + j + 101,
                                                    // so group 2 and subject 3 give 304; group 0 and
                                                    // subject 0 give 101.
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = (i * 100) + j + 101;
                                                    // The name is looked up with m, so one subject can
                                                    // show a different name for each m.
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = _Doc.GetKamokuName(i, j, m);
                                                    // Column 3 repeats the same credit count that was
                                                    // tested above zero to admit this class.
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetKamokuTanni(i, j, n, m);
                                                    // The student number in column 4 is n*100 + k + 101,
                                                    // so class 1, slot 4 gives 205; class 0, slot 0
                                                    // gives 101.
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "未";
                                                    break;
                                                case 1:
                                                    // The grade lookup takes a flat student index n*45 +
                                                    // k instead of separate class and slot values; class
                                                    // 2, slot 10 gives 100.
                                                    int hyoka = _Doc.GetKamokuHyoka(i, j, m, l, (n * 45) + k);
                                                    // Only grades no higher than GetHyokaDankai(l) + 1
                                                    // are listed; if that call returns 1, grades up to 2
                                                    // pass and a grade of 3 falls out through this break
                                                    // with no row added.
                                                    if(hyoka > _Doc.GetHyokaDankai(l) + 1) {
                                                        break;
                                                    }
                                                    // Reached only for a grade at or under the
                                                    // threshold, so each student row here is one that
                                                    // passed the check above.
                                                    grdAkaten.Rows.Add();
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = (i * 100) + j + 101;
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = _Doc.GetKamokuName(i, j, m);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetKamokuTanni(i, j, n, m);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                                    // A passing grade of 1 is shown as "1" and 2 as "２";
                                                    // any other passing value, such as 0 or a value
                                                    // above 2 under a higher threshold, is shown as "-".
                                                    switch(hyoka){
                                                        case 1:
                                                            grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "1";
                                                            break;
                                                        case 2:
                                                            grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "２";
                                                            break;
                                                        default:
                                                            grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "-";
                                                            break;
                                                    }
                                                    break;
                                                // Code 2 adds a row marked "保留", with no grade
                                                // lookup.
                                                case 2:
                                                    grdAkaten.Rows.Add();
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = (i * 100) + j + 101;
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = _Doc.GetKamokuName(i, j, m);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetKamokuTanni(i, j, n, m);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "保留";
                                                    break;
                                                // Code 3 adds a row marked "休学".
                                                case 3:
                                                    grdAkaten.Rows.Add();
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = (i * 100) + j + 101;
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = _Doc.GetKamokuName(i, j, m);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetKamokuTanni(i, j, n, m);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "休学";
                                                    break;
                                                // Code 4 adds a row marked "退学".
                                                case 4:
                                                    grdAkaten.Rows.Add();
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = (i * 100) + j + 101;
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = _Doc.GetKamokuName(i, j, m);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetKamokuTanni(i, j, n, m);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "退学";
                                                    break;
                                                // Code 5 adds a row marked "転学".
                                                case 5:
                                                    grdAkaten.Rows.Add();
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = (i * 100) + j + 101;
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = _Doc.GetKamokuName(i, j, m);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetKamokuTanni(i, j, n, m);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                                    grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "転学";
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // 科目基礎データからの評価取得
                            for (n = 0; n < _Doc._MaxKumi; n++) {
                                // For term index 2 and later, credits are read per class only,
                                // with no m, and a class is skipped when that value is not above
                                // zero.
                                if (_Doc.GetKamokuTanni(i, j, n) > 0) {
                                    //対象生徒数処理
                                    for (k = 0; k < 45; k++) {
                                        // 確定していない評価
                                        switch (_Doc.GetKamokuHyokaKiso(i, j, 0, l, n, k)) {

                                            // As in the first branch, codes 6 to 9 and any
                                            // unmatched code add no row.
                                            case 6:
                                                break;
                                            case 7:
                                                break;
                                            case 8:
                                                break;
                                            case 9:
                                                break;
                                            // Status is read with m fixed at 0, so one pass per
                                            // class covers the whole subject.
                                            case 0:
                                                grdAkaten.Rows.Add();
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = (i * 100) + j + 101;
                                                // The subject name here comes from the two-argument
                                                // overload, with no m.
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = _Doc.GetKamokuName(i, j);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetKamokuTanni(i, j, n);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                                // Code 0 in this branch writes an empty mark instead
                                                // of "未", so unconfirmed students appear with a
                                                // blank column 6.
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "";
                                                break;
                                            case 1:
                                                // Here only a grade of exactly 1 is listed;
                                                // GetHyokaDankai plays no part, so a grade of 2 in a
                                                // later term adds no row.
                                                if (_Doc.GetKamokuHyoka(i, j, 0, l, n * 45 + k) != 1) {
                                                    break;
                                                }
                                                // The row layout matches the first branch: subject
                                                // code, name, credits, student number and name, with
                                                // "1" as the mark.
                                                grdAkaten.Rows.Add();
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = (i * 100) + j + 101;
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = _Doc.GetKamokuName(i, j);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetKamokuTanni(i, j, n);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "1";
                                                break;
                                            // Codes 2 to 5 map to the same four marks as in the
                                            // first branch.
                                            case 2:
                                                grdAkaten.Rows.Add();
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = (i * 100) + j + 101;
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = _Doc.GetKamokuName(i, j);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetKamokuTanni(i, j, n);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "保留";
                                                break;
                                            case 3:
                                                grdAkaten.Rows.Add();
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = (i * 100) + j + 101;
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = _Doc.GetKamokuName(i, j);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetKamokuTanni(i, j, n);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "休学";
                                                break;
                                            case 4:
                                                grdAkaten.Rows.Add();
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = (i * 100) + j + 101;
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = _Doc.GetKamokuName(i, j);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetKamokuTanni(i, j, n);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "退学";
                                                break;
                                            case 5:
                                                grdAkaten.Rows.Add();
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = (i * 100) + j + 101;
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = _Doc.GetKamokuName(i, j);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetKamokuTanni(i, j, n);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "転学";
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The 総合 rows are appended after every subject row, each with the fixed subject code
            // 1001; when checkBox100 is unticked this loop adds nothing.
            for (n = 0; n < _Doc._MaxKumi; n++) {
                // 総合
                if(checkBox100.Checked == true &&
                    _Doc.GetSogoTanni(n) > 0) {
                    //対象生徒数処理
                    for(k = 0; k < 45; k++){
                        // The status comes from GetSogoHyokaKiso for the same term index l, with
                        // no m and no split by term range.
                        switch(_Doc.GetSogoHyokaKiso(n, k, l)) {
                            // Code 1 lists the student with the mark "1"; no separate grade value
                            // is read for 総合.
                            case 1:
                                if(_Doc.GetSogoHyokaKiso(n, k, l) != 1) {
                                    break;
                                }
                                grdAkaten.Rows.Add();
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = 1001;
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = "総合";
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetSogoTanni(n);
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "1";
                                break;
                            // Codes 2 to 5 use the same marks as the subject rows, with credits
                            // taken from GetSogoTanni(n).
                            case 2:
                                grdAkaten.Rows.Add();
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = 1001;
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = "総合";
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetSogoTanni(n);
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "保留";
                                break;
                            case 3:
                                grdAkaten.Rows.Add();
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = 1001;
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = "総合";
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetSogoTanni(n);
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "休学";
                                break;
                            case 4:
                                grdAkaten.Rows.Add();
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = 1001;
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = "総合";
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetSogoTanni(n);
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "退学";
                                break;
                            case 5:
                                grdAkaten.Rows.Add();
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = 1001;
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = "総合";
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetSogoTanni(n);
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "転学";
                                break;
                            // Only codes 0 and 9 add no 総合 row.
                            case 0:
                                break;
                            case 9:
                                break;
                            // Any other code, including 6, 7, 8 or a negative value, adds a row
                            // marked "-"; the subject branches instead add nothing for 6 to 9.
                            default:
                                grdAkaten.Rows.Add();
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][1] = 1001;
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][2] = "総合";
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][3] = _Doc.GetSogoTanni(n);
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][4] = (n * 100) + k + 101;
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][5] = _Doc.GetStudentName(n, k);
                                grdAkaten.Rows[grdAkaten.Rows.Count - 1][6] = "-";
                                break;
                        }
                        int kekka = 0;
                        for (j = 0; j <= l; j++) {
                            kekka += _Doc.GetSogoKekka(n, k, j);
                        }
                    }
                }
            }
            // Painting is switched back on before the absence list is refreshed, so the finished
            // list is painted in one pass.
            grdAkaten.Redraw = true;
            // 再描画
            if (cboKekka.SelectedIndex == 11) {
                // When cboKekka already shows index 11, OnKyomuKekka is called directly and the
                // method returns, so the selection is not set again.
                OnKyomuKekka();
                return;
            }
            // Otherwise index 11 is selected, and OnKyomuKekka is not called directly on this
            // path.
            cboKekka.SelectedIndex = 11;
        }
        #endregion
    }
}
