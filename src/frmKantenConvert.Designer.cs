namespace ObraVio
{
    partial class frmKantenConvert
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKantenConvert));
            this.grpKantenbetuConvert = new System.Windows.Forms.GroupBox();
            this.radConvert3 = new System.Windows.Forms.RadioButton();
            this.radConvert2 = new System.Windows.Forms.RadioButton();
            this.radConvert1 = new System.Windows.Forms.RadioButton();
            this.lblKantenbetuConvert = new System.Windows.Forms.Label();
            this.btnConvertOk = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.grpKantenbetuConvert.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpKantenbetuConvert
            // 
            this.grpKantenbetuConvert.Controls.Add(this.radConvert3);
            this.grpKantenbetuConvert.Controls.Add(this.radConvert2);
            this.grpKantenbetuConvert.Controls.Add(this.radConvert1);
            this.grpKantenbetuConvert.Location = new System.Drawing.Point(12, 89);
            this.grpKantenbetuConvert.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grpKantenbetuConvert.Name = "grpKantenbetuConvert";
            this.grpKantenbetuConvert.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grpKantenbetuConvert.Size = new System.Drawing.Size(759, 148);
            this.grpKantenbetuConvert.TabIndex = 0;
            this.grpKantenbetuConvert.TabStop = false;
            this.grpKantenbetuConvert.Text = "観点別評価の変換ルール選択";
            // 
            // radConvert3
            // 
            this.radConvert3.AutoSize = true;
            this.radConvert3.Location = new System.Drawing.Point(8, 102);
            this.radConvert3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radConvert3.Name = "radConvert3";
            this.radConvert3.Size = new System.Drawing.Size(271, 25);
            this.radConvert3.TabIndex = 2;
            this.radConvert3.Text = "A→A, B→B, CD→C に変換します";
            this.radConvert3.UseVisualStyleBackColor = true;
            // 
            // radConvert2
            // 
            this.radConvert2.AutoSize = true;
            this.radConvert2.Location = new System.Drawing.Point(8, 67);
            this.radConvert2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radConvert2.Name = "radConvert2";
            this.radConvert2.Size = new System.Drawing.Size(271, 25);
            this.radConvert2.TabIndex = 1;
            this.radConvert2.Text = "A→A, BC→B, D→C に変換します";
            this.radConvert2.UseVisualStyleBackColor = true;
            // 
            // radConvert1
            // 
            this.radConvert1.AutoSize = true;
            this.radConvert1.Checked = true;
            this.radConvert1.Location = new System.Drawing.Point(9, 32);
            this.radConvert1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radConvert1.Name = "radConvert1";
            this.radConvert1.Size = new System.Drawing.Size(271, 25);
            this.radConvert1.TabIndex = 0;
            this.radConvert1.TabStop = true;
            this.radConvert1.Text = "AB→A, C→B, D→C に変換します";
            this.radConvert1.UseVisualStyleBackColor = true;
            // 
            // lblKantenbetuConvert
            // 
            this.lblKantenbetuConvert.Location = new System.Drawing.Point(12, 9);
            this.lblKantenbetuConvert.Name = "lblKantenbetuConvert";
            this.lblKantenbetuConvert.Size = new System.Drawing.Size(759, 75);
            this.lblKantenbetuConvert.TabIndex = 1;
            this.lblKantenbetuConvert.Text = "4段階評価の観点別評価を3段階評価に変換します。\r\n変換ルールを選択し、注意事項を確認してチェックを入れててボタン[変換]をクリックしてください。\r\n注意：変換は１度だけにしないと、デ" +
    "ータが壊れます。";
            // 
            // btnConvertOk
            // 
            this.btnConvertOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnConvertOk.Enabled = false;
            this.btnConvertOk.Location = new System.Drawing.Point(672, 509);
            this.btnConvertOk.Name = "btnConvertOk";
            this.btnConvertOk.Size = new System.Drawing.Size(100, 40);
            this.btnConvertOk.TabIndex = 2;
            this.btnConvertOk.Text = "変換";
            this.btnConvertOk.UseVisualStyleBackColor = true;
            this.btnConvertOk.Click += new System.EventHandler(this.btnConvertOk_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Location = new System.Drawing.Point(12, 245);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(760, 60);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "データ変換は１度だけです。現在開いている月見草ファイルは初めて変換をするデータですか？ ";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox2.Location = new System.Drawing.Point(12, 311);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(760, 60);
            this.checkBox2.TabIndex = 4;
            this.checkBox2.Text = "現在開いている月見草ファイルで作成した紫陽花ファイルをすべて読み込んで回収していますか？ ";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox3.Location = new System.Drawing.Point(12, 377);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(760, 60);
            this.checkBox3.TabIndex = 5;
            this.checkBox3.Text = "データ変換後は速やかに紫陽花ファイルを再度作成し、教科担任が古い紫陽花ファイルで処理しないようにしてください。理解しましたか。 ";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox4.Location = new System.Drawing.Point(12, 443);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(760, 60);
            this.checkBox4.TabIndex = 6;
            this.checkBox4.Text = "変換だけならば元の月見草ファイルがHDDにありますが、変換して月見草ファイルを上書き保存すると元に戻せません。心配ならばファイル名を変更して保存してください。理解" +
    "しましたか？ ";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // frmKantenConvert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btnConvertOk);
            this.Controls.Add(this.lblKantenbetuConvert);
            this.Controls.Add(this.grpKantenbetuConvert);
            this.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKantenConvert";
            this.Text = "観点別評価変換ツール";
            this.grpKantenbetuConvert.ResumeLayout(false);
            this.grpKantenbetuConvert.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpKantenbetuConvert;
        private System.Windows.Forms.RadioButton radConvert3;
        private System.Windows.Forms.RadioButton radConvert2;
        private System.Windows.Forms.RadioButton radConvert1;
        private System.Windows.Forms.Label lblKantenbetuConvert;
        private System.Windows.Forms.Button btnConvertOk;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
    }
}
