namespace ccs30
{
    partial class ControlCenter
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
            this.left_panel = new System.Windows.Forms.Panel();
            this.port_lbl = new System.Windows.Forms.Label();
            this.port_combo = new System.Windows.Forms.ComboBox();
            this.baud_lbl = new System.Windows.Forms.Label();
            this.baud_combo = new System.Windows.Forms.ComboBox();
            this.unit_lbl = new System.Windows.Forms.Label();
            this.unit_combo = new System.Windows.Forms.ComboBox();
            this.lastAddress_lbl = new System.Windows.Forms.Label();
            this.lastAddress_ud = new System.Windows.Forms.NumericUpDown();
            this.search_btn = new System.Windows.Forms.Button();
            this.transmitter_lv = new System.Windows.Forms.ListView();
            this.sn_col = new System.Windows.Forms.ColumnHeader();
            this.type_col = new System.Windows.Forms.ColumnHeader();
            this.address_col = new System.Windows.Forms.ColumnHeader();
            this.firmware_col = new System.Windows.Forms.ColumnHeader();
            this.configure_btn = new System.Windows.Forms.Button();
            this.address250_btn = new System.Windows.Forms.Button();
            this.minMax_btn = new System.Windows.Forms.Button();
            this.interval_lbl = new System.Windows.Forms.Label();
            this.interval_ud = new System.Windows.Forms.NumericUpDown();
            this.measureStart_btn = new System.Windows.Forms.Button();
            this.measureStop_btn = new System.Windows.Forms.Button();
            this.graphConfig_btn = new System.Windows.Forms.Button();
            this.openFile_btn = new System.Windows.Forms.Button();
            this.saveList_btn = new System.Windows.Forms.Button();
            this.loadList_btn = new System.Windows.Forms.Button();
            this.status_lbl = new System.Windows.Forms.Label();
            this.graph = new ZedGraph.ZedGraphControl();
            this.left_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lastAddress_ud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interval_ud)).BeginInit();
            this.SuspendLayout();
            // 
            // left_panel
            // 
            this.left_panel.Controls.Add(this.port_lbl);
            this.left_panel.Controls.Add(this.port_combo);
            this.left_panel.Controls.Add(this.baud_lbl);
            this.left_panel.Controls.Add(this.baud_combo);
            this.left_panel.Controls.Add(this.unit_lbl);
            this.left_panel.Controls.Add(this.unit_combo);
            this.left_panel.Controls.Add(this.lastAddress_lbl);
            this.left_panel.Controls.Add(this.lastAddress_ud);
            this.left_panel.Controls.Add(this.search_btn);
            this.left_panel.Controls.Add(this.transmitter_lv);
            this.left_panel.Controls.Add(this.configure_btn);
            this.left_panel.Controls.Add(this.address250_btn);
            this.left_panel.Controls.Add(this.minMax_btn);
            this.left_panel.Controls.Add(this.interval_lbl);
            this.left_panel.Controls.Add(this.interval_ud);
            this.left_panel.Controls.Add(this.measureStart_btn);
            this.left_panel.Controls.Add(this.measureStop_btn);
            this.left_panel.Controls.Add(this.graphConfig_btn);
            this.left_panel.Controls.Add(this.openFile_btn);
            this.left_panel.Controls.Add(this.saveList_btn);
            this.left_panel.Controls.Add(this.loadList_btn);
            this.left_panel.Dock = System.Windows.Forms.DockStyle.Left;
            this.left_panel.Name = "left_panel";
            this.left_panel.Size = new System.Drawing.Size(370, 600);
            this.left_panel.TabIndex = 0;
            // 
            // port_lbl
            // 
            this.port_lbl.AutoSize = true;
            this.port_lbl.Location = new System.Drawing.Point(10, 15);
            this.port_lbl.Name = "port_lbl";
            this.port_lbl.Text = "Comport:";
            // 
            // port_combo
            // 
            this.port_combo.Location = new System.Drawing.Point(110, 12);
            this.port_combo.Name = "port_combo";
            this.port_combo.Size = new System.Drawing.Size(250, 21);
            this.port_combo.TabIndex = 1;
            // 
            // baud_lbl
            // 
            this.baud_lbl.AutoSize = true;
            this.baud_lbl.Location = new System.Drawing.Point(10, 45);
            this.baud_lbl.Name = "baud_lbl";
            this.baud_lbl.Text = "Baudrate:";
            // 
            // baud_combo
            // 
            this.baud_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baud_combo.Location = new System.Drawing.Point(110, 42);
            this.baud_combo.Name = "baud_combo";
            this.baud_combo.Size = new System.Drawing.Size(120, 21);
            this.baud_combo.TabIndex = 2;
            // 
            // unit_lbl
            // 
            this.unit_lbl.AutoSize = true;
            this.unit_lbl.Location = new System.Drawing.Point(10, 75);
            this.unit_lbl.Name = "unit_lbl";
            this.unit_lbl.Text = "Druckeinheit:";
            // 
            // unit_combo
            // 
            this.unit_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unit_combo.Location = new System.Drawing.Point(110, 72);
            this.unit_combo.Name = "unit_combo";
            this.unit_combo.Size = new System.Drawing.Size(120, 21);
            this.unit_combo.TabIndex = 3;
            // 
            // lastAddress_lbl
            // 
            this.lastAddress_lbl.AutoSize = true;
            this.lastAddress_lbl.Location = new System.Drawing.Point(10, 105);
            this.lastAddress_lbl.Name = "lastAddress_lbl";
            this.lastAddress_lbl.Text = "Suche bis Adresse:";
            // 
            // lastAddress_ud
            // 
            this.lastAddress_ud.Location = new System.Drawing.Point(110, 102);
            this.lastAddress_ud.Maximum = new decimal(new int[] { 249, 0, 0, 0 });
            this.lastAddress_ud.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.lastAddress_ud.Name = "lastAddress_ud";
            this.lastAddress_ud.Size = new System.Drawing.Size(60, 20);
            this.lastAddress_ud.TabIndex = 4;
            this.lastAddress_ud.Value = new decimal(new int[] { 32, 0, 0, 0 });
            // 
            // search_btn
            // 
            this.search_btn.Location = new System.Drawing.Point(240, 100);
            this.search_btn.Name = "search_btn";
            this.search_btn.Size = new System.Drawing.Size(120, 25);
            this.search_btn.TabIndex = 5;
            this.search_btn.Text = "Suchen";
            this.search_btn.Click += new System.EventHandler(this.search_btn_Click);
            // 
            // transmitter_lv
            // 
            this.transmitter_lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.sn_col, this.type_col, this.address_col, this.firmware_col });
            this.transmitter_lv.FullRowSelect = true;
            this.transmitter_lv.HideSelection = false;
            this.transmitter_lv.Location = new System.Drawing.Point(10, 135);
            this.transmitter_lv.MultiSelect = false;
            this.transmitter_lv.Name = "transmitter_lv";
            this.transmitter_lv.Size = new System.Drawing.Size(350, 220);
            this.transmitter_lv.TabIndex = 6;
            this.transmitter_lv.View = System.Windows.Forms.View.Details;
            this.sn_col.Text = "SN";
            this.sn_col.Width = 80;
            this.type_col.Text = "Typ";
            this.type_col.Width = 120;
            this.address_col.Text = "Adresse";
            this.address_col.Width = 60;
            this.firmware_col.Text = "Firmware";
            this.firmware_col.Width = 70;
            // 
            // configure_btn
            // 
            this.configure_btn.Location = new System.Drawing.Point(10, 365);
            this.configure_btn.Name = "configure_btn";
            this.configure_btn.Size = new System.Drawing.Size(110, 25);
            this.configure_btn.TabIndex = 7;
            this.configure_btn.Text = "Konfigurieren";
            this.configure_btn.Click += new System.EventHandler(this.configure_btn_Click);
            // 
            // address250_btn
            // 
            this.address250_btn.Location = new System.Drawing.Point(130, 365);
            this.address250_btn.Name = "address250_btn";
            this.address250_btn.Size = new System.Drawing.Size(110, 25);
            this.address250_btn.TabIndex = 8;
            this.address250_btn.Text = "Adresse 250";
            this.address250_btn.Click += new System.EventHandler(this.address250_btn_Click);
            // 
            // minMax_btn
            // 
            this.minMax_btn.Location = new System.Drawing.Point(250, 365);
            this.minMax_btn.Name = "minMax_btn";
            this.minMax_btn.Size = new System.Drawing.Size(110, 25);
            this.minMax_btn.TabIndex = 9;
            this.minMax_btn.Text = "Grenzwerte";
            this.minMax_btn.Click += new System.EventHandler(this.minMax_btn_Click);
            // 
            // interval_lbl
            // 
            this.interval_lbl.AutoSize = true;
            this.interval_lbl.Location = new System.Drawing.Point(10, 405);
            this.interval_lbl.Name = "interval_lbl";
            this.interval_lbl.Text = "Messintervall [s]:";
            // 
            // interval_ud
            // 
            this.interval_ud.DecimalPlaces = 1;
            this.interval_ud.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.interval_ud.Location = new System.Drawing.Point(110, 402);
            this.interval_ud.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.interval_ud.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.interval_ud.Name = "interval_ud";
            this.interval_ud.Size = new System.Drawing.Size(60, 20);
            this.interval_ud.TabIndex = 10;
            this.interval_ud.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // measureStart_btn
            // 
            this.measureStart_btn.Location = new System.Drawing.Point(10, 435);
            this.measureStart_btn.Name = "measureStart_btn";
            this.measureStart_btn.Size = new System.Drawing.Size(170, 25);
            this.measureStart_btn.TabIndex = 11;
            this.measureStart_btn.Text = "Messung starten";
            this.measureStart_btn.Click += new System.EventHandler(this.measureStart_btn_Click);
            // 
            // measureStop_btn
            // 
            this.measureStop_btn.Location = new System.Drawing.Point(190, 435);
            this.measureStop_btn.Name = "measureStop_btn";
            this.measureStop_btn.Size = new System.Drawing.Size(170, 25);
            this.measureStop_btn.TabIndex = 12;
            this.measureStop_btn.Text = "Messung stoppen";
            this.measureStop_btn.Click += new System.EventHandler(this.measureStop_btn_Click);
            // 
            // graphConfig_btn
            // 
            this.graphConfig_btn.Location = new System.Drawing.Point(10, 470);
            this.graphConfig_btn.Name = "graphConfig_btn";
            this.graphConfig_btn.Size = new System.Drawing.Size(170, 25);
            this.graphConfig_btn.TabIndex = 13;
            this.graphConfig_btn.Text = "Graph-Einstellungen";
            this.graphConfig_btn.Click += new System.EventHandler(this.graphConfig_btn_Click);
            // 
            // openFile_btn
            // 
            this.openFile_btn.Location = new System.Drawing.Point(190, 470);
            this.openFile_btn.Name = "openFile_btn";
            this.openFile_btn.Size = new System.Drawing.Size(170, 25);
            this.openFile_btn.TabIndex = 14;
            this.openFile_btn.Text = "Datei öffnen";
            this.openFile_btn.Click += new System.EventHandler(this.openFile_btn_Click);
            // 
            // saveList_btn
            // 
            this.saveList_btn.Location = new System.Drawing.Point(10, 505);
            this.saveList_btn.Name = "saveList_btn";
            this.saveList_btn.Size = new System.Drawing.Size(170, 25);
            this.saveList_btn.TabIndex = 15;
            this.saveList_btn.Text = "Liste speichern";
            this.saveList_btn.Click += new System.EventHandler(this.saveList_btn_Click);
            // 
            // loadList_btn
            // 
            this.loadList_btn.Location = new System.Drawing.Point(190, 505);
            this.loadList_btn.Name = "loadList_btn";
            this.loadList_btn.Size = new System.Drawing.Size(170, 25);
            this.loadList_btn.TabIndex = 16;
            this.loadList_btn.Text = "Liste laden";
            this.loadList_btn.Click += new System.EventHandler(this.loadList_btn_Click);
            // 
            // status_lbl
            // 
            this.status_lbl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.status_lbl.Name = "status_lbl";
            this.status_lbl.Size = new System.Drawing.Size(1100, 22);
            this.status_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // graph
            // 
            this.graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.TabIndex = 17;
            // 
            // ControlCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 622);
            this.Controls.Add(this.graph);
            this.Controls.Add(this.left_panel);
            this.Controls.Add(this.status_lbl);
            this.Name = "ControlCenter";
            this.Text = "CCS30 Control Center";
            this.left_panel.ResumeLayout(false);
            this.left_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lastAddress_ud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interval_ud)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel left_panel;
        private System.Windows.Forms.Label port_lbl;
        private System.Windows.Forms.ComboBox port_combo;
        private System.Windows.Forms.Label baud_lbl;
        private System.Windows.Forms.ComboBox baud_combo;
        private System.Windows.Forms.Label unit_lbl;
        private System.Windows.Forms.ComboBox unit_combo;
        private System.Windows.Forms.Label lastAddress_lbl;
        private System.Windows.Forms.NumericUpDown lastAddress_ud;
        private System.Windows.Forms.Button search_btn;
        private System.Windows.Forms.ListView transmitter_lv;
        private System.Windows.Forms.ColumnHeader sn_col;
        private System.Windows.Forms.ColumnHeader type_col;
        private System.Windows.Forms.ColumnHeader address_col;
        private System.Windows.Forms.ColumnHeader firmware_col;
        private System.Windows.Forms.Button configure_btn;
        private System.Windows.Forms.Button address250_btn;
        private System.Windows.Forms.Button minMax_btn;
        private System.Windows.Forms.Label interval_lbl;
        private System.Windows.Forms.NumericUpDown interval_ud;
        private System.Windows.Forms.Button measureStart_btn;
        private System.Windows.Forms.Button measureStop_btn;
        private System.Windows.Forms.Button graphConfig_btn;
        private System.Windows.Forms.Button openFile_btn;
        private System.Windows.Forms.Button saveList_btn;
        private System.Windows.Forms.Button loadList_btn;
        private System.Windows.Forms.Label status_lbl;
        private ZedGraph.ZedGraphControl graph;
    }
}
