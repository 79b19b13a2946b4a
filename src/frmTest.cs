/*
 * Prints and previews test-result reports for one ClsDocument. OnTestPrint and OnTestPreview
 * choose a report from the tab and cboPrint, set page orientation, and set the page window held in
 * _PrintPageNow and _PrintPageLast. They then call OnHijyu and the clsTest calculations: OnKeisan,
 * then OnJyunni and the OnKeisanKeito pair where a report needs them. Only after that do they
 * start printDoc.Print or show dlgPreview. printDoc_BeginPrint sets _PrintColMax from the checked
 * cells of flxHijyu, and printDoc_PrintPage sends each page to a drawing method chosen by the same
 * cboPrint, cboGraph and cboKibo indexes, then advances the page counter. For the roster report
 * the entry methods also fill _List with packed long keys before printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

namespace ObraVio
{
	// 
	//  フォーム frmTest
	//  
	public partial class frmTest : Form
	{
		// メンバ変数
		private int[,] _PrintData = new int[405, 30];    // 印刷用データ変数
		private double[] _Sokan = new double[ 2 ];
		private ClsDocument _Doc;
		/// <summary>
		/// Holds roster keys packed as value * 1,000,000 + middle field * 1,000 + seat code, where
		/// the seat code starts at 1. Entries whose low three digits are zero are group headers.
		/// Each field must stay below 1000 or it spills into the next. Example: value 12, choice 1,
		/// seat code 5 gives 12,001,005.
		/// </summary>
		private List<long> _List = new List<long>();
		private clsTest _TestDoc;
		/// <summary>
		/// Set only in printDoc_BeginPrint, from the current cboPrint choice and the checked
		/// subjects, so it reflects the form state at the moment printing starts.
		/// </summary>
		private int _PrintColMax;
		/// <summary>
		/// Zero-based index of the page about to be drawn. The entry methods set it to FromPage -
		/// 1, and printDoc_PrintPage increments it after each page.
		/// </summary>
		private int _PrintPageNow;
		/// <summary>
		/// One-based number of the last page to produce. Printing stops once _PrintPageNow reaches
		/// it, so Now 1 with Last 3 yields pages 2 and 3.
		/// </summary>
		private int _PrintPageLast;
		/// <summary>
		/// Per-row flags, 171 rows by up to 3 columns. They are passed as array references to
		/// clsTest.OnKeisan and OnJyunni, so those methods see the contents as they stand after the
		/// OnHijyu call that precedes every OnKeisan call in this form.
		/// </summary>
		private bool[ , ] tmpChk = new bool[171, 3];
		/// <summary>
		/// Companion to tmpChk with two int slots per cell, passed to OnKeisan together with it.
		/// </summary>
		private int[,,] tmpHijyu = new int[171, 3, 2];
		private CheckBox[] chkKumi;
		private bool _DrawFlag;
		private IContainer components;
		private PrintPreviewDialog dlgPreview;
		private PrintDocument printDoc;
		private ContextMenuStrip cntMenu;
		private ToolStripMenuItem cntMenuCopy;
		private PrintDialog dlgPrint;
		private ToolTip toolTipTest;
		private TabControl tabTest;
		private TabPage tabTestPage1;
		private GroupBox grpPrintGakushu;
		private RadioButton radPrintGakushu0;
		private RadioButton radPrintGakushu1;
		private GroupBox grpPrintKyoto;
		private RadioButton radPrintKyoto1;
		private RadioButton radPrintKyoto2;
		private GroupBox grpSelect;
		private ComboBox cboTest;
		private ComboBox cboKumi;
		private GroupBox grpJyunni;
		private GroupBox grpPrint;
		private C1.Win.C1FlexGrid.C1FlexGrid flxHijyu;
		private TabPage tabTestPage2;
		private C1.Win.C1FlexGrid.C1FlexGrid flxTest;
		private TabPage tabTestPage3;
		private C1.Win.C1FlexGrid.C1FlexGrid flxHensa;
		private TabPage tabTestPage4;
		private Label lblSort;
		private GroupBox grpView;
		private CheckBox chkBtnView2;
		private CheckBox chkBtnView1;
		private Label lblTest;
		private GroupBox grpKumi;
		private CheckBox chkKumi9;
		private CheckBox chkKumi8;
		private CheckBox chkKumi7;
		private CheckBox chkKumi6;
		private CheckBox chkKumi5;
		private CheckBox chkKumi4;
		private CheckBox chkKumi3;
		private CheckBox chkKumi2;
		private CheckBox chkKumi1;
		private Button btnSort;
		private GroupBox grpNinHensa;
		private Label lblNinHensa2;
		private Label lblNinHensa;
		private NumericUpDown nudNinHensa;
		private GroupBox grpNinSoten;
		private Label lblNinSoten2;
		private Label lblNinSoten;
		private NumericUpDown nudNinSoten;
		private GroupBox grpHensa;
		private Label lblHensa;
		private NumericUpDown nudHensa;
		private GroupBox grpSoten;
		private Label lblSoten;
		private NumericUpDown nudSoten;
		private GroupBox grpSort;
		private RadioButton radSort4;
		private RadioButton radSort3;
		private RadioButton radSort2;
		private RadioButton radSort1;
		private ComboBox cboKamoku;
		private C1.Win.C1FlexGrid.C1FlexGrid flxSort;
		private Button btnOk;
		private ComboBox cboPrint;
		private ComboBox cboKoza;
		private GroupBox grpGraph;
		private ComboBox cboGraph;
		private GroupBox grpKibo;
		private ComboBox cboKibo;
		private Label label1;
		private ToolStrip tsbMenu;
		private ToolStripButton tsbMenuPrint;
		private ToolStripButton tsbMenuPreview;
		private ToolStripButton tsbMenuHelp;
		private ToolStripMenuItem cntMenuPaste;
		private ToolStripSeparator cntMenuBar;
		private ToolStripMenuItem cntMenuPreview;
		private ToolStripMenuItem cntMenuPrint;

		// 
		//  コンストラクタ frmTest(ClsDocument pDoc)- 
		//  
		public frmTest( ClsDocument pDoc )
		{
			// Must run before anything below, since the following lines use flxHijyu, printDoc and
			// the form's designed size.
			InitializeComponent();

			_Doc = pDoc;

			// Every calculation and lookup call in this form goes through this clsTest, built from
			// the same ClsDocument the form keeps in _Doc.
			this._TestDoc = new clsTest( this._Doc );  // クラス宣言
			ClsPrintController.TurnPreviewPaper( this.printDoc );

			// 配列初期化
			int a;
            // The loop covers all 171 rows (19 kyoka × 9) of tmpChk and tmpHijyu. The second index
            // assumes _Doc._MaxAbc is at most 3.
            for ( a = 0; a < 171; a++ )
            {
                for ( int i = 0; i < _Doc._MaxAbc; i++ )
                {
                    this.tmpChk[a, i] = false;

                    for ( int j = 0; j < 2; j++ )
                    {
                        this.tmpHijyu[a, i, j] = 0;
                    }
                }
            }

			// フレックスグリッド
			this.flxHijyu.DrawMode = DrawModeEnum.OwnerDraw;
			// Registers two named cell styles, white and light gray. With OwnerDraw set above,
			// drawing code can apply them by name, so the names must match exactly wherever they
			// are looked up.
			this.flxHijyu.Styles.Add( "CustomSanka" );
			this.flxHijyu.Styles[ "CustomSanka" ].BackColor = Color.White;
			this.flxHijyu.Styles.Add( "CustomHoka" );
			this.flxHijyu.Styles[ "CustomHoka" ].BackColor = Color.LightGray;

            // 画面が表示エリアよりも大きい時は、最大化する
            if ( this.Height > Screen.GetBounds( this ).Height || this.Width > Screen.GetBounds( this ).Width )
            {
                this.WindowState = FormWindowState.Maximized;
            }

        }

		// 
		//  PrintDocument BeginPrint 印刷開始- 初期設定   
		//  
		private void printDoc_BeginPrint(object sender, PrintEventArgs e)
		{
			// 改ページの基本となる変数の設定
			this._PrintColMax = 0;

			// Counts checked subject columns that have students; used only by the simple personal
			// sheet.
			uint retsu;

			// The default arm also catches SelectedIndex -1 when nothing is chosen, so that case
			// falls back to the simple personal sheet, just as printDoc_PrintPage and OnTestPrint
			// do.
			switch ( this.cboPrint.SelectedIndex )
			{
				default:		// 個人票情報(簡易)

					retsu = 0;
					// Walks every kyoka g, kamoku i and abc h. The flxHijyu cell at row
					// g*_MaxKamoku+i+1 (row 0 is the header) and column h*3+2 (three columns per
					// abc) must hold a bool, or the cast throws. With _MaxKamoku 9, g=1, i=2, h=1
					// reads row 12, column 5.
					for (int g = 0; g < this._Doc._MaxKyoka; g++)
					{
						for ( int i = 0; i < this._Doc._MaxKamoku; i++)
						{
							for (int h = 0; h < this._Doc._MaxAbc; h++)
							{
								if ( (bool)this.flxHijyu[ g * this._Doc._MaxKamoku + i + 1, h * 3 + 2 ] == true )
								{
									// A checked cell counts only when GetKumiGNin for that subject
									// and the chosen cboKumi index returns more than zero, so
									// checked but empty subjects add no column.
									if ( this._TestDoc.GetKumiGNin( g, i, h, this.cboKumi.SelectedIndex ) > 0 )
									{
										retsu++;
									}
								}
							}
						}
					}

					// Two subjects share a column, so the width is half the count rounded up, plus
					// one. Example: 13 subjects give 7 + 1 = 8; 7 subjects give 4 + 1 = 5, which
					// the check below lifts to 6.
					this._PrintColMax = Convert.ToInt32( Math.Ceiling( retsu / 2.0 ) ) + 1;

					if ( this._PrintColMax < 6 )
					{
						// タイトル行と空行の2行使用する為
						this._PrintColMax = 6;
					}

					break;

				case 1:         // 個人票情報(総合診断)

					// Base of 7 columns plus one per checked subject with students, using the same
					// cell and GetKumiGNin test as the default case.
					this._PrintColMax = 7;

					for (int g = 0; g < this._Doc._MaxKyoka; g++)
					{
						for (int i = 0; i < this._Doc._MaxKamoku; i++)
						{
							for ( int h = 0; h < this._Doc._MaxAbc; h++)
							{
								if ( (bool)this.flxHijyu[ g * this._Doc._MaxKamoku + i + 1, h * 3 + 2 ] == true )
								{
									if ( this._TestDoc.GetKumiGNin( g, i, h, this.cboKumi.SelectedIndex ) > 0 )
									{
										this._PrintColMax = this._PrintColMax + 1;
									}
								}
							}
						}
					}

					break;

				case 2:         // 個人様式(素点)

					// Same per-subject count as above, on a base of 8.
					this._PrintColMax = 8;

					for ( int g = 0; g < this._Doc._MaxKyoka; g++)
					{
						for ( int i = 0; i < this._Doc._MaxKamoku; i++ )
						{
							for ( int h = 0; h < this._Doc._MaxAbc; h++)
							{
								if ( (bool)this.flxHijyu[ g * this._Doc._MaxKamoku + i + 1, h * 3 + 2 ] == true )
								{
									if ( this._TestDoc.GetKumiGNin( g, i, h, this.cboKumi.SelectedIndex ) > 0 )
									{
										this._PrintColMax = this._PrintColMax + 1;
									}
								}
							}
						}
					}

					break;

				case 3:         // 個人様式(偏差値)

					// Same base and count as the raw-score case.
					this._PrintColMax = 8;

					for ( int g = 0; g < this._Doc._MaxKyoka; g++)
					{
						for ( int i = 0; i < this._Doc._MaxKamoku; i++)
						{
							for ( int h = 0; h < this._Doc._MaxAbc; h++)
							{
								if ( (bool)this.flxHijyu[ g * this._Doc._MaxKamoku + i + 1, h * 3 + 2 ] == true )
								{
									if ( this._TestDoc.GetKumiGNin( g, i, h, this.cboKumi.SelectedIndex ) > 0 )
									{
										this._PrintColMax = this._PrintColMax + 1;
									}
								}
							}
						}
					}
					break;

				case 4:         // クラスシート(志望系統別記入表)

					// The two remaining reports use fixed widths and ignore the subject grid.
					this._PrintColMax = 55;

					break;

				case 5:         // 進路志望系統名簿

					this._PrintColMax = 30;
					break;
			}
		}

		// 
		//  PrintDocument PrintPage 印刷の実行- 
		//  
		private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
		{
			// GraphicsUnit.Display measures in hundredths of an inch on printers, so every drawing
			// method called below lays out in that unit.
			e.Graphics.PageUnit = GraphicsUnit.Display;
			// These indexes must match those used in OnTestPrint and OnTestPreview, because those
			// methods set the page count and ran the calculations for the same choice.
			switch ( this.cboPrint.SelectedIndex )
			{
				default:		// 個人票情報(簡易)

					this.OnTestPrintKohyoKani( e );
					break;

				case 1:		// 個人票情報(総合診断)

					// cboGraph index 0 selects the frequency-distribution output and any other
					// index the profile graph. cboKibo index 1 selects the variant with career
					// fields.
					if ( this.cboGraph.SelectedIndex == 0 )
					{
						if ( this.cboKibo.SelectedIndex != 1 )
						{
							// 度数分布グラフ
							this.OnTestPrintKohyoDake( e );
						}
						else
						{
							// 度数分布グラフ(志望系統あり)
							this.OnTestPrintKohyoDakeKeito( e );
						}
					}
					else
					{
						if ( this.cboKibo.SelectedIndex != 1 )
						{
							// プロフィールグラフ
							this.OnTestPrintKohyoGraph( e );
						}
						else
						{
							// プロフィールグラフ(志望系統あり)
							this.OnTestPrintKohyoGraphKeito( e );
						}
					}

					break;

				case 2:		// 個人様式(素点)

					this.OnTestPrintSoten( e );
					break;

				case 3:		// 個人様式(偏差値)

					this.OnTestPrintHensa( e );

					break;

				case 4:     // クラスシート(志望系統別記入表)

					this.OnTestPrintClassKeito( e );
					break;

				case 5:     // 進路志望系統名簿

					this.OnTestPrintKeito( e );
					break;
			}

			// 今印刷しているページ番号を1増やす
			this._PrintPageNow++;

			// The counter is incremented after drawing, so drawing code that reads _PrintPageNow
			// sees the zero-based index of the page in progress. Example: with Now 1 and Last 3,
			// after the first page Now is 2 and HasMorePages is true; after the second it is 3 and
			// printing stops.
			if ( this._PrintPageNow < this._PrintPageLast )
			{
				// このページが終わっても、まだ印刷するページがあるとき
				e.HasMorePages = true;
			}
			else
			{
				// このページが終われば、印刷するページがないとき
				e.HasMorePages = false;
			}
		}

		// 
		//  メニュー印刷_ClickEvent メニュー印刷- 
		//  
		private void OnTestPrint()
		{
			// Tabs 1 and 2 only show a notice. Tab 3 prints flxSort directly, with lblTest.Text as
			// header. Every other tab index uses printDoc with the report chosen in cboPrint.
			switch ( this.tabTest.SelectedIndex )
			{
				case 1:
					MessageBox.Show(
						"この素点データの印刷はできません" +
						"\r\n" +
						"Excel等へコピー＆ペーストして使用してください",
						"素点データ加工について",
						MessageBoxButtons.OK,
						MessageBoxIcon.Information
					);
					break;
				
				case 2:
					MessageBox.Show(
						"この偏差値データの印刷はできません" +
						"\r\n" +
						"Excel等へコピー＆ペーストして使用してください",
						"偏差値データ加工について",
						MessageBoxButtons.OK,
						MessageBoxIcon.Information
					);
					break;

				case 3:
					// PrintGrid shows its own print dialog and fits the grid to the page width;
					// none of the printDoc page state is touched.
					this.flxSort.PrintGrid( "上位者一覧", PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPrintDialog, lblTest.Text, "Page {0} of {1}" );
					break;

				default:
					switch ( this.cboPrint.SelectedIndex )
					{
						default:		// 個人票情報(簡易)

							this.printDoc.DefaultPageSettings.Landscape = false;
							this.printDoc.DocumentName = cboPrint.Text;

							// The simple sheet always has five pages, so the dialog offers 1 to 5
							// and allows a sub-range.
							this.dlgPrint.PrinterSettings.MinimumPage = 1;        // 印刷ページ数範囲の最小値
							this.dlgPrint.PrinterSettings.MaximumPage = 5;        // 印刷ページ数範囲の最大値
							this.dlgPrint.PrinterSettings.FromPage = 1;           // 印刷ページ数にはじめの値
							this.dlgPrint.PrinterSettings.ToPage = 5;             // 印刷ページ数に終わりの値
							this.dlgPrint.AllowSomePages = true;                  // ページ指定印刷を許可する

							// 印刷ダイアログを表示する
							if ( this.dlgPrint.ShowDialog() == DialogResult.OK )
							{
								// printDoc takes the printer chosen in the dialog. If the dialog
								// is cancelled, nothing is calculated or printed.
								this.printDoc.PrinterSettings.PrinterName = this.dlgPrint.PrinterSettings.PrinterName;  // プリンタ指定
								// A chosen range From 2 To 3 becomes Now 1 and Last 3, so
								// printDoc_PrintPage produces exactly pages 2 and 3.
								if ( this.dlgPrint.PrinterSettings.PrintRange == PrintRange.AllPages )
								{
									this._PrintPageNow = 0;   // 印刷するページの最初は "1 ページ目" - 開始ページ
									this._PrintPageLast = 5;  // 印刷するページの最後は "5 ページ目" - 終了ページ
								}
								else
								{
									this._PrintPageNow = this.dlgPrint.PrinterSettings.FromPage - 1;  // 印刷するページの最初は "1 ページ目" - 開始ページ
									this._PrintPageLast = this.dlgPrint.PrinterSettings.ToPage;       // 印刷するページの最後は "5 ページ目" - 終了ページ
								}
								// The calculations run before Print so their results exist when
								// the page events run. OnHijyu goes first so OnKeisan receives
								// tmpChk and tmpHijyu as OnHijyu leaves them.
								this.OnHijyu();
								this._TestDoc.OnKeisan( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu );
								try
								{
									// A new ClsPrintController is assigned for each job.
									// Exceptions thrown while printing are shown in a stop box,
									// but failures in the calculations above are not caught here.
									this.printDoc.PrintController = new ClsPrintController();
									this.printDoc.Print();
								}
								catch ( Exception ex )
								{
									MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Stop );
								}
							}

							break;

						case 1:		// 個人票情報(総合診断)

							this.printDoc.DefaultPageSettings.Landscape = false;
							this.printDoc.DocumentName = cboPrint.Text;

							this.dlgPrint.PrinterSettings.MinimumPage = 1;        // 印刷ページ数範囲の最小値
							// The page maximum depends on both combos: 9 for frequency graphs, 15
							// with career fields, 15 for profile graphs and 23 with career fields.
							// These four numbers are repeated in the AllPages branch below and in
							// OnTestPreview, and all copies must stay in step.
							if ( this.cboGraph.SelectedIndex == 0 )
							{
								if ( this.cboKibo.SelectedIndex != 1 )
								{
									this.dlgPrint.PrinterSettings.MaximumPage = 9;   // 印刷ページ数範囲の最大値
									this.dlgPrint.PrinterSettings.FromPage = 1;      // 印刷ページ数にはじめの値
									this.dlgPrint.PrinterSettings.ToPage = 9;        // 印刷ページ数に終わりの値
									this.dlgPrint.AllowSomePages = true;             // ページ指定印刷を許可する
								}
								else
								{
									this.dlgPrint.PrinterSettings.MaximumPage = 15;  // 印刷ページ数範囲の最大値
									this.dlgPrint.PrinterSettings.FromPage = 1;      // 印刷ページ数にはじめの値
									this.dlgPrint.PrinterSettings.ToPage = 15;       // 印刷ページ数に終わりの値
									this.dlgPrint.AllowSomePages = true;             // ページ指定印刷を許可する
								}
							}
							else
							{
								if ( this.cboKibo.SelectedIndex != 1 )
								{
									this.dlgPrint.PrinterSettings.MaximumPage = 15;  // 印刷ページ数範囲の最大値
									this.dlgPrint.PrinterSettings.FromPage = 1;      // 印刷ページ数にはじめの値
									this.dlgPrint.PrinterSettings.ToPage = 15;       // 印刷ページ数に終わりの値
									this.dlgPrint.AllowSomePages = true;             // ページ指定印刷を許可する
								}
								else
								{
									this.dlgPrint.PrinterSettings.MaximumPage = 23;  // 印刷ページ数範囲の最大値
									this.dlgPrint.PrinterSettings.FromPage = 1;      // 印刷ページ数にはじめの値
									this.dlgPrint.PrinterSettings.ToPage = 23;       // 印刷ページ数に終わりの値
									this.dlgPrint.AllowSomePages = true;             // ページ指定印刷を許可する
								}
							}

							// 印刷ダイアログを表示する
							if ( this.dlgPrint.ShowDialog() == DialogResult.OK )
							{
								this.printDoc.PrinterSettings.PrinterName = this.dlgPrint.PrinterSettings.PrinterName;  // プリンタ指定
								if ( this.dlgPrint.PrinterSettings.PrintRange == PrintRange.AllPages )
								{
									this._PrintPageNow = 0;  // 印刷するページの最初は "1 ページ目" - 開始ページ
									if ( this.cboGraph.SelectedIndex == 0 )
									{
										if ( this.cboKibo.SelectedIndex != 1 )
										{
											this._PrintPageLast = 9;   // 印刷するページの最後は "9 ページ目" - 終了ページ
										}
										else
										{
											this._PrintPageLast = 15;  // 印刷するページの最後は "15 ページ目" - 終了ページ
										}
									}
									else
									{
										if ( this.cboKibo.SelectedIndex != 1 )
										{
											this._PrintPageLast = 15;  // 印刷するページの最後は "15 ページ目" - 終了ページ
										}
										else
										{
											this._PrintPageLast = 23;  // 印刷するページの最後は "23 ページ目" - 終了ページ
										}
									}
								}
								else
								{
									this._PrintPageNow = this.dlgPrint.PrinterSettings.FromPage - 1;  // 印刷するページの最初は "1 ページ目" - 開始ページ
									this._PrintPageLast = this.dlgPrint.PrinterSettings.ToPage;       // 印刷するページの最後は "9 ページ目" - 終了ページ
								}
								// OnJyunni runs after OnKeisan. The career-field calculations run
								// only for cboKibo index 1, the same condition under which
								// printDoc_PrintPage picks the Keito drawing methods.
								this.OnHijyu();
								this._TestDoc.OnKeisan( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu );
								this._TestDoc.OnJyunni( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk );
								if ( this.cboKibo.SelectedIndex == 1 )
								{
									this._TestDoc.OnKeisanKeitoNin();
									this._TestDoc.OnKeisanKeitoBan();
								}
								try
								{
									this.printDoc.PrintController = new ClsPrintController();
									this.printDoc.Print();
								}
								catch ( Exception ex )
								{
									MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Stop );
								}
							}

							break;

						case 2:		// 個人様式(素点)

							// Both personal-format reports are a single landscape page, so the
							// dialog offers no range and the window is fixed at page 1.
							this.printDoc.DefaultPageSettings.Landscape = true;
							this.printDoc.DocumentName = cboPrint.Text;

							this.dlgPrint.AllowSomePages = false;			// 全ページ印刷のみ許可する

							// 印刷ダイアログを表示する
							if ( this.dlgPrint.ShowDialog() == DialogResult.OK )
							{
								this.printDoc.PrinterSettings.PrinterName = this.dlgPrint.PrinterSettings.PrinterName;  // プリンタ指定
								this._PrintPageNow = 0;    // 印刷するページの最初は "1 ページ目" - 開始ページ
								this._PrintPageLast = 1;   // 印刷するページの最後は "1 ページ目" - 終了ページ
								this.OnHijyu();
								this._TestDoc.OnKeisan( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu );
								this._TestDoc.OnJyunni( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk );
								try
								{
									this.printDoc.PrintController = new ClsPrintController();
									this.printDoc.Print();
								}
								catch ( Exception ex )
								{
									MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Stop );
								}
							} 

							break;

						case 3:		// 個人様式(偏差値)

							this.printDoc.DefaultPageSettings.Landscape = true;
							this.printDoc.DocumentName = cboPrint.Text;

							this.dlgPrint.AllowSomePages = false;			// 全ページ印刷のみ許可する

							// 印刷ダイアログを表示する
							if ( this.dlgPrint.ShowDialog() == DialogResult.OK )
							{
								this.printDoc.PrinterSettings.PrinterName = this.dlgPrint.PrinterSettings.PrinterName;  // プリンタ指定
								this._PrintPageNow = 0;    // 印刷するページの最初は "1 ページ目" - 開始ページ
								this._PrintPageLast = 1;   // 印刷するページの最後は "1 ページ目" - 終了ページ
								this.OnHijyu();
								this._TestDoc.OnKeisan( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu );
								this._TestDoc.OnJyunni( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk );
								try
								{
									this.printDoc.PrintController = new ClsPrintController();
									this.printDoc.Print();
								}
								catch ( Exception ex )
								{
									MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Stop );
								}
							} 

							break;

						case 4:     // クラスシート(志望系統別記入表)

							// The class sheet is one landscape page and, unlike the other reports,
							// always needs all four calculation steps, including both career-field
							// calculations.
							this.printDoc.DefaultPageSettings.Landscape = true;
							this.printDoc.DocumentName = cboPrint.Text;

							this.dlgPrint.PrinterSettings.MinimumPage = 1;        // 印刷ページ数範囲の最小値
							this.dlgPrint.PrinterSettings.MaximumPage = 1;        // 印刷ページ数範囲の最大値
							this.dlgPrint.PrinterSettings.FromPage = 1;           // 印刷ページ数にはじめの値
							this.dlgPrint.PrinterSettings.ToPage = 1;             // 印刷ページ数に終わりの値
							this.dlgPrint.AllowSomePages = false;						// 全ページ印刷のみ許可する

							// 印刷ダイアログを表示する
							if ( this.dlgPrint.ShowDialog() == DialogResult.OK )
							{
								this.printDoc.PrinterSettings.PrinterName = this.dlgPrint.PrinterSettings.PrinterName;  // プリンタ指定
								if ( this.dlgPrint.PrinterSettings.PrintRange == PrintRange.AllPages )
								{
									this._PrintPageNow = 0;   // 印刷するページの最初は "1 ページ目" - 開始ページ
									this._PrintPageLast = 1;  // 印刷するページの最後は "1 ページ目" - 終了ページ
								}
								else
								{
									this._PrintPageNow = this.dlgPrint.PrinterSettings.FromPage - 1;  // 印刷するページの最初は "1 ページ目" - 開始ページ
									this._PrintPageLast = this.dlgPrint.PrinterSettings.ToPage;       // 印刷するページの最後は "1 ページ目" - 終了ページ
								}
								this.OnHijyu();
								this._TestDoc.OnKeisan( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu );
								this._TestDoc.OnJyunni( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk );
								this._TestDoc.OnKeisanKeitoNin();
								this._TestDoc.OnKeisanKeitoBan();
								try
								{
									this.printDoc.PrintController = new ClsPrintController();
									this.printDoc.Print();
								}
								catch ( Exception ex )
								{
									MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Stop );
								}
							} 
							break;

						case 5:     //進路志望系統名簿

							this.printDoc.DefaultPageSettings.Landscape = true;
							this.printDoc.DocumentName = cboPrint.Text;

							this.dlgPrint.PrinterSettings.MinimumPage = 1;        // 印刷ページ数範囲の最小値

							// _List is rebuilt from scratch on every print, so keys and headers
							// from an earlier run never carry over.
							this._List.Clear();

							// Scans every kumi, 45 seats per kumi and 3 choices; a choice counts
							// only when GetShinroShiboStudent returns a positive value. The seat
							// code a*45+b+1 starts at 1, so kumi 2 seat 0 gets 91, and a seat code
							// of 0 can mark a header.
							for ( int a = 0; a < this._Doc._MaxKumi; a++ )
							{
								for ( int b = 0; b < 45; b++ )
								{
									for ( int i = 0; i < 3; i++ )
									{
										if ( this._Doc.GetShinroShiboStudent( a, b, i ) > 0 )
										{
											// The value is cast to long before multiplying, so
											// value * 1,000,000 cannot overflow int. The middle
											// field holds the choice index i at this point.
											this._List.Add( ( ( ( (long)this._Doc.GetShinroShiboStudent( a, b, i ) ) * 1000 ) + i ) * 1000 + ( a * 45 + b + 1 ) );
										}
									}
								}
							}

							if ( this._List.Count > 0 )
							{
								// Sorting groups students by value. c is taken before headers are
								// appended, so the loop compares only student keys and adds one
								// header per distinct value. Example: sorted 12,001,005,
								// 12,002,091 and 15,000,003 add headers 12,000,000 and 15,000,000.
								this._List.Sort();

								int c = this._List.Count;
								long keito;
								// The first header is added outright because the loop below starts
								// at index 1 and only detects a change between neighbours.
								keito = this._List[ 0 ] / 1000000;
								this._List.Add( keito * 1000000 );

								for ( int i = 1; i < c; i++ )
								{
									if ( ( this._List[ i - 1 ] / 1000000 ) != ( this._List[ i ] / 1000000 ) )
									{
										keito = this._List[ i ] / 1000000;
										this._List.Add( keito * 1000000 );
									}
								}

								// The page count is (Count - 1) / 250 + 2 with integer division: 2
								// entries give 2 pages and 251 give 3. The rewrite below keeps the
								// count, so this number stays valid after it.
								this.dlgPrint.PrinterSettings.MaximumPage = ( ( this._List.Count - 1) / 250 + 2);    // 印刷ページ数範囲の最大値
								this.dlgPrint.PrinterSettings.FromPage = 1;         // 印刷ページ数にはじめの値
								this.dlgPrint.PrinterSettings.ToPage = ( ( this._List.Count - 1 ) / 250 + 2 );       // 印刷ページ数に終わりの値
								this.dlgPrint.AllowSomePages = true;                // ページ指定印刷を許可する

								// 印刷ダイアログを表示する
								if ( this.dlgPrint.ShowDialog() == DialogResult.OK )
								{
									this.printDoc.PrinterSettings.PrinterName = this.dlgPrint.PrinterSettings.PrinterName;  // プリンタ指定
									if ( this.dlgPrint.PrinterSettings.PrintRange == PrintRange.AllPages )
									{
										this._PrintPageNow = 0;   // 印刷するページの最初は "1 ページ目" - 開始ページ
										this._PrintPageLast = ( ( this._List.Count - 1 ) / 250 + 2 ); // 印刷するページの最後は "1 ページ目" - 終了ページ
									}
									else
									{
										this._PrintPageNow = this.dlgPrint.PrinterSettings.FromPage - 1;  // 印刷するページの最初は "1 ページ目" - 開始ページ
										this._PrintPageLast = this.dlgPrint.PrinterSettings.ToPage;       // 印刷するページの最後は "1 ページ目" - 終了ページ
									}
									this.OnHijyu();
									this._TestDoc.OnKeisan( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu );
									this._TestDoc.OnKeisanKeitoNin();
									this._TestDoc.OnKeisanKeitoBan();
									// Only student keys (nonzero seat code) are rewritten. num
									// takes the middle field, still the choice index, and
									// GetKeitoStudentBan(seat code - 1, num, 2) replaces that
									// field. Example: 12,001,005 calls GetKeitoStudentBan(4, 1, 2)
									// and, with a result r, becomes (12,000 + r) * 1,000 + 5.
									for ( int i = 0; i < this._List.Count; i++ )
									{
										if ( this._List[ i ] % 1000 > 0 )
										{
											keito = this._List[ i ] / 1000000;
											int num = Convert.ToInt32( ( ( this._List[ i ] / 1000 ) % 1000 ) );
											this._List[ i ] = ( ( keito * 1000 ) + this._TestDoc.GetKeitoStudentBan( Convert.ToInt32( ( this._List[ i ] % 1000 ) - 1 ), num, 2 ) ) * 1000 + ( this._List[ i ] % 1000 );
										}
									}
									// Re-sorting puts each header first in its group, provided the
									// returned value is not negative. Students inside a group are
									// then ordered by the new middle field, then by seat code.
									this._List.Sort();

									try
									{
										this.printDoc.PrintController = new ClsPrintController();
										this.printDoc.Print();
									}
									catch ( Exception ex )
									{
										MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Stop );
									}
								}
							}
							else
							{
								// When no positive choice exists anywhere, the dialog is never
								// shown and nothing is calculated.
								MessageBox.Show( "進路志望系統がありません。", "印刷不可", MessageBoxButtons.OK, MessageBoxIcon.Information );
							}

							break;
					}

					break;
			}
		}

		// 
		//  メニュー印刷プレビュー_ClickEvent メニュー印刷プレビュー- 
		//  
		private void OnTestPreview()
		{
			// Mirrors OnTestPrint without a print dialog. Tabs 1 and 2 only show a notice, tab 3
			// uses PrintGrid's preview, and the printDoc reports always preview their full page
			// range starting at page 0.
			switch ( this.tabTest.SelectedIndex )
			{
				case 1:
					MessageBox.Show(
						"この素点データのプレビューはできません" +
						"\r\n" +
						"Excel等へコピー＆ペーストして使用してください",
						"素点データ加工について",
						MessageBoxButtons.OK,
						MessageBoxIcon.Information
					);
					break;
				
				case 2:
					MessageBox.Show(
						"この偏差値データのプレビューはできません" +
						"\r\n" +
						"Excel等へコピー＆ペーストして使用してください",
						"偏差値データ加工について",
						MessageBoxButtons.OK,
						MessageBoxIcon.Information
					);
					break;

				case 3:
					this.flxSort.PrintGrid( "上位者一覧", PrintGridFlags.FitToPageWidth | PrintGridFlags.ShowPreviewDialog, lblTest.Text, "Page {0} of {1}" );
					break;

				default:
					switch ( this.cboPrint.SelectedIndex )
					{
						default:		// 個人票情報(簡易)

							this.printDoc.DefaultPageSettings.Landscape = false;
							this.printDoc.DocumentName = this.cboPrint.Text;

							// Same five-page window as printing, with no range choice in preview.
							this._PrintPageLast = 5;  // 印刷するページの最後は "5 ページ目" - 終了ページ
							this._PrintPageNow = 0;      // 印刷するページの最初は "1 ページ目" - 開始ページ

							this.OnHijyu();
							this._TestDoc.OnKeisan( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu );

							try
							{
								this.dlgPreview.ShowDialog( this );
							}
							catch ( Exception ex )
							{
								MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Stop );
							}
							break;

						case 1:		// 個人票情報(総合診断)

							this.printDoc.DefaultPageSettings.Landscape = false;
							this.printDoc.DocumentName = this.cboPrint.Text;

							// Every graph variant needs OnKeisan and OnJyunni, so they run before
							// branching. The page counts below must match those in OnTestPrint.
							this.OnHijyu();
							this._TestDoc.OnKeisan( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu );
							this._TestDoc.OnJyunni( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk );
							if ( this.cboGraph.SelectedIndex == 0 )
							{
								if ( this.cboKibo.SelectedIndex != 1 )
								{
									this._PrintPageLast = 9;  // 印刷するページの最後は "9 ページ目" - 終了ページ
									this._PrintPageNow = 0;   // 印刷するページの最初は "1 ページ目" - 開始ページ
								}
								else
								{
									this._PrintPageLast = 15;  // 印刷するページの最後は "15 ページ目" - 終了ページ
									this._PrintPageNow = 0;    // 印刷するページの最初は "1 ページ目" - 開始ページ
									this._TestDoc.OnKeisanKeitoNin();
									this._TestDoc.OnKeisanKeitoBan();
								}
							}
							else
							{
								if ( this.cboKibo.SelectedIndex != 1 )
								{
									this._PrintPageLast = 15;  // 印刷するページの最後は "15 ページ目" - 終了ページ
									this._PrintPageNow = 0;    // 印刷するページの最初は "1 ページ目" - 開始ページ
								}
								else
								{
									this._PrintPageLast = 23;   // 印刷するページの最後は "23 ページ目" - 終了ページ
									this._PrintPageNow = 0;    // 印刷するページの最初は "1 ページ目" - 開始ページ
									this._TestDoc.OnKeisanKeitoNin();
									this._TestDoc.OnKeisanKeitoBan();
								}
							}

							try
							{
								this.dlgPreview.ShowDialog( this );
							}
							catch ( Exception ex )
							{
								MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Stop );
							}

							break;

						case 2:		// 個人様式(素点)

							this.printDoc.DefaultPageSettings.Landscape = true;
							this.printDoc.DocumentName = this.cboPrint.Text;

							// Both personal formats preview a single page.
							this._PrintPageLast = 1;  // 印刷するページの最後は "1 ページ目" - 終了ページ
							this._PrintPageNow = 0;      // 印刷するページの最初は "1 ページ目" - 開始ページ

							this.OnHijyu();
							this._TestDoc.OnKeisan( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu );
							this._TestDoc.OnJyunni( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk );

							try
							{
								this.dlgPreview.ShowDialog( this );
							}
							catch ( Exception ex )
							{
								MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Stop );
							}

							break;

						case 3:		// 個人様式(偏差値)

							this.printDoc.DefaultPageSettings.Landscape = true;
							this.printDoc.DocumentName = this.cboPrint.Text;

							this._PrintPageLast = 1;  // 印刷するページの最後は "1 ページ目" - 終了ページ
							this._PrintPageNow = 0;      // 印刷するページの最初は "1 ページ目" - 開始ページ

							this.OnHijyu();
							this._TestDoc.OnKeisan( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu );
							this._TestDoc.OnJyunni( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk );

							try
							{
								this.dlgPreview.ShowDialog( this );
							}
							catch ( Exception ex )
							{
								MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Stop );
							}

							break;

						case 4:     // クラスシート(志望系統別記入表)

							this.printDoc.DefaultPageSettings.Landscape = true;
							this.printDoc.DocumentName = cboPrint.Text;

							this._PrintPageLast = 1;  // 印刷するページの最後は "1 ページ目" - 終了ページ
							this._PrintPageNow = 0;      // 印刷するページの最初は "1 ページ目" - 開始ページ

							this.OnHijyu();
							this._TestDoc.OnKeisan( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk, this.tmpHijyu );
							this._TestDoc.OnJyunni( this.cboTest.SelectedIndex, this.cboKoza.SelectedIndex, this.tmpChk );
							this._TestDoc.OnKeisanKeitoNin();
							this._TestDoc.OnKeisanKeitoBan();

							try
							{
								this.dlgPreview.ShowDialog(this);
							}
							catch (Exception ex)
							{
								MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Stop );
							}

							break;

						case 5:     // 進路志望系統名簿

							this.printDoc.DefaultPageSettings.Landscape = true;
							this.printDoc.DocumentName = this.cboPrint.Text;

							// Builds, sorts and adds headers to _List exactly as the print path
							// does, using the key layout described on _List.
							this._List.Clear();
							for ( int a = 0; a < this._Doc._MaxKumi; a++ )
							{
								for ( int b = 0; b < 45; b++ )
								{
									for ( int i = 0; i < 3; i++ )
									{
										if ( this._Doc.GetShinroShiboStudent( a, b, i ) > 0 )
										{
											this._List.Add( ( ( ( (long)this._Doc.GetShinroShiboStudent( a, b, i ) ) * 1000 ) + i ) * 1000 + ( a * 45 + b + 1 ) );
										}
									}
								}
							}

							if ( this._List.Count > 0 )
							{
								this._List.Sort();

								int c = this._List.Count;
								long keito;
								keito = this._List[ 0 ] / 1000000;
								this._List.Add( keito * 1000000 );

								for ( int i = 1; i < c; i++ )
								{
									if ( ( this._List[ i - 1 ] / 1000000 ) != ( this._List[ i ] / 1000000 ) )
									{
										keito = this._List[ i ] / 1000000;
										this._List.Add( keito * 1000000 );
									}
								}

								// OnKeisanKeitoNin and OnKeisanKeitoBan run before
								// GetKeitoStudentBan is read below.
								this.OnHijyu();
								this._TestDoc.OnKeisan( cboTest.SelectedIndex, cboKoza.SelectedIndex, tmpChk, tmpHijyu );
								this._TestDoc.OnKeisanKeitoNin();
								this._TestDoc.OnKeisanKeitoBan();
								// Header keys have seat code 0 and are left as they are; student
								// keys get their middle field replaced as in OnTestPrint.
								for ( int i = 0; i < this._List.Count; i++) 
								{
									if ( this._List[ i ] % 1000 > 0 )
									{
										keito = this._List[ i ] / 1000000;
										int num = Convert.ToInt32( ( this._List[ i ] / 1000 ) % 1000 );
										this._List[ i ] = ( ( keito * 1000 ) + this._TestDoc.GetKeitoStudentBan( Convert.ToInt32( ( this._List[ i ] % 1000 ) - 1 ), num, 2 ) ) * 1000 + ( this._List[ i ] % 1000 );
									}
								}
								this._List.Sort();

								// The last page comes from the final count; for example, 501
								// entries give 500 / 250 + 2 = 4 pages.
								this._PrintPageLast = ( ( this._List.Count - 1 ) / 250 + 2 ); // 印刷するページの最後は "1 ページ目" - 終了ページ
								this._PrintPageNow = 0;      //  印刷するページの最初は "1 ページ目" - 開始ページ

								try
								{
									this.dlgPreview.ShowDialog(this);
								}
								catch (Exception ex)
								{
									MessageBox.Show( ex.Message, "エラー報告", MessageBoxButtons.OK, MessageBoxIcon.Stop );
								}
							}
							else
							{
								// Shows the same notice as the print path when no student has a
								// career field, and nothing is calculated or previewed.
								MessageBox.Show( "進路志望系統がありません。", "印刷不可", MessageBoxButtons.OK, MessageBoxIcon.Information );
							}

							break;
					}

					break;
			}
		}
	}
}
