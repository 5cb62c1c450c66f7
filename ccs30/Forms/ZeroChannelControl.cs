using System.Drawing;
using System.Windows.Forms;
using Garviza.Device;
using Garviza.Util;

namespace ccs30.Forms
{
    /// <summary>
    /// channel_anzeige's smaller sibling: channel name, live value and unit in one row.
    /// </summary>
    public class ZeroChannelControl : UserControl
    {
        private readonly Channel c;
        private readonly TextBox value_tb = new TextBox { Left = 160, Top = 4, Width = 120, ReadOnly = true };
        private readonly Label unit_lbl = new Label { Left = 290, Top = 7, AutoSize = true };

        public ZeroChannelControl(Channel c)
        {
            this.c = c;
            Height = 30;
            Controls.Add(new Label { Left = 6, Top = 7, Width = 150, Text = c.Name });
            Controls.Add(value_tb);
            Controls.Add(unit_lbl);
            // Pressure channels show the unit selected in UnitCalculator, others their own.
            unit_lbl.Text = c.Trans.isPUnit(c) ? UnitCalculator.Instance.SelectedUnit.Name : c.Unit;
        }

        public Channel Channel
        {
            get { return c; }
        }

        /// <summary>Shows a reading; pressures are scaled and converted from bar into the selected unit.</summary>
        public double currentValue
        {
            set
            {
                bool bad = double.IsNaN(value) || double.IsInfinity(value);
                value_tb.BackColor = bad ? Color.Coral : Color.White;
                if (bad)
                    value_tb.Text = double.IsNaN(value) ? "NaN" : value > 0 ? "+Inf" : "-Inf";
                else if (c.Trans.isPUnit(c))
                    value_tb.Text = UnitCalculator.Instance.barToValue(c.scale(value)).ToString(c.getFormat());
                else
                    value_tb.Text = value.ToString(c.getFormat());
            }
        }

        // The control only displays (no job zeroes a channel), so both switches its callers use
        // have nothing to change.
        public bool DisplayMode
        {
            set { }
        }

        public void updateAccess()
        {
        }
    }
}
