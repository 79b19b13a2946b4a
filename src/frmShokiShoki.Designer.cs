namespace ObraVio
{
    partial class frmShokiShoki
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShokiShoki));
            this.btnOk = new System.Windows.Forms.Button();
            this.cboDanlai2 = new System.Windows.Forms.Label();
            this.cboDankai1 = new System.Windows.Forms.ComboBox();
            this.cboDankai0 = new System.Windows.Forms.ComboBox();
            this.cntMenuShinro = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuShinroCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuShinroPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuShinroBar = new System.Windows.Forms.ToolStripSeparator();
            this.cntMenuShinroPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuShinroPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKyomu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuKyomuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKyomuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKyomuBar = new System.Windows.Forms.ToolStripSeparator();
            this.cntMenuKyomuPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKyomuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKyoka = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuKyokaCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKyokaPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKyokaBar = new System.Windows.Forms.ToolStripSeparator();
            this.cntMenuKyokaPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKyokaPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuRuikei = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuRuikeiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuRuikeiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuRuikeiBar = new System.Windows.Forms.ToolStripSeparator();
            this.cntMenuRuikeiPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuRuikeiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.grpDankai = new System.Windows.Forms.GroupBox();
            this.lblDankai2 = new System.Windows.Forms.Label();
            this.lblDankai1 = new System.Windows.Forms.Label();
            this.lblDankai0 = new System.Windows.Forms.Label();
            this.dgvRuikei = new System.Windows.Forms.DataGridView();
            this.dtRuikeiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsShokiShoki = new ObraVio.dsShokiShoki();
            this.dgvKyoka = new System.Windows.Forms.DataGridView();
            this.dtKyokaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvTestKyomu = new System.Windows.Forms.DataGridView();
            this.dtTestKyomuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvTestShinro = new System.Windows.Forms.DataGridView();
            this.dtTestShinroBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grpKyomu = new System.Windows.Forms.GroupBox();
            this.lblRuikei = new System.Windows.Forms.Label();
            this.grpShinro = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvKanten = new System.Windows.Forms.DataGridView();
            this.cntMenuKanten = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cntMenuKantenCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKantenPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKantenBar = new System.Windows.Forms.ToolStripSeparator();
            this.cntMenuKantenPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenuKantenPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.dtKantenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grpKanten = new System.Windows.Forms.GroupBox();
            this.lblKanten = new System.Windows.Forms.Label();
            this.tabShokiShoki = new System.Windows.Forms.TabControl();
            this.tabPageShoki1 = new System.Windows.Forms.TabPage();
            this.tabPageShoki2 = new System.Windows.Forms.TabPage();
            this.tabPageShoki3 = new System.Windows.Forms.TabPage();
            this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameFullDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameSubDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameFullDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameSubDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameFullDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameSubDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameFullDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameSubDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.row1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.row2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.row3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.row4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.row5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cntMenuShinro.SuspendLayout();
            this.cntMenuKyomu.SuspendLayout();
            this.cntMenuKyoka.SuspendLayout();
            this.cntMenuRuikei.SuspendLayout();
            this.grpDankai.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuikei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRuikeiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsShokiShoki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKyoka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKyokaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTestKyomu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTestKyomuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTestShinro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTestShinroBindingSource)).BeginInit();
            this.grpKyomu.SuspendLayout();
            this.grpShinro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKanten)).BeginInit();
            this.cntMenuKanten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtKantenBindingSource)).BeginInit();
            this.grpKanten.SuspendLayout();
            this.tabShokiShoki.SuspendLayout();
            this.tabPageShoki1.SuspendLayout();
            this.tabPageShoki2.SuspendLayout();
            this.tabPageShoki3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOk.Location = new System.Drawing.Point(700, 553);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 40);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "確定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cboDanlai2
            // 
            this.cboDanlai2.BackColor = System.Drawing.SystemColors.Window;
            this.cboDanlai2.Location = new System.Drawing.Point(63, 108);
            this.cboDanlai2.Name = "cboDanlai2";
            this.cboDanlai2.Size = new System.Drawing.Size(207, 29);
            this.cboDanlai2.TabIndex = 5;
            this.cboDanlai2.Text = "５段階評価";
            this.cboDanlai2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDankai1
            // 
            this.cboDankai1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDankai1.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboDankai1.FormattingEnabled = true;
            this.cboDankai1.Items.AddRange(new object[] {
            "５段階評価",
            "10段階評価"});
            this.cboDankai1.Location = new System.Drawing.Point(63, 71);
            this.cboDankai1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboDankai1.Name = "cboDankai1";
            this.cboDankai1.Size = new System.Drawing.Size(200, 29);
            this.cboDankai1.TabIndex = 3;
            // 
            // cboDankai0
            // 
            this.cboDankai0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDankai0.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cboDankai0.FormattingEnabled = true;
            this.cboDankai0.Items.AddRange(new object[] {
            "５段階評価",
            "10段階評価"});
            this.cboDankai0.Location = new System.Drawing.Point(63, 34);
            this.cboDankai0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboDankai0.Name = "cboDankai0";
            this.cboDankai0.Size = new System.Drawing.Size(200, 29);
            this.cboDankai0.TabIndex = 1;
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
            // cntMenuKyomu
            // 
            this.cntMenuKyomu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuKyomuCopy,
            this.cntMenuKyomuPaste,
            this.cntMenuKyomuBar,
            this.cntMenuKyomuPreview,
            this.cntMenuKyomuPrint});
            this.cntMenuKyomu.Name = "cntMenu";
            this.cntMenuKyomu.Size = new System.Drawing.Size(156, 98);
            // 
            // cntMenuKyomuCopy
            // 
            this.cntMenuKyomuCopy.Image = global::ObraVio.Properties.Resources.copy;
            this.cntMenuKyomuCopy.Name = "cntMenuKyomuCopy";
            this.cntMenuKyomuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cntMenuKyomuCopy.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKyomuCopy.Text = "コピー";
            this.cntMenuKyomuCopy.Click += new System.EventHandler(this.cntMenuKyomuCopy_Click);
            // 
            // cntMenuKyomuPaste
            // 
            this.cntMenuKyomuPaste.Image = global::ObraVio.Properties.Resources.paste;
            this.cntMenuKyomuPaste.Name = "cntMenuKyomuPaste";
            this.cntMenuKyomuPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cntMenuKyomuPaste.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKyomuPaste.Text = "貼り付け";
            this.cntMenuKyomuPaste.Click += new System.EventHandler(this.cntMenuKyomuPaste_Click);
            // 
            // cntMenuKyomuBar
            // 
            this.cntMenuKyomuBar.Name = "cntMenuKyomuBar";
            this.cntMenuKyomuBar.Size = new System.Drawing.Size(152, 6);
            // 
            // cntMenuKyomuPreview
            // 
            this.cntMenuKyomuPreview.Enabled = false;
            this.cntMenuKyomuPreview.Image = global::ObraVio.Properties.Resources.Monitor;
            this.cntMenuKyomuPreview.Name = "cntMenuKyomuPreview";
            this.cntMenuKyomuPreview.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKyomuPreview.Text = "プレビュー(&V)...";
            // 
            // cntMenuKyomuPrint
            // 
            this.cntMenuKyomuPrint.Enabled = false;
            this.cntMenuKyomuPrint.Image = global::ObraVio.Properties.Resources.Printer;
            this.cntMenuKyomuPrint.Name = "cntMenuKyomuPrint";
            this.cntMenuKyomuPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.cntMenuKyomuPrint.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKyomuPrint.Text = "印刷...";
            this.cntMenuKyomuPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cntMenuKyoka
            // 
            this.cntMenuKyoka.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuKyokaCopy,
            this.cntMenuKyokaPaste,
            this.cntMenuKyokaBar,
            this.cntMenuKyokaPreview,
            this.cntMenuKyokaPrint});
            this.cntMenuKyoka.Name = "cntMenu";
            this.cntMenuKyoka.Size = new System.Drawing.Size(156, 98);
            // 
            // cntMenuKyokaCopy
            // 
            this.cntMenuKyokaCopy.Image = global::ObraVio.Properties.Resources.copy;
            this.cntMenuKyokaCopy.Name = "cntMenuKyokaCopy";
            this.cntMenuKyokaCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cntMenuKyokaCopy.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKyokaCopy.Text = "コピー";
            this.cntMenuKyokaCopy.Click += new System.EventHandler(this.cntMenuKyokaCopy_Click);
            // 
            // cntMenuKyokaPaste
            // 
            this.cntMenuKyokaPaste.Image = global::ObraVio.Properties.Resources.paste;
            this.cntMenuKyokaPaste.Name = "cntMenuKyokaPaste";
            this.cntMenuKyokaPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cntMenuKyokaPaste.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKyokaPaste.Text = "貼り付け";
            this.cntMenuKyokaPaste.Click += new System.EventHandler(this.cntMenuKyokaPaste_Click);
            // 
            // cntMenuKyokaBar
            // 
            this.cntMenuKyokaBar.Name = "cntMenuKyokaBar";
            this.cntMenuKyokaBar.Size = new System.Drawing.Size(152, 6);
            // 
            // cntMenuKyokaPreview
            // 
            this.cntMenuKyokaPreview.Enabled = false;
            this.cntMenuKyokaPreview.Image = global::ObraVio.Properties.Resources.Monitor;
            this.cntMenuKyokaPreview.Name = "cntMenuKyokaPreview";
            this.cntMenuKyokaPreview.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKyokaPreview.Text = "プレビュー(&V)...";
            // 
            // cntMenuKyokaPrint
            // 
            this.cntMenuKyokaPrint.Enabled = false;
            this.cntMenuKyokaPrint.Image = global::ObraVio.Properties.Resources.Printer;
            this.cntMenuKyokaPrint.Name = "cntMenuKyokaPrint";
            this.cntMenuKyokaPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.cntMenuKyokaPrint.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKyokaPrint.Text = "印刷...";
            this.cntMenuKyokaPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cntMenuRuikei
            // 
            this.cntMenuRuikei.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuRuikeiCopy,
            this.cntMenuRuikeiPaste,
            this.cntMenuRuikeiBar,
            this.cntMenuRuikeiPreview,
            this.cntMenuRuikeiPrint});
            this.cntMenuRuikei.Name = "cntMenu";
            this.cntMenuRuikei.Size = new System.Drawing.Size(156, 98);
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
            // grpDankai
            // 
            this.grpDankai.Controls.Add(this.cboDanlai2);
            this.grpDankai.Controls.Add(this.lblDankai2);
            this.grpDankai.Controls.Add(this.lblDankai1);
            this.grpDankai.Controls.Add(this.lblDankai0);
            this.grpDankai.Controls.Add(this.cboDankai1);
            this.grpDankai.Controls.Add(this.cboDankai0);
            this.grpDankai.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.grpDankai.Location = new System.Drawing.Point(6, 7);
            this.grpDankai.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpDankai.Name = "grpDankai";
            this.grpDankai.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpDankai.Size = new System.Drawing.Size(269, 144);
            this.grpDankai.TabIndex = 3;
            this.grpDankai.TabStop = false;
            this.grpDankai.Text = "評価段階";
            // 
            // lblDankai2
            // 
            this.lblDankai2.AutoSize = true;
            this.lblDankai2.Location = new System.Drawing.Point(6, 112);
            this.lblDankai2.Name = "lblDankai2";
            this.lblDankai2.Size = new System.Drawing.Size(51, 21);
            this.lblDankai2.TabIndex = 4;
            this.lblDankai2.Text = "3学期";
            // 
            // lblDankai1
            // 
            this.lblDankai1.AutoSize = true;
            this.lblDankai1.Location = new System.Drawing.Point(6, 79);
            this.lblDankai1.Name = "lblDankai1";
            this.lblDankai1.Size = new System.Drawing.Size(51, 21);
            this.lblDankai1.TabIndex = 2;
            this.lblDankai1.Text = "2学期";
            // 
            // lblDankai0
            // 
            this.lblDankai0.AutoSize = true;
            this.lblDankai0.Location = new System.Drawing.Point(6, 42);
            this.lblDankai0.Name = "lblDankai0";
            this.lblDankai0.Size = new System.Drawing.Size(51, 21);
            this.lblDankai0.TabIndex = 0;
            this.lblDankai0.Text = "1学期";
            // 
            // dgvRuikei
            // 
            this.dgvRuikei.AllowUserToAddRows = false;
            this.dgvRuikei.AllowUserToDeleteRows = false;
            this.dgvRuikei.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvRuikei.AutoGenerateColumns = false;
            this.dgvRuikei.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRuikei.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRuikei.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRuikei.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn});
            this.dgvRuikei.ContextMenuStrip = this.cntMenuRuikei;
            this.dgvRuikei.DataSource = this.dtRuikeiBindingSource;
            this.dgvRuikei.EnableHeadersVisualStyles = false;
            this.dgvRuikei.Location = new System.Drawing.Point(281, 7);
            this.dgvRuikei.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvRuikei.Name = "dgvRuikei";
            this.dgvRuikei.RowHeadersWidth = 24;
            this.dgvRuikei.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRuikei.RowTemplate.Height = 21;
            this.dgvRuikei.Size = new System.Drawing.Size(200, 486);
            this.dgvRuikei.TabIndex = 7;
            this.dgvRuikei.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRuikei_CellEndEdit);
            this.dgvRuikei.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvRuikei_EditingControlShowing);
            this.dgvRuikei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRuikei_KeyDown);
            this.dgvRuikei.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvRuikei_KeyPress);
            // 
            // dtRuikeiBindingSource
            // 
            this.dtRuikeiBindingSource.DataMember = "dtRuikei";
            this.dtRuikeiBindingSource.DataSource = this.dsShokiShoki;
            // 
            // dsShokiShoki
            // 
            this.dsShokiShoki.DataSetName = "dsShokiShoki";
            this.dsShokiShoki.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dgvKyoka
            // 
            this.dgvKyoka.AllowUserToAddRows = false;
            this.dgvKyoka.AllowUserToDeleteRows = false;
            this.dgvKyoka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvKyoka.AutoGenerateColumns = false;
            this.dgvKyoka.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKyoka.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvKyoka.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvKyoka.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn1,
            this.nameFullDataGridViewTextBoxColumn,
            this.nameSubDataGridViewTextBoxColumn});
            this.dgvKyoka.ContextMenuStrip = this.cntMenuKyoka;
            this.dgvKyoka.DataSource = this.dtKyokaBindingSource;
            this.dgvKyoka.EnableHeadersVisualStyles = false;
            this.dgvKyoka.Location = new System.Drawing.Point(487, 7);
            this.dgvKyoka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvKyoka.Name = "dgvKyoka";
            this.dgvKyoka.RowHeadersWidth = 24;
            this.dgvKyoka.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvKyoka.RowTemplate.Height = 21;
            this.dgvKyoka.Size = new System.Drawing.Size(310, 486);
            this.dgvKyoka.TabIndex = 8;
            this.dgvKyoka.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKyoka_CellEndEdit);
            this.dgvKyoka.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvKyoka_EditingControlShowing);
            this.dgvKyoka.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvKyoka_KeyDown);
            this.dgvKyoka.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvKyoka_KeyPress);
            // 
            // dtKyokaBindingSource
            // 
            this.dtKyokaBindingSource.DataMember = "dtKyoka";
            this.dtKyokaBindingSource.DataSource = this.dsShokiShoki;
            // 
            // dgvTestKyomu
            // 
            this.dgvTestKyomu.AllowUserToAddRows = false;
            this.dgvTestKyomu.AllowUserToDeleteRows = false;
            this.dgvTestKyomu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvTestKyomu.AutoGenerateColumns = false;
            this.dgvTestKyomu.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTestKyomu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTestKyomu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTestKyomu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn2,
            this.nameFullDataGridViewTextBoxColumn1,
            this.nameSubDataGridViewTextBoxColumn1});
            this.dgvTestKyomu.ContextMenuStrip = this.cntMenuKyomu;
            this.dgvTestKyomu.DataSource = this.dtTestKyomuBindingSource;
            this.dgvTestKyomu.EnableHeadersVisualStyles = false;
            this.dgvTestKyomu.Location = new System.Drawing.Point(6, 153);
            this.dgvTestKyomu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvTestKyomu.Name = "dgvTestKyomu";
            this.dgvTestKyomu.RowHeadersWidth = 24;
            this.dgvTestKyomu.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvTestKyomu.RowTemplate.Height = 21;
            this.dgvTestKyomu.Size = new System.Drawing.Size(390, 340);
            this.dgvTestKyomu.TabIndex = 9;
            this.dgvTestKyomu.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTestKyomu_CellEndEdit);
            this.dgvTestKyomu.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvTestKyomu_EditingControlShowing);
            this.dgvTestKyomu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvTestKyomu_KeyDown);
            this.dgvTestKyomu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvTestKyomu_KeyPress);
            // 
            // dtTestKyomuBindingSource
            // 
            this.dtTestKyomuBindingSource.DataMember = "dtTestKyomu";
            this.dtTestKyomuBindingSource.DataSource = this.dsShokiShoki;
            // 
            // dgvTestShinro
            // 
            this.dgvTestShinro.AllowUserToAddRows = false;
            this.dgvTestShinro.AllowUserToDeleteRows = false;
            this.dgvTestShinro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvTestShinro.AutoGenerateColumns = false;
            this.dgvTestShinro.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTestShinro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTestShinro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTestShinro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn3,
            this.nameFullDataGridViewTextBoxColumn2,
            this.nameSubDataGridViewTextBoxColumn2});
            this.dgvTestShinro.ContextMenuStrip = this.cntMenuShinro;
            this.dgvTestShinro.DataSource = this.dtTestShinroBindingSource;
            this.dgvTestShinro.EnableHeadersVisualStyles = false;
            this.dgvTestShinro.Location = new System.Drawing.Point(404, 153);
            this.dgvTestShinro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvTestShinro.Name = "dgvTestShinro";
            this.dgvTestShinro.RowHeadersWidth = 24;
            this.dgvTestShinro.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvTestShinro.RowTemplate.Height = 21;
            this.dgvTestShinro.Size = new System.Drawing.Size(390, 340);
            this.dgvTestShinro.TabIndex = 10;
            this.dgvTestShinro.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTestShinro_CellEndEdit);
            this.dgvTestShinro.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvTestShinro_EditingControlShowing);
            this.dgvTestShinro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvTestShinro_KeyDown);
            this.dgvTestShinro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvTestShinro_KeyPress);
            // 
            // dtTestShinroBindingSource
            // 
            this.dtTestShinroBindingSource.DataMember = "dtTestShinro";
            this.dtTestShinroBindingSource.DataSource = this.dsShokiShoki;
            // 
            // grpKyomu
            // 
            this.grpKyomu.Controls.Add(this.lblRuikei);
            this.grpKyomu.Location = new System.Drawing.Point(6, 7);
            this.grpKyomu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpKyomu.Name = "grpKyomu";
            this.grpKyomu.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpKyomu.Size = new System.Drawing.Size(390, 138);
            this.grpKyomu.TabIndex = 11;
            this.grpKyomu.TabStop = false;
            this.grpKyomu.Text = "教務用考査とは";
            // 
            // lblRuikei
            // 
            this.lblRuikei.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRuikei.Location = new System.Drawing.Point(6, 30);
            this.lblRuikei.Name = "lblRuikei";
            this.lblRuikei.Size = new System.Drawing.Size(378, 104);
            this.lblRuikei.TabIndex = 2;
            this.lblRuikei.Text = "・教務用考査とは、履修している生徒のみが受験することができる考査です。\r\n・履修単位が１単位以上なければ素点の入力ができません。定期考査などです。";
            // 
            // grpShinro
            // 
            this.grpShinro.Controls.Add(this.label1);
            this.grpShinro.Location = new System.Drawing.Point(404, 7);
            this.grpShinro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpShinro.Name = "grpShinro";
            this.grpShinro.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpShinro.Size = new System.Drawing.Size(390, 138);
            this.grpShinro.TabIndex = 12;
            this.grpShinro.TabStop = false;
            this.grpShinro.Text = "進路用考査とは";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(6, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(378, 104);
            this.label1.TabIndex = 3;
            this.label1.Text = "・進路用考査とは、履修していない生徒でも受験することができる考査です。\r\n・履修単位が０単位でも素点の入力ができます。実力考査などです。";
            // 
            // dgvKanten
            // 
            this.dgvKanten.AllowUserToAddRows = false;
            this.dgvKanten.AllowUserToDeleteRows = false;
            this.dgvKanten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKanten.AutoGenerateColumns = false;
            this.dgvKanten.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKanten.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvKanten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvKanten.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn4,
            this.nameFullDataGridViewTextBoxColumn3,
            this.nameSubDataGridViewTextBoxColumn3,
            this.row1DataGridViewTextBoxColumn,
            this.row2DataGridViewTextBoxColumn,
            this.row3DataGridViewTextBoxColumn,
            this.row4DataGridViewTextBoxColumn,
            this.row5DataGridViewTextBoxColumn});
            this.dgvKanten.ContextMenuStrip = this.cntMenuKanten;
            this.dgvKanten.DataSource = this.dtKantenBindingSource;
            this.dgvKanten.EnableHeadersVisualStyles = false;
            this.dgvKanten.Location = new System.Drawing.Point(3, 87);
            this.dgvKanten.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvKanten.Name = "dgvKanten";
            this.dgvKanten.RowHeadersWidth = 24;
            this.dgvKanten.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvKanten.RowTemplate.Height = 21;
            this.dgvKanten.Size = new System.Drawing.Size(794, 409);
            this.dgvKanten.TabIndex = 13;
            this.dgvKanten.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKanten_CellEndEdit);
            this.dgvKanten.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvKanten_EditingControlShowing);
            this.dgvKanten.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvKanten_KeyDown);
            this.dgvKanten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvKanten_KeyPress);
            // 
            // cntMenuKanten
            // 
            this.cntMenuKanten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cntMenuKantenCopy,
            this.cntMenuKantenPaste,
            this.cntMenuKantenBar,
            this.cntMenuKantenPreview,
            this.cntMenuKantenPrint});
            this.cntMenuKanten.Name = "cntMenu";
            this.cntMenuKanten.Size = new System.Drawing.Size(156, 98);
            // 
            // cntMenuKantenCopy
            // 
            this.cntMenuKantenCopy.Image = global::ObraVio.Properties.Resources.copy;
            this.cntMenuKantenCopy.Name = "cntMenuKantenCopy";
            this.cntMenuKantenCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cntMenuKantenCopy.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKantenCopy.Text = "コピー";
            this.cntMenuKantenCopy.Click += new System.EventHandler(this.cntMenuKantenCopy_Click);
            // 
            // cntMenuKantenPaste
            // 
            this.cntMenuKantenPaste.Image = global::ObraVio.Properties.Resources.paste;
            this.cntMenuKantenPaste.Name = "cntMenuKantenPaste";
            this.cntMenuKantenPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cntMenuKantenPaste.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKantenPaste.Text = "貼り付け";
            this.cntMenuKantenPaste.Click += new System.EventHandler(this.cntMenuKantenPaste_Click);
            // 
            // cntMenuKantenBar
            // 
            this.cntMenuKantenBar.Name = "cntMenuKantenBar";
            this.cntMenuKantenBar.Size = new System.Drawing.Size(152, 6);
            // 
            // cntMenuKantenPreview
            // 
            this.cntMenuKantenPreview.Enabled = false;
            this.cntMenuKantenPreview.Image = global::ObraVio.Properties.Resources.Monitor;
            this.cntMenuKantenPreview.Name = "cntMenuKantenPreview";
            this.cntMenuKantenPreview.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKantenPreview.Text = "プレビュー(&V)...";
            // 
            // cntMenuKantenPrint
            // 
            this.cntMenuKantenPrint.Enabled = false;
            this.cntMenuKantenPrint.Image = global::ObraVio.Properties.Resources.Printer;
            this.cntMenuKantenPrint.Name = "cntMenuKantenPrint";
            this.cntMenuKantenPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.cntMenuKantenPrint.Size = new System.Drawing.Size(155, 22);
            this.cntMenuKantenPrint.Text = "印刷...";
            this.cntMenuKantenPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtKantenBindingSource
            // 
            this.dtKantenBindingSource.DataMember = "dtKanten";
            this.dtKantenBindingSource.DataSource = this.dsShokiShoki;
            // 
            // grpKanten
            // 
            this.grpKanten.Controls.Add(this.lblKanten);
            this.grpKanten.Location = new System.Drawing.Point(3, 3);
            this.grpKanten.Name = "grpKanten";
            this.grpKanten.Size = new System.Drawing.Size(794, 77);
            this.grpKanten.TabIndex = 14;
            this.grpKanten.TabStop = false;
            this.grpKanten.Text = "観点別評価について";
            // 
            // lblKanten
            // 
            this.lblKanten.Location = new System.Drawing.Point(6, 29);
            this.lblKanten.Name = "lblKanten";
            this.lblKanten.Size = new System.Drawing.Size(500, 45);
            this.lblKanten.TabIndex = 0;
            this.lblKanten.Text = "３観点の名称を入力します。略称は全角２文字が望ましい。\r\n1～5行目は、通知表の項目名で使用します。";
            // 
            // tabShokiShoki
            // 
            this.tabShokiShoki.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabShokiShoki.Controls.Add(this.tabPageShoki1);
            this.tabShokiShoki.Controls.Add(this.tabPageShoki2);
            this.tabShokiShoki.Controls.Add(this.tabPageShoki3);
            this.tabShokiShoki.Location = new System.Drawing.Point(12, 12);
            this.tabShokiShoki.Name = "tabShokiShoki";
            this.tabShokiShoki.SelectedIndex = 0;
            this.tabShokiShoki.Size = new System.Drawing.Size(808, 534);
            this.tabShokiShoki.TabIndex = 15;
            // 
            // tabPageShoki1
            // 
            this.tabPageShoki1.AutoScroll = true;
            this.tabPageShoki1.Controls.Add(this.dgvRuikei);
            this.tabPageShoki1.Controls.Add(this.grpDankai);
            this.tabPageShoki1.Controls.Add(this.dgvKyoka);
            this.tabPageShoki1.Location = new System.Drawing.Point(4, 30);
            this.tabPageShoki1.Name = "tabPageShoki1";
            this.tabPageShoki1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageShoki1.Size = new System.Drawing.Size(800, 500);
            this.tabPageShoki1.TabIndex = 0;
            this.tabPageShoki1.Text = "初期設定1";
            this.tabPageShoki1.UseVisualStyleBackColor = true;
            // 
            // tabPageShoki2
            // 
            this.tabPageShoki2.AutoScroll = true;
            this.tabPageShoki2.Controls.Add(this.grpKyomu);
            this.tabPageShoki2.Controls.Add(this.grpShinro);
            this.tabPageShoki2.Controls.Add(this.dgvTestKyomu);
            this.tabPageShoki2.Controls.Add(this.dgvTestShinro);
            this.tabPageShoki2.Location = new System.Drawing.Point(4, 30);
            this.tabPageShoki2.Name = "tabPageShoki2";
            this.tabPageShoki2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageShoki2.Size = new System.Drawing.Size(800, 500);
            this.tabPageShoki2.TabIndex = 1;
            this.tabPageShoki2.Text = "初期設定2";
            this.tabPageShoki2.UseVisualStyleBackColor = true;
            // 
            // tabPageShoki3
            // 
            this.tabPageShoki3.AutoScroll = true;
            this.tabPageShoki3.Controls.Add(this.grpKanten);
            this.tabPageShoki3.Controls.Add(this.dgvKanten);
            this.tabPageShoki3.Location = new System.Drawing.Point(4, 30);
            this.tabPageShoki3.Name = "tabPageShoki3";
            this.tabPageShoki3.Size = new System.Drawing.Size(800, 500);
            this.tabPageShoki3.TabIndex = 2;
            this.tabPageShoki3.Text = "初期設定3";
            this.tabPageShoki3.UseVisualStyleBackColor = true;
            // 
            // iDDataGridViewTextBoxColumn1
            // 
            this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.iDDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
            this.iDDataGridViewTextBoxColumn1.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.iDDataGridViewTextBoxColumn1.Width = 50;
            // 
            // nameFullDataGridViewTextBoxColumn
            // 
            this.nameFullDataGridViewTextBoxColumn.DataPropertyName = "NameFull";
            this.nameFullDataGridViewTextBoxColumn.HeaderText = "教科名";
            this.nameFullDataGridViewTextBoxColumn.Name = "nameFullDataGridViewTextBoxColumn";
            this.nameFullDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameFullDataGridViewTextBoxColumn.ToolTipText = "全角７文字以内が望ましい";
            this.nameFullDataGridViewTextBoxColumn.Width = 130;
            // 
            // nameSubDataGridViewTextBoxColumn
            // 
            this.nameSubDataGridViewTextBoxColumn.DataPropertyName = "NameSub";
            this.nameSubDataGridViewTextBoxColumn.HeaderText = "略称";
            this.nameSubDataGridViewTextBoxColumn.Name = "nameSubDataGridViewTextBoxColumn";
            this.nameSubDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameSubDataGridViewTextBoxColumn.ToolTipText = "全角２文字以内が望ましい";
            this.nameSubDataGridViewTextBoxColumn.Width = 70;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.iDDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.iDDataGridViewTextBoxColumn.Width = 50;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "類型名";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameDataGridViewTextBoxColumn.ToolTipText = "全角３文字以内が望ましい";
            this.nameDataGridViewTextBoxColumn.Width = 90;
            // 
            // iDDataGridViewTextBoxColumn2
            // 
            this.iDDataGridViewTextBoxColumn2.DataPropertyName = "ID";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.iDDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle8;
            this.iDDataGridViewTextBoxColumn2.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn2.Name = "iDDataGridViewTextBoxColumn2";
            this.iDDataGridViewTextBoxColumn2.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.iDDataGridViewTextBoxColumn2.Width = 50;
            // 
            // nameFullDataGridViewTextBoxColumn1
            // 
            this.nameFullDataGridViewTextBoxColumn1.DataPropertyName = "NameFull";
            this.nameFullDataGridViewTextBoxColumn1.HeaderText = "教務用考査名";
            this.nameFullDataGridViewTextBoxColumn1.Name = "nameFullDataGridViewTextBoxColumn1";
            this.nameFullDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameFullDataGridViewTextBoxColumn1.ToolTipText = "全角７文字以内が望ましい";
            this.nameFullDataGridViewTextBoxColumn1.Width = 200;
            // 
            // nameSubDataGridViewTextBoxColumn1
            // 
            this.nameSubDataGridViewTextBoxColumn1.DataPropertyName = "NameSub";
            this.nameSubDataGridViewTextBoxColumn1.HeaderText = "略称";
            this.nameSubDataGridViewTextBoxColumn1.Name = "nameSubDataGridViewTextBoxColumn1";
            this.nameSubDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameSubDataGridViewTextBoxColumn1.ToolTipText = "全角２文字以内が望ましい";
            this.nameSubDataGridViewTextBoxColumn1.Width = 70;
            // 
            // iDDataGridViewTextBoxColumn3
            // 
            this.iDDataGridViewTextBoxColumn3.DataPropertyName = "ID";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.iDDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle9;
            this.iDDataGridViewTextBoxColumn3.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn3.Name = "iDDataGridViewTextBoxColumn3";
            this.iDDataGridViewTextBoxColumn3.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.iDDataGridViewTextBoxColumn3.Width = 50;
            // 
            // nameFullDataGridViewTextBoxColumn2
            // 
            this.nameFullDataGridViewTextBoxColumn2.DataPropertyName = "NameFull";
            this.nameFullDataGridViewTextBoxColumn2.HeaderText = "進路指導用考査名";
            this.nameFullDataGridViewTextBoxColumn2.Name = "nameFullDataGridViewTextBoxColumn2";
            this.nameFullDataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameFullDataGridViewTextBoxColumn2.ToolTipText = "全角７文字以内が望ましい";
            this.nameFullDataGridViewTextBoxColumn2.Width = 200;
            // 
            // nameSubDataGridViewTextBoxColumn2
            // 
            this.nameSubDataGridViewTextBoxColumn2.DataPropertyName = "NameSub";
            this.nameSubDataGridViewTextBoxColumn2.HeaderText = "略称";
            this.nameSubDataGridViewTextBoxColumn2.Name = "nameSubDataGridViewTextBoxColumn2";
            this.nameSubDataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameSubDataGridViewTextBoxColumn2.ToolTipText = "全角２文字以内が望ましい";
            this.nameSubDataGridViewTextBoxColumn2.Width = 70;
            // 
            // iDDataGridViewTextBoxColumn4
            // 
            this.iDDataGridViewTextBoxColumn4.DataPropertyName = "ID";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.iDDataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle10;
            this.iDDataGridViewTextBoxColumn4.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn4.Name = "iDDataGridViewTextBoxColumn4";
            this.iDDataGridViewTextBoxColumn4.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.iDDataGridViewTextBoxColumn4.Width = 50;
            // 
            // nameFullDataGridViewTextBoxColumn3
            // 
            this.nameFullDataGridViewTextBoxColumn3.DataPropertyName = "NameFull";
            this.nameFullDataGridViewTextBoxColumn3.HeaderText = "観点別評価名";
            this.nameFullDataGridViewTextBoxColumn3.Name = "nameFullDataGridViewTextBoxColumn3";
            this.nameFullDataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameFullDataGridViewTextBoxColumn3.ToolTipText = "全角14文字以内が望ましい";
            this.nameFullDataGridViewTextBoxColumn3.Width = 298;
            // 
            // nameSubDataGridViewTextBoxColumn3
            // 
            this.nameSubDataGridViewTextBoxColumn3.DataPropertyName = "NameSub";
            this.nameSubDataGridViewTextBoxColumn3.HeaderText = "略称";
            this.nameSubDataGridViewTextBoxColumn3.Name = "nameSubDataGridViewTextBoxColumn3";
            this.nameSubDataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.nameSubDataGridViewTextBoxColumn3.ToolTipText = "全角２文字が望ましい";
            this.nameSubDataGridViewTextBoxColumn3.Width = 70;
            // 
            // row1DataGridViewTextBoxColumn
            // 
            this.row1DataGridViewTextBoxColumn.DataPropertyName = "Row1";
            this.row1DataGridViewTextBoxColumn.HeaderText = "1行目";
            this.row1DataGridViewTextBoxColumn.Name = "row1DataGridViewTextBoxColumn";
            this.row1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.row1DataGridViewTextBoxColumn.ToolTipText = "全角４文字以内が望ましい";
            this.row1DataGridViewTextBoxColumn.Width = 70;
            // 
            // row2DataGridViewTextBoxColumn
            // 
            this.row2DataGridViewTextBoxColumn.DataPropertyName = "Row2";
            this.row2DataGridViewTextBoxColumn.HeaderText = "2行目";
            this.row2DataGridViewTextBoxColumn.Name = "row2DataGridViewTextBoxColumn";
            this.row2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.row2DataGridViewTextBoxColumn.ToolTipText = "全角４文字以内が望ましい";
            this.row2DataGridViewTextBoxColumn.Width = 70;
            // 
            // row3DataGridViewTextBoxColumn
            // 
            this.row3DataGridViewTextBoxColumn.DataPropertyName = "Row3";
            this.row3DataGridViewTextBoxColumn.HeaderText = "3行目";
            this.row3DataGridViewTextBoxColumn.Name = "row3DataGridViewTextBoxColumn";
            this.row3DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.row3DataGridViewTextBoxColumn.ToolTipText = "全角４文字以内が望ましい";
            this.row3DataGridViewTextBoxColumn.Width = 70;
            // 
            // row4DataGridViewTextBoxColumn
            // 
            this.row4DataGridViewTextBoxColumn.DataPropertyName = "Row4";
            this.row4DataGridViewTextBoxColumn.HeaderText = "4行目";
            this.row4DataGridViewTextBoxColumn.Name = "row4DataGridViewTextBoxColumn";
            this.row4DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.row4DataGridViewTextBoxColumn.ToolTipText = "全角４文字以内が望ましい";
            this.row4DataGridViewTextBoxColumn.Width = 70;
            // 
            // row5DataGridViewTextBoxColumn
            // 
            this.row5DataGridViewTextBoxColumn.DataPropertyName = "Row5";
            this.row5DataGridViewTextBoxColumn.HeaderText = "5行目";
            this.row5DataGridViewTextBoxColumn.Name = "row5DataGridViewTextBoxColumn";
            this.row5DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.row5DataGridViewTextBoxColumn.ToolTipText = "全角４文字以内が望ましい";
            this.row5DataGridViewTextBoxColumn.Width = 70;
            // 
            // frmShokiShoki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(832, 606);
            this.Controls.Add(this.tabShokiShoki);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(852, 649);
            this.Name = "frmShokiShoki";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "初期設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShokiShoki_FormClosing);
            this.Load += new System.EventHandler(this.frmShokiShoki_Load);
            this.cntMenuShinro.ResumeLayout(false);
            this.cntMenuKyomu.ResumeLayout(false);
            this.cntMenuKyoka.ResumeLayout(false);
            this.cntMenuRuikei.ResumeLayout(false);
            this.grpDankai.ResumeLayout(false);
            this.grpDankai.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuikei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRuikeiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsShokiShoki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKyoka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKyokaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTestKyomu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTestKyomuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTestShinro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTestShinroBindingSource)).EndInit();
            this.grpKyomu.ResumeLayout(false);
            this.grpShinro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKanten)).EndInit();
            this.cntMenuKanten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtKantenBindingSource)).EndInit();
            this.grpKanten.ResumeLayout(false);
            this.tabShokiShoki.ResumeLayout(false);
            this.tabPageShoki1.ResumeLayout(false);
            this.tabPageShoki2.ResumeLayout(false);
            this.tabPageShoki3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpDankai;
        private System.Windows.Forms.Label lblDankai1;
        private System.Windows.Forms.Label lblDankai0;
        private System.Windows.Forms.ComboBox cboDankai1;
        private System.Windows.Forms.ComboBox cboDankai0;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label cboDanlai2;
        private System.Windows.Forms.Label lblDankai2;
        private System.Windows.Forms.ContextMenuStrip cntMenuRuikei;
        private System.Windows.Forms.ToolStripMenuItem cntMenuRuikeiCopy;
        private System.Windows.Forms.ToolStripMenuItem cntMenuRuikeiPaste;
        private System.Windows.Forms.ToolStripSeparator cntMenuRuikeiBar;
        private System.Windows.Forms.ToolStripMenuItem cntMenuRuikeiPreview;
        private System.Windows.Forms.ToolStripMenuItem cntMenuRuikeiPrint;
        private System.Windows.Forms.ContextMenuStrip cntMenuKyoka;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKyokaCopy;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKyokaPaste;
        private System.Windows.Forms.ToolStripSeparator cntMenuKyokaBar;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKyokaPreview;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKyokaPrint;
        private System.Windows.Forms.ContextMenuStrip cntMenuKyomu;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKyomuCopy;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKyomuPaste;
        private System.Windows.Forms.ToolStripSeparator cntMenuKyomuBar;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKyomuPreview;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKyomuPrint;
        private System.Windows.Forms.ContextMenuStrip cntMenuShinro;
        private System.Windows.Forms.ToolStripMenuItem cntMenuShinroCopy;
        private System.Windows.Forms.ToolStripMenuItem cntMenuShinroPaste;
        private System.Windows.Forms.ToolStripSeparator cntMenuShinroBar;
        private System.Windows.Forms.ToolStripMenuItem cntMenuShinroPreview;
        private System.Windows.Forms.ToolStripMenuItem cntMenuShinroPrint;
        private ObraVio.dsShokiShoki dsShokiShoki;
        private System.Windows.Forms.DataGridView dgvRuikei;
        private System.Windows.Forms.DataGridView dgvKyoka;
        private System.Windows.Forms.BindingSource dtKyokaBindingSource;
        private System.Windows.Forms.BindingSource dtRuikeiBindingSource;
        private System.Windows.Forms.DataGridView dgvTestKyomu;
        private System.Windows.Forms.BindingSource dtTestKyomuBindingSource;
        private System.Windows.Forms.DataGridView dgvTestShinro;
        private System.Windows.Forms.BindingSource dtTestShinroBindingSource;
        private System.Windows.Forms.GroupBox grpKyomu;
        private System.Windows.Forms.Label lblRuikei;
        private System.Windows.Forms.GroupBox grpShinro;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvKanten;
        private System.Windows.Forms.BindingSource dtKantenBindingSource;
        private System.Windows.Forms.GroupBox grpKanten;
        private System.Windows.Forms.Label lblKanten;
        private System.Windows.Forms.ContextMenuStrip cntMenuKanten;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKantenCopy;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKantenPaste;
        private System.Windows.Forms.ToolStripSeparator cntMenuKantenBar;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKantenPreview;
        private System.Windows.Forms.ToolStripMenuItem cntMenuKantenPrint;
        private System.Windows.Forms.TabControl tabShokiShoki;
        private System.Windows.Forms.TabPage tabPageShoki1;
        private System.Windows.Forms.TabPage tabPageShoki2;
        private System.Windows.Forms.TabPage tabPageShoki3;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameFullDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameSubDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameFullDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameSubDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameFullDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameSubDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameFullDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameSubDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn row1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn row2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn row3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn row4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn row5DataGridViewTextBoxColumn;
    }
}
