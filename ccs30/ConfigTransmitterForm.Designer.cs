using System.Drawing;
using System.Windows.Forms;

namespace ccs30
{
    partial class ConfigTransmitterForm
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
            this.head0_cap = new Label();
            this.type_lb = new Label();
            this.type250_lb = new Label();
            this.head1_cap = new Label();
            this.version_lb = new Label();
            this.version250_lb = new Label();
            this.head2_cap = new Label();
            this.sn_lb = new Label();
            this.sn250_lb = new Label();
            this.head3_cap = new Label();
            this.pressure_lb = new Label();
            this.pressure250_lb = new Label();
            this.head4_cap = new Label();
            this.temperature_lb = new Label();
            this.temperature250_lb = new Label();
            this.head5_cap = new Label();
            this.address2_label = new Label();
            this.status_lb = new Label();
            this.error_label = new Label();
            this.x2P_524_group = new GroupBox();
            this.prod0_cap = new Label();
            this.prod_no_display_lbl = new Label();
            this.prod1_cap = new Label();
            this.prod_name_display_lbl = new Label();
            this.prod2_cap = new Label();
            this.prod_text_display_lbl = new Label();
            this.tabs = new TabControl();
            this.zero_tab = new TabPage();
            this.communication_tab = new TabPage();
            this.adress_grpbx = new GroupBox();
            this.address_cap = new Label();
            this.address_label = new Label();
            this.label9 = new Label();
            this.newAdress_ud = new NumericUpDown();
            this.writeAddress_btn = new Button();
            this.baudrate_grpbx = new GroupBox();
            this.label20 = new Label();
            this.baudrate_label = new Label();
            this.label25 = new Label();
            this.newBaudrate_combo = new ComboBox();
            this.label21 = new Label();
            this.parity_label = new Label();
            this.label26 = new Label();
            this.parity_pnl = new Panel();
            this.newParityOn_rdo = new RadioButton();
            this.newParityOff_rdo = new RadioButton();
            this.label29 = new Label();
            this.parityBit_label = new Label();
            this.label30 = new Label();
            this.parityBit_pnl = new Panel();
            this.newParityEven_rdo = new RadioButton();
            this.newParityOdd_rdo = new RadioButton();
            this.stopbit_title = new Label();
            this.stopBit_label = new Label();
            this.new_stoptbit_title = new Label();
            this.stop_bit_combo = new ComboBox();
            this.writeUart_btn = new Button();
            this.modbus_interframe_time_title = new Label();
            this.modbus_interframe_time_ed = new TextBox();
            this.modbus_interframe_time_unit = new Label();
            this.write_modbus_interframe_timne_btn = new Button();
            this.modbus_interbyte_time_title = new Label();
            this.modbus_interbyte_time_ed = new TextBox();
            this.modbus_interbyte_time_unit = new Label();
            this.write_modbus_interbyte_time_btn = new Button();
            this.sdi_12_group = new GroupBox();
            this.sdi_12_button = new Button();
            this.advanced_tab = new TabPage();
            this.tcomp_grpbx = new GroupBox();
            this.label35 = new Label();
            this.tempIntervall_tb = new TextBox();
            this.label38 = new Label();
            this.newTempIntervall_tb = new TextBox();
            this.label51 = new Label();
            this.label36 = new Label();
            this.tempCompIntervall_tb = new TextBox();
            this.label42 = new Label();
            this.newTcomp_ud = new NumericUpDown();
            this.label75 = new Label();
            this.label50 = new Label();
            this.tempFilter_tb = new TextBox();
            this.newTempFilter_chkbx = new CheckBox();
            this.writeTComp_btn = new Button();
            this.sDAC_grpbx = new GroupBox();
            this.label49 = new Label();
            this.spa_tb = new TextBox();
            this.newSpa_combo = new ComboBox();
            this.spaWrite_btn = new Button();
            this.label43 = new Label();
            this.pressureFilter_tb = new TextBox();
            this.newPressureFilter_chkbx = new CheckBox();
            this.writePressureFilter_btn = new Button();
            this.label40 = new Label();
            this.lowpass_tb = new TextBox();
            this.label41 = new Label();
            this.newLowpass_combo = new ComboBox();
            this.label44 = new Label();
            this.writeLowpass_btn = new Button();
            this.label48 = new Label();
            this.osr_tb = new TextBox();
            this.newOsr_combo = new ComboBox();
            this.writeOsr_btn = new Button();
            this.userUnit_grpbx = new GroupBox();
            this.userValue_grid = new DataGridView();
            this.writeUserUnits_btn = new Button();
            this.lock_grpbx = new GroupBox();
            this.lockFunction_grid = new DataGridView();
            this.lockUnit_grid = new DataGridView();
            this.onOff_grpbx = new GroupBox();
            this.label56 = new Label();
            this.onOffUnit_tb = new TextBox();
            this.onOffUnit_combo = new ComboBox();
            this.writeOnOffUnit_btn = new Button();
            this.label57 = new Label();
            this.onOffPowerDown_tb = new TextBox();
            this.label61 = new Label();
            this.onOffPowerDown_ud = new NumericUpDown();
            this.label62 = new Label();
            this.writeOnOffPowerDown_btn = new Button();
            this.label60 = new Label();
            this.onOffDisplay_tb = new TextBox();
            this.onOffDisplay_combo = new ComboBox();
            this.writeOnOffDisplay_btn = new Button();
            this.resolution_grpbx = new GroupBox();
            this.label63 = new Label();
            this.resolution_tb = new TextBox();
            this.label66 = new Label();
            this.newResolution_tb = new TextBox();
            this.writeResolution_btn = new Button();
            this.calcChannel_tab = new TabPage();
            this.calc_cap = new Label();
            this.ch0_label = new Label();
            this.newCalc_cap = new Label();
            this.newCalc_combo = new ComboBox();
            this.writeCalc_btn = new Button();
            this.threshold_cap = new Label();
            this.threshold_label = new Label();
            this.newThreshold_tb = new TextBox();
            this.writeThreshold_btn = new Button();
            this.ch0Gain_grpbx = new GroupBox();
            this.ch0Gain_tb = new TextBox();
            this.ch0Gain_cap = new Label();
            this.newCh0Gain_tb = new TextBox();
            this.ch0WriteGain_btn = new Button();
            this.writeCurve_btn = new Button();
            this.analog_tab = new TabPage();
            this.analog_pnl = new Panel();
            this.source_cap = new Label();
            this.analogSource_combo = new ComboBox();
            this.minSig_cap = new Label();
            this.minAnalogSignal_tb = new TextBox();
            this.minUnit_lb = new Label();
            this.maxSig_cap = new Label();
            this.maxAnalogSignal_tb = new TextBox();
            this.maxUnit_lb = new Label();
            this.minP_cap = new Label();
            this.newMinAnalogPressure_tb = new TextBox();
            this.maxP_cap = new Label();
            this.newMaxAnalogPressure_tb = new TextBox();
            this.writeAnalogScaling_btn = new Button();
            this.analog_graph = new ZedGraph.ZedGraphControl();
            this.switch_tab = new TabPage();
            this.switch_cap = new Label();
            this.switch_combo = new ComboBox();
            this.switchWrite_btn = new Button();
            this.writeSwitchnOn_btn = new Button();
            this.writeSwitchWindow_btn = new Button();
            this.advanced_x2_tab = new TabPage();
            this.tcomp_grpbx_X2 = new GroupBox();
            this.temp_filter_lbl = new Label();
            this.tempFilter_tb_X2 = new TextBox();
            this.newTempFilterX2_chkbx = new CheckBox();
            this.writeTCompX2_btn = new Button();
            this.sDAC_grpbx_X2 = new GroupBox();
            this.sps_x2_cap = new Label();
            this.spsX2_tb = new TextBox();
            this.sps_x2_unit = new Label();
            this.newSPSX2_combo = new ComboBox();
            this.spsX2Write_btn = new Button();
            this.conv_x2_cap = new Label();
            this.convertTimeX2_tb = new TextBox();
            this.newconvertTimeX2_tb = new TextBox();
            this.adap_lowpassfilt_lbl = new Label();
            this.pressureFilterX2_tb = new TextBox();
            this.newPressureFilterX2_chkbx = new CheckBox();
            this.writePressureFilterX2_btn = new Button();
            this.lowpass_filt_lbl = new Label();
            this.lowpassX2_tb = new TextBox();
            this.Hz_label = new Label();
            this.newLowpassX2_combo = new ComboBox();
            this.Hz_label2 = new Label();
            this.writeLowpassX2_btn = new Button();
            this.coductivity_groupBox = new GroupBox();
            this.LF_enable_check = new CheckBox();
            this.version_lbl = new Label();
            this.gain_new_val_label = new Label();
            this.range1_cap = new Label();
            this.conductivity_range1_act_gain_ed = new TextBox();
            this.conductivity_range1_new_gain_ed = new TextBox();
            this.write_conductivity_range1_gain_btn = new Button();
            this.Date_of_Calibration_Range1_lbl = new Label();
            this.range2_cap = new Label();
            this.conductivity_range2_act_gain_ed = new TextBox();
            this.conductivity_range2_new_gain_ed = new TextBox();
            this.write_conductivity_range2_gain_btn = new Button();
            this.Date_of_Calibration_Range2_lbl = new Label();
            this.range3_cap = new Label();
            this.conductivity_range3_act_gain_ed = new TextBox();
            this.conductivity_range3_new_gain_ed = new TextBox();
            this.write_conductivity_range3_gain_btn = new Button();
            this.Date_of_Calibration_Range3_lbl = new Label();
            this.range4_cap = new Label();
            this.conductivity_range4_act_gain_ed = new TextBox();
            this.conductivity_range4_new_gain_ed = new TextBox();
            this.write_conductivity_range4_gain_btn = new Button();
            this.Date_of_Calibration_Range4_lbl = new Label();
            this.gradient_cap = new Label();
            this.gradient_act_val_ed = new TextBox();
            this.gradient_new_val_label = new Label();
            this.gradient_new_val_ed = new TextBox();
            this.write_gradient_btn = new Button();
            this.cell_cap = new Label();
            this.cellconstant_act_val_ed = new TextBox();
            this.cellconstant_new_val_label = new Label();
            this.cellconstant_new_val_ed = new TextBox();
            this.write_cellconstant_btn = new Button();
            this.range_cap = new Label();
            this.act_range_lbl = new Label();
            this.new_range_comboBox = new ComboBox();
            this.tc_cap = new Label();
            this.act_tempcomp_lbl = new Label();
            this.new_tempcomp_title = new Label();
            this.new_tempcomp_comboBox = new ComboBox();
            this.write_tempcomp_btn = new Button();
            this.advanced_x2p_tab = new TabPage();
            this.tcomp_grpbx_X2P = new GroupBox();
            this.temp_filter_x2p_lbl = new Label();
            this.tempFilter_tb_X2P = new TextBox();
            this.newTempFilterX2P_chkbx = new CheckBox();
            this.writeTCompX2P_btn = new Button();
            this.sDAC_grpbx_X2P = new GroupBox();
            this.sps_x2p_cap = new Label();
            this.spsX2P_tb = new TextBox();
            this.sps_x2p_unit = new Label();
            this.conv_x2p_cap = new Label();
            this.convertTimeX2P_tb = new TextBox();
            this.adap_lowpassfilt_X2P_lbl = new Label();
            this.pressureFilterX2P_tb = new TextBox();
            this.newPressureFilterX2P_chkbx = new CheckBox();
            this.writePressureFilterX2P_btn = new Button();
            this.lowpass_filt_X2P_lbl = new Label();
            this.lowpassX2P_tb = new TextBox();
            this.hz_x2p_lbl = new Label();
            this.newLowpassX2P_combo = new ComboBox();
            this.hz_x2p_lbl2 = new Label();
            this.writeLowpassX2P_btn = new Button();
            this.advanced_X2P_5_24_tab = new TabPage();
            this.usertext_cap = new Label();
            this.x2p524_user_text_ed = new TextBox();
            this.write_x2p524_user_text_btn = new Button();
            this.tcomp_grpbx_X2P524 = new GroupBox();
            this.temp_filter_x2p524_lbl = new Label();
            this.tempFilter_tb_X2P524 = new TextBox();
            this.newTempFilterX2P524_chkbx = new CheckBox();
            this.writeTCompX2P524_btn = new Button();
            this.filter_x2p524_grpbx = new GroupBox();
            this.adap_lowpassfilt_X2P524_lbl = new Label();
            this.pressureFilterX2P524_tb = new TextBox();
            this.newPressureFilterX2P524_chkbx = new CheckBox();
            this.writePressureFilterX2P524_btn = new Button();
            this.lowpass_filt_X2P524_lbl = new Label();
            this.lowpassX2P524_tb = new TextBox();
            this.hz_x2p524_lbl = new Label();
            this.newLowpassX2P524_combo = new ComboBox();
            this.hz_x2p524_lbl2 = new Label();
            this.writeLowpassX2P524_btn = new Button();
            this.x2p524_channels_panel = new Panel();
            this.HB_Tab = new TabPage();
            this.offset_cap = new Label();
            this.analog_customer_offset_absolute_anzeige = new Label();
            this.analog_customer_offset_absolute_ed = new TextBox();
            this.write_analog_customer_offset_absolute_btn = new Button();
            this.gain_cap = new Label();
            this.analog_customer_gain_ed = new TextBox();
            this.write_analog_customer_gain_btn = new Button();
            this.admin_tab = new TabPage();
            this.admin_lv = new ListView();
            this.uv_nr_col = new DataGridViewTextBoxColumn();
            this.uv_name_col = new DataGridViewTextBoxColumn();
            this.uv_fac_col = new DataGridViewTextBoxColumn();
            this.uv_newName_col = new DataGridViewTextBoxColumn();
            this.uv_newFac_col = new DataGridViewTextBoxColumn();
            this.lf_name_col = new DataGridViewTextBoxColumn();
            this.lf_lock_col = new DataGridViewCheckBoxColumn();
            this.lu_name_col = new DataGridViewTextBoxColumn();
            this.lu_lock_col = new DataGridViewCheckBoxColumn();
            this.adm_name_col = new ColumnHeader();
            this.adm_value_col = new ColumnHeader();
            this.adm_read_col = new ColumnHeader();
            this.adm_write_col = new ColumnHeader();
            this.x2P_524_group.SuspendLayout();
            this.tabs.SuspendLayout();
            this.zero_tab.SuspendLayout();
            this.communication_tab.SuspendLayout();
            this.adress_grpbx.SuspendLayout();
            this.baudrate_grpbx.SuspendLayout();
            this.parity_pnl.SuspendLayout();
            this.parityBit_pnl.SuspendLayout();
            this.sdi_12_group.SuspendLayout();
            this.advanced_tab.SuspendLayout();
            this.tcomp_grpbx.SuspendLayout();
            this.sDAC_grpbx.SuspendLayout();
            this.userUnit_grpbx.SuspendLayout();
            this.lock_grpbx.SuspendLayout();
            this.onOff_grpbx.SuspendLayout();
            this.resolution_grpbx.SuspendLayout();
            this.calcChannel_tab.SuspendLayout();
            this.ch0Gain_grpbx.SuspendLayout();
            this.analog_tab.SuspendLayout();
            this.analog_pnl.SuspendLayout();
            this.switch_tab.SuspendLayout();
            this.advanced_x2_tab.SuspendLayout();
            this.tcomp_grpbx_X2.SuspendLayout();
            this.sDAC_grpbx_X2.SuspendLayout();
            this.coductivity_groupBox.SuspendLayout();
            this.advanced_x2p_tab.SuspendLayout();
            this.tcomp_grpbx_X2P.SuspendLayout();
            this.sDAC_grpbx_X2P.SuspendLayout();
            this.advanced_X2P_5_24_tab.SuspendLayout();
            this.tcomp_grpbx_X2P524.SuspendLayout();
            this.filter_x2p524_grpbx.SuspendLayout();
            this.x2p524_channels_panel.SuspendLayout();
            this.HB_Tab.SuspendLayout();
            this.admin_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newAdress_ud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newTcomp_ud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userValue_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockFunction_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockUnit_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onOffPowerDown_ud)).BeginInit();
            this.SuspendLayout();

            this.head0_cap.AutoSize = true;
            this.head0_cap.Location = new Point(12, 8);
            this.head0_cap.Name = "head0_cap";
            this.head0_cap.Text = "Typ:";

            this.type_lb.AutoSize = true;
            this.type_lb.Location = new Point(130, 8);
            this.type_lb.Name = "type_lb";
            this.type_lb.Text = "-";

            this.type250_lb.AutoSize = true;
            this.type250_lb.Location = new Point(130, 8);
            this.type250_lb.Name = "type250_lb";
            this.type250_lb.Text = "-";

            this.head1_cap.AutoSize = true;
            this.head1_cap.Location = new Point(12, 24);
            this.head1_cap.Name = "head1_cap";
            this.head1_cap.Text = "Firmware:";

            this.version_lb.AutoSize = true;
            this.version_lb.Location = new Point(130, 24);
            this.version_lb.Name = "version_lb";
            this.version_lb.Text = "-";

            this.version250_lb.AutoSize = true;
            this.version250_lb.Location = new Point(130, 24);
            this.version250_lb.Name = "version250_lb";
            this.version250_lb.Text = "-";

            this.head2_cap.AutoSize = true;
            this.head2_cap.Location = new Point(12, 40);
            this.head2_cap.Name = "head2_cap";
            this.head2_cap.Text = "Seriennummer:";

            this.sn_lb.AutoSize = true;
            this.sn_lb.Location = new Point(130, 40);
            this.sn_lb.Name = "sn_lb";
            this.sn_lb.Text = "-";

            this.sn250_lb.AutoSize = true;
            this.sn250_lb.Location = new Point(130, 40);
            this.sn250_lb.Name = "sn250_lb";
            this.sn250_lb.Text = "-";

            this.head3_cap.AutoSize = true;
            this.head3_cap.Location = new Point(12, 56);
            this.head3_cap.Name = "head3_cap";
            this.head3_cap.Text = "Druckbereich:";

            this.pressure_lb.AutoSize = true;
            this.pressure_lb.Location = new Point(130, 56);
            this.pressure_lb.Name = "pressure_lb";
            this.pressure_lb.Text = "-";

            this.pressure250_lb.AutoSize = true;
            this.pressure250_lb.Location = new Point(130, 56);
            this.pressure250_lb.Name = "pressure250_lb";
            this.pressure250_lb.Text = "-";

            this.head4_cap.AutoSize = true;
            this.head4_cap.Location = new Point(12, 72);
            this.head4_cap.Name = "head4_cap";
            this.head4_cap.Text = "Temperaturbereich:";

            this.temperature_lb.AutoSize = true;
            this.temperature_lb.Location = new Point(130, 72);
            this.temperature_lb.Name = "temperature_lb";
            this.temperature_lb.Text = "-";

            this.temperature250_lb.AutoSize = true;
            this.temperature250_lb.Location = new Point(130, 72);
            this.temperature250_lb.Name = "temperature250_lb";
            this.temperature250_lb.Text = "-";

            this.head5_cap.AutoSize = true;
            this.head5_cap.Location = new Point(12, 88);
            this.head5_cap.Name = "head5_cap";
            this.head5_cap.Text = "Adresse:";

            this.address2_label.AutoSize = true;
            this.address2_label.Location = new Point(130, 88);
            this.address2_label.Name = "address2_label";
            this.address2_label.Text = "-";

            this.status_lb.BackColor = Color.Red;
            this.status_lb.Location = new Point(380, 8);
            this.status_lb.Name = "status_lb";
            this.status_lb.Size = new Size(120, 20);
            this.status_lb.Text = "nicht verbunden";
            this.status_lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.error_label.AutoSize = true;
            this.error_label.ForeColor = Color.Red;
            this.error_label.Location = new Point(12, 104);
            this.error_label.Name = "error_label";
            this.error_label.Text = "";

            this.x2P_524_group.Controls.Add(this.prod0_cap);
            this.x2P_524_group.Controls.Add(this.prod_no_display_lbl);
            this.x2P_524_group.Controls.Add(this.prod1_cap);
            this.x2P_524_group.Controls.Add(this.prod_name_display_lbl);
            this.x2P_524_group.Controls.Add(this.prod2_cap);
            this.x2P_524_group.Controls.Add(this.prod_text_display_lbl);
            this.x2P_524_group.Location = new Point(510, 4);
            this.x2P_524_group.Name = "x2P_524_group";
            this.x2P_524_group.Size = new Size(278, 74);
            this.x2P_524_group.TabIndex = 0;
            this.x2P_524_group.Text = "Produkt";
            this.x2P_524_group.Visible = false;

            this.prod0_cap.AutoSize = true;
            this.prod0_cap.Location = new Point(8, 18);
            this.prod0_cap.Name = "prod0_cap";
            this.prod0_cap.Text = "Nummer:";

            this.prod_no_display_lbl.AutoSize = true;
            this.prod_no_display_lbl.Location = new Point(56, 18);
            this.prod_no_display_lbl.Name = "prod_no_display_lbl";
            this.prod_no_display_lbl.Text = "-";

            this.prod1_cap.AutoSize = true;
            this.prod1_cap.Location = new Point(8, 35);
            this.prod1_cap.Name = "prod1_cap";
            this.prod1_cap.Text = "Name:";

            this.prod_name_display_lbl.AutoSize = true;
            this.prod_name_display_lbl.Location = new Point(56, 35);
            this.prod_name_display_lbl.Name = "prod_name_display_lbl";
            this.prod_name_display_lbl.Text = "-";

            this.prod2_cap.AutoSize = true;
            this.prod2_cap.Location = new Point(8, 52);
            this.prod2_cap.Name = "prod2_cap";
            this.prod2_cap.Text = "Text:";

            this.prod_text_display_lbl.AutoSize = true;
            this.prod_text_display_lbl.Location = new Point(56, 52);
            this.prod_text_display_lbl.Name = "prod_text_display_lbl";
            this.prod_text_display_lbl.Text = "-";

            this.tabs.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.tabs.Location = new Point(12, 122);
            this.tabs.Name = "tabs";
            this.tabs.Size = new Size(776, 466);
            this.tabs.TabIndex = 1;

            this.zero_tab.AutoScroll = true;
            this.zero_tab.Name = "zero_tab";
            this.zero_tab.Text = "Nullpunkt";

            this.communication_tab.Controls.Add(this.adress_grpbx);
            this.communication_tab.Controls.Add(this.baudrate_grpbx);
            this.communication_tab.Controls.Add(this.modbus_interframe_time_title);
            this.communication_tab.Controls.Add(this.modbus_interframe_time_ed);
            this.communication_tab.Controls.Add(this.modbus_interframe_time_unit);
            this.communication_tab.Controls.Add(this.write_modbus_interframe_timne_btn);
            this.communication_tab.Controls.Add(this.modbus_interbyte_time_title);
            this.communication_tab.Controls.Add(this.modbus_interbyte_time_ed);
            this.communication_tab.Controls.Add(this.modbus_interbyte_time_unit);
            this.communication_tab.Controls.Add(this.write_modbus_interbyte_time_btn);
            this.communication_tab.Controls.Add(this.sdi_12_group);
            this.communication_tab.Name = "communication_tab";
            this.communication_tab.Text = "Kommunikation";

            this.adress_grpbx.Controls.Add(this.address_cap);
            this.adress_grpbx.Controls.Add(this.address_label);
            this.adress_grpbx.Controls.Add(this.label9);
            this.adress_grpbx.Controls.Add(this.newAdress_ud);
            this.adress_grpbx.Controls.Add(this.writeAddress_btn);
            this.adress_grpbx.Location = new Point(6, 6);
            this.adress_grpbx.Name = "adress_grpbx";
            this.adress_grpbx.Size = new Size(372, 80);
            this.adress_grpbx.TabIndex = 0;
            this.adress_grpbx.Text = "Busadresse";

            this.address_cap.AutoSize = true;
            this.address_cap.Location = new Point(8, 22);
            this.address_cap.Name = "address_cap";
            this.address_cap.Text = "Aktuelle Adresse:";

            this.address_label.AutoSize = true;
            this.address_label.Location = new Point(110, 22);
            this.address_label.Name = "address_label";
            this.address_label.Text = "-";

            this.label9.AutoSize = true;
            this.label9.Location = new Point(8, 51);
            this.label9.Name = "label9";
            this.label9.Text = "Neue Adresse:";

            this.newAdress_ud.Location = new Point(110, 49);
            this.newAdress_ud.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.newAdress_ud.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.newAdress_ud.Name = "newAdress_ud";
            this.newAdress_ud.Size = new Size(60, 20);
            this.newAdress_ud.TabIndex = 0;
            this.newAdress_ud.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});

            this.writeAddress_btn.Location = new Point(300, 47);
            this.writeAddress_btn.Name = "writeAddress_btn";
            this.writeAddress_btn.Size = new Size(64, 23);
            this.writeAddress_btn.TabIndex = 1;
            this.writeAddress_btn.Text = "Schreiben";
            this.writeAddress_btn.Click += new System.EventHandler(this.writeAddress_btn_Click);

            this.baudrate_grpbx.Controls.Add(this.label20);
            this.baudrate_grpbx.Controls.Add(this.baudrate_label);
            this.baudrate_grpbx.Controls.Add(this.label25);
            this.baudrate_grpbx.Controls.Add(this.newBaudrate_combo);
            this.baudrate_grpbx.Controls.Add(this.label21);
            this.baudrate_grpbx.Controls.Add(this.parity_label);
            this.baudrate_grpbx.Controls.Add(this.label26);
            this.baudrate_grpbx.Controls.Add(this.parity_pnl);
            this.baudrate_grpbx.Controls.Add(this.label29);
            this.baudrate_grpbx.Controls.Add(this.parityBit_label);
            this.baudrate_grpbx.Controls.Add(this.label30);
            this.baudrate_grpbx.Controls.Add(this.parityBit_pnl);
            this.baudrate_grpbx.Controls.Add(this.stopbit_title);
            this.baudrate_grpbx.Controls.Add(this.stopBit_label);
            this.baudrate_grpbx.Controls.Add(this.new_stoptbit_title);
            this.baudrate_grpbx.Controls.Add(this.stop_bit_combo);
            this.baudrate_grpbx.Controls.Add(this.writeUart_btn);
            this.baudrate_grpbx.Location = new Point(6, 92);
            this.baudrate_grpbx.Name = "baudrate_grpbx";
            this.baudrate_grpbx.Size = new Size(372, 160);
            this.baudrate_grpbx.TabIndex = 1;
            this.baudrate_grpbx.Text = "Schnittstelle";

            this.label20.AutoSize = true;
            this.label20.Location = new Point(8, 22);
            this.label20.Name = "label20";
            this.label20.Text = "Baudrate:";

            this.baudrate_label.AutoSize = true;
            this.baudrate_label.Location = new Point(110, 22);
            this.baudrate_label.Name = "baudrate_label";
            this.baudrate_label.Text = "-";

            this.label25.AutoSize = true;
            this.label25.Location = new Point(168, 22);
            this.label25.Name = "label25";
            this.label25.Text = "Neu:";

            this.newBaudrate_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.newBaudrate_combo.Location = new Point(206, 19);
            this.newBaudrate_combo.Name = "newBaudrate_combo";
            this.newBaudrate_combo.Size = new Size(90, 21);
            this.newBaudrate_combo.TabIndex = 0;

            this.label21.AutoSize = true;
            this.label21.Location = new Point(8, 48);
            this.label21.Name = "label21";
            this.label21.Text = "Parität:";

            this.parity_label.AutoSize = true;
            this.parity_label.Location = new Point(110, 48);
            this.parity_label.Name = "parity_label";
            this.parity_label.Text = "-";

            this.label26.AutoSize = true;
            this.label26.Location = new Point(168, 48);
            this.label26.Name = "label26";
            this.label26.Text = "Neu:";

            this.parity_pnl.Controls.Add(this.newParityOn_rdo);
            this.parity_pnl.Controls.Add(this.newParityOff_rdo);
            this.parity_pnl.Location = new Point(206, 44);
            this.parity_pnl.Name = "parity_pnl";
            this.parity_pnl.Size = new Size(160, 22);
            this.parity_pnl.TabIndex = 1;

            this.newParityOn_rdo.Location = new Point(0, 2);
            this.newParityOn_rdo.Name = "newParityOn_rdo";
            this.newParityOn_rdo.Size = new Size(50, 17);
            this.newParityOn_rdo.TabIndex = 0;
            this.newParityOn_rdo.Text = "Ein";
            this.newParityOn_rdo.CheckedChanged += new System.EventHandler(this.parityOn_rdo_CheckedChanged);

            this.newParityOff_rdo.Location = new Point(60, 2);
            this.newParityOff_rdo.Name = "newParityOff_rdo";
            this.newParityOff_rdo.Size = new Size(50, 17);
            this.newParityOff_rdo.TabIndex = 1;
            this.newParityOff_rdo.Text = "Aus";

            this.label29.AutoSize = true;
            this.label29.Location = new Point(8, 74);
            this.label29.Name = "label29";
            this.label29.Enabled = false;
            this.label29.Text = "Paritätsbit:";

            this.parityBit_label.AutoSize = true;
            this.parityBit_label.Location = new Point(110, 74);
            this.parityBit_label.Name = "parityBit_label";
            this.parityBit_label.Enabled = false;
            this.parityBit_label.Text = "-";

            this.label30.AutoSize = true;
            this.label30.Location = new Point(168, 74);
            this.label30.Name = "label30";
            this.label30.Enabled = false;
            this.label30.Text = "Neu:";

            this.parityBit_pnl.Controls.Add(this.newParityEven_rdo);
            this.parityBit_pnl.Controls.Add(this.newParityOdd_rdo);
            this.parityBit_pnl.Location = new Point(206, 70);
            this.parityBit_pnl.Name = "parityBit_pnl";
            this.parityBit_pnl.Size = new Size(160, 22);
            this.parityBit_pnl.TabIndex = 2;

            this.newParityEven_rdo.Location = new Point(0, 2);
            this.newParityEven_rdo.Name = "newParityEven_rdo";
            this.newParityEven_rdo.Enabled = false;
            this.newParityEven_rdo.Size = new Size(70, 17);
            this.newParityEven_rdo.TabIndex = 0;
            this.newParityEven_rdo.Text = "Gerade";

            this.newParityOdd_rdo.Location = new Point(76, 2);
            this.newParityOdd_rdo.Name = "newParityOdd_rdo";
            this.newParityOdd_rdo.Enabled = false;
            this.newParityOdd_rdo.Size = new Size(80, 17);
            this.newParityOdd_rdo.TabIndex = 1;
            this.newParityOdd_rdo.Text = "Ungerade";

            this.stopbit_title.AutoSize = true;
            this.stopbit_title.Location = new Point(8, 100);
            this.stopbit_title.Name = "stopbit_title";
            this.stopbit_title.Text = "Stoppbits:";

            this.stopBit_label.AutoSize = true;
            this.stopBit_label.Location = new Point(110, 100);
            this.stopBit_label.Name = "stopBit_label";
            this.stopBit_label.Text = "-";

            this.new_stoptbit_title.AutoSize = true;
            this.new_stoptbit_title.Location = new Point(168, 100);
            this.new_stoptbit_title.Name = "new_stoptbit_title";
            this.new_stoptbit_title.Text = "Neu:";

            this.stop_bit_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.stop_bit_combo.Items.AddRange(new object[] {
            "1",
            "2"});
            this.stop_bit_combo.Location = new Point(206, 97);
            this.stop_bit_combo.Name = "stop_bit_combo";
            this.stop_bit_combo.Size = new Size(90, 21);
            this.stop_bit_combo.TabIndex = 3;

            this.writeUart_btn.Location = new Point(206, 126);
            this.writeUart_btn.Name = "writeUart_btn";
            this.writeUart_btn.Size = new Size(90, 23);
            this.writeUart_btn.TabIndex = 4;
            this.writeUart_btn.Text = "Schreiben";
            this.writeUart_btn.Click += new System.EventHandler(this.writeBaudrate_btn_Click);

            this.modbus_interframe_time_title.AutoSize = true;
            this.modbus_interframe_time_title.Location = new Point(14, 264);
            this.modbus_interframe_time_title.Name = "modbus_interframe_time_title";
            this.modbus_interframe_time_title.Text = "MODBUS Inter-Frame-Zeit:";

            this.modbus_interframe_time_ed.Location = new Point(176, 261);
            this.modbus_interframe_time_ed.Name = "modbus_interframe_time_ed";
            this.modbus_interframe_time_ed.Size = new Size(60, 20);
            this.modbus_interframe_time_ed.TabIndex = 2;

            this.modbus_interframe_time_unit.AutoSize = true;
            this.modbus_interframe_time_unit.Location = new Point(240, 264);
            this.modbus_interframe_time_unit.Name = "modbus_interframe_time_unit";
            this.modbus_interframe_time_unit.Text = "ms";

            this.write_modbus_interframe_timne_btn.Location = new Point(306, 259);
            this.write_modbus_interframe_timne_btn.Name = "write_modbus_interframe_timne_btn";
            this.write_modbus_interframe_timne_btn.Size = new Size(64, 23);
            this.write_modbus_interframe_timne_btn.TabIndex = 3;
            this.write_modbus_interframe_timne_btn.Text = "Schreiben";

            this.modbus_interbyte_time_title.AutoSize = true;
            this.modbus_interbyte_time_title.Location = new Point(14, 292);
            this.modbus_interbyte_time_title.Name = "modbus_interbyte_time_title";
            this.modbus_interbyte_time_title.Text = "MODBUS Inter-Byte-Zeit:";

            this.modbus_interbyte_time_ed.Location = new Point(176, 289);
            this.modbus_interbyte_time_ed.Name = "modbus_interbyte_time_ed";
            this.modbus_interbyte_time_ed.Size = new Size(60, 20);
            this.modbus_interbyte_time_ed.TabIndex = 4;

            this.modbus_interbyte_time_unit.AutoSize = true;
            this.modbus_interbyte_time_unit.Location = new Point(240, 292);
            this.modbus_interbyte_time_unit.Name = "modbus_interbyte_time_unit";
            this.modbus_interbyte_time_unit.Text = "ms";

            this.write_modbus_interbyte_time_btn.Location = new Point(306, 287);
            this.write_modbus_interbyte_time_btn.Name = "write_modbus_interbyte_time_btn";
            this.write_modbus_interbyte_time_btn.Size = new Size(64, 23);
            this.write_modbus_interbyte_time_btn.TabIndex = 5;
            this.write_modbus_interbyte_time_btn.Text = "Schreiben";

            this.sdi_12_group.Controls.Add(this.sdi_12_button);
            this.sdi_12_group.Location = new Point(386, 6);
            this.sdi_12_group.Name = "sdi_12_group";
            this.sdi_12_group.Size = new Size(200, 56);
            this.sdi_12_group.TabIndex = 6;
            this.sdi_12_group.Text = "SDI-12";

            this.sdi_12_button.Location = new Point(8, 20);
            this.sdi_12_button.Name = "sdi_12_button";
            this.sdi_12_button.Size = new Size(90, 23);
            this.sdi_12_button.TabIndex = 0;
            this.sdi_12_button.Text = "SDI-12";

            this.advanced_tab.Controls.Add(this.tcomp_grpbx);
            this.advanced_tab.Controls.Add(this.sDAC_grpbx);
            this.advanced_tab.Controls.Add(this.userUnit_grpbx);
            this.advanced_tab.Controls.Add(this.lock_grpbx);
            this.advanced_tab.Controls.Add(this.onOff_grpbx);
            this.advanced_tab.Controls.Add(this.resolution_grpbx);
            this.advanced_tab.Name = "advanced_tab";
            this.advanced_tab.Text = "Erweitert";

            this.tcomp_grpbx.Controls.Add(this.label35);
            this.tcomp_grpbx.Controls.Add(this.tempIntervall_tb);
            this.tcomp_grpbx.Controls.Add(this.label38);
            this.tcomp_grpbx.Controls.Add(this.newTempIntervall_tb);
            this.tcomp_grpbx.Controls.Add(this.label51);
            this.tcomp_grpbx.Controls.Add(this.label36);
            this.tcomp_grpbx.Controls.Add(this.tempCompIntervall_tb);
            this.tcomp_grpbx.Controls.Add(this.label42);
            this.tcomp_grpbx.Controls.Add(this.newTcomp_ud);
            this.tcomp_grpbx.Controls.Add(this.label75);
            this.tcomp_grpbx.Controls.Add(this.label50);
            this.tcomp_grpbx.Controls.Add(this.tempFilter_tb);
            this.tcomp_grpbx.Controls.Add(this.newTempFilter_chkbx);
            this.tcomp_grpbx.Controls.Add(this.writeTComp_btn);
            this.tcomp_grpbx.Location = new Point(6, 6);
            this.tcomp_grpbx.Name = "tcomp_grpbx";
            this.tcomp_grpbx.Size = new Size(372, 112);
            this.tcomp_grpbx.TabIndex = 0;
            this.tcomp_grpbx.Text = "Temperaturkompensation";

            this.label35.AutoSize = true;
            this.label35.Location = new Point(8, 21);
            this.label35.Name = "label35";
            this.label35.Text = "Messintervall:";

            this.tempIntervall_tb.Location = new Point(110, 18);
            this.tempIntervall_tb.Name = "tempIntervall_tb";
            this.tempIntervall_tb.Size = new Size(60, 20);
            this.tempIntervall_tb.TabIndex = 0;

            this.label38.AutoSize = true;
            this.label38.Location = new Point(172, 21);
            this.label38.Name = "label38";
            this.label38.Text = "s";

            this.newTempIntervall_tb.Location = new Point(200, 18);
            this.newTempIntervall_tb.Name = "newTempIntervall_tb";
            this.newTempIntervall_tb.Size = new Size(75, 20);
            this.newTempIntervall_tb.TabIndex = 1;

            this.label51.AutoSize = true;
            this.label51.Location = new Point(277, 21);
            this.label51.Name = "label51";
            this.label51.Text = "s";

            this.label36.AutoSize = true;
            this.label36.Location = new Point(8, 47);
            this.label36.Name = "label36";
            this.label36.Text = "Kompensation:";

            this.tempCompIntervall_tb.Location = new Point(110, 44);
            this.tempCompIntervall_tb.Name = "tempCompIntervall_tb";
            this.tempCompIntervall_tb.Size = new Size(60, 20);
            this.tempCompIntervall_tb.TabIndex = 2;

            this.label42.AutoSize = true;
            this.label42.Location = new Point(172, 47);
            this.label42.Name = "label42";
            this.label42.Text = "x";

            this.newTcomp_ud.Location = new Point(200, 44);
            this.newTcomp_ud.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.newTcomp_ud.Name = "newTcomp_ud";
            this.newTcomp_ud.Size = new Size(75, 20);
            this.newTcomp_ud.TabIndex = 3;

            this.label75.AutoSize = true;
            this.label75.Location = new Point(277, 47);
            this.label75.Name = "label75";
            this.label75.Text = "x";

            this.label50.AutoSize = true;
            this.label50.Location = new Point(8, 73);
            this.label50.Name = "label50";
            this.label50.Text = "Temperaturfilter:";

            this.tempFilter_tb.Location = new Point(110, 70);
            this.tempFilter_tb.Name = "tempFilter_tb";
            this.tempFilter_tb.Size = new Size(60, 20);
            this.tempFilter_tb.TabIndex = 4;

            this.newTempFilter_chkbx.Location = new Point(200, 72);
            this.newTempFilter_chkbx.Name = "newTempFilter_chkbx";
            this.newTempFilter_chkbx.Size = new Size(75, 17);
            this.newTempFilter_chkbx.TabIndex = 5;
            this.newTempFilter_chkbx.Text = "Ein";

            this.writeTComp_btn.Location = new Point(300, 69);
            this.writeTComp_btn.Name = "writeTComp_btn";
            this.writeTComp_btn.Size = new Size(64, 23);
            this.writeTComp_btn.TabIndex = 6;
            this.writeTComp_btn.Text = "Schreiben";

            this.sDAC_grpbx.Controls.Add(this.label49);
            this.sDAC_grpbx.Controls.Add(this.spa_tb);
            this.sDAC_grpbx.Controls.Add(this.newSpa_combo);
            this.sDAC_grpbx.Controls.Add(this.spaWrite_btn);
            this.sDAC_grpbx.Controls.Add(this.label43);
            this.sDAC_grpbx.Controls.Add(this.pressureFilter_tb);
            this.sDAC_grpbx.Controls.Add(this.newPressureFilter_chkbx);
            this.sDAC_grpbx.Controls.Add(this.writePressureFilter_btn);
            this.sDAC_grpbx.Controls.Add(this.label40);
            this.sDAC_grpbx.Controls.Add(this.lowpass_tb);
            this.sDAC_grpbx.Controls.Add(this.label41);
            this.sDAC_grpbx.Controls.Add(this.newLowpass_combo);
            this.sDAC_grpbx.Controls.Add(this.label44);
            this.sDAC_grpbx.Controls.Add(this.writeLowpass_btn);
            this.sDAC_grpbx.Controls.Add(this.label48);
            this.sDAC_grpbx.Controls.Add(this.osr_tb);
            this.sDAC_grpbx.Controls.Add(this.newOsr_combo);
            this.sDAC_grpbx.Controls.Add(this.writeOsr_btn);
            this.sDAC_grpbx.Location = new Point(6, 124);
            this.sDAC_grpbx.Name = "sDAC_grpbx";
            this.sDAC_grpbx.Size = new Size(372, 124);
            this.sDAC_grpbx.TabIndex = 1;
            this.sDAC_grpbx.Text = "Signalwandler";

            this.label49.AutoSize = true;
            this.label49.Location = new Point(8, 21);
            this.label49.Name = "label49";
            this.label49.Text = "Mittelung:";

            this.spa_tb.Location = new Point(110, 18);
            this.spa_tb.Name = "spa_tb";
            this.spa_tb.Size = new Size(60, 20);
            this.spa_tb.TabIndex = 0;

            this.newSpa_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.newSpa_combo.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64",
            "128",
            "256",
            "512",
            "1024",
            "2048",
            "4096",
            "8192",
            "16384",
            "32768"});
            this.newSpa_combo.Location = new Point(200, 18);
            this.newSpa_combo.Name = "newSpa_combo";
            this.newSpa_combo.Size = new Size(75, 21);
            this.newSpa_combo.TabIndex = 1;

            this.spaWrite_btn.Location = new Point(300, 17);
            this.spaWrite_btn.Name = "spaWrite_btn";
            this.spaWrite_btn.Size = new Size(64, 23);
            this.spaWrite_btn.TabIndex = 2;
            this.spaWrite_btn.Text = "Schreiben";

            this.label43.AutoSize = true;
            this.label43.Location = new Point(8, 47);
            this.label43.Name = "label43";
            this.label43.Text = "Adaptiver Filter:";

            this.pressureFilter_tb.Location = new Point(110, 44);
            this.pressureFilter_tb.Name = "pressureFilter_tb";
            this.pressureFilter_tb.Size = new Size(60, 20);
            this.pressureFilter_tb.TabIndex = 3;

            this.newPressureFilter_chkbx.Location = new Point(200, 46);
            this.newPressureFilter_chkbx.Name = "newPressureFilter_chkbx";
            this.newPressureFilter_chkbx.Size = new Size(75, 17);
            this.newPressureFilter_chkbx.TabIndex = 4;
            this.newPressureFilter_chkbx.Text = "Ein";

            this.writePressureFilter_btn.Location = new Point(300, 43);
            this.writePressureFilter_btn.Name = "writePressureFilter_btn";
            this.writePressureFilter_btn.Size = new Size(64, 23);
            this.writePressureFilter_btn.TabIndex = 5;
            this.writePressureFilter_btn.Text = "Schreiben";

            this.label40.AutoSize = true;
            this.label40.Location = new Point(8, 73);
            this.label40.Name = "label40";
            this.label40.Text = "Tiefpass:";

            this.lowpass_tb.Location = new Point(110, 70);
            this.lowpass_tb.Name = "lowpass_tb";
            this.lowpass_tb.Size = new Size(60, 20);
            this.lowpass_tb.TabIndex = 6;

            this.label41.AutoSize = true;
            this.label41.Location = new Point(172, 73);
            this.label41.Name = "label41";
            this.label41.Text = "Hz";

            this.newLowpass_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.newLowpass_combo.Items.AddRange(new object[] {
            "0 (Aus)",
            "0.1",
            "0.2",
            "0.5",
            "1",
            "2",
            "5",
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000",
            "2000",
            "5000"});
            this.newLowpass_combo.Location = new Point(200, 70);
            this.newLowpass_combo.Name = "newLowpass_combo";
            this.newLowpass_combo.Size = new Size(75, 21);
            this.newLowpass_combo.TabIndex = 7;

            this.label44.AutoSize = true;
            this.label44.Location = new Point(277, 73);
            this.label44.Name = "label44";
            this.label44.Text = "Hz";

            this.writeLowpass_btn.Location = new Point(300, 69);
            this.writeLowpass_btn.Name = "writeLowpass_btn";
            this.writeLowpass_btn.Size = new Size(64, 23);
            this.writeLowpass_btn.TabIndex = 8;
            this.writeLowpass_btn.Text = "Schreiben";

            this.label48.AutoSize = true;
            this.label48.Location = new Point(8, 99);
            this.label48.Name = "label48";
            this.label48.Text = "OSR:";

            this.osr_tb.Location = new Point(110, 96);
            this.osr_tb.Name = "osr_tb";
            this.osr_tb.Size = new Size(60, 20);
            this.osr_tb.TabIndex = 9;

            this.newOsr_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.newOsr_combo.Location = new Point(200, 96);
            this.newOsr_combo.Name = "newOsr_combo";
            this.newOsr_combo.Size = new Size(75, 21);
            this.newOsr_combo.TabIndex = 10;

            this.writeOsr_btn.Location = new Point(300, 95);
            this.writeOsr_btn.Name = "writeOsr_btn";
            this.writeOsr_btn.Size = new Size(64, 23);
            this.writeOsr_btn.TabIndex = 11;
            this.writeOsr_btn.Text = "Schreiben";

            this.userUnit_grpbx.Controls.Add(this.userValue_grid);
            this.userUnit_grpbx.Controls.Add(this.writeUserUnits_btn);
            this.userUnit_grpbx.Location = new Point(386, 6);
            this.userUnit_grpbx.Name = "userUnit_grpbx";
            this.userUnit_grpbx.Size = new Size(374, 130);
            this.userUnit_grpbx.TabIndex = 2;
            this.userUnit_grpbx.Text = "Benutzereinheiten";

            this.userValue_grid.AllowUserToAddRows = false;
            this.userValue_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.userValue_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.uv_nr_col,
            this.uv_name_col,
            this.uv_fac_col,
            this.uv_newName_col,
            this.uv_newFac_col});
            this.userValue_grid.RowHeadersVisible = false;
            this.userValue_grid.Location = new Point(6, 18);
            this.userValue_grid.Name = "userValue_grid";
            this.userValue_grid.Size = new Size(362, 80);
            this.userValue_grid.TabIndex = 0;
            this.uv_nr_col.HeaderText = "Nr";
            this.uv_nr_col.Name = "uv_nr_col";
            this.uv_name_col.HeaderText = "Name";
            this.uv_name_col.Name = "uv_name_col";
            this.uv_fac_col.HeaderText = "Faktor";
            this.uv_fac_col.Name = "uv_fac_col";
            this.uv_newName_col.HeaderText = "Neuer Name";
            this.uv_newName_col.Name = "uv_newName_col";
            this.uv_newFac_col.HeaderText = "Neuer Faktor";
            this.uv_newFac_col.Name = "uv_newFac_col";

            this.writeUserUnits_btn.Location = new Point(304, 102);
            this.writeUserUnits_btn.Name = "writeUserUnits_btn";
            this.writeUserUnits_btn.Size = new Size(64, 23);
            this.writeUserUnits_btn.TabIndex = 1;
            this.writeUserUnits_btn.Text = "Schreiben";

            this.lock_grpbx.Controls.Add(this.lockFunction_grid);
            this.lock_grpbx.Controls.Add(this.lockUnit_grid);
            this.lock_grpbx.Location = new Point(386, 142);
            this.lock_grpbx.Name = "lock_grpbx";
            this.lock_grpbx.Size = new Size(374, 140);
            this.lock_grpbx.TabIndex = 3;
            this.lock_grpbx.Text = "Sperren";

            this.lockFunction_grid.AllowUserToAddRows = false;
            this.lockFunction_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.lockFunction_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.lf_name_col,
            this.lf_lock_col});
            this.lockFunction_grid.RowHeadersVisible = false;
            this.lockFunction_grid.Location = new Point(6, 18);
            this.lockFunction_grid.Name = "lockFunction_grid";
            this.lockFunction_grid.Size = new Size(178, 116);
            this.lockFunction_grid.TabIndex = 0;
            this.lf_name_col.HeaderText = "Funktion";
            this.lf_name_col.Name = "lf_name_col";
            this.lf_lock_col.HeaderText = "Gesperrt";
            this.lf_lock_col.Name = "lf_lock_col";

            this.lockUnit_grid.AllowUserToAddRows = false;
            this.lockUnit_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.lockUnit_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.lu_name_col,
            this.lu_lock_col});
            this.lockUnit_grid.RowHeadersVisible = false;
            this.lockUnit_grid.Location = new Point(190, 18);
            this.lockUnit_grid.Name = "lockUnit_grid";
            this.lockUnit_grid.Size = new Size(178, 116);
            this.lockUnit_grid.TabIndex = 1;
            this.lu_name_col.HeaderText = "Einheit";
            this.lu_name_col.Name = "lu_name_col";
            this.lu_lock_col.HeaderText = "Gesperrt";
            this.lu_lock_col.Name = "lu_lock_col";

            this.onOff_grpbx.Controls.Add(this.label56);
            this.onOff_grpbx.Controls.Add(this.onOffUnit_tb);
            this.onOff_grpbx.Controls.Add(this.onOffUnit_combo);
            this.onOff_grpbx.Controls.Add(this.writeOnOffUnit_btn);
            this.onOff_grpbx.Controls.Add(this.label57);
            this.onOff_grpbx.Controls.Add(this.onOffPowerDown_tb);
            this.onOff_grpbx.Controls.Add(this.label61);
            this.onOff_grpbx.Controls.Add(this.onOffPowerDown_ud);
            this.onOff_grpbx.Controls.Add(this.label62);
            this.onOff_grpbx.Controls.Add(this.writeOnOffPowerDown_btn);
            this.onOff_grpbx.Controls.Add(this.label60);
            this.onOff_grpbx.Controls.Add(this.onOffDisplay_tb);
            this.onOff_grpbx.Controls.Add(this.onOffDisplay_combo);
            this.onOff_grpbx.Controls.Add(this.writeOnOffDisplay_btn);
            this.onOff_grpbx.Location = new Point(6, 254);
            this.onOff_grpbx.Name = "onOff_grpbx";
            this.onOff_grpbx.Size = new Size(372, 98);
            this.onOff_grpbx.TabIndex = 4;
            this.onOff_grpbx.Text = "Einschaltverhalten";

            this.label56.AutoSize = true;
            this.label56.Location = new Point(8, 21);
            this.label56.Name = "label56";
            this.label56.Text = "Einheit:";

            this.onOffUnit_tb.Location = new Point(110, 18);
            this.onOffUnit_tb.Name = "onOffUnit_tb";
            this.onOffUnit_tb.Size = new Size(60, 20);
            this.onOffUnit_tb.TabIndex = 0;

            this.onOffUnit_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.onOffUnit_combo.Location = new Point(200, 18);
            this.onOffUnit_combo.Name = "onOffUnit_combo";
            this.onOffUnit_combo.Size = new Size(75, 21);
            this.onOffUnit_combo.TabIndex = 1;

            this.writeOnOffUnit_btn.Location = new Point(300, 17);
            this.writeOnOffUnit_btn.Name = "writeOnOffUnit_btn";
            this.writeOnOffUnit_btn.Size = new Size(64, 23);
            this.writeOnOffUnit_btn.TabIndex = 2;
            this.writeOnOffUnit_btn.Text = "Schreiben";

            this.label57.AutoSize = true;
            this.label57.Location = new Point(8, 47);
            this.label57.Name = "label57";
            this.label57.Text = "Abschaltzeit:";

            this.onOffPowerDown_tb.Location = new Point(110, 44);
            this.onOffPowerDown_tb.Name = "onOffPowerDown_tb";
            this.onOffPowerDown_tb.Size = new Size(60, 20);
            this.onOffPowerDown_tb.TabIndex = 3;

            this.label61.AutoSize = true;
            this.label61.Location = new Point(172, 47);
            this.label61.Name = "label61";
            this.label61.Text = "min";

            this.onOffPowerDown_ud.Location = new Point(200, 44);
            this.onOffPowerDown_ud.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.onOffPowerDown_ud.Name = "onOffPowerDown_ud";
            this.onOffPowerDown_ud.Size = new Size(75, 20);
            this.onOffPowerDown_ud.TabIndex = 4;

            this.label62.AutoSize = true;
            this.label62.Location = new Point(277, 47);
            this.label62.Name = "label62";
            this.label62.Text = "min";

            this.writeOnOffPowerDown_btn.Location = new Point(300, 43);
            this.writeOnOffPowerDown_btn.Name = "writeOnOffPowerDown_btn";
            this.writeOnOffPowerDown_btn.Size = new Size(64, 23);
            this.writeOnOffPowerDown_btn.TabIndex = 5;
            this.writeOnOffPowerDown_btn.Text = "Schreiben";

            this.label60.AutoSize = true;
            this.label60.Location = new Point(8, 73);
            this.label60.Name = "label60";
            this.label60.Text = "Anzeige:";

            this.onOffDisplay_tb.Location = new Point(110, 70);
            this.onOffDisplay_tb.Name = "onOffDisplay_tb";
            this.onOffDisplay_tb.Size = new Size(60, 20);
            this.onOffDisplay_tb.TabIndex = 6;

            this.onOffDisplay_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.onOffDisplay_combo.Items.AddRange(new object[] {
            "Analog",
            "Min/Max"});
            this.onOffDisplay_combo.Location = new Point(200, 70);
            this.onOffDisplay_combo.Name = "onOffDisplay_combo";
            this.onOffDisplay_combo.Size = new Size(75, 21);
            this.onOffDisplay_combo.TabIndex = 7;

            this.writeOnOffDisplay_btn.Location = new Point(300, 69);
            this.writeOnOffDisplay_btn.Name = "writeOnOffDisplay_btn";
            this.writeOnOffDisplay_btn.Size = new Size(64, 23);
            this.writeOnOffDisplay_btn.TabIndex = 8;
            this.writeOnOffDisplay_btn.Text = "Schreiben";

            this.resolution_grpbx.Controls.Add(this.label63);
            this.resolution_grpbx.Controls.Add(this.resolution_tb);
            this.resolution_grpbx.Controls.Add(this.label66);
            this.resolution_grpbx.Controls.Add(this.newResolution_tb);
            this.resolution_grpbx.Controls.Add(this.writeResolution_btn);
            this.resolution_grpbx.Location = new Point(386, 288);
            this.resolution_grpbx.Name = "resolution_grpbx";
            this.resolution_grpbx.Size = new Size(374, 50);
            this.resolution_grpbx.TabIndex = 5;
            this.resolution_grpbx.Text = "Auflösung";

            this.label63.AutoSize = true;
            this.label63.Location = new Point(8, 21);
            this.label63.Name = "label63";
            this.label63.Text = "Auflösung:";

            this.resolution_tb.Location = new Point(110, 18);
            this.resolution_tb.Name = "resolution_tb";
            this.resolution_tb.Size = new Size(60, 20);
            this.resolution_tb.TabIndex = 0;

            this.label66.AutoSize = true;
            this.label66.Location = new Point(172, 21);
            this.label66.Name = "label66";
            this.label66.Text = "x";

            this.newResolution_tb.Location = new Point(200, 18);
            this.newResolution_tb.Name = "newResolution_tb";
            this.newResolution_tb.Size = new Size(75, 20);
            this.newResolution_tb.TabIndex = 1;

            this.writeResolution_btn.Location = new Point(300, 17);
            this.writeResolution_btn.Name = "writeResolution_btn";
            this.writeResolution_btn.Size = new Size(64, 23);
            this.writeResolution_btn.TabIndex = 2;
            this.writeResolution_btn.Text = "Schreiben";

            this.calcChannel_tab.Controls.Add(this.calc_cap);
            this.calcChannel_tab.Controls.Add(this.ch0_label);
            this.calcChannel_tab.Controls.Add(this.newCalc_cap);
            this.calcChannel_tab.Controls.Add(this.newCalc_combo);
            this.calcChannel_tab.Controls.Add(this.writeCalc_btn);
            this.calcChannel_tab.Controls.Add(this.threshold_cap);
            this.calcChannel_tab.Controls.Add(this.threshold_label);
            this.calcChannel_tab.Controls.Add(this.newThreshold_tb);
            this.calcChannel_tab.Controls.Add(this.writeThreshold_btn);
            this.calcChannel_tab.Controls.Add(this.ch0Gain_grpbx);
            this.calcChannel_tab.Controls.Add(this.writeCurve_btn);
            this.calcChannel_tab.Name = "calcChannel_tab";
            this.calcChannel_tab.Text = "Berechneter Kanal";

            this.calc_cap.AutoSize = true;
            this.calc_cap.Location = new Point(14, 12);
            this.calc_cap.Name = "calc_cap";
            this.calc_cap.Text = "Berechnung:";

            this.ch0_label.AutoSize = true;
            this.ch0_label.Location = new Point(120, 12);
            this.ch0_label.Name = "ch0_label";
            this.ch0_label.Text = "-";

            this.newCalc_cap.AutoSize = true;
            this.newCalc_cap.Location = new Point(14, 40);
            this.newCalc_cap.Name = "newCalc_cap";
            this.newCalc_cap.Text = "Neue Berechnung:";

            this.newCalc_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.newCalc_combo.Location = new Point(120, 37);
            this.newCalc_combo.Name = "newCalc_combo";
            this.newCalc_combo.Size = new Size(200, 21);
            this.newCalc_combo.TabIndex = 0;

            this.writeCalc_btn.Location = new Point(330, 36);
            this.writeCalc_btn.Name = "writeCalc_btn";
            this.writeCalc_btn.Size = new Size(64, 23);
            this.writeCalc_btn.TabIndex = 1;
            this.writeCalc_btn.Text = "Schreiben";

            this.threshold_cap.AutoSize = true;
            this.threshold_cap.Location = new Point(14, 68);
            this.threshold_cap.Name = "threshold_cap";
            this.threshold_cap.Text = "Schwelle:";

            this.threshold_label.AutoSize = true;
            this.threshold_label.Location = new Point(120, 68);
            this.threshold_label.Name = "threshold_label";
            this.threshold_label.Text = "-";

            this.newThreshold_tb.Location = new Point(220, 65);
            this.newThreshold_tb.Name = "newThreshold_tb";
            this.newThreshold_tb.Size = new Size(100, 20);
            this.newThreshold_tb.TabIndex = 2;

            this.writeThreshold_btn.Location = new Point(330, 64);
            this.writeThreshold_btn.Name = "writeThreshold_btn";
            this.writeThreshold_btn.Size = new Size(64, 23);
            this.writeThreshold_btn.TabIndex = 3;
            this.writeThreshold_btn.Text = "Schreiben";

            this.ch0Gain_grpbx.Controls.Add(this.ch0Gain_tb);
            this.ch0Gain_grpbx.Controls.Add(this.ch0Gain_cap);
            this.ch0Gain_grpbx.Controls.Add(this.newCh0Gain_tb);
            this.ch0Gain_grpbx.Controls.Add(this.ch0WriteGain_btn);
            this.ch0Gain_grpbx.Location = new Point(6, 94);
            this.ch0Gain_grpbx.Name = "ch0Gain_grpbx";
            this.ch0Gain_grpbx.Size = new Size(394, 50);
            this.ch0Gain_grpbx.TabIndex = 4;
            this.ch0Gain_grpbx.Text = "Verstärkung";

            this.ch0Gain_tb.Location = new Point(110, 18);
            this.ch0Gain_tb.Name = "ch0Gain_tb";
            this.ch0Gain_tb.Size = new Size(60, 20);
            this.ch0Gain_tb.TabIndex = 0;

            this.ch0Gain_cap.AutoSize = true;
            this.ch0Gain_cap.Location = new Point(8, 21);
            this.ch0Gain_cap.Name = "ch0Gain_cap";
            this.ch0Gain_cap.Text = "Verstärkung:";

            this.newCh0Gain_tb.Location = new Point(210, 18);
            this.newCh0Gain_tb.Name = "newCh0Gain_tb";
            this.newCh0Gain_tb.Size = new Size(100, 20);
            this.newCh0Gain_tb.TabIndex = 1;

            this.ch0WriteGain_btn.Location = new Point(324, 17);
            this.ch0WriteGain_btn.Name = "ch0WriteGain_btn";
            this.ch0WriteGain_btn.Size = new Size(64, 23);
            this.ch0WriteGain_btn.TabIndex = 2;
            this.ch0WriteGain_btn.Text = "Schreiben";

            this.writeCurve_btn.Location = new Point(6, 152);
            this.writeCurve_btn.Name = "writeCurve_btn";
            this.writeCurve_btn.Size = new Size(150, 23);
            this.writeCurve_btn.TabIndex = 5;
            this.writeCurve_btn.Text = "Kennlinie schreiben";

            this.analog_tab.Controls.Add(this.analog_pnl);
            this.analog_tab.Name = "analog_tab";
            this.analog_tab.Text = "Analogausgang";

            this.analog_pnl.Dock = DockStyle.Fill;
            this.analog_pnl.Controls.Add(this.source_cap);
            this.analog_pnl.Controls.Add(this.analogSource_combo);
            this.analog_pnl.Controls.Add(this.minSig_cap);
            this.analog_pnl.Controls.Add(this.minAnalogSignal_tb);
            this.analog_pnl.Controls.Add(this.minUnit_lb);
            this.analog_pnl.Controls.Add(this.maxSig_cap);
            this.analog_pnl.Controls.Add(this.maxAnalogSignal_tb);
            this.analog_pnl.Controls.Add(this.maxUnit_lb);
            this.analog_pnl.Controls.Add(this.minP_cap);
            this.analog_pnl.Controls.Add(this.newMinAnalogPressure_tb);
            this.analog_pnl.Controls.Add(this.maxP_cap);
            this.analog_pnl.Controls.Add(this.newMaxAnalogPressure_tb);
            this.analog_pnl.Controls.Add(this.writeAnalogScaling_btn);
            this.analog_pnl.Controls.Add(this.analog_graph);
            this.analog_pnl.Name = "analog_pnl";
            this.analog_pnl.TabIndex = 0;

            this.source_cap.AutoSize = true;
            this.source_cap.Location = new Point(8, 12);
            this.source_cap.Name = "source_cap";
            this.source_cap.Text = "Quelle:";

            this.analogSource_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.analogSource_combo.Location = new Point(110, 9);
            this.analogSource_combo.Name = "analogSource_combo";
            this.analogSource_combo.Size = new Size(150, 21);
            this.analogSource_combo.TabIndex = 0;

            this.minSig_cap.AutoSize = true;
            this.minSig_cap.Location = new Point(8, 40);
            this.minSig_cap.Name = "minSig_cap";
            this.minSig_cap.Text = "Signal min:";

            this.minAnalogSignal_tb.Location = new Point(110, 37);
            this.minAnalogSignal_tb.Name = "minAnalogSignal_tb";
            this.minAnalogSignal_tb.Size = new Size(80, 20);
            this.minAnalogSignal_tb.TabIndex = 1;

            this.minUnit_lb.AutoSize = true;
            this.minUnit_lb.Location = new Point(194, 40);
            this.minUnit_lb.Name = "minUnit_lb";
            this.minUnit_lb.Text = "";

            this.maxSig_cap.AutoSize = true;
            this.maxSig_cap.Location = new Point(8, 66);
            this.maxSig_cap.Name = "maxSig_cap";
            this.maxSig_cap.Text = "Signal max:";

            this.maxAnalogSignal_tb.Location = new Point(110, 63);
            this.maxAnalogSignal_tb.Name = "maxAnalogSignal_tb";
            this.maxAnalogSignal_tb.Size = new Size(80, 20);
            this.maxAnalogSignal_tb.TabIndex = 2;

            this.maxUnit_lb.AutoSize = true;
            this.maxUnit_lb.Location = new Point(194, 66);
            this.maxUnit_lb.Name = "maxUnit_lb";
            this.maxUnit_lb.Text = "";

            this.minP_cap.AutoSize = true;
            this.minP_cap.Location = new Point(8, 92);
            this.minP_cap.Name = "minP_cap";
            this.minP_cap.Text = "Wert bei min:";

            this.newMinAnalogPressure_tb.Location = new Point(110, 89);
            this.newMinAnalogPressure_tb.Name = "newMinAnalogPressure_tb";
            this.newMinAnalogPressure_tb.Size = new Size(80, 20);
            this.newMinAnalogPressure_tb.TabIndex = 3;

            this.maxP_cap.AutoSize = true;
            this.maxP_cap.Location = new Point(8, 118);
            this.maxP_cap.Name = "maxP_cap";
            this.maxP_cap.Text = "Wert bei max:";

            this.newMaxAnalogPressure_tb.Location = new Point(110, 115);
            this.newMaxAnalogPressure_tb.Name = "newMaxAnalogPressure_tb";
            this.newMaxAnalogPressure_tb.Size = new Size(80, 20);
            this.newMaxAnalogPressure_tb.TabIndex = 4;

            this.writeAnalogScaling_btn.Location = new Point(110, 144);
            this.writeAnalogScaling_btn.Name = "writeAnalogScaling_btn";
            this.writeAnalogScaling_btn.Size = new Size(80, 23);
            this.writeAnalogScaling_btn.TabIndex = 5;
            this.writeAnalogScaling_btn.Text = "Schreiben";

            this.analog_graph.Location = new Point(290, 6);
            this.analog_graph.Name = "analog_graph";
            this.analog_graph.Size = new Size(460, 330);
            this.analog_graph.TabIndex = 6;

            this.switch_tab.Controls.Add(this.switch_cap);
            this.switch_tab.Controls.Add(this.switch_combo);
            this.switch_tab.Controls.Add(this.switchWrite_btn);
            this.switch_tab.Controls.Add(this.writeSwitchnOn_btn);
            this.switch_tab.Controls.Add(this.writeSwitchWindow_btn);
            this.switch_tab.Name = "switch_tab";
            this.switch_tab.Text = "Schaltausgang";

            this.switch_cap.AutoSize = true;
            this.switch_cap.Location = new Point(14, 12);
            this.switch_cap.Name = "switch_cap";
            this.switch_cap.Text = "Schaltausgang:";

            this.switch_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.switch_combo.Location = new Point(120, 9);
            this.switch_combo.Name = "switch_combo";
            this.switch_combo.Size = new Size(150, 21);
            this.switch_combo.TabIndex = 0;
            this.switch_combo.SelectedIndexChanged += new System.EventHandler(this.switch_combo_SelectedIndexChanged);

            this.switchWrite_btn.Location = new Point(120, 40);
            this.switchWrite_btn.Name = "switchWrite_btn";
            this.switchWrite_btn.Size = new Size(150, 23);
            this.switchWrite_btn.TabIndex = 1;
            this.switchWrite_btn.Text = "Ausgang schreiben";

            this.writeSwitchnOn_btn.Location = new Point(120, 68);
            this.writeSwitchnOn_btn.Name = "writeSwitchnOn_btn";
            this.writeSwitchnOn_btn.Size = new Size(150, 23);
            this.writeSwitchnOn_btn.TabIndex = 2;
            this.writeSwitchnOn_btn.Text = "Schaltpunkt schreiben";

            this.writeSwitchWindow_btn.Location = new Point(120, 96);
            this.writeSwitchWindow_btn.Name = "writeSwitchWindow_btn";
            this.writeSwitchWindow_btn.Size = new Size(150, 23);
            this.writeSwitchWindow_btn.TabIndex = 3;
            this.writeSwitchWindow_btn.Text = "Fenster schreiben";

            this.advanced_x2_tab.Controls.Add(this.tcomp_grpbx_X2);
            this.advanced_x2_tab.Controls.Add(this.sDAC_grpbx_X2);
            this.advanced_x2_tab.Controls.Add(this.coductivity_groupBox);
            this.advanced_x2_tab.Name = "advanced_x2_tab";
            this.advanced_x2_tab.Text = "Erweitert X2";

            this.tcomp_grpbx_X2.Controls.Add(this.temp_filter_lbl);
            this.tcomp_grpbx_X2.Controls.Add(this.tempFilter_tb_X2);
            this.tcomp_grpbx_X2.Controls.Add(this.newTempFilterX2_chkbx);
            this.tcomp_grpbx_X2.Controls.Add(this.writeTCompX2_btn);
            this.tcomp_grpbx_X2.Location = new Point(6, 6);
            this.tcomp_grpbx_X2.Name = "tcomp_grpbx_X2";
            this.tcomp_grpbx_X2.Size = new Size(372, 48);
            this.tcomp_grpbx_X2.TabIndex = 0;
            this.tcomp_grpbx_X2.Text = "Temperaturkompensation";

            this.temp_filter_lbl.AutoSize = true;
            this.temp_filter_lbl.Location = new Point(8, 21);
            this.temp_filter_lbl.Name = "temp_filter_lbl";
            this.temp_filter_lbl.Text = "Temperaturfilter:";

            this.tempFilter_tb_X2.Location = new Point(110, 18);
            this.tempFilter_tb_X2.Name = "tempFilter_tb_X2";
            this.tempFilter_tb_X2.Size = new Size(60, 20);
            this.tempFilter_tb_X2.TabIndex = 0;

            this.newTempFilterX2_chkbx.Location = new Point(200, 20);
            this.newTempFilterX2_chkbx.Name = "newTempFilterX2_chkbx";
            this.newTempFilterX2_chkbx.Size = new Size(75, 17);
            this.newTempFilterX2_chkbx.TabIndex = 1;
            this.newTempFilterX2_chkbx.Text = "Ein";

            this.writeTCompX2_btn.Location = new Point(300, 17);
            this.writeTCompX2_btn.Name = "writeTCompX2_btn";
            this.writeTCompX2_btn.Size = new Size(64, 23);
            this.writeTCompX2_btn.TabIndex = 2;
            this.writeTCompX2_btn.Text = "Schreiben";

            this.sDAC_grpbx_X2.Controls.Add(this.sps_x2_cap);
            this.sDAC_grpbx_X2.Controls.Add(this.spsX2_tb);
            this.sDAC_grpbx_X2.Controls.Add(this.sps_x2_unit);
            this.sDAC_grpbx_X2.Controls.Add(this.newSPSX2_combo);
            this.sDAC_grpbx_X2.Controls.Add(this.spsX2Write_btn);
            this.sDAC_grpbx_X2.Controls.Add(this.conv_x2_cap);
            this.sDAC_grpbx_X2.Controls.Add(this.convertTimeX2_tb);
            this.sDAC_grpbx_X2.Controls.Add(this.newconvertTimeX2_tb);
            this.sDAC_grpbx_X2.Controls.Add(this.adap_lowpassfilt_lbl);
            this.sDAC_grpbx_X2.Controls.Add(this.pressureFilterX2_tb);
            this.sDAC_grpbx_X2.Controls.Add(this.newPressureFilterX2_chkbx);
            this.sDAC_grpbx_X2.Controls.Add(this.writePressureFilterX2_btn);
            this.sDAC_grpbx_X2.Controls.Add(this.lowpass_filt_lbl);
            this.sDAC_grpbx_X2.Controls.Add(this.lowpassX2_tb);
            this.sDAC_grpbx_X2.Controls.Add(this.Hz_label);
            this.sDAC_grpbx_X2.Controls.Add(this.newLowpassX2_combo);
            this.sDAC_grpbx_X2.Controls.Add(this.Hz_label2);
            this.sDAC_grpbx_X2.Controls.Add(this.writeLowpassX2_btn);
            this.sDAC_grpbx_X2.Location = new Point(6, 60);
            this.sDAC_grpbx_X2.Name = "sDAC_grpbx_X2";
            this.sDAC_grpbx_X2.Size = new Size(372, 124);
            this.sDAC_grpbx_X2.TabIndex = 1;
            this.sDAC_grpbx_X2.Text = "Signalwandler";

            this.sps_x2_cap.AutoSize = true;
            this.sps_x2_cap.Location = new Point(8, 21);
            this.sps_x2_cap.Name = "sps_x2_cap";
            this.sps_x2_cap.Text = "Wandlungsrate:";

            this.spsX2_tb.Location = new Point(110, 18);
            this.spsX2_tb.Name = "spsX2_tb";
            this.spsX2_tb.Size = new Size(60, 20);
            this.spsX2_tb.TabIndex = 0;

            this.sps_x2_unit.AutoSize = true;
            this.sps_x2_unit.Location = new Point(172, 21);
            this.sps_x2_unit.Name = "sps_x2_unit";
            this.sps_x2_unit.Text = "SPS";

            this.newSPSX2_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.newSPSX2_combo.Items.AddRange(new object[] {
            "30",
            "50",
            "60",
            "100",
            "500",
            "1000",
            "2000",
            "3750",
            "7500",
            "15000",
            "30000"});
            this.newSPSX2_combo.Location = new Point(200, 18);
            this.newSPSX2_combo.Name = "newSPSX2_combo";
            this.newSPSX2_combo.Size = new Size(75, 21);
            this.newSPSX2_combo.TabIndex = 1;

            this.spsX2Write_btn.Location = new Point(300, 17);
            this.spsX2Write_btn.Name = "spsX2Write_btn";
            this.spsX2Write_btn.Size = new Size(64, 23);
            this.spsX2Write_btn.TabIndex = 2;
            this.spsX2Write_btn.Text = "Schreiben";

            this.conv_x2_cap.AutoSize = true;
            this.conv_x2_cap.Location = new Point(8, 47);
            this.conv_x2_cap.Name = "conv_x2_cap";
            this.conv_x2_cap.Text = "Wandlungszeit:";

            this.convertTimeX2_tb.Location = new Point(110, 44);
            this.convertTimeX2_tb.Name = "convertTimeX2_tb";
            this.convertTimeX2_tb.Size = new Size(60, 20);
            this.convertTimeX2_tb.TabIndex = 3;

            this.newconvertTimeX2_tb.Location = new Point(200, 44);
            this.newconvertTimeX2_tb.Name = "newconvertTimeX2_tb";
            this.newconvertTimeX2_tb.Size = new Size(75, 20);
            this.newconvertTimeX2_tb.TabIndex = 4;

            this.adap_lowpassfilt_lbl.AutoSize = true;
            this.adap_lowpassfilt_lbl.Location = new Point(8, 73);
            this.adap_lowpassfilt_lbl.Name = "adap_lowpassfilt_lbl";
            this.adap_lowpassfilt_lbl.Text = "Adaptiver Filter:";

            this.pressureFilterX2_tb.Location = new Point(110, 70);
            this.pressureFilterX2_tb.Name = "pressureFilterX2_tb";
            this.pressureFilterX2_tb.Size = new Size(60, 20);
            this.pressureFilterX2_tb.TabIndex = 5;

            this.newPressureFilterX2_chkbx.Location = new Point(200, 72);
            this.newPressureFilterX2_chkbx.Name = "newPressureFilterX2_chkbx";
            this.newPressureFilterX2_chkbx.Size = new Size(75, 17);
            this.newPressureFilterX2_chkbx.TabIndex = 6;
            this.newPressureFilterX2_chkbx.Text = "Ein";

            this.writePressureFilterX2_btn.Location = new Point(300, 69);
            this.writePressureFilterX2_btn.Name = "writePressureFilterX2_btn";
            this.writePressureFilterX2_btn.Size = new Size(64, 23);
            this.writePressureFilterX2_btn.TabIndex = 7;
            this.writePressureFilterX2_btn.Text = "Schreiben";

            this.lowpass_filt_lbl.AutoSize = true;
            this.lowpass_filt_lbl.Location = new Point(8, 99);
            this.lowpass_filt_lbl.Name = "lowpass_filt_lbl";
            this.lowpass_filt_lbl.Text = "Tiefpass:";

            this.lowpassX2_tb.Location = new Point(110, 96);
            this.lowpassX2_tb.Name = "lowpassX2_tb";
            this.lowpassX2_tb.Size = new Size(60, 20);
            this.lowpassX2_tb.TabIndex = 8;

            this.Hz_label.AutoSize = true;
            this.Hz_label.Location = new Point(172, 99);
            this.Hz_label.Name = "Hz_label";
            this.Hz_label.Text = "Hz";

            this.newLowpassX2_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.newLowpassX2_combo.Items.AddRange(new object[] {
            "0 (Aus)",
            "0.1",
            "0.2",
            "0.5",
            "1",
            "2",
            "5",
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000",
            "2000",
            "5000"});
            this.newLowpassX2_combo.Location = new Point(200, 96);
            this.newLowpassX2_combo.Name = "newLowpassX2_combo";
            this.newLowpassX2_combo.Size = new Size(75, 21);
            this.newLowpassX2_combo.TabIndex = 9;

            this.Hz_label2.AutoSize = true;
            this.Hz_label2.Location = new Point(277, 99);
            this.Hz_label2.Name = "Hz_label2";
            this.Hz_label2.Text = "Hz";

            this.writeLowpassX2_btn.Location = new Point(300, 95);
            this.writeLowpassX2_btn.Name = "writeLowpassX2_btn";
            this.writeLowpassX2_btn.Size = new Size(64, 23);
            this.writeLowpassX2_btn.TabIndex = 10;
            this.writeLowpassX2_btn.Text = "Schreiben";

            this.coductivity_groupBox.Controls.Add(this.LF_enable_check);
            this.coductivity_groupBox.Controls.Add(this.version_lbl);
            this.coductivity_groupBox.Controls.Add(this.gain_new_val_label);
            this.coductivity_groupBox.Controls.Add(this.range1_cap);
            this.coductivity_groupBox.Controls.Add(this.conductivity_range1_act_gain_ed);
            this.coductivity_groupBox.Controls.Add(this.conductivity_range1_new_gain_ed);
            this.coductivity_groupBox.Controls.Add(this.write_conductivity_range1_gain_btn);
            this.coductivity_groupBox.Controls.Add(this.Date_of_Calibration_Range1_lbl);
            this.coductivity_groupBox.Controls.Add(this.range2_cap);
            this.coductivity_groupBox.Controls.Add(this.conductivity_range2_act_gain_ed);
            this.coductivity_groupBox.Controls.Add(this.conductivity_range2_new_gain_ed);
            this.coductivity_groupBox.Controls.Add(this.write_conductivity_range2_gain_btn);
            this.coductivity_groupBox.Controls.Add(this.Date_of_Calibration_Range2_lbl);
            this.coductivity_groupBox.Controls.Add(this.range3_cap);
            this.coductivity_groupBox.Controls.Add(this.conductivity_range3_act_gain_ed);
            this.coductivity_groupBox.Controls.Add(this.conductivity_range3_new_gain_ed);
            this.coductivity_groupBox.Controls.Add(this.write_conductivity_range3_gain_btn);
            this.coductivity_groupBox.Controls.Add(this.Date_of_Calibration_Range3_lbl);
            this.coductivity_groupBox.Controls.Add(this.range4_cap);
            this.coductivity_groupBox.Controls.Add(this.conductivity_range4_act_gain_ed);
            this.coductivity_groupBox.Controls.Add(this.conductivity_range4_new_gain_ed);
            this.coductivity_groupBox.Controls.Add(this.write_conductivity_range4_gain_btn);
            this.coductivity_groupBox.Controls.Add(this.Date_of_Calibration_Range4_lbl);
            this.coductivity_groupBox.Controls.Add(this.gradient_cap);
            this.coductivity_groupBox.Controls.Add(this.gradient_act_val_ed);
            this.coductivity_groupBox.Controls.Add(this.gradient_new_val_label);
            this.coductivity_groupBox.Controls.Add(this.gradient_new_val_ed);
            this.coductivity_groupBox.Controls.Add(this.write_gradient_btn);
            this.coductivity_groupBox.Controls.Add(this.cell_cap);
            this.coductivity_groupBox.Controls.Add(this.cellconstant_act_val_ed);
            this.coductivity_groupBox.Controls.Add(this.cellconstant_new_val_label);
            this.coductivity_groupBox.Controls.Add(this.cellconstant_new_val_ed);
            this.coductivity_groupBox.Controls.Add(this.write_cellconstant_btn);
            this.coductivity_groupBox.Controls.Add(this.range_cap);
            this.coductivity_groupBox.Controls.Add(this.act_range_lbl);
            this.coductivity_groupBox.Controls.Add(this.new_range_comboBox);
            this.coductivity_groupBox.Controls.Add(this.tc_cap);
            this.coductivity_groupBox.Controls.Add(this.act_tempcomp_lbl);
            this.coductivity_groupBox.Controls.Add(this.new_tempcomp_title);
            this.coductivity_groupBox.Controls.Add(this.new_tempcomp_comboBox);
            this.coductivity_groupBox.Controls.Add(this.write_tempcomp_btn);
            this.coductivity_groupBox.Location = new Point(386, 6);
            this.coductivity_groupBox.Name = "coductivity_groupBox";
            this.coductivity_groupBox.Size = new Size(374, 318);
            this.coductivity_groupBox.TabIndex = 2;
            this.coductivity_groupBox.Text = "Leitfähigkeit";

            this.LF_enable_check.Location = new Point(8, 18);
            this.LF_enable_check.Name = "LF_enable_check";
            this.LF_enable_check.Size = new Size(120, 17);
            this.LF_enable_check.TabIndex = 0;
            this.LF_enable_check.Text = "Leitfähigkeit ein";

            this.version_lbl.AutoSize = true;
            this.version_lbl.Location = new Point(140, 20);
            this.version_lbl.Name = "version_lbl";
            this.version_lbl.Text = "";

            this.gain_new_val_label.AutoSize = true;
            this.gain_new_val_label.Location = new Point(124, 44);
            this.gain_new_val_label.Name = "gain_new_val_label";
            this.gain_new_val_label.Text = "Neu:";

            this.range1_cap.AutoSize = true;
            this.range1_cap.Location = new Point(8, 67);
            this.range1_cap.Name = "range1_cap";
            this.range1_cap.Text = "Bereich 1:";

            this.conductivity_range1_act_gain_ed.Location = new Point(70, 64);
            this.conductivity_range1_act_gain_ed.Name = "conductivity_range1_act_gain_ed";
            this.conductivity_range1_act_gain_ed.Size = new Size(50, 20);
            this.conductivity_range1_act_gain_ed.TabIndex = 1;

            this.conductivity_range1_new_gain_ed.Location = new Point(124, 64);
            this.conductivity_range1_new_gain_ed.Name = "conductivity_range1_new_gain_ed";
            this.conductivity_range1_new_gain_ed.Size = new Size(50, 20);
            this.conductivity_range1_new_gain_ed.TabIndex = 2;

            this.write_conductivity_range1_gain_btn.Location = new Point(178, 63);
            this.write_conductivity_range1_gain_btn.Name = "write_conductivity_range1_gain_btn";
            this.write_conductivity_range1_gain_btn.Size = new Size(64, 23);
            this.write_conductivity_range1_gain_btn.TabIndex = 3;
            this.write_conductivity_range1_gain_btn.Text = "Schreiben";

            this.Date_of_Calibration_Range1_lbl.AutoSize = true;
            this.Date_of_Calibration_Range1_lbl.Location = new Point(244, 67);
            this.Date_of_Calibration_Range1_lbl.Name = "Date_of_Calibration_Range1_lbl";
            this.Date_of_Calibration_Range1_lbl.Text = "";

            this.range2_cap.AutoSize = true;
            this.range2_cap.Location = new Point(8, 91);
            this.range2_cap.Name = "range2_cap";
            this.range2_cap.Text = "Bereich 2:";

            this.conductivity_range2_act_gain_ed.Location = new Point(70, 88);
            this.conductivity_range2_act_gain_ed.Name = "conductivity_range2_act_gain_ed";
            this.conductivity_range2_act_gain_ed.Size = new Size(50, 20);
            this.conductivity_range2_act_gain_ed.TabIndex = 4;

            this.conductivity_range2_new_gain_ed.Location = new Point(124, 88);
            this.conductivity_range2_new_gain_ed.Name = "conductivity_range2_new_gain_ed";
            this.conductivity_range2_new_gain_ed.Size = new Size(50, 20);
            this.conductivity_range2_new_gain_ed.TabIndex = 5;

            this.write_conductivity_range2_gain_btn.Location = new Point(178, 87);
            this.write_conductivity_range2_gain_btn.Name = "write_conductivity_range2_gain_btn";
            this.write_conductivity_range2_gain_btn.Size = new Size(64, 23);
            this.write_conductivity_range2_gain_btn.TabIndex = 6;
            this.write_conductivity_range2_gain_btn.Text = "Schreiben";

            this.Date_of_Calibration_Range2_lbl.AutoSize = true;
            this.Date_of_Calibration_Range2_lbl.Location = new Point(244, 91);
            this.Date_of_Calibration_Range2_lbl.Name = "Date_of_Calibration_Range2_lbl";
            this.Date_of_Calibration_Range2_lbl.Text = "";

            this.range3_cap.AutoSize = true;
            this.range3_cap.Location = new Point(8, 115);
            this.range3_cap.Name = "range3_cap";
            this.range3_cap.Text = "Bereich 3:";

            this.conductivity_range3_act_gain_ed.Location = new Point(70, 112);
            this.conductivity_range3_act_gain_ed.Name = "conductivity_range3_act_gain_ed";
            this.conductivity_range3_act_gain_ed.Size = new Size(50, 20);
            this.conductivity_range3_act_gain_ed.TabIndex = 7;

            this.conductivity_range3_new_gain_ed.Location = new Point(124, 112);
            this.conductivity_range3_new_gain_ed.Name = "conductivity_range3_new_gain_ed";
            this.conductivity_range3_new_gain_ed.Size = new Size(50, 20);
            this.conductivity_range3_new_gain_ed.TabIndex = 8;

            this.write_conductivity_range3_gain_btn.Location = new Point(178, 111);
            this.write_conductivity_range3_gain_btn.Name = "write_conductivity_range3_gain_btn";
            this.write_conductivity_range3_gain_btn.Size = new Size(64, 23);
            this.write_conductivity_range3_gain_btn.TabIndex = 9;
            this.write_conductivity_range3_gain_btn.Text = "Schreiben";

            this.Date_of_Calibration_Range3_lbl.AutoSize = true;
            this.Date_of_Calibration_Range3_lbl.Location = new Point(244, 115);
            this.Date_of_Calibration_Range3_lbl.Name = "Date_of_Calibration_Range3_lbl";
            this.Date_of_Calibration_Range3_lbl.Text = "";

            this.range4_cap.AutoSize = true;
            this.range4_cap.Location = new Point(8, 139);
            this.range4_cap.Name = "range4_cap";
            this.range4_cap.Text = "Bereich 4:";

            this.conductivity_range4_act_gain_ed.Location = new Point(70, 136);
            this.conductivity_range4_act_gain_ed.Name = "conductivity_range4_act_gain_ed";
            this.conductivity_range4_act_gain_ed.Size = new Size(50, 20);
            this.conductivity_range4_act_gain_ed.TabIndex = 10;

            this.conductivity_range4_new_gain_ed.Location = new Point(124, 136);
            this.conductivity_range4_new_gain_ed.Name = "conductivity_range4_new_gain_ed";
            this.conductivity_range4_new_gain_ed.Size = new Size(50, 20);
            this.conductivity_range4_new_gain_ed.TabIndex = 11;

            this.write_conductivity_range4_gain_btn.Location = new Point(178, 135);
            this.write_conductivity_range4_gain_btn.Name = "write_conductivity_range4_gain_btn";
            this.write_conductivity_range4_gain_btn.Size = new Size(64, 23);
            this.write_conductivity_range4_gain_btn.TabIndex = 12;
            this.write_conductivity_range4_gain_btn.Text = "Schreiben";

            this.Date_of_Calibration_Range4_lbl.AutoSize = true;
            this.Date_of_Calibration_Range4_lbl.Location = new Point(244, 139);
            this.Date_of_Calibration_Range4_lbl.Name = "Date_of_Calibration_Range4_lbl";
            this.Date_of_Calibration_Range4_lbl.Text = "";

            this.gradient_cap.AutoSize = true;
            this.gradient_cap.Location = new Point(8, 169);
            this.gradient_cap.Name = "gradient_cap";
            this.gradient_cap.Text = "Gradient:";

            this.gradient_act_val_ed.Location = new Point(70, 166);
            this.gradient_act_val_ed.Name = "gradient_act_val_ed";
            this.gradient_act_val_ed.Size = new Size(50, 20);
            this.gradient_act_val_ed.TabIndex = 13;

            this.gradient_new_val_label.AutoSize = true;
            this.gradient_new_val_label.Location = new Point(244, 169);
            this.gradient_new_val_label.Name = "gradient_new_val_label";
            this.gradient_new_val_label.Text = "%/K";

            this.gradient_new_val_ed.Location = new Point(124, 166);
            this.gradient_new_val_ed.Name = "gradient_new_val_ed";
            this.gradient_new_val_ed.Size = new Size(50, 20);
            this.gradient_new_val_ed.TabIndex = 14;

            this.write_gradient_btn.Location = new Point(178, 165);
            this.write_gradient_btn.Name = "write_gradient_btn";
            this.write_gradient_btn.Size = new Size(64, 23);
            this.write_gradient_btn.TabIndex = 15;
            this.write_gradient_btn.Text = "Schreiben";

            this.cell_cap.AutoSize = true;
            this.cell_cap.Location = new Point(8, 193);
            this.cell_cap.Name = "cell_cap";
            this.cell_cap.Text = "Zellkonst.:";

            this.cellconstant_act_val_ed.Location = new Point(70, 190);
            this.cellconstant_act_val_ed.Name = "cellconstant_act_val_ed";
            this.cellconstant_act_val_ed.Size = new Size(50, 20);
            this.cellconstant_act_val_ed.TabIndex = 16;

            this.cellconstant_new_val_label.AutoSize = true;
            this.cellconstant_new_val_label.Location = new Point(244, 193);
            this.cellconstant_new_val_label.Name = "cellconstant_new_val_label";
            this.cellconstant_new_val_label.Text = "1/cm";

            this.cellconstant_new_val_ed.Location = new Point(124, 190);
            this.cellconstant_new_val_ed.Name = "cellconstant_new_val_ed";
            this.cellconstant_new_val_ed.Size = new Size(50, 20);
            this.cellconstant_new_val_ed.TabIndex = 17;

            this.write_cellconstant_btn.Location = new Point(178, 189);
            this.write_cellconstant_btn.Name = "write_cellconstant_btn";
            this.write_cellconstant_btn.Size = new Size(64, 23);
            this.write_cellconstant_btn.TabIndex = 18;
            this.write_cellconstant_btn.Text = "Schreiben";

            this.range_cap.AutoSize = true;
            this.range_cap.Location = new Point(8, 217);
            this.range_cap.Name = "range_cap";
            this.range_cap.Text = "Messbereich:";

            this.act_range_lbl.AutoSize = true;
            this.act_range_lbl.Location = new Point(90, 217);
            this.act_range_lbl.Name = "act_range_lbl";
            this.act_range_lbl.Text = "-";

            this.new_range_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.new_range_comboBox.Location = new Point(90, 238);
            this.new_range_comboBox.Name = "new_range_comboBox";
            this.new_range_comboBox.Size = new Size(152, 21);
            this.new_range_comboBox.TabIndex = 19;

            this.tc_cap.AutoSize = true;
            this.tc_cap.Location = new Point(8, 267);
            this.tc_cap.Name = "tc_cap";
            this.tc_cap.Text = "T-Kompensation:";

            this.act_tempcomp_lbl.AutoSize = true;
            this.act_tempcomp_lbl.Location = new Point(90, 267);
            this.act_tempcomp_lbl.Name = "act_tempcomp_lbl";
            this.act_tempcomp_lbl.Text = "-";

            this.new_tempcomp_title.AutoSize = true;
            this.new_tempcomp_title.Location = new Point(8, 291);
            this.new_tempcomp_title.Name = "new_tempcomp_title";
            this.new_tempcomp_title.Text = "Neu:";

            this.new_tempcomp_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.new_tempcomp_comboBox.Location = new Point(90, 288);
            this.new_tempcomp_comboBox.Name = "new_tempcomp_comboBox";
            this.new_tempcomp_comboBox.Size = new Size(152, 21);
            this.new_tempcomp_comboBox.TabIndex = 20;

            this.write_tempcomp_btn.Location = new Point(248, 287);
            this.write_tempcomp_btn.Name = "write_tempcomp_btn";
            this.write_tempcomp_btn.Size = new Size(64, 23);
            this.write_tempcomp_btn.TabIndex = 21;
            this.write_tempcomp_btn.Text = "Schreiben";

            this.advanced_x2p_tab.Controls.Add(this.tcomp_grpbx_X2P);
            this.advanced_x2p_tab.Controls.Add(this.sDAC_grpbx_X2P);
            this.advanced_x2p_tab.Name = "advanced_x2p_tab";
            this.advanced_x2p_tab.Text = "Erweitert X2P";

            this.tcomp_grpbx_X2P.Controls.Add(this.temp_filter_x2p_lbl);
            this.tcomp_grpbx_X2P.Controls.Add(this.tempFilter_tb_X2P);
            this.tcomp_grpbx_X2P.Controls.Add(this.newTempFilterX2P_chkbx);
            this.tcomp_grpbx_X2P.Controls.Add(this.writeTCompX2P_btn);
            this.tcomp_grpbx_X2P.Location = new Point(6, 6);
            this.tcomp_grpbx_X2P.Name = "tcomp_grpbx_X2P";
            this.tcomp_grpbx_X2P.Size = new Size(372, 48);
            this.tcomp_grpbx_X2P.TabIndex = 0;
            this.tcomp_grpbx_X2P.Text = "Temperaturkompensation";

            this.temp_filter_x2p_lbl.AutoSize = true;
            this.temp_filter_x2p_lbl.Location = new Point(8, 21);
            this.temp_filter_x2p_lbl.Name = "temp_filter_x2p_lbl";
            this.temp_filter_x2p_lbl.Text = "Temperaturfilter:";

            this.tempFilter_tb_X2P.Location = new Point(110, 18);
            this.tempFilter_tb_X2P.Name = "tempFilter_tb_X2P";
            this.tempFilter_tb_X2P.Size = new Size(60, 20);
            this.tempFilter_tb_X2P.TabIndex = 0;

            this.newTempFilterX2P_chkbx.Location = new Point(200, 20);
            this.newTempFilterX2P_chkbx.Name = "newTempFilterX2P_chkbx";
            this.newTempFilterX2P_chkbx.Size = new Size(75, 17);
            this.newTempFilterX2P_chkbx.TabIndex = 1;
            this.newTempFilterX2P_chkbx.Text = "Ein";

            this.writeTCompX2P_btn.Location = new Point(300, 17);
            this.writeTCompX2P_btn.Name = "writeTCompX2P_btn";
            this.writeTCompX2P_btn.Size = new Size(64, 23);
            this.writeTCompX2P_btn.TabIndex = 2;
            this.writeTCompX2P_btn.Text = "Schreiben";

            this.sDAC_grpbx_X2P.Controls.Add(this.sps_x2p_cap);
            this.sDAC_grpbx_X2P.Controls.Add(this.spsX2P_tb);
            this.sDAC_grpbx_X2P.Controls.Add(this.sps_x2p_unit);
            this.sDAC_grpbx_X2P.Controls.Add(this.conv_x2p_cap);
            this.sDAC_grpbx_X2P.Controls.Add(this.convertTimeX2P_tb);
            this.sDAC_grpbx_X2P.Controls.Add(this.adap_lowpassfilt_X2P_lbl);
            this.sDAC_grpbx_X2P.Controls.Add(this.pressureFilterX2P_tb);
            this.sDAC_grpbx_X2P.Controls.Add(this.newPressureFilterX2P_chkbx);
            this.sDAC_grpbx_X2P.Controls.Add(this.writePressureFilterX2P_btn);
            this.sDAC_grpbx_X2P.Controls.Add(this.lowpass_filt_X2P_lbl);
            this.sDAC_grpbx_X2P.Controls.Add(this.lowpassX2P_tb);
            this.sDAC_grpbx_X2P.Controls.Add(this.hz_x2p_lbl);
            this.sDAC_grpbx_X2P.Controls.Add(this.newLowpassX2P_combo);
            this.sDAC_grpbx_X2P.Controls.Add(this.hz_x2p_lbl2);
            this.sDAC_grpbx_X2P.Controls.Add(this.writeLowpassX2P_btn);
            this.sDAC_grpbx_X2P.Location = new Point(6, 60);
            this.sDAC_grpbx_X2P.Name = "sDAC_grpbx_X2P";
            this.sDAC_grpbx_X2P.Size = new Size(372, 124);
            this.sDAC_grpbx_X2P.TabIndex = 1;
            this.sDAC_grpbx_X2P.Text = "Signalwandler";

            this.sps_x2p_cap.AutoSize = true;
            this.sps_x2p_cap.Location = new Point(8, 21);
            this.sps_x2p_cap.Name = "sps_x2p_cap";
            this.sps_x2p_cap.Text = "Wandlungsrate:";

            this.spsX2P_tb.Location = new Point(110, 18);
            this.spsX2P_tb.Name = "spsX2P_tb";
            this.spsX2P_tb.Size = new Size(60, 20);
            this.spsX2P_tb.TabIndex = 0;

            this.sps_x2p_unit.AutoSize = true;
            this.sps_x2p_unit.Location = new Point(172, 21);
            this.sps_x2p_unit.Name = "sps_x2p_unit";
            this.sps_x2p_unit.Text = "SPS";

            this.conv_x2p_cap.AutoSize = true;
            this.conv_x2p_cap.Location = new Point(8, 47);
            this.conv_x2p_cap.Name = "conv_x2p_cap";
            this.conv_x2p_cap.Text = "Wandlungszeit:";

            this.convertTimeX2P_tb.Location = new Point(110, 44);
            this.convertTimeX2P_tb.Name = "convertTimeX2P_tb";
            this.convertTimeX2P_tb.Size = new Size(60, 20);
            this.convertTimeX2P_tb.TabIndex = 1;

            this.adap_lowpassfilt_X2P_lbl.AutoSize = true;
            this.adap_lowpassfilt_X2P_lbl.Location = new Point(8, 73);
            this.adap_lowpassfilt_X2P_lbl.Name = "adap_lowpassfilt_X2P_lbl";
            this.adap_lowpassfilt_X2P_lbl.Text = "Adaptiver Filter:";

            this.pressureFilterX2P_tb.Location = new Point(110, 70);
            this.pressureFilterX2P_tb.Name = "pressureFilterX2P_tb";
            this.pressureFilterX2P_tb.Size = new Size(60, 20);
            this.pressureFilterX2P_tb.TabIndex = 2;

            this.newPressureFilterX2P_chkbx.Location = new Point(200, 72);
            this.newPressureFilterX2P_chkbx.Name = "newPressureFilterX2P_chkbx";
            this.newPressureFilterX2P_chkbx.Size = new Size(75, 17);
            this.newPressureFilterX2P_chkbx.TabIndex = 3;
            this.newPressureFilterX2P_chkbx.Text = "Ein";

            this.writePressureFilterX2P_btn.Location = new Point(300, 69);
            this.writePressureFilterX2P_btn.Name = "writePressureFilterX2P_btn";
            this.writePressureFilterX2P_btn.Size = new Size(64, 23);
            this.writePressureFilterX2P_btn.TabIndex = 4;
            this.writePressureFilterX2P_btn.Text = "Schreiben";

            this.lowpass_filt_X2P_lbl.AutoSize = true;
            this.lowpass_filt_X2P_lbl.Location = new Point(8, 99);
            this.lowpass_filt_X2P_lbl.Name = "lowpass_filt_X2P_lbl";
            this.lowpass_filt_X2P_lbl.Text = "Tiefpass:";

            this.lowpassX2P_tb.Location = new Point(110, 96);
            this.lowpassX2P_tb.Name = "lowpassX2P_tb";
            this.lowpassX2P_tb.Size = new Size(60, 20);
            this.lowpassX2P_tb.TabIndex = 5;

            this.hz_x2p_lbl.AutoSize = true;
            this.hz_x2p_lbl.Location = new Point(172, 99);
            this.hz_x2p_lbl.Name = "hz_x2p_lbl";
            this.hz_x2p_lbl.Text = "Hz";

            this.newLowpassX2P_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.newLowpassX2P_combo.Items.AddRange(new object[] {
            "0 (Aus)",
            "0.1",
            "0.2",
            "0.5",
            "1",
            "2",
            "5",
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000",
            "2000",
            "5000"});
            this.newLowpassX2P_combo.Location = new Point(200, 96);
            this.newLowpassX2P_combo.Name = "newLowpassX2P_combo";
            this.newLowpassX2P_combo.Size = new Size(75, 21);
            this.newLowpassX2P_combo.TabIndex = 6;

            this.hz_x2p_lbl2.AutoSize = true;
            this.hz_x2p_lbl2.Location = new Point(277, 99);
            this.hz_x2p_lbl2.Name = "hz_x2p_lbl2";
            this.hz_x2p_lbl2.Text = "Hz";

            this.writeLowpassX2P_btn.Location = new Point(300, 95);
            this.writeLowpassX2P_btn.Name = "writeLowpassX2P_btn";
            this.writeLowpassX2P_btn.Size = new Size(64, 23);
            this.writeLowpassX2P_btn.TabIndex = 7;
            this.writeLowpassX2P_btn.Text = "Schreiben";

            this.advanced_X2P_5_24_tab.Controls.Add(this.usertext_cap);
            this.advanced_X2P_5_24_tab.Controls.Add(this.x2p524_user_text_ed);
            this.advanced_X2P_5_24_tab.Controls.Add(this.write_x2p524_user_text_btn);
            this.advanced_X2P_5_24_tab.Controls.Add(this.tcomp_grpbx_X2P524);
            this.advanced_X2P_5_24_tab.Controls.Add(this.filter_x2p524_grpbx);
            this.advanced_X2P_5_24_tab.Controls.Add(this.x2p524_channels_panel);
            this.advanced_X2P_5_24_tab.Name = "advanced_X2P_5_24_tab";
            this.advanced_X2P_5_24_tab.Text = "Erweitert X2P 5/24";

            this.usertext_cap.AutoSize = true;
            this.usertext_cap.Location = new Point(14, 12);
            this.usertext_cap.Name = "usertext_cap";
            this.usertext_cap.Text = "Benutzertext:";

            this.x2p524_user_text_ed.Location = new Point(116, 9);
            this.x2p524_user_text_ed.MaxLength = 16;
            this.x2p524_user_text_ed.Name = "x2p524_user_text_ed";
            this.x2p524_user_text_ed.Size = new Size(180, 20);
            this.x2p524_user_text_ed.TabIndex = 0;

            this.write_x2p524_user_text_btn.Location = new Point(306, 8);
            this.write_x2p524_user_text_btn.Name = "write_x2p524_user_text_btn";
            this.write_x2p524_user_text_btn.Size = new Size(64, 23);
            this.write_x2p524_user_text_btn.TabIndex = 1;
            this.write_x2p524_user_text_btn.Text = "Schreiben";

            this.tcomp_grpbx_X2P524.Controls.Add(this.temp_filter_x2p524_lbl);
            this.tcomp_grpbx_X2P524.Controls.Add(this.tempFilter_tb_X2P524);
            this.tcomp_grpbx_X2P524.Controls.Add(this.newTempFilterX2P524_chkbx);
            this.tcomp_grpbx_X2P524.Controls.Add(this.writeTCompX2P524_btn);
            this.tcomp_grpbx_X2P524.Location = new Point(6, 36);
            this.tcomp_grpbx_X2P524.Name = "tcomp_grpbx_X2P524";
            this.tcomp_grpbx_X2P524.Size = new Size(372, 48);
            this.tcomp_grpbx_X2P524.TabIndex = 2;
            this.tcomp_grpbx_X2P524.Text = "Temperaturkompensation";

            this.temp_filter_x2p524_lbl.AutoSize = true;
            this.temp_filter_x2p524_lbl.Location = new Point(8, 21);
            this.temp_filter_x2p524_lbl.Name = "temp_filter_x2p524_lbl";
            this.temp_filter_x2p524_lbl.Text = "Temperaturfilter:";

            this.tempFilter_tb_X2P524.Location = new Point(110, 18);
            this.tempFilter_tb_X2P524.Name = "tempFilter_tb_X2P524";
            this.tempFilter_tb_X2P524.Size = new Size(60, 20);
            this.tempFilter_tb_X2P524.TabIndex = 0;

            this.newTempFilterX2P524_chkbx.Location = new Point(200, 20);
            this.newTempFilterX2P524_chkbx.Name = "newTempFilterX2P524_chkbx";
            this.newTempFilterX2P524_chkbx.Size = new Size(75, 17);
            this.newTempFilterX2P524_chkbx.TabIndex = 1;
            this.newTempFilterX2P524_chkbx.Text = "Ein";

            this.writeTCompX2P524_btn.Location = new Point(300, 17);
            this.writeTCompX2P524_btn.Name = "writeTCompX2P524_btn";
            this.writeTCompX2P524_btn.Size = new Size(64, 23);
            this.writeTCompX2P524_btn.TabIndex = 2;
            this.writeTCompX2P524_btn.Text = "Schreiben";

            this.filter_x2p524_grpbx.Controls.Add(this.adap_lowpassfilt_X2P524_lbl);
            this.filter_x2p524_grpbx.Controls.Add(this.pressureFilterX2P524_tb);
            this.filter_x2p524_grpbx.Controls.Add(this.newPressureFilterX2P524_chkbx);
            this.filter_x2p524_grpbx.Controls.Add(this.writePressureFilterX2P524_btn);
            this.filter_x2p524_grpbx.Controls.Add(this.lowpass_filt_X2P524_lbl);
            this.filter_x2p524_grpbx.Controls.Add(this.lowpassX2P524_tb);
            this.filter_x2p524_grpbx.Controls.Add(this.hz_x2p524_lbl);
            this.filter_x2p524_grpbx.Controls.Add(this.newLowpassX2P524_combo);
            this.filter_x2p524_grpbx.Controls.Add(this.hz_x2p524_lbl2);
            this.filter_x2p524_grpbx.Controls.Add(this.writeLowpassX2P524_btn);
            this.filter_x2p524_grpbx.Location = new Point(386, 6);
            this.filter_x2p524_grpbx.Name = "filter_x2p524_grpbx";
            this.filter_x2p524_grpbx.Size = new Size(374, 78);
            this.filter_x2p524_grpbx.TabIndex = 3;
            this.filter_x2p524_grpbx.Text = "Filter";

            this.adap_lowpassfilt_X2P524_lbl.AutoSize = true;
            this.adap_lowpassfilt_X2P524_lbl.Location = new Point(8, 21);
            this.adap_lowpassfilt_X2P524_lbl.Name = "adap_lowpassfilt_X2P524_lbl";
            this.adap_lowpassfilt_X2P524_lbl.Text = "Adaptiver Filter:";

            this.pressureFilterX2P524_tb.Location = new Point(110, 18);
            this.pressureFilterX2P524_tb.Name = "pressureFilterX2P524_tb";
            this.pressureFilterX2P524_tb.Size = new Size(60, 20);
            this.pressureFilterX2P524_tb.TabIndex = 0;

            this.newPressureFilterX2P524_chkbx.Location = new Point(200, 20);
            this.newPressureFilterX2P524_chkbx.Name = "newPressureFilterX2P524_chkbx";
            this.newPressureFilterX2P524_chkbx.Size = new Size(75, 17);
            this.newPressureFilterX2P524_chkbx.TabIndex = 1;
            this.newPressureFilterX2P524_chkbx.Text = "Ein";

            this.writePressureFilterX2P524_btn.Location = new Point(300, 17);
            this.writePressureFilterX2P524_btn.Name = "writePressureFilterX2P524_btn";
            this.writePressureFilterX2P524_btn.Size = new Size(64, 23);
            this.writePressureFilterX2P524_btn.TabIndex = 2;
            this.writePressureFilterX2P524_btn.Text = "Schreiben";

            this.lowpass_filt_X2P524_lbl.AutoSize = true;
            this.lowpass_filt_X2P524_lbl.Location = new Point(8, 49);
            this.lowpass_filt_X2P524_lbl.Name = "lowpass_filt_X2P524_lbl";
            this.lowpass_filt_X2P524_lbl.Text = "Tiefpass:";

            this.lowpassX2P524_tb.Location = new Point(110, 46);
            this.lowpassX2P524_tb.Name = "lowpassX2P524_tb";
            this.lowpassX2P524_tb.Size = new Size(60, 20);
            this.lowpassX2P524_tb.TabIndex = 3;

            this.hz_x2p524_lbl.AutoSize = true;
            this.hz_x2p524_lbl.Location = new Point(172, 49);
            this.hz_x2p524_lbl.Name = "hz_x2p524_lbl";
            this.hz_x2p524_lbl.Text = "Hz";

            this.newLowpassX2P524_combo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.newLowpassX2P524_combo.Location = new Point(200, 46);
            this.newLowpassX2P524_combo.Name = "newLowpassX2P524_combo";
            this.newLowpassX2P524_combo.Size = new Size(75, 21);
            this.newLowpassX2P524_combo.TabIndex = 4;

            this.hz_x2p524_lbl2.AutoSize = true;
            this.hz_x2p524_lbl2.Location = new Point(277, 49);
            this.hz_x2p524_lbl2.Name = "hz_x2p524_lbl2";
            this.hz_x2p524_lbl2.Text = "Hz";

            this.writeLowpassX2P524_btn.Location = new Point(300, 45);
            this.writeLowpassX2P524_btn.Name = "writeLowpassX2P524_btn";
            this.writeLowpassX2P524_btn.Size = new Size(64, 23);
            this.writeLowpassX2P524_btn.TabIndex = 5;
            this.writeLowpassX2P524_btn.Text = "Schreiben";

            this.x2p524_channels_panel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.x2p524_channels_panel.AutoScroll = true;
            this.x2p524_channels_panel.Location = new Point(6, 90);
            this.x2p524_channels_panel.Name = "x2p524_channels_panel";
            this.x2p524_channels_panel.Size = new Size(754, 344);
            this.x2p524_channels_panel.TabIndex = 4;

            this.HB_Tab.Controls.Add(this.offset_cap);
            this.HB_Tab.Controls.Add(this.analog_customer_offset_absolute_anzeige);
            this.HB_Tab.Controls.Add(this.analog_customer_offset_absolute_ed);
            this.HB_Tab.Controls.Add(this.write_analog_customer_offset_absolute_btn);
            this.HB_Tab.Controls.Add(this.gain_cap);
            this.HB_Tab.Controls.Add(this.analog_customer_gain_ed);
            this.HB_Tab.Controls.Add(this.write_analog_customer_gain_btn);
            this.HB_Tab.Name = "HB_Tab";
            this.HB_Tab.Text = "THB";

            this.offset_cap.AutoSize = true;
            this.offset_cap.Location = new Point(14, 12);
            this.offset_cap.Name = "offset_cap";
            this.offset_cap.Text = "Analog-Offset absolut:";

            this.analog_customer_offset_absolute_anzeige.AutoSize = true;
            this.analog_customer_offset_absolute_anzeige.Location = new Point(150, 12);
            this.analog_customer_offset_absolute_anzeige.Name = "analog_customer_offset_absolute_anzeige";
            this.analog_customer_offset_absolute_anzeige.Text = "-";

            this.analog_customer_offset_absolute_ed.Location = new Point(230, 9);
            this.analog_customer_offset_absolute_ed.Name = "analog_customer_offset_absolute_ed";
            this.analog_customer_offset_absolute_ed.Size = new Size(80, 20);
            this.analog_customer_offset_absolute_ed.TabIndex = 0;

            this.write_analog_customer_offset_absolute_btn.Location = new Point(320, 8);
            this.write_analog_customer_offset_absolute_btn.Name = "write_analog_customer_offset_absolute_btn";
            this.write_analog_customer_offset_absolute_btn.Size = new Size(64, 23);
            this.write_analog_customer_offset_absolute_btn.TabIndex = 1;
            this.write_analog_customer_offset_absolute_btn.Text = "Schreiben";

            this.gain_cap.AutoSize = true;
            this.gain_cap.Location = new Point(14, 40);
            this.gain_cap.Name = "gain_cap";
            this.gain_cap.Text = "Analog-Verstärkung:";

            this.analog_customer_gain_ed.Location = new Point(230, 37);
            this.analog_customer_gain_ed.Name = "analog_customer_gain_ed";
            this.analog_customer_gain_ed.Size = new Size(80, 20);
            this.analog_customer_gain_ed.TabIndex = 2;

            this.write_analog_customer_gain_btn.Location = new Point(320, 36);
            this.write_analog_customer_gain_btn.Name = "write_analog_customer_gain_btn";
            this.write_analog_customer_gain_btn.Size = new Size(64, 23);
            this.write_analog_customer_gain_btn.TabIndex = 3;
            this.write_analog_customer_gain_btn.Text = "Schreiben";

            this.admin_tab.Controls.Add(this.admin_lv);
            this.admin_tab.Name = "admin_tab";
            this.admin_tab.Text = "Admin";

            this.admin_lv.Dock = DockStyle.Fill;
            this.admin_lv.Columns.AddRange(new ColumnHeader[] {
            this.adm_name_col,
            this.adm_value_col,
            this.adm_read_col,
            this.adm_write_col});
            this.admin_lv.FullRowSelect = true;
            this.admin_lv.Name = "admin_lv";
            this.admin_lv.TabIndex = 0;
            this.admin_lv.View = View.Details;
            this.adm_name_col.Text = "Variable";
            this.adm_name_col.Width = 200;
            this.adm_value_col.Text = "Wert";
            this.adm_value_col.Width = 200;
            this.adm_read_col.Text = "Lesbar";
            this.adm_read_col.Width = 70;
            this.adm_write_col.Text = "Schreibbar";
            this.adm_write_col.Width = 70;
            // 
            // ConfigTransmitterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.x2P_524_group);
            this.Controls.Add(this.error_label);
            this.Controls.Add(this.status_lb);
            this.Controls.Add(this.address2_label);
            this.Controls.Add(this.head5_cap);
            this.Controls.Add(this.temperature250_lb);
            this.Controls.Add(this.temperature_lb);
            this.Controls.Add(this.head4_cap);
            this.Controls.Add(this.pressure250_lb);
            this.Controls.Add(this.pressure_lb);
            this.Controls.Add(this.head3_cap);
            this.Controls.Add(this.sn250_lb);
            this.Controls.Add(this.sn_lb);
            this.Controls.Add(this.head2_cap);
            this.Controls.Add(this.version250_lb);
            this.Controls.Add(this.version_lb);
            this.Controls.Add(this.head1_cap);
            this.Controls.Add(this.type250_lb);
            this.Controls.Add(this.type_lb);
            this.Controls.Add(this.head0_cap);
            this.Name = "ConfigTransmitterForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Konfigurieren";
            this.admin_tab.ResumeLayout(false);
            this.admin_tab.PerformLayout();
            this.HB_Tab.ResumeLayout(false);
            this.HB_Tab.PerformLayout();
            this.x2p524_channels_panel.ResumeLayout(false);
            this.x2p524_channels_panel.PerformLayout();
            this.filter_x2p524_grpbx.ResumeLayout(false);
            this.filter_x2p524_grpbx.PerformLayout();
            this.tcomp_grpbx_X2P524.ResumeLayout(false);
            this.tcomp_grpbx_X2P524.PerformLayout();
            this.advanced_X2P_5_24_tab.ResumeLayout(false);
            this.advanced_X2P_5_24_tab.PerformLayout();
            this.sDAC_grpbx_X2P.ResumeLayout(false);
            this.sDAC_grpbx_X2P.PerformLayout();
            this.tcomp_grpbx_X2P.ResumeLayout(false);
            this.tcomp_grpbx_X2P.PerformLayout();
            this.advanced_x2p_tab.ResumeLayout(false);
            this.advanced_x2p_tab.PerformLayout();
            this.coductivity_groupBox.ResumeLayout(false);
            this.coductivity_groupBox.PerformLayout();
            this.sDAC_grpbx_X2.ResumeLayout(false);
            this.sDAC_grpbx_X2.PerformLayout();
            this.tcomp_grpbx_X2.ResumeLayout(false);
            this.tcomp_grpbx_X2.PerformLayout();
            this.advanced_x2_tab.ResumeLayout(false);
            this.advanced_x2_tab.PerformLayout();
            this.switch_tab.ResumeLayout(false);
            this.switch_tab.PerformLayout();
            this.analog_pnl.ResumeLayout(false);
            this.analog_pnl.PerformLayout();
            this.analog_tab.ResumeLayout(false);
            this.analog_tab.PerformLayout();
            this.ch0Gain_grpbx.ResumeLayout(false);
            this.ch0Gain_grpbx.PerformLayout();
            this.calcChannel_tab.ResumeLayout(false);
            this.calcChannel_tab.PerformLayout();
            this.resolution_grpbx.ResumeLayout(false);
            this.resolution_grpbx.PerformLayout();
            this.onOff_grpbx.ResumeLayout(false);
            this.onOff_grpbx.PerformLayout();
            this.lock_grpbx.ResumeLayout(false);
            this.lock_grpbx.PerformLayout();
            this.userUnit_grpbx.ResumeLayout(false);
            this.userUnit_grpbx.PerformLayout();
            this.sDAC_grpbx.ResumeLayout(false);
            this.sDAC_grpbx.PerformLayout();
            this.tcomp_grpbx.ResumeLayout(false);
            this.tcomp_grpbx.PerformLayout();
            this.advanced_tab.ResumeLayout(false);
            this.advanced_tab.PerformLayout();
            this.sdi_12_group.ResumeLayout(false);
            this.sdi_12_group.PerformLayout();
            this.parityBit_pnl.ResumeLayout(false);
            this.parityBit_pnl.PerformLayout();
            this.parity_pnl.ResumeLayout(false);
            this.parity_pnl.PerformLayout();
            this.baudrate_grpbx.ResumeLayout(false);
            this.baudrate_grpbx.PerformLayout();
            this.adress_grpbx.ResumeLayout(false);
            this.adress_grpbx.PerformLayout();
            this.communication_tab.ResumeLayout(false);
            this.communication_tab.PerformLayout();
            this.zero_tab.ResumeLayout(false);
            this.zero_tab.PerformLayout();
            this.tabs.ResumeLayout(false);
            this.x2P_524_group.ResumeLayout(false);
            this.x2P_524_group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newAdress_ud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newTcomp_ud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userValue_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockFunction_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lockUnit_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onOffPowerDown_ud)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Label head0_cap;
        private Label type_lb;
        private Label type250_lb;
        private Label head1_cap;
        private Label version_lb;
        private Label version250_lb;
        private Label head2_cap;
        private Label sn_lb;
        private Label sn250_lb;
        private Label head3_cap;
        private Label pressure_lb;
        private Label pressure250_lb;
        private Label head4_cap;
        private Label temperature_lb;
        private Label temperature250_lb;
        private Label head5_cap;
        private Label address2_label;
        private Label status_lb;
        private Label error_label;
        private GroupBox x2P_524_group;
        private Label prod0_cap;
        private Label prod_no_display_lbl;
        private Label prod1_cap;
        private Label prod_name_display_lbl;
        private Label prod2_cap;
        private Label prod_text_display_lbl;
        private TabControl tabs;
        private TabPage zero_tab;
        private TabPage communication_tab;
        private GroupBox adress_grpbx;
        private Label address_cap;
        private Label address_label;
        private Label label9;
        private NumericUpDown newAdress_ud;
        private Button writeAddress_btn;
        private GroupBox baudrate_grpbx;
        private Label label20;
        private Label baudrate_label;
        private Label label25;
        private ComboBox newBaudrate_combo;
        private Label label21;
        private Label parity_label;
        private Label label26;
        private Panel parity_pnl;
        private RadioButton newParityOn_rdo;
        private RadioButton newParityOff_rdo;
        private Label label29;
        private Label parityBit_label;
        private Label label30;
        private Panel parityBit_pnl;
        private RadioButton newParityEven_rdo;
        private RadioButton newParityOdd_rdo;
        private Label stopbit_title;
        private Label stopBit_label;
        private Label new_stoptbit_title;
        private ComboBox stop_bit_combo;
        private Button writeUart_btn;
        private Label modbus_interframe_time_title;
        private TextBox modbus_interframe_time_ed;
        private Label modbus_interframe_time_unit;
        private Button write_modbus_interframe_timne_btn;
        private Label modbus_interbyte_time_title;
        private TextBox modbus_interbyte_time_ed;
        private Label modbus_interbyte_time_unit;
        private Button write_modbus_interbyte_time_btn;
        private GroupBox sdi_12_group;
        private Button sdi_12_button;
        private TabPage advanced_tab;
        private GroupBox tcomp_grpbx;
        private Label label35;
        private TextBox tempIntervall_tb;
        private Label label38;
        private TextBox newTempIntervall_tb;
        private Label label51;
        private Label label36;
        private TextBox tempCompIntervall_tb;
        private Label label42;
        private NumericUpDown newTcomp_ud;
        private Label label75;
        private Label label50;
        private TextBox tempFilter_tb;
        private CheckBox newTempFilter_chkbx;
        private Button writeTComp_btn;
        private GroupBox sDAC_grpbx;
        private Label label49;
        private TextBox spa_tb;
        private ComboBox newSpa_combo;
        private Button spaWrite_btn;
        private Label label43;
        private TextBox pressureFilter_tb;
        private CheckBox newPressureFilter_chkbx;
        private Button writePressureFilter_btn;
        private Label label40;
        private TextBox lowpass_tb;
        private Label label41;
        private ComboBox newLowpass_combo;
        private Label label44;
        private Button writeLowpass_btn;
        private Label label48;
        private TextBox osr_tb;
        private ComboBox newOsr_combo;
        private Button writeOsr_btn;
        private GroupBox userUnit_grpbx;
        private DataGridView userValue_grid;
        private Button writeUserUnits_btn;
        private GroupBox lock_grpbx;
        private DataGridView lockFunction_grid;
        private DataGridView lockUnit_grid;
        private GroupBox onOff_grpbx;
        private Label label56;
        private TextBox onOffUnit_tb;
        private ComboBox onOffUnit_combo;
        private Button writeOnOffUnit_btn;
        private Label label57;
        private TextBox onOffPowerDown_tb;
        private Label label61;
        private NumericUpDown onOffPowerDown_ud;
        private Label label62;
        private Button writeOnOffPowerDown_btn;
        private Label label60;
        private TextBox onOffDisplay_tb;
        private ComboBox onOffDisplay_combo;
        private Button writeOnOffDisplay_btn;
        private GroupBox resolution_grpbx;
        private Label label63;
        private TextBox resolution_tb;
        private Label label66;
        private TextBox newResolution_tb;
        private Button writeResolution_btn;
        private TabPage calcChannel_tab;
        private Label calc_cap;
        private Label ch0_label;
        private Label newCalc_cap;
        private ComboBox newCalc_combo;
        private Button writeCalc_btn;
        private Label threshold_cap;
        private Label threshold_label;
        private TextBox newThreshold_tb;
        private Button writeThreshold_btn;
        private GroupBox ch0Gain_grpbx;
        private TextBox ch0Gain_tb;
        private Label ch0Gain_cap;
        private TextBox newCh0Gain_tb;
        private Button ch0WriteGain_btn;
        private Button writeCurve_btn;
        private TabPage analog_tab;
        private Panel analog_pnl;
        private Label source_cap;
        private ComboBox analogSource_combo;
        private Label minSig_cap;
        private TextBox minAnalogSignal_tb;
        private Label minUnit_lb;
        private Label maxSig_cap;
        private TextBox maxAnalogSignal_tb;
        private Label maxUnit_lb;
        private Label minP_cap;
        private TextBox newMinAnalogPressure_tb;
        private Label maxP_cap;
        private TextBox newMaxAnalogPressure_tb;
        private Button writeAnalogScaling_btn;
        private ZedGraph.ZedGraphControl analog_graph;
        private TabPage switch_tab;
        private Label switch_cap;
        private ComboBox switch_combo;
        private Button switchWrite_btn;
        private Button writeSwitchnOn_btn;
        private Button writeSwitchWindow_btn;
        private TabPage advanced_x2_tab;
        private GroupBox tcomp_grpbx_X2;
        private Label temp_filter_lbl;
        private TextBox tempFilter_tb_X2;
        private CheckBox newTempFilterX2_chkbx;
        private Button writeTCompX2_btn;
        private GroupBox sDAC_grpbx_X2;
        private Label sps_x2_cap;
        private TextBox spsX2_tb;
        private Label sps_x2_unit;
        private ComboBox newSPSX2_combo;
        private Button spsX2Write_btn;
        private Label conv_x2_cap;
        private TextBox convertTimeX2_tb;
        private TextBox newconvertTimeX2_tb;
        private Label adap_lowpassfilt_lbl;
        private TextBox pressureFilterX2_tb;
        private CheckBox newPressureFilterX2_chkbx;
        private Button writePressureFilterX2_btn;
        private Label lowpass_filt_lbl;
        private TextBox lowpassX2_tb;
        private Label Hz_label;
        private ComboBox newLowpassX2_combo;
        private Label Hz_label2;
        private Button writeLowpassX2_btn;
        private GroupBox coductivity_groupBox;
        private CheckBox LF_enable_check;
        private Label version_lbl;
        private Label gain_new_val_label;
        private Label range1_cap;
        private TextBox conductivity_range1_act_gain_ed;
        private TextBox conductivity_range1_new_gain_ed;
        private Button write_conductivity_range1_gain_btn;
        private Label Date_of_Calibration_Range1_lbl;
        private Label range2_cap;
        private TextBox conductivity_range2_act_gain_ed;
        private TextBox conductivity_range2_new_gain_ed;
        private Button write_conductivity_range2_gain_btn;
        private Label Date_of_Calibration_Range2_lbl;
        private Label range3_cap;
        private TextBox conductivity_range3_act_gain_ed;
        private TextBox conductivity_range3_new_gain_ed;
        private Button write_conductivity_range3_gain_btn;
        private Label Date_of_Calibration_Range3_lbl;
        private Label range4_cap;
        private TextBox conductivity_range4_act_gain_ed;
        private TextBox conductivity_range4_new_gain_ed;
        private Button write_conductivity_range4_gain_btn;
        private Label Date_of_Calibration_Range4_lbl;
        private Label gradient_cap;
        private TextBox gradient_act_val_ed;
        private Label gradient_new_val_label;
        private TextBox gradient_new_val_ed;
        private Button write_gradient_btn;
        private Label cell_cap;
        private TextBox cellconstant_act_val_ed;
        private Label cellconstant_new_val_label;
        private TextBox cellconstant_new_val_ed;
        private Button write_cellconstant_btn;
        private Label range_cap;
        private Label act_range_lbl;
        private ComboBox new_range_comboBox;
        private Label tc_cap;
        private Label act_tempcomp_lbl;
        private Label new_tempcomp_title;
        private ComboBox new_tempcomp_comboBox;
        private Button write_tempcomp_btn;
        private TabPage advanced_x2p_tab;
        private GroupBox tcomp_grpbx_X2P;
        private Label temp_filter_x2p_lbl;
        private TextBox tempFilter_tb_X2P;
        private CheckBox newTempFilterX2P_chkbx;
        private Button writeTCompX2P_btn;
        private GroupBox sDAC_grpbx_X2P;
        private Label sps_x2p_cap;
        private TextBox spsX2P_tb;
        private Label sps_x2p_unit;
        private Label conv_x2p_cap;
        private TextBox convertTimeX2P_tb;
        private Label adap_lowpassfilt_X2P_lbl;
        private TextBox pressureFilterX2P_tb;
        private CheckBox newPressureFilterX2P_chkbx;
        private Button writePressureFilterX2P_btn;
        private Label lowpass_filt_X2P_lbl;
        private TextBox lowpassX2P_tb;
        private Label hz_x2p_lbl;
        private ComboBox newLowpassX2P_combo;
        private Label hz_x2p_lbl2;
        private Button writeLowpassX2P_btn;
        private TabPage advanced_X2P_5_24_tab;
        private Label usertext_cap;
        private TextBox x2p524_user_text_ed;
        private Button write_x2p524_user_text_btn;
        private GroupBox tcomp_grpbx_X2P524;
        private Label temp_filter_x2p524_lbl;
        private TextBox tempFilter_tb_X2P524;
        private CheckBox newTempFilterX2P524_chkbx;
        private Button writeTCompX2P524_btn;
        private GroupBox filter_x2p524_grpbx;
        private Label adap_lowpassfilt_X2P524_lbl;
        private TextBox pressureFilterX2P524_tb;
        private CheckBox newPressureFilterX2P524_chkbx;
        private Button writePressureFilterX2P524_btn;
        private Label lowpass_filt_X2P524_lbl;
        private TextBox lowpassX2P524_tb;
        private Label hz_x2p524_lbl;
        private ComboBox newLowpassX2P524_combo;
        private Label hz_x2p524_lbl2;
        private Button writeLowpassX2P524_btn;
        private Panel x2p524_channels_panel;
        private TabPage HB_Tab;
        private Label offset_cap;
        private Label analog_customer_offset_absolute_anzeige;
        private TextBox analog_customer_offset_absolute_ed;
        private Button write_analog_customer_offset_absolute_btn;
        private Label gain_cap;
        private TextBox analog_customer_gain_ed;
        private Button write_analog_customer_gain_btn;
        private TabPage admin_tab;
        private ListView admin_lv;
        private DataGridViewTextBoxColumn uv_nr_col;
        private DataGridViewTextBoxColumn uv_name_col;
        private DataGridViewTextBoxColumn uv_fac_col;
        private DataGridViewTextBoxColumn uv_newName_col;
        private DataGridViewTextBoxColumn uv_newFac_col;
        private DataGridViewTextBoxColumn lf_name_col;
        private DataGridViewCheckBoxColumn lf_lock_col;
        private DataGridViewTextBoxColumn lu_name_col;
        private DataGridViewCheckBoxColumn lu_lock_col;
        private ColumnHeader adm_name_col;
        private ColumnHeader adm_value_col;
        private ColumnHeader adm_read_col;
        private ColumnHeader adm_write_col;
    }
}
