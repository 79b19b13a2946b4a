namespace ObraVio
{
    partial class frmShokiShinro
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、それ以外の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds only the tooltip and the two context menus. The grids are disposed
            // through Controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShokiShinro));
            this.toolShokiSogo = new System.Windows.Forms.ToolTip(this.components);
            this.btnOk = new System.Windows.Forms.Button();
            this.flxShinro = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cntMenuShinro = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuShinroCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuShinroPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuShinroBar = new System.Windows.Forms.ToolStripSeparator();
            this.cntMenuShinroPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuShinroPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.grpShinro = new System.Windows.Forms.GroupBox();
            this.flxStudent = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cntMenuStudent = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuStudentCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuStudentPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuStudentBar = new System.Windows.Forms.ToolStripSeparator();
            this.cntMenuStudentPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuStudentPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.grpStudent = new System.Windows.Forms.GroupBox();
            this.grpShinroKibo = new System.Windows.Forms.GroupBox();
            this.lblShinroKibo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.flxShinro)).BeginInit();
            this.cntMenuShinro.SuspendLayout();
            this.grpShinro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flxStudent)).BeginInit();
            this.cntMenuStudent.SuspendLayout();
            this.grpStudent.SuspendLayout();
            this.grpShinroKibo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOk.Location = new System.Drawing.Point(738, 694);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 40);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "確定";
            this.toolShokiSogo.SetToolTip(this.btnOk, "設定を確定し、メイン画面に戻る");
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // flxShinro
            // 
            this.flxShinro.AutoClipboard = true;
            this.flxShinro.ColumnInfo = resources.GetString("flxShinro.ColumnInfo");
            this.flxShinro.ContextMenuStrip = this.cntMenuShinro;
            this.flxShinro.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxShinro.Location = new System.Drawing.Point(6, 24);
            this.flxShinro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flxShinro.Name = "flxShinro";
            this.flxShinro.Rows.Count = 21;
            this.flxShinro.Rows.DefaultSize = 30;
            this.flxShinro.Size = new System.Drawing.Size(134, 634);
            this.flxShinro.StyleInfo = resources.GetString("flxShinro.StyleInfo");
            this.flxShinro.TabIndex = 0;
            this.flxShinro.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.flxShinro_CellChanged);
            this.flxShinro.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flx_OwnerDrawCell);
            this.flxShinro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.flxShinro_KeyPress);
            // 
            // cntMenuShinro
            // 
            this.cntMenuShinro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuShinroCopy,
            this.cntMenuShinroPaste,
            this.cntMenuShinroBar,
            this.cntMenuShinroPreview,
            this.cntMenuShinroPrint});
            this.cntMenuShinro.Name = "cntMenu";
            this.cntMenuShinro.Size = new System.Drawing.Size(156, 98);
            // 
            // cntMenuShinroCopy
            // 
            this.cntMenuShinroCopy.Image = global::ObraVio.Properties.Resources.copy;
            this.cntMenuShinroCopy.Name = "cntMenuShinroCopy";
            this.cntMenuShinroCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cntMenuShinroCopy.Size = new System.Drawing.Size(155, 22);
            this.cntMenuShinroCopy.Text = "コピー";
            this.cntMenuShinroCopy.Click += new System.EventHandler(this.cntMenuShinroCopy_Click);
            // 
            // cntMenuShinroPaste
            // 
            this.cntMenuShinroPaste.Image = global::ObraVio.Properties.Resources.paste;
            this.cntMenuShinroPaste.Name = "cntMenuShinroPaste";
            this.cntMenuShinroPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cntMenuShinroPaste.Size = new System.Drawing.Size(155, 22);
            this.cntMenuShinroPaste.Text = "貼り付け";
            this.cntMenuShinroPaste.Click += new System.EventHandler(this.cntMenuShinroPaste_Click);
            // 
            // cntMenuShinroBar
            // 
            this.cntMenuShinroBar.Name = "cntMenuShinroBar";
            this.cntMenuShinroBar.Size = new System.Drawing.Size(152, 6);
            // 
            // cntMenuShinroPreview
            // 
            this.cntMenuShinroPreview.Enabled = false;
            this.cntMenuShinroPreview.Image = global::ObraVio.Properties.Resources.Monitor;
            this.cntMenuShinroPreview.Name = "cntMenuShinroPreview";
            this.cntMenuShinroPreview.Size = new System.Drawing.Size(155, 22);
            this.cntMenuShinroPreview.Text = "プレビュー(&V)...";
            // 
            // cntMenuShinroPrint
            // 
            this.cntMenuShinroPrint.Enabled = false;
            this.cntMenuShinroPrint.Image = global::ObraVio.Properties.Resources.Printer;
            this.cntMenuShinroPrint.Name = "cntMenuShinroPrint";
            this.cntMenuShinroPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.cntMenuShinroPrint.Size = new System.Drawing.Size(155, 22);
            this.cntMenuShinroPrint.Text = "印刷...";
            this.cntMenuShinroPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpShinro
            // 
            this.grpShinro.Controls.Add(this.flxShinro);
            this.grpShinro.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpShinro.Location = new System.Drawing.Point(208, 13);
            this.grpShinro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpShinro.Name = "grpShinro";
            this.grpShinro.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpShinro.Size = new System.Drawing.Size(146, 663);
            this.grpShinro.TabIndex = 3;
            this.grpShinro.TabStop = false;
            this.grpShinro.Text = "志望系統名";
            // 
            // flxStudent
            // 
            this.flxStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flxStudent.BackColor = System.Drawing.Color.LightPink;
            this.flxStudent.ColumnInfo = resources.GetString("flxStudent.ColumnInfo");
            this.flxStudent.ContextMenuStrip = this.cntMenuStudent;
            this.flxStudent.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flxStudent.Location = new System.Drawing.Point(6, 24);
            this.flxStudent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.flxStudent.Name = "flxStudent";
            this.flxStudent.Rows.Count = 406;
            this.flxStudent.Rows.DefaultSize = 30;
            this.flxStudent.Size = new System.Drawing.Size(486, 641);
            this.flxStudent.StyleInfo = resources.GetString("flxStudent.StyleInfo");
            this.flxStudent.TabIndex = 0;
            this.flxStudent.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flx_OwnerDrawCell);
            // 
            // cntMenuStudent
            // 
            this.cntMenuStudent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuStudentCopy,
            this.cntMenuStudentPaste,
            this.cntMenuStudentBar,
            this.cntMenuStudentPreview,
            this.cntMenuStudentPrint});
            this.cntMenuStudent.Name = "cntMenu";
            this.cntMenuStudent.Size = new System.Drawing.Size(156, 98);
            // 
            // cntMenuStudentCopy
            // 
            this.cntMenuStudentCopy.Image = global::ObraVio.Properties.Resources.copy;
            this.cntMenuStudentCopy.Name = "cntMenuStudentCopy";
            this.cntMenuStudentCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cntMenuStudentCopy.Size = new System.Drawing.Size(155, 22);
            this.cntMenuStudentCopy.Text = "コピー";
            this.cntMenuStudentCopy.Click += new System.EventHandler(this.cntMenuStudentCopy_Click);
            // 
            // cntMenuStudentPaste
            // 
            this.cntMenuStudentPaste.Enabled = false;
            this.cntMenuStudentPaste.Image = global::ObraVio.Properties.Resources.paste;
            this.cntMenuStudentPaste.Name = "cntMenuStudentPaste";
            this.cntMenuStudentPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cntMenuStudentPaste.Size = new System.Drawing.Size(155, 22);
            this.cntMenuStudentPaste.Text = "貼り付け";
            // 
            // cntMenuStudentBar
            // 
            this.cntMenuStudentBar.Name = "cntMenuStudentBar";
            this.cntMenuStudentBar.Size = new System.Drawing.Size(152, 6);
            // 
            // cntMenuStudentPreview
            // 
            this.cntMenuStudentPreview.Enabled = false;
            this.cntMenuStudentPreview.Image = global::ObraVio.Properties.Resources.Monitor;
            this.cntMenuStudentPreview.Name = "cntMenuStudentPreview";
            this.cntMenuStudentPreview.Size = new System.Drawing.Size(155, 22);
            this.cntMenuStudentPreview.Text = "プレビュー(&V)...";
            // 
            // cntMenuStudentPrint
            // 
            this.cntMenuStudentPrint.Enabled = false;
            this.cntMenuStudentPrint.Image = global::ObraVio.Properties.Resources.Printer;
            this.cntMenuStudentPrint.Name = "cntMenuStudentPrint";
            this.cntMenuStudentPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.cntMenuStudentPrint.Size = new System.Drawing.Size(155, 22);
            this.cntMenuStudentPrint.Text = "印刷...";
            this.cntMenuStudentPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpStudent
            // 
            this.grpStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpStudent.Controls.Add(this.flxStudent);
            this.grpStudent.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpStudent.Location = new System.Drawing.Point(360, 13);
            this.grpStudent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpStudent.Name = "grpStudent";
            this.grpStudent.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpStudent.Size = new System.Drawing.Size(498, 673);
            this.grpStudent.TabIndex = 2;
            this.grpStudent.TabStop = false;
            this.grpStudent.Text = "志望系統";
            // 
            // grpShinroKibo
            // 
            this.grpShinroKibo.Controls.Add(this.lblShinroKibo);
            this.grpShinroKibo.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpShinroKibo.Location = new System.Drawing.Point(12, 13);
            this.grpShinroKibo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpShinroKibo.Name = "grpShinroKibo";
            this.grpShinroKibo.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpShinroKibo.Size = new System.Drawing.Size(190, 417);
            this.grpShinroKibo.TabIndex = 1;
            this.grpShinroKibo.TabStop = false;
            this.grpShinroKibo.Text = "志望系統とは";
            // 
            // lblShinroKibo
            // 
            this.lblShinroKibo.Location = new System.Drawing.Point(6, 24);
            this.lblShinroKibo.Name = "lblShinroKibo";
            this.lblShinroKibo.Size = new System.Drawing.Size(178, 389);
            this.lblShinroKibo.TabIndex = 0;
            this.lblShinroKibo.Text = "　志望系統名を設定してください。\r\n\r\n　志望系統一覧は、向日葵でHR担任が入力した生徒の志望系統が表示されます。\r\n　志" +
    "望系統ごとに順位付けをし、成績個表に表示するオプションがあります。\r\n　また、ID[0]は志望未定の場合の予約語となっています。\r\n\r\n" +
    "　生徒の学習意欲を高める方法の一つとして活用してください。";
            // 
            // frmShokiShinro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(870, 747);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpShinroKibo);
            this.Controls.Add(this.grpShinro);
            this.Controls.Add(this.grpStudent);
            this.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(890, 790);
            this.Name = "frmShokiShinro";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "進路志望設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShokiShinro_FormClosing);
            this.Load += new System.EventHandler(this.frmShokiShinro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.flxShinro)).EndInit();
            this.cntMenuShinro.ResumeLayout(false);
            this.grpShinro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flxStudent)).EndInit();
            this.cntMenuStudent.ResumeLayout(false);
            this.grpStudent.ResumeLayout(false);
            this.grpShinroKibo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The OK button's DialogResult is OK, so clicking it closes the form. It saves first
        /// through its Click handler.
        /// </summary>
        private System.Windows.Forms.ToolTip toolShokiSogo;
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// This grid has 21 rows: a header plus one row for each of the 20 category IDs that
        /// students' choices refer to.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid flxShinro;
        private System.Windows.Forms.GroupBox grpShinro;
        /// <summary>
        /// This grid has 406 rows: a header plus 405 student rows, which is room for nine classes
        /// of 45.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid flxStudent;
        private System.Windows.Forms.GroupBox grpStudent;
        private System.Windows.Forms.GroupBox grpShinroKibo;
        /// <summary>
        /// The label explains that ID 0 is reserved for a student whose choice is undecided.
        /// </summary>
        private System.Windows.Forms.Label lblShinroKibo;
        private System.Windows.Forms.ContextMenuStrip cntMenuStudent;
        private System.Windows.Forms.ToolStripMenuItem cntMenuStudentCopy;
        /// <summary>
        /// Paste is disabled for the student grid. Only the category grid takes pasted text.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cntMenuStudentPaste;
        private System.Windows.Forms.ToolStripSeparator cntMenuStudentBar;
        private System.Windows.Forms.ToolStripMenuItem cntMenuStudentPreview;
        private System.Windows.Forms.ToolStripMenuItem cntMenuStudentPrint;
        private System.Windows.Forms.ContextMenuStrip cntMenuShinro;
        private System.Windows.Forms.ToolStripMenuItem cntMenuShinroCopy;
        private System.Windows.Forms.ToolStripMenuItem cntMenuShinroPaste;
        private System.Windows.Forms.ToolStripSeparator cntMenuShinroBar;
        private System.Windows.Forms.ToolStripMenuItem cntMenuShinroPreview;
        private System.Windows.Forms.ToolStripMenuItem cntMenuShinroPrint;
    }
}
