/*
 * Builds the per-class grade, viewpoint, absence and report-card screens and prints them through
 * one PrintDocument. Tab 0 holds the print and scope settings, and tabs 1 to 4 show grids meant
 * for copy and paste. The preview and print handlers choose a document name and a page range from
 * the radio buttons. BeginPrint then reads the subject check grid into _ChkKamoku, recalculates
 * through ClsHyoka and sizes the output. PrintPage draws one page per call and moves _PrintPageNow
 * toward _PrintPageLast. printKotoba and the page counters must be set by OnPreviewOk or OnPrintOk
 * before printing starts, because the print handlers read them.
 */
using C1.Win.C1FlexGrid;
using GatenLibrary7;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ObraVio
{
    /// <summary>
    /// 評定一覧画面
    /// </summary>
    public partial class frmHyokaKanten : Form
    {
        private IContainer components;
        private ToolStrip tsbMenu;
        private ToolStripButton tsbPrint;
        private ToolStripButton tsbPreview;
        private ToolStripButton tsbHelp;
        private TabControl tabHyoka;
        private TabPage tabHyokaPage1;
        private GroupBox grpPrintKikan;
        private Label lblPrintKikan;
        private GroupBox grpPrintGakushu;
        private Label lblPrintGakushu;
        private RadioButton radPrintGakushu0;
        private RadioButton radPrintGakushu1;
        private GroupBox grpPrintKyoto;
        private Label lblPrintKyoto;
        private RadioButton radPrintKyoto1;
        private RadioButton radPrintKyoto2;
        private GroupBox groupBoxScope;
        private Label lblKumi;
        private Label lblGakki;
        private ComboBox cboKumi;
        private ComboBox cboGakki;
        private GroupBox groupBoxPrint;
        private Label lblPrintC;
        private Label lblPrintA;
        private RadioButton radPrintA;
        private RadioButton radPrintC;
        private GroupBox groupBoxSogo;
        private Label lblSogo;
        private CheckBox checkBox100;
        private TabPage tabHyokaPage2;
        private C1FlexGrid grdHyoka;
        private TabPage tabHyokaPage4;
        private C1FlexGrid grdKekka;
        private TabPage tabHyokaPage5;
        private Label label2;
        private Label lblStudent;
        private Label lblKekka;
        private ComboBox cboKekka;
        private C1FlexGrid grdTakekka;
        private Label lblAkaten;
        private C1FlexGrid grdAkaten;
        private Button btnOk;
        private ToolTip toolTipHyoka;
        private PrintPreviewDialog dlgPreview;
        private PrintDocument printDoc;
        private PrintDialog dlgPrint;
        private bool _DrawFlag;
        private ContextMenuStrip cntMenu;
        private ToolStripMenuItem cntMenuCopy;
        private ToolStripMenuItem cntMenuPaste;
        private ToolStripSeparator cntMenuBar;
        private ToolStripMenuItem cntMenuPreview;
        private ToolStripMenuItem cntMenuPrint;
        private RadioButton radKikanB;
        private RadioButton radKikanA;

        /// <summary>
        /// Source document shared by every lookup here: subject credits, integrated-study credits,
        /// language credits and student names, all looked up per class index.
        /// </summary>
        private ClsDocument _Doc;
        /// <summary>
        /// Calculator built from _Doc in the constructor. BeginPrint re-runs it with the selected
        /// term and the subject flags each time a print or preview starts.
        /// </summary>
        private ClsHyoka _HyokaDoc;
        /// <summary>
        /// Zero-based index of the next page to draw. It is set by the preview/print handlers and
        /// again by BeginPrint, and PrintPage advances it by one.
        /// </summary>
        private int _PrintPageNow;
        /// <summary>
        /// Exclusive end of the page range. Printing stops once _PrintPageNow reaches it, so
        /// FromPage 3 and ToPage 5 start at index 2 and print indexes 2, 3 and 4.
        /// </summary>
        private int _PrintPageLast;

        // プリントビューの行・列
        private int printRowMax;
        /// <summary>
        /// Grid size worked out by BeginPrint for the chosen layout. It counts the enabled subject
        /// columns on top of a fixed base for each layout.
        /// </summary>
        private int printColMax;
        private Label lblPrintB;
        private RadioButton radPrintB;

        private TabPage tabHyokaPage3;
        private C1FlexGrid grdKanten;

        // 観点有無
        private bool[,] _ChkKamoku = new bool[19, 9];
        /// <summary>
        /// True when any of the three language groups has credits for the selected class. It is
        /// recalculated by OnPreviewOk and OnPrintOk and decides the row count, the page count and
        /// which drawing routine runs.
        /// </summary>
        private bool printKotoba;
        private C1FlexGrid flxKamoku;
        private RadioButton radPrintD;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmHyokaKanten(ClsDocument pDoc)
        {
            // The designer code must run first, because printDoc and the other controls used below
            // are created there.
            this.InitializeComponent();

            this._Doc = pDoc;

            this._HyokaDoc = new ClsHyoka(this._Doc);
            // The document passed here is the same printDoc that BeginPrint and PrintPage later
            // handle.
            ClsPrintController.TurnPreviewPaper(this.printDoc);

            // If the designed size is larger than the screen the form is on, it opens maximized so
            // the whole layout stays reachable.
            if (this.Height > Screen.GetBounds(this).Height || this.Width > Screen.GetBounds(this).Width)
            {
                WindowState = FormWindowState.Maximized;
            }
        }

        private void PrintDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            // 印刷準備(再計算する)
            int kumi = this.cboKumi.SelectedIndex;

            // 観点の有無
            for (int k = 0; k < this._Doc._MaxKyoka; k++)
            {
                // The flag for subject m of group k sits at row k+1 and column m*2+2 of flxKamoku.
                // For example, group 0 uses row 1, with columns 2, 4, 6 and so on.
                for (int m = 0; m < this._Doc._MaxKamoku; m++)
                {
                    this._ChkKamoku[k, m] = Convert.ToBoolean(this.flxKamoku[k+1, m*2+2]);
                }
            }

            // The recalculation uses the flags just read, so unchecking a subject in the grid
            // removes it before any page is measured.
            this._HyokaDoc.OnKeisan(this.cboGakki.SelectedIndex, this._ChkKamoku);

            // 必要な印刷ページ数を求める
            if (this.radPrintA.Checked)
            {
                // 成績表・評価一覧
                this.printRowMax = 54;
                // Grade list layout: 54 rows and 42 base columns, plus two columns for each
                // checked subject and group index n with credits above zero. Five such entries
                // give 42 + 10 = 52.
                this.printColMax = 42;
                for (int k = 0; k < this._Doc._MaxKyoka; k++)
                {
                    for (int m = 0; m < this._Doc._MaxKamoku; m++)
                    {
                        for (int n = 0; n < this._Doc._MaxAbc; n++)
                        {
                            if (Convert.ToBoolean(this.flxKamoku[k + 1, m * 2 + 2]) && this._Doc.GetKamokuTanni(k, m, kumi, n) > 0)
                            {
                                this.printColMax += 2;
                            }

                        }
                    }
                }

                // 総合的学習
                if (this.checkBox100.Checked)
                {
                    // Integrated study adds two more columns only when the option box is ticked
                    // and the class has credits for it.
                    if (this._Doc.GetSogoTanni(kumi) > 0)
                    {
                        this.printColMax += 2;
                    }

                    // 言葉
                    if (this.radPrintA.Checked)
                    {
                        // Each of the three language groups that has credits adds two columns, so
                        // up to six columns are added.
                        for (int k = 0; k < 3; k++)
                        {
                            if (this._Doc.GetKotobaTanni(k, kumi) > 0)
                            {
                                this.printColMax += 2;
                            }
                        }
                    }
                }
            }
            else if (this.radPrintB.Checked)
            {
                // 観点別評価一覧
                this.printRowMax = 59;
                // The viewpoint list uses 59 rows and a 16-column base. Each credited subject
                // entry adds one column here, not two.
                this.printColMax = 16;
                for (int k = 0; k < this._Doc._MaxKyoka; k++)
                {
                    for (int m = 0; m < this._Doc._MaxKamoku; m++)
                    {
                        for (int n = 0; n < this._Doc._MaxAbc; n++)
                        {
                            if (Convert.ToBoolean(this.flxKamoku[k + 1, m * 2 + 2]) && this._Doc.GetKamokuTanni(k, m, kumi, n) > 0)
                            {
                                this.printColMax += 1;
                            }
                    }
                }
                }

            }
            else if (this.radPrintC.Checked)
            {
                // 小学校通知表2.0(観点別評価有り)
                this.printColMax = 2;
                for (int k = 0; k < this._Doc._MaxKyoka; k++)
                {
                    for (int m = 0; m < this._Doc._MaxKamoku; m++)
                    {
                        for (int n = 0; n < this._Doc._MaxAbc; n++)
                        {
                            if (Convert.ToBoolean(this.flxKamoku[k + 1, m * 2 + 2]) && this._Doc.GetKamokuTanni(k, m, kumi, n) > 0)
                            {
                                this.printColMax += 2;
                            }
                        }
                    }
                }

                if (this.checkBox100.Checked && this.printKotoba)
                {
                    this.printRowMax = 40;
                }
                else
                {
                    this.printRowMax = 29;
                }

                // 総合的学習
                if (this.checkBox100.Checked && this._Doc.GetSogoTanni(kumi) > 0)
                {
                    this.printColMax += 2;
                }
            }
            else
            {
                // 小学校通知表2.0(観点別評価無し)
                this.printColMax = 8;
                if (this.checkBox100.Checked && this.printKotoba)
                {
                    this.printRowMax = 39;
                }
                else
                {
                    this.printRowMax = 19;
                }

                for (int k = 0; k < this._Doc._MaxKyoka; k++)
                {
                    for (int m = 0; m < this._Doc._MaxKamoku; m++)
                    {
                        for (int n = 0; n < this._Doc._MaxAbc; n++)
                        {
                            if (Convert.ToBoolean(this.flxKamoku[k + 1, m * 2 + 2]) && this._Doc.GetKamokuTanni(k, m, kumi, n) > 0)
                            {
                                this.printColMax += 2;
                            }
                        }
                    }
                }

                // 総合的学習(所見含む)
                if (this.checkBox100.Checked)
                {
                    // The same integrated-study rule as the grade list: two columns when the box
                    // is ticked and credits exist.
                    if (this._Doc.GetSogoTanni(kumi) > 0)
                    {
                        this.printColMax += 2;
                    }

                    // 言葉
                    if (this.radPrintA.Checked)
                    {
                        for (int k = 0; k < 3; k++)
                        {
                            if (this._Doc.GetKotobaTanni(k, kumi) > 0)
                            {
                                this.printColMax += 2;
                            }
                        }
                    }
                }
            }

            // 印刷ページ数の算出 (the preview shows every page, whatever range an earlier print chose)
            if (this.printDoc.PrintController.IsPreview || this.dlgPrint.PrinterSettings.PrintRange == PrintRange.AllPages)
            {
                // This resets the index that OnPreviewOk or OnPrintOk may already have set, so the
                // starting page always follows the current controller and the range chosen in the
                // print dialog.
                this._PrintPageNow = 0;
            }
            else
            {
                // FromPage is one-based and the page index is zero-based, so FromPage 4 starts at
                // index 3.
                this._PrintPageNow = this.dlgPrint.PrinterSettings.FromPage - 1;
            }
        }

        private void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Display units are used for every drawing call on this page. For printers this is a
            // hundredth of an inch.
            e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Display;
            if (this.radPrintA.Checked)
            {
                this.OnPrintHyoka(e);
            }
            else if (this.radPrintB.Checked)
            {
                this.OnPrintKanten(e);
            }
            else if (this.radPrintC.Checked)
            {
                // With language output the report card draws both of its parts onto the same page,
                // so one page still covers one student slot.
                if (this.checkBox100.Checked && this.printKotoba)
                {
                    this.OnPrintKohyo1(e);
                    this.OnPrintKohyo2(e);
                }
                else
                {
                    this.OnPrintKohyo1(e);
                }
            }
            else
            {
                if (this.checkBox100.Checked && this.printKotoba)
                {
                    this.OnPrintKohyoKyu2(e);
                }
                else
                {
                    this.OnPrintKohyoKyu1(e);
                }
            }

            // Each call draws exactly one page and then checks the counter against the exclusive
            // end.
            this._PrintPageNow += 1;

            if (this._PrintPageNow < this._PrintPageLast)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// 「プレビュー」ボタンがクリックされた時の処理
        /// </summary>
        private void OnPreviewOk()
        {
            // Only tab 0, the settings page, can be previewed. Tabs 1 to 4 show a notice that
            // suggests copying to a spreadsheet, and then return.
            switch (this.tabHyoka.SelectedIndex)
            {
                case 1:
                    MessageBox.Show("この評定データのプレビューはできません\r\nExcel等へコピー＆ペーストして使用してください", "評定データ加工について", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                case 2:
                    MessageBox.Show("この観点別評価データのプレビューはできません\r\nExcel等へコピー＆ペーストして使用してください", "観点別評価データ加工について", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                case 3:
                    MessageBox.Show("この欠課データのプレビューはできません\r\nExcel等へコピー＆ペーストして使用してください", "欠課データ加工について", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                case 4:
                    MessageBox.Show("この教務資料のプレビューはできません\r\nExcel等へコピー＆ペーストして使用してください", "教務資料加工について", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
            }

            // プレビューが指示された
            if (this.radPrintA.Checked)
            {
                this.printDoc.DocumentName = "成績一覧";
                // The list layouts always come out as a single page.
                this._PrintPageNow = 0;
                this._PrintPageLast = 1;
            }
            else if (this.radPrintB.Checked)
            {
                this.printDoc.DocumentName = "観点別評価一覧";
                this._PrintPageNow = 0;
                this._PrintPageLast = 1;
            }
            else if (this.radPrintC.Checked)
            {
                this.printDoc.DocumentName = "通知表（観点別評価あり）";
                int kumi = this.cboKumi.SelectedIndex;

                // The language flag is computed before the preview starts, because BeginPrint and
                // PrintPage both branch on it.
                this.printKotoba = false;
                for (int k = 0; k < 3; k++)
                {
                    if (this._Doc.GetKotobaTanni(k, kumi) > 0)
                    {
                        this.printKotoba = true;
                    }
                }

                this._PrintPageNow = 0;
                // The page count is the last occupied student slot plus one. Slots are scanned
                // from 44 downward, so names in slots 0 to 31 stop the loop at k = 13 and give 45
                // - 13 = 32 pages. If every name is empty, the count stays at 45.
                this._PrintPageLast = 45;
                for (int k = 0; k < 45; k++)
                {
                    if (this._Doc.GetStudentName(kumi, (45-1)-k).Length > 0)
                    {
                        this._PrintPageLast = 45 - k;
                        break;
                    }
                }
            }
            else
            {
                this.printDoc.DocumentName = "通知表（観点別評価なし）";
                this.printDoc.DocumentName = "通知表";
                int kumi = this.cboKumi.SelectedIndex;

                this.printKotoba = false;
                for (int k = 0; k < 3; k++)
                {
                    if (this._Doc.GetKotobaTanni(k, kumi) > 0)
                    {
                        this.printKotoba = true;
                    }
                }

                // This layout uses a fixed page count, with no scan of student names: 45 pages
                // when integrated study and language output apply, otherwise 23.
                this._PrintPageNow = 0;
                if (this.checkBox100.Checked && this.printKotoba)
                {
                    this._PrintPageLast = 45;
                }
                else
                {
                    this._PrintPageLast = 23;
                }
            }

            // 印刷開始
            try
            {
                // The preview dialog drives the BeginPrint and PrintPage handlers. Any exception
                // from that run is shown in an error box, and the form stays open.
                this.dlgPreview.ShowDialog(this);
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 「印刷」ボタンがクリックされた時の処理
        /// </summary>
        private void OnPrintOk()
        {
            // The same tab guard as in preview: printing is only offered from the settings tab.
            switch (this.tabHyoka.SelectedIndex)
            {
                case 1:
                    MessageBox.Show("この評定データの印刷はできません\r\nExcel等へコピー＆ペーストして使用してください", "評定データ加工について", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                case 2:
                    MessageBox.Show("この観点別評価データの印刷はできません\r\nExcel等へコピー＆ペーストして使用してください", "観点別評価データ加工について", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                case 3:
                    MessageBox.Show("この欠課データの印刷はできません\r\nExcel等へコピー＆ペーストして使用してください", "欠課データ加工について", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                case 4:
                    MessageBox.Show("この教務資料の印刷はできません\r\nExcel等へコピー＆ペーストして使用してください", "教務資料加工について", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
            }

            // 印刷が指示された
            if (this.radPrintA.Checked)
            {
                this.printDoc.DocumentName = "成績一覧";
                // The list layouts are one page, so the dialog does not offer a page range for
                // them.
                this.dlgPrint.AllowSomePages = false;
            }
            else if (this.radPrintB.Checked)
            {
                this.printDoc.DocumentName = "観点別評価一覧";
                this.dlgPrint.AllowSomePages = false;
            }
            else if (this.radPrintC.Checked)
            {
                this.printDoc.DocumentName = "通知表（観点別評価あり）";
                int kumi = this.cboKumi.SelectedIndex;

                this.printKotoba = false;
                for (int k = 0; k < 3; k++)
                {
                    if (this._Doc.GetKotobaTanni(k, kumi) > 0)
                    {
                        this.printKotoba = true;
                    }
                }

                // The page range runs from 1 up to the last occupied student slot. It uses the
                // same downward scan from slot 44 as the preview, so the dialog cannot offer pages
                // past the last student.
                this.dlgPrint.AllowSomePages = true;
                this.dlgPrint.PrinterSettings.FromPage = 1;
                this.dlgPrint.PrinterSettings.MinimumPage = 1;
                this.dlgPrint.PrinterSettings.ToPage = 45;
                this.dlgPrint.PrinterSettings.MaximumPage = 45;
                for (int k = 0; k < 45; k++)
                {
                    if (this._Doc.GetStudentName(this.cboKumi.SelectedIndex, (45 - 1) - k).Length > 0)
                    {
                        this.dlgPrint.PrinterSettings.ToPage = 45 - k;
                        this.dlgPrint.PrinterSettings.MaximumPage = 45 - k;
                        break;
                    }
                }
            }
            else
            {
                this.printDoc.DocumentName = "通知表（観点別評価なし）";
                int kumi = this.cboKumi.SelectedIndex;

                this.printKotoba = false;
                for (int k = 0; k < 3; k++)
                {
                    if (this._Doc.GetKotobaTanni(k, kumi) > 0)
                    {
                        this.printKotoba = true;
                    }
                }

                // Here the range is fixed at 45 or 23 pages, matching the preview page count for
                // this layout.
                this.dlgPrint.AllowSomePages = true;
                this.dlgPrint.PrinterSettings.FromPage = 1;
                this.dlgPrint.PrinterSettings.MinimumPage = 1;
                if (this.checkBox100.Checked && this.printKotoba)
                {
                    this.dlgPrint.PrinterSettings.ToPage = 45;
                    this.dlgPrint.PrinterSettings.MaximumPage = 45;
                }
                else
                {
                    this.dlgPrint.PrinterSettings.ToPage = 23;
                    this.dlgPrint.PrinterSettings.MaximumPage = 23;
                }

            }

            // 印刷設定
            if (this.dlgPrint.ShowDialog() == DialogResult.OK)
            {
                // 印刷準備(再計算する)

                if (this.radPrintA.Checked)
                {
                    // After the dialog closes with OK, the counters are set from the chosen range.
                    // The list layouts are always one page.
                    this._PrintPageNow = 0;
                    this._PrintPageLast = 1;
                }
                else if (this.radPrintB.Checked)
                {
                    this._PrintPageNow = 0;
                    this._PrintPageLast = 1;
                }
                else if (this.radPrintC.Checked)
                {
                    if (this.dlgPrint.PrinterSettings.PrintRange == PrintRange.AllPages)
                    {
                        this._PrintPageNow = 0;
                        // With all pages selected, the last page is the MaximumPage computed above
                        // from the student names.
                        this._PrintPageLast = this.dlgPrint.PrinterSettings.MaximumPage;
                    }
                    else
                    {
                        this._PrintPageNow = this.dlgPrint.PrinterSettings.FromPage - 1;
                        // With a page range, ToPage is used as the exclusive end, so the last
                        // chosen page is still printed.
                        this._PrintPageLast = this.dlgPrint.PrinterSettings.ToPage;
                    }
                }
                else
                {
                    if (this.dlgPrint.PrinterSettings.PrintRange == PrintRange.AllPages)
                    {
                        this._PrintPageNow = 0;
                        if (this.checkBox100.Checked && this.printKotoba)
                        {
                            this._PrintPageLast = 45;
                        }
                        else
                        {
                            this._PrintPageLast = 23;
                        }
                    }
                    else
                    {
                        this._PrintPageNow = this.dlgPrint.PrinterSettings.FromPage - 1;
                        this._PrintPageLast = this.dlgPrint.PrinterSettings.ToPage;
                    }
                }

                // プリント設定
                this.printDoc.PrinterSettings.PrinterName = this.dlgPrint.PrinterSettings.PrinterName;

                // 印刷開始
                try
                {
                    // A fresh ClsPrintController is set on printDoc just before Print. BeginPrint
                    // then reads its IsPreview value when it picks the starting page.
                    this.printDoc.PrintController = new ClsPrintController();
                    this.printDoc.Print();
                }
                catch (Exception ex)
                {
                    // Print failures are reported in a message box, and no pages are retried.
                    _ = MessageBox.Show(ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// タブページの変更
        /// </summary>
        private void TabHyoka_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The subject flags are refreshed on every tab change, so each grid shows the current
            // state of the checkboxes.
            for (int k = 0; k < this._Doc._MaxKyoka; k++)
            {
                for (int m = 0; m < this._Doc._MaxKamoku; m++)
                {
                    this._ChkKamoku[k, m] = Convert.ToBoolean(this.flxKamoku[k + 1, m*2 + 2]);
                }
            }

            // Each data tab is rebuilt whenever it is selected. Tab 0 needs no drawing and falls
            // through.
            switch (this.tabHyoka.SelectedIndex)
            {
                case 1:
                    this.OnDrawHyoka();
                    return;
                case 2:
                    this.OnDrawKanten();
                    return;
                case 3:
                    this.OnDrawKekka();
                    return;
                case 4:
                    this.OnDrawKyomu();
                    return;
            }
        }

        /// <summary>
        /// 学期の変更
        /// </summary>
        private void CboGakki_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the term returns to the settings tab. Since every data tab is rebuilt when
            // selected, the next tab chosen uses the new term.
            this.tabHyoka.SelectedIndex = 0;
        }

        /// <summary>
        /// 「コピー」ボタンがクリックされた時の処理
        /// </summary>
        private void CntMenuCopy_Click(object sender, EventArgs e)
        {
            // The copy takes the selected range of the current tab's grid and adds a trailing line
            // break, which is useful when pasting into a spreadsheet.
            switch (this.tabHyoka.SelectedIndex)
            {
                case 1:
                    Clipboard.SetDataObject(this.grdHyoka.Clip + "\r\n");
                    return;
                case 2:
                    Clipboard.SetDataObject(this.grdKanten.Clip + "\r\n");
                    return;
                case 3:
                    Clipboard.SetDataObject(this.grdKekka.Clip + "\r\n");
                    return;
                case 4:
                    // The last tab holds two grids. The failing-marks grid is copied only while it
                    // has focus, and any other case copies the absence grid.
                    if (grdAkaten.Focused)
                    {
                        Clipboard.SetDataObject(this.grdAkaten.Clip + "\r\n");
                    }
                    else
                    {
                        Clipboard.SetDataObject(this.grdTakekka.Clip + "\r\n");
                    }
                    return;
            }
        }
    }
}
