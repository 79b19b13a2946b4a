using System;
using System.Windows.Forms;

namespace ObraVio
{
    public partial class frmHyokaKanten : Form
    {
        /// <summary>
        /// Builds the five tabs, context menu and print components; the grids and print dialogs
        /// share one context menu and one printDoc.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHyokaKanten));
            this.tsbMenu = new System.Windows.Forms.ToolStrip();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbPreview = new System.Windows.Forms.ToolStripButton();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.tabHyoka = new System.Windows.Forms.TabControl();
            this.tabHyokaPage1 = new System.Windows.Forms.TabPage();
            this.flxKamoku = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.grpPrintKikan = new System.Windows.Forms.GroupBox();
            this.radKikanB = new System.Windows.Forms.RadioButton();
            this.radKikanA = new System.Windows.Forms.RadioButton();
            this.lblPrintKikan = new System.Windows.Forms.Label();
            this.grpPrintGakushu = new System.Windows.Forms.GroupBox();
            this.lblPrintGakushu = new System.Windows.Forms.Label();
            this.radPrintGakushu0 = new System.Windows.Forms.RadioButton();
            this.radPrintGakushu1 = new System.Windows.Forms.RadioButton();
            this.grpPrintKyoto = new System.Windows.Forms.GroupBox();
            this.lblPrintKyoto = new System.Windows.Forms.Label();
            this.radPrintKyoto1 = new System.Windows.Forms.RadioButton();
            this.radPrintKyoto2 = new System.Windows.Forms.RadioButton();
            this.groupBoxScope = new System.Windows.Forms.GroupBox();
            this.lblKumi = new System.Windows.Forms.Label();
            this.lblGakki = new System.Windows.Forms.Label();
            this.cboKumi = new System.Windows.Forms.ComboBox();
            this.cboGakki = new System.Windows.Forms.ComboBox();
            this.groupBoxPrint = new System.Windows.Forms.GroupBox();
            this.radPrintD = new System.Windows.Forms.RadioButton();
            this.lblPrintB = new System.Windows.Forms.Label();
            this.radPrintB = new System.Windows.Forms.RadioButton();
            this.lblPrintC = new System.Windows.Forms.Label();
            this.lblPrintA = new System.Windows.Forms.Label();
            this.radPrintA = new System.Windows.Forms.RadioButton();
            this.radPrintC = new System.Windows.Forms.RadioButton();
            this.groupBoxSogo = new System.Windows.Forms.GroupBox();
            this.lblSogo = new System.Windows.Forms.Label();
            this.checkBox100 = new System.Windows.Forms.CheckBox();
            this.tabHyokaPage2 = new System.Windows.Forms.TabPage();
            this.grdHyoka = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cntMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuBar = new System.Windows.Forms.ToolStripSeparator();
            this.cntMenuPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tabHyokaPage3 = new System.Windows.Forms.TabPage();
            this.grdKanten = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabHyokaPage4 = new System.Windows.Forms.TabPage();
            this.grdKekka = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabHyokaPage5 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.lblStudent = new System.Windows.Forms.Label();
            this.lblKekka = new System.Windows.Forms.Label();
            this.cboKekka = new System.Windows.Forms.ComboBox();
            this.grdTakekka = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.lblAkaten = new System.Windows.Forms.Label();
            this.grdAkaten = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnOk = new System.Windows.Forms.Button();
            this.toolTipHyoka = new System.Windows.Forms.ToolTip(this.components);
            this.dlgPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.tsbMenu.SuspendLayout();
            this.tabHyoka.SuspendLayout();
            this.tabHyokaPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxKamoku)).BeginInit();
            this.grpPrintKikan.SuspendLayout();
            this.grpPrintGakushu.SuspendLayout();
            this.grpPrintKyoto.SuspendLayout();
            this.groupBoxScope.SuspendLayout();
            this.groupBoxPrint.SuspendLayout();
            this.groupBoxSogo.SuspendLayout();
            this.tabHyokaPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHyoka)).BeginInit();
            this.cntMenu.SuspendLayout();
            this.tabHyokaPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKanten)).BeginInit();
            this.tabHyokaPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdKekka)).BeginInit();
            this.tabHyokaPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTakekka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAkaten)).BeginInit();
            this.SuspendLayout();
            // 
            // tsbMenu
            // 
            this.tsbMenu.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.tsbPreview,
            this.tsbHelp});
            this.tsbMenu.Location = new System.Drawing.Point(0, 0);
            this.tsbMenu.Name = "tsbMenu";
            this.tsbMenu.Size = new System.Drawing.Size(1062, 30);
            this.tsbMenu.TabIndex = 1;
            this.tsbMenu.Text = "toolStrip1";
            // 
            // tsbPrint
            // 
            this.tsbPrint.AutoSize = false;
            this.tsbPrint.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbPrint.Image = global::ObraVio.Properties.Resources.Printer;
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(110, 27);
            this.tsbPrint.Text = "印刷...";
            this.tsbPrint.ToolTipText = "各種一覧を印刷します";
            this.tsbPrint.Click += new System.EventHandler(this.TsbPrint_Click);
            // 
            // tsbPreview
            // 
            this.tsbPreview.AutoSize = false;
            this.tsbPreview.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbPreview.Image = global::ObraVio.Properties.Resources.Monitor;
            this.tsbPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPreview.Name = "tsbPreview";
            this.tsbPreview.Size = new System.Drawing.Size(110, 27);
            this.tsbPreview.Text = "プレビュー";
            this.tsbPreview.ToolTipText = "各種一覧を表示します";
            this.tsbPreview.Click += new System.EventHandler(this.TsbPreview_Click);
            // 
            // tsbHelp
            // 
            this.tsbHelp.AutoSize = false;
            this.tsbHelp.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbHelp.Image = global::ObraVio.Properties.Resources.help;
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(110, 27);
            this.tsbHelp.Text = "ヘルプ";
            this.tsbHelp.ToolTipText = "オンラインヘルプに移行します";
            this.tsbHelp.Click += new System.EventHandler(this.TsbHelp_Click);
            // 
            // tabHyoka
            // 
            this.tabHyoka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabHyoka.Controls.Add(this.tabHyokaPage1);
            this.tabHyoka.Controls.Add(this.tabHyokaPage2);
            this.tabHyoka.Controls.Add(this.tabHyokaPage3);
            this.tabHyoka.Controls.Add(this.tabHyokaPage4);
            this.tabHyoka.Controls.Add(this.tabHyokaPage5);
            this.tabHyoka.Location = new System.Drawing.Point(12, 34);
            this.tabHyoka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabHyoka.Name = "tabHyoka";
            this.tabHyoka.SelectedIndex = 0;
            this.tabHyoka.Size = new System.Drawing.Size(1035, 784);
            this.tabHyoka.TabIndex = 2;
            this.tabHyoka.SelectedIndexChanged += new System.EventHandler(this.TabHyoka_SelectedIndexChanged);
            // 
            // tabHyokaPage1
            // 
            this.tabHyokaPage1.AutoScroll = true;
            this.tabHyokaPage1.Controls.Add(this.flxKamoku);
            this.tabHyokaPage1.Controls.Add(this.grpPrintKikan);
            this.tabHyokaPage1.Controls.Add(this.grpPrintGakushu);
            this.tabHyokaPage1.Controls.Add(this.grpPrintKyoto);
            this.tabHyokaPage1.Controls.Add(this.groupBoxScope);
            this.tabHyokaPage1.Controls.Add(this.groupBoxPrint);
            this.tabHyokaPage1.Controls.Add(this.groupBoxSogo);
            this.tabHyokaPage1.Location = new System.Drawing.Point(4, 30);
            this.tabHyokaPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabHyokaPage1.Name = "tabHyokaPage1";
            this.tabHyokaPage1.Size = new System.Drawing.Size(1027, 750);
            this.tabHyokaPage1.TabIndex = 0;
            this.tabHyokaPage1.Text = "印刷設定";
            // 
            // flxKamoku
            // 
            this.flxKamoku.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxKamoku.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flxKamoku.ColumnInfo = resources.GetString("flxKamoku.ColumnInfo");
            this.flxKamoku.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxKamoku.Location = new System.Drawing.Point(3, 327);
            this.flxKamoku.Name = "flxKamoku";
            this.flxKamoku.Rows.Count = 20;
            this.flxKamoku.Size = new System.Drawing.Size(1021, 420);
            this.flxKamoku.TabIndex = 6;
            this.flxKamoku.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.FlxKamoku_BeforeEdit);
            this.flxKamoku.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.FlxKamoku_CellChanged);
            // 
            // grpPrintKikan
            // 
            this.grpPrintKikan.Controls.Add(this.radKikanB);
            this.grpPrintKikan.Controls.Add(this.radKikanA);
            this.grpPrintKikan.Controls.Add(this.lblPrintKikan);
            this.grpPrintKikan.Location = new System.Drawing.Point(3, 222);
            this.grpPrintKikan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPrintKikan.Name = "grpPrintKikan";
            this.grpPrintKikan.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPrintKikan.Size = new System.Drawing.Size(451, 98);
            this.grpPrintKikan.TabIndex = 2;
            this.grpPrintKikan.TabStop = false;
            this.grpPrintKikan.Text = "２学期の集計期間";
            // 
            // radKikanB
            // 
            this.radKikanB.AutoSize = true;
            this.radKikanB.Location = new System.Drawing.Point(322, 59);
            this.radKikanB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radKikanB.Name = "radKikanB";
            this.radKikanB.Size = new System.Drawing.Size(126, 25);
            this.radKikanB.TabIndex = 2;
            this.radKikanB.Text = "1・2学期通算";
            this.radKikanB.UseVisualStyleBackColor = true;
            // 
            // radKikanA
            // 
            this.radKikanA.AutoSize = true;
            this.radKikanA.Checked = true;
            this.radKikanA.Location = new System.Drawing.Point(194, 59);
            this.radKikanA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radKikanA.Name = "radKikanA";
            this.radKikanA.Size = new System.Drawing.Size(101, 25);
            this.radKikanA.TabIndex = 1;
            this.radKikanA.TabStop = true;
            this.radKikanA.Text = "2学期のみ";
            this.radKikanA.UseVisualStyleBackColor = true;
            // 
            // lblPrintKikan
            // 
            this.lblPrintKikan.AutoSize = true;
            this.lblPrintKikan.Location = new System.Drawing.Point(7, 25);
            this.lblPrintKikan.Name = "lblPrintKikan";
            this.lblPrintKikan.Size = new System.Drawing.Size(394, 21);
            this.lblPrintKikan.TabIndex = 0;
            this.lblPrintKikan.Text = "評定・欠課・出欠統計の集計期間を選択してください";
            // 
            // grpPrintGakushu
            // 
            this.grpPrintGakushu.Controls.Add(this.lblPrintGakushu);
            this.grpPrintGakushu.Controls.Add(this.radPrintGakushu0);
            this.grpPrintGakushu.Controls.Add(this.radPrintGakushu1);
            this.grpPrintGakushu.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpPrintGakushu.Location = new System.Drawing.Point(465, 72);
            this.grpPrintGakushu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPrintGakushu.Name = "grpPrintGakushu";
            this.grpPrintGakushu.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPrintGakushu.Size = new System.Drawing.Size(558, 86);
            this.grpPrintGakushu.TabIndex = 4;
            this.grpPrintGakushu.TabStop = false;
            this.grpPrintGakushu.Text = "学年主任の印";
            // 
            // lblPrintGakushu
            // 
            this.lblPrintGakushu.Location = new System.Drawing.Point(7, 27);
            this.lblPrintGakushu.Name = "lblPrintGakushu";
            this.lblPrintGakushu.Size = new System.Drawing.Size(544, 21);
            this.lblPrintGakushu.TabIndex = 0;
            this.lblPrintGakushu.Text = "「評定一覧」における学年主任確認印の枠の表示を選択します";
            // 
            // radPrintGakushu0
            // 
            this.radPrintGakushu0.AutoSize = true;
            this.radPrintGakushu0.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radPrintGakushu0.Location = new System.Drawing.Point(489, 52);
            this.radPrintGakushu0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radPrintGakushu0.Name = "radPrintGakushu0";
            this.radPrintGakushu0.Size = new System.Drawing.Size(66, 26);
            this.radPrintGakushu0.TabIndex = 2;
            this.radPrintGakushu0.Text = "なし";
            // 
            // radPrintGakushu1
            // 
            this.radPrintGakushu1.AutoSize = true;
            this.radPrintGakushu1.Checked = true;
            this.radPrintGakushu1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radPrintGakushu1.Location = new System.Drawing.Point(422, 52);
            this.radPrintGakushu1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radPrintGakushu1.Name = "radPrintGakushu1";
            this.radPrintGakushu1.Size = new System.Drawing.Size(66, 26);
            this.radPrintGakushu1.TabIndex = 1;
            this.radPrintGakushu1.TabStop = true;
            this.radPrintGakushu1.Text = "あり";
            // 
            // grpPrintKyoto
            // 
            this.grpPrintKyoto.Controls.Add(this.lblPrintKyoto);
            this.grpPrintKyoto.Controls.Add(this.radPrintKyoto1);
            this.grpPrintKyoto.Controls.Add(this.radPrintKyoto2);
            this.grpPrintKyoto.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpPrintKyoto.Location = new System.Drawing.Point(465, 4);
            this.grpPrintKyoto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPrintKyoto.Name = "grpPrintKyoto";
            this.grpPrintKyoto.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPrintKyoto.Size = new System.Drawing.Size(558, 60);
            this.grpPrintKyoto.TabIndex = 3;
            this.grpPrintKyoto.TabStop = false;
            this.grpPrintKyoto.Text = "教頭の印";
            // 
            // lblPrintKyoto
            // 
            this.lblPrintKyoto.AutoSize = true;
            this.lblPrintKyoto.Location = new System.Drawing.Point(6, 24);
            this.lblPrintKyoto.Name = "lblPrintKyoto";
            this.lblPrintKyoto.Size = new System.Drawing.Size(410, 21);
            this.lblPrintKyoto.TabIndex = 0;
            this.lblPrintKyoto.Text = "「評定一覧」における教頭確認印の枠数を選択します…";
            // 
            // radPrintKyoto1
            // 
            this.radPrintKyoto1.AutoSize = true;
            this.radPrintKyoto1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radPrintKyoto1.Location = new System.Drawing.Point(489, 22);
            this.radPrintKyoto1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radPrintKyoto1.Name = "radPrintKyoto1";
            this.radPrintKyoto1.Size = new System.Drawing.Size(59, 26);
            this.radPrintKyoto1.TabIndex = 2;
            this.radPrintKyoto1.Text = "1枠";
            // 
            // radPrintKyoto2
            // 
            this.radPrintKyoto2.AutoSize = true;
            this.radPrintKyoto2.Checked = true;
            this.radPrintKyoto2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radPrintKyoto2.Location = new System.Drawing.Point(422, 22);
            this.radPrintKyoto2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radPrintKyoto2.Name = "radPrintKyoto2";
            this.radPrintKyoto2.Size = new System.Drawing.Size(59, 26);
            this.radPrintKyoto2.TabIndex = 1;
            this.radPrintKyoto2.TabStop = true;
            this.radPrintKyoto2.Text = "2枠";
            // 
            // groupBoxScope
            // 
            this.groupBoxScope.Controls.Add(this.lblKumi);
            this.groupBoxScope.Controls.Add(this.lblGakki);
            this.groupBoxScope.Controls.Add(this.cboKumi);
            this.groupBoxScope.Controls.Add(this.cboGakki);
            this.groupBoxScope.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxScope.Location = new System.Drawing.Point(3, 140);
            this.groupBoxScope.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxScope.Name = "groupBoxScope";
            this.groupBoxScope.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxScope.Size = new System.Drawing.Size(451, 74);
            this.groupBoxScope.TabIndex = 1;
            this.groupBoxScope.TabStop = false;
            this.groupBoxScope.Text = "印刷対象";
            // 
            // lblKumi
            // 
            this.lblKumi.AutoSize = true;
            this.lblKumi.Location = new System.Drawing.Point(243, 34);
            this.lblKumi.Name = "lblKumi";
            this.lblKumi.Size = new System.Drawing.Size(74, 21);
            this.lblKumi.TabIndex = 2;
            this.lblKumi.Text = "組選択…";
            // 
            // lblGakki
            // 
            this.lblGakki.AutoSize = true;
            this.lblGakki.Location = new System.Drawing.Point(7, 34);
            this.lblGakki.Name = "lblGakki";
            this.lblGakki.Size = new System.Drawing.Size(90, 21);
            this.lblGakki.TabIndex = 0;
            this.lblGakki.Text = "学期選択…";
            // 
            // cboKumi
            // 
            this.cboKumi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKumi.Items.AddRange(new object[] {
            "1組",
            "2組",
            "3組",
            "4組",
            "5組",
            "6組",
            "7組",
            "8組",
            "9組"});
            this.cboKumi.Location = new System.Drawing.Point(323, 29);
            this.cboKumi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboKumi.Name = "cboKumi";
            this.cboKumi.Size = new System.Drawing.Size(109, 29);
            this.cboKumi.TabIndex = 3;
            // 
            // cboGakki
            // 
            this.cboGakki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGakki.Items.AddRange(new object[] {
            "１学期",
            "２学期",
            "学年末"});
            this.cboGakki.Location = new System.Drawing.Point(103, 29);
            this.cboGakki.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGakki.Name = "cboGakki";
            this.cboGakki.Size = new System.Drawing.Size(109, 29);
            this.cboGakki.TabIndex = 1;
            this.cboGakki.SelectedIndexChanged += new System.EventHandler(this.CboGakki_SelectedIndexChanged);
            // 
            // groupBoxPrint
            // 
            this.groupBoxPrint.Controls.Add(this.radPrintD);
            this.groupBoxPrint.Controls.Add(this.lblPrintB);
            this.groupBoxPrint.Controls.Add(this.radPrintB);
            this.groupBoxPrint.Controls.Add(this.lblPrintC);
            this.groupBoxPrint.Controls.Add(this.lblPrintA);
            this.groupBoxPrint.Controls.Add(this.radPrintA);
            this.groupBoxPrint.Controls.Add(this.radPrintC);
            this.groupBoxPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxPrint.Location = new System.Drawing.Point(3, 4);
            this.groupBoxPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxPrint.Name = "groupBoxPrint";
            this.groupBoxPrint.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxPrint.Size = new System.Drawing.Size(451, 128);
            this.groupBoxPrint.TabIndex = 0;
            this.groupBoxPrint.TabStop = false;
            this.groupBoxPrint.Text = "印刷形式";
            // 
            // radPrintD
            // 
            this.radPrintD.AutoSize = true;
            this.radPrintD.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radPrintD.Location = new System.Drawing.Point(347, 92);
            this.radPrintD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radPrintD.Name = "radPrintD";
            this.radPrintD.Size = new System.Drawing.Size(98, 26);
            this.radPrintD.TabIndex = 6;
            this.radPrintD.Text = "観点なし";
            // 
            // lblPrintB
            // 
            this.lblPrintB.AutoSize = true;
            this.lblPrintB.Location = new System.Drawing.Point(9, 59);
            this.lblPrintB.Name = "lblPrintB";
            this.lblPrintB.Size = new System.Drawing.Size(250, 21);
            this.lblPrintB.TabIndex = 4;
            this.lblPrintB.Text = "観点別評価の一覧を印刷します…";
            // 
            // radPrintB
            // 
            this.radPrintB.AutoSize = true;
            this.radPrintB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radPrintB.Location = new System.Drawing.Point(299, 57);
            this.radPrintB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radPrintB.Name = "radPrintB";
            this.radPrintB.Size = new System.Drawing.Size(146, 26);
            this.radPrintB.TabIndex = 5;
            this.radPrintB.Text = "観点別評価一覧";
            // 
            // lblPrintC
            // 
            this.lblPrintC.AutoSize = true;
            this.lblPrintC.Location = new System.Drawing.Point(9, 94);
            this.lblPrintC.Name = "lblPrintC";
            this.lblPrintC.Size = new System.Drawing.Size(221, 21);
            this.lblPrintC.TabIndex = 2;
            this.lblPrintC.Text = "A4横で通知表を印刷します…";
            // 
            // lblPrintA
            // 
            this.lblPrintA.AutoSize = true;
            this.lblPrintA.Location = new System.Drawing.Point(9, 24);
            this.lblPrintA.Name = "lblPrintA";
            this.lblPrintA.Size = new System.Drawing.Size(250, 21);
            this.lblPrintA.TabIndex = 0;
            this.lblPrintA.Text = "評定・欠課の一覧を印刷します…";
            // 
            // radPrintA
            // 
            this.radPrintA.AutoSize = true;
            this.radPrintA.Checked = true;
            this.radPrintA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radPrintA.Location = new System.Drawing.Point(299, 22);
            this.radPrintA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radPrintA.Name = "radPrintA";
            this.radPrintA.Size = new System.Drawing.Size(98, 26);
            this.radPrintA.TabIndex = 1;
            this.radPrintA.TabStop = true;
            this.radPrintA.Text = "評定一覧";
            // 
            // radPrintC
            // 
            this.radPrintC.AutoSize = true;
            this.radPrintC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radPrintC.Location = new System.Drawing.Point(243, 93);
            this.radPrintC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radPrintC.Name = "radPrintC";
            this.radPrintC.Size = new System.Drawing.Size(98, 26);
            this.radPrintC.TabIndex = 3;
            this.radPrintC.Text = "観点あり";
            // 
            // groupBoxSogo
            // 
            this.groupBoxSogo.Controls.Add(this.lblSogo);
            this.groupBoxSogo.Controls.Add(this.checkBox100);
            this.groupBoxSogo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxSogo.Location = new System.Drawing.Point(465, 166);
            this.groupBoxSogo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxSogo.Name = "groupBoxSogo";
            this.groupBoxSogo.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxSogo.Size = new System.Drawing.Size(558, 154);
            this.groupBoxSogo.TabIndex = 5;
            this.groupBoxSogo.TabStop = false;
            this.groupBoxSogo.Text = "探究活動";
            // 
            // lblSogo
            // 
            this.lblSogo.Location = new System.Drawing.Point(7, 25);
            this.lblSogo.Name = "lblSogo";
            this.lblSogo.Size = new System.Drawing.Size(544, 91);
            this.lblSogo.TabIndex = 0;
            this.lblSogo.Text = "「総合的な探究の時間」「言葉による評価」の成績を評定一覧や通知表に表示する場合、チェックを付けてください\r\nチェックがない場合、評定一覧や通知表には成績が表示されず、さらに履修単位数や修得単位数の合計にも反映されません";
            // 
            // checkBox100
            // 
            this.checkBox100.AutoSize = true;
            this.checkBox100.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox100.Location = new System.Drawing.Point(325, 120);
            this.checkBox100.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox100.Name = "checkBox100";
            this.checkBox100.Size = new System.Drawing.Size(227, 26);
            this.checkBox100.TabIndex = 1;
            this.checkBox100.Text = "表示する場合はチェック！";
            // 
            // tabHyokaPage2
            // 
            this.tabHyokaPage2.AutoScroll = true;
            this.tabHyokaPage2.Controls.Add(this.grdHyoka);
            this.tabHyokaPage2.Location = new System.Drawing.Point(4, 30);
            this.tabHyokaPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabHyokaPage2.Name = "tabHyokaPage2";
            this.tabHyokaPage2.Size = new System.Drawing.Size(1027, 750);
            this.tabHyokaPage2.TabIndex = 1;
            this.tabHyokaPage2.Text = "評定一覧";
            // 
            // grdHyoka
            // 
            this.grdHyoka.AllowEditing = false;
            this.grdHyoka.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdHyoka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdHyoka.ColumnInfo = "3,1,0,0,0,150,Columns:";
            this.grdHyoka.ContextMenuStrip = this.cntMenu;
            this.grdHyoka.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grdHyoka.Location = new System.Drawing.Point(3, 4);
            this.grdHyoka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdHyoka.Name = "grdHyoka";
            this.grdHyoka.Rows.Count = 407;
            this.grdHyoka.Rows.DefaultSize = 30;
            this.grdHyoka.Size = new System.Drawing.Size(1019, 742);
            this.grdHyoka.StyleInfo = resources.GetString("grdHyoka.StyleInfo");
            this.grdHyoka.TabIndex = 0;
            // 
            // cntMenu
            // 
            this.cntMenu.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cntMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuCopy,
            this.cntMenuPaste,
            this.cntMenuBar,
            this.cntMenuPreview,
            this.cntMenuPrint});
            this.cntMenu.Name = "cntMenu";
            this.cntMenu.Size = new System.Drawing.Size(204, 114);
            // 
            // cntMenuCopy
            // 
            this.cntMenuCopy.Image = global::ObraVio.Properties.Resources.copy;
            this.cntMenuCopy.Name = "cntMenuCopy";
            this.cntMenuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cntMenuCopy.Size = new System.Drawing.Size(203, 26);
            this.cntMenuCopy.Text = "コピー";
            this.cntMenuCopy.Click += new System.EventHandler(this.CntMenuCopy_Click);
            // 
            // cntMenuPaste
            // 
            this.cntMenuPaste.Enabled = false;
            this.cntMenuPaste.Image = global::ObraVio.Properties.Resources.paste;
            this.cntMenuPaste.Name = "cntMenuPaste";
            this.cntMenuPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cntMenuPaste.Size = new System.Drawing.Size(203, 26);
            this.cntMenuPaste.Text = "貼り付け";
            // 
            // cntMenuBar
            // 
            this.cntMenuBar.Name = "cntMenuBar";
            this.cntMenuBar.Size = new System.Drawing.Size(200, 6);
            // 
            // cntMenuPreview
            // 
            this.cntMenuPreview.Image = global::ObraVio.Properties.Resources.Monitor;
            this.cntMenuPreview.Name = "cntMenuPreview";
            this.cntMenuPreview.Size = new System.Drawing.Size(203, 26);
            this.cntMenuPreview.Text = "プレビュー(&V)...";
            this.cntMenuPreview.Click += new System.EventHandler(this.CntMenuPreview_Click);
            // 
            // cntMenuPrint
            // 
            this.cntMenuPrint.Image = global::ObraVio.Properties.Resources.Printer;
            this.cntMenuPrint.Name = "cntMenuPrint";
            this.cntMenuPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.cntMenuPrint.Size = new System.Drawing.Size(203, 26);
            this.cntMenuPrint.Text = "印刷...";
            this.cntMenuPrint.Click += new System.EventHandler(this.CntMenuPrint_Click);
            // 
            // tabHyokaPage3
            // 
            this.tabHyokaPage3.AutoScroll = true;
            this.tabHyokaPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabHyokaPage3.Controls.Add(this.grdKanten);
            this.tabHyokaPage3.Location = new System.Drawing.Point(4, 30);
            this.tabHyokaPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabHyokaPage3.Name = "tabHyokaPage3";
            this.tabHyokaPage3.Size = new System.Drawing.Size(1027, 750);
            this.tabHyokaPage3.TabIndex = 4;
            this.tabHyokaPage3.Text = "観点別評価";
            // 
            // grdKanten
            // 
            this.grdKanten.AllowEditing = false;
            this.grdKanten.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdKanten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdKanten.ColumnInfo = "3,1,0,0,0,150,Columns:";
            this.grdKanten.ContextMenuStrip = this.cntMenu;
            this.grdKanten.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grdKanten.Location = new System.Drawing.Point(3, 4);
            this.grdKanten.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdKanten.Name = "grdKanten";
            this.grdKanten.Rows.Count = 407;
            this.grdKanten.Rows.DefaultSize = 30;
            this.grdKanten.Size = new System.Drawing.Size(1019, 742);
            this.grdKanten.StyleInfo = resources.GetString("grdKanten.StyleInfo");
            this.grdKanten.TabIndex = 1;
            // 
            // tabHyokaPage4
            // 
            this.tabHyokaPage4.AutoScroll = true;
            this.tabHyokaPage4.Controls.Add(this.grdKekka);
            this.tabHyokaPage4.Location = new System.Drawing.Point(4, 30);
            this.tabHyokaPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabHyokaPage4.Name = "tabHyokaPage4";
            this.tabHyokaPage4.Size = new System.Drawing.Size(1027, 750);
            this.tabHyokaPage4.TabIndex = 2;
            this.tabHyokaPage4.Text = "欠課一覧";
            // 
            // grdKekka
            // 
            this.grdKekka.AllowEditing = false;
            this.grdKekka.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdKekka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdKekka.ColumnInfo = "3,1,0,0,0,150,Columns:";
            this.grdKekka.ContextMenuStrip = this.cntMenu;
            this.grdKekka.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grdKekka.Location = new System.Drawing.Point(3, 4);
            this.grdKekka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdKekka.Name = "grdKekka";
            this.grdKekka.Rows.Count = 407;
            this.grdKekka.Rows.DefaultSize = 30;
            this.grdKekka.Size = new System.Drawing.Size(1019, 742);
            this.grdKekka.StyleInfo = resources.GetString("grdKekka.StyleInfo");
            this.grdKekka.TabIndex = 0;
            // 
            // tabHyokaPage5
            // 
            this.tabHyokaPage5.AutoScroll = true;
            this.tabHyokaPage5.Controls.Add(this.label2);
            this.tabHyokaPage5.Controls.Add(this.lblStudent);
            this.tabHyokaPage5.Controls.Add(this.lblKekka);
            this.tabHyokaPage5.Controls.Add(this.cboKekka);
            this.tabHyokaPage5.Controls.Add(this.grdTakekka);
            this.tabHyokaPage5.Controls.Add(this.lblAkaten);
            this.tabHyokaPage5.Controls.Add(this.grdAkaten);
            this.tabHyokaPage5.Location = new System.Drawing.Point(4, 30);
            this.tabHyokaPage5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabHyokaPage5.Name = "tabHyokaPage5";
            this.tabHyokaPage5.Size = new System.Drawing.Size(1027, 750);
            this.tabHyokaPage5.TabIndex = 3;
            this.tabHyokaPage5.Text = "教務資料";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(912, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 21);
            this.label2.TabIndex = 5;
            this.label2.Text = "を超える生徒";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblStudent
            // 
            this.lblStudent.AutoSize = true;
            this.lblStudent.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStudent.Location = new System.Drawing.Point(761, 13);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(79, 21);
            this.lblStudent.TabIndex = 3;
            this.lblStudent.Text = "単位数 ×";
            this.lblStudent.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblKekka
            // 
            this.lblKekka.AutoSize = true;
            this.lblKekka.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKekka.Location = new System.Drawing.Point(508, 12);
            this.lblKekka.Name = "lblKekka";
            this.lblKekka.Size = new System.Drawing.Size(74, 21);
            this.lblKekka.TabIndex = 2;
            this.lblKekka.Text = "多欠課者";
            this.lblKekka.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cboKekka
            // 
            this.cboKekka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKekka.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11"});
            this.cboKekka.Location = new System.Drawing.Point(846, 4);
            this.cboKekka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboKekka.MaxDropDownItems = 12;
            this.cboKekka.Name = "cboKekka";
            this.cboKekka.Size = new System.Drawing.Size(60, 29);
            this.cboKekka.TabIndex = 4;
            this.cboKekka.SelectedIndexChanged += new System.EventHandler(this.CboKekka_SelectedIndexChanged);
            // 
            // grdTakekka
            // 
            this.grdTakekka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdTakekka.ColumnInfo = resources.GetString("grdTakekka.ColumnInfo");
            this.grdTakekka.ContextMenuStrip = this.cntMenu;
            this.grdTakekka.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grdTakekka.Location = new System.Drawing.Point(512, 41);
            this.grdTakekka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdTakekka.Name = "grdTakekka";
            this.grdTakekka.Rows.DefaultSize = 30;
            this.grdTakekka.Size = new System.Drawing.Size(506, 705);
            this.grdTakekka.StyleInfo = resources.GetString("grdTakekka.StyleInfo");
            this.grdTakekka.TabIndex = 6;
            // 
            // lblAkaten
            // 
            this.lblAkaten.AutoSize = true;
            this.lblAkaten.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAkaten.Location = new System.Drawing.Point(3, 12);
            this.lblAkaten.Name = "lblAkaten";
            this.lblAkaten.Size = new System.Drawing.Size(90, 21);
            this.lblAkaten.TabIndex = 0;
            this.lblAkaten.Text = "成績不振者";
            this.lblAkaten.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // grdAkaten
            // 
            this.grdAkaten.AllowEditing = false;
            this.grdAkaten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdAkaten.ColumnInfo = resources.GetString("grdAkaten.ColumnInfo");
            this.grdAkaten.ContextMenuStrip = this.cntMenu;
            this.grdAkaten.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grdAkaten.Location = new System.Drawing.Point(3, 41);
            this.grdAkaten.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdAkaten.Name = "grdAkaten";
            this.grdAkaten.Rows.Count = 1;
            this.grdAkaten.Rows.DefaultSize = 30;
            this.grdAkaten.Size = new System.Drawing.Size(503, 705);
            this.grdAkaten.StyleInfo = resources.GetString("grdAkaten.StyleInfo");
            this.grdAkaten.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Location = new System.Drawing.Point(930, 826);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 40);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "戻る";
            this.toolTipHyoka.SetToolTip(this.btnOk, "メイン画面に戻る");
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // dlgPreview
            // 
            this.dlgPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.dlgPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.dlgPreview.ClientSize = new System.Drawing.Size(400, 300);
            this.dlgPreview.Document = this.printDoc;
            this.dlgPreview.Enabled = true;
            this.dlgPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("dlgPreview.Icon")));
            this.dlgPreview.Name = "dlgPreview";
            this.dlgPreview.Visible = false;
            // 
            // printDoc
            // 
            this.printDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.PrintDoc_BeginPrint);
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDoc_PrintPage);
            // 
            // dlgPrint
            // 
            this.dlgPrint.Document = this.printDoc;
            this.dlgPrint.UseEXDialog = true;
            // 
            // FrmHyokaKanten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1062, 879);
            this.Controls.Add(this.tsbMenu);
            this.Controls.Add(this.tabHyoka);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1078, 918);
            this.Name = "FrmHyokaKanten";
            this.ShowInTaskbar = false;
            this.Text = "評定印刷";
            this.Load += new System.EventHandler(this.FrmHyoka_Load);
            this.tsbMenu.ResumeLayout(false);
            this.tsbMenu.PerformLayout();
            this.tabHyoka.ResumeLayout(false);
            this.tabHyokaPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flxKamoku)).EndInit();
            this.grpPrintKikan.ResumeLayout(false);
            this.grpPrintKikan.PerformLayout();
            this.grpPrintGakushu.ResumeLayout(false);
            this.grpPrintGakushu.PerformLayout();
            this.grpPrintKyoto.ResumeLayout(false);
            this.grpPrintKyoto.PerformLayout();
            this.groupBoxScope.ResumeLayout(false);
            this.groupBoxScope.PerformLayout();
            this.groupBoxPrint.ResumeLayout(false);
            this.groupBoxPrint.PerformLayout();
            this.groupBoxSogo.ResumeLayout(false);
            this.groupBoxSogo.PerformLayout();
            this.tabHyokaPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHyoka)).EndInit();
            this.cntMenu.ResumeLayout(false);
            this.tabHyokaPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdKanten)).EndInit();
            this.tabHyokaPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdKekka)).EndInit();
            this.tabHyokaPage5.ResumeLayout(false);
            this.tabHyokaPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTakekka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAkaten)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
