using C1.Win.C1FlexGrid;

namespace ObraVio {
    public partial class frmTest : System.Windows.Forms.Form {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTest));
            this.dlgPreview = new System.Windows.Forms.PrintPreviewDialog();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.cntMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuBar = new System.Windows.Forms.ToolStripSeparator();
            this.cntMenuPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgPrint = new System.Windows.Forms.PrintDialog();
            this.toolTipTest = new System.Windows.Forms.ToolTip(this.components);
            this.grpJyunni = new System.Windows.Forms.GroupBox();
            this.cboKoza = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.grpKibo = new System.Windows.Forms.GroupBox();
            this.cboKibo = new System.Windows.Forms.ComboBox();
            this.grpGraph = new System.Windows.Forms.GroupBox();
            this.cboGraph = new System.Windows.Forms.ComboBox();
            this.tabTest = new System.Windows.Forms.TabControl();
            this.tabTestPage1 = new System.Windows.Forms.TabPage();
            this.grpPrintGakushu = new System.Windows.Forms.GroupBox();
            this.radPrintGakushu0 = new System.Windows.Forms.RadioButton();
            this.radPrintGakushu1 = new System.Windows.Forms.RadioButton();
            this.grpPrintKyoto = new System.Windows.Forms.GroupBox();
            this.radPrintKyoto1 = new System.Windows.Forms.RadioButton();
            this.radPrintKyoto2 = new System.Windows.Forms.RadioButton();
            this.grpSelect = new System.Windows.Forms.GroupBox();
            this.cboTest = new System.Windows.Forms.ComboBox();
            this.cboKumi = new System.Windows.Forms.ComboBox();
            this.grpPrint = new System.Windows.Forms.GroupBox();
            this.cboPrint = new System.Windows.Forms.ComboBox();
            this.flxHijyu = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabTestPage2 = new System.Windows.Forms.TabPage();
            this.flxTest = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabTestPage3 = new System.Windows.Forms.TabPage();
            this.flxHensa = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabTestPage4 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSort = new System.Windows.Forms.Label();
            this.grpView = new System.Windows.Forms.GroupBox();
            this.chkBtnView2 = new System.Windows.Forms.CheckBox();
            this.chkBtnView1 = new System.Windows.Forms.CheckBox();
            this.lblTest = new System.Windows.Forms.Label();
            this.grpKumi = new System.Windows.Forms.GroupBox();
            this.chkKumi9 = new System.Windows.Forms.CheckBox();
            this.chkKumi8 = new System.Windows.Forms.CheckBox();
            this.chkKumi7 = new System.Windows.Forms.CheckBox();
            this.chkKumi6 = new System.Windows.Forms.CheckBox();
            this.chkKumi5 = new System.Windows.Forms.CheckBox();
            this.chkKumi4 = new System.Windows.Forms.CheckBox();
            this.chkKumi3 = new System.Windows.Forms.CheckBox();
            this.chkKumi2 = new System.Windows.Forms.CheckBox();
            this.chkKumi1 = new System.Windows.Forms.CheckBox();
            this.btnSort = new System.Windows.Forms.Button();
            this.grpSort = new System.Windows.Forms.GroupBox();
            this.radSort4 = new System.Windows.Forms.RadioButton();
            this.radSort3 = new System.Windows.Forms.RadioButton();
            this.radSort2 = new System.Windows.Forms.RadioButton();
            this.radSort1 = new System.Windows.Forms.RadioButton();
            this.cboKamoku = new System.Windows.Forms.ComboBox();
            this.grpSoten = new System.Windows.Forms.GroupBox();
            this.lblSoten = new System.Windows.Forms.Label();
            this.nudSoten = new System.Windows.Forms.NumericUpDown();
            this.grpNinHensa = new System.Windows.Forms.GroupBox();
            this.lblNinHensa2 = new System.Windows.Forms.Label();
            this.lblNinHensa = new System.Windows.Forms.Label();
            this.nudNinHensa = new System.Windows.Forms.NumericUpDown();
            this.grpHensa = new System.Windows.Forms.GroupBox();
            this.lblHensa = new System.Windows.Forms.Label();
            this.nudHensa = new System.Windows.Forms.NumericUpDown();
            this.grpNinSoten = new System.Windows.Forms.GroupBox();
            this.lblNinSoten2 = new System.Windows.Forms.Label();
            this.lblNinSoten = new System.Windows.Forms.Label();
            this.nudNinSoten = new System.Windows.Forms.NumericUpDown();
            this.flxSort = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tsbMenu = new System.Windows.Forms.ToolStrip();
            this.tsbMenuPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbMenuPreview = new System.Windows.Forms.ToolStripButton();
            this.tsbMenuHelp = new System.Windows.Forms.ToolStripButton();
            this.cntMenu.SuspendLayout();
            this.grpJyunni.SuspendLayout();
            this.grpKibo.SuspendLayout();
            this.grpGraph.SuspendLayout();
            this.tabTest.SuspendLayout();
            this.tabTestPage1.SuspendLayout();
            this.grpPrintGakushu.SuspendLayout();
            this.grpPrintKyoto.SuspendLayout();
            this.grpSelect.SuspendLayout();
            this.grpPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxHijyu)).BeginInit();
            this.tabTestPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxTest)).BeginInit();
            this.tabTestPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxHensa)).BeginInit();
            this.tabTestPage4.SuspendLayout();
            this.grpView.SuspendLayout();
            this.grpKumi.SuspendLayout();
            this.grpSort.SuspendLayout();
            this.grpSoten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoten)).BeginInit();
            this.grpNinHensa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNinHensa)).BeginInit();
            this.grpHensa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHensa)).BeginInit();
            this.grpNinSoten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNinSoten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxSort)).BeginInit();
            this.tsbMenu.SuspendLayout();
            this.SuspendLayout();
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
            this.printDoc.DocumentName = "考査印刷";
            this.printDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDoc_BeginPrint);
            this.printDoc.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDoc_EndPrint);
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            // 
            // cntMenu
            // 
            this.cntMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuCopy,
            this.cntMenuPaste,
            this.cntMenuBar,
            this.cntMenuPreview,
            this.cntMenuPrint});
            this.cntMenu.Name = "cntMenu";
            this.cntMenu.Size = new System.Drawing.Size(156, 98);
            // 
            // cntMenuCopy
            // 
            this.cntMenuCopy.Image = global::ObraVio.Properties.Resources.copy;
            this.cntMenuCopy.Name = "cntMenuCopy";
            this.cntMenuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cntMenuCopy.Size = new System.Drawing.Size(155, 22);
            this.cntMenuCopy.Text = "コピー";
            this.cntMenuCopy.Click += new System.EventHandler(this.cntMenuCopy_Click);
            // 
            // cntMenuPaste
            // 
            this.cntMenuPaste.Enabled = false;
            this.cntMenuPaste.Image = global::ObraVio.Properties.Resources.paste;
            this.cntMenuPaste.Name = "cntMenuPaste";
            this.cntMenuPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cntMenuPaste.Size = new System.Drawing.Size(155, 22);
            this.cntMenuPaste.Text = "貼り付け";
            // 
            // cntMenuBar
            // 
            this.cntMenuBar.Name = "cntMenuBar";
            this.cntMenuBar.Size = new System.Drawing.Size(152, 6);
            // 
            // cntMenuPreview
            // 
            this.cntMenuPreview.Image = global::ObraVio.Properties.Resources.Monitor;
            this.cntMenuPreview.Name = "cntMenuPreview";
            this.cntMenuPreview.Size = new System.Drawing.Size(155, 22);
            this.cntMenuPreview.Text = "プレビュー(&V)...";
            this.cntMenuPreview.Click += new System.EventHandler(this.cntMenuPreview_Click);
            // 
            // cntMenuPrint
            // 
            this.cntMenuPrint.Image = global::ObraVio.Properties.Resources.Printer;
            this.cntMenuPrint.Name = "cntMenuPrint";
            this.cntMenuPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.cntMenuPrint.Size = new System.Drawing.Size(155, 22);
            this.cntMenuPrint.Text = "印刷...";
            this.cntMenuPrint.Click += new System.EventHandler(this.cntMenuPrint_Click);
            // 
            // dlgPrint
            // 
            this.dlgPrint.Document = this.printDoc;
            // 
            // grpJyunni
            // 
            this.grpJyunni.Controls.Add(this.cboKoza);
            this.grpJyunni.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpJyunni.Location = new System.Drawing.Point(3, 199);
            this.grpJyunni.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpJyunni.Name = "grpJyunni";
            this.grpJyunni.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpJyunni.Size = new System.Drawing.Size(170, 71);
            this.grpJyunni.TabIndex = 3;
            this.grpJyunni.TabStop = false;
            this.grpJyunni.Text = "科目の順位付け";
            this.toolTipTest.SetToolTip(this.grpJyunni, "合計点の順位付けは類型別で固定されています");
            // 
            // cboKoza
            // 
            this.cboKoza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKoza.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboKoza.FormattingEnabled = true;
            this.cboKoza.Items.AddRange(new object[] {
            "講座別順位",
            "類型別順位"});
            this.cboKoza.Location = new System.Drawing.Point(6, 34);
            this.cboKoza.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboKoza.Name = "cboKoza";
            this.cboKoza.Size = new System.Drawing.Size(158, 29);
            this.cboKoza.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOk.Location = new System.Drawing.Point(984, 758);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 40);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "戻る";
            this.toolTipTest.SetToolTip(this.btnOk, "メイン画面に戻る");
            // 
            // grpKibo
            // 
            this.grpKibo.Controls.Add(this.cboKibo);
            this.grpKibo.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpKibo.Location = new System.Drawing.Point(3, 278);
            this.grpKibo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpKibo.Name = "grpKibo";
            this.grpKibo.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpKibo.Size = new System.Drawing.Size(170, 71);
            this.grpKibo.TabIndex = 4;
            this.grpKibo.TabStop = false;
            this.grpKibo.Text = "進路志望";
            this.toolTipTest.SetToolTip(this.grpKibo, "成績個表の進路志望表示の有無");
            // 
            // cboKibo
            // 
            this.cboKibo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKibo.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboKibo.FormattingEnabled = true;
            this.cboKibo.Items.AddRange(new object[] {
            "表示なし",
            "志望表示"});
            this.cboKibo.Location = new System.Drawing.Point(6, 34);
            this.cboKibo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboKibo.Name = "cboKibo";
            this.cboKibo.Size = new System.Drawing.Size(158, 29);
            this.cboKibo.TabIndex = 0;
            // 
            // grpGraph
            // 
            this.grpGraph.Controls.Add(this.cboGraph);
            this.grpGraph.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpGraph.Location = new System.Drawing.Point(3, 357);
            this.grpGraph.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpGraph.Name = "grpGraph";
            this.grpGraph.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpGraph.Size = new System.Drawing.Size(170, 71);
            this.grpGraph.TabIndex = 5;
            this.grpGraph.TabStop = false;
            this.grpGraph.Text = "グラフ";
            this.toolTipTest.SetToolTip(this.grpGraph, "成績個表の成績グラフ表示の有無");
            // 
            // cboGraph
            // 
            this.cboGraph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGraph.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboGraph.FormattingEnabled = true;
            this.cboGraph.Items.AddRange(new object[] {
            "表示なし",
            "表示あり"});
            this.cboGraph.Location = new System.Drawing.Point(6, 34);
            this.cboGraph.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGraph.Name = "cboGraph";
            this.cboGraph.Size = new System.Drawing.Size(158, 29);
            this.cboGraph.TabIndex = 0;
            // 
            // tabTest
            // 
            this.tabTest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabTest.Controls.Add(this.tabTestPage1);
            this.tabTest.Controls.Add(this.tabTestPage2);
            this.tabTest.Controls.Add(this.tabTestPage3);
            this.tabTest.Controls.Add(this.tabTestPage4);
            this.tabTest.Location = new System.Drawing.Point(12, 34);
            this.tabTest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabTest.Name = "tabTest";
            this.tabTest.SelectedIndex = 0;
            this.tabTest.Size = new System.Drawing.Size(1092, 716);
            this.tabTest.TabIndex = 2;
            this.tabTest.SelectedIndexChanged += new System.EventHandler(this.tabTest_SelectedIndexChanged);
            // 
            // tabTestPage1
            // 
            this.tabTestPage1.AutoScroll = true;
            this.tabTestPage1.Controls.Add(this.grpGraph);
            this.tabTestPage1.Controls.Add(this.grpKibo);
            this.tabTestPage1.Controls.Add(this.grpPrintGakushu);
            this.tabTestPage1.Controls.Add(this.grpPrintKyoto);
            this.tabTestPage1.Controls.Add(this.grpSelect);
            this.tabTestPage1.Controls.Add(this.grpJyunni);
            this.tabTestPage1.Controls.Add(this.grpPrint);
            this.tabTestPage1.Controls.Add(this.flxHijyu);
            this.tabTestPage1.Location = new System.Drawing.Point(4, 30);
            this.tabTestPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabTestPage1.Name = "tabTestPage1";
            this.tabTestPage1.Size = new System.Drawing.Size(1084, 682);
            this.tabTestPage1.TabIndex = 0;
            this.tabTestPage1.Text = "比重設定";
            this.tabTestPage1.UseVisualStyleBackColor = true;
            // 
            // grpPrintGakushu
            // 
            this.grpPrintGakushu.Controls.Add(this.radPrintGakushu0);
            this.grpPrintGakushu.Controls.Add(this.radPrintGakushu1);
            this.grpPrintGakushu.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpPrintGakushu.Location = new System.Drawing.Point(3, 512);
            this.grpPrintGakushu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPrintGakushu.Name = "grpPrintGakushu";
            this.grpPrintGakushu.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPrintGakushu.Size = new System.Drawing.Size(170, 68);
            this.grpPrintGakushu.TabIndex = 7;
            this.grpPrintGakushu.TabStop = false;
            this.grpPrintGakushu.Text = "学年主任印";
            // 
            // radPrintGakushu0
            // 
            this.radPrintGakushu0.AutoSize = true;
            this.radPrintGakushu0.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radPrintGakushu0.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radPrintGakushu0.Location = new System.Drawing.Point(90, 34);
            this.radPrintGakushu0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radPrintGakushu0.Name = "radPrintGakushu0";
            this.radPrintGakushu0.Size = new System.Drawing.Size(66, 26);
            this.radPrintGakushu0.TabIndex = 1;
            this.radPrintGakushu0.Text = "なし";
            // 
            // radPrintGakushu1
            // 
            this.radPrintGakushu1.AutoSize = true;
            this.radPrintGakushu1.Checked = true;
            this.radPrintGakushu1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radPrintGakushu1.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radPrintGakushu1.Location = new System.Drawing.Point(15, 34);
            this.radPrintGakushu1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radPrintGakushu1.Name = "radPrintGakushu1";
            this.radPrintGakushu1.Size = new System.Drawing.Size(66, 26);
            this.radPrintGakushu1.TabIndex = 0;
            this.radPrintGakushu1.TabStop = true;
            this.radPrintGakushu1.Text = "あり";
            // 
            // grpPrintKyoto
            // 
            this.grpPrintKyoto.Controls.Add(this.radPrintKyoto1);
            this.grpPrintKyoto.Controls.Add(this.radPrintKyoto2);
            this.grpPrintKyoto.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpPrintKyoto.Location = new System.Drawing.Point(3, 436);
            this.grpPrintKyoto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPrintKyoto.Name = "grpPrintKyoto";
            this.grpPrintKyoto.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPrintKyoto.Size = new System.Drawing.Size(170, 68);
            this.grpPrintKyoto.TabIndex = 6;
            this.grpPrintKyoto.TabStop = false;
            this.grpPrintKyoto.Text = "教頭印";
            // 
            // radPrintKyoto1
            // 
            this.radPrintKyoto1.AutoSize = true;
            this.radPrintKyoto1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radPrintKyoto1.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radPrintKyoto1.Location = new System.Drawing.Point(90, 34);
            this.radPrintKyoto1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radPrintKyoto1.Name = "radPrintKyoto1";
            this.radPrintKyoto1.Size = new System.Drawing.Size(66, 26);
            this.radPrintKyoto1.TabIndex = 1;
            this.radPrintKyoto1.Text = "１枠";
            // 
            // radPrintKyoto2
            // 
            this.radPrintKyoto2.AutoSize = true;
            this.radPrintKyoto2.Checked = true;
            this.radPrintKyoto2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radPrintKyoto2.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radPrintKyoto2.Location = new System.Drawing.Point(15, 34);
            this.radPrintKyoto2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radPrintKyoto2.Name = "radPrintKyoto2";
            this.radPrintKyoto2.Size = new System.Drawing.Size(66, 26);
            this.radPrintKyoto2.TabIndex = 0;
            this.radPrintKyoto2.TabStop = true;
            this.radPrintKyoto2.Text = "２枠";
            // 
            // grpSelect
            // 
            this.grpSelect.Controls.Add(this.cboTest);
            this.grpSelect.Controls.Add(this.cboKumi);
            this.grpSelect.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpSelect.Location = new System.Drawing.Point(3, 83);
            this.grpSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpSelect.Name = "grpSelect";
            this.grpSelect.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpSelect.Size = new System.Drawing.Size(170, 108);
            this.grpSelect.TabIndex = 1;
            this.grpSelect.TabStop = false;
            this.grpSelect.Text = "印刷対象";
            // 
            // cboTest
            // 
            this.cboTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTest.BackColor = System.Drawing.SystemColors.Window;
            this.cboTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTest.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboTest.Location = new System.Drawing.Point(6, 34);
            this.cboTest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboTest.Name = "cboTest";
            this.cboTest.Size = new System.Drawing.Size(158, 29);
            this.cboTest.TabIndex = 0;
            // 
            // cboKumi
            // 
            this.cboKumi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboKumi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKumi.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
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
            this.cboKumi.Location = new System.Drawing.Point(74, 71);
            this.cboKumi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboKumi.Name = "cboKumi";
            this.cboKumi.Size = new System.Drawing.Size(90, 29);
            this.cboKumi.TabIndex = 1;
            // 
            // grpPrint
            // 
            this.grpPrint.Controls.Add(this.cboPrint);
            this.grpPrint.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpPrint.Location = new System.Drawing.Point(3, 4);
            this.grpPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPrint.Name = "grpPrint";
            this.grpPrint.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpPrint.Size = new System.Drawing.Size(170, 71);
            this.grpPrint.TabIndex = 0;
            this.grpPrint.TabStop = false;
            this.grpPrint.Text = "印刷形式";
            // 
            // cboPrint
            // 
            this.cboPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrint.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboPrint.FormattingEnabled = true;
            this.cboPrint.Items.AddRange(new object[] {
            "簡易個表",
            "成績個表",
            "素点一覧",
            "偏差値一覧",
            "組別資料",
            "学年資料"});
            this.cboPrint.Location = new System.Drawing.Point(6, 34);
            this.cboPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboPrint.Name = "cboPrint";
            this.cboPrint.Size = new System.Drawing.Size(158, 29);
            this.cboPrint.TabIndex = 0;
            this.cboPrint.SelectedIndexChanged += new System.EventHandler(this.cboPrint_SelectedIndexChanged);
            // 
            // flxHijyu
            // 
            this.flxHijyu.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxHijyu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flxHijyu.ColumnInfo = resources.GetString("flxHijyu.ColumnInfo");
            this.flxHijyu.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxHijyu.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.flxHijyu.Location = new System.Drawing.Point(179, 4);
            this.flxHijyu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flxHijyu.Name = "flxHijyu";
            this.flxHijyu.Rows.Count = 172;
            this.flxHijyu.Rows.DefaultSize = 30;
            this.flxHijyu.Size = new System.Drawing.Size(901, 674);
            this.flxHijyu.StyleInfo = resources.GetString("flxHijyu.StyleInfo");
            this.flxHijyu.TabIndex = 8;
            this.flxHijyu.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxHijyu_BeforeEdit);
            this.flxHijyu.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.flxHijyu_ValidateEdit);
            this.flxHijyu.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxHijyu_CellChanged);
            this.flxHijyu.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flxHijyu_OwnerDrawCell);
            this.flxHijyu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.flxHijyu_KeyPress);
            // 
            // tabTestPage2
            // 
            this.tabTestPage2.AutoScroll = true;
            this.tabTestPage2.Controls.Add(this.flxTest);
            this.tabTestPage2.Location = new System.Drawing.Point(4, 30);
            this.tabTestPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabTestPage2.Name = "tabTestPage2";
            this.tabTestPage2.Size = new System.Drawing.Size(1084, 682);
            this.tabTestPage2.TabIndex = 1;
            this.tabTestPage2.Text = "素点一覧";
            this.tabTestPage2.UseVisualStyleBackColor = true;
            // 
            // flxTest
            // 
            this.flxTest.AllowEditing = false;
            this.flxTest.AllowSorting = AllowSortingEnum.None;
            this.flxTest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flxTest.ColumnInfo = "3,1,0,0,0,150,Columns:";
            this.flxTest.ContextMenuStrip = this.cntMenu;
            this.flxTest.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxTest.Location = new System.Drawing.Point(3, 4);
            this.flxTest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flxTest.Name = "flxTest";
            this.flxTest.Rows.Count = 407;
            this.flxTest.Rows.DefaultSize = 30;
            this.flxTest.Size = new System.Drawing.Size(1078, 674);
            this.flxTest.StyleInfo = resources.GetString("flxTest.StyleInfo");
            this.flxTest.TabIndex = 0;
            // 
            // tabTestPage3
            // 
            this.tabTestPage3.AutoScroll = true;
            this.tabTestPage3.Controls.Add(this.flxHensa);
            this.tabTestPage3.Location = new System.Drawing.Point(4, 30);
            this.tabTestPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabTestPage3.Name = "tabTestPage3";
            this.tabTestPage3.Size = new System.Drawing.Size(1084, 682);
            this.tabTestPage3.TabIndex = 2;
            this.tabTestPage3.Text = "偏差値一覧";
            this.tabTestPage3.UseVisualStyleBackColor = true;
            // 
            // flxHensa
            // 
            this.flxHensa.AllowEditing = false;
            this.flxHensa.AllowSorting = AllowSortingEnum.None;
            this.flxHensa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flxHensa.ColumnInfo = "3,1,0,0,0,150,Columns:";
            this.flxHensa.ContextMenuStrip = this.cntMenu;
            this.flxHensa.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxHensa.Location = new System.Drawing.Point(3, 4);
            this.flxHensa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flxHensa.Name = "flxHensa";
            this.flxHensa.Rows.Count = 407;
            this.flxHensa.Rows.DefaultSize = 30;
            this.flxHensa.Size = new System.Drawing.Size(1078, 674);
            this.flxHensa.StyleInfo = resources.GetString("flxHensa.StyleInfo");
            this.flxHensa.TabIndex = 0;
            // 
            // tabTestPage4
            // 
            this.tabTestPage4.AutoScroll = true;
            this.tabTestPage4.Controls.Add(this.label1);
            this.tabTestPage4.Controls.Add(this.lblSort);
            this.tabTestPage4.Controls.Add(this.grpView);
            this.tabTestPage4.Controls.Add(this.lblTest);
            this.tabTestPage4.Controls.Add(this.grpKumi);
            this.tabTestPage4.Controls.Add(this.btnSort);
            this.tabTestPage4.Controls.Add(this.grpSort);
            this.tabTestPage4.Controls.Add(this.flxSort);
            this.tabTestPage4.Location = new System.Drawing.Point(4, 30);
            this.tabTestPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabTestPage4.Name = "tabTestPage4";
            this.tabTestPage4.Size = new System.Drawing.Size(1084, 682);
            this.tabTestPage4.TabIndex = 3;
            this.tabTestPage4.Text = "上位者一覧";
            this.tabTestPage4.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(492, 510);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(474, 21);
            this.label1.TabIndex = 10;
            this.label1.Text = "　学年共通テストでない場合、対象クラスで調整してください。";


            // 
            // lblSort
            // 
            this.lblSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSort.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSort.Location = new System.Drawing.Point(492, 46);
            this.lblSort.Name = "lblSort";
            this.lblSort.Size = new System.Drawing.Size(589, 130);
            this.lblSort.TabIndex = 2;
            this.lblSort.Text = "操作前の注意事項：\r\n　成績上位者一覧は、個人情報を含むので発表には十分注意してください。非表示を希望する生徒がいる場合、メインメニュー[初期設定→学年設定]で非表示設定をするとその生徒は一覧に表示されなくなります。\r\n　合計点の上位者一覧は、タブ[比重設定]の設定をもとにして総合平均順による一覧を作成しています。一覧作成前に比重を設定してください。";

            // 
            // grpView
            // 
            this.grpView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpView.Controls.Add(this.chkBtnView2);
            this.grpView.Controls.Add(this.chkBtnView1);
            this.grpView.Location = new System.Drawing.Point(788, 535);
            this.grpView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpView.Name = "grpView";
            this.grpView.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpView.Size = new System.Drawing.Size(293, 67);
            this.grpView.TabIndex = 8;
            this.grpView.TabStop = false;
            this.grpView.Text = "表示データ";
            // 
            // chkBtnView2
            // 
            this.chkBtnView2.AutoSize = true;
            this.chkBtnView2.Checked = true;
            this.chkBtnView2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBtnView2.Location = new System.Drawing.Point(130, 34);
            this.chkBtnView2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkBtnView2.Name = "chkBtnView2";
            this.chkBtnView2.Size = new System.Drawing.Size(77, 25);
            this.chkBtnView2.TabIndex = 1;
            this.chkBtnView2.Text = "偏差値";
            this.chkBtnView2.UseVisualStyleBackColor = true;
            this.chkBtnView2.CheckedChanged += new System.EventHandler(this.chkBtnView2_CheckedChanged);
            // 
            // chkBtnView1
            // 
            this.chkBtnView1.AutoSize = true;
            this.chkBtnView1.Checked = true;
            this.chkBtnView1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBtnView1.Location = new System.Drawing.Point(10, 34);
            this.chkBtnView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkBtnView1.Name = "chkBtnView1";
            this.chkBtnView1.Size = new System.Drawing.Size(61, 25);
            this.chkBtnView1.TabIndex = 0;
            this.chkBtnView1.Text = "素点";
            this.chkBtnView1.UseVisualStyleBackColor = true;
            this.chkBtnView1.CheckedChanged += new System.EventHandler(this.chkBtnView1_CheckedChanged);
            // 
            // lblTest
            // 
            this.lblTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTest.Font = new System.Drawing.Font("游明朝 Demibold", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTest.Location = new System.Drawing.Point(492, 16);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(512, 30);
            this.lblTest.TabIndex = 1;
            this.lblTest.Text = "考査";
            this.lblTest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpKumi
            // 
            this.grpKumi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpKumi.Controls.Add(this.chkKumi9);
            this.grpKumi.Controls.Add(this.chkKumi8);
            this.grpKumi.Controls.Add(this.chkKumi7);
            this.grpKumi.Controls.Add(this.chkKumi6);
            this.grpKumi.Controls.Add(this.chkKumi5);
            this.grpKumi.Controls.Add(this.chkKumi4);
            this.grpKumi.Controls.Add(this.chkKumi3);
            this.grpKumi.Controls.Add(this.chkKumi2);
            this.grpKumi.Controls.Add(this.chkKumi1);
            this.grpKumi.Location = new System.Drawing.Point(492, 535);
            this.grpKumi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpKumi.Name = "grpKumi";
            this.grpKumi.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpKumi.Size = new System.Drawing.Size(290, 133);
            this.grpKumi.TabIndex = 9;
            this.grpKumi.TabStop = false;
            this.grpKumi.Text = "対象クラス";
            // 
            // chkKumi9
            // 
            this.chkKumi9.AutoSize = true;
            this.chkKumi9.Checked = true;
            this.chkKumi9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKumi9.Location = new System.Drawing.Point(210, 100);
            this.chkKumi9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkKumi9.Name = "chkKumi9";
            this.chkKumi9.Size = new System.Drawing.Size(54, 25);
            this.chkKumi9.TabIndex = 8;
            this.chkKumi9.Text = "9組";
            this.chkKumi9.UseVisualStyleBackColor = true;
            // 
            // chkKumi8
            // 
            this.chkKumi8.AutoSize = true;
            this.chkKumi8.Checked = true;
            this.chkKumi8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKumi8.Location = new System.Drawing.Point(110, 100);
            this.chkKumi8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkKumi8.Name = "chkKumi8";
            this.chkKumi8.Size = new System.Drawing.Size(54, 25);
            this.chkKumi8.TabIndex = 7;
            this.chkKumi8.Text = "8組";
            this.chkKumi8.UseVisualStyleBackColor = true;
            // 
            // chkKumi7
            // 
            this.chkKumi7.AutoSize = true;
            this.chkKumi7.Checked = true;
            this.chkKumi7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKumi7.Location = new System.Drawing.Point(10, 100);
            this.chkKumi7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkKumi7.Name = "chkKumi7";
            this.chkKumi7.Size = new System.Drawing.Size(54, 25);
            this.chkKumi7.TabIndex = 6;
            this.chkKumi7.Text = "7組";
            this.chkKumi7.UseVisualStyleBackColor = true;
            // 
            // chkKumi6
            // 
            this.chkKumi6.AutoSize = true;
            this.chkKumi6.Checked = true;
            this.chkKumi6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKumi6.Location = new System.Drawing.Point(209, 67);
            this.chkKumi6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkKumi6.Name = "chkKumi6";
            this.chkKumi6.Size = new System.Drawing.Size(54, 25);
            this.chkKumi6.TabIndex = 5;
            this.chkKumi6.Text = "6組";
            this.chkKumi6.UseVisualStyleBackColor = true;
            // 
            // chkKumi5
            // 
            this.chkKumi5.AutoSize = true;
            this.chkKumi5.Checked = true;
            this.chkKumi5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKumi5.Location = new System.Drawing.Point(110, 67);
            this.chkKumi5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkKumi5.Name = "chkKumi5";
            this.chkKumi5.Size = new System.Drawing.Size(54, 25);
            this.chkKumi5.TabIndex = 4;
            this.chkKumi5.Text = "5組";
            this.chkKumi5.UseVisualStyleBackColor = true;
            // 
            // chkKumi4
            // 
            this.chkKumi4.AutoSize = true;
            this.chkKumi4.Checked = true;
            this.chkKumi4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKumi4.Location = new System.Drawing.Point(10, 67);
            this.chkKumi4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkKumi4.Name = "chkKumi4";
            this.chkKumi4.Size = new System.Drawing.Size(54, 25);
            this.chkKumi4.TabIndex = 3;
            this.chkKumi4.Text = "4組";
            this.chkKumi4.UseVisualStyleBackColor = true;
            // 
            // chkKumi3
            // 
            this.chkKumi3.AutoSize = true;
            this.chkKumi3.Checked = true;
            this.chkKumi3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKumi3.Location = new System.Drawing.Point(210, 34);
            this.chkKumi3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkKumi3.Name = "chkKumi3";
            this.chkKumi3.Size = new System.Drawing.Size(54, 25);
            this.chkKumi3.TabIndex = 2;
            this.chkKumi3.Text = "3組";
            this.chkKumi3.UseVisualStyleBackColor = true;
            // 
            // chkKumi2
            // 
            this.chkKumi2.AutoSize = true;
            this.chkKumi2.Checked = true;
            this.chkKumi2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKumi2.Location = new System.Drawing.Point(110, 34);
            this.chkKumi2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkKumi2.Name = "chkKumi2";
            this.chkKumi2.Size = new System.Drawing.Size(54, 25);
            this.chkKumi2.TabIndex = 1;
            this.chkKumi2.Text = "2組";
            this.chkKumi2.UseVisualStyleBackColor = true;
            // 
            // chkKumi1
            // 
            this.chkKumi1.AutoSize = true;
            this.chkKumi1.Checked = true;
            this.chkKumi1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKumi1.Location = new System.Drawing.Point(10, 34);
            this.chkKumi1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkKumi1.Name = "chkKumi1";
            this.chkKumi1.Size = new System.Drawing.Size(54, 25);
            this.chkKumi1.TabIndex = 0;
            this.chkKumi1.Text = "1組";
            this.chkKumi1.UseVisualStyleBackColor = true;
            // 
            // btnSort
            // 
            this.btnSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSort.Location = new System.Drawing.Point(955, 636);
            this.btnSort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSort.Name = "btnSort";
            this.btnSort.Size = new System.Drawing.Size(120, 40);
            this.btnSort.TabIndex = 11;
            this.btnSort.Text = "適用";
            this.btnSort.UseVisualStyleBackColor = true;
            this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // grpSort
            // 
            this.grpSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSort.Controls.Add(this.radSort4);
            this.grpSort.Controls.Add(this.radSort3);
            this.grpSort.Controls.Add(this.radSort2);
            this.grpSort.Controls.Add(this.radSort1);
            this.grpSort.Controls.Add(this.cboKamoku);
            this.grpSort.Controls.Add(this.grpSoten);
            this.grpSort.Controls.Add(this.grpNinHensa);
            this.grpSort.Controls.Add(this.grpHensa);
            this.grpSort.Controls.Add(this.grpNinSoten);
            this.grpSort.Location = new System.Drawing.Point(492, 180);
            this.grpSort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpSort.Name = "grpSort";
            this.grpSort.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpSort.Size = new System.Drawing.Size(589, 301);
            this.grpSort.TabIndex = 3;
            this.grpSort.TabStop = false;
            this.grpSort.Text = "抽出方法";
            // 
            // radSort4
            // 
            this.radSort4.AutoSize = true;
            this.radSort4.Location = new System.Drawing.Point(312, 186);
            this.radSort4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radSort4.Name = "radSort4";
            this.radSort4.Size = new System.Drawing.Size(120, 25);
            this.radSort4.TabIndex = 4;
            this.radSort4.Text = "割合[偏差値]";
            this.radSort4.UseVisualStyleBackColor = true;
            this.radSort4.CheckedChanged += new System.EventHandler(this.radSort4_CheckedChanged);
            // 
            // radSort3
            // 
            this.radSort3.AutoSize = true;
            this.radSort3.Location = new System.Drawing.Point(16, 186);
            this.radSort3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radSort3.Name = "radSort3";
            this.radSort3.Size = new System.Drawing.Size(104, 25);
            this.radSort3.TabIndex = 3;
            this.radSort3.Text = "割合[素点]";
            this.radSort3.UseVisualStyleBackColor = true;
            this.radSort3.CheckedChanged += new System.EventHandler(this.radSort3_CheckedChanged);
            // 
            // radSort2
            // 
            this.radSort2.AutoSize = true;
            this.radSort2.Location = new System.Drawing.Point(313, 71);
            this.radSort2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radSort2.Name = "radSort2";
            this.radSort2.Size = new System.Drawing.Size(76, 25);
            this.radSort2.TabIndex = 2;
            this.radSort2.Text = "偏差値";
            this.radSort2.UseVisualStyleBackColor = true;
            this.radSort2.CheckedChanged += new System.EventHandler(this.radSort2_CheckedChanged);
            // 
            // radSort1
            // 
            this.radSort1.AutoSize = true;
            this.radSort1.Checked = true;
            this.radSort1.Location = new System.Drawing.Point(16, 71);
            this.radSort1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radSort1.Name = "radSort1";
            this.radSort1.Size = new System.Drawing.Size(60, 25);
            this.radSort1.TabIndex = 1;
            this.radSort1.TabStop = true;
            this.radSort1.Text = "素点";
            this.radSort1.UseVisualStyleBackColor = true;
            this.radSort1.CheckedChanged += new System.EventHandler(this.radSort1_CheckedChanged);
            // 
            // cboKamoku
            // 
            this.cboKamoku.FormattingEnabled = true;
            this.cboKamoku.Location = new System.Drawing.Point(6, 34);
            this.cboKamoku.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboKamoku.Name = "cboKamoku";
            this.cboKamoku.Size = new System.Drawing.Size(229, 29);
            this.cboKamoku.TabIndex = 0;
            // 
            // grpSoten
            // 
            this.grpSoten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSoten.Controls.Add(this.lblSoten);
            this.grpSoten.Controls.Add(this.nudSoten);
            this.grpSoten.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpSoten.Location = new System.Drawing.Point(6, 104);
            this.grpSoten.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpSoten.Name = "grpSoten";
            this.grpSoten.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpSoten.Size = new System.Drawing.Size(280, 74);
            this.grpSoten.TabIndex = 4;
            this.grpSoten.TabStop = false;
            this.grpSoten.Text = "素点";
            // 
            // lblSoten
            // 
            this.lblSoten.AutoSize = true;
            this.lblSoten.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSoten.Location = new System.Drawing.Point(182, 45);
            this.lblSoten.Name = "lblSoten";
            this.lblSoten.Size = new System.Drawing.Size(58, 21);
            this.lblSoten.TabIndex = 1;
            this.lblSoten.Text = "点以上";
            // 
            // nudSoten
            // 
            this.nudSoten.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudSoten.Location = new System.Drawing.Point(54, 33);
            this.nudSoten.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudSoten.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudSoten.Name = "nudSoten";
            this.nudSoten.Size = new System.Drawing.Size(122, 33);
            this.nudSoten.TabIndex = 0;
            this.nudSoten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSoten.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // grpNinHensa
            // 
            this.grpNinHensa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNinHensa.Controls.Add(this.lblNinHensa2);
            this.grpNinHensa.Controls.Add(this.lblNinHensa);
            this.grpNinHensa.Controls.Add(this.nudNinHensa);
            this.grpNinHensa.Enabled = false;
            this.grpNinHensa.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpNinHensa.Location = new System.Drawing.Point(303, 219);
            this.grpNinHensa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpNinHensa.Name = "grpNinHensa";
            this.grpNinHensa.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpNinHensa.Size = new System.Drawing.Size(280, 74);
            this.grpNinHensa.TabIndex = 7;
            this.grpNinHensa.TabStop = false;
            this.grpNinHensa.Text = "割合[偏差値]";
            // 
            // lblNinHensa2
            // 
            this.lblNinHensa2.AutoSize = true;
            this.lblNinHensa2.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNinHensa2.Location = new System.Drawing.Point(6, 45);
            this.lblNinHensa2.Name = "lblNinHensa2";
            this.lblNinHensa2.Size = new System.Drawing.Size(42, 21);
            this.lblNinHensa2.TabIndex = 0;
            this.lblNinHensa2.Text = "上位";
            // 
            // lblNinHensa
            // 
            this.lblNinHensa.AutoSize = true;
            this.lblNinHensa.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNinHensa.Location = new System.Drawing.Point(182, 45);
            this.lblNinHensa.Name = "lblNinHensa";
            this.lblNinHensa.Size = new System.Drawing.Size(74, 21);
            this.lblNinHensa.TabIndex = 2;
            this.lblNinHensa.Text = "％くらい";
            // 
            // nudNinHensa
            // 
            this.nudNinHensa.DecimalPlaces = 1;
            this.nudNinHensa.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudNinHensa.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudNinHensa.Location = new System.Drawing.Point(54, 33);
            this.nudNinHensa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudNinHensa.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudNinHensa.Name = "nudNinHensa";
            this.nudNinHensa.Size = new System.Drawing.Size(122, 33);
            this.nudNinHensa.TabIndex = 1;
            this.nudNinHensa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNinHensa.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // grpHensa
            // 
            this.grpHensa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpHensa.Controls.Add(this.lblHensa);
            this.grpHensa.Controls.Add(this.nudHensa);
            this.grpHensa.Enabled = false;
            this.grpHensa.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpHensa.Location = new System.Drawing.Point(303, 104);
            this.grpHensa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpHensa.Name = "grpHensa";
            this.grpHensa.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpHensa.Size = new System.Drawing.Size(280, 74);
            this.grpHensa.TabIndex = 5;
            this.grpHensa.TabStop = false;
            this.grpHensa.Text = "偏差値";
            // 
            // lblHensa
            // 
            this.lblHensa.AutoSize = true;
            this.lblHensa.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHensa.Location = new System.Drawing.Point(182, 45);
            this.lblHensa.Name = "lblHensa";
            this.lblHensa.Size = new System.Drawing.Size(58, 21);
            this.lblHensa.TabIndex = 1;
            this.lblHensa.Text = "点以上";
            // 
            // nudHensa
            // 
            this.nudHensa.DecimalPlaces = 1;
            this.nudHensa.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudHensa.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudHensa.Location = new System.Drawing.Point(54, 33);
            this.nudHensa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudHensa.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudHensa.Name = "nudHensa";
            this.nudHensa.Size = new System.Drawing.Size(122, 33);
            this.nudHensa.TabIndex = 0;
            this.nudHensa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudHensa.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // grpNinSoten
            // 
            this.grpNinSoten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNinSoten.Controls.Add(this.lblNinSoten2);
            this.grpNinSoten.Controls.Add(this.lblNinSoten);
            this.grpNinSoten.Controls.Add(this.nudNinSoten);
            this.grpNinSoten.Enabled = false;
            this.grpNinSoten.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpNinSoten.Location = new System.Drawing.Point(6, 219);
            this.grpNinSoten.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpNinSoten.Name = "grpNinSoten";
            this.grpNinSoten.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpNinSoten.Size = new System.Drawing.Size(280, 74);
            this.grpNinSoten.TabIndex = 6;
            this.grpNinSoten.TabStop = false;
            this.grpNinSoten.Text = "割合[素点]";
            // 
            // lblNinSoten2
            // 
            this.lblNinSoten2.AutoSize = true;
            this.lblNinSoten2.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNinSoten2.Location = new System.Drawing.Point(6, 45);
            this.lblNinSoten2.Name = "lblNinSoten2";
            this.lblNinSoten2.Size = new System.Drawing.Size(42, 21);
            this.lblNinSoten2.TabIndex = 0;
            this.lblNinSoten2.Text = "上位";
            // 
            // lblNinSoten
            // 
            this.lblNinSoten.AutoSize = true;
            this.lblNinSoten.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNinSoten.Location = new System.Drawing.Point(182, 47);
            this.lblNinSoten.Name = "lblNinSoten";
            this.lblNinSoten.Size = new System.Drawing.Size(56, 16);
            this.lblNinSoten.TabIndex = 2;
            this.lblNinSoten.Text = "％くらい";
            // 
            // nudNinSoten
            // 
            this.nudNinSoten.DecimalPlaces = 1;
            this.nudNinSoten.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudNinSoten.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudNinSoten.Location = new System.Drawing.Point(54, 33);
            this.nudNinSoten.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudNinSoten.Name = "nudNinSoten";
            this.nudNinSoten.Size = new System.Drawing.Size(122, 33);
            this.nudNinSoten.TabIndex = 1;
            this.nudNinSoten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNinSoten.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // flxSort
            // 
            this.flxSort.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.flxSort.AllowEditing = false;
            this.flxSort.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this.flxSort.AllowSorting = AllowSortingEnum.MultiColumn;
            this.flxSort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flxSort.ColumnInfo = resources.GetString("flxSort.ColumnInfo");
            this.flxSort.ContextMenuStrip = this.cntMenu;
            this.flxSort.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxSort.Location = new System.Drawing.Point(3, 4);
            this.flxSort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flxSort.Name = "flxSort";
            this.flxSort.Rows.Count = 1;
            this.flxSort.Rows.DefaultSize = 30;
            this.flxSort.Size = new System.Drawing.Size(483, 664);
            this.flxSort.StyleInfo = resources.GetString("flxSort.StyleInfo");
            this.flxSort.TabIndex = 0;
            // 
            // tsbMenu
            // 
            this.tsbMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbMenuPrint,
            this.tsbMenuPreview,
            this.tsbMenuHelp});
            this.tsbMenu.Location = new System.Drawing.Point(0, 0);
            this.tsbMenu.Name = "tsbMenu";
            this.tsbMenu.Size = new System.Drawing.Size(1116, 30);
            this.tsbMenu.TabIndex = 1;
            this.tsbMenu.Text = "toolStrip1";
            // 
            // tsbMenuPrint
            // 
            this.tsbMenuPrint.AutoSize = false;
            this.tsbMenuPrint.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbMenuPrint.Image = global::ObraVio.Properties.Resources.Printer;
            this.tsbMenuPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMenuPrint.Name = "tsbMenuPrint";
            this.tsbMenuPrint.Size = new System.Drawing.Size(110, 27);
            this.tsbMenuPrint.Text = "印刷...";
            this.tsbMenuPrint.ToolTipText = "印刷します";
            this.tsbMenuPrint.Click += new System.EventHandler(this.tsbMenuPrint_Click);
            // 
            // tsbMenuPreview
            // 
            this.tsbMenuPreview.AutoSize = false;
            this.tsbMenuPreview.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbMenuPreview.Image = global::ObraVio.Properties.Resources.Monitor;
            this.tsbMenuPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMenuPreview.Name = "tsbMenuPreview";
            this.tsbMenuPreview.Size = new System.Drawing.Size(110, 27);
            this.tsbMenuPreview.Text = "プレビュー";
            this.tsbMenuPreview.ToolTipText = "プレビューします";
            this.tsbMenuPreview.Click += new System.EventHandler(this.tsbMenuPreview_Click);
            // 
            // tsbMenuHelp
            // 
            this.tsbMenuHelp.AutoSize = false;
            this.tsbMenuHelp.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tsbMenuHelp.Image = global::ObraVio.Properties.Resources.help;
            this.tsbMenuHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMenuHelp.Name = "tsbMenuHelp";
            this.tsbMenuHelp.Size = new System.Drawing.Size(110, 27);
            this.tsbMenuHelp.Text = "ヘルプ";
            this.tsbMenuHelp.ToolTipText = "オンラインヘルプを表示します";
            this.tsbMenuHelp.Click += new System.EventHandler(this.tsbMenuHelp_Click);
            // 
            // frmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1116, 811);
            this.Controls.Add(this.tabTest);
            this.Controls.Add(this.tsbMenu);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1132, 850);
            this.Name = "frmTest";
            this.ShowInTaskbar = false;
            this.Text = "考査印刷";
            this.Load += new System.EventHandler(this.frmTest_Load);
            this.cntMenu.ResumeLayout(false);
            this.grpJyunni.ResumeLayout(false);
            this.grpKibo.ResumeLayout(false);
            this.grpGraph.ResumeLayout(false);
            this.tabTest.ResumeLayout(false);
            this.tabTestPage1.ResumeLayout(false);
            this.grpPrintGakushu.ResumeLayout(false);
            this.grpPrintGakushu.PerformLayout();
            this.grpPrintKyoto.ResumeLayout(false);
            this.grpPrintKyoto.PerformLayout();
            this.grpSelect.ResumeLayout(false);
            this.grpPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flxHijyu)).EndInit();
            this.tabTestPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flxTest)).EndInit();
            this.tabTestPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flxHensa)).EndInit();
            this.tabTestPage4.ResumeLayout(false);
            this.tabTestPage4.PerformLayout();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.grpKumi.ResumeLayout(false);
            this.grpKumi.PerformLayout();
            this.grpSort.ResumeLayout(false);
            this.grpSort.PerformLayout();
            this.grpSoten.ResumeLayout(false);
            this.grpSoten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoten)).EndInit();
            this.grpNinHensa.ResumeLayout(false);
            this.grpNinHensa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNinHensa)).EndInit();
            this.grpHensa.ResumeLayout(false);
            this.grpHensa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHensa)).EndInit();
            this.grpNinSoten.ResumeLayout(false);
            this.grpNinSoten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNinSoten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flxSort)).EndInit();
            this.tsbMenu.ResumeLayout(false);
            this.tsbMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
