namespace ObraVio
{
    /// <summary>
    /// The 学年設定 dialog copies the document's year, grade, each class's 類型, the student names and
    /// flags, and the test order into dataset rows on Load. It writes them back on 確定, or on Yes
    /// when the window is closed.
    /// </summary>
    public class frmShokiGakunen : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShokiGakunen));
            this.btnOk = new System.Windows.Forms.Button();
            this.cboGakunen = new System.Windows.Forms.ComboBox();
            this.nudNendo = new System.Windows.Forms.NumericUpDown();
            this.grpTestStart = new System.Windows.Forms.GroupBox();
            this.dgvTestStart = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.showDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.startDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtTestStartBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsShokiGakunen = new ObraVio.dsShokiGakunen();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvStudent = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.show1DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.show2DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cntMenuStudent = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuRuikeiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuRuikeiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuRuikeiBar = new System.Windows.Forms.ToolStripSeparator();
            this.cntMenuRuikeiPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuRuikeiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.dtStudentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grpRuikei = new System.Windows.Forms.GroupBox();
            this.dgvRuikei = new System.Windows.Forms.DataGridView();
            this.kumiIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ruikeiIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dtRuikeiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grpGakunen = new System.Windows.Forms.GroupBox();
            this.grpNendo = new System.Windows.Forms.GroupBox();
            this.lblNendo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudNendo)).BeginInit();
            this.grpTestStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTestStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTestStartBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsShokiGakunen)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudent)).BeginInit();
            this.cntMenuStudent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStudentBindingSource)).BeginInit();
            this.grpRuikei.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuikei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRuikeiBindingSource)).BeginInit();
            this.grpGakunen.SuspendLayout();
            this.grpNendo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOk.Location = new System.Drawing.Point(897, 923);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 40);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "確定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cboGakunen
            // 
            this.cboGakunen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGakunen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboGakunen.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboGakunen.Items.AddRange(new object[] {
            "1年",
            "2年",
            "3年"});
            this.cboGakunen.Location = new System.Drawing.Point(6, 34);
            this.cboGakunen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboGakunen.Name = "cboGakunen";
            this.cboGakunen.Size = new System.Drawing.Size(166, 29);
            this.cboGakunen.TabIndex = 0;
            // 
            // nudNendo
            // 
            this.nudNendo.BackColor = System.Drawing.SystemColors.HighlightText;
            this.nudNendo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudNendo.Location = new System.Drawing.Point(6, 34);
            this.nudNendo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudNendo.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudNendo.Name = "nudNendo";
            this.nudNendo.ReadOnly = true;
            this.nudNendo.Size = new System.Drawing.Size(118, 31);
            this.nudNendo.TabIndex = 0;
            this.nudNendo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpTestStart
            // 
            this.grpTestStart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.grpTestStart.Controls.Add(this.dgvTestStart);
            this.grpTestStart.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpTestStart.Location = new System.Drawing.Point(196, 16);
            this.grpTestStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpTestStart.Name = "grpTestStart";
            this.grpTestStart.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpTestStart.Size = new System.Drawing.Size(363, 895);
            this.grpTestStart.TabIndex = 5;
            this.grpTestStart.TabStop = false;
            this.grpTestStart.Text = "考査実施順";
            // 
            // dgvTestStart
            // 
            this.dgvTestStart.AllowUserToAddRows = false;
            this.dgvTestStart.AllowUserToDeleteRows = false;
            this.dgvTestStart.AllowUserToResizeColumns = false;
            this.dgvTestStart.AllowUserToResizeRows = false;
            this.dgvTestStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvTestStart.AutoGenerateColumns = false;
            this.dgvTestStart.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTestStart.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTestStart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTestStart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn1,
            this.testDataGridViewTextBoxColumn,
            this.showDataGridViewCheckBoxColumn,
            this.startDataGridViewTextBoxColumn});
            this.dgvTestStart.DataSource = this.dtTestStartBindingSource;
            this.dgvTestStart.EnableHeadersVisualStyles = false;
            this.dgvTestStart.Location = new System.Drawing.Point(6, 28);
            this.dgvTestStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvTestStart.Name = "dgvTestStart";
            this.dgvTestStart.RowHeadersWidth = 24;
            this.dgvTestStart.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvTestStart.RowTemplate.Height = 21;
            this.dgvTestStart.Size = new System.Drawing.Size(351, 860);
            this.dgvTestStart.TabIndex = 1;
            this.dgvTestStart.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvTestStart_CellValidating);
            this.dgvTestStart.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTestStart_RowPostPaint);
            // 
            // iDDataGridViewTextBoxColumn1
            // 
            this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.iDDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
            this.iDDataGridViewTextBoxColumn1.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.iDDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.iDDataGridViewTextBoxColumn1.ToolTipText = "生徒番号";
            this.iDDataGridViewTextBoxColumn1.Width = 40;
            // 
            // testDataGridViewTextBoxColumn
            // 
            this.testDataGridViewTextBoxColumn.DataPropertyName = "Test";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.testDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.testDataGridViewTextBoxColumn.HeaderText = "考査名";
            this.testDataGridViewTextBoxColumn.Name = "testDataGridViewTextBoxColumn";
            this.testDataGridViewTextBoxColumn.ReadOnly = true;
            this.testDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.testDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.testDataGridViewTextBoxColumn.ToolTipText = "考査名";
            this.testDataGridViewTextBoxColumn.Width = 160;
            // 
            // showDataGridViewCheckBoxColumn
            // 
            this.showDataGridViewCheckBoxColumn.DataPropertyName = "Show";
            this.showDataGridViewCheckBoxColumn.HeaderText = "表示";
            this.showDataGridViewCheckBoxColumn.Name = "showDataGridViewCheckBoxColumn";
            this.showDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.showDataGridViewCheckBoxColumn.ToolTipText = "グラフ付成績個表に考査順位の推移グラフ表示を □する or ☑しない";
            this.showDataGridViewCheckBoxColumn.Width = 55;
            // 
            // startDataGridViewTextBoxColumn
            // 
            this.startDataGridViewTextBoxColumn.DataPropertyName = "Start";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.startDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.startDataGridViewTextBoxColumn.HeaderText = "実施順";
            this.startDataGridViewTextBoxColumn.Name = "startDataGridViewTextBoxColumn";
            this.startDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.startDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.startDataGridViewTextBoxColumn.ToolTipText = "各考査の実施順序(1～30)";
            this.startDataGridViewTextBoxColumn.Width = 70;
            // 
            // dtTestStartBindingSource
            // 
            this.dtTestStartBindingSource.DataMember = "dtTestStart";
            this.dtTestStartBindingSource.DataSource = this.dsShokiGakunen;
            // 
            // dsShokiGakunen
            // 
            this.dsShokiGakunen.DataSetName = "dsShokiGakunen";
            this.dsShokiGakunen.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.Controls.Add(this.dgvStudent);
            this.groupBox4.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox4.Location = new System.Drawing.Point(565, 16);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(420, 895);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "生徒名";
            // 
            // dgvStudent
            // 
            this.dgvStudent.AllowUserToAddRows = false;
            this.dgvStudent.AllowUserToDeleteRows = false;
            this.dgvStudent.AllowUserToResizeColumns = false;
            this.dgvStudent.AllowUserToResizeRows = false;
            this.dgvStudent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvStudent.AutoGenerateColumns = false;
            this.dgvStudent.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStudent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvStudent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStudent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.sexDataGridViewCheckBoxColumn,
            this.show1DataGridViewCheckBoxColumn,
            this.show2DataGridViewCheckBoxColumn});
            this.dgvStudent.ContextMenuStrip = this.cntMenuStudent;
            this.dgvStudent.DataSource = this.dtStudentBindingSource;
            this.dgvStudent.EnableHeadersVisualStyles = false;
            this.dgvStudent.Location = new System.Drawing.Point(6, 28);
            this.dgvStudent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvStudent.Name = "dgvStudent";
            this.dgvStudent.RowHeadersWidth = 24;
            this.dgvStudent.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvStudent.RowTemplate.Height = 21;
            this.dgvStudent.Size = new System.Drawing.Size(408, 860);
            this.dgvStudent.TabIndex = 1;
            this.dgvStudent.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvStudent_RowPostPaint);
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.iDDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.iDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.iDDataGridViewTextBoxColumn.ToolTipText = "生徒番号";
            this.iDDataGridViewTextBoxColumn.Width = 40;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "名前";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.nameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameDataGridViewTextBoxColumn.ToolTipText = "生徒名";
            this.nameDataGridViewTextBoxColumn.Width = 150;
            // 
            // sexDataGridViewCheckBoxColumn
            // 
            this.sexDataGridViewCheckBoxColumn.DataPropertyName = "Sex";
            this.sexDataGridViewCheckBoxColumn.HeaderText = "性別";
            this.sexDataGridViewCheckBoxColumn.Name = "sexDataGridViewCheckBoxColumn";
            this.sexDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.sexDataGridViewCheckBoxColumn.ToolTipText = "□(男)・☑(女)";
            this.sexDataGridViewCheckBoxColumn.Width = 55;
            // 
            // show1DataGridViewCheckBoxColumn
            // 
            this.show1DataGridViewCheckBoxColumn.DataPropertyName = "Show1";
            this.show1DataGridViewCheckBoxColumn.HeaderText = "表示1";
            this.show1DataGridViewCheckBoxColumn.Name = "show1DataGridViewCheckBoxColumn";
            this.show1DataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.show1DataGridViewCheckBoxColumn.ToolTipText = "成績上位者一覧の名前表示が □可 or ☑不可";
            this.show1DataGridViewCheckBoxColumn.Width = 60;
            // 
            // show2DataGridViewCheckBoxColumn
            // 
            this.show2DataGridViewCheckBoxColumn.DataPropertyName = "Show2";
            this.show2DataGridViewCheckBoxColumn.HeaderText = "表示2";
            this.show2DataGridViewCheckBoxColumn.Name = "show2DataGridViewCheckBoxColumn";
            this.show2DataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.show2DataGridViewCheckBoxColumn.ToolTipText = "成績上位者一覧の得点表示が □可 or ☑不可";
            this.show2DataGridViewCheckBoxColumn.Width = 60;
            // 
            // cntMenuStudent
            // 
            this.cntMenuStudent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuRuikeiCopy,
            this.cntMenuRuikeiPaste,
            this.cntMenuRuikeiBar,
            this.cntMenuRuikeiPreview,
            this.cntMenuRuikeiPrint});
            this.cntMenuStudent.Name = "cntMenu";
            this.cntMenuStudent.Size = new System.Drawing.Size(156, 98);
            // 
            // cntMenuRuikeiCopy
            // 
            this.cntMenuRuikeiCopy.Image = global::ObraVio.Properties.Resources.copy;
            this.cntMenuRuikeiCopy.Name = "cntMenuRuikeiCopy";
            this.cntMenuRuikeiCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cntMenuRuikeiCopy.Size = new System.Drawing.Size(155, 22);
            this.cntMenuRuikeiCopy.Text = "コピー";
            this.cntMenuRuikeiCopy.Click += new System.EventHandler(this.cntMenuRuikeiCopy_Click);
            // 
            // cntMenuRuikeiPaste
            // 
            this.cntMenuRuikeiPaste.Image = global::ObraVio.Properties.Resources.paste;
            this.cntMenuRuikeiPaste.Name = "cntMenuRuikeiPaste";
            this.cntMenuRuikeiPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cntMenuRuikeiPaste.Size = new System.Drawing.Size(155, 22);
            this.cntMenuRuikeiPaste.Text = "貼り付け";
            this.cntMenuRuikeiPaste.Click += new System.EventHandler(this.cntMenuRuikeiPaste_Click);
            // 
            // cntMenuRuikeiBar
            // 
            this.cntMenuRuikeiBar.Name = "cntMenuRuikeiBar";
            this.cntMenuRuikeiBar.Size = new System.Drawing.Size(152, 6);
            // 
            // cntMenuRuikeiPreview
            // 
            this.cntMenuRuikeiPreview.Enabled = false;
            this.cntMenuRuikeiPreview.Image = global::ObraVio.Properties.Resources.Monitor;
            this.cntMenuRuikeiPreview.Name = "cntMenuRuikeiPreview";
            this.cntMenuRuikeiPreview.Size = new System.Drawing.Size(155, 22);
            this.cntMenuRuikeiPreview.Text = "プレビュー(&V)...";
            // 
            // cntMenuRuikeiPrint
            // 
            this.cntMenuRuikeiPrint.Enabled = false;
            this.cntMenuRuikeiPrint.Image = global::ObraVio.Properties.Resources.Printer;
            this.cntMenuRuikeiPrint.Name = "cntMenuRuikeiPrint";
            this.cntMenuRuikeiPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.cntMenuRuikeiPrint.Size = new System.Drawing.Size(155, 22);
            this.cntMenuRuikeiPrint.Text = "印刷...";
            this.cntMenuRuikeiPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtStudentBindingSource
            // 
            this.dtStudentBindingSource.DataMember = "dtStudent";
            this.dtStudentBindingSource.DataSource = this.dsShokiGakunen;
            // 
            // grpRuikei
            // 
            this.grpRuikei.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpRuikei.Controls.Add(this.dgvRuikei);
            this.grpRuikei.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpRuikei.Location = new System.Drawing.Point(12, 184);
            this.grpRuikei.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpRuikei.Name = "grpRuikei";
            this.grpRuikei.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpRuikei.Size = new System.Drawing.Size(178, 727);
            this.grpRuikei.TabIndex = 3;
            this.grpRuikei.TabStop = false;
            this.grpRuikei.Text = "類型";
            // 
            // dgvRuikei
            // 
            this.dgvRuikei.AllowUserToAddRows = false;
            this.dgvRuikei.AllowUserToDeleteRows = false;
            this.dgvRuikei.AllowUserToResizeColumns = false;
            this.dgvRuikei.AllowUserToResizeRows = false;
            this.dgvRuikei.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvRuikei.AutoGenerateColumns = false;
            this.dgvRuikei.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRuikei.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvRuikei.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRuikei.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kumiIdDataGridViewTextBoxColumn,
            this.ruikeiIdDataGridViewTextBoxColumn});
            this.dgvRuikei.DataSource = this.dtRuikeiBindingSource;
            this.dgvRuikei.EnableHeadersVisualStyles = false;
            this.dgvRuikei.Location = new System.Drawing.Point(6, 28);
            this.dgvRuikei.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvRuikei.Name = "dgvRuikei";
            this.dgvRuikei.RowHeadersWidth = 24;
            this.dgvRuikei.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRuikei.RowTemplate.Height = 21;
            this.dgvRuikei.Size = new System.Drawing.Size(166, 691);
            this.dgvRuikei.TabIndex = 0;
            this.dgvRuikei.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRuikei_CellEnter);
            // 
            // kumiIdDataGridViewTextBoxColumn
            // 
            this.kumiIdDataGridViewTextBoxColumn.DataPropertyName = "KumiId";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.kumiIdDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.kumiIdDataGridViewTextBoxColumn.HeaderText = "組";
            this.kumiIdDataGridViewTextBoxColumn.Name = "kumiIdDataGridViewTextBoxColumn";
            this.kumiIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.kumiIdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kumiIdDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kumiIdDataGridViewTextBoxColumn.ToolTipText = "組";
            this.kumiIdDataGridViewTextBoxColumn.Width = 40;
            // 
            // ruikeiIdDataGridViewTextBoxColumn
            // 
            this.ruikeiIdDataGridViewTextBoxColumn.DataPropertyName = "RuikeiId";
            this.ruikeiIdDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ruikeiIdDataGridViewTextBoxColumn.HeaderText = "類型";
            this.ruikeiIdDataGridViewTextBoxColumn.Name = "ruikeiIdDataGridViewTextBoxColumn";
            this.ruikeiIdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ruikeiIdDataGridViewTextBoxColumn.ToolTipText = "類型";
            // 
            // dtRuikeiBindingSource
            // 
            this.dtRuikeiBindingSource.DataMember = "dtRuikei";
            this.dtRuikeiBindingSource.DataSource = this.dsShokiGakunen;
            // 
            // grpGakunen
            // 
            this.grpGakunen.Controls.Add(this.cboGakunen);
            this.grpGakunen.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpGakunen.Location = new System.Drawing.Point(12, 100);
            this.grpGakunen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpGakunen.Name = "grpGakunen";
            this.grpGakunen.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpGakunen.Size = new System.Drawing.Size(178, 76);
            this.grpGakunen.TabIndex = 2;
            this.grpGakunen.TabStop = false;
            this.grpGakunen.Text = "学年";
            // 
            // grpNendo
            // 
            this.grpNendo.Controls.Add(this.lblNendo);
            this.grpNendo.Controls.Add(this.nudNendo);
            this.grpNendo.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpNendo.Location = new System.Drawing.Point(12, 13);
            this.grpNendo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpNendo.Name = "grpNendo";
            this.grpNendo.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpNendo.Size = new System.Drawing.Size(178, 76);
            this.grpNendo.TabIndex = 1;
            this.grpNendo.TabStop = false;
            this.grpNendo.Text = "西暦";
            // 
            // lblNendo
            // 
            this.lblNendo.AutoSize = true;
            this.lblNendo.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNendo.Location = new System.Drawing.Point(130, 44);
            this.lblNendo.Name = "lblNendo";
            this.lblNendo.Size = new System.Drawing.Size(42, 21);
            this.lblNendo.TabIndex = 1;
            this.lblNendo.Text = "年度";
            // 
            // frmShokiGakunen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1029, 976);
            this.Controls.Add(this.grpTestStart);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.grpNendo);
            this.Controls.Add(this.grpRuikei);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpGakunen);
            this.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1049, 1019);
            this.Name = "frmShokiGakunen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "学年設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShokiGakunen_FormClosing);
            this.Load += new System.EventHandler(this.frmShokiGakunen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudNendo)).EndInit();
            this.grpTestStart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTestStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTestStartBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsShokiGakunen)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudent)).EndInit();
            this.cntMenuStudent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtStudentBindingSource)).EndInit();
            this.grpRuikei.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuikei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRuikeiBindingSource)).EndInit();
            this.grpGakunen.ResumeLayout(false);
            this.grpNendo.ResumeLayout(false);
            this.grpNendo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ClsDocument _Doc;

        public frmShokiGakunen(ClsDocument pDoc)
        {
            InitializeComponent();

            this._Doc = pDoc;
            this.dgvStudent.Font = new System.Drawing.Font(this._Doc.GetFontName(), this.dgvStudent.Font.Size);

            // スクリーン(ディスプレー)より大きければ最大化
            if (this.Height > System.Windows.Forms.Screen.GetBounds(this).Height || this.Width > System.Windows.Forms.Screen.GetBounds(this).Width)
            {
                // The window is maximised when its designed size is larger than the screen it is
                // on.
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// This holds the allowed characters for each grid column, indexed by column. If a column
        /// has no entry, or its entry is empty, any character is accepted. The array starts empty,
        /// so nothing is filtered.
        /// </summary>
        public string[] ColumnChars = new string[0];

        private void frmShokiGakunen_Load(object sender, System.EventArgs e)
        {
            // dgvRuikei , dgvStudent , dgvTestStart のビジュル表示に関する属性値(DoubleBuffered)をtrue(ちらつき防止)に強制変更する
            var pi = typeof(System.Windows.Forms.DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // DoubleBuffered is not public, so it is set through reflection.
            pi.SetValue(this.dgvRuikei, true, null);
            pi.SetValue(this.dgvStudent, true, null);
            pi.SetValue(this.dgvTestStart, true, null);

            // The document value must lie between 0 and 9999, the control's range; otherwise the
            // assignment throws.
            this.nudNendo.Value = this._Doc.Nendo;
            // Gakunen is an index into the three items; 0 is 1年.
            this.cboGakunen.SelectedIndex = this._Doc.Gakunen;

            var cboRuikei = (System.Windows.Forms.DataGridViewComboBoxColumn)this.dgvRuikei.Columns[1]; // ruikeiIdDataGridViewTextBoxColumn
            // Items have the form "j.name" with j from 0 to 8. OnSaveOk reads back only the first
            // character, which relies on every id being a single digit.
            for (int j = 0, loopTo = 8; j <= loopTo; j++) // 類型（0～8）
                cboRuikei.Items.Add(System.Convert.ToString(j) + "." + this._Doc.GetRuikeiName(j));

            // 組設定の入力
            for (int i = 0, loopTo1 = this._Doc._MaxKumi - 1; i <= loopTo1; i++) // 組の数
            {
                // The stored RuikeiId text has to match one of the combo items exactly, or the
                // cell cannot show it.
                this.dsShokiGakunen.dtRuikei.AdddtRuikeiRow(System.Convert.ToString(i + 1) + "組", System.Convert.ToString(this._Doc.GetRuikeiId(i)) + "." + this._Doc.GetRuikeiName(this._Doc.GetRuikeiId(i))); // KumiId RuikeiId

                // 生徒名設定の入力
                for (int j = 0; j <= 44; j++) // 45 , 列数(人数)
                    this.dsShokiGakunen.dtStudent.AdddtStudentRow(i * 100 + j + 101, this._Doc.GetStudentName(i, j), this._Doc.GetStudentSexBln(i, j), this._Doc.GetStudentView1(i, j), this._Doc.GetStudentView2(i, j)); // ID Name Sex Show1 Show2
            }

            // 実施順設定の入力
            for (int i = 0, loopTo3 = 30 - 1; i <= loopTo3; i++) // 30 , 考査の数
                this.dsShokiGakunen.dtTestStart.AdddtTestStartRow(i + 1, this._Doc.GetTestName(i, true), this._Doc.GetTestView(i), this._Doc.GetTestStart(i) + 1); // ID Test Show Start
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            this.OnSaveOk();
        }

        private void OnSaveOk()
        {
            this._Doc.Nendo = System.Convert.ToInt32(this.nudNendo.Value);
            this._Doc.Gakunen = this.cboGakunen.SelectedIndex;
            for (int i = 0, loopTo = this._Doc._MaxKumi - 1; i <= loopTo; i++) // 組の数
            {
                // A class with no 類型 chosen is stored as 0.
                if (!this.dsShokiGakunen.dtRuikei[i].IsRuikeiIdNull())
                    this._Doc.SetRuikeiId(i, System.Convert.ToInt32(this.dsShokiGakunen.dtRuikei[i].RuikeiId.Substring(0, 1)));
                else
                    this._Doc.SetRuikeiId(i, 0);

                for (int j = 0, loopTo1 = 45 - 1; j <= loopTo1; j++)
                {
                    // Row i*45 + j pairs with class i, student j; for example, class 1 student 3
                    // is row 48.
                    if (!this.dsShokiGakunen.dtStudent[i * 45 + j].IsNameNull())
                        this._Doc.SetStudentName(i, j, this.dsShokiGakunen.dtStudent[i * 45 + j].Name);
                    else
                        this._Doc.SetStudentName(i, j, "");

                    this._Doc.SetStudentSexBln(i, j, this.dsShokiGakunen.dtStudent[i * 45 + j].Sex);
                    this._Doc.SetStudentView1(i, j, this.dsShokiGakunen.dtStudent[i * 45 + j].Show1);
                    this._Doc.SetStudentView2(i, j, this.dsShokiGakunen.dtStudent[i * 45 + j].Show2);
                }
            }

            for (int i = 0, loopTo2 = 30 - 1; i <= loopTo2; i++) // 30 , 考査の数
            {
                this._Doc.SetTestView(i, this.dsShokiGakunen.dtTestStart[i].Show);
                // The order is converted back to 0-based.
                this._Doc.SetTestStart(i, this.dsShokiGakunen.dtTestStart[i].Start - 1);
            }
        }

        private void frmShokiGakunen_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // 確定 has already set DialogResult to OK and saved, so no prompt appears. Otherwise Yes
            // saves, No closes and discards the edits, and Cancel keeps the window open.
            if (this.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                switch (System.Windows.Forms.MessageBox.Show("学年設定を確定しますか？", "学年設定確認", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation))
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        {
                            this.OnSaveOk();
                            break;
                        }

                    case System.Windows.Forms.DialogResult.Cancel:
                        {
                            e.Cancel = true;
                            break;
                        }
                }
            }
        }

        private void cntMenuCopy_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetDataObject(this.dgvStudent.GetClipboardContent());
        }

        private void cntMenuPaste_Click(object sender, System.EventArgs e)
        {
            this.OnPaste(this.dgvStudent, this.dgvStudent.CurrentCellAddress.X, this.dgvStudent.CurrentCellAddress.Y);
        }

        private void OnPaste(object sender, int x, int y)
        {
            var dgv = (System.Windows.Forms.DataGridView)sender;
            // CRLF and CR are both turned into LF before splitting. A trailing newline therefore
            // leaves an empty last element.
            string[] buff = System.Windows.Forms.Clipboard.GetText().Replace("\r\n", "\n").Replace("\r", "\n").Split('\n');
            int i;
            bool isFirstRow = true;
            for (i = 0; i <= buff.GetLength(0) - 1; i++)
            {
                // The empty last element is skipped only if an earlier line had text. A clipboard
                // holding a single empty line still pastes an empty string.
                if (i >= buff.GetLength(0) - 1 && ("".Equals(buff[i]) && !isFirstRow))
                    // 最後の改行はスルー
                    break;
                if (!"".Equals(buff[i]))
                    isFirstRow = false;

                string[] cols = buff[i].Split('\t');
                int j = 0;
                int sCol = 0;
                for (j = 0; j <= cols.GetLength(0) - 1; j++) // 生名の列
                {
                    // Only the name column takes pasted text. A field aimed outside the grid, or
                    // at any other column, is dropped, and the target column does not move.
                    if (x + sCol >= 0 && x + sCol < dgv.ColumnCount && y + i >= 0 && y + i < dgv.RowCount && dgv.Columns[x + sCol].Name == "nameDataGridViewTextBoxColumn") // nameDataGridViewTextBoxColumn
                    {
                        // A read-only cell uses up the field without taking it.
                        if (dgv[x + sCol, y + i].ReadOnly) // Not Editing
                        {
                            sCol += 1;
                        }
                        else if (!dgv[x + sCol, y + i].Visible) // Not Displaing
                        {
                            // For a hidden cell, j is stepped back, so the same field is tried in
                            // the next column.
                            sCol += 1;
                            j -= 1;
                        }
                        else
                        {
                            string wStr = "";
                            for (int k = 0, loopTo1 = cols[j].Length - 1; k <= loopTo1; k++)
                            {
                                // OnKeyPress reads _editingColumn, so it has to be set before each
                                // call.
                                _editingColumn = x + sCol;
                                // Each character is tested as the first byte of its Shift-JIS
                                // form. Only that byte is checked for a double-byte character.
                                var w = new System.Windows.Forms.KeyPressEventArgs((char)System.Text.Encoding.GetEncoding("SHIFT-JIS").GetBytes(cols[j].Substring(k, 1))[0]);
                                w.Handled = false;
                                this.OnKeyPress(sender, w);
                                if (!w.Handled)
                                    wStr += cols[j].Substring(k, 1); // 入力可能文字
                            }

                            if (y + i == dgv.RowCount - 1 && dgv.AllowUserToAddRows)
                                dgv.RowCount += 1;
                            dgv[x + sCol, y + i].Value = wStr;
                            sCol += 1;
                        }
                    }
                }
            }
        }
        private void OnKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (this.ColumnChars.GetType().IsArray && this.ColumnChars.GetLength(0) - 1 >= this._editingColumn)
            {
                // Char 8 is backspace, which always passes.
                if (this.ColumnChars[this._editingColumn] != "" && this.ColumnChars[this._editingColumn].IndexOf(e.KeyChar) < 0 && e.KeyChar != (char)8) // 入力可能文字に含まれていない && BS
                    e.Handled = true;
            }
        }

        private void dgvRuikei_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            var dgv = (System.Windows.Forms.DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "ruikeiIdDataGridViewTextBoxColumn" && dgv.Columns[e.ColumnIndex] is System.Windows.Forms.DataGridViewComboBoxColumn) // ruikeiIdDataGridViewTextBoxColumn
            {
                // F4 opens the combo's drop-down as soon as the cell is entered, so one click is
                // enough to choose.
                System.Windows.Forms.SendKeys.Send("{F4}");
            }
        }

        /// <summary>
        /// This is set only by OnPaste, for OnKeyPress to read.
        /// </summary>
        private int _editingColumn;
        private void dgvTestStart_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
        {
            var dgv = (System.Windows.Forms.DataGridView)sender;
            // Only a cell being edited is checked (Mono's grid never marks a typed cell dirty).
            if (e.RowIndex == dgv.NewRowIndex || !dgv.IsCurrentCellInEditMode)
                return;

            if (dgv.Columns[e.ColumnIndex].Name == "startDataGridViewTextBoxColumn") // startDataGridViewTextBoxColumn
            {
                if ((e.FormattedValue.ToString() ?? "") == "")
                {
                    System.Windows.Forms.MessageBox.Show("入力されていません。" + "\r\n" + "入力を無効にします。", "無入力の警告(ToT)/~~~", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    dgv.CancelEdit();
                    e.Cancel = true;
                    return;
                }

                // 範囲チェック
                if (int.TryParse(e.FormattedValue.ToString(), out int w))
                {
                    // The range 1 to 30 matches the 30 test rows.
                    if (w < 1 || 30 < w) // 考査の数
                    {
                        System.Windows.Forms.MessageBox.Show("入力文字は 1以上" + System.Convert.ToString(30) + "以下 です。" + "\r\n" + "入力を無効にします。", "入力範囲の警告(ToT)/~~~", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        dgv.CancelEdit();
                        e.Cancel = true;
                    }
                    else
                    {
                        // 他の実施順と一致したら,新入力値と入力中の実施順とを入れ替える
                        for (int i = 0, loopTo = 30 - 1; i <= loopTo; i++)
                        {
                            // Swapping keeps the orders a permutation of 1 to 30. For example, if
                            // row 2 holds 5 and row 7 holds 3, typing 3 in row 2 gives row 7 the
                            // 5. One match is enough when the values were a permutation
                            // beforehand.
                            if (i != e.RowIndex && e.FormattedValue.ToString() == dgv["startDataGridViewTextBoxColumn", i].Value.ToString()) // startDataGridViewTextBoxColumn
                            {
                                dgv["startDataGridViewTextBoxColumn", i].Value = dgv["startDataGridViewTextBoxColumn", e.RowIndex].Value; // startDataGridViewTextBoxColumn
                                return;
                            }
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("入力は 半角数値 です。" + "\r\n" + "入力を無効にします。", "入力における警告(ToT)/~~~", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    dgv.CancelEdit();
                    e.Cancel = true;
                }
            }
        }

        private static void OnRowPostPaint(object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
        {
            // 行番号が5の倍数の場合、ヘッダー部分に下線を描く
            if (e.RowIndex % 5 == 4)
            {
                var dgv = (System.Windows.Forms.DataGridView)sender;
                var p = System.Drawing.Pens.Black;
                int le = dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0;
                int yi = e.RowBounds.Top + e.RowBounds.Height - 1;
                // The line runs from the row header to the right edge of the last visible column,
                // shifted by the horizontal scroll.
                int ri = le + dgv.Columns.GetColumnsWidth(System.Windows.Forms.DataGridViewElementStates.Visible) - dgv.HorizontalScrollingOffset;
                e.Graphics.DrawLine(p, le, yi, ri, yi);
            }
        }

        private void dgvStudent_RowPostPaint(object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
        {
            OnRowPostPaint(sender, e);
        }

        private void dgvTestStart_RowPostPaint(object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
        {
            OnRowPostPaint(sender, e);
        }

        private void cntMenuRuikeiCopy_Click(object sender, System.EventArgs e)
        {
            // The grid copies without header text.
            System.Windows.Forms.Clipboard.SetDataObject(this.dgvStudent.GetClipboardContent());
        }

        private void cntMenuRuikeiPaste_Click(object sender, System.EventArgs e)
        {
            // Pasting starts at the student grid's current cell.
            this.OnPaste(this.dgvStudent, this.dgvStudent.CurrentCellAddress.X, this.dgvStudent.CurrentCellAddress.Y);
        }

        private System.Windows.Forms.GroupBox grpTestStart;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox grpRuikei;
        private System.Windows.Forms.GroupBox grpGakunen;
        private System.Windows.Forms.ComboBox cboGakunen;
        private System.Windows.Forms.GroupBox grpNendo;
        private System.Windows.Forms.Label lblNendo;
        private System.Windows.Forms.NumericUpDown nudNendo;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.DataGridView dgvRuikei;
        private System.Windows.Forms.BindingSource dtRuikeiBindingSource;
        private ObraVio.dsShokiGakunen dsShokiGakunen;
        private System.Windows.Forms.DataGridView dgvStudent;
        private System.Windows.Forms.BindingSource dtStudentBindingSource;
        private System.Windows.Forms.DataGridView dgvTestStart;
        private System.Windows.Forms.BindingSource dtTestStartBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumiIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn ruikeiIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.ContextMenuStrip cntMenuStudent;
        private System.Windows.Forms.ToolStripMenuItem cntMenuRuikeiCopy;
        private System.Windows.Forms.ToolStripMenuItem cntMenuRuikeiPaste;
        private System.Windows.Forms.ToolStripSeparator cntMenuRuikeiBar;
        private System.Windows.Forms.ToolStripMenuItem cntMenuRuikeiPreview;
        private System.Windows.Forms.ToolStripMenuItem cntMenuRuikeiPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sexDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn show1DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn show2DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn testDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn showDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startDataGridViewTextBoxColumn;
    }
}
