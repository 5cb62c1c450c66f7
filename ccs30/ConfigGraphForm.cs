/*
 * A Windows Forms dialog that edits, while it is open, how a ZedGraph chart of measurement
 * channels is drawn. The constructor reads the current state from the chart, the ZGraphUpdater and
 * the description text object into the controls, and each handler then writes the changed setting
 * straight back into those shared objects and repaints, so nothing is applied on close.
 * Per-channel units/div and offset are edited in a grid whose rows carry their Channel in Tag; a
 * gain choice flows from CellBeginEdit through EditingControlShowing to the combo's selection
 * handler. Closing only stores the window position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Garviza.Measurement;
using Garviza.Device;
using Garviza.Util;
using ZedGraph;

namespace ccs30
{
    public partial class ConfigGraphForm : Form
    {

        /// <summary>
        /// Gives the channel list, the running state and the settings store used by the legend and
        /// description handlers.
        /// </summary>
        private MeasureConfig mc;
        private UnitCalculator uc;
        private UserValues uv;
        private ZGraphUpdater gu;
        private ZedGraphControl graph;
        private Translator tr;
        /// <summary>
        /// Cell that CellBeginEdit saw last; EditingControlShowing and the combo handler read these
        /// instead of the grid's current cell.
        /// </summary>
        private int rowIndex, colIndex;
        /// <summary>
        /// The grid's combo editor while column 1 is being edited; set back to null after each
        /// committed cell value change.
        /// </summary>
        private DataGridViewComboBoxEditingControl comboChange;
        /// <summary>
        /// Chart text whose visibility the description checkbox toggles.
        /// </summary>
        private TextObj graphDescription;


        public ConfigGraphForm(MeasureConfig mc, ZedGraphControl graph, ZGraphUpdater gu,TextObj graphDescription)
        {
            // Must run first: every field below writes into controls that it creates.
            InitializeComponent();
            this.mc = mc;
            this.graph = graph;
            this.tr = Translator.Instance;
            this.uc = UnitCalculator.Instance;
            this.uv = UserValues.Instance;
            this.gu = gu;
            this.graphDescription = graphDescription;
            // Position saved by ConfigGraphForm_FormClosed on the previous close.
            this.Left = uv.GraphConfigLeftPos;
            this.Top = uv.GraphConfigTopPos;

            // Item 0 stands for automatic formatting, so gu.Digits below 0 maps to index 0.
            digits_combo.Items.Add("auto");
            for (int i = 1; i < 6; i++)
            {
                digits_combo.Items.Add(i);
            }
            if (gu.Digits >= 0)
            {
                // Setting Text or SelectedIndex fires digits_combo_TextChanged, which applies the
                // stored format to the Y axis at once.
                digits_combo.Text = gu.Digits.ToString();
            }
            else
            {
                digits_combo.SelectedIndex = 0;
            }
            

            // Builds the 1-2-5 series from 1e-4 up to 5000, 24 entries; the units/div text written
            // into each row below has to match one of these strings for the combo cell to show it.
            for (int i = -4; i <= 3; i++)
            {
                ((DataGridViewComboBoxColumn)scaling_grid.Columns[1]).Items.Add((1 * Math.Pow(10, i)).ToString());
                ((DataGridViewComboBoxColumn)scaling_grid.Columns[1]).Items.Add((2 * Math.Pow(10, i)).ToString());
                ((DataGridViewComboBoxColumn)scaling_grid.Columns[1]).Items.Add((5 * Math.Pow(10, i)).ToString());
            }

            // Rows are added only in the constructor (users can't add or delete), so row order and
            // Tag stay fixed while the form is open.
            foreach (Channel ch in mc.Connections)
            {
                if(!(ch is TChannel) && !(ch is ConductivityChannel) && !(ch is CurrentChannel) && !(ch is VoltageChannel))//dont enter if ch is temp, conductance, current, oder voltage channel
                {
                    // Column 1 shows units per division as the inverse of the stored gain, e.g.
                    // Gain 0.5 gives "2"; column 2 shows the offset in divisions.
                    int index = scaling_grid.Rows.Add(new object[] { ch.Trans.SN.ToString() + ":" + ch.Name, (1 / gu.CVS[ch].Gain).ToString(), gu.CVS[ch].Offset });
                    // Every handler casts this Tag back to Channel to reach gu.CVS[ch].
                    scaling_grid.Rows[index].Tag = ch;
                    // Gray marks the values as inactive; unitDiv_rdio_CheckedChanged switches them
                    // to black when unit/div mode is on.
                    scaling_grid.Rows[index].Cells[0].Style.ForeColor = Color.Gray;
                    scaling_grid.Rows[index].Cells[1].Style.ForeColor = Color.Gray;
                    scaling_grid.Rows[index].Cells[2].Style.ForeColor = Color.Gray;
                }
            }
            //load settings
            legend_chkbx.Checked = graph.GraphPane.Legend.IsVisible;
            // Width inputs are usable only while a fixed window width is active.
            graphwidth_dt.Enabled = gu.FixGraphScale;
            graphwidth_ud.Enabled = gu.FixGraphScale;
            // This anchor must stay equal to the MinDate and to the anchor subtracted in
            // graphwidth_dt_ValueChanged. The picker takes the part below a day, the up-down the
            // days.
            graphwidth_dt.Value = new DateTime(2000, 1, 1, 0,0,0).AddTicks(gu.GraphWidth.Ticks % TimeSpan.TicksPerDay);
            // TotalDays is truncated, e.g. a width of 1 day 2:30:00 gives 1 here and 02:30:00 in
            // the picker.
            graphwidth_ud.Value = (int)gu.GraphWidth.TotalDays;
            // Checked only now: its handler computes the width from the picker and the up-down.
            roll_chkbx.Checked = gu.FixGraphScale;
            // Both radio buttons start unchecked, so the unit/div handler runs only when this is
            // true; otherwise the grid stays disabled and the legend labels keep their current
            // text.
            unitDiv_rdio.Checked = gu.EnableUnitPDiv;
            auto_rdio.Checked =  !gu.EnableUnitPDiv;
            showDescription_chbkx.Checked = graphDescription.IsVisible;
            // A fixed maximum counts as manual scaling; checking the box runs its handler, which
            // copies the current bounds into the text boxes.
            yScaling_chkbx.Checked = !graph.GraphPane.YAxis.Scale.MaxAuto;
            y2Scaling_chkbx.Checked = !graph.GraphPane.Y2Axis.Scale.MaxAuto;
            roll_chkbx.CheckedChanged += roll_chkbx_CheckedChanged;
            //translate
            this.Text = tr.translate("graphConfiguration", "Graph-Konfiguration");
            graph_grpbx.Text = tr.translate("graph", "Graph");
            unitDiv_rdio.Text = tr.translate("unitDiv", "Unit/Div");
            auto_rdio.Text = tr.translate("value", "Wert");
            // The grid header names the selected unit, e.g. "bar/div".
            channels_grpbx.Text = tr.translate("scaling", "Skalierung") + " " + uc.SelectedUnit.Name + "/div";
            yScaling_chkbx.Text = tr.translate("yAxis", "Y-Achse");
            y2Scaling_chkbx.Text = tr.translate("y2Axis", "Y2-Achse");
            roll_chkbx.Text = tr.translate("windowWidth", "Fensterbreite") + ":";
            scaling_grid.Columns[0].HeaderText = tr.translate("channel", "Kanal");
            scaling_grid.Columns[1].HeaderText = tr.translate("scaling", "Skalierung");
            scaling_grid.Columns[2].HeaderText = tr.translate("offset", "Offset") + "(div)";
            close_btn.Text = tr.translate("close", "Schliessen");
            legend_chkbx.Text = tr.translate("showLegend", "Legende Anzeigen");
            showDescription_chbkx.Text = tr.translate("showGraphDescription", "Beschreibung anzeigen");
            label2.Text = tr.translate("digits","Anz. Stellen") + ":";
        }

       

        private void close_btn_Click(object sender, EventArgs e)
        {
            // Triggers FormClosed, where the position is saved.
            Close();
        }

        private void ConfigGraphForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Read back by the constructor the next time the dialog opens.
            uv.GraphConfigLeftPos = this.Left;
            uv.GraphConfigTopPos = this.Top;
        }
    
       private void unitDiv_rdio_CheckedChanged(object sender, EventArgs e)
        {
            Channel ch;
            if (unitDiv_rdio.Checked)
            {
                // In unit/div mode the Y title carries "/div" because curves are drawn scaled per
                // division.
                graph.GraphPane.YAxis.Title.Text = tr.translate("pressure", "Druck") + " (" + uc.SelectedUnit.Name + "/div" + ")";
                // Returns the Y axis to automatic scaling through its handler; manual bounds don't
                // apply in unit/div mode.
                yScaling_chkbx.Checked = false;
                for (int i = 0; i < scaling_grid.RowCount;i++ )
                {
                    // Offset suffix: positive values get "+", negative keep their own "-", zero
                    // gives no suffix, e.g. Gain 0.25, offset -1, unit bar gives "SN:Name (4
                    // bar/div -1)".
                    string sign = "";
                    for (int j = 0; j < scaling_grid.ColumnCount; j++)
                    {
                        scaling_grid.Rows[i].Cells[j].Style.ForeColor = Color.Black;
                    }
                    ch = (Channel)scaling_grid.Rows[i].Tag;
                    if (gu.CVS[ch].Offset > 0 )
                    {
                        sign = "+" + gu.CVS[ch].Offset.ToString();
                    }
                    else if(gu.CVS[ch].Offset < 0)
                    {
                        sign = gu.CVS[ch].Offset.ToString();
                    }
                    // Pressure channels are labelled in the user-selected unit, other channels in
                    // their own unit.
                    if (ch is PChannel)
                    {
                        gu.CVS[ch].LI.Label.Text = ch.Trans.SN.ToString() + ":" + ch.Name + " (" + (1 / (gu.CVS[ch].Gain)).ToString() + " " + uc.SelectedUnit.Name + "/div" + " " + sign + ")";
                    }
                    else
                    {
                        gu.CVS[ch].LI.Label.Text = ch.Trans.SN.ToString() + ":" + ch.Name + " (" + (1 / (gu.CVS[ch].Gain)).ToString() + " " + ch.Unit + "/div" + " " + sign + ")";
                    }
                }
            }
            else
            {
                graph.GraphPane.YAxis.Title.Text = tr.translate("pressure","Druck") + " (" + uc.SelectedUnit.Name + ")";
                for (int i = 0; i < scaling_grid.RowCount; i++)
                {
                    for (int j = 0; j < scaling_grid.ColumnCount; j++)
                    {
                        scaling_grid.Rows[i].Cells[j].Style.ForeColor = Color.Gray;
                    }
                    ch = (Channel)scaling_grid.Rows[i].Tag;
                    // Value mode drops the scaling details from each legend label.
                    gu.CVS[ch].LI.Label.Text = ch.Trans.SN.ToString() + ":" + ch.Name;
                }
            }
            // Manual Y bounds are offered only in value mode.
            yScaling_chkbx.Enabled = !unitDiv_rdio.Checked;
            maxY_tb.Enabled = yScaling_chkbx.Checked && !unitDiv_rdio.Checked;
            minY_tb.Enabled = yScaling_chkbx.Checked && !unitDiv_rdio.Checked;
            scaling_grid.Enabled = unitDiv_rdio.Checked;
            gu.EnableUnitPDiv = unitDiv_rdio.Checked;
        }

        private void scaling_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. Mono also raises this event while Rows.Add fills a
            // new row, before the constructor has set its Tag.
            if (e.RowIndex >= 0 && scaling_grid.Rows[e.RowIndex].Tag != null)
            {
                // A failed TryParse resets its output to 0: text that won't parse in column 2
                // gives offset 0 and gain keeps 1; a parsed offset with an unparsable column 1
                // gives gain 0.
                double offset = 1, gain = 1;
                string sign = "";
                // Whichever column was edited, the offset is in column 2 and the units/div in column 1.
                if (double.TryParse(scaling_grid[2, e.RowIndex].Value.ToString(), out offset) && double.TryParse(scaling_grid[1, e.RowIndex].Value.ToString(), out gain))
                {
                    // Only an offset edit is applied here; gain changes are applied by
                    // comboChange_SelectedIndexChanged.
                    if (e.ColumnIndex == 2)
                    {
                        gu.changeOffset((Channel)scaling_grid.Rows[e.RowIndex].Tag, offset);
                    }
                }

                Channel ch = (Channel)scaling_grid.Rows[e.RowIndex].Tag;
                if (offset > 0)
                {
                    sign = "+" + offset.ToString();
                }
                else if (offset < 0)
                {
                    sign = offset.ToString();
                }
                if (ch is PChannel)
                {                     
                    gu.CVS[ch].LI.Label.Text = ch.Trans.SN.ToString() + ":" + ch.Name + " (" + gain.ToString() + " " + uc.SelectedUnit.Name + "/div" + " " + sign + ")";
                }
                else
                {
                    gu.CVS[ch].LI.Label.Text = ch.Trans.SN.ToString() + ":" + ch.Name + " (" + gain.ToString() + " " + ch.Unit + "/div" + " " + sign + ")";
                }
            }
            // Clears the editor reference, so the combo handler does nothing until
            // EditingControlShowing sets it again.
            comboChange = null;
        }

        private void scaling_grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Saved so the handlers of the editing control, which get no cell coordinates, know
            // which row to change.
            rowIndex = e.RowIndex;
            colIndex = e.ColumnIndex;
        }

        private void scaling_grid_EditingControlShowing(object sender,DataGridViewEditingControlShowingEventArgs e)
        {
            // Column 1 is the units/div combo column; text columns get no extra handler.
            if (colIndex == 1)
            {
                comboChange = (DataGridViewComboBoxEditingControl)e.Control;
                // The combo reports a selection before the cell value is committed, so the gain
                // takes effect while the user is still choosing.
                // The grid reuses one editing control, so the handler is subscribed only once.
                comboChange.SelectedIndexChanged -= new EventHandler(comboChange_SelectedIndexChanged);
                comboChange.SelectedIndexChanged += new EventHandler(comboChange_SelectedIndexChanged);
            }
        }

        private void comboChange_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // Null between a committed value change and the next time the combo editor is shown.
            if (comboChange != null)
            {
                double gain = 1, offset = 0;
                string sign = "";
                
                // The items are units per division, so the updater receives the inverse, e.g.
                // choosing "5" calls changeGain with 0.2.
                if (double.TryParse(comboChange.SelectedItem.ToString(), out gain))
                {
                    gu.changeGain((Channel)scaling_grid.Rows[rowIndex].Tag, 1 / gain);
                }

                // An offset of "0" is not set again and leaves the label without a sign.
                if (scaling_grid[2, rowIndex].Value.ToString() != "0")
                {
                    offset = 0;
                    // The cell still holds the old units/div until the edit is committed, so gain
                    // keeps the chosen one. The offset stays in divisions.
                    if (double.TryParse(scaling_grid[2, rowIndex].Value.ToString(), out offset))
                    {
                        gu.changeOffset((Channel)scaling_grid.Rows[rowIndex].Tag, offset);
                    }
                }

                // Builds the same label format as the other handlers, using the chosen units/div,
                // e.g. "5" and offset 2 give "SN:Name (5 bar/div +2)".
                Channel ch = (Channel)scaling_grid.Rows[rowIndex].Tag;
                if (offset > 0)
                {
                    sign = "+" + offset.ToString();
                }
                else if (offset < 0)
                {
                    sign = offset.ToString();
                }
                if (ch is PChannel)
                {
                    gu.CVS[ch].LI.Label.Text = ch.Trans.SN.ToString() + ":" + ch.Name + " (" + gain.ToString() + " " + uc.SelectedUnit.Name + "/div" + " " + sign + ")";
                }
                else
                {
                    gu.CVS[ch].LI.Label.Text = ch.Trans.SN.ToString() + ":" + ch.Name + " (" + gain.ToString() + " " + ch.Unit + "/div" + " " + sign + ")";
                }
            }

        }

        private void ySxaling_chkbx_CheckedChanged(object sender, EventArgs e)
        {
            // The bound boxes follow the checkbox; unitDiv_rdio_CheckedChanged additionally keeps
            // them off in unit/div mode.
            maxY_tb.Enabled = yScaling_chkbx.Checked;
            minY_tb.Enabled = yScaling_chkbx.Checked;
            if (yScaling_chkbx.Checked)
            {
                // Writing these texts fires maxY_tb_TextChanged and minY_tb_TextChanged, which set
                // the same bounds and apply the digits format.
                maxY_tb.Text = graph.GraphPane.YAxis.Scale.Max.ToString();
                minY_tb.Text = graph.GraphPane.YAxis.Scale.Min.ToString();
            }
            else
            {
                // Hands the bounds back to ZedGraph; AxisChange recomputes the scale before
                // Invalidate repaints.
                graph.GraphPane.YAxis.Scale.MaxAuto = true;
                graph.GraphPane.YAxis.Scale.MinAuto = true;
                graph.AxisChange();
                graph.Invalidate();
            }
        }

        private void maxY_tb_TextChanged(object sender, EventArgs e)
        {
            double temp;
            // Text that isn't a number, e.g. while typing "-", leaves the axis unchanged.
            if (double.TryParse(maxY_tb.Text, out temp))
            {
                graph.GraphPane.YAxis.Scale.Max = temp;
                if (gu.Digits >= 0)
                {
                    // Fixed-point format with gu.Digits decimals, e.g. 2 gives "F2" and labels
                    // like 3.14; -1 means automatic formatting.
                    graph.GraphPane.YAxis.Scale.Format = "F" + gu.Digits.ToString();
                }
                else
                {
                    graph.GraphPane.YAxis.Scale.FormatAuto = true;
                }
                graph.AxisChange();
                graph.Invalidate();
            }
        }

        private void minY_tb_TextChanged(object sender, EventArgs e)
        {
            double temp;
            if (double.TryParse(minY_tb.Text, out temp))
            {
                graph.GraphPane.YAxis.Scale.Min = temp;
                if(gu.Digits >= 0)
                { 
                    graph.GraphPane.YAxis.Scale.Format = "F" + gu.Digits.ToString();
                }
                else
                {
                    graph.GraphPane.YAxis.Scale.FormatAuto = true;
                }

                graph.AxisChange();
                graph.Invalidate();
            }
        }

        private void y2Scaling_chkbx_CheckedChanged(object sender, EventArgs e)
        {
            maxY2_tb.Enabled = y2Scaling_chkbx.Checked;
            minY2_tb.Enabled = y2Scaling_chkbx.Checked;
            if (y2Scaling_chkbx.Checked)
            {
                // The Y2 bounds are shown with two decimals, unlike the Y bounds.
                maxY2_tb.Text = graph.GraphPane.Y2Axis.Scale.Max.ToString("F2");
                minY2_tb.Text = graph.GraphPane.Y2Axis.Scale.Min.ToString("F2");
            }
            else
            {
                graph.GraphPane.Y2Axis.Scale.MaxAuto = true;
                graph.GraphPane.Y2Axis.Scale.MinAuto = true;
                graph.AxisChange();
                graph.Invalidate();
            }
        }

        private void maxY2_tb_TextChanged(object sender, EventArgs e)
        {
            double temp = 0;
            // A value of zero, like unparsable text, leaves the Y2 maximum unchanged.
            if (double.TryParse(maxY2_tb.Text, out temp) && temp != 0)
            {
                graph.GraphPane.Y2Axis.Scale.Max = temp;
                graph.AxisChange();
                graph.Invalidate();
            }
        }

        private void minY2_tb_TextChanged(object sender, EventArgs e)
        {
            double temp;
            if (double.TryParse(minY2_tb.Text, out temp))
            {
                graph.GraphPane.Y2Axis.Scale.Min = temp;
                graph.AxisChange();
                graph.Invalidate();
            }
        }

        private void roll_chkbx_CheckedChanged(object sender, EventArgs e)
        {
            // Stored in the updater, which the constructor reads when the dialog reopens.
            gu.FixGraphScale = roll_chkbx.Checked;
            graphwidth_dt.Enabled = roll_chkbx.Checked;
            graphwidth_ud.Enabled = roll_chkbx.Checked;
            if(roll_chkbx.Checked)
            {
                // Applies the width already in the picker and up-down; the handler ignores its
                // arguments.
                graphwidth_dt_ValueChanged(this, null);
            }
            else
            {
                // Without a fixed width the X axis scales to the data again.
                graph.GraphPane.XAxis.Scale.MinAuto = true;
                graph.GraphPane.XAxis.Scale.MaxAuto = true;
                graph.AxisChange();
                graph.Invalidate();
            }
        }

        private void graphwidth_dt_ValueChanged(object sender, EventArgs e)
        {
            // Both the picker and the up-down fire this handler; their changes count only while a
            // fixed width is enabled.
            if (roll_chkbx.Checked)
            {
                // Subtracting the picker's MinDate anchor leaves the time of day as a span, e.g.
                // 02:30:00; the next line adds the up-down's days, so 1 gives 1.02:30:00.
                gu.GraphWidth = new TimeSpan(graphwidth_dt.Value.Ticks - (new DateTime(2000, 1, 1, 0, 0, 0)).Ticks);
                gu.GraphWidth = gu.GraphWidth.Add(new TimeSpan((int)graphwidth_ud.Value, 0, 0, 0));

                graph.GraphPane.XAxis.Scale.Min = 0;

                // Only while mc.Running is false does the handler step back every visualisation's
                // LastVisualGraph and call gu.update() and gu.refresh() itself; while running, the
                // new width is only stored in gu.GraphWidth.
                if (!mc.Running)
                {
                    foreach (ChannelVisualisation cv in gu.CVS.Values)
                    {
                        cv.LastVisualGraph--;
                    }
                    gu.update();
                    gu.refresh();
                }
            }
        }

        private void legend_chkbx_CheckedChanged(object sender, EventArgs e)
        {
            graph.GraphPane.Legend.IsVisible = legend_chkbx.Checked;
            // Recorded under the same key that the description checkbox handler pairs with
            // "showGraphDescription".
            mc.Settings.Set("showGraphLegend", legend_chkbx.Checked);
            graph.Invalidate();
        }

        private void showDescription_chbkx_CheckedChanged(object sender, EventArgs e)
        {
            graphDescription.IsVisible = showDescription_chbkx.Checked;
            mc.Settings.Set("showGraphDescription", showDescription_chbkx.Checked);
            graph.Invalidate();
        }

        private void digits_combo_TextChanged(object sender, EventArgs e)
        {
            double temp;
            // "auto" fails to parse and negative numbers are rejected, both giving -1; fractional
            // text is truncated, e.g. "2.5" gives 2.
            if (double.TryParse(digits_combo.Text, out temp) && temp >= 0)
            {
                gu.Digits = (int)temp;
            }
            else
            {
                gu.Digits = -1;
            }
            // The same digits rule is used by the Y bound handlers, so later bound edits keep this
            // format.
            if (gu.Digits >= 0)
            {
                graph.GraphPane.YAxis.Scale.Format = "F" + gu.Digits.ToString();
            }
            else
            {
                graph.GraphPane.YAxis.Scale.FormatAuto = true;
            }
            graph.AxisChange();
            graph.Invalidate();
        }
    }
}
