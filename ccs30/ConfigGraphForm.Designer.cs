namespace ccs30
{
    partial class ConfigGraphForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigGraphForm));
            this.roll_chkbx = new System.Windows.Forms.CheckBox();
            this.channels_grpbx = new System.Windows.Forms.GroupBox();
            this.scaling_grid = new System.Windows.Forms.DataGridView();
            this.channel_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gain_col = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.offset_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auto_rdio = new System.Windows.Forms.RadioButton();
            this.unitDiv_rdio = new System.Windows.Forms.RadioButton();
            this.close_btn = new System.Windows.Forms.Button();
            this.graph_grpbx = new System.Windows.Forms.GroupBox();
            this.graphwidth_ud = new System.Windows.Forms.NumericUpDown();
            this.graphwidth_dt = new System.Windows.Forms.DateTimePicker();
            this.digits_combo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.showDescription_chbkx = new System.Windows.Forms.CheckBox();
            this.legend_chkbx = new System.Windows.Forms.CheckBox();
            this.maxY2_tb = new System.Windows.Forms.TextBox();
            this.minY2_tb = new System.Windows.Forms.TextBox();
            this.y2Scaling_chkbx = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.maxY_tb = new System.Windows.Forms.TextBox();
            this.minY_tb = new System.Windows.Forms.TextBox();
            this.yScaling_chkbx = new System.Windows.Forms.CheckBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.channels_grpbx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scaling_grid)).BeginInit();
            this.graph_grpbx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphwidth_ud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // roll_chkbx
            // 
            this.roll_chkbx.AutoSize = true;
            this.roll_chkbx.Location = new System.Drawing.Point(100, 288);
            this.roll_chkbx.Name = "roll_chkbx";
            this.roll_chkbx.Size = new System.Drawing.Size(90, 17);
            this.roll_chkbx.TabIndex = 13;
            this.roll_chkbx.Text = "Fensterbreite:";
            this.roll_chkbx.UseVisualStyleBackColor = true;
            this.roll_chkbx.CheckedChanged += new System.EventHandler(this.roll_chkbx_CheckedChanged);
            // 
            // channels_grpbx
            // 
            this.channels_grpbx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.channels_grpbx.Controls.Add(this.scaling_grid);
            this.channels_grpbx.Controls.Add(this.auto_rdio);
            this.channels_grpbx.Controls.Add(this.unitDiv_rdio);
            this.channels_grpbx.Location = new System.Drawing.Point(12, 12);
            this.channels_grpbx.Name = "channels_grpbx";
            this.channels_grpbx.Size = new System.Drawing.Size(456, 176);
            this.channels_grpbx.TabIndex = 1;
            this.channels_grpbx.TabStop = false;
            this.channels_grpbx.Text = "Skalierung";
            // 
            // scaling_grid
            // 
            this.scaling_grid.AllowUserToAddRows = false;
            this.scaling_grid.AllowUserToDeleteRows = false;
            this.scaling_grid.AllowUserToOrderColumns = true;
            this.scaling_grid.AllowUserToResizeRows = false;
            this.scaling_grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scaling_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.scaling_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.channel_col,
            this.gain_col,
            this.offset_col});
            this.scaling_grid.Enabled = false;
            this.scaling_grid.Location = new System.Drawing.Point(6, 47);
            this.scaling_grid.Name = "scaling_grid";
            this.scaling_grid.RowHeadersVisible = false;
            this.scaling_grid.Size = new System.Drawing.Size(444, 123);
            this.scaling_grid.TabIndex = 3;
            this.scaling_grid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.scaling_grid_CellBeginEdit);
            this.scaling_grid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.scaling_grid_CellValueChanged);
            this.scaling_grid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.scaling_grid_EditingControlShowing);
            // 
            // channel_col
            // 
            this.channel_col.HeaderText = "Kanal";
            this.channel_col.Name = "channel_col";
            this.channel_col.ReadOnly = true;
            this.channel_col.Width = 130;
            // 
            // gain_col
            // 
            this.gain_col.HeaderText = "Skalierung (bar/div)";
            this.gain_col.Name = "gain_col";
            this.gain_col.Width = 130;
            // 
            // offset_col
            // 
            this.offset_col.HeaderText = "Offset";
            this.offset_col.Name = "offset_col";
            // 
            // auto_rdio
            // 
            this.auto_rdio.AutoSize = true;
            this.auto_rdio.Location = new System.Drawing.Point(124, 24);
            this.auto_rdio.Name = "auto_rdio";
            this.auto_rdio.Size = new System.Drawing.Size(48, 17);
            this.auto_rdio.TabIndex = 2;
            this.auto_rdio.TabStop = true;
            this.auto_rdio.Text = "Wert";
            this.auto_rdio.UseVisualStyleBackColor = true;
            // 
            // unitDiv_rdio
            // 
            this.unitDiv_rdio.AutoSize = true;
            this.unitDiv_rdio.Location = new System.Drawing.Point(6, 24);
            this.unitDiv_rdio.Name = "unitDiv_rdio";
            this.unitDiv_rdio.Size = new System.Drawing.Size(65, 17);
            this.unitDiv_rdio.TabIndex = 1;
            this.unitDiv_rdio.TabStop = true;
            this.unitDiv_rdio.Text = "Unit/Div";
            this.unitDiv_rdio.UseVisualStyleBackColor = true;
            this.unitDiv_rdio.CheckedChanged += new System.EventHandler(this.unitDiv_rdio_CheckedChanged);
            // 
            // close_btn
            // 
            this.close_btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.close_btn.Location = new System.Drawing.Point(393, 522);
            this.close_btn.Name = "close_btn";
            this.close_btn.Size = new System.Drawing.Size(75, 23);
            this.close_btn.TabIndex = 16;
            this.close_btn.Text = "Schliessen";
            this.close_btn.UseVisualStyleBackColor = true;
            this.close_btn.Click += new System.EventHandler(this.close_btn_Click);
            // 
            // graph_grpbx
            // 
            this.graph_grpbx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph_grpbx.Controls.Add(this.graphwidth_ud);
            this.graph_grpbx.Controls.Add(this.graphwidth_dt);
            this.graph_grpbx.Controls.Add(this.digits_combo);
            this.graph_grpbx.Controls.Add(this.label2);
            this.graph_grpbx.Controls.Add(this.showDescription_chbkx);
            this.graph_grpbx.Controls.Add(this.legend_chkbx);
            this.graph_grpbx.Controls.Add(this.maxY2_tb);
            this.graph_grpbx.Controls.Add(this.minY2_tb);
            this.graph_grpbx.Controls.Add(this.y2Scaling_chkbx);
            this.graph_grpbx.Controls.Add(this.pictureBox1);
            this.graph_grpbx.Controls.Add(this.roll_chkbx);
            this.graph_grpbx.Controls.Add(this.maxY_tb);
            this.graph_grpbx.Controls.Add(this.minY_tb);
            this.graph_grpbx.Controls.Add(this.yScaling_chkbx);
            this.graph_grpbx.Location = new System.Drawing.Point(12, 194);
            this.graph_grpbx.Name = "graph_grpbx";
            this.graph_grpbx.Size = new System.Drawing.Size(456, 316);
            this.graph_grpbx.TabIndex = 3;
            this.graph_grpbx.TabStop = false;
            this.graph_grpbx.Text = "Graph";
            // 
            // graphwidth_ud
            // 
            this.graphwidth_ud.Location = new System.Drawing.Point(212, 288);
            this.graphwidth_ud.Name = "graphwidth_ud";
            this.graphwidth_ud.Size = new System.Drawing.Size(44, 20);
            this.graphwidth_ud.TabIndex = 14;
            this.graphwidth_ud.ValueChanged += new System.EventHandler(this.graphwidth_dt_ValueChanged);
            // 
            // graphwidth_dt
            // 
            this.graphwidth_dt.CustomFormat = "hh:mm:ss";
            this.graphwidth_dt.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.graphwidth_dt.Location = new System.Drawing.Point(283, 288);
            this.graphwidth_dt.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.graphwidth_dt.Name = "graphwidth_dt";
            this.graphwidth_dt.ShowUpDown = true;
            this.graphwidth_dt.Size = new System.Drawing.Size(122, 20);
            this.graphwidth_dt.TabIndex = 15;
            this.graphwidth_dt.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.graphwidth_dt.ValueChanged += new System.EventHandler(this.graphwidth_dt_ValueChanged);
            // 
            // digits_combo
            // 
            this.digits_combo.FormattingEnabled = true;
            this.digits_combo.Location = new System.Drawing.Point(6, 151);
            this.digits_combo.Name = "digits_combo";
            this.digits_combo.Size = new System.Drawing.Size(69, 21);
            this.digits_combo.TabIndex = 7;
            this.digits_combo.TextChanged += new System.EventHandler(this.digits_combo_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Anz. Sellen:";
            // 
            // showDescription_chbkx
            // 
            this.showDescription_chbkx.AutoSize = true;
            this.showDescription_chbkx.Location = new System.Drawing.Point(100, 28);
            this.showDescription_chbkx.Name = "showDescription_chbkx";
            this.showDescription_chbkx.Size = new System.Drawing.Size(137, 17);
            this.showDescription_chbkx.TabIndex = 12;
            this.showDescription_chbkx.Text = "Beschreibung anzeigen";
            this.showDescription_chbkx.UseVisualStyleBackColor = true;
            this.showDescription_chbkx.CheckedChanged += new System.EventHandler(this.showDescription_chbkx_CheckedChanged);
            // 
            // legend_chkbx
            // 
            this.legend_chkbx.AutoSize = true;
            this.legend_chkbx.Location = new System.Drawing.Point(100, 12);
            this.legend_chkbx.Name = "legend_chkbx";
            this.legend_chkbx.Size = new System.Drawing.Size(114, 17);
            this.legend_chkbx.TabIndex = 11;
            this.legend_chkbx.Text = "Legende anzeigen";
            this.legend_chkbx.UseVisualStyleBackColor = true;
            this.legend_chkbx.CheckedChanged += new System.EventHandler(this.legend_chkbx_CheckedChanged);
            // 
            // maxY2_tb
            // 
            this.maxY2_tb.Enabled = false;
            this.maxY2_tb.Location = new System.Drawing.Point(381, 71);
            this.maxY2_tb.Name = "maxY2_tb";
            this.maxY2_tb.Size = new System.Drawing.Size(69, 20);
            this.maxY2_tb.TabIndex = 9;
            this.maxY2_tb.TextChanged += new System.EventHandler(this.maxY2_tb_TextChanged);
            // 
            // minY2_tb
            // 
            this.minY2_tb.Enabled = false;
            this.minY2_tb.Location = new System.Drawing.Point(381, 222);
            this.minY2_tb.Name = "minY2_tb";
            this.minY2_tb.Size = new System.Drawing.Size(69, 20);
            this.minY2_tb.TabIndex = 10;
            this.minY2_tb.TextChanged += new System.EventHandler(this.minY2_tb_TextChanged);
            // 
            // y2Scaling_chkbx
            // 
            this.y2Scaling_chkbx.AutoSize = true;
            this.y2Scaling_chkbx.Location = new System.Drawing.Point(381, 48);
            this.y2Scaling_chkbx.Name = "y2Scaling_chkbx";
            this.y2Scaling_chkbx.Size = new System.Drawing.Size(72, 17);
            this.y2Scaling_chkbx.TabIndex = 8;
            this.y2Scaling_chkbx.Text = "Y2-Achse";
            this.y2Scaling_chkbx.UseVisualStyleBackColor = true;
            this.y2Scaling_chkbx.CheckedChanged += new System.EventHandler(this.y2Scaling_chkbx_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ccs30.Properties.Resources.graph;
            this.pictureBox1.Location = new System.Drawing.Point(100, 48);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(254, 231);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // maxY_tb
            // 
            this.maxY_tb.Enabled = false;
            this.maxY_tb.Location = new System.Drawing.Point(6, 71);
            this.maxY_tb.Name = "maxY_tb";
            this.maxY_tb.Size = new System.Drawing.Size(69, 20);
            this.maxY_tb.TabIndex = 5;
            this.maxY_tb.TextChanged += new System.EventHandler(this.maxY_tb_TextChanged);
            // 
            // minY_tb
            // 
            this.minY_tb.Enabled = false;
            this.minY_tb.Location = new System.Drawing.Point(6, 222);
            this.minY_tb.Name = "minY_tb";
            this.minY_tb.Size = new System.Drawing.Size(69, 20);
            this.minY_tb.TabIndex = 6;
            this.minY_tb.TextChanged += new System.EventHandler(this.minY_tb_TextChanged);
            // 
            // yScaling_chkbx
            // 
            this.yScaling_chkbx.AutoSize = true;
            this.yScaling_chkbx.Location = new System.Drawing.Point(6, 48);
            this.yScaling_chkbx.Name = "yScaling_chkbx";
            this.yScaling_chkbx.Size = new System.Drawing.Size(66, 17);
            this.yScaling_chkbx.TabIndex = 4;
            this.yScaling_chkbx.Text = "Y-Achse";
            this.yScaling_chkbx.UseVisualStyleBackColor = true;
            this.yScaling_chkbx.CheckedChanged += new System.EventHandler(this.ySxaling_chkbx_CheckedChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Kanal";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 130;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Offset";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // ConfigGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 557);
            this.Controls.Add(this.graph_grpbx);
            this.Controls.Add(this.close_btn);
            this.Controls.Add(this.channels_grpbx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConfigGraphForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ConfigGraph";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ConfigGraphForm_FormClosed);
            this.channels_grpbx.ResumeLayout(false);
            this.channels_grpbx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scaling_grid)).EndInit();
            this.graph_grpbx.ResumeLayout(false);
            this.graph_grpbx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphwidth_ud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox channels_grpbx;
        private System.Windows.Forms.CheckBox roll_chkbx;
        private System.Windows.Forms.Button close_btn;
        private System.Windows.Forms.GroupBox graph_grpbx;
        private System.Windows.Forms.RadioButton auto_rdio;
        private System.Windows.Forms.RadioButton unitDiv_rdio;
        private System.Windows.Forms.TextBox maxY_tb;
        private System.Windows.Forms.TextBox minY_tb;
        private System.Windows.Forms.CheckBox yScaling_chkbx;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridView scaling_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn channel_col;
        private System.Windows.Forms.DataGridViewComboBoxColumn gain_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn offset_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.TextBox maxY2_tb;
        private System.Windows.Forms.TextBox minY2_tb;
        private System.Windows.Forms.CheckBox y2Scaling_chkbx;
        private System.Windows.Forms.CheckBox legend_chkbx;
        private System.Windows.Forms.CheckBox showDescription_chbkx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox digits_combo;
        private System.Windows.Forms.DateTimePicker graphwidth_dt;
        private System.Windows.Forms.NumericUpDown graphwidth_ud;
    }
}
