namespace ObraVio {
	partial class frmShokiHome {
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShokiHome));
			this.btnOk = new System.Windows.Forms.Button();
			this.cntMenuMatrix = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cntMenuMatrixCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.cntMenuMatrixPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.cntMenuMatrixBar = new System.Windows.Forms.ToolStripSeparator();
			this.cntMenuMatrixPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.cntMenuMatrixPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.cntMenuRiyu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cntMenuRiyuCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.cntMenuRiyuPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.cntMenuRiyuPreview = new System.Windows.Forms.ToolStripMenuItem();
			this.cntMenuRiyuPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.dgvKetuRiyu = new System.Windows.Forms.DataGridView();
			this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.riyuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dtKetuRiyuBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dsShokiHome = new ObraVio.dsShokiHome();
			this.lblRiyu = new System.Windows.Forms.Label();
			this.dgvMatrix = new System.Windows.Forms.DataGridView();
			this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kumi1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kumi2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kumi3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kumi4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kumi5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kumi6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kumi7DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kumi8DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kumi9DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dtMatrixBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.lblYoyaku = new System.Windows.Forms.Label();
			this.cntMenuMatrix.SuspendLayout();
			this.cntMenuRiyu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvKetuRiyu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKetuRiyuBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsShokiHome)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvMatrix)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMatrixBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnOk.Location = new System.Drawing.Point(728, 742);
			this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(120, 40);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "確定";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// cntMenuMatrix
			// 
			this.cntMenuMatrix.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuMatrixCopy,
            this.cntMenuMatrixPaste,
            this.cntMenuMatrixBar,
            this.cntMenuMatrixPreview,
            this.cntMenuMatrixPrint});
			this.cntMenuMatrix.Name = "cntMenu";
			this.cntMenuMatrix.Size = new System.Drawing.Size(156, 98);
			// 
			// cntMenuMatrixCopy
			// 
			this.cntMenuMatrixCopy.Image = global::ObraVio.Properties.Resources.copy;
			this.cntMenuMatrixCopy.Name = "cntMenuMatrixCopy";
			this.cntMenuMatrixCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.cntMenuMatrixCopy.Size = new System.Drawing.Size(155, 22);
			this.cntMenuMatrixCopy.Text = "コピー";
			this.cntMenuMatrixCopy.Click += new System.EventHandler(this.cntMenuMatrixCopy_Click);
			// 
			// cntMenuMatrixPaste
			// 
			this.cntMenuMatrixPaste.Enabled = false;
			this.cntMenuMatrixPaste.Image = global::ObraVio.Properties.Resources.paste;
			this.cntMenuMatrixPaste.Name = "cntMenuMatrixPaste";
			this.cntMenuMatrixPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.cntMenuMatrixPaste.Size = new System.Drawing.Size(155, 22);
			this.cntMenuMatrixPaste.Text = "貼り付け";
			// 
			// cntMenuMatrixBar
			// 
			this.cntMenuMatrixBar.Name = "cntMenuMatrixBar";
			this.cntMenuMatrixBar.Size = new System.Drawing.Size(152, 6);
			// 
			// cntMenuMatrixPreview
			// 
			this.cntMenuMatrixPreview.Enabled = false;
			this.cntMenuMatrixPreview.Image = global::ObraVio.Properties.Resources.Monitor;
			this.cntMenuMatrixPreview.Name = "cntMenuMatrixPreview";
			this.cntMenuMatrixPreview.Size = new System.Drawing.Size(155, 22);
			this.cntMenuMatrixPreview.Text = "プレビュー(&V)...";
			// 
			// cntMenuMatrixPrint
			// 
			this.cntMenuMatrixPrint.Enabled = false;
			this.cntMenuMatrixPrint.Image = global::ObraVio.Properties.Resources.Printer;
			this.cntMenuMatrixPrint.Name = "cntMenuMatrixPrint";
			this.cntMenuMatrixPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.cntMenuMatrixPrint.Size = new System.Drawing.Size(155, 22);
			this.cntMenuMatrixPrint.Text = "印刷...";
			this.cntMenuMatrixPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cntMenuRiyu
			// 
			this.cntMenuRiyu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuRiyuCopy,
            this.cntMenuRiyuPaste,
            this.toolStripSeparator1,
            this.cntMenuRiyuPreview,
            this.cntMenuRiyuPrint});
			this.cntMenuRiyu.Name = "cntMenu";
			this.cntMenuRiyu.Size = new System.Drawing.Size(156, 98);
			// 
			// cntMenuRiyuCopy
			// 
			this.cntMenuRiyuCopy.Image = global::ObraVio.Properties.Resources.copy;
			this.cntMenuRiyuCopy.Name = "cntMenuRiyuCopy";
			this.cntMenuRiyuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.cntMenuRiyuCopy.Size = new System.Drawing.Size(155, 22);
			this.cntMenuRiyuCopy.Text = "コピー";
			this.cntMenuRiyuCopy.Click += new System.EventHandler(this.cntMenuRiyuCopy_Click);
			// 
			// cntMenuRiyuPaste
			// 
			this.cntMenuRiyuPaste.Image = global::ObraVio.Properties.Resources.paste;
			this.cntMenuRiyuPaste.Name = "cntMenuRiyuPaste";
			this.cntMenuRiyuPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.cntMenuRiyuPaste.Size = new System.Drawing.Size(155, 22);
			this.cntMenuRiyuPaste.Text = "貼り付け";
			this.cntMenuRiyuPaste.Click += new System.EventHandler(this.cntMenuRiyuPaste_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(152, 6);
			// 
			// cntMenuRiyuPreview
			// 
			this.cntMenuRiyuPreview.Enabled = false;
			this.cntMenuRiyuPreview.Image = global::ObraVio.Properties.Resources.Monitor;
			this.cntMenuRiyuPreview.Name = "cntMenuRiyuPreview";
			this.cntMenuRiyuPreview.Size = new System.Drawing.Size(155, 22);
			this.cntMenuRiyuPreview.Text = "プレビュー(&V)...";
			// 
			// cntMenuRiyuPrint
			// 
			this.cntMenuRiyuPrint.Enabled = false;
			this.cntMenuRiyuPrint.Image = global::ObraVio.Properties.Resources.Printer;
			this.cntMenuRiyuPrint.Name = "cntMenuRiyuPrint";
			this.cntMenuRiyuPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.cntMenuRiyuPrint.Size = new System.Drawing.Size(155, 22);
			this.cntMenuRiyuPrint.Text = "印刷...";
			this.cntMenuRiyuPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dgvKetuRiyu
			// 
			this.dgvKetuRiyu.AllowUserToAddRows = false;
			this.dgvKetuRiyu.AllowUserToDeleteRows = false;
			this.dgvKetuRiyu.AllowUserToResizeColumns = false;
			this.dgvKetuRiyu.AllowUserToResizeRows = false;
			this.dgvKetuRiyu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.dgvKetuRiyu.AutoGenerateColumns = false;
			this.dgvKetuRiyu.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvKetuRiyu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvKetuRiyu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvKetuRiyu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.riyuDataGridViewTextBoxColumn});
			this.dgvKetuRiyu.ContextMenuStrip = this.cntMenuRiyu;
			this.dgvKetuRiyu.DataSource = this.dtKetuRiyuBindingSource;
			this.dgvKetuRiyu.EnableHeadersVisualStyles = false;
			this.dgvKetuRiyu.Location = new System.Drawing.Point(12, 58);
			this.dgvKetuRiyu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dgvKetuRiyu.Name = "dgvKetuRiyu";
			this.dgvKetuRiyu.RowHeadersWidth = 24;
			this.dgvKetuRiyu.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvKetuRiyu.RowTemplate.Height = 21;
			this.dgvKetuRiyu.Size = new System.Drawing.Size(210, 655);
			this.dgvKetuRiyu.TabIndex = 3;
			this.dgvKetuRiyu.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKetuRiyu_CellEndEdit);
			this.dgvKetuRiyu.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvKetuRiyu_EditingControlShowing);
			this.dgvKetuRiyu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvKetuRiyu_KeyDown);
			this.dgvKetuRiyu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvKetuRiyu_KeyPress);
			// 
			// iDDataGridViewTextBoxColumn
			// 
			this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.iDDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
			this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
			this.iDDataGridViewTextBoxColumn.ReadOnly = true;
			this.iDDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.iDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iDDataGridViewTextBoxColumn.Width = 40;
			// 
			// riyuDataGridViewTextBoxColumn
			// 
			this.riyuDataGridViewTextBoxColumn.DataPropertyName = "Riyu";
			this.riyuDataGridViewTextBoxColumn.HeaderText = "出席でない理由";
			this.riyuDataGridViewTextBoxColumn.Name = "riyuDataGridViewTextBoxColumn";
			this.riyuDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.riyuDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.riyuDataGridViewTextBoxColumn.ToolTipText = "４文字以内が望ましい";
			this.riyuDataGridViewTextBoxColumn.Width = 144;
			// 
			// dtKetuRiyuBindingSource
			// 
			this.dtKetuRiyuBindingSource.DataMember = "dtKetuRiyu";
			this.dtKetuRiyuBindingSource.DataSource = this.dsShokiHome;
			// 
			// dsShokiHome
			// 
			this.dsShokiHome.DataSetName = "dsShokiHome";
			this.dsShokiHome.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// lblRiyu
			// 
			this.lblRiyu.AutoSize = true;
			this.lblRiyu.Location = new System.Drawing.Point(12, 12);
			this.lblRiyu.Name = "lblRiyu";
			this.lblRiyu.Size = new System.Drawing.Size(715, 42);
			this.lblRiyu.TabIndex = 4;
			this.lblRiyu.Text = "出席でない理由をID番号順に入力し、途中で空欄を入れないようにお願いします。\r\nまた、年度途中の出" +
    "席でない理由のID変更は集計トラブルのもとになるので気を付けてください。";
			// 
			// dgvMatrix
			// 
			this.dgvMatrix.AllowUserToAddRows = false;
			this.dgvMatrix.AllowUserToDeleteRows = false;
			this.dgvMatrix.AllowUserToResizeColumns = false;
			this.dgvMatrix.AllowUserToResizeRows = false;
			this.dgvMatrix.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.dgvMatrix.AutoGenerateColumns = false;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvMatrix.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvMatrix.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvMatrix.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn1,
            this.kumi1DataGridViewTextBoxColumn,
            this.kumi2DataGridViewTextBoxColumn,
            this.kumi3DataGridViewTextBoxColumn,
            this.kumi4DataGridViewTextBoxColumn,
            this.kumi5DataGridViewTextBoxColumn,
            this.kumi6DataGridViewTextBoxColumn,
            this.kumi7DataGridViewTextBoxColumn,
            this.kumi8DataGridViewTextBoxColumn,
            this.kumi9DataGridViewTextBoxColumn});
			this.dgvMatrix.ContextMenuStrip = this.cntMenuMatrix;
			this.dgvMatrix.DataSource = this.dtMatrixBindingSource;
			this.dgvMatrix.EnableHeadersVisualStyles = false;
			this.dgvMatrix.Location = new System.Drawing.Point(228, 58);
			this.dgvMatrix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dgvMatrix.Name = "dgvMatrix";
			this.dgvMatrix.RowHeadersWidth = 24;
			this.dgvMatrix.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dgvMatrix.RowTemplate.Height = 21;
			this.dgvMatrix.Size = new System.Drawing.Size(620, 676);
			this.dgvMatrix.TabIndex = 5;
			// 
			// iDDataGridViewTextBoxColumn1
			// 
			this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.iDDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
			this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
			this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
			this.iDDataGridViewTextBoxColumn1.ReadOnly = true;
			this.iDDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.iDDataGridViewTextBoxColumn1.Width = 45;
			// 
			// kumi1DataGridViewTextBoxColumn
			// 
			this.kumi1DataGridViewTextBoxColumn.DataPropertyName = "Kumi1";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.MistyRose;
			this.kumi1DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.kumi1DataGridViewTextBoxColumn.HeaderText = "１組";
			this.kumi1DataGridViewTextBoxColumn.Name = "kumi1DataGridViewTextBoxColumn";
			this.kumi1DataGridViewTextBoxColumn.ReadOnly = true;
			this.kumi1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kumi1DataGridViewTextBoxColumn.Width = 61;
			// 
			// kumi2DataGridViewTextBoxColumn
			// 
			this.kumi2DataGridViewTextBoxColumn.DataPropertyName = "Kumi2";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.MistyRose;
			this.kumi2DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
			this.kumi2DataGridViewTextBoxColumn.HeaderText = "２組";
			this.kumi2DataGridViewTextBoxColumn.Name = "kumi2DataGridViewTextBoxColumn";
			this.kumi2DataGridViewTextBoxColumn.ReadOnly = true;
			this.kumi2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kumi2DataGridViewTextBoxColumn.Width = 61;
			// 
			// kumi3DataGridViewTextBoxColumn
			// 
			this.kumi3DataGridViewTextBoxColumn.DataPropertyName = "Kumi3";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.MistyRose;
			this.kumi3DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
			this.kumi3DataGridViewTextBoxColumn.HeaderText = "３組";
			this.kumi3DataGridViewTextBoxColumn.Name = "kumi3DataGridViewTextBoxColumn";
			this.kumi3DataGridViewTextBoxColumn.ReadOnly = true;
			this.kumi3DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kumi3DataGridViewTextBoxColumn.Width = 61;
			// 
			// kumi4DataGridViewTextBoxColumn
			// 
			this.kumi4DataGridViewTextBoxColumn.DataPropertyName = "Kumi4";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.MistyRose;
			this.kumi4DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
			this.kumi4DataGridViewTextBoxColumn.HeaderText = "４組";
			this.kumi4DataGridViewTextBoxColumn.Name = "kumi4DataGridViewTextBoxColumn";
			this.kumi4DataGridViewTextBoxColumn.ReadOnly = true;
			this.kumi4DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kumi4DataGridViewTextBoxColumn.Width = 61;
			// 
			// kumi5DataGridViewTextBoxColumn
			// 
			this.kumi5DataGridViewTextBoxColumn.DataPropertyName = "Kumi5";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.MistyRose;
			this.kumi5DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
			this.kumi5DataGridViewTextBoxColumn.HeaderText = "５組";
			this.kumi5DataGridViewTextBoxColumn.Name = "kumi5DataGridViewTextBoxColumn";
			this.kumi5DataGridViewTextBoxColumn.ReadOnly = true;
			this.kumi5DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kumi5DataGridViewTextBoxColumn.Width = 61;
			// 
			// kumi6DataGridViewTextBoxColumn
			// 
			this.kumi6DataGridViewTextBoxColumn.DataPropertyName = "Kumi6";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.MistyRose;
			this.kumi6DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
			this.kumi6DataGridViewTextBoxColumn.HeaderText = "６組";
			this.kumi6DataGridViewTextBoxColumn.Name = "kumi6DataGridViewTextBoxColumn";
			this.kumi6DataGridViewTextBoxColumn.ReadOnly = true;
			this.kumi6DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kumi6DataGridViewTextBoxColumn.Width = 61;
			// 
			// kumi7DataGridViewTextBoxColumn
			// 
			this.kumi7DataGridViewTextBoxColumn.DataPropertyName = "Kumi7";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.MistyRose;
			this.kumi7DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
			this.kumi7DataGridViewTextBoxColumn.HeaderText = "７組";
			this.kumi7DataGridViewTextBoxColumn.Name = "kumi7DataGridViewTextBoxColumn";
			this.kumi7DataGridViewTextBoxColumn.ReadOnly = true;
			this.kumi7DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kumi7DataGridViewTextBoxColumn.Width = 61;
			// 
			// kumi8DataGridViewTextBoxColumn
			// 
			this.kumi8DataGridViewTextBoxColumn.DataPropertyName = "Kumi8";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.MistyRose;
			this.kumi8DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
			this.kumi8DataGridViewTextBoxColumn.HeaderText = "８組";
			this.kumi8DataGridViewTextBoxColumn.Name = "kumi8DataGridViewTextBoxColumn";
			this.kumi8DataGridViewTextBoxColumn.ReadOnly = true;
			this.kumi8DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kumi8DataGridViewTextBoxColumn.Width = 61;
			// 
			// kumi9DataGridViewTextBoxColumn
			// 
			this.kumi9DataGridViewTextBoxColumn.DataPropertyName = "Kumi9";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.BackColor = System.Drawing.Color.MistyRose;
			this.kumi9DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
			this.kumi9DataGridViewTextBoxColumn.HeaderText = "９組";
			this.kumi9DataGridViewTextBoxColumn.Name = "kumi9DataGridViewTextBoxColumn";
			this.kumi9DataGridViewTextBoxColumn.ReadOnly = true;
			this.kumi9DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kumi9DataGridViewTextBoxColumn.Width = 61;
			// 
			// dtMatrixBindingSource
			// 
			this.dtMatrixBindingSource.DataMember = "dtMatrix";
			this.dtMatrixBindingSource.DataSource = this.dsShokiHome;
			// 
			// lblYoyaku
			// 
			this.lblYoyaku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblYoyaku.AutoSize = true;
			this.lblYoyaku.Location = new System.Drawing.Point(224, 752);
			this.lblYoyaku.Name = "lblYoyaku";
			this.lblYoyaku.Size = new System.Drawing.Size(276, 21);
			this.lblYoyaku.TabIndex = 6;
			this.lblYoyaku.Text = "予約単語：ID0[空欄]， ID31[その他]";
			// 
			// frmShokiHome
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(860, 795);
			this.Controls.Add(this.lblYoyaku);
			this.Controls.Add(this.dgvMatrix);
			this.Controls.Add(this.lblRiyu);
			this.Controls.Add(this.dgvKetuRiyu);
			this.Controls.Add(this.btnOk);
			this.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(880, 827);
			this.Name = "frmShokiHome";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "欠席理由設定";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShokiHome_FormClosing);
			this.Load += new System.EventHandler(this.frmShokiHome_Load);
			this.cntMenuMatrix.ResumeLayout(false);
			this.cntMenuRiyu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvKetuRiyu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtKetuRiyuBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsShokiHome)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvMatrix)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtMatrixBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// DialogResult is OK, so a click closes the form, and FormClosing then skips the save
        /// prompt.
        /// </summary>
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ContextMenuStrip cntMenuRiyu;
        private System.Windows.Forms.ToolStripMenuItem cntMenuRiyuCopy;
        private System.Windows.Forms.ToolStripMenuItem cntMenuRiyuPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem cntMenuRiyuPreview;
        private System.Windows.Forms.ToolStripMenuItem cntMenuRiyuPrint;
        private System.Windows.Forms.ContextMenuStrip cntMenuMatrix;
        private System.Windows.Forms.ToolStripMenuItem cntMenuMatrixCopy;
        /// <summary>
        /// Disabled and given no Click handler. The matrix shows computed counts and is never
        /// pasted into.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cntMenuMatrixPaste;
        private System.Windows.Forms.ToolStripSeparator cntMenuMatrixBar;
        private System.Windows.Forms.ToolStripMenuItem cntMenuMatrixPreview;
        private System.Windows.Forms.ToolStripMenuItem cntMenuMatrixPrint;
        /// <summary>
        /// Rows cannot be added or deleted, so the 30 rows from Load stay fixed. The ID column is
        /// read-only, so pastes skip it.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvKetuRiyu;
        private System.Windows.Forms.BindingSource dtKetuRiyuBindingSource;
        /// <summary>
        /// Both grids bind to this typed DataSet through their BindingSources. Load fills it, and
        /// OnSaveOk reads the reasons back from it.
        /// </summary>
        private dsShokiHome dsShokiHome;
        private System.Windows.Forms.Label lblRiyu;
        /// <summary>
        /// Every column is read-only and no key or edit handlers are attached. Only copy works
        /// here.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvMatrix;
        private System.Windows.Forms.BindingSource dtMatrixBindingSource;
        /// <summary>
        /// States the reserved IDs: ID0 means blank and ID31 means other. These match the count
        /// slots used in Load.
        /// </summary>
        private System.Windows.Forms.Label lblYoyaku;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn riyuDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumi1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumi2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumi3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumi4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumi5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumi6DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumi7DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumi8DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kumi9DataGridViewTextBoxColumn;
    }
}
