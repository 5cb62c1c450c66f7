/*
 * A Windows Forms user control that shows one transmitter channel as a single row: a coloured type
 * bar, name, live reading with unit, accuracy, sample rate and filter marks. The channel
 * constructor binds the channel and picks up the shared Translator and UnitCalculator instances.
 * It then fills the name and calls the five public update methods, which read the channel and its
 * transmitter's variable table and can be called again to refresh the row. Readings arrive later
 * through the write-only currentValue property, which formats each one by channel type, marks
 * non-finite values in coral and keeps the last shown value as history for a one-shot reset blend.
 */
using Garviza.Device;
using Garviza.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ccs30.Forms
{
    /// <summary>
    /// Shows one transmitter channel: its name, live value, unit, accuracy, sample rate and filter
    /// states.
    /// </summary>
    public class channel_anzeige : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Builds a row bound to one channel. The channel is kept for the life of the control and
        /// is read by every update method and by currentValue.
        /// </summary>
        public channel_anzeige(Channel c)
        {
            // The channel must be set before every update call. The translator must be set before
            // TranslateComponent, and the unit calculator before updateUnit, so these assignments
            // keep their order.
            this.c = c;
            this.InitializeComponent();
            this.tr = Translator.Instance;
            TranslateComponent();
            this.ac = Security.Instance;
            this.uc = UnitCalculator.Instance;
            // Current and voltage channels show only their name. Other channels append the long
            // name derived from the channel number.
            if (c.isType(typeof(CurrentChannel)) | c.isType(typeof(VoltageChannel)))
            {
                this.channel_name_lbl.Text = c.Name;
            }
            else
            {
                // The long name comes from the static Channel.channelNrToLongName, so the label
                // reads the channel name, a spaced colon, then that long name.
                this.channel_name_lbl.Text = c.Name + " : " + Channel.channelNrToLongName(c.Number);
            }
            // These calls fill every display field once. Each reads the transmitter's variables at
            // call time, so the row shows the state at construction until they run again.
            this.updateLeftBar();
            this.updateUnit();
            this.update_accuracy();
            this.update_SPS();
            this.update_Filter_Settings();
        }

        /// <summary>
        /// Leaves the channel and the services unset, so only the layout is usable. The update
        /// methods and currentValue rely on the channel constructor.
        /// </summary>
        public channel_anzeige()
        {
            this.InitializeComponent();
            this.channel_name_lbl.Visible = true;
            this.curr_val_caption.Visible = true;
            this.currentValue_tb.Visible = true;
            this.unit_lb.Visible = true;
        }

        /// <summary>
        /// Read-only access to the bound channel. It is null for a control made with the
        /// parameterless constructor.
        /// </summary>
        public Channel Channel
        {
            get
            {
                return this.c;
            }
        }

        /// <summary>
        /// Picks the bar image by channel type. A channel of none of the four types keeps the image
        /// it had, which after InitializeComponent is the pressure bar resource.
        /// </summary>
        public void updateLeftBar()
        {
            // The indexes follow the key order set in InitializeComponent: left_bar_P, _T, _A, _C.
            // The checks are independent, so a channel matching several gets the last image.
            if (this.c is PChannel)
            {
                this.left_bar_img.Image = this.left_bar_img_list.Images[0];
            }
            if (this.c is TChannel)
            {
                this.left_bar_img.Image = this.left_bar_img_list.Images[1];
            }
            if (this.c is AChannel)
            {
                this.left_bar_img.Image = this.left_bar_img_list.Images[2];
            }
            if (this.c is CChannel)
            {
                this.left_bar_img.Image = this.left_bar_img_list.Images[3];
            }
        }

        /// <summary>
        /// The calculation label is hidden first, so it reappears only for calculated channels.
        /// isPUnit on the transmitter decides whether the pressure unit selection applies.
        /// </summary>
        public void updateUnit()
        {
            this.calc_name_lbl.Visible = false;
            // Pressure channels show the unit selected in UnitCalculator, and other channels show
            // their own unit.
            if (this.c.Trans.isPUnit(this.c))
            {
                // The unit name comes from the shared UnitCalculator, the same object whose
                // barToValue converts pressure readings in currentValue, so the label and the
                // value use the same unit.
                this.unit_lb.Text = this.uc.SelectedUnit.Name;
            }
            else
            {
                this.unit_lb.Text = this.c.Unit;
            }
            if (this.c is CChannel)
            {
                this.calc_name_lbl.Visible = true;
                try
                {
                    // The calculation byte indexes the transmitter's calculation names. If the
                    // lookup fails, the label stays visible with its previous text.
                    this.calc_name_lbl.Text = this.tr.translate("calculation", "Berechnung") + ":" + this.c.Trans.Calculations[this.c.Vars["calculation"].ToByte()];
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reads the transmitter variable named after the channel plus the suffix _Accuracy; for a
        /// channel named X the key is X_Accuracy. Channels of none of the listed types keep the
        /// label's previous text.
        /// </summary>
        public void update_accuracy()
        {
            if (this.c is AChannel)
            {
                // Channels of type A have no accuracy value and always show the placeholder.
                this.accuracy_display.Text = "---";
            }
            else if (this.c is CChannel | this.c is PChannel)
            {
                // A NaN accuracy shows "---". Pressure and calculated channels give it in percent
                // of full scale.
                if (double.IsNaN(this.c.Trans.Vars[this.c.Name + "_Accuracy"].ToDouble()))
                {
                    this.accuracy_display.Text = "---";
                }
                else
                {
                    // The variable's own string form is used, so the digits shown depend on that
                    // variable, not on this control.
                    this.accuracy_display.Text = this.c.Trans.Vars[this.c.Name + "_Accuracy"].ToString() + " %FS";
                }
            }
            else if (this.c is TChannel)
            {
                // Temperature accuracy is an absolute band in degrees Celsius.
                if (double.IsNaN(this.c.Trans.Vars[this.c.Name + "_Accuracy"].ToDouble()))
                {
                    this.accuracy_display.Text = "---";
                }
                else
                {
                    this.accuracy_display.Text = "± " + this.c.Trans.Vars[this.c.Name + "_Accuracy"].ToString() + " °C";
                }
            }
        }

        /// <summary>
        /// Rebuilds the channel's sample-rate variable in the transmitter's table, reads it and
        /// shows it rounded. The rebuilt entry stays in the table after this call, so later readers
        /// of the same key see it.
        /// </summary>
        public void update_SPS()
        {
            if (!(this.c is AChannel))
            {
                int digits;
                // Pressure rates are rounded to whole numbers and all others to one decimal.
                if (this.c is PChannel)
                {
                    digits = 0;
                }
                else
                {
                    digits = 1;
                }
                // The entry is rebuilt only when it already exists. A channel without it shows
                // "---".
                if (this.c.Trans.Vars.ContainsKey(this.c.Name + "_SPS"))
                {
                    // The old entry is kept so the default case can put it back unchanged after
                    // the Remove.
                    TVar sps = this.c.Trans.Vars[this.c.Name + "_SPS"];
                    // Removing first and then adding leaves exactly one entry under the key,
                    // whichever case runs.
                    this.c.Trans.Vars.Remove(this.c.Name + "_SPS");
                    // Each channel's rate is a two-register double starting at 1008 + 2 × Number,
                    // e.g. channel 3 reads 1014. Only numbers 0 to 5 get a new entry; any other
                    // keeps its entry.
                    switch (this.c.Number)
                    {
                        case 0:
                            // Every case uses the same two security levels, and only the start
                            // register differs by channel number.
                            this.c.Trans.Vars.Add(this.c.Name + "_SPS", new F_MODBUS_Double(this.c.Trans, 1008, 2, SecurityLevel.CustomerService, SecurityLevel.Never));
                            break;
                        case 1:
                            this.c.Trans.Vars.Add(this.c.Name + "_SPS", new F_MODBUS_Double(this.c.Trans, 1010, 2, SecurityLevel.CustomerService, SecurityLevel.Never));
                            break;
                        case 2:
                            this.c.Trans.Vars.Add(this.c.Name + "_SPS", new F_MODBUS_Double(this.c.Trans, 1012, 2, SecurityLevel.CustomerService, SecurityLevel.Never));
                            break;
                        case 3:
                            this.c.Trans.Vars.Add(this.c.Name + "_SPS", new F_MODBUS_Double(this.c.Trans, 1014, 2, SecurityLevel.CustomerService, SecurityLevel.Never));
                            break;
                        case 4:
                            this.c.Trans.Vars.Add(this.c.Name + "_SPS", new F_MODBUS_Double(this.c.Trans, 1016, 2, SecurityLevel.CustomerService, SecurityLevel.Never));
                            break;
                        case 5:
                            this.c.Trans.Vars.Add(this.c.Name + "_SPS", new F_MODBUS_Double(this.c.Trans, 1018, 2, SecurityLevel.CustomerService, SecurityLevel.Never));
                            break;
                        default:
                            this.c.Trans.Vars.Add(this.c.Name + "_SPS", sps);
                            break;
                    }
                    // The rate is read from the entry just added, so for numbers 0 to 5 it comes
                    // from the newly built variable.
                    double rate = this.c.Trans.Vars[this.c.Name + "_SPS"].ToDouble();
                    if (double.IsNaN(rate))
                    {
                        // Non-finite rates get fixed text instead of going through rounding and
                        // culture-dependent ToString.
                        this.SPS_display.Text = "NaN";
                    }
                    else if (double.IsPositiveInfinity(rate))
                    {
                        this.SPS_display.Text = "+Inf";
                    }
                    else if (double.IsNegativeInfinity(rate))
                    {
                        this.SPS_display.Text = "-Inf";
                    }
                    else
                    {
                        // A pressure rate of 12.6 becomes 13 and another rate of 12.64 becomes
                        // 12.6. Math.Round rounds midpoints to even by default, so 2.5 with zero
                        // digits becomes 2.
                        rate = Math.Round(rate, digits);
                        this.SPS_display.Text = rate.ToString();
                    }
                }
                else
                {
                    this.SPS_display.Text = "---";
                }
            }
            else
            {
                // Channels of type A have no sample rate, so only the placeholder is shown.
                this.SPS_display.Text = "---";
            }
        }

        /// <summary>
        /// The filter keys carry no channel name, so every pressure channel of one transmitter
        /// shows the same marks. Channels of type A, and channels of no listed type, leave both
        /// images unchanged.
        /// </summary>
        public void update_Filter_Settings()
        {
            if (!(this.c is AChannel))
            {
                if (this.c is PChannel)
                {
                    // Image 1 is the selected mark and image 0 the deselected one. Any non-zero
                    // low-pass setting counts as on.
                    if (this.c.Trans.Vars["lowPasFilter"].ToByte() > 0)
                    {
                        this.lp_filter_img.Image = this.imageList.Images[1];
                    }
                    else
                    {
                        this.lp_filter_img.Image = this.imageList.Images[0];
                    }
                    if (this.c.Trans.Vars["adaptiveFilter"].ToBoolean())
                    {
                        this.adaptive_filter_img.Image = this.imageList.Images[1];
                    }
                    else
                    {
                        this.adaptive_filter_img.Image = this.imageList.Images[0];
                    }
                }
                // Temperature channels have only a low-pass flag, and the adaptive image is left
                // unset.
                if (this.c is TChannel)
                {
                    // For temperature channels the low-pass setting is read as a boolean flag, not
                    // a byte level.
                    if (this.c.Trans.Vars["tempLowPasFilterEnabled"].ToBoolean())
                    {
                        this.lp_filter_img.Image = this.imageList.Images[1];
                    }
                    else
                    {
                        this.lp_filter_img.Image = this.imageList.Images[0];
                    }
                }
            }
        }

        /// <summary>
        /// Write-only. Each assignment formats one reading into the text box, and the only state it
        /// keeps is the history in oldValue.
        /// </summary>
        public double currentValue
        {
            set
            {
                // Only ArithmeticException is caught here. Any other exception from the channel or
                // its variables reaches the caller.
                try
                {
                    // A previous value of zero, NaN or infinity counts as no history, so the new
                    // reading seeds it. This also covers the first call, since oldValue starts at
                    // 0.
                    if (this.oldValue == 0.0 || double.IsNaN(this.oldValue) || double.IsPositiveInfinity(this.oldValue) || double.IsNegativeInfinity(this.oldValue))
                    {
                        // When the history is seeded here and ResetValue is also set, the blend
                        // returns the reading itself. For example, old 0 and new 6.0 seed old to
                        // 6.0 and give (12.0 + 6.0) / 3 = 6.0.
                        this.oldValue = value;
                    }
                    double shownValue;
                    // ResetValue is a one-shot request. It is cleared here and pulls the reading
                    // two-to-one towards the previous value, e.g. old 3.0 and new 6.0 give (2 ×
                    // 3.0 + 6.0) / 3 = 4.0.
                    if (this.c.ResetValue)
                    {
                        this.c.ResetValue = false;
                        shownValue = (this.oldValue * 2.0 + value) / 3.0;
                    }
                    else
                    {
                        shownValue = value;
                    }
                    // Non-finite values get fixed text and a coral background. Every finite value
                    // sets the background back to white, so the colour follows the latest shown
                    // value.
                    if (double.IsNaN(shownValue))
                    {
                        this.currentValue_tb.Text = "NaN";
                        this.currentValue_tb.BackColor = Color.Coral;
                    }
                    else if (double.IsPositiveInfinity(shownValue))
                    {
                        this.currentValue_tb.Text = "+Inf";
                        this.currentValue_tb.BackColor = Color.Coral;
                    }
                    else if (double.IsNegativeInfinity(shownValue))
                    {
                        this.currentValue_tb.Text = "-Inf";
                        this.currentValue_tb.BackColor = Color.Coral;
                    }
                    else
                    {
                        this.currentValue_tb.BackColor = Color.White;
                        // The branches are tried in order, and only the first matching type
                        // formats the value.
                        if (this.c.isType(typeof(SChannel)))
                        {
                            if (this.c.Vars["switchOutputEnabled"].ToBoolean())
                            {
                                // The switch state tests the raw reading, not the blended one.
                                if (value == 0.0)
                                {
                                    this.currentValue_tb.Text = "Off";
                                }
                                else
                                {
                                    this.currentValue_tb.Text = "On";
                                }
                            }
                            else
                            {
                                // This fixed text for a disabled switch output is not passed
                                // through the translator.
                                this.currentValue_tb.Text = "Deaktiviert";
                            }
                        }
                        else if (this.c.isType(typeof(CChannel)))
                        {
                            // With calculation 0 the text box is not updated and keeps its last
                            // text.
                            if (this.c.Vars["calculation"].ToByte() > 0)
                            {
                                if (this.c.Trans.isPUnit(this.c))
                                {
                                    // Calculated channels in pressure units are converted from bar
                                    // but, unlike pressure channels, are not run through the
                                    // channel's scale first.
                                    this.currentValue_tb.Text = this.uc.barToValue(shownValue).ToString(this.c.getFormat());
                                }
                                else
                                {
                                    this.currentValue_tb.Text = shownValue.ToString(this.c.getFormat());
                                }
                            }
                        }
                        else if (this.c.isType(typeof(PChannel)))
                        {
                            // Pressure readings are scaled by the channel first, then converted
                            // from bar into the selected unit.
                            this.currentValue_tb.Text = this.uc.barToValue(this.c.scale(shownValue)).ToString(this.c.getFormat());
                        }
                        else if (this.c.isType(typeof(CurrentChannel)))
                        {
                            // Current readings always use two decimals and voltage readings three,
                            // whatever the channel's own format is.
                            this.currentValue_tb.Text = shownValue.ToString("F2");
                        }
                        else if (this.c.isType(typeof(VoltageChannel)))
                        {
                            this.currentValue_tb.Text = shownValue.ToString("F3");
                        }
                        else
                        {
                            // All remaining channel types use the channel's own format string.
                            this.currentValue_tb.Text = shownValue.ToString(this.c.getFormat());
                        }
                    }
                    // The shown value becomes the history, so a NaN or infinity here makes the
                    // next reading seed afresh. If an ArithmeticException is caught, this line is
                    // skipped and the history stays as it was.
                    this.oldValue = shownValue;
                }
                catch (ArithmeticException)
                {
                }
            }
        }

        /// <summary>
        /// The designer container owns the two image lists, because they were created with it. The
        /// child controls are disposed by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places all child controls, so it must run before anything touches them. The
        /// image lists load from the control's resources, and their key order fixes the indexes
        /// used by updateLeftBar and update_Filter_Settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Forms.channel_anzeige));
            this.unit_lb = new System.Windows.Forms.Label();
            this.currentValue_tb = new System.Windows.Forms.TextBox();
            this.curr_val_caption = new System.Windows.Forms.Label();
            this.channel_name_lbl = new System.Windows.Forms.Label();
            this.calc_name_lbl = new System.Windows.Forms.Label();
            this.accuracy_display = new System.Windows.Forms.Label();
            this.accuracy_title = new System.Windows.Forms.Label();
            this.SPS_title = new System.Windows.Forms.Label();
            this.SPS_display = new System.Windows.Forms.Label();
            this.LP_Filter_title = new System.Windows.Forms.Label();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.adaptive_filter_title = new System.Windows.Forms.Label();
            this.adaptive_filter_img = new System.Windows.Forms.PictureBox();
            this.lp_filter_img = new System.Windows.Forms.PictureBox();
            this.left_bar_img = new System.Windows.Forms.PictureBox();
            this.left_bar_img_list = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.adaptive_filter_img)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lp_filter_img)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.left_bar_img)).BeginInit();
            this.SuspendLayout();
            // 
            // unit_lb
            // 
            this.unit_lb.AutoSize = true;
            this.unit_lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.unit_lb.Location = new System.Drawing.Point(302, 43);
            this.unit_lb.Name = "unit_lb";
            this.unit_lb.Size = new System.Drawing.Size(38, 13);
            this.unit_lb.TabIndex = 5;
            this.unit_lb.Text = "unit_lb";
            // 
            // currentValue_tb
            // 
            this.currentValue_tb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.currentValue_tb.Location = new System.Drawing.Point(165, 40);
            this.currentValue_tb.Name = "currentValue_tb";
            this.currentValue_tb.ReadOnly = true;
            this.currentValue_tb.Size = new System.Drawing.Size(119, 23);
            this.currentValue_tb.TabIndex = 4;
            // 
            // curr_val_caption
            // 
            this.curr_val_caption.AutoSize = true;
            this.curr_val_caption.Location = new System.Drawing.Point(40, 45);
            this.curr_val_caption.Name = "curr_val_caption";
            this.curr_val_caption.Size = new System.Drawing.Size(77, 13);
            this.curr_val_caption.TabIndex = 3;
            this.curr_val_caption.Text = "Aktueller Wert:";
            // 
            // channel_name_lbl
            // 
            this.channel_name_lbl.AutoSize = true;
            this.channel_name_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.channel_name_lbl.Location = new System.Drawing.Point(40, 6);
            this.channel_name_lbl.Name = "channel_name_lbl";
            this.channel_name_lbl.Size = new System.Drawing.Size(101, 17);
            this.channel_name_lbl.TabIndex = 6;
            this.channel_name_lbl.Text = "Channel Name";
            // 
            // calc_name_lbl
            // 
            this.calc_name_lbl.AutoSize = true;
            this.calc_name_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.calc_name_lbl.Location = new System.Drawing.Point(162, 73);
            this.calc_name_lbl.Name = "calc_name_lbl";
            this.calc_name_lbl.Size = new System.Drawing.Size(38, 17);
            this.calc_name_lbl.TabIndex = 8;
            this.calc_name_lbl.Text = "-----";
            // 
            // accuracy_display
            // 
            this.accuracy_display.AutoSize = true;
            this.accuracy_display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.accuracy_display.Location = new System.Drawing.Point(407, 43);
            this.accuracy_display.Name = "accuracy_display";
            this.accuracy_display.Size = new System.Drawing.Size(67, 13);
            this.accuracy_display.TabIndex = 9;
            this.accuracy_display.Text = "accuracy_lbl";
            // 
            // accuracy_title
            // 
            this.accuracy_title.AutoSize = true;
            this.accuracy_title.Location = new System.Drawing.Point(407, 10);
            this.accuracy_title.Name = "accuracy_title";
            this.accuracy_title.Size = new System.Drawing.Size(64, 13);
            this.accuracy_title.TabIndex = 10;
            this.accuracy_title.Text = "Genauigkeit";
            // 
            // SPS_title
            // 
            this.SPS_title.AutoSize = true;
            this.SPS_title.Location = new System.Drawing.Point(543, 8);
            this.SPS_title.Name = "SPS_title";
            this.SPS_title.Size = new System.Drawing.Size(28, 13);
            this.SPS_title.TabIndex = 11;
            this.SPS_title.Text = "SPS";
            // 
            // SPS_display
            // 
            this.SPS_display.AutoSize = true;
            this.SPS_display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.SPS_display.Location = new System.Drawing.Point(543, 43);
            this.SPS_display.Name = "SPS_display";
            this.SPS_display.Size = new System.Drawing.Size(66, 13);
            this.SPS_display.TabIndex = 12;
            this.SPS_display.Text = "SPS_display";
            // 
            // LP_Filter_title
            // 
            this.LP_Filter_title.AutoSize = true;
            this.LP_Filter_title.Location = new System.Drawing.Point(688, 10);
            this.LP_Filter_title.Name = "LP_Filter_title";
            this.LP_Filter_title.Size = new System.Drawing.Size(70, 13);
            this.LP_Filter_title.TabIndex = 13;
            this.LP_Filter_title.Text = "LP-Filter (ON)";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "deselected_bw.bmp");
            this.imageList.Images.SetKeyName(1, "selected.bmp");
            // 
            // adaptive_filter_title
            // 
            this.adaptive_filter_title.AutoSize = true;
            this.adaptive_filter_title.Location = new System.Drawing.Point(823, 10);
            this.adaptive_filter_title.Name = "adaptive_filter_title";
            this.adaptive_filter_title.Size = new System.Drawing.Size(93, 13);
            this.adaptive_filter_title.TabIndex = 15;
            this.adaptive_filter_title.Text = "Adaptiv-Filter (ON)";
            // 
            // adaptive_filter_img
            // 
            this.adaptive_filter_img.Location = new System.Drawing.Point(826, 40);
            this.adaptive_filter_img.Name = "adaptive_filter_img";
            this.adaptive_filter_img.Size = new System.Drawing.Size(22, 22);
            this.adaptive_filter_img.TabIndex = 16;
            this.adaptive_filter_img.TabStop = false;
            // 
            // lp_filter_img
            // 
            this.lp_filter_img.Location = new System.Drawing.Point(691, 40);
            this.lp_filter_img.Name = "lp_filter_img";
            this.lp_filter_img.Size = new System.Drawing.Size(22, 22);
            this.lp_filter_img.TabIndex = 14;
            this.lp_filter_img.TabStop = false;
            // 
            // left_bar_img
            // 
            this.left_bar_img.Image = global::ccs30.Properties.Resources.left_bar_P;
            this.left_bar_img.Location = new System.Drawing.Point(5, 2);
            this.left_bar_img.Name = "left_bar_img";
            this.left_bar_img.Size = new System.Drawing.Size(9, 99);
            this.left_bar_img.TabIndex = 7;
            this.left_bar_img.TabStop = false;
            // 
            // left_bar_img_list
            // 
            this.left_bar_img_list.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("left_bar_img_list.ImageStream")));
            this.left_bar_img_list.TransparentColor = System.Drawing.Color.Transparent;
            this.left_bar_img_list.Images.SetKeyName(0, "left_bar_P.png");
            this.left_bar_img_list.Images.SetKeyName(1, "left_bar_T.png");
            this.left_bar_img_list.Images.SetKeyName(2, "left_bar_A.png");
            this.left_bar_img_list.Images.SetKeyName(3, "left_bar_C.png");
            // 
            // channel_anzeige
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.adaptive_filter_img);
            this.Controls.Add(this.adaptive_filter_title);
            this.Controls.Add(this.lp_filter_img);
            this.Controls.Add(this.LP_Filter_title);
            this.Controls.Add(this.SPS_display);
            this.Controls.Add(this.SPS_title);
            this.Controls.Add(this.accuracy_title);
            this.Controls.Add(this.accuracy_display);
            this.Controls.Add(this.calc_name_lbl);
            this.Controls.Add(this.left_bar_img);
            this.Controls.Add(this.channel_name_lbl);
            this.Controls.Add(this.unit_lb);
            this.Controls.Add(this.currentValue_tb);
            this.Controls.Add(this.curr_val_caption);
            this.Name = "channel_anzeige";
            this.Size = new System.Drawing.Size(1018, 101);
            ((System.ComponentModel.ISupportInitialize)(this.adaptive_filter_img)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lp_filter_img)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.left_bar_img)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Runs after InitializeComponent so the translated captions replace the designer's German
        /// text.
        /// </summary>
        private void TranslateComponent()
        {
            // The colon is appended after translation for the two captions that end with one, so
            // it stays even when the translated text changes.
            this.curr_val_caption.Text = this.tr.translate("currentValue", "Aktueller Wert") + ":";
            this.accuracy_title.Text = this.tr.translate("accuracy", "Genauigkeit") + ":";
            this.LP_Filter_title.Text = this.tr.translate("lowPassFilter", "Tiefpass-Filter (fg)");
            this.adaptive_filter_title.Text = this.tr.translate("adaptivePressureFilter", "Adaptives Tiefpass-Filter");
        }

        /// <summary>
        /// The bound channel. It is null only when the parameterless constructor was used.
        /// </summary>
        private Channel c;

        private Security ac;

        /// <summary>
        /// Shared unit calculator. Its selected unit labels pressure values, and its barToValue
        /// converts them from bar.
        /// </summary>
        private UnitCalculator uc;

        /// <summary>
        /// Translator used for the captions and for the calculation label in updateUnit.
        /// </summary>
        private Translator tr;

        /// <summary>
        /// History for the reset blend, replaced by every shown value unless an ArithmeticException
        /// interrupts the setter.
        /// </summary>
        private double oldValue;

        private IContainer components;

        private System.Windows.Forms.Label unit_lb;

        private TextBox currentValue_tb;

        private System.Windows.Forms.Label curr_val_caption;

        private System.Windows.Forms.Label channel_name_lbl;

        private System.Windows.Forms.PictureBox left_bar_img;

        private System.Windows.Forms.Label calc_name_lbl;

        private System.Windows.Forms.Label accuracy_display;

        private System.Windows.Forms.Label accuracy_title;

        private System.Windows.Forms.Label SPS_title;

        private System.Windows.Forms.Label SPS_display;

        private System.Windows.Forms.Label LP_Filter_title;

        private System.Windows.Forms.ImageList imageList;

        private System.Windows.Forms.PictureBox lp_filter_img;

        private System.Windows.Forms.Label adaptive_filter_title;

        private System.Windows.Forms.PictureBox adaptive_filter_img;

        private System.Windows.Forms.ImageList left_bar_img_list;
    }
}
