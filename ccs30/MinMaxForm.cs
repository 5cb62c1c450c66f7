/*
 * Lets the user edit, for each channel of one transmitter, a lower and an upper limit value and a
 * color for each, writing every edit straight into the channel's Settings. The Transmitter
 * constructor fills the list. Selecting a row copies its cells into the two text boxes, loads the
 * stored colors into the two panels and enables them. The text and panel handlers then write back
 * to the channel held in the selected row's Tag. Pressure channels are converted between bar and
 * the unit calculator's selected unit in both directions, and a separate button copies stored
 * limits and colors to every transmitter the control center holds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Garviza.Util;
using Garviza.Device;


namespace ccs30 {
	public class MinMaxForm : System.Windows.Forms.Form {
		
		/// <summary>
		/// Set only by the constructor that takes a Transmitter; forall_btn_Click walks its
		/// channels.
		/// </summary>
		private Transmitter trans;		
		/// <summary>
		/// Shared instance whose selected unit drives both the bar-to-unit conversion when rows are
		/// built and the unit-to-bar conversion when text is typed.
		/// </summary>
		private UnitCalculator uc;
		private Translator tr;
		// True while a selected row's limits are put into the text boxes.
		private bool showingLimits;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		private System.Windows.Forms.ListView channels_lv;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Button close_btn;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox min_tb;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox max_tb;
		private System.Windows.Forms.Panel min_panel;
		private System.Windows.Forms.Panel max_panel;
		private System.Windows.Forms.Button forall_btn;
		
		public MinMaxForm() {			
			uc = UnitCalculator.Instance;
			tr = Translator.Instance;
				
			// Must run before the captions below are translated, since it creates the controls.
			InitializeComponent();
			
			this.Text = tr.translate("colorsForLowAndHighLimits","Farben für untere und obere Gerenzen");
			label1.Text = tr.translate("minimumAbreviation","min")+":";
			label2.Text = tr.translate("maximumAbreviation","max")+":";
			close_btn.Text = tr.translate("close","Schliessen");
			// Indices 0 to 2 follow the AddRange order in InitializeComponent: channel, minimum,
			// maximum.
			channels_lv.Columns[0].Text = tr.translate("channel","Kanal");
			channels_lv.Columns[1].Text = tr.translate("minimum","Minimum");
			channels_lv.Columns[2].Text = tr.translate("maximum","Maximum");
			forall_btn.Text = tr.translate("takeForAll","Für alle Übernehmen");
		}
		
		/// <summary>
		/// Lists every channel of the transmitter except AChannel and SChannel, with stored limits
		/// formatted to three decimals; unset limits show as 0 and 20000.
		/// </summary>
		public MinMaxForm(Transmitter t) : this() {
			
			trans = t;
			// Channels is keyed by channel name, as forall_btn_Click relies on; only the values
			// are needed here.
			foreach(Channel c in t.Channels.Values) {
				if( !(c is AChannel) && !(c is SChannel) ) {
					// Pressure limits are stored in bar and shown converted to the selected unit,
					// whose name goes into the channel column.
					if( t.isPUnit(c) ) {
						// F3 always shows three decimals, for example a limit of 1.5 becomes 1.500
						// in the current culture's number format.
						ListViewItem lvi = new ListViewItem(new string[] { c.Name +" ("+uc.SelectedUnit.Name+")",
																			uc.barToValue(c.Settings.GetDouble("UserMinValue", 0)).ToString("F3"),
																			uc.barToValue(c.Settings.GetDouble("UserMaxValue", 20000)).ToString("F3") } );
						// The handlers below read the channel back from the Tag.
						lvi.Tag = c;
						channels_lv.Items.Add(lvi);
					} else {
						ListViewItem lvi = new ListViewItem(new string[] { c.Name +" ("+c.Unit+")",
																			c.Settings.GetDouble("UserMinValue", 0).ToString("F3"),
																			c.Settings.GetDouble("UserMaxValue", 20000).ToString("F3") } );
						lvi.Tag = c;
						channels_lv.Items.Add(lvi);
					}
				}
			}								
		}
		
		
		private void channels_lv_SelectedIndexChanged(object sender, System.EventArgs e) {
		
			// The event also fires when the selection is cleared; disabling the editors then keeps
			// the text and panel handlers, which index SelectedItems[0], from being reached by the
			// user.
			if(channels_lv.SelectedItems.Count > 0) {
				Channel c = (Channel)channels_lv.SelectedItems[0].Tag;
				// Assigning the text raises min_tb_TextChanged, which must not write the rounded
				// three-decimal text back to the settings.
				showingLimits = true;
				// The cell text is already converted and formatted, so pressure limits appear here
				// in the selected unit, not in bar.
				min_tb.Text = channels_lv.SelectedItems[0].SubItems[1].Text;
				max_tb.Text = channels_lv.SelectedItems[0].SubItems[2].Text;
				showingLimits = false;
				// Unset colors show as light blue for min and red for max.
				min_panel.BackColor = Color.FromArgb( c.Settings.GetInt("UserMinColor", Color.LightBlue.ToArgb()) );
				max_panel.BackColor = Color.FromArgb( c.Settings.GetInt("UserMaxColor", Color.Red.ToArgb()) );			
				min_tb.Enabled = true;
				min_panel.Enabled = true;
				max_tb.Enabled = true;
				max_panel.Enabled = true;
			} else {
				min_tb.Enabled = false;
				min_panel.Enabled = false;
				max_tb.Enabled = false;
				max_panel.Enabled = false;
			}
		}
		
		
		private void min_tb_TextChanged(object sender, System.EventArgs e) {
			if(showingLimits) return;
			// Every keystroke that leaves parseable text is stored at once, so typing 25 stores 2
			// and then 25.
			Channel c = (Channel)channels_lv.SelectedItems[0].Tag;
								
			// Text that does not parse leaves the setting and the list cell unchanged.
			try {
				if(c.Trans.isPUnit(c)) {
					// A value typed in the selected unit is stored in bar.
					c.Settings.Set("UserMinValue", uc.valueToBar( double.Parse(min_tb.Text) ) );
				} else {
					c.Settings.Set("UserMinValue", double.Parse(min_tb.Text));
				}
 			
				// The cell takes the raw typed text, not the three-decimal form, and it is updated
				// only after a successful parse.
				channels_lv.SelectedItems[0].SubItems[1].Text = min_tb.Text;
			} catch(FormatException) {}
		}
		
		/// <summary>
		/// Mirrors min_tb_TextChanged for UserMaxValue and the third column.
		/// </summary>
		private void max_tb_TextChanged(object sender, System.EventArgs e) {
			if(showingLimits) return;
			Channel c = (Channel)channels_lv.SelectedItems[0].Tag;
			
			try {
				if(c.Trans.isPUnit(c)) {
					c.Settings.Set("UserMaxValue", uc.valueToBar( double.Parse(max_tb.Text) ) );
				} else {
					c.Settings.Set("UserMaxValue", double.Parse(max_tb.Text));
				}
				
				channels_lv.SelectedItems[0].SubItems[2].Text = max_tb.Text;
			} catch(FormatException) {}
		}
		
		private void max_panel_Click(object sender, System.EventArgs e) {
			System.Windows.Forms.ColorDialog cd = new System.Windows.Forms.ColorDialog();
			cd.Color = max_panel.BackColor;
			// Cancelling leaves cd.Color at the panel's color, so the same color is stored again.
			cd.ShowDialog();
			
			max_panel.BackColor = cd.Color;
			Channel c = (Channel)channels_lv.SelectedItems[0].Tag;
			// Stored as an ARGB integer so channels_lv_SelectedIndexChanged can read it back with
			// GetInt.
			c.Settings.Set("UserMaxColor", cd.Color.ToArgb());
			cd.Dispose();
		}
		
		/// <summary>
		/// Mirrors max_panel_Click for the lower-limit color.
		/// </summary>
		private void min_panel_Click(object sender, System.EventArgs e) {
			System.Windows.Forms.ColorDialog cd = new System.Windows.Forms.ColorDialog();
			cd.Color = min_panel.BackColor;
			cd.ShowDialog();
			
			min_panel.BackColor = cd.Color;
			Channel c = (Channel)channels_lv.SelectedItems[0].Tag;
			c.Settings.Set("UserMinColor", cd.Color.ToArgb());
			cd.Dispose();
		}
		
		/// <summary>
		/// Copies limits and colors of every channel of this transmitter, including unlisted ones,
		/// to the same-named channels of all transmitters, this one included. Values are copied in
		/// bar, so units do not matter.
		/// </summary>
		private void forall_btn_Click(object sender, System.EventArgs e) {
			if(MessageBox.Show(tr.translate("takeForAllSure", "Möchten sie wirklich die Farb -und Werte-Eigenschaften von diesem Transmitter für alle übernehmen?"), tr.translate("takeForAll", "Für alle Übernehmen"), MessageBoxButtons.YesNo) == DialogResult.Yes) {
				ControlCenter cc = ControlCenter.Instance;
				// Loops over every channel of the source transmitter, including those the list
				// hides.
				foreach(Channel c in trans.Channels.Values) {
					foreach(Transmitter t in cc.Transmitters.Values) {
						// Channels are matched by name only; a transmitter lacking that name is
						// skipped.
						if(t.Channels.ContainsKey(c.Name)) {
							// Unset source values are written as their defaults, so a source
							// without UserMaxValue overwrites each same-named channel's maximum
							// with 20000.0.
							t.Channels[c.Name].Settings.Set("UserMinColor", c.Settings.GetInt("UserMinColor", Color.LightBlue.ToArgb()) );
							t.Channels[c.Name].Settings.Set("UserMaxColor", c.Settings.GetInt("UserMaxColor", Color.Red.ToArgb()) );
							t.Channels[c.Name].Settings.Set("UserMaxValue", c.Settings.GetDouble("UserMaxValue", 20000.0) );
							t.Channels[c.Name].Settings.Set("UserMinValue", c.Settings.GetDouble("UserMinValue", 0.0) );
						}
					}
				}
			}
		}
		#region Windows Form Designer generated code
		
		#region Dispose
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// With disposing false only the base class cleans up; the designer container is left
			// alone.
			if( disposing ) {
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.channels_lv = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.close_btn = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.min_tb = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.max_tb = new System.Windows.Forms.TextBox();
			this.min_panel = new System.Windows.Forms.Panel();
			this.max_panel = new System.Windows.Forms.Panel();
			this.forall_btn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// channels_lv
			// 
			this.channels_lv.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.channels_lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3});
			this.channels_lv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.channels_lv.FullRowSelect = true;
			this.channels_lv.GridLines = true;
			this.channels_lv.Location = new System.Drawing.Point(12, 12);
			this.channels_lv.Name = "channels_lv";
			this.channels_lv.Size = new System.Drawing.Size(245, 141);
			this.channels_lv.TabIndex = 0;
			this.channels_lv.UseCompatibleStateImageBehavior = false;
			this.channels_lv.View = System.Windows.Forms.View.Details;
			this.channels_lv.SelectedIndexChanged += new System.EventHandler(this.channels_lv_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Kanal";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Minimum";
			this.columnHeader2.Width = 85;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Maximum";
			this.columnHeader3.Width = 90;
			// 
			// close_btn
			// 
			this.close_btn.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.close_btn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.close_btn.Location = new System.Drawing.Point(305, 159);
			this.close_btn.Name = "close_btn";
			this.close_btn.Size = new System.Drawing.Size(75, 23);
			this.close_btn.TabIndex = 1;
			this.close_btn.Text = "Schliessen";
			this.close_btn.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(263, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(27, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Min:";
			// 
			// min_tb
			// 
			this.min_tb.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.min_tb.Enabled = false;
			this.min_tb.Location = new System.Drawing.Point(305, 12);
			this.min_tb.Name = "min_tb";
			this.min_tb.Size = new System.Drawing.Size(75, 20);
			this.min_tb.TabIndex = 3;
			this.min_tb.TextChanged += new System.EventHandler(this.min_tb_TextChanged);
			// 
			// label2
			// 
			this.label2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(263, 88);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Max:";
			// 
			// max_tb
			// 
			this.max_tb.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.max_tb.Enabled = false;
			this.max_tb.Location = new System.Drawing.Point(305, 85);
			this.max_tb.Name = "max_tb";
			this.max_tb.Size = new System.Drawing.Size(75, 20);
			this.max_tb.TabIndex = 5;
			this.max_tb.TextChanged += new System.EventHandler(this.max_tb_TextChanged);
			// 
			// min_panel
			// 
			this.min_panel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.min_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.min_panel.Enabled = false;
			this.min_panel.Location = new System.Drawing.Point(305, 38);
			this.min_panel.Name = "min_panel";
			this.min_panel.Size = new System.Drawing.Size(33, 22);
			this.min_panel.TabIndex = 6;
			this.min_panel.Click += new System.EventHandler(this.min_panel_Click);
			// 
			// max_panel
			// 
			this.max_panel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.max_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.max_panel.Enabled = false;
			this.max_panel.Location = new System.Drawing.Point(305, 111);
			this.max_panel.Name = "max_panel";
			this.max_panel.Size = new System.Drawing.Size(33, 22);
			this.max_panel.TabIndex = 7;
			this.max_panel.Click += new System.EventHandler(this.max_panel_Click);
			// 
			// forall_btn
			// 
			this.forall_btn.Location = new System.Drawing.Point(135, 159);
			this.forall_btn.Name = "forall_btn";
			this.forall_btn.Size = new System.Drawing.Size(122, 23);
			this.forall_btn.TabIndex = 8;
			this.forall_btn.Text = "Für alle Übernehmen";
			this.forall_btn.UseVisualStyleBackColor = true;
			this.forall_btn.Click += new System.EventHandler(this.forall_btn_Click);
			// 
			// MinMaxForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(392, 194);
			this.Controls.Add(this.forall_btn);
			this.Controls.Add(this.max_panel);
			this.Controls.Add(this.min_panel);
			this.Controls.Add(this.max_tb);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.min_tb);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.close_btn);
			this.Controls.Add(this.channels_lv);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "MinMaxForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Farben für untere und obere Gerenzen:";
			this.TopMost = true;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
