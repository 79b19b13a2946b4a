/*
 * Builds three views of test results and handles copying, input checks and drawing for the
 * flxHijyu grid. The subjects shown come from the boolean cells of flxHijyu. Row i*_MaxKamoku+j+1
 * and column k*3+2 of that grid decide whether subject (i, j, k) appears. OnTab1 fills flxTest
 * with raw scores, OnTab2 fills flxHensa with deviation values, and OnTab3 fills the cboKamoku
 * list. Each of them ends by calling OnHijyu, then _TestDoc.OnKeisan, then _TestDoc.OnJyunni,
 * using the selections in cboTest and cboKoza. Selecting a tab rebuilds that tab's view, and the
 * context-menu copy reads the selection of the grid on the current tab.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObraVio
{
	public partial class frmTest : Form
	{

    #region コピーイベント処理

    /// <summary>表示中の一覧表をクリップボードへコピーする</summary>
    private void cntMenuCopy_Click(object sender, EventArgs e)
    {
      // The tab index picks which grid's Clip text goes to the clipboard: 1 is flxTest, 2 is
      // flxHensa and 3 is flxSort.
      switch (this.tabTest.SelectedIndex)
      {
        // Tab 0 and any other index leave the clipboard unchanged.
        default:
          return;
        case 1:
          // A CRLF is appended after the grid's Clip text, so the pasted block ends with a line
          // break.
          Clipboard.SetDataObject((this.flxTest.Clip + "\r\n"));
          return;
        case 2:
          Clipboard.SetDataObject((this.flxHensa.Clip + "\r\n"));
          return;
        case 3:
          Clipboard.SetDataObject((this.flxSort.Clip + "\r\n"));
          return;
      }
    }
    #endregion

    #region テストタブイベント

    /// <summary>タブ選択インデックス変更</summary>
    private void tabTest_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The view is rebuilt each time a tab is selected, so it reflects the flxHijyu checks and
      // combo selections at that moment.
      switch (this.tabTest.SelectedIndex)
      {
        case 1:
          OnTab1();
          return;
        case 2:
          OnTab2();
          return;
        case 3:
          OnTab3();
          return;
        default:
          return; 
      }
    }
    /// <summary>点数表</summary>
    private void OnTab1()
    {
      bool HijyuBool;
      int i;
      int j;
      int k;
      int iNum;
      // Painting stays off while many cells are written and is turned back on at the end of the
      // method.
      this.flxTest.Redraw = false;
      this.flxTest.Font = new System.Drawing.Font("メイリオ", 12F);
      // The count starts at 5 for the fixed columns: 0 ID, 1 key and 2 name before the subjects,
      // plus average and rank after them. With 4 checked subjects the grid gets 9 columns:
      // subjects in 3 to 6, average in 7 and rank in 8.
      iNum = 5;
      var loopTo = this._Doc._MaxKyoka - 1;
      for (i = 0; i <= loopTo; i++)
      {
        var loopTo1 = this._Doc._MaxKamoku - 1;
        for (j = 0; j <= loopTo1; j++)
        {
          var loopTo2 = this._Doc._MaxAbc - 1;
          for (k = 0; k <= loopTo2; k++)
          {
            // Casting the cell to bool throws if the cell holds null or any non-bool value.
            HijyuBool = (bool)this.flxHijyu[(i * this._Doc._MaxKamoku + j + 1), (k * 3 + 2)];
            if (HijyuBool)
            {
              iNum = (iNum + 1);
            }
          }
        }
      }
      this.flxTest.Clear();
      this.flxTest.Cols.Count = iNum;
      iNum = 0;
      var loopTo3 = this._Doc._MaxKyoka - 1;
      for (i = 0; i <= loopTo3; i++)
      {
        var loopTo4 = this._Doc._MaxKamoku - 1;
        for (j = 0; j <= loopTo4; j++)
        {
          var loopTo5 = this._Doc._MaxAbc - 1;
          for (k = 0; k <= loopTo5; k++)
          {
            HijyuBool = (bool)this.flxHijyu[(i * this._Doc._MaxKamoku + j + 1), (k * 3 + 2)];
            if (HijyuBool)
            {
              // The subject name goes in header row 1 at column iNum+3. After the increment, row 0
              // of that same column (iNum+2) gets its 1-based number.
              this.flxTest[1, (iNum + 3)] = this._Doc.GetKamokuName(i, j, k);
              iNum = (iNum + 1);
              this.flxTest[0, (iNum + 2)] = iNum;
            }
          }
        }
      }
      // These calls run in the same order in all three tabs. OnKeisan and OnJyunni receive tmpChk
      // and tmpHijyu after OnHijyu has run.
      OnHijyu();
      this._TestDoc.OnKeisan(this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu);
      this._TestDoc.OnJyunni(this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk);
      this.flxTest[1, 1] = this._Doc.GetTestName(this.cboTest.SelectedIndex, true) + "素点一覧";
      this.flxTest[1, 2] = Convert.ToString(this._Doc.Gakunen + 1) + "年";
      // At this point iNum equals the number of checked subjects, so these two columns sit
      // directly after the last subject column.
      this.flxTest[1, (iNum + 3)] = "平均";
      this.flxTest[1, (iNum + 4)] = "類型順位";
      int TenKamoku;
      int j2;
      int m;
      // Each class gets a block of 45 rows starting at row 2. For class i=1 and student m=0, the
      // row is 1*45+0+2 = 47.
      var loopTo6 = this._Doc._MaxKumi - 1;
      for (i = 0; i <= loopTo6; i++)
      {
        // The column counter restarts for each class, so every class writes into the same subject
        // columns as the header.
        iNum = 0;
        var loopTo7 = this._Doc._MaxKyoka - 1;
        for (j = 0; j <= loopTo7; j++)
        {
          var loopTo8 = this._Doc._MaxKamoku - 1;
          for (j2 = 0; j2 <= loopTo8; j2++)
          {
            var loopTo9 = this._Doc._MaxAbc - 1;
            for (k = 0; k <= loopTo9; k++)
            {
              // 組科目 単位履修者数格納
              HijyuBool = (bool)this.flxHijyu[(j * this._Doc._MaxKamoku + j2 + 1), (k * 3 + 2)];
              if (HijyuBool)
              {
                // チェックされた場合 履修者コントロールのみ
                // Cells are filled only if the class has students enrolled in the subject.
                // Otherwise the column stays blank for that class.
                if (this._TestDoc.GetKumiGNin(j, j2, k, i) > 0 && this._TestDoc.GetKumiRNin(j, j2, k, i) > 0)
                {
                  for (m = 0; m < 45; m++)
                  {
                    // The code for each student picks the cell text. 0 gives an empty cell and 1
                    // gives the score. Codes 2 to 4 give fixed status words, 5 gives a dash and
                    // any other value gives "Err".
                    switch (this._Doc.GetKamokuSotenKiso(j, j2, k, this.cboTest.SelectedIndex, i, m))
                    {
                      case 0:
                        {
                          this.flxTest[(i * 45 + m + 2), (iNum + 3)] = "";
                          break;
                        }

                      case 1:
                        {
                          // The score is read with the flat student index i*45+m. The status call
                          // above takes the class and seat separately.
                          this.flxTest[(i * 45 + m + 2), (iNum + 3)] = this._Doc.GetKamokuSoten(j, j2, k, this.cboTest.SelectedIndex, (i * 45 + m));
                          break;
                        }

                      case 2:
                        {
                          this.flxTest[(i * 45 + m + 2), (iNum + 3)] = "欠席";
                          break;
                        }

                      case 3:
                        {
                          this.flxTest[(i * 45 + m + 2), (iNum + 3)] = "休学";
                          break;
                        }

                      case 4:
                        {
                          this.flxTest[(i * 45 + m + 2), (iNum + 3)] = "退学";
                          break;
                        }

                      case 5:
                        {
                          this.flxTest[(i * 45 + m + 2), (iNum + 3)] = "-";
                          break;
                        }

                      default:
                        {
                          this.flxTest[(i * 45 + m + 2), (iNum + 3)] = "Err";
                          break;
                        }
                    }
                  }
                }
                // The counter advances even when the class has no enrolled students, so the next
                // subject still lands in its own column.
                iNum = (iNum + 1);
              }
            }
          }
        }
        // 方グリット表示
        for (j = 0; j < 45; j++)
        {
          // The ID counts rows from 1 and the key is i*100+j+101. For class 1, seat 0, the ID is
          // "46" and the key is "201".
          this.flxTest[(i * 45 + j + 2), 0] = Convert.ToString(i * 45 + j + 1); // 入力ID
          this.flxTest[(i * 45 + j + 2), 1] = Convert.ToString(i * 100 + j + 101); // 組コードキー
          this.flxTest[(i * 45 + j + 2), 2] = this._Doc.GetStudentName(i, j); // 氏名
          TenKamoku = this._TestDoc.GetStudentGTenKamoku(i * 45 + j); // 履修科目数
          // Students with no counted subjects get no average or rank, which also avoids dividing
          // by zero.
          if (TenKamoku > 0)
          {
            // The total is scaled by 100 in double arithmetic and then divided by the subject
            // count. For example, a total of 3 over 4 subjects gives 75.
            this.flxTest[(i * 45 + j + 2), (iNum + 3)] = this._TestDoc.GetStudentGTen(i * 45 + j) * 100d / TenKamoku; // 平均
            this.flxTest[(i * 45 + j + 2), (iNum + 4)] = this._TestDoc.GetJyunniGSotenR(i, j); // 類型順位
          }
        }
      }
      this.flxTest.Redraw = true;
    }
    /// <summary>偏差表</summary>
    private void OnTab2()
    {
      bool HijyuBool;
      int i;
      int j;
      int k;
      int iNum;
      // The layout is the same as in OnTab1. Only the cell values differ: deviation values replace
      // raw scores and the title changes.
      this.flxHensa.Redraw = false;
      this.flxHensa.Font = new System.Drawing.Font("メイリオ", 12f);
      iNum = 5;
      var loopTo = this._Doc._MaxKyoka - 1;
      for (i = 0; i <= loopTo; i++)
      {
        var loopTo1 = this._Doc._MaxKamoku - 1;
        for (j = 0; j <= loopTo1; j++)
        {
          var loopTo2 = this._Doc._MaxAbc - 1;
          for (k = 0; k <= loopTo2; k++)
          {
            HijyuBool = (bool)this.flxHijyu[(i * this._Doc._MaxKamoku + j + 1), (k * 3 + 2)];
            if (HijyuBool)
            {
              iNum = (iNum + 1);
            }
          }
        }
      }
      this.flxHensa.Clear();
      this.flxHensa.Cols.Count = iNum;
      iNum = 0;
      var loopTo3 = this._Doc._MaxKyoka - 1;
      for (i = 0; i <= loopTo3; i++)
      {
        var loopTo4 = this._Doc._MaxKamoku - 1;
        for (j = 0; j <= loopTo4; j++)
        {
          var loopTo5 = this._Doc._MaxAbc - 1;
          for (k = 0; k <= loopTo5; k++)
          {
            HijyuBool = (bool)this.flxHijyu[(i * this._Doc._MaxKamoku + j + 1), (k * 3 + 2)];
            if (HijyuBool)
            {
              this.flxHensa[1, (iNum + 3)] = this._Doc.GetKamokuName(i, j, k);
              iNum = (iNum + 1);
              this.flxHensa[0, (iNum + 2)] = iNum;
            }
          }
        }
      }
      OnHijyu();
      this._TestDoc.OnKeisan(this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu);
      this._TestDoc.OnJyunni(this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk);
      this.flxHensa[1, 1] = this._Doc.GetTestName(this.cboTest.SelectedIndex, true) + "偏差値一覧";
      this.flxHensa[1, 2] = Convert.ToString(this._Doc.Gakunen + 1) + "年";
      this.flxHensa[1, (iNum + 3)] = "平均";
      this.flxHensa[1, (iNum + 4)] = "類型順位";
      int HensaKamoku;
      int j2;
      int m;
      var loopTo6 = this._Doc._MaxKumi - 1;
      for (i = 0; i <= loopTo6; i++)
      {
        iNum = 0;
        var loopTo7 = this._Doc._MaxKyoka - 1;
        for (j = 0; j <= loopTo7; j++)
        {
          var loopTo8 = this._Doc._MaxKamoku - 1;
          for (j2 = 0; j2 <= loopTo8; j2++)
          {
            var loopTo9 = this._Doc._MaxAbc - 1;
            for (k = 0; k <= loopTo9; k++)
            {
              // 組科目 単位履修者数格納
              HijyuBool = (bool)this.flxHijyu[(j * this._Doc._MaxKamoku + j2 + 1), (k * 3 + 2)];
              if (HijyuBool)
              {
                // チェックされた場合 履修者コントロールのみ
                if (this._TestDoc.GetKumiGNin(j, j2, k, i) > 0 && this._TestDoc.GetKumiRNin(j, j2, k, i) > 0)
                {
                  for (m = 0; m < 45; m++)
                  {
                    switch (this._Doc.GetKamokuSotenKiso(j, j2, k, this.cboTest.SelectedIndex, i, m))
                    {
                      case 0:
                        {
                          this.flxHensa[(i * 45 + m + 2), (iNum + 3)] = "";
                          break;
                        }

                      case 1:
                        {
                          // The value comes from _TestDoc rather than _Doc, and it is indexed by
                          // subject and the flat student index i*45+m.
                          this.flxHensa[(i * 45 + m + 2), (iNum + 3)] = this._TestDoc.GetStudentHensa(j, j2, k, (i * 45 + m));
                          break;
                        }

                      case 2:
                        {
                          this.flxHensa[(i * 45 + m + 2), (iNum + 3)] = "欠席";
                          break;
                        }

                      case 3:
                        {
                          this.flxHensa[(i * 45 + m + 2), (iNum + 3)] = "休学";
                          break;
                        }

                      case 4:
                        {
                          this.flxHensa[(i * 45 + m + 2), (iNum + 3)] = "退学";
                          break;
                        }

                      case 5:
                        {
                          this.flxHensa[(i * 45 + m + 2), (iNum + 3)] = "-";
                          break;
                        }

                      default:
                        {
                          this.flxHensa[(i * 45 + m + 2), (iNum + 3)] = "Err";
                          break;
                        }
                    }
                  }
                }
                iNum = (iNum + 1);
              }
            }
          }
        }
        // 方グリット表示
        for (j = 0; j < 45; j++)
        {
          this.flxHensa[(i * 45 + j + 2), 0] = Convert.ToString(i * 45 + j + 1); // 入力ID
          this.flxHensa[(i * 45 + j + 2), 1] = Convert.ToString(i * 100 + j + 101); // 組コードキー
          this.flxHensa[(i * 45 + j + 2), 2] = this._Doc.GetStudentName(i, j); // 氏名
          // The average and rank columns stay blank when this count is zero, just as they do in
          // OnTab1.
          HensaKamoku = this._TestDoc.GetStudentGHensaKamoku(i * 45 + j); // 履修科目数
          if (HensaKamoku > 0)
          {
            // As in OnTab1, the total is multiplied by 100 and then divided by the number of
            // subjects counted.
            this.flxHensa[(i * 45 + j + 2), (iNum + 3)] = this._TestDoc.GetStudentGHensa(i * 45 + j) * 100d / HensaKamoku; // 平均
            this.flxHensa[(i * 45 + j + 2), (iNum + 4)] = this._TestDoc.GetJyunniGHensaR(i, j); // 類型順位
          }
        }
      }
      this.flxHensa.Redraw = true;
    }
    /// <summary>科目検索</summary>
    private void OnTab3()
    {
      bool HijyuBool;
      int i;
      int j;
      int k;
            // Only column 2 of flxSort gets the larger font.
            this.flxSort.Cols[2].Style.Font = new Font("メイリオ", 12f);

            // Only one row is kept, so results from an earlier search are removed.
            this.flxSort.Rows.Count = 1;
      this.lblTest.Text = this.cboTest.Text;
      this.cboKamoku.Items.Clear();
      var loopTo = this._Doc._MaxKyoka - 1;
      for (i = 0; i <= loopTo; i++)
      {
        var loopTo1 = this._Doc._MaxKamoku - 1;
        for (j = 0; j <= loopTo1; j++)
        {
          var loopTo2 = this._Doc._MaxAbc - 1;
          for (k = 0; k <= loopTo2; k++)
          {
            HijyuBool = (bool)this.flxHijyu[(i * this._Doc._MaxKamoku + j + 1), (k * 3 + 2)];
            if (HijyuBool)
            {
              // The code is (i*10+j)*10+k, padded to four digits. For example, i=2, j=3, k=1 gives
              // "0231". Codes stay distinct only while j and k are below 10.
              this.cboKamoku.Items.Add(string.Format("{0:0000} ", (i * 10 + j) * 10 + k) + this._Doc.GetKamokuName(i, j, k));
            }
          }
        }
      }
      // The total entry is always added last, after the subject entries.
      this.cboKamoku.Items.Add("9900 合計(平均順)");
      // The list always has at least the total entry here, so index 0 exists. Any
      // SelectedIndexChanged handler on cboKamoku runs before the three calls below.
      this.cboKamoku.SelectedIndex = 0;
      // The same OnHijyu, OnKeisan, OnJyunni sequence as the other tabs prepares the data used by
      // the search.
      OnHijyu();
      this._TestDoc.OnKeisan(this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu);
      this._TestDoc.OnJyunni(this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk);
    }

    #endregion

    #region 設定タブイベント

    /// <summary>比重表入力検証</summary>
    private void flxHijyu_ValidateEdit(object sender, ValidateEditEventArgs e)
    {
      // The weight columns (3, 4, 6, 7, 9 and 10) are checked. Edits in other columns pass unvalidated.
      switch (e.Col)
      {
        // These are the two columns after each check column (k*3+2, which is 2, 5 or 8). Edits to
        // the check columns and all other columns are accepted without checks.
        case 3:
        case 4:
        case 6:
        case 7:
        case 9:
        case 10:
          {
            if (string.IsNullOrEmpty(this.flxHijyu.Editor.Text))
            {
              // 入力なし
              MessageBox.Show("空欄は 無効 です。\r\n入力を破棄します。", "空欄入力不可<`ヘ´>", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              // Passing true cancels the edit, so the cell keeps its previous value.
              this.flxHijyu.FinishEditing(true);
            }
            else if (uint.TryParse(this.flxHijyu.Editor.Text, out uint j_uint))
            {
              // 数値チェック
              if (j_uint < 0 || 200 < j_uint)
              {
                // 数値
                              MessageBox.Show("入力範囲は 0 ～ 200 です。\r\n入力を破棄します。", "入力における警告(ToT)/~~~", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // A value above 200, such as "250", is rejected. A value of "200" is accepted.
                this.flxHijyu.FinishEditing(true);
              }
            }
            else
            {
              // Text that uint.TryParse rejects ends up here, for example "-1", "1.5" or letters.
              MessageBox.Show("入力文字は 半角数値 です。\r\n入力を破棄します。", "不正な入力<`ヘ´>", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              this.flxHijyu.FinishEditing(true);
            }

            break;
          }
      }
    }
    /// <summary>比重表再描画イベント</summary>
    private void flxHijyu_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
    {
      // A line is drawn under rows whose number is a multiple of _MaxKamoku. This is row 0 and the
      // last row of each group of subjects. With _MaxKamoku = 4, the line goes under rows 0, 4 and
      // 8.
      if (e.Row % this._Doc._MaxKamoku == 0)
      {
        // The normal cell is drawn first so that the line painted afterwards stays visible on top.
        e.DrawCell(DrawCellFlags.All);
        var rect = e.Bounds;
        var pen = new Pen(Color.Black, 1f);
        e.Graphics.DrawLine(pen, rect.Left, rect.Bottom - 1, rect.Right, rect.Bottom - 1);
        pen.Dispose();
      }
    }

    #endregion

    #region メニューイベント

    /// <summary>ホームページを表示する</summary>
    private void OnHelpClick()
    {
      try
      {
        // Process.Start hands the web address to the shell, which opens it in the system's default
        // handler.
        System.Diagnostics.Process.Start("http://author-site.example/");
      }
      catch
      {
        // Any exception from starting the process is caught and shown as this single message.
        MessageBox.Show("インターネットに接続していない環境、または不正な環境のために表示することができません", "接続不可", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    #endregion

    }
}
