namespace ObraVio
{
    partial class frmShokiKamoku
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShokiKamoku));
            this.btnOk = new System.Windows.Forms.Button();
            this.cntMenuKozaName = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuKozaNameCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKozaNamePaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKozaNameBar = new System.Windows.Forms.ToolStripSeparator();
            this.cntMenuKozaNamePreview = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKozaNamePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKamokuName = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuKamokuNameCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKamokuNamePaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKamokuNameBar = new System.Windows.Forms.ToolStripSeparator();
            this.cntMenuKamokuNamePreview = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKamokuNamePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.lblKamokuId = new System.Windows.Forms.Label();
            this.dgvKamokuName = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kamokuNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kamokuADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kamokuBDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kamokuCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtKamokuNameBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsShokiKamoku = new ObraVio.dsShokiKamoku();
            this.lblKamokuName = new System.Windows.Forms.Label();
            this.dgvKozaName = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kozaNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtKozaNameBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsShokiKamokuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvKamokuData = new System.Windows.Forms.DataGridView();
            this.kumiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tanniGokeiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tanniADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tanniBDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tanniCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kozaADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kozaBDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kozaCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtKamokuDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cntMenuKozaName.SuspendLayout();
            this.cntMenuKamokuName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKamokuName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKamokuNameBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsShokiKamoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKozaName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKozaNameBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsShokiKamokuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKamokuData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKamokuDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOk.Location = new System.Drawing.Point(540, 382);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 40);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "確定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cntMenuKozaName
            // 
            this.cntMenuKozaName.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuKozaNameCopy,
            this.cntMenuKozaNamePaste,
            this.cntMenuKozaNameBar,
            this.cntMenuKozaNamePreview,
            this.cntMenuKozaNamePrint});
            this.cntMenuKozaName.Name = "cntMenu";
            this.cntMenuKozaName.Size = new System.Drawing.Size(156, 98);
            // 
            // cntMenuKozaNameCopy
            // 
            this.cntMenuKozaNameCopy.Image = global::ObraVio.Properties.Resources.copy;
            this.cntMenuKozaNameCopy.Name = "cntMenuKozaNameCopy";
            this.cntMenuKozaNameCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.cntMenuKozaNameCopy.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKozaNameCopy.Text = "コピー";
            this.cntMenuKozaNameCopy.Click += new System.EventHandler(this.cntMenuKozaNameCopy_Click);
            // 
            // cntMenuKozaNamePaste
            // 
            this.cntMenuKozaNamePaste.Image = global::ObraVio.Properties.Resources.paste;
            this.cntMenuKozaNamePaste.Name = "cntMenuKozaNamePaste";
            this.cntMenuKozaNamePaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.cntMenuKozaNamePaste.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKozaNamePaste.Text = "貼り付け";
            this.cntMenuKozaNamePaste.Click += new System.EventHandler(this.cntMenuKozaNamePaste_Click);
            // 
            // cntMenuKozaNameBar
            // 
            this.cntMenuKozaNameBar.Name = "cntMenuKozaNameBar";
            this.cntMenuKozaNameBar.Size = new System.Drawing.Size(152, 6);
            // 
            // cntMenuKozaNamePreview
            // 
            this.cntMenuKozaNamePreview.Enabled = false;
            this.cntMenuKozaNamePreview.Image = global::ObraVio.Properties.Resources.Monitor;
            this.cntMenuKozaNamePreview.Name = "cntMenuKozaNamePreview";
            this.cntMenuKozaNamePreview.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKozaNamePreview.Text = "プレビュー(&V)...";
            // 
            // cntMenuKozaNamePrint
            // 
            this.cntMenuKozaNamePrint.Enabled = false;
            this.cntMenuKozaNamePrint.Image = global::ObraVio.Properties.Resources.Printer;
            this.cntMenuKozaNamePrint.Name = "cntMenuKozaNamePrint";
            this.cntMenuKozaNamePrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.cntMenuKozaNamePrint.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKozaNamePrint.Text = "印刷...";
            this.cntMenuKozaNamePrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cntMenuKamokuName
            // 
            this.cntMenuKamokuName.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuKamokuNameCopy,
            this.cntMenuKamokuNamePaste,
            this.cntMenuKamokuNameBar,
            this.cntMenuKamokuNamePreview,
            this.cntMenuKamokuNamePrint});
            this.cntMenuKamokuName.Name = "cntMenu";
            this.cntMenuKamokuName.Size = new System.Drawing.Size(156, 98);
            // 
            // cntMenuKamokuNameCopy
            // 
            this.cntMenuKamokuNameCopy.Image = global::ObraVio.Properties.Resources.copy;
            this.cntMenuKamokuNameCopy.Name = "cntMenuKamokuNameCopy";
            this.cntMenuKamokuNameCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.cntMenuKamokuNameCopy.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKamokuNameCopy.Text = "コピー";
            this.cntMenuKamokuNameCopy.Click += new System.EventHandler(this.cntMenuKamokuNameCopy_Click);
            // 
            // cntMenuKamokuNamePaste
            // 
            this.cntMenuKamokuNamePaste.Image = global::ObraVio.Properties.Resources.paste;
            this.cntMenuKamokuNamePaste.Name = "cntMenuKamokuNamePaste";
            this.cntMenuKamokuNamePaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.cntMenuKamokuNamePaste.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKamokuNamePaste.Text = "貼り付け";
            this.cntMenuKamokuNamePaste.Click += new System.EventHandler(this.cntMenuKamokuNamePaste_Click);
            // 
            // cntMenuKamokuNameBar
            // 
            this.cntMenuKamokuNameBar.Name = "cntMenuKamokuNameBar";
            this.cntMenuKamokuNameBar.Size = new System.Drawing.Size(152, 6);
            // 
            // cntMenuKamokuNamePreview
            // 
            this.cntMenuKamokuNamePreview.Enabled = false;
            this.cntMenuKamokuNamePreview.Image = global::ObraVio.Properties.Resources.Monitor;
            this.cntMenuKamokuNamePreview.Name = "cntMenuKamokuNamePreview";
            this.cntMenuKamokuNamePreview.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKamokuNamePreview.Text = "プレビュー(&V)...";
            // 
            // cntMenuKamokuNamePrint
            // 
            this.cntMenuKamokuNamePrint.Enabled = false;
            this.cntMenuKamokuNamePrint.Image = global::ObraVio.Properties.Resources.Printer;
            this.cntMenuKamokuNamePrint.Name = "cntMenuKamokuNamePrint";
            this.cntMenuKamokuNamePrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.cntMenuKamokuNamePrint.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKamokuNamePrint.Text = "印刷...";
            this.cntMenuKamokuNamePrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKamokuId
            // 
            this.lblKamokuId.AutoSize = true;
            this.lblKamokuId.Font = new System.Drawing.Font("游ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKamokuId.Location = new System.Drawing.Point(12, 12);
            this.lblKamokuId.Name = "lblKamokuId";
            this.lblKamokuId.Size = new System.Drawing.Size(54, 27);
            this.lblKamokuId.TabIndex = 1;
            this.lblKamokuId.Text = "科目";
            // 
            // dgvKamokuName
            // 
            this.dgvKamokuName.AllowUserToAddRows = false;
            this.dgvKamokuName.AllowUserToDeleteRows = false;
            this.dgvKamokuName.AllowUserToResizeColumns = false;
            this.dgvKamokuName.AllowUserToResizeRows = false;
            this.dgvKamokuName.AutoGenerateColumns = false;
            this.dgvKamokuName.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKamokuName.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvKamokuName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvKamokuName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.kamokuNameDataGridViewTextBoxColumn,
            this.kamokuADataGridViewTextBoxColumn,
            this.kamokuBDataGridViewTextBoxColumn,
            this.kamokuCDataGridViewTextBoxColumn});
            this.dgvKamokuName.ContextMenuStrip = this.cntMenuKamokuName;
            this.dgvKamokuName.DataSource = this.dtKamokuNameBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvKamokuName.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvKamokuName.EnableHeadersVisualStyles = false;
            this.dgvKamokuName.Location = new System.Drawing.Point(12, 85);
            this.dgvKamokuName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvKamokuName.Name = "dgvKamokuName";
            this.dgvKamokuName.RowHeadersWidth = 24;
            this.dgvKamokuName.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvKamokuName.RowTemplate.Height = 21;
            this.dgvKamokuName.Size = new System.Drawing.Size(406, 67);
            this.dgvKamokuName.TabIndex = 5;
            this.dgvKamokuName.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKamokuName_CellEndEdit);
            this.dgvKamokuName.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvKamokuName_EditingControlShowing);
            this.dgvKamokuName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvKamokuName_KeyDown);
            this.dgvKamokuName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvKamokuName_KeyPress);
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Width = 60;
            // 
            // kamokuNameDataGridViewTextBoxColumn
            // 
            this.kamokuNameDataGridViewTextBoxColumn.DataPropertyName = "KamokuName";
            this.kamokuNameDataGridViewTextBoxColumn.HeaderText = "科目名";
            this.kamokuNameDataGridViewTextBoxColumn.Name = "kamokuNameDataGridViewTextBoxColumn";
            this.kamokuNameDataGridViewTextBoxColumn.ToolTipText = "全角２文字以内が望ましい";
            this.kamokuNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // kamokuADataGridViewTextBoxColumn
            // 
            this.kamokuADataGridViewTextBoxColumn.DataPropertyName = "KamokuA";
            this.kamokuADataGridViewTextBoxColumn.HeaderText = "科目a";
            this.kamokuADataGridViewTextBoxColumn.Name = "kamokuADataGridViewTextBoxColumn";
            this.kamokuADataGridViewTextBoxColumn.ToolTipText = "略称a";
            this.kamokuADataGridViewTextBoxColumn.Width = 80;
            // 
            // kamokuBDataGridViewTextBoxColumn
            // 
            this.kamokuBDataGridViewTextBoxColumn.DataPropertyName = "KamokuB";
            this.kamokuBDataGridViewTextBoxColumn.HeaderText = "科目b";
            this.kamokuBDataGridViewTextBoxColumn.Name = "kamokuBDataGridViewTextBoxColumn";
            this.kamokuBDataGridViewTextBoxColumn.ToolTipText = "略称b";
            this.kamokuBDataGridViewTextBoxColumn.Width = 80;
            // 
            // kamokuCDataGridViewTextBoxColumn
            // 
            this.kamokuCDataGridViewTextBoxColumn.DataPropertyName = "KamokuC";
            this.kamokuCDataGridViewTextBoxColumn.HeaderText = "科目c";
            this.kamokuCDataGridViewTextBoxColumn.Name = "kamokuCDataGridViewTextBoxColumn";
            this.kamokuCDataGridViewTextBoxColumn.ToolTipText = "略称c";
            this.kamokuCDataGridViewTextBoxColumn.Width = 80;
            // 
            // dtKamokuNameBindingSource
            // 
            this.dtKamokuNameBindingSource.DataMember = "dtKamokuName";
            this.dtKamokuNameBindingSource.DataSource = this.dsShokiKamoku;
            // 
            // dsShokiKamoku
            // 
            this.dsShokiKamoku.DataSetName = "dsShokiKamoku";
            this.dsShokiKamoku.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblKamokuName
            // 
            this.lblKamokuName.AutoSize = true;
            this.lblKamokuName.Location = new System.Drawing.Point(12, 39);
            this.lblKamokuName.Name = "lblKamokuName";
            this.lblKamokuName.Size = new System.Drawing.Size(522, 42);
            this.lblKamokuName.TabIndex = 6;
            this.lblKamokuName.Text = "科目名（教務）は、通常の科目名です。\r\n科目名（進路）は、考査（進路）の各種一覧で表示される科目名です。";
            // 
            // dgvKozaName
            // 
            this.dgvKozaName.AllowUserToAddRows = false;
            this.dgvKozaName.AllowUserToDeleteRows = false;
            this.dgvKozaName.AllowUserToResizeColumns = false;
            this.dgvKozaName.AllowUserToResizeRows = false;
            this.dgvKozaName.AutoGenerateColumns = false;
            this.dgvKozaName.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKozaName.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvKozaName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvKozaName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn1,
            this.kozaNameDataGridViewTextBoxColumn});
            this.dgvKozaName.ContextMenuStrip = this.cntMenuKozaName;
            this.dgvKozaName.DataSource = this.dtKozaNameBindingSource;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvKozaName.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvKozaName.EnableHeadersVisualStyles = false;
            this.dgvKozaName.Location = new System.Drawing.Point(12, 160);
            this.dgvKozaName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvKozaName.Name = "dgvKozaName";
            this.dgvKozaName.RowHeadersWidth = 24;
            this.dgvKozaName.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvKozaName.RowTemplate.Height = 21;
            this.dgvKozaName.Size = new System.Drawing.Size(146, 214);
            this.dgvKozaName.TabIndex = 7;
            this.dgvKozaName.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKozaName_CellEndEdit);
            this.dgvKozaName.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvKozaName_EditingControlShowing);
            this.dgvKozaName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvKozaName_KeyDown);
            this.dgvKozaName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvKozaName_KeyPress);
            // 
            // iDDataGridViewTextBoxColumn1
            // 
            this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.iDDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
            this.iDDataGridViewTextBoxColumn1.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.iDDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.iDDataGridViewTextBoxColumn1.Width = 40;
            // 
            // kozaNameDataGridViewTextBoxColumn
            // 
            this.kozaNameDataGridViewTextBoxColumn.DataPropertyName = "KozaName";
            this.kozaNameDataGridViewTextBoxColumn.HeaderText = "講座名";
            this.kozaNameDataGridViewTextBoxColumn.Name = "kozaNameDataGridViewTextBoxColumn";
            this.kozaNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kozaNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kozaNameDataGridViewTextBoxColumn.ToolTipText = "全角３文字以内が望ましい";
            this.kozaNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // dtKozaNameBindingSource
            // 
            this.dtKozaNameBindingSource.DataMember = "dtKozaName";
            this.dtKozaNameBindingSource.DataSource = this.dsShokiKamoku;
            // 
            // dsShokiKamokuBindingSource
            // 
            this.dsShokiKamokuBindingSource.DataSource = this.dsShokiKamoku;
            this.dsShokiKamokuBindingSource.Position = 0;
            // 
            // dgvKamokuData
            // 
            this.dgvKamokuData.AllowUserToAddRows = false;
            this.dgvKamokuData.AllowUserToDeleteRows = false;
            this.dgvKamokuData.AllowUserToResizeColumns = false;
            this.dgvKamokuData.AllowUserToResizeRows = false;
            this.dgvKamokuData.AutoGenerateColumns = false;
            this.dgvKamokuData.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKamokuData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvKamokuData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvKamokuData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kumiDataGridViewTextBoxColumn,
            this.tanniGokeiDataGridViewTextBoxColumn,
            this.tanniADataGridViewTextBoxColumn,
            this.tanniBDataGridViewTextBoxColumn,
            this.tanniCDataGridViewTextBoxColumn,
            this.kozaADataGridViewTextBoxColumn,
            this.kozaBDataGridViewTextBoxColumn,
            this.kozaCDataGridViewTextBoxColumn});
            this.dgvKamokuData.DataSource = this.dtKamokuDataBindingSource;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvKamokuData.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvKamokuData.EnableHeadersVisualStyles = false;
            this.dgvKamokuData.Location = new System.Drawing.Point(164, 160);
            this.dgvKamokuData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvKamokuData.Name = "dgvKamokuData";
            this.dgvKamokuData.RowHeadersWidth = 24;
            this.dgvKamokuData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvKamokuData.RowTemplate.Height = 21;
            this.dgvKamokuData.Size = new System.Drawing.Size(496, 214);
            this.dgvKamokuData.TabIndex = 8;
            this.dgvKamokuData.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvKamokuData_CellValidating);
            // 
            // kumiDataGridViewTextBoxColumn
            // 
            this.kumiDataGridViewTextBoxColumn.DataPropertyName = "Kumi";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.kumiDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.kumiDataGridViewTextBoxColumn.HeaderText = "組";
            this.kumiDataGridViewTextBoxColumn.Name = "kumiDataGridViewTextBoxColumn";
            this.kumiDataGridViewTextBoxColumn.ReadOnly = true;
            this.kumiDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kumiDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kumiDataGridViewTextBoxColumn.Width = 40;
            // 
            // tanniGokeiDataGridViewTextBoxColumn
            // 
            this.tanniGokeiDataGridViewTextBoxColumn.DataPropertyName = "TanniGokei";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tanniGokeiDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.tanniGokeiDataGridViewTextBoxColumn.HeaderText = "単位計";
            this.tanniGokeiDataGridViewTextBoxColumn.Name = "tanniGokeiDataGridViewTextBoxColumn";
            this.tanniGokeiDataGridViewTextBoxColumn.ReadOnly = true;
            this.tanniGokeiDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tanniGokeiDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tanniGokeiDataGridViewTextBoxColumn.ToolTipText = "単位数の合計は、９単位以下です";
            this.tanniGokeiDataGridViewTextBoxColumn.Width = 70;
            // 
            // tanniADataGridViewTextBoxColumn
            // 
            this.tanniADataGridViewTextBoxColumn.DataPropertyName = "TanniA";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tanniADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.tanniADataGridViewTextBoxColumn.HeaderText = "単位a";
            this.tanniADataGridViewTextBoxColumn.Name = "tanniADataGridViewTextBoxColumn";
            this.tanniADataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tanniADataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tanniADataGridViewTextBoxColumn.ToolTipText = "科目aはメイン科目です";
            this.tanniADataGridViewTextBoxColumn.Width = 60;
            // 
            // tanniBDataGridViewTextBoxColumn
            // 
            this.tanniBDataGridViewTextBoxColumn.DataPropertyName = "TanniB";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tanniBDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.tanniBDataGridViewTextBoxColumn.HeaderText = "単位b";
            this.tanniBDataGridViewTextBoxColumn.Name = "tanniBDataGridViewTextBoxColumn";
            this.tanniBDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tanniBDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tanniBDataGridViewTextBoxColumn.ToolTipText = "科目bはサブ科目です";
            this.tanniBDataGridViewTextBoxColumn.Width = 60;
            // 
            // tanniCDataGridViewTextBoxColumn
            // 
            this.tanniCDataGridViewTextBoxColumn.DataPropertyName = "TanniC";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tanniCDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.tanniCDataGridViewTextBoxColumn.HeaderText = "単位c";
            this.tanniCDataGridViewTextBoxColumn.Name = "tanniCDataGridViewTextBoxColumn";
            this.tanniCDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.tanniCDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tanniCDataGridViewTextBoxColumn.ToolTipText = "科目cはサブ科目です";
            this.tanniCDataGridViewTextBoxColumn.Width = 60;
            // 
            // kozaADataGridViewTextBoxColumn
            // 
            this.kozaADataGridViewTextBoxColumn.DataPropertyName = "KozaA";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.kozaADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.kozaADataGridViewTextBoxColumn.HeaderText = "講座a";
            this.kozaADataGridViewTextBoxColumn.Name = "kozaADataGridViewTextBoxColumn";
            this.kozaADataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kozaADataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kozaADataGridViewTextBoxColumn.ToolTipText = "講座IDは、左記で入力した講座名のIDです";
            this.kozaADataGridViewTextBoxColumn.Width = 60;
            // 
            // kozaBDataGridViewTextBoxColumn
            // 
            this.kozaBDataGridViewTextBoxColumn.DataPropertyName = "KozaB";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.kozaBDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.kozaBDataGridViewTextBoxColumn.HeaderText = "講座b";
            this.kozaBDataGridViewTextBoxColumn.Name = "kozaBDataGridViewTextBoxColumn";
            this.kozaBDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kozaBDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kozaBDataGridViewTextBoxColumn.ToolTipText = "講座IDは、左記で入力した講座名のIDです";
            this.kozaBDataGridViewTextBoxColumn.Width = 60;
            // 
            // kozaCDataGridViewTextBoxColumn
            // 
            this.kozaCDataGridViewTextBoxColumn.DataPropertyName = "KozaC";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.kozaCDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.kozaCDataGridViewTextBoxColumn.HeaderText = "講座c";
            this.kozaCDataGridViewTextBoxColumn.Name = "kozaCDataGridViewTextBoxColumn";
            this.kozaCDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.kozaCDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.kozaCDataGridViewTextBoxColumn.ToolTipText = "講座IDは、左記で入力した講座名のIDです";
            this.kozaCDataGridViewTextBoxColumn.Width = 60;
            // 
            // dtKamokuDataBindingSource
            // 
            this.dtKamokuDataBindingSource.DataMember = "dtKamokuData";
            this.dtKamokuDataBindingSource.DataSource = this.dsShokiKamoku;
            // 
            // frmShokiKamoku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 435);
            this.Controls.Add(this.dgvKamokuData);
            this.Controls.Add(this.dgvKozaName);
            this.Controls.Add(this.lblKamokuName);
            this.Controls.Add(this.dgvKamokuName);
            this.Controls.Add(this.lblKamokuId);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(692, 478);
            this.Name = "frmShokiKamoku";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "科目設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShokiKamoku_FormClosing);
            this.Load += new System.EventHandler(this.frmShokiKamoku_Load);
            this.cntMenuKozaName.ResumeLayout(false);
            this.cntMenuKamokuName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKamokuName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKamokuNameBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsShokiKamoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKozaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKozaNameBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsShokiKamokuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKamokuData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKamokuDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblKamokuId;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ContextMenuStrip cntMenuKamokuName;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKamokuNameCopy;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKamokuNamePaste;
        private System.Windows.Forms.ToolStripSeparator cntMenuKamokuNameBar;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKamokuNamePreview;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKamokuNamePrint;
        private System.Windows.Forms.ContextMenuStrip cntMenuKozaName;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKozaNameCopy;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKozaNamePaste;
        private System.Windows.Forms.ToolStripSeparator cntMenuKozaNameBar;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKozaNamePreview;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKozaNamePrint;
        private System.Windows.Forms.DataGridView dgvKamokuName;
        private System.Windows.Forms.BindingSource dtKamokuNameBindingSource;
        private dsShokiKamoku dsShokiKamoku;
        private System.Windows.Forms.Label lblKamokuName;
        private System.Windows.Forms.DataGridView dgvKozaName;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn kamokuNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kamokuADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kamokuBDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kamokuCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kozaNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource dtKozaNameBindingSource;
        private System.Windows.Forms.BindingSource dsShokiKamokuBindingSource;
        private System.Windows.Forms.DataGridView dgvKamokuData;
        private System.Windows.Forms.BindingSource dtKamokuDataBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tanniGokeiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tanniADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tanniBDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tanniCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kozaADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kozaBDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kozaCDataGridViewTextBoxColumn;
    }
}
