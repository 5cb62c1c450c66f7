/*
 * Fills the transmitter configuration dialog from the variables one connected device reports.
 * First it removes the channel controls made for the last device and closes that device's port. It
 * then picks the new device, either from the collection by id or from transmitterToSelect, applies
 * the port settings and opens the port. Next it reads the device's variables into labels, editors,
 * grids and combos, one tab section after another, and most sections append their tab to tabs only
 * when a shared flag ends true, so the order of the sections fixes the tab order. The zeroChannels
 * and channel_displays lists keep the controls created here so that the next call can remove them.
 * resetWriteValues decides whether the new-value editors are reloaded, and updateTransmitter stays
 * false for the whole refill.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Garviza;
using Garviza.Device;
using Garviza.Util;
using ccs30.Forms;
using System.Drawing;

namespace ccs30
{
    public partial class ConfigTransmitterForm : Form
    {
        /// <summary>
        /// Rebuilds every tab of the dialog for the chosen transmitter. It reads the device's
        /// variables and makes each group visible or editable only when its variable exists and is
        /// readable or writeable. When resetWriteValues is true, the "new value" editors are
        /// refilled from the device. When it is false, whatever the user has typed into them is
        /// kept.
        /// </summary>
        private void selectTransmitter(String id, bool resetWriteValues)
        {
            // This flag is never changed, so whenever the address group is shown, the
            // communication tab is counted as having content.
            bool foundWriteAble = true;
            // This one flag is reused for every tab section. Each section clears it, ORs in
            // whatever gives that section content, and adds its tab only if the flag ended true. A
            // section that did not clear it first would inherit the previous section's result.
            bool foundReadable = false;
            // Stays false while the controls are being refilled and is set back to true only at
            // the very end. Code that watches this flag can tell a programmatic refill apart from
            // a user edit. If a call inside throws past the local catch blocks, the flag stays
            // false.
            updateTransmitter = false;

            // urRow receives the index that DataGridView.Rows.Add returns for each user-unit row.
            // lowPassIndex holds the raw low-pass byte before it is used as a combo position in
            // the X2P sections.
            int urRow, lowPassIndex;
            // This variable does two unrelated jobs. It counts dictionary positions while the
            // current calculation is searched for, and later it holds the zero-based active
            // conductivity range. The second job overwrites it before use, so the first job's
            // value does not carry over.
            int tableIndex = 0;
            int calcIndex = 0;
            
            // These start at the opposite extremes so that any real range read from a THB device
            // replaces them. For every other type they are not used.
            double uMin = Double.MaxValue;
            double uMax = Double.MinValue;
            // One filter result is shared by both channel loops. It is recomputed for every
            // channel before it is tested, so its starting value has no effect on which controls
            // are created.
            bool isChannelMatchUnit = true;
            // This is the counter of both channel loops. It is later reused to hold the selected
            // position of the calculation combo, so from that point on it no longer refers to a
            // channel.
            int indexChannel = 0;

            // Position zur zum Nullsetzen der Kanäle und löschen der Kanalanzeigen
            foreach (ZeroChannelControl t in zeroChannels)
            {
                // The list can hold controls from either tab, because the analog tab's
                // display-mode control is tracked in it too. Each control is therefore removed
                // from both parents. Removing a control from a collection that does not contain it
                // has no effect.
                zero_tab.Controls.Remove(t);
                analog_tab.Controls.Remove(t);
            }

            // After this, the list holds only the zero controls that this call creates. That is
            // what lets the next selection find and remove exactly those controls.
            zeroChannels.Clear();

            // Channel displays are taken off their panel the same way as the zero controls.
            // Without this, switching between devices would pile up displays from earlier devices.
            foreach (channel_anzeige ca in channel_displays)
            {
                // These displays are added to x2p524_channels_panel further down.
                x2p524_channels_panel.Controls.Remove(ca);
            }

            // The list is emptied so that it names only the displays built for the newly selected
            // device.
            channel_displays.Clear();

            //Vorhergehenden Willd-Card-Mode Transmitter schließen
            if (selectedTransmitter != null)
            {
                // Closes the port of the previously selected device before switching. The close
                // call takes the transmitter as an argument.
                selectedTransmitter.GarvizaCom.Com.close(selectedTransmitter);
            }
            //Vom Wildcard-Mode von Garviza auf einen normalen Transmitter wechseln
            if (configmode == ConfigurationMode.Collection)
            {
                 // In Collection mode the device is looked up by id. An id that is not in the
                 // collection throws here, before any tab has been built. In every other mode the
                 // id is ignored and transmitterToSelect is used.
                 selectedTransmitter = cc.Transmitters[id];
            }
            else
            {
                // In this mode the id argument plays no part. If transmitterToSelect is null, the
                // IsOpen test that follows throws a NullReferenceException out of the method
                // before any control has been filled.
                selectedTransmitter = transmitterToSelect;
            }

            //Wenn noch nicht geschehen, COM-Port konfigurieren
            if (!selectedTransmitter.GarvizaCom.Com.IsOpen)
            {
                // The port settings have to be applied before the port is opened.
                selectedTransmitter.configCom();
                // Only UnauthorizedAccessException is caught. The serial port raises it when
                // access to the port is refused, for example while another program holds it. Any
                // other exception from open leaves the method at once.
                try
                {
                    // The transmitter is passed to open, just as it was passed to close for the
                    // previous device.
                    selectedTransmitter.GarvizaCom.Com.open(selectedTransmitter);
                }
                catch(UnauthorizedAccessException e)
                {
                    // If the port is still closed after this, the closed-port branch at the end of
                    // the method writes error_label again. The exception text is then replaced by
                    // the translated could-not-open message.
                    error_label.Text = e.Message;
                }
            }
            // The tabs are filled whenever the port is open, also when someone else opened it.
            if (selectedTransmitter.GarvizaCom.Com.IsOpen)
            {
                //General-Settings Page
                //-----------------------------------------------
                try
                {
                    // The general labels are filled separately for each configuration mode. In any
                    // mode other than Collection and Single250, none of them are touched and they
                    // keep the previous device's texts. Both branches share one try, so the first
                    // missing variable stops the rest of this page without any message.
                    if (configmode == ConfigurationMode.Collection)
                    {
                        // The label joins the device id and its type in parentheses. For example,
                        // id "A1" with type "T" reads "A1 (T)".
                        type_lb.Text = selectedTransmitter.DeviceID + " (" + selectedTransmitter.Type + ")";
                        version_lb.Text = selectedTransmitter.FirmwareVersion;
                        // Concatenating with an empty string turns the serial number into text,
                        // whatever its type.
                        sn_lb.Text = "" + (selectedTransmitter.SN);
                        // The type must match exactly. A subclass of THB takes the generic range
                        // text instead.
                        if (selectedTransmitter.GetType().Equals(typeof(Garviza.Device.THB)))
                        {
                            // Both bounds are read in bar straight from the device variables
                            // instead of through getPressureRange. That is what allows them to be
                            // converted to the user's unit on the next line.
                            uMin = selectedTransmitter.Vars["pressure_range_minValue"].ToDouble();
                            uMax = selectedTransmitter.Vars["pressure_range_maxValue"].ToDouble();
                            // The range is stored in bar and is converted to the unit the user has
                            // selected, shown with three decimals. For example, 0 to 10 bar shown
                            // in mbar reads "0.000 - 10000.000 mbar".
                            pressure_lb.Text = "" + uc.barToValue(uMin).ToString("f3") + " - " + uc.barToValue(uMax).ToString("f3") + " " + uc.SelectedUnit.Name;
                        }
                        else
                        {
                            // For every type other than exactly THB, the device object supplies
                            // the finished range text, and no unit conversion is applied.
                            pressure_lb.Text = selectedTransmitter.getPressureRange();
                        }
                        
                        // Only the TS30_X2P_524 type shows the product fields. For all other types
                        // in this mode, the Modbus inter-frame controls are also hidden. Later
                        // they are shown again only for that device type at 9600 or 115200 baud.
                        if (selectedTransmitter.GetType().Equals(typeof(Garviza.Device.TS30_X2P_524)))
                        {
                            // X2P Transmitter
                            x2P_524_group.Visible = true;
                            // The three product variables are read without checking that they
                            // exist. A missing one throws, and the temperature and address labels
                            // later in this branch are left unfilled.
                            prod_no_display_lbl.Text = selectedTransmitter.Vars["Product-Number"].ToString();
                            prod_name_display_lbl.Text = selectedTransmitter.Vars["Product-Name"].ToString();
                            prod_text_display_lbl.Text = selectedTransmitter.Vars["Product-Text"].ToString();
                        }
                        else
                        {
                            x2P_524_group.Visible = false;
                            // The only change made here is hiding. Single250 mode leaves these
                            // controls alone, so they keep the visibility they had after the last
                            // Collection-mode selection.
                            modbus_interframe_time_ed.Visible = false;
                            modbus_interframe_time_title.Visible = false;
                            modbus_interframe_time_unit.Visible = false;
                            write_modbus_interframe_timne_btn.Visible = false;
                        }

                        // The temperature range text comes from the device object for every type.
                        // Only the pressure range gets the THB unit conversion.
                        temperature_lb.Text = selectedTransmitter.getTempRange();
                        // In this mode, address2_label sits on the general page. The communication
                        // tab's own address_label is filled later, in every mode.
                        address2_label.Text = "" + selectedTransmitter.Address;
                    }
                    else if (configmode == ConfigurationMode.Single250)
                    {
                        // Single250 uses its own set of labels and does not touch the Modbus
                        // inter-frame controls.
                        type250_lb.Text = selectedTransmitter.DeviceID + " (" + selectedTransmitter.Type + ")";
                        // Single250 fills a second set of labels with the same content as
                        // Collection mode, except that no address label is filled here.
                        version250_lb.Text = selectedTransmitter.FirmwareVersion;
                        if (selectedTransmitter.GetType().Equals(typeof(Garviza.Device.THB)))
                        {
                            uMin = selectedTransmitter.Vars["pressure_range_minValue"].ToDouble();
                            uMax = selectedTransmitter.Vars["pressure_range_maxValue"].ToDouble();
                            // This is the same conversion as in the Collection branch: the bar
                            // bounds are turned into the selected unit with three decimals.
                            pressure250_lb.Text = "" + uc.barToValue(uMin).ToString("f3") + " - " + uc.barToValue(uMax).ToString("f3") + " " + uc.SelectedUnit.Name;
                        }
                        else
                        {
                            pressure250_lb.Text = selectedTransmitter.getPressureRange();
                        }
                        
                        // In this mode the X2P 5/24 test switches only the product group. The
                        // Modbus timing controls are left as they were.
                        if (selectedTransmitter.GetType().Equals(typeof(Garviza.Device.TS30_X2P_524)))
                        {
                            // X2P Transmitter
                            x2P_524_group.Visible = true;
                            prod_no_display_lbl.Text = selectedTransmitter.Vars["Product-Number"].ToString();
                            prod_name_display_lbl.Text = selectedTransmitter.Vars["Product-Name"].ToString();
                            prod_text_display_lbl.Text = selectedTransmitter.Vars["Product-Text"].ToString();
                        }
                        else
                        {
                            x2P_524_group.Visible = false;
                        }

                        temperature250_lb.Text = selectedTransmitter.getTempRange();
                        // Here the serial number is written last, after the temperature range,
                        // while Collection mode writes it before the range. Because each read can
                        // throw, this order decides which labels still get filled when one read
                        // fails.
                        sn250_lb.Text = "" + selectedTransmitter.SN;
                    }
                }
                catch (Exception)
                {
                    //Error
                }
            //Geräte ohne die Einstellung des General Tabs die aber andere (Channel Controls) haben. Neuer Tab nach der Version
                //-----------------------------------------------
                foundReadable = false;

                //Nullchannels einfügen
                try
                {
                    // Copies the channels into a list so they can be sorted by serial number. Both
                    // loops below walk this list backwards.
                    List<Channel> zeroChannelList = new List<Channel>();
                    // The values arrive in the dictionary's own enumeration order, which is why
                    // they are copied into a list for sorting.
                    foreach (Channel c in selectedTransmitter.Channels.Values)
                    {
                        zeroChannelList.Add(c);
                        // The zero tab is added whenever the device has at least one channel, even
                        // if none of the channels passes the filter below.
                        foundReadable = true;
                    }
                    // List.Sort is not stable, so channels whose serial numbers compare as equal
                    // can end up in either relative order.
                    zeroChannelList.Sort(new ChannelComparerSN());

                    isChannelMatchUnit = false;

                    for (indexChannel = (zeroChannelList.Count - 1); indexChannel >= 0; indexChannel--)
                    {
                        // Each branch tests the channel type together with a key. An analog
                        // channel without the unit key does not enter the first branch. Unless it
                        // is also of another tested type, it ends in the final else and is
                        // accepted. For example, an AChannel with no unit variable gets a zero
                        // control, while one whose unit is 0 does not.
                        isChannelMatchUnit = false;
                        // An analog channel gets a zero control only when its unit code is
                        // non-zero.
                        if (zeroChannelList[indexChannel].isType(typeof(AChannel)) && zeroChannelList[indexChannel].Vars.ContainsKey("unit"))
                        {
                            if (zeroChannelList[indexChannel].Vars["unit"].ToByte() > 0)
                            {
                                //only unitDependent
                                isChannelMatchUnit = true;
                            }
                        }
                        else if (zeroChannelList[indexChannel].isType(typeof(CChannel)) && zeroChannelList[indexChannel].Vars.ContainsKey("calculation"))
                        {
                            // A calculated channel with calculation 0 gets no zero control. Any
                            // value from 1 to 255 qualifies, since ToByte cannot give a negative
                            // number.
                            if (zeroChannelList[indexChannel].Vars["calculation"].ToByte() > 0)
                            {
                                //not CALC 0 = unitless
                                isChannelMatchUnit = true;
                            }
                        }
                        else if (selectedTransmitter.isType(typeof(TS30)) && zeroChannelList[indexChannel].isType(typeof(SChannel)) && zeroChannelList[indexChannel].Vars.ContainsKey("switchOutputEnabled"))
                        {
                            // This branch applies only on TS30 devices. On any other device type,
                            // a switch channel skips it and reaches the final else, so it gets a
                            // zero control whether or not its switch output is enabled.
                            if (zeroChannelList[indexChannel].Vars["switchOutputEnabled"].ToBoolean())
                            {
                                //only on switches
                                isChannelMatchUnit = true;
                            }
                        }
                        else
                        {
                            // Every channel type not tested above is accepted, and so is every
                            // channel that lacks the key its type's branch tests.
                            isChannelMatchUnit = true;
                        }

                        if (isChannelMatchUnit)
                        {
                            try
                            {
                                // Creating the control throws for unit combinations it cannot
                                // handle. That channel is skipped without any message.
                                ZeroChannelControl zcc = new ZeroChannelControl(zeroChannelList[indexChannel]);
                                zcc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                                zero_tab.Controls.Add(zcc);
                                zcc.Left = 6;
                                // The width is set before Dock, so the docked layout has the final
                                // say. Docking to the top in a backwards loop puts the last-added
                                // control at the top, so the order on screen follows the sorted
                                // order.
                                zcc.Width = zero_tab.Width - 4 * zcc.Margin.Right;
                                zcc.Dock = DockStyle.Top;
                                // Recording the control lets the next selection remove it from the
                                // tab. A control whose constructor threw never reaches this list.
                                zeroChannels.Add(zcc);
                                zcc.Show();

                            }
                            catch (Exception)
                            {
                                // unbekannte Unit bzw. Verhältnis (z.b. bar/Celsius)
                            }
                        } //if isChannelMatchUnit
                    }   //for zeroChannelList

                    //Kanalanzeigen
                    for (indexChannel = zeroChannelList.Count - 1; indexChannel >= 0; indexChannel--)
                    {
                        // Each channel has its own try. A lookup that throws skips only that
                        // channel's display, and the loop goes on with the next channel.
                        try
                        {
                            // Only calculated channels are filtered here. Unlike the zero loop,
                            // analog and switch channels get a display whatever their unit or
                            // switch setting.
                            if (zeroChannelList[indexChannel] is CChannel)
                            {
                                // Here the code reads "calculation" without checking that it
                                // exists. A missing key throws, is swallowed by the outer catch,
                                // and the channel is skipped.
                                if (zeroChannelList[indexChannel].Vars["calculation"].ToByte() == 0)
                                {
                                    // isChannelMatchUnit is overwritten for every channel in this
                                    // loop, so the zero loop's result does not carry over.
                                    isChannelMatchUnit = false;
                                }
                                else
                                {
                                    isChannelMatchUnit = true;
                                }
                            }
                            else
                            {
                                isChannelMatchUnit = true;
                            }
                            if (isChannelMatchUnit)
                            {
                                try
                                {
                                    // A display is built for every device type, but it goes onto
                                    // x2p524_channels_panel and is sized from
                                    // advanced_X2P_5_24_tab. That tab is added to tabs only for
                                    // TS30_X2P_524 devices at User level or above.
                                    channel_anzeige ca = new channel_anzeige(zeroChannelList[indexChannel]);
                                    ca.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                                    x2p524_channels_panel.Controls.Add(ca);
                                    ca.Left = 6;
                                    // The width is taken from advanced_X2P_5_24_tab minus 100
                                    // rather than from the panel itself, and docking to the top
                                    // then decides the final width.
                                    ca.Width = advanced_X2P_5_24_tab.Width - 100;
                                    ca.Dock = DockStyle.Top;
                                    // Tracking the display lets the next selection remove it from
                                    // the panel. A display whose constructor threw is not tracked.
                                    channel_displays.Add(ca);
                                    ca.Show();

                                }
                                catch (Exception)
                                {
                                    // unbekannte Unit bzw. Verhältnis (z.b. bar/Celsius)
                                }
                            } //if isChannelMatchUnit
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Clearing affects only the local sorted copy. The channels stay in the
                    // device's Channels dictionary.
                    zeroChannelList.Clear();
                    // foundReadable was set by the copy loop. The zero tab therefore depends only
                    // on the device having channels, not on any control having been created.
                    if (foundReadable)
                    {
                        // Tabs are added as this method goes. The order of the Add calls decides
                        // the order of the tabs, so moving a block moves its tab.
                        tabs.Controls.Add(zero_tab);
                    }
                }
                catch (Exception)
                {

                }
                //Communikation Tab (Test, ZERO,...)
                //-----------------------------------------------
                address_label.Text = "" + selectedTransmitter.Address;
                // The new-address editor is reloaded only on reset. A refresh keeps an address the
                // user has typed but not yet written.
                if (resetWriteValues)
                {
                    // NumericUpDown.Value throws ArgumentOutOfRangeException for an address
                    // outside the control's Minimum and Maximum. No try surrounds this assignment,
                    // so such an address ends the method here.
                    newAdress_ud.Value = selectedTransmitter.Address;
                }

                // From here on, foundReadable describes only the communication tab.
                foundReadable = false;

                // The baud rate list is rebuilt only on reset. This keeps the user's current
                // choice when the dialog is refreshed.
                if (resetWriteValues)
                {
                    // The combo is cleared before it is refilled, so repeated resets do not list
                    // every rate twice.
                    newBaudrate_combo.Items.Clear();
                    foreach (int r in ControlCenter.Baudrates)
                    {
                        // The rates are stored as text. The position of each rate is what the
                        // device's baud index is mapped onto later, so the order of
                        // ControlCenter.Baudrates matters.
                        newBaudrate_combo.Items.Add(r.ToString());
                    }
                }


                //Bus-Adresse konfigurieren
                if (configmode == ConfigurationMode.Collection)
                {
                    // In Collection mode the bus address cannot be edited from this dialog, and
                    // the group adds nothing to the tab flag.
                    adress_grpbx.Visible = false;

                    foundReadable |= false;
                }
                else
                {
                    // In the single modes the address group is shown, and that alone is enough to
                    // add the communication tab.
                    adress_grpbx.Visible = true;
                    foundReadable |= foundWriteAble;
                }

                {
                    //Baudrate konfigurieren
                    if (selectedTransmitter.Vars.ContainsKey("baudrate"))
                    {
                        // Baud rate, parity, even parity and stop bits share this one try. An
                        // exception in an earlier group skips every later group in the chain.
                        try
                        {
                            // A readable baud rate on its own is enough for the communication tab
                            // to be added.
                            foundReadable |= selectedTransmitter.Vars["baudrate"].Readable;
                            baudrate_grpbx.Visible = selectedTransmitter.Vars["baudrate"].Readable;
                            // The device stores an index, not a rate. baudrate_label therefore
                            // ends up holding the text of the rate, which the X2P 5/24 block
                            // compares against "9600" and "115200".
                            baudrate_label.Text = "" + TS30.indexToBaudrate(selectedTransmitter.Vars["baudrate"].ToByte());
                            // The labels and editors of the baud row follow only Writeable. Their
                            // visibility comes from the group's Readable flag, set on the line
                            // before.
                            label20.Enabled = selectedTransmitter.Vars["baudrate"].Writeable;
                            label25.Enabled = selectedTransmitter.Vars["baudrate"].Writeable;
                            baudrate_label.Enabled = selectedTransmitter.Vars["baudrate"].Writeable;
                            writeUart_btn.Enabled = selectedTransmitter.Vars["baudrate"].Writeable;
                            newBaudrate_combo.Enabled = selectedTransmitter.Vars["baudrate"].Writeable;
                            // Like the combo's item list, this is guarded by resetWriteValues, so
                            // a refresh does not overwrite a rate the user has picked.
                            if (resetWriteValues)
                            {
                                // Assumes the combo order from ControlCenter.Baudrates matches the
                                // device's index order. An index past the end throws, and the rest
                                // of the UART settings are skipped.
                                newBaudrate_combo.SelectedIndex = selectedTransmitter.Vars["baudrate"].ToByte();
                            }

                            //Parity konfigurieren
                            if (selectedTransmitter.Vars.ContainsKey("parity"))
                            {
                                //AVAILABLE
                                label21.Visible = selectedTransmitter.Vars["parity"].Readable;
                                label26.Visible = selectedTransmitter.Vars["parity"].Readable;
                                parity_label.Visible = selectedTransmitter.Vars["parity"].Readable;
                                newParityOn_rdo.Visible = selectedTransmitter.Vars["parity"].Readable;
                                newParityOff_rdo.Visible = selectedTransmitter.Vars["parity"].Readable;

                                //WRITEABLE
                                label21.Enabled = selectedTransmitter.Vars["parity"].Writeable;
                                label26.Enabled = selectedTransmitter.Vars["parity"].Writeable;
                                parity_label.Enabled = selectedTransmitter.Vars["parity"].Writeable;
                                newParityOn_rdo.Enabled = selectedTransmitter.Vars["parity"].Writeable;
                                newParityOff_rdo.Enabled = selectedTransmitter.Vars["parity"].Writeable;

                                //SET READ-DATA
                                if (resetWriteValues)
                                {
                                    // parity_label's text is also written only inside this reset
                                    // branch. On a refresh the label keeps its last text, even if
                                    // the device's parity has changed since.
                                    if (selectedTransmitter.Vars["parity"].ToBoolean())
                                    {
                                        newParityOn_rdo.Checked = true;
                                        parity_label.Text = "On";
                                    }
                                    else
                                    {
                                        parity_label.Text = "Off";
                                        newParityOff_rdo.Checked = true;
                                    }
                                }
                            }

                            //Evenparity
                            if (selectedTransmitter.Vars.ContainsKey("evenParity"))
                            {
                                //AVAILABLE
                                label29.Visible = selectedTransmitter.Vars["evenParity"].Readable;
                                // Unlike parity, the even-parity row sets only visibility. The
                                // Enabled state of these controls is not changed for any device.
                                label30.Visible = selectedTransmitter.Vars["evenParity"].Readable;
                                parityBit_label.Visible = selectedTransmitter.Vars["evenParity"].Readable;
                                newParityEven_rdo.Visible = selectedTransmitter.Vars["evenParity"].Readable;
                                newParityOdd_rdo.Visible = selectedTransmitter.Vars["evenParity"].Readable;

                                //SET READ-DATA
                                if (resetWriteValues)
                                {
                                    // True means even parity and false means odd. As with parity,
                                    // the label text is written only on reset.
                                    if (selectedTransmitter.Vars["evenParity"].ToBoolean())
                                    {
                                        newParityEven_rdo.Checked = true;
                                        parityBit_label.Text = "Even";
                                    }
                                    else
                                    {
                                        newParityOdd_rdo.Checked = true;
                                        parityBit_label.Text = "Odd";
                                    }
                                }
                            }
                            //Stopbits
                            if (selectedTransmitter.Vars.ContainsKey("stopbit"))
                            {
                                //AVAILABLE
                                stopbit_title.Visible = selectedTransmitter.Vars["stopbit"].Readable;
                                stopBit_label.Visible = selectedTransmitter.Vars["stopbit"].Readable;
                                new_stoptbit_title.Visible = selectedTransmitter.Vars["stopbit"].Readable;
                                stop_bit_combo.Visible = selectedTransmitter.Vars["stopbit"].Readable;

                                //SET WRITEABLE
                                stopbit_title.Enabled = selectedTransmitter.Vars["stopbit"].Writeable;
                                stopBit_label.Enabled = selectedTransmitter.Vars["stopbit"].Writeable;
                                new_stoptbit_title.Enabled = selectedTransmitter.Vars["stopbit"].Writeable;
                                stop_bit_combo.Enabled = selectedTransmitter.Vars["stopbit"].Writeable;

                                //SET READ-DATA
                                if (resetWriteValues)
                                {
                                    // The stop-bit variable is a flag. True selects two stop bits
                                    // at combo position 1, and false selects one stop bit at
                                    // position 0, so the combo needs at least two items.
                                    if (selectedTransmitter.Vars["stopbit"].ToBoolean())
                                    {
                                        stopBit_label.Text = "2 StopBits";
                                        stop_bit_combo.SelectedIndex = 1;
                                    }
                                    else
                                    {
                                        stopBit_label.Text = "1 StopBits";
                                        stop_bit_combo.SelectedIndex = 0;
                                    }
                                }
                            }
                            else
                            {
                                // Only the stop-bit row is hidden when its variable is missing.
                                // The parity and even-parity rows have no such branch and keep
                                // their previous visibility.
                                stopbit_title.Visible = false;
                                stopBit_label.Visible = false;
                                new_stoptbit_title.Visible = false;
                                stop_bit_combo.Visible = false;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    //SDI-12
                    {
                        // The group is hidden first, so it appears only when all three checks
                        // pass. Each failing case then hides it again.
                        sdi_12_group.Visible = false;
                        if (selectedTransmitter.Vars.ContainsKey("SDI_12_available"))
                        {
                            if (selectedTransmitter.Vars["SDI_12_available"].ToBoolean())
                            {
                                if (selectedTransmitter.Vars.ContainsKey("SDI_12"))
                                {
                                    // The button starts disabled and is enabled only by the access
                                    // check, so a user below User level sees neither the group nor
                                    // an enabled button.
                                    sdi_12_button.Enabled = false;

                                    // The SDI-12 group is shown only when the device reports it as
                                    // available, the "SDI_12" variable exists, and the access
                                    // level is at least User.
                                    if (Security.Instance.Level >= Security.AccessLevel.User)
                                    {
                                        sdi_12_group.Visible = true;
                                    }
                                    if (Security.Instance.Level >= Security.AccessLevel.User)
                                    {
                                        sdi_12_button.Enabled = true;
                                    }
                                }
                                else
                                {
                                    sdi_12_group.Visible = false;
                                }
                            }
                            else
                            {
                                sdi_12_group.Visible = false;
                            }
                        }
                        else
                        {
                            sdi_12_group.Visible = false;
                        }
                    }

                    // On TK114 and TK114BT the address cannot be written, so those controls are
                    // hidden. Nothing here makes them visible again for the next device.
                    if (selectedTransmitter.GetType().Equals(typeof(Garviza.Device.TK114)) |
                        selectedTransmitter.GetType().Equals(typeof(Garviza.Device.TK114BT)))
                    {
                        // Both tests use exact type equality, so a subclass of TK114 keeps its
                        // address controls. The single | evaluates both comparisons, which gives
                        // the same result as || for these two booleans.
                        writeAddress_btn.Visible = false;
                        label9.Visible = false;
                        newAdress_ud.Visible = false;
                    }
                    // The flag is true here when the address group is shown or the baud rate is
                    // readable.
                    if (foundReadable)
                    {
                        // When both tabs qualify, this one is added after the zero tab and becomes
                        // the second tab.
                        tabs.Controls.Add(communication_tab);
                    }

                    //Advanced Tabe
                    //-----------------------------------------------
                    foundReadable = false;
                    // The button is reset here so that a button enabled for the previous device
                    // does not count toward this device's tab decision.
                    writeTComp_btn.Enabled = false;
                    // One try covers every group of the advanced tab. An exception in any group,
                    // such as a combo index out of range, skips the remaining groups and the
                    // decision whether to add the tab.
                    try
                    {
                        //Temperaturkompensation
                        if (selectedTransmitter.Vars.ContainsKey("temperaturMeasureIntervall"))
                        {
                            // The group becomes visible with |= so that any one readable variable
                            // is enough to show it. Because nothing resets it to false, it stays
                            // visible after switching to a device that has none of these
                            // variables.
                            tcomp_grpbx.Visible |= selectedTransmitter.Vars["temperaturMeasureIntervall"].Readable;

                            // The current-value controls follow Readable and the new-value editor
                            // follows Writeable. A read-only interval is therefore shown but
                            // cannot be edited.
                            label35.Enabled = selectedTransmitter.Vars["temperaturMeasureIntervall"].Readable;
                            label38.Enabled = selectedTransmitter.Vars["temperaturMeasureIntervall"].Readable;
                            tempIntervall_tb.Enabled = selectedTransmitter.Vars["temperaturMeasureIntervall"].Readable;
                            label51.Enabled = selectedTransmitter.Vars["temperaturMeasureIntervall"].Writeable;
                            newTempIntervall_tb.Enabled = selectedTransmitter.Vars["temperaturMeasureIntervall"].Writeable;
                            // The device stores a count of ticks, and it is multiplied by the
                            // device's tick length to get the displayed interval. For example, 5
                            // ticks of 2 give "10".
                            tempIntervall_tb.Text = "" + (selectedTransmitter.Vars["temperaturMeasureIntervall"].ToByte() * selectedTransmitter.TempIntervalTic);
                            // On a refresh the editor keeps the user's text, while the
                            // current-value box on the previous line is refilled every time.
                            if (resetWriteValues)
                            {
                                newTempIntervall_tb.Text = "" + (selectedTransmitter.Vars["temperaturMeasureIntervall"].ToByte() * selectedTransmitter.TempIntervalTic);
                            }
                            // The write button is also set with |=, from false above, so any
                            // one writeable variable enables it.
                            writeTComp_btn.Enabled |= selectedTransmitter.Vars["temperaturMeasureIntervall"].Writeable;
                        }
                        else
                        {
                            // When the variable is missing, these controls are disabled, not
                            // hidden, and tcomp_grpbx keeps whatever visibility it had.
                            label35.Enabled = false;
                            label38.Enabled = false;
                            label51.Enabled = false;
                            tempIntervall_tb.Enabled = false;
                            newTempIntervall_tb.Enabled = false;
                        }

                        if (selectedTransmitter.Vars.ContainsKey("cnt_Tcomp"))
                        {
                            // For the compensation counter, only visibility and enabled states are
                            // set. Neither its current value nor newTcomp_ud is filled in this
                            // method.
                            tcomp_grpbx.Visible |= selectedTransmitter.Vars["cnt_Tcomp"].Readable;

                            label36.Enabled = selectedTransmitter.Vars["cnt_Tcomp"].Readable;
                            label42.Enabled = selectedTransmitter.Vars["cnt_Tcomp"].Readable;
                            label75.Enabled = selectedTransmitter.Vars["cnt_Tcomp"].Readable;
                            tempCompIntervall_tb.Enabled = selectedTransmitter.Vars["cnt_Tcomp"].Readable;
                            newTcomp_ud.Enabled = selectedTransmitter.Vars["cnt_Tcomp"].Writeable;
                            writeTComp_btn.Enabled |= selectedTransmitter.Vars["cnt_Tcomp"].Writeable;
                        }
                        else
                        {
                            tempCompIntervall_tb.Enabled = false;
                            newTcomp_ud.Enabled = false;
                        }

                        if (selectedTransmitter.Vars.ContainsKey("tempLowPasFilterEnabled"))
                        {
                            tcomp_grpbx.Visible |= selectedTransmitter.Vars["tempLowPasFilterEnabled"].Readable;

                            label50.Enabled = selectedTransmitter.Vars["tempLowPasFilterEnabled"].Readable;
                            tempFilter_tb.Enabled = selectedTransmitter.Vars["tempLowPasFilterEnabled"].Readable;
                            newTempFilter_chkbx.Enabled = selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                            // tr.translate is given an English key and a German text. The box
                            // shows whichever text it returns for the filter's current state.
                            if (selectedTransmitter.Vars["tempLowPasFilterEnabled"].ToBoolean())
                            {
                                tempFilter_tb.Text = tr.translate("on", "Ein");
                            }
                            else
                            {
                                tempFilter_tb.Text = tr.translate("off","Aus");
                            }
                            
                            if (resetWriteValues)
                            {
                                // The checkbox is reloaded only on reset, while the text box shows
                                // the device state on every call.
                                newTempFilter_chkbx.Checked = selectedTransmitter.Vars["tempLowPasFilterEnabled"].ToBoolean();
                            }
                            writeTComp_btn.Enabled |= selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                        }
                        else
                        {
                            label50.Enabled = false;
                            tempFilter_tb.Enabled = false;
                            newTempFilter_chkbx.Enabled = false;
                        }


                        //OSR Einstellung
                        if (selectedTransmitter.Vars.ContainsKey("overSamplingRatio"))
                        {
                            //OSR Combo einrichten
                            if (resetWriteValues)
                            {
                                // The list is cleared first because its items depend on the baud
                                // rate in use, which can differ from one device to the next.
                                newOsr_combo.Items.Clear();
                                // Device indices 4 to 7 map to combo positions 0 to 3. That is why
                                // the selection below subtracts 4. The values depend on the
                                // current baud rate, which is why the list is rebuilt on every
                                // reset.
                                for (byte i = 4; i < 8; i++)
                                {
                                    // Each item is formatted with four decimals. The value
                                    // getComConfig returns is cast to int, so it has to be a
                                    // numeric baud rate.
                                    newOsr_combo.Items.Add(TS30.indexToOSR(i, (int)selectedTransmitter.getComConfig("baudrate")).ToString("F4"));
                                }
                            }

                            //SDAC-Visible
                            sDAC_grpbx.Visible |= selectedTransmitter.Vars["overSamplingRatio"].Readable;
                            // The group is first made short enough to end at the low-pass row. It
                            // is made taller, down to the OSR row, only when OSR is writeable.
                            sDAC_grpbx.Height = (lowpass_tb.Top + lowpass_tb.Height + 5);
                            if (selectedTransmitter.Vars["overSamplingRatio"].Writeable)
                            {
                                sDAC_grpbx.Height = (osr_tb.Top + osr_tb.Height + 5);
                            }

                            //OSR Visible
                            label48.Visible = selectedTransmitter.Vars["overSamplingRatio"].Readable;
                            // The OSR row's visibility follows Readable, and whether its combo and
                            // button can be used follows Writeable.
                            osr_tb.Visible = selectedTransmitter.Vars["overSamplingRatio"].Readable;
                            newOsr_combo.Visible = selectedTransmitter.Vars["overSamplingRatio"].Readable;
                            writeOsr_btn.Visible = selectedTransmitter.Vars["overSamplingRatio"].Readable;
                            //OSR Enabled
                            label48.Enabled = selectedTransmitter.Vars["overSamplingRatio"].Readable;
                            osr_tb.Enabled = selectedTransmitter.Vars["overSamplingRatio"].Readable;
                            newOsr_combo.Enabled = selectedTransmitter.Vars["overSamplingRatio"].Writeable;
                            writeOsr_btn.Enabled = selectedTransmitter.Vars["overSamplingRatio"].Writeable;

                            // This text uses the default number format, while the combo items use
                            // F4. The same ratio can therefore read differently in the two places.
                            osr_tb.Text = "" + TS30.indexToOSR(selectedTransmitter.Vars["overSamplingRatio"].ToByte(), (int)selectedTransmitter.getComConfig("baudrate"));

                            if (resetWriteValues)
                            {
                                // Device index 4 selects position 0. An index below 4 gives a
                                // negative position, which throws.
                                newOsr_combo.SelectedIndex = selectedTransmitter.Vars["overSamplingRatio"].ToByte() - 4;
                            }
                        }
                        else
                        {
                            // Without OSR the row is hidden and the group is cut back to end at
                            // the low-pass row.
                            label48.Visible = false;
                            osr_tb.Visible = false;
                            newOsr_combo.Visible = false;
                            writeOsr_btn.Visible = false;
                            sDAC_grpbx.Height = (lowpass_tb.Top + lowpass_tb.Height + 5);
                        }

                        //Adaptive Lowpass
                        if (selectedTransmitter.Vars.ContainsKey("adaptiveFilter"))
                        {
                            //ADAP visible
                            label43.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Readable;
                            // The adaptive-filter row has no visibility handling. Only its enabled
                            // states change, and a missing variable disables the row.
                            pressureFilter_tb.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Readable;
                            newPressureFilter_chkbx.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Writeable;
                            writePressureFilter_btn.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Writeable;

                            if (selectedTransmitter.Vars["adaptiveFilter"].ToBoolean())
                            {
                                pressureFilter_tb.Text = tr.translate("on", "Ein");
                            }
                            else
                            {
                                pressureFilter_tb.Text = tr.translate("off", "Aus");
                            }
                            if (resetWriteValues)
                            {
                                newPressureFilter_chkbx.Checked = selectedTransmitter.Vars["adaptiveFilter"].ToBoolean();
                            }
                        }
                        else
                        {
                            label43.Enabled = false;
                            pressureFilter_tb.Enabled = false;
                            newPressureFilter_chkbx.Enabled = false;
                            writePressureFilter_btn.Enabled = false;
                        }


                        //Lowpassfilter
                        if (selectedTransmitter.Vars.ContainsKey("lowPasFilter"))
                        {
                            //LP visible
                            label40.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                            // The low-pass row uses the same split as the other filter rows:
                            // reading follows Readable, and editing follows Writeable.
                            label41.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                            label44.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                            lowpass_tb.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                            newLowpass_combo.Enabled = selectedTransmitter.Vars["lowPasFilter"].Writeable;
                            writeLowpass_btn.Enabled = selectedTransmitter.Vars["lowPasFilter"].Writeable;

                            if (resetWriteValues)
                            {
                                // newLowpass_combo is not filled in this method, so its items must
                                // already exist. A device index past the last item throws
                                // ArgumentOutOfRangeException and, through the shared try, skips
                                // the rest of the advanced tab.
                                newLowpass_combo.SelectedIndex = selectedTransmitter.Vars["lowPasFilter"].ToByte();
                            }
                            // Shows the device value, whatever the user has selected in the combo.
                            lowpass_tb.Text = newLowpass_combo.Items[selectedTransmitter.Vars["lowPasFilter"].ToByte()].ToString();
                        }
                        else
                        {

                            // Unlike the other filter rows, a missing low-pass variable hides this
                            // row instead of disabling it.
                            label40.Visible = false;
                            label41.Visible = false;
                            label44.Visible = false;
                            lowpass_tb.Visible = false;
                            newLowpass_combo.Visible = false;
                            writeLowpass_btn.Visible = false;
                        }

                        //Samples per Average
                        if (selectedTransmitter.Vars.ContainsKey("samplePerAverage"))
                        {
                            // A readable samples-per-average value can make the group visible even
                            // on a device that has no OSR variable.
                            sDAC_grpbx.Visible |= selectedTransmitter.Vars["samplePerAverage"].Readable;
                            label49.Enabled = selectedTransmitter.Vars["samplePerAverage"].Readable;
                            spa_tb.Enabled = selectedTransmitter.Vars["samplePerAverage"].Readable;
                            newSpa_combo.Enabled = selectedTransmitter.Vars["samplePerAverage"].Writeable;
                            spaWrite_btn.Enabled = selectedTransmitter.Vars["samplePerAverage"].Writeable;

                            // indexToSPA turns the stored index into the sample count that is
                            // displayed.
                            spa_tb.Text = "" + TS30.indexToSPA(selectedTransmitter.Vars["samplePerAverage"].ToByte());
                            if (resetWriteValues)
                            {
                                // The samples-per-average index starts at 1, so index 1 selects
                                // position 0.
                                newSpa_combo.SelectedIndex = selectedTransmitter.Vars["samplePerAverage"].ToByte() - 1;
                            }
                        }
                        else
                        {
                            label49.Enabled = false;
                            spa_tb.Enabled = false;
                            newSpa_combo.Enabled = false;
                            spaWrite_btn.Enabled = false;
                        }

                        //Unit
                        writeUserUnits_btn.Enabled = false;
                        // The user-unit group is shown only when the first user unit exists.
                        // Higher numbers are then found by probing.
                        if (selectedTransmitter.Vars.ContainsKey("unitName1"))
                        {
                            userUnit_grpbx.Visible = true;
                            {
                                // Numbering starts at 1 to match unitName1.
                                int i = 1;
                                // Reads user units unitName1, unitName2 and so on, stopping at the
                                // first missing number. Each one needs a matching customUnitFac
                                // with the same number, or the read throws. Rows are added without
                                // clearing the grid first.
                                while (selectedTransmitter.Vars.ContainsKey("unitName" + i))
                                {
                                    // Columns 1 and 2 keep the device values. Columns 3 and 4
                                    // start as copies of them and are the editable ones.
                                    urRow = userValue_grid.Rows.Add(i.ToString(), selectedTransmitter.Vars["unitName" + i].ToString(), selectedTransmitter.Vars["customUnitFac" + i].ToString(), selectedTransmitter.Vars["unitName" + i].ToString(), selectedTransmitter.Vars["customUnitFac" + i].ToString());
                                    // Each row gets a fixed height of 16 pixels.
                                    userValue_grid.Rows[urRow].Height = 16;
                                    // The number column and the two device-value columns cannot be
                                    // edited. Only the copies in the last two columns can.
                                    userValue_grid.Rows[urRow].Cells[0].ReadOnly = true;
                                    userValue_grid.Rows[urRow].Cells[1].ReadOnly = true;
                                    userValue_grid.Rows[urRow].Cells[2].ReadOnly = true;
                                    // Each editable cell follows its own variable's Writeable
                                    // flag, so a unit name can be editable while its factor is
                                    // not.
                                    userValue_grid.Rows[urRow].Cells[3].ReadOnly = !selectedTransmitter.Vars["unitName" + i].Writeable;
                                    userValue_grid.Rows[urRow].Cells[4].ReadOnly = !selectedTransmitter.Vars["customUnitFac" + i].Writeable;
                                    i++;
                                }
                            }
                            // The write button follows only the first unit's Writeable flag, even
                            // when later units differ.
                            writeUserUnits_btn.Enabled = selectedTransmitter.Vars["unitName1"].Writeable;
                        }
                        else
                        {
                            userUnit_grpbx.Visible = false;
                        }

                        //Lock
                        if (selectedTransmitter.VarGroups.Contains("lock"))
                        {
                            // The lock group depends on a variable group rather than on a single
                            // variable.
                            lock_grpbx.Visible = true;

                            // The user-unit lock entries are collected first, so their display
                            // names can be added to the lookup table before the lock-function rows
                            // are built.
                            List<KeyValuePair<string, TVar>> userVars = selectedTransmitter.getVarCollection("lockUnitUser");
                            int lockRow;
                            // This table maps lock-function keys to the texts shown in the grid. A
                            // key missing from the table is shown as the key itself.
                            Dictionary<string, string> tableString = new Dictionary<string, string>();
                            tableString.Add("lockFunctionMin", "Min");
                            tableString.Add("lockFunctionReset", "Reset");
                            tableString.Add("lockFunctionOff", "Off");
                            tableString.Add("lockFunctionMano", "Mano");
                            tableString.Add("lockFunctionPeak", "Peak");
                            tableString.Add("lockFunctionZeroSet", "Zero Set");
                            tableString.Add("lockFunctionZeroRes", "Zero Res");
                            tableString.Add("lockFunctionCont", "Cont");
                            tableString.Add("lockFunctionOutPSet", "Outp Set");
                            tableString.Add("lockFunctionCodE", "CodE");
                            tableString.Add("lockFunctionZero", "Zero");
                            tableString.Add("lockFunctionFs", "FS");
                            tableString.Add("lockFunctionFactSet", "Factory Seting");
                            tableString.Add("lockFunctionMax", "Max");
                            tableString.Add("lockFunctionSSet", "Switch set");
                            tableString.Add("lockFunctionSw1H", "Switch 1 High");
                            tableString.Add("lockFunctionSw1L", "Switch 1 Low");
                            tableString.Add("lockFunctionSw2H", "Switch 2 High");
                            tableString.Add("lockFunctionSw2L", "Switch 2 Low");
                            tableString.Add("lockFunctionSEnd", "Switch End");

                            string name = "";
                            foreach (KeyValuePair<string, TVar> v in userVars)
                            {
                                try
                                {
                                    // Turns each user-unit lock key into its user unit's name by
                                    // taking the part after the length of "unitName". If no such
                                    // name exists, the key itself is shown. A lock key that is
                                    // already in the table makes Add throw and ends the lock
                                    // setup.
                                    name = selectedTransmitter.Vars["unitName" + v.Key.Substring("unitName".Length)].ToString();
                                }
                                catch (KeyNotFoundException)
                                {
                                    name = v.Key;
                                }
                                tableString.Add(v.Key, name);
                            }

                            string val = "";
                            // Each lock function becomes one grid row, holding its display text
                            // and its current on/off state.
                            foreach (KeyValuePair<string, TVar> v in selectedTransmitter.getVarCollection("lockFunction"))
                            {
                                try
                                {
                                    // A missing key raises KeyNotFoundException, which the catch
                                    // turns into the raw key as fallback text.
                                    val = tableString[v.Key];
                                }
                                catch (KeyNotFoundException)
                                {
                                    val = v.Key;
                                }
                                // Rows.Add returns the new row's index, which is then used to set
                                // that row's visibility, read-only flags and tag.
                                lockRow = lockFunction_grid.Rows.Add(val, v.Value.ToBoolean());
                                // A row that is not readable is still added and only hidden, so it
                                // keeps its tag and its position in the grid.
                                lockFunction_grid.Rows[lockRow].Visible = v.Value.Readable;
                                lockFunction_grid.Rows[lockRow].Cells[0].ReadOnly = true;
                                // The checkbox cell can be edited only when the variable is
                                // writeable.
                                lockFunction_grid.Rows[lockRow].Cells[1].ReadOnly = !v.Value.Writeable;
                                // The Tag keeps the device variable key, so the row can be written
                                // back whatever its displayed text is.
                                lockFunction_grid.Rows[lockRow].Tag = v.Key;
                            }


                            // The unit locks get their own table. The user-unit names added to the
                            // first table therefore apply only to the lock-function rows.
                            List<KeyValuePair<string, TVar>> lockVars = selectedTransmitter.getVarCollection("lockUnit");
                            tableString = new Dictionary<string, string>();
                            tableString.Add("lockUnitBar", "Bar");
                            tableString.Add("lockUnitmBar", "mBar");
                            tableString.Add("lockUnitKPa", "kPa");
                            tableString.Add("lockUnitMPa", "MPa");
                            tableString.Add("lockUnitPSI", "PSI");
                            tableString.Add("lockUnitUser", "User");
                            tableString.Add("lockUnitkpcm2", "kp/cm2");
                            tableString.Add("lockUnitcmH2O", "cm H2O");
                            tableString.Add("lockUnitmH20", "m H2O");
                            tableString.Add("lockUnitinH2O", "in H2O");
                            tableString.Add("lockUnitftH2O", "ftH2O");
                            tableString.Add("lockUnitmmHg", "mm Hg");
                            tableString.Add("lockUnitinHg", "in Hg");
                            tableString.Add("lockUnithPa", "hPa");

                            val = "";
                            foreach (KeyValuePair<string, TVar> v in lockVars)
                            {
                                try
                                {
                                    val = tableString[v.Key];
                                }
                                catch (KeyNotFoundException)
                                {
                                    val = v.Key;
                                }
                                // Rows are appended to lockUnit_grid, as they are to
                                // lockFunction_grid, and this method does not clear either grid
                                // first.
                                lockRow = lockUnit_grid.Rows.Add(val, v.Value.ToBoolean());
                                lockUnit_grid.Rows[lockRow].Visible = v.Value.Readable;
                                lockUnit_grid.Rows[lockRow].Cells[0].ReadOnly = true;
                                lockUnit_grid.Rows[lockRow].Cells[1].ReadOnly = !v.Value.Writeable;
                                lockUnit_grid.Rows[lockRow].Tag = v.Key;
                            }
                        }
                        else
                        {
                            lock_grpbx.Visible = false;
                        }

                        //onoff
                        writeOnOffUnit_btn.Enabled = false;
                        // This group depends on the onOff variable group. Each of its three rows
                        // is then shown or hidden according to its own variable.
                        if (selectedTransmitter.VarGroups.Contains("onOff"))
                        {
                            //Sichtbar machen.
                            onOff_grpbx.Visible = true;

                            //Alle Einheiten in das ComboFeld
                            onOffUnit_combo.Items.Clear();
                            // The combo is cleared and refilled on every call, whatever
                            // resetWriteValues is, and its selection is set again straight after.
                            onOffUnit_combo.Items.AddRange(selectedTransmitter.StartupUnits.ToArray());

                            if (selectedTransmitter.Vars.ContainsKey("startupUnit"))
                            {
                                onOffUnit_tb.Visible = selectedTransmitter.Vars["startupUnit"].Readable;
                                // The device value is used as an index into StartupUnits. A value
                                // outside the list throws.
                                onOffUnit_tb.Text = selectedTransmitter.StartupUnits[selectedTransmitter.Vars["startupUnit"].ToByte()];
                                // The combo position is found by looking the text back up. It
                                // equals the device value unless StartupUnits holds the same name
                                // twice. For example, with one name at positions 0 and 2 and a
                                // device value of 2, IndexOf returns 0.
                                onOffUnit_combo.SelectedIndex = selectedTransmitter.StartupUnits.IndexOf(onOffUnit_tb.Text);
                                onOffUnit_combo.Enabled = selectedTransmitter.Vars["startupUnit"].Writeable;

                                writeOnOffUnit_btn.Enabled = selectedTransmitter.Vars["startupUnit"].Writeable;
                            }
                            else
                            {
                                // When the device has no start-up unit, label56 is hidden together
                                // with the row's controls.
                                onOffUnit_tb.Visible = false;
                                onOffUnit_combo.Visible = false;
                                writeOnOffUnit_btn.Visible = false;
                                label56.Visible = false;
                            }

                            if (selectedTransmitter.Vars.ContainsKey("powerDown"))
                            {
                                onOffPowerDown_tb.Visible = selectedTransmitter.Vars["powerDown"].Readable;
                                // The text box shows the variable's own string form, while the
                                // up-down editor receives it as a byte.
                                onOffPowerDown_tb.Text = selectedTransmitter.Vars["powerDown"].ToString();
                                // NumericUpDown throws if the device value is outside the range
                                // set for the control.
                                onOffPowerDown_ud.Value = selectedTransmitter.Vars["powerDown"].ToByte();
                                onOffPowerDown_ud.Enabled = selectedTransmitter.Vars["powerDown"].Writeable;

                                writeOnOffPowerDown_btn.Enabled = selectedTransmitter.Vars["powerDown"].Writeable;
                            }
                            else
                            {
                                // When there is no power-down variable, the row and its three
                                // labels are hidden together.
                                onOffPowerDown_tb.Visible = false;
                                onOffPowerDown_ud.Visible = false;
                                writeOnOffPowerDown_btn.Visible = false;
                                label57.Visible = false;
                                label61.Visible = false;
                                label62.Visible = false;
                            }

                            if (selectedTransmitter.Vars.ContainsKey("deviceTyp"))
                            {
                                onOffDisplay_tb.Visible = selectedTransmitter.Vars["deviceTyp"].Readable;
                                // A value of 1 is shown as Min/Max. Any other value is shown as
                                // Analog. The combo, however, takes the raw value as its position.
                                if (selectedTransmitter.Vars["deviceTyp"].ToByte() == 1)
                                {
                                    onOffDisplay_tb.Text = "Min/Max";
                                }
                                else
                                {
                                    onOffDisplay_tb.Text = "Analog";
                                }
                                onOffDisplay_combo.SelectedIndex = selectedTransmitter.Vars["deviceTyp"].ToByte();
                                onOffDisplay_combo.Enabled = selectedTransmitter.Vars["deviceTyp"].Writeable;

                                writeOnOffDisplay_btn.Enabled = selectedTransmitter.Vars["deviceTyp"].Writeable;
                            }
                            else
                            {
                                onOffDisplay_tb.Visible = false;
                                onOffDisplay_combo.Visible = false;
                                writeOnOffDisplay_btn.Visible = false;
                                label60.Visible = false;
                            }
                        }
                        else
                        {
                            onOff_grpbx.Visible = false;
                        }

                        //Resolution
                        if (selectedTransmitter.Vars.ContainsKey("resolution"))
                        {
                            // label66 is hidden whenever the device has a resolution variable.
                            resolution_grpbx.Visible = true;
                            label66.Visible = false;
                            // The current value is shown on every call. The editor is refilled
                            // only on reset.
                            resolution_tb.Text = selectedTransmitter.Vars["resolution"].ToString();

                            if (resetWriteValues)
                            {
                                newResolution_tb.Text = selectedTransmitter.Vars["resolution"].ToString();
                            }
                            newResolution_tb.Enabled = selectedTransmitter.Vars["resolution"].Writeable;
                            writeResolution_btn.Enabled = selectedTransmitter.Vars["resolution"].Writeable;
                        }
                        else if (selectedTransmitter.Vars.ContainsKey("pScale"))
                        {
                            resolution_grpbx.Visible = true;
                            // Devices without "resolution" but with "pScale" reuse the same group,
                            // relabelled as scaling.
                            label63.Text = "Skalierung";
                            // The resolution branch does not restore these texts. After a device
                            // with pScale, the group keeps the scaling title for later devices.
                            resolution_grpbx.Text = "Skalierung";
                            resolution_tb.Text = selectedTransmitter.Vars["pScale"].ToString();

                            if (resetWriteValues)
                            {
                                newResolution_tb.Text = selectedTransmitter.Vars["pScale"].ToString();
                            }
                            newResolution_tb.Enabled = selectedTransmitter.Vars["pScale"].Writeable;
                            writeResolution_btn.Enabled = selectedTransmitter.Vars["pScale"].Writeable;
                        }
                        else
                        {
                            resolution_grpbx.Visible = false;
                        }

                        // The advanced tab is shown only if at least one write button ended up
                        // enabled or the lock group is visible. Readable-only values on their own
                        // do not add the tab.
                        foundReadable |= writeTComp_btn.Enabled;
                        foundReadable |= spaWrite_btn.Enabled;
                        foundReadable |= writePressureFilter_btn.Enabled;
                        foundReadable |= writeLowpass_btn.Enabled;
                        foundReadable |= writeOsr_btn.Enabled;
                        foundReadable |= writeUserUnits_btn.Enabled;
                        foundReadable |= writeOnOffUnit_btn.Enabled;
                        foundReadable |= writeOnOffPowerDown_btn.Enabled;
                        foundReadable |= writeOnOffDisplay_btn.Enabled;
                        foundReadable |= writeResolution_btn.Enabled;
                        // The lock group counts through its visibility alone, since none of the
                        // buttons tested above belongs to it.
                        foundReadable |= lock_grpbx.Visible;
                        if (foundReadable)
                        {
                            // This tab is added after the communication tab. If earlier tabs were
                            // skipped, it moves up in the order.
                            tabs.Controls.Add(advanced_tab);
                        }

                    }
                    catch (Exception)
                    {
                    }

                    //Calculated Channel Tab
                    //-----------------------------------------------
                    if (selectedTransmitter.hasChannel(typeof(CChannel)))
                    {

                        try
                        {
                            foundReadable = false;
                            // Assumes the calculated channel has the key "CH0". If it does not,
                            // the whole calculated-channel tab is skipped.
                            Channel c = selectedTransmitter.Channels["CH0"];
                            // The calculation byte is used as a key into the device's
                            // Calculations. A value with no entry throws and skips the whole
                            // calculated-channel section.
                            ch0_label.Text = selectedTransmitter.Calculations[c.Vars["calculation"].ToByte()];

                            //Gain
                            if (c.Vars.ContainsKey("gain"))
                            {
                                // Default double formatting is used, so the number of decimals is
                                // not fixed.
                                ch0Gain_tb.Text = "" + c.Vars["gain"].ToDouble();
                                if (resetWriteValues)
                                {
                                    newCh0Gain_tb.Text = "" + c.Vars["gain"].ToDouble();
                                }
                                // The gain group is enabled by the calculation variable's
                                // Writeable flag, not by the gain variable's.
                                ch0Gain_grpbx.Enabled = c.Vars["calculation"].Writeable;
                            }
                            else
                            {
                                // Without a gain variable the group is hidden. Nothing in this
                                // method shows it again for a later device.
                                ch0Gain_grpbx.Visible = false;
                            }

                            //Kalkulationen
                            if (resetWriteValues)
                            {
                                // The items are rebuilt only on reset. On a refresh, both the list
                                // and the user's selection stay as they are.
                                newCalc_combo.Items.Clear();
                                // Lists the calculation ids from 0 to 254 that the device knows,
                                // in numeric order.
                                for (int i = 0; i < 255; i++)
                                {
                                    // Only ids 0 to 254 are probed, so a calculation with id 255
                                    // or higher is never listed.
                                    if (selectedTransmitter.Calculations.ContainsKey(i))
                                    {
                                        // Each item reads as the id, two spaces and the name. For
                                        // example, id 3 named "X" gives "3  X".
                                        newCalc_combo.Items.Add(i + "  " + selectedTransmitter.Calculations[i]);
                                    }
                                }
                            }

                            if (resetWriteValues)
                            {
                                tableIndex = 0;
                                // The position is counted in the dictionary's enumeration order.
                                // That matches the numeric combo order only if the dictionary
                                // enumerates by ascending key. calcIndex starts at 0, never at -1,
                                // so an unknown calculation selects the first entry.
                                foreach (KeyValuePair<int, string> transmitter_calculation in selectedTransmitter.Calculations)
                                {
                                    // The cast to byte keeps only the key's low eight bits in an
                                    // unchecked context. Key 256 would therefore compare equal to
                                    // calculation 0.
                                    if ((byte)transmitter_calculation.Key == c.Vars["calculation"].ToByte())
                                    {
                                        // If more than one key matches after the cast, the last
                                        // one found is selected.
                                        calcIndex = tableIndex;
                                    }
                                    tableIndex++;
                                }
                                if (calcIndex != -1)
                                {
                                    newCalc_combo.SelectedIndex = calcIndex;
                                }
                            }

                            newCalc_combo.Enabled = c.Vars["calculation"].Writeable;
                            writeCalc_btn.Enabled = c.Vars["calculation"].Writeable;

                            if (resetWriteValues)
                            {
                                // The range test uses combo positions, not calculation ids. The
                                // two coincide only when ids 0 to 5 are all present. For example,
                                // with ids 0, 1, 2, 4, 5 and 6, position 3 holds id 4.
                                indexChannel = newCalc_combo.SelectedIndex;
                                // Only combo positions 3 to 5 use a threshold. The threshold is
                                // stored in bar and shown in the user unit with five decimals.
                                if ((indexChannel >= 3) && (indexChannel <= 5))
                                {
                                    // The threshold is stored in bar. For example, 0.5 bar shown
                                    // in mbar gives "500.00000 mbar".
                                    threshold_label.Text = uc.barToValue(c.Vars["threshold"].ToDouble()).ToString("F5") + " " + uc.SelectedUnit.Name;

                                    newThreshold_tb.Text = uc.barToValue(c.Vars["threshold"].ToDouble()).ToString("F5");
                                    writeThreshold_btn.Enabled = c.Vars["threshold"].Writeable;
                                    newThreshold_tb.Enabled = c.Vars["threshold"].Writeable;
                                }
                                else
                                {
                                    // Outside the threshold calculations, the label and editor are
                                    // emptied and disabled.
                                    threshold_label.Text = "";
                                    newThreshold_tb.Text = "";
                                    writeThreshold_btn.Enabled = false;
                                    newThreshold_tb.Enabled = false;
                                }

                            }

                            
                            //Messdaten der Kalkulationskennlinie
                            initCalcCurve();
                            // initCalcCurve has just run, so any button state it leaves is
                            // counted. ch0WriteGain_btn is not set anywhere in this method and
                            // contributes whatever state it already had.
                            foundReadable = false;
                            foundReadable |= writeCalc_btn.Enabled;
                            foundReadable |= writeThreshold_btn.Enabled;
                            foundReadable |= ch0WriteGain_btn.Enabled;
                            foundReadable |= writeCurve_btn.Enabled;
                            if (foundReadable)
                            {
                                tabs.Controls.Add(calcChannel_tab);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }


                    //Analog Channel Tab
                    //-----------------------------------------------
                    if (selectedTransmitter.hasChannel(typeof(AChannel)))
                    {

                        try
                        {
                            // The analog channel is looked up by the fixed key "Analog 1". The
                            // display-mode zero control goes into the analog tab and is tracked in
                            // the same list, so it is removed on the next selection.
                            IAChannel c0 = (IAChannel)selectedTransmitter.Channels["Analog 1"];
                            //Nullchannels einfügen
                            //-------------------------------------------
                            ZeroChannelControl zcc = new ZeroChannelControl((Channel)c0);
                            zcc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                            analog_tab.Controls.Add(zcc);
                            zcc.Left = 6;
                            // The width is computed from zero_tab even though the control goes on
                            // the analog tab. Docking then sets its final width.
                            zcc.Width = zero_tab.Width - 4 * zcc.Margin.Right;
                            zcc.Dock = DockStyle.Top;
                            zcc.DisplayMode = true;
                            zcc.updateAccess();

                            zeroChannels.Add(zcc);
                            zcc.Show();

                            // The source list is rebuilt on every call, before SelectedItem is set
                            // to the channel's source further down.
                            analogSource_combo.Items.Clear();
                            // Only channel numbers 0 and 1 are offered as analog sources.
                            Channel sourceChannel = selectedTransmitter.getChannelByNr(0);
                            // A channel number the device lacks returns null and its slot is left
                            // out, so the combo can hold zero, one or two items.
                            if (sourceChannel != null)
                            {
                                analogSource_combo.Items.Add(sourceChannel);
                            }
                            sourceChannel = selectedTransmitter.getChannelByNr(1);
                            if (sourceChannel != null)
                            {
                                analogSource_combo.Items.Add(sourceChannel);
                            }

                            //UNITS DEFAULT

                            minUnit_lb.Text = c0.Unit;
                            // Both unit labels show the analog channel's own unit.
                            maxUnit_lb.Text = c0.Unit;

                            // A missing analogueSourceChannel variable throws and skips the rest
                            // of the analog section, including its tab.
                            analogSource_combo.Enabled = c0.Vars["analogueSourceChannel"].Writeable;

                            // The graph is reset to two empty curves, red for the old
                            // characteristic and blue for the new one. This method adds no points
                            // to them.
                            analog_graph.GraphPane.CurveList.Clear();
                            analog_graph.GraphPane.AddCurve(tr.translate("old","Alt"), null, Color.Red, ZedGraph.SymbolType.None);
                            analog_graph.GraphPane.AddCurve(tr.translate("new","Neu"), null, Color.Blue, ZedGraph.SymbolType.None);
                            analog_graph.GraphPane.Title.IsVisible = false;
                            analog_graph.GraphPane.Legend.FontSpec.Size = 10;
                            analog_graph.GraphPane.IsFontsScaled = false;
                            // The X scale is set by hand rather than automatically. Its bounds are
                            // set further down, only on reset with a pressure source.
                            analog_graph.GraphPane.XAxis.Scale.MinAuto = false;
                            analog_graph.GraphPane.XAxis.Scale.MaxAuto = false;
                            analog_graph.GraphPane.XAxis.MajorTic.IsOpposite = false;
                            analog_graph.GraphPane.XAxis.MinorTic.IsOpposite = false;
                            analog_graph.GraphPane.XAxis.MajorGrid.IsVisible = true;
                            analog_graph.GraphPane.XAxis.MajorGrid.IsZeroLine = false;
                            analog_graph.GraphPane.XAxis.Title.FontSpec.Size = 10;
                            analog_graph.GraphPane.XAxis.Scale.FontSpec.Size = 10;

                            //SCALE
                            analog_graph.GraphPane.YAxis.Title.Text = tr.translate("analogValue","Analogwert") + " (" + c0.Unit +")";
                            analog_graph.GraphPane.YAxis.Scale.MinAuto = false;
                            analog_graph.GraphPane.YAxis.Scale.MaxAuto = false;
                            // The Y axis is fixed to the device's signal span, so both curves
                            // share the output range.
                            analog_graph.GraphPane.YAxis.Scale.Min = c0.Vars["analogueMinSignal"].ToDouble();
                            analog_graph.GraphPane.YAxis.Scale.Max = c0.Vars["analogueMaxSignal"].ToDouble();
                            analog_graph.GraphPane.YAxis.MajorTic.IsOpposite = false;
                            analog_graph.GraphPane.YAxis.MajorGrid.IsVisible = true;
                            analog_graph.GraphPane.YAxis.MajorGrid.IsZeroLine = false;
                            analog_graph.GraphPane.YAxis.Title.FontSpec.Size = 10;
                            analog_graph.GraphPane.YAxis.Scale.FontSpec.Size = 10;

                            // The signal bounds are shown with three decimals.
                            minAnalogSignal_tb.Text = "" + c0.Vars["analogueMinSignal"].ToDouble().ToString("F3");
                            maxAnalogSignal_tb.Text = "" + c0.Vars["analogueMaxSignal"].ToDouble().ToString("F3");

                            // Editing the scaling depends on whether "gain" is writeable.
                            newMinAnalogPressure_tb.Enabled = c0.Vars["gain"].Writeable;
                            newMaxAnalogPressure_tb.Enabled = c0.Vars["gain"].Writeable;
                            writeAnalogScaling_btn.Enabled = c0.Vars["gain"].Writeable;

                            // AxisChange makes the graph recalculate its axes after the scale
                            // changes.
                            analog_graph.AxisChange();

                            // The source is set before A and B are formatted, because the format
                            // and the unit check depend on it.
                            analogSource_combo.SelectedItem = c0.Source;
                            // On a refresh, the A and B editors and the X axis keep their previous
                            // contents.
                            if (resetWriteValues)
                            {
                                // A pressure source has its A and B stored in bar, so they are
                                // converted to the user unit for both the axis and the editors.
                                // Other sources are shown as raw values, and the X axis is left
                                // unchanged.
                                if (c0.Source.Trans.isPUnit(c0.Source))
                                {
                                    // For example, an A of 0 bar and a B of 10 bar shown in mbar
                                    // set the X axis from 0 to 10000.
                                    analog_graph.GraphPane.XAxis.Scale.Min = uc.barToValue(c0.A);
                                    analog_graph.GraphPane.XAxis.Scale.Max = uc.barToValue(c0.B);
                                    analog_graph.AxisChange();

                                    // The source channel supplies the number format, so the
                                    // decimals match the source.
                                    newMinAnalogPressure_tb.Text = "" + uc.barToValue(c0.A).ToString(c0.Source.getFormat());
                                    newMaxAnalogPressure_tb.Text = "" + uc.barToValue(c0.B).ToString(c0.Source.getFormat());
                                }
                                else
                                {
                                    //GANZ WICHTIG ZUERST Source-Combobox anpassen dan a/b
                                    newMinAnalogPressure_tb.Text = "" + c0.A.ToString(c0.Source.getFormat());
                                    newMaxAnalogPressure_tb.Text = "" + c0.B.ToString(c0.Source.getFormat());
                                }
                            }


                            // The analog tab is added only when the scaling can be written. A
                            // read-only analog channel never gets the tab.
                            foundReadable = false;
                            foundReadable |= writeAnalogScaling_btn.Enabled;
                            if (foundReadable)
                            {
                                tabs.Controls.Add(analog_tab);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    //Switch Channel Tab
                    //-----------------------------------------------
                    if (selectedTransmitter.hasChannel(typeof(SChannel)))
                    {
                        try
                        {
                            // The combo is cleared and refilled with the device's switch channels
                            // on every call.
                            switch_combo.Items.Clear();

                            foreach (Channel c in selectedTransmitter.Channels.Values)
                            {
                                if (c.isType(typeof(SChannel)))
                                {
                                    // The channel objects themselves are the items, so their
                                    // ToString gives the text shown in the combo.
                                    switch_combo.Items.Add(c);
                                }
                            }

                            // Selecting position 0 fires the switch combo's handler. The switch
                            // write buttons tested next get their state from that handler.
                            switch_combo.SelectedIndex = 0;

                            foundReadable = false;
                            foundReadable |= switchWrite_btn.Enabled;
                            foundReadable |= writeSwitchnOn_btn.Enabled;
                            foundReadable |= writeSwitchWindow_btn.Enabled;
                            if (foundReadable)
                            {
                                tabs.Controls.Add(switch_tab);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    //Advanced X2 Control Center
                    //-----------------------------------------------
                    if ((Security.Instance.Level >= Security.AccessLevel.User) && selectedTransmitter.GetType().Equals(typeof(Garviza.Device.TS30_X2)))
                    {
                        //X2 Tab
                        //-----------------------------------------
                        tabs.Controls.Add(advanced_x2_tab);
                        {
                            //Temperaturkompensation
                            if (selectedTransmitter.Vars.ContainsKey("tempLowPasFilterEnabled"))
                            {
                                // The X2 section has no try of its own and lies outside every
                                // catch in this method. A missing variable here propagates out of
                                // the method.
                                tcomp_grpbx_X2.Visible |= selectedTransmitter.Vars["tempLowPasFilterEnabled"].Readable;

                                // Here the current-value box and its label follow Writeable, not
                                // Readable as on the advanced tab.
                                newTempFilterX2_chkbx.Enabled = selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                                temp_filter_lbl.Enabled = selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                                tempFilter_tb_X2.Enabled = selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                                if (selectedTransmitter.Vars["tempLowPasFilterEnabled"].ToBoolean())
                                {
                                    tempFilter_tb_X2.Text = tr.translate("on", "Ein");
                                }
                                else
                                {
                                    tempFilter_tb_X2.Text = tr.translate("off","Aus");
                                }

                                if (resetWriteValues)
                                {
                                    newTempFilterX2_chkbx.Checked = selectedTransmitter.Vars["tempLowPasFilterEnabled"].ToBoolean();
                                }
                                // writeTCompX2_btn is not set to false anywhere in this method, so
                                // this |= can turn it on but never off.
                                writeTCompX2_btn.Enabled |= selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                            }
                            else
                            {
                                newTempFilterX2_chkbx.Enabled = false;
                                temp_filter_lbl.Enabled = false;
                                tempFilter_tb_X2.Enabled = false;
                            }

                            //SPS
                            if (selectedTransmitter.Vars.ContainsKey("ConversionSpeedADC"))
                            {
                                //SDAC-Visible
                                sDAC_grpbx_X2.Visible |= selectedTransmitter.Vars["ConversionSpeedADC"].Readable;

                                // indexToSPS turns the stored conversion-speed index into the rate
                                // that is displayed.
                                spsX2_tb.Text = "" + TS30_X2.indexToSPS(selectedTransmitter.Vars["ConversionSpeedADC"].ToByte());
                                if (resetWriteValues)
                                {
                                    // Conversion-speed index 5 maps to combo position 0.
                                    newSPSX2_combo.SelectedIndex = selectedTransmitter.Vars["ConversionSpeedADC"].ToByte() - 5;
                                }
                                // The conversion time is copied into the new-value box on every
                                // call, not only on reset.
                                convertTimeX2_tb.Text = TS30_X2.byte_indexToWandlungszeit(selectedTransmitter.Vars["ConversionSpeedADC"].ToByte());
                                newconvertTimeX2_tb.Text = convertTimeX2_tb.Text;
                                spsX2Write_btn.Enabled |= selectedTransmitter.Vars["ConversionSpeedADC"].Writeable;
                            }
                            else
                            {
                                spsX2_tb.Enabled = false;
                                newSPSX2_combo.Enabled = false;
                                convertTimeX2_tb.Enabled = false;
                                newconvertTimeX2_tb.Enabled = false;
                                spsX2Write_btn.Enabled = false;
                            }

                            //ADAP
                            if (selectedTransmitter.Vars.ContainsKey("adaptiveFilter"))
                            {
                                //ADAP visible
                                adap_lowpassfilt_lbl.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Readable;
                                pressureFilterX2_tb.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Readable;
                                newPressureFilterX2_chkbx.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Writeable;
                                writePressureFilterX2_btn.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Writeable;

                                if (selectedTransmitter.Vars["adaptiveFilter"].ToBoolean())
                                {
                                    pressureFilterX2_tb.Text = tr.translate("on", "Ein");
                                }
                                else
                                {
                                    pressureFilterX2_tb.Text = tr.translate("off", "Aus");
                                }
                                if (resetWriteValues)
                                {
                                    newPressureFilterX2_chkbx.Checked = selectedTransmitter.Vars["adaptiveFilter"].ToBoolean();
                                }
                            }
                            else
                            {
                                adap_lowpassfilt_lbl.Enabled = false;
                                pressureFilterX2_tb.Enabled = false;
                                newPressureFilterX2_chkbx.Enabled = false;
                                writePressureFilterX2_btn.Enabled = false;
                            }


                            //Lowpassfilter
                            if (selectedTransmitter.Vars.ContainsKey("lowPasFilter"))
                            {
                                //LP visible
                                lowpass_filt_lbl.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                                Hz_label.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                                Hz_label2.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                                lowpassX2_tb.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                                newLowpassX2_combo.Enabled = selectedTransmitter.Vars["lowPasFilter"].Writeable;
                                writeLowpassX2_btn.Enabled = selectedTransmitter.Vars["lowPasFilter"].Writeable;

                                if (resetWriteValues)
                                {
                                    newLowpassX2_combo.SelectedIndex = selectedTransmitter.Vars["lowPasFilter"].ToByte();
                                }
                                // SelectedItem is read even on a refresh. If the combo has no
                                // selection, SelectedItem is null and ToString throws a
                                // NullReferenceException out of the method.
                                lowpassX2_tb.Text = newLowpassX2_combo.SelectedItem.ToString();
                            }
                            else
                            {
                                lowpass_filt_lbl.Enabled = false;
                                Hz_label.Enabled = false;
                                Hz_label2.Enabled = false;
                                lowpassX2_tb.Enabled = false;
                                newLowpassX2_combo.Enabled = false;
                                writeLowpassX2_btn.Enabled = false;
                            }

                            //Conductivity
                            LF_enable_check.Enabled = false;
                            // The checkbox is cleared first, so a device without conductivity does
                            // not show the previous device's checkbox state.
                            LF_enable_check.Checked = false;
                            if (selectedTransmitter.Vars.ContainsKey("LF_Available"))
                            {
                                // LF_Available is the only key tested. The four range gains and
                                // the other conductivity variables are read without checking that
                                // they exist.
                                coductivity_groupBox.Visible = true;
                                LF_enable_check.Enabled = true;
                                conductivity_range1_act_gain_ed.Text = selectedTransmitter.Vars["Gain Conductivity Range1"].ToString();
                                conductivity_range2_act_gain_ed.Text = selectedTransmitter.Vars["Gain Conductivity Range2"].ToString();
                                conductivity_range3_act_gain_ed.Text = selectedTransmitter.Vars["Gain Conductivity Range3"].ToString();
                                conductivity_range4_act_gain_ed.Text = selectedTransmitter.Vars["Gain Conductivity Range4"].ToString();
                                // Every conductivity editor and write button starts disabled. The
                                // LF_ON branch further down re-enables the ones whose variables
                                // are writeable.
                                write_conductivity_range1_gain_btn.Enabled = false;
                                write_conductivity_range2_gain_btn.Enabled = false;
                                write_conductivity_range3_gain_btn.Enabled = false;
                                write_conductivity_range4_gain_btn.Enabled = false;
                                conductivity_range1_new_gain_ed.Enabled = false;
                                conductivity_range2_new_gain_ed.Enabled = false;
                                conductivity_range3_new_gain_ed.Enabled = false;
                                conductivity_range4_new_gain_ed.Enabled = false;
                                gradient_new_val_label.Enabled = false;
                                gradient_new_val_ed.Enabled = false;
                                write_gradient_btn.Enabled = false;
                                cellconstant_new_val_label.Enabled = false;
                                cellconstant_new_val_ed.Enabled = false;
                                write_cellconstant_btn.Enabled = false;
                                gradient_act_val_ed.Enabled = false;
                                cellconstant_act_val_ed.Enabled = false;
                                new_range_comboBox.Enabled = false;
                                new_tempcomp_comboBox.Enabled = false;
                                write_tempcomp_btn.Enabled = false;
                                new_tempcomp_title.Enabled = false;
                                Date_of_Calibration_Range1_lbl.Enabled = false;
                                Date_of_Calibration_Range2_lbl.Enabled = false;
                                Date_of_Calibration_Range3_lbl.Enabled = false;
                                Date_of_Calibration_Range4_lbl.Enabled = false;

                                // A stored date of 0 means the range has never been calibrated
                                // since manufacture. Any other value is read as an OLE Automation
                                // date.
                                double date = selectedTransmitter.Vars["Date of Calibration Range1"].ToDouble();
                                if (date == 0)
                                {
                                    Date_of_Calibration_Range1_lbl.Text = tr.translate("manufacturing_state", "manufacturing state");
                                }
                                else
                                {
                                    // DateTime.FromOADate turns the stored day count into a date,
                                    // and ToString formats it with the current culture.
                                    Date_of_Calibration_Range1_lbl.Text = DateTime.FromOADate(date).ToString();
                                }
                                date = selectedTransmitter.Vars["Date of Calibration Range2"].ToDouble();
                                if (date == 0)
                                {
                                    Date_of_Calibration_Range2_lbl.Text = tr.translate("manufacturing_state", "manufacturing state");
                                }
                                else
                                {
                                    Date_of_Calibration_Range2_lbl.Text = DateTime.FromOADate(date).ToString();
                                }
                                date = selectedTransmitter.Vars["Date of Calibration Range3"].ToDouble();
                                if (date == 0)
                                {
                                    Date_of_Calibration_Range3_lbl.Text = tr.translate("manufacturing_state", "manufacturing state");
                                }
                                else
                                {
                                    Date_of_Calibration_Range3_lbl.Text = DateTime.FromOADate(date).ToString();
                                }
                                date = selectedTransmitter.Vars["Date of Calibration Range4"].ToDouble();
                                if (date == 0)
                                {
                                    Date_of_Calibration_Range4_lbl.Text = tr.translate("manufacturing_state", "manufacturing state");
                                }
                                else
                                {
                                    Date_of_Calibration_Range4_lbl.Text = DateTime.FromOADate(date).ToString();
                                }

                                
                                LF_enable_check.Checked = selectedTransmitter.Vars["LF_ON"].ToBoolean();

                                // Editing of the conductivity gain and related values is allowed
                                // only while conductivity is switched on.
                                if (selectedTransmitter.Vars["LF_ON"].ToBoolean())
                                {
                                    // Each range's write button, editor and calibration-date label
                                    // follow that range's own gain variable.
                                    gain_new_val_label.Enabled = selectedTransmitter.Vars["Gain Conductivity Range1"].Writeable;
                                    write_conductivity_range1_gain_btn.Enabled = selectedTransmitter.Vars["Gain Conductivity Range1"].Writeable;
                                    write_conductivity_range2_gain_btn.Enabled = selectedTransmitter.Vars["Gain Conductivity Range2"].Writeable;
                                    write_conductivity_range3_gain_btn.Enabled = selectedTransmitter.Vars["Gain Conductivity Range3"].Writeable;
                                    write_conductivity_range4_gain_btn.Enabled = selectedTransmitter.Vars["Gain Conductivity Range4"].Writeable;

                                    conductivity_range1_new_gain_ed.Enabled = selectedTransmitter.Vars["Gain Conductivity Range1"].Writeable;
                                    conductivity_range2_new_gain_ed.Enabled = selectedTransmitter.Vars["Gain Conductivity Range2"].Writeable;
                                    conductivity_range3_new_gain_ed.Enabled = selectedTransmitter.Vars["Gain Conductivity Range3"].Writeable;
                                    conductivity_range4_new_gain_ed.Enabled = selectedTransmitter.Vars["Gain Conductivity Range4"].Writeable;

                                    gradient_new_val_label.Enabled = selectedTransmitter.Vars["Gradient conductivity (default 0.0225 -> water)"].Writeable;
                                    gradient_new_val_ed.Enabled = selectedTransmitter.Vars["Gradient conductivity (default 0.0225 -> water)"].Writeable;
                                    write_gradient_btn.Enabled = selectedTransmitter.Vars["Gradient conductivity (default 0.0225 -> water)"].Writeable;
                                    // The new cell-constant controls are hidden in both branches,
                                    // so the cell constant is shown but cannot be edited from
                                    // here.
                                    cellconstant_new_val_label.Visible = false;
                                    cellconstant_new_val_ed.Visible = false;
                                    write_cellconstant_btn.Visible = false;
                                    new_range_comboBox.Enabled = selectedTransmitter.Vars["Conductivity Sensor Active Range"].Writeable;
                                    new_tempcomp_comboBox.Enabled = selectedTransmitter.Vars["Conductivity Temperature Compensation"].Writeable;
                                    write_tempcomp_btn.Enabled = selectedTransmitter.Vars["Conductivity Temperature Compensation"].Writeable;
                                    new_tempcomp_title.Enabled = selectedTransmitter.Vars["Conductivity Temperature Compensation"].Writeable;
                                    Date_of_Calibration_Range1_lbl.Enabled = selectedTransmitter.Vars["Gain Conductivity Range1"].Writeable;
                                    Date_of_Calibration_Range2_lbl.Enabled = selectedTransmitter.Vars["Gain Conductivity Range2"].Writeable;
                                    Date_of_Calibration_Range3_lbl.Enabled = selectedTransmitter.Vars["Gain Conductivity Range3"].Writeable;
                                    Date_of_Calibration_Range4_lbl.Enabled = selectedTransmitter.Vars["Gain Conductivity Range4"].Writeable;
                                }
                                else
                                {
                                    gain_new_val_label.Enabled = false;
                                    write_conductivity_range1_gain_btn.Enabled = false;
                                    write_conductivity_range2_gain_btn.Enabled = false;
                                    write_conductivity_range3_gain_btn.Enabled = false;
                                    write_conductivity_range4_gain_btn.Enabled = false;
                                    conductivity_range1_new_gain_ed.Enabled = false;
                                    conductivity_range2_new_gain_ed.Enabled = false;
                                    conductivity_range3_new_gain_ed.Enabled = false;
                                    conductivity_range4_new_gain_ed.Enabled = false;
                                    gradient_new_val_label.Enabled = false;
                                    gradient_new_val_ed.Enabled = false;
                                    write_gradient_btn.Enabled = false;
                                    cellconstant_new_val_label.Visible = false;
                                    cellconstant_new_val_ed.Visible = false;
                                    write_cellconstant_btn.Visible = false;
                                    gradient_act_val_ed.Enabled = false;
                                    cellconstant_act_val_ed.Enabled = false;
                                    new_range_comboBox.Enabled = false;
                                    new_tempcomp_comboBox.Enabled = false;
                                    write_tempcomp_btn.Enabled = false;
                                    new_tempcomp_title.Enabled = false;
                                    Date_of_Calibration_Range1_lbl.Enabled = false;
                                    Date_of_Calibration_Range2_lbl.Enabled = false;
                                    Date_of_Calibration_Range3_lbl.Enabled = false;
                                    Date_of_Calibration_Range4_lbl.Enabled = false;
                                }
                                
                                double gradient_sum = selectedTransmitter.Vars["Gradient conductivity (default 0.0225 -> water)"].ToDouble();
                                // The stored gradient is shown multiplied by 100, so 0.0225 is
                                // shown as 2.25.
                                gradient_sum = gradient_sum * 100;
                                gradient_act_val_ed.Text = "" + gradient_sum;
                                cellconstant_act_val_ed.Text = selectedTransmitter.Vars["Cell constant conductivity (default 1.00)"].ToString();
                                // The cast succeeds because this section runs only for the exact
                                // TS30_X2 type.
                                Garviza.Device.TS30_X2 t = (Garviza.Device.TS30_X2)selectedTransmitter;
                                version_lbl.Text = t.LF_Sensor_Version;
                                if (selectedTransmitter.GetType().Equals(typeof(Garviza.Device.TS30_X2)))
                                {
                                    new_range_comboBox.Items.Clear();
                                }
                                // Ranges 1 to 4 are listed, so combo position 0 holds range 1.
                                for (var i = 1; i < 5; i++ )
                                {
                                    new_range_comboBox.Items.Add(TS30_X2.index_to_range((byte)i));                  
                                }
                                // Active range indices start at 1. A value of 0 leaves the combo
                                // with nothing selected.
                                tableIndex = selectedTransmitter.Vars["Conductivity Sensor Active Range"].ToByte() - 1;
                                // For example, a stored range of 3 selects position 2.
                                if (tableIndex >= 0)
                                {
                                     new_range_comboBox.SelectedIndex = tableIndex;
                                }
                                // The current-range label is built from the raw stored index.
                                act_range_lbl.Text = TS30_X2.index_to_range(selectedTransmitter.Vars["Conductivity Sensor Active Range"].ToByte());
                                new_tempcomp_comboBox.Items.Clear();
                                // Three compensation methods, indices 1 to 3, are listed. No
                                // selection is made in this combo here.
                                for (var i = 1; i < 4; i++)
                                {
                                    new_tempcomp_comboBox.Items.Add(TS30_X2.index_to_compensationmethod((byte)i));
                                }
                                act_tempcomp_lbl.Text = TS30_X2.index_to_compensationmethod(selectedTransmitter.Vars["Conductivity Temperature Compensation"].ToByte());
                            }
                            else
                            {
                                coductivity_groupBox.Visible = false;
                                conductivity_range1_act_gain_ed.Enabled = false;
                                conductivity_range2_act_gain_ed.Enabled = false;
                                conductivity_range3_act_gain_ed.Enabled = false;
                                conductivity_range4_act_gain_ed.Enabled = false;
                                conductivity_range1_new_gain_ed.Enabled = false;
                                conductivity_range2_new_gain_ed.Enabled = false;
                                conductivity_range3_new_gain_ed.Enabled = false;
                                conductivity_range4_new_gain_ed.Enabled = false;
                                gradient_act_val_ed.Enabled = false;
                                gradient_new_val_ed.Enabled = false;
                            }
                            


                        }
                    }
                    //Advanced X2P Control Center
                    //-----------------------------------------------
                    if ((Security.Instance.Level >= Security.AccessLevel.Guest) && selectedTransmitter.GetType().Equals(typeof(Garviza.Device.TS30_X2P_523)))
                    {
                        //X2P Tab
                        //-----------------------------------------
                        tabs.Controls.Add(advanced_x2p_tab);
                        {
                            //Temperaturkompensation
                            if (selectedTransmitter.Vars.ContainsKey("tempLowPasFilterEnabled"))
                            {
                                // The X2P 5/23 section follows the X2 one but is open from Guest
                                // level up. Like the X2 section, it has no try of its own.
                                tcomp_grpbx_X2P.Visible |= selectedTransmitter.Vars["tempLowPasFilterEnabled"].Readable;

                                newTempFilterX2P_chkbx.Enabled = selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                                temp_filter_x2p_lbl.Enabled = selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                                tempFilter_tb_X2P.Enabled = selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                                if (selectedTransmitter.Vars["tempLowPasFilterEnabled"].ToBoolean())
                                {
                                    tempFilter_tb_X2P.Text = tr.translate("on", "Ein");
                                }
                                else
                                {
                                    tempFilter_tb_X2P.Text = tr.translate("off","Aus");
                                }

                                if (resetWriteValues)
                                {
                                    newTempFilterX2P_chkbx.Checked = selectedTransmitter.Vars["tempLowPasFilterEnabled"].ToBoolean();
                                }
                                writeTCompX2P_btn.Enabled |= selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                            }
                            else
                            {
                                newTempFilterX2P_chkbx.Enabled = false;
                                temp_filter_x2p_lbl.Enabled = false;
                                tempFilter_tb_X2P.Enabled = false;
                            }

                            //SPS
                            if (selectedTransmitter.Vars.ContainsKey("ConversionSpeedADC"))
                            {
                                //SDAC-Visible
                                sDAC_grpbx_X2P.Visible |= selectedTransmitter.Vars["ConversionSpeedADC"].Readable;

                                // There is no else branch here. On a device without this variable,
                                // the SPS controls keep their previous state.
                                spsX2P_tb.Text = "" + TS30_X2P_523.indexToSPS(selectedTransmitter.Vars["ConversionSpeedADC"].ToByte());
                                convertTimeX2P_tb.Text = TS30_X2P_523.byte_indexToWandlungszeit(selectedTransmitter.Vars["ConversionSpeedADC"].ToByte());
                            }

                            //ADAP
                            if (selectedTransmitter.Vars.ContainsKey("adaptiveFilter"))
                            {
                                //ADAP visible
                                adap_lowpassfilt_X2P_lbl.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Readable;
                                pressureFilterX2P_tb.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Readable;
                                newPressureFilterX2P_chkbx.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Writeable;
                                writePressureFilterX2P_btn.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Writeable;

                                if (selectedTransmitter.Vars["adaptiveFilter"].ToBoolean())
                                {
                                    pressureFilterX2P_tb.Text = tr.translate("on", "Ein");
                                }
                                else
                                {
                                    pressureFilterX2P_tb.Text = tr.translate("off","Aus");
                                }
                                if (resetWriteValues)
                                {
                                    newPressureFilterX2P_chkbx.Checked = selectedTransmitter.Vars["adaptiveFilter"].ToBoolean();
                                }
                            }
                            else
                            {
                                adap_lowpassfilt_X2P_lbl.Enabled = false;
                                pressureFilterX2P_tb.Enabled = false;
                                newPressureFilterX2P_chkbx.Enabled = false;
                                writePressureFilterX2P_btn.Enabled = false;
                            }


                            //Lowpassfilter
                            if (selectedTransmitter.Vars.ContainsKey("lowPasFilter"))
                            {
                                //LP visible
                                lowpass_filt_X2P_lbl.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                                hz_x2p_lbl.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                                hz_x2p_lbl2.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                                lowpassX2P_tb.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                                newLowpassX2P_combo.Enabled = selectedTransmitter.Vars["lowPasFilter"].Writeable;
                                writeLowpassX2P_btn.Enabled = selectedTransmitter.Vars["lowPasFilter"].Writeable;

                                if (resetWriteValues)
                                {
                                    // Errors from a filter index the combo does not have are
                                    // ignored, which leaves the label unchanged.
                                    lowPassIndex = selectedTransmitter.Vars["lowPasFilter"].ToByte();
                                    // The combo index is wrapped in its own try only in the X2P
                                    // sections.
                                    try
                                    {
                                        newLowpassX2P_combo.SelectedIndex = lowPassIndex;
                                        lowpassX2P_tb.Text = newLowpassX2P_combo.SelectedItem.ToString();
                                    } catch (Exception) { }
                                    
                                }
                            }
                            else
                            {
                                lowpass_filt_X2P_lbl.Enabled = false;
                                hz_x2p_lbl.Enabled = false;
                                hz_x2p_lbl2.Enabled = false;
                                lowpassX2P_tb.Enabled = false;
                                newLowpassX2P_combo.Enabled = false;
                                writeLowpassX2P_btn.Enabled = false;
                            }
                        }
                    }

                    //X2P Advanced Setings
                    //-----------------------------------------
                    modbus_interbyte_time_ed.Visible = false;
                    // These four controls are hidden for every device before the X2P 5/24 checks,
                    // and no branch in this method makes them visible.
                    modbus_interbyte_time_title.Visible = false;
                    modbus_interbyte_time_unit.Visible = false;
                    write_modbus_interbyte_time_btn.Visible = false;


                    if (Security.Instance.Level >= Security.AccessLevel.User)
                    {
                        if (selectedTransmitter.GetType().Equals(typeof(Garviza.Device.TS30_X2P_524)))
                        {
                            tabs.Controls.Add(advanced_X2P_5_24_tab);

                            // This variable is read without checking that it exists. A missing key
                            // throws out of the outer try, and everything after it in this method
                            // is skipped, including the THB and admin tabs.
                            if (selectedTransmitter.Vars["USER_ASCII_16_Chars"].Writeable)
                            {
                                x2p524_user_text_ed.Enabled = true;
                                write_x2p524_user_text_btn.Enabled = true;
                            }
                            else
                            {
                                x2p524_user_text_ed.Enabled = false;
                                write_x2p524_user_text_btn.Enabled = false;
                            }
                            // The user text is filled on every call, not only on reset.
                            x2p524_user_text_ed.Text = selectedTransmitter.Vars["USER_ASCII_16_Chars"].ToString();

                            //Temperaturkompensation
                            if (selectedTransmitter.Vars.ContainsKey("tempLowPasFilterEnabled"))
                            {
                                tcomp_grpbx_X2P524.Visible |= selectedTransmitter.Vars["tempLowPasFilterEnabled"].Readable;

                                newTempFilterX2P524_chkbx.Enabled = selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                                temp_filter_x2p524_lbl.Enabled = selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                                tempFilter_tb_X2P524.Enabled = selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                                if (selectedTransmitter.Vars["tempLowPasFilterEnabled"].ToBoolean())
                                {
                                    tempFilter_tb_X2P524.Text = tr.translate("on", "Ein");
                                }
                                else
                                {
                                    tempFilter_tb_X2P524.Text = tr.translate("off", "Aus");
                                }

                                if (resetWriteValues)
                                {
                                    newTempFilterX2P524_chkbx.Checked = selectedTransmitter.Vars["tempLowPasFilterEnabled"].ToBoolean();
                                }
                                writeTCompX2P524_btn.Enabled |= selectedTransmitter.Vars["tempLowPasFilterEnabled"].Writeable;
                            }
                            else
                            {
                                newTempFilterX2P524_chkbx.Enabled = false;
                                temp_filter_x2p524_lbl.Enabled = false;
                                tempFilter_tb_X2P524.Enabled = false;
                            }

                            //ADAP
                            if (selectedTransmitter.Vars.ContainsKey("adaptiveFilter"))
                            {
                                //ADAP visible
                                adap_lowpassfilt_X2P524_lbl.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Readable;
                                pressureFilterX2P524_tb.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Readable;
                                newPressureFilterX2P524_chkbx.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Writeable;
                                writePressureFilterX2P524_btn.Enabled = selectedTransmitter.Vars["adaptiveFilter"].Writeable;

                                if (selectedTransmitter.Vars["adaptiveFilter"].ToBoolean())
                                {
                                    pressureFilterX2P524_tb.Text = tr.translate("on", "Ein");
                                }
                                else
                                {
                                    pressureFilterX2P524_tb.Text = tr.translate("off", "Aus");
                                }
                                if (resetWriteValues)
                                {
                                    newPressureFilterX2P524_chkbx.Checked = selectedTransmitter.Vars["adaptiveFilter"].ToBoolean();
                                }
                            }
                            
                            //Lowpassfilter
                            newLowpassX2P524_combo.Items.Clear();
                            // The combo is filled from the device's 16 filter entries, and the
                            // first entry is marked as off.
                            for (int x = 1; x <= 16; x++)
                            {
                                // The translated text is appended after a space, so an entry
                                // reading "0" becomes "0 " followed by that text. The sixteen
                                // LP-Filter keys are read without checking that they exist.
                                if (x == 1)
                                {
                                    newLowpassX2P524_combo.Items.Add(selectedTransmitter.Vars["LP-Filter[" + x.ToString() + "]"].ToString() + " " + tr.translate("off", "Aus"));

                                }
                                else
                                {
                                    newLowpassX2P524_combo.Items.Add(selectedTransmitter.Vars["LP-Filter[" + x.ToString() + "]"].ToString());
                                }
                            }

                            if (selectedTransmitter.Vars.ContainsKey("lowPasFilter"))
                            {
                                //LP visible
                                lowpass_filt_X2P524_lbl.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                                hz_x2p524_lbl.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                                hz_x2p524_lbl2.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                                lowpassX2P524_tb.Enabled = selectedTransmitter.Vars["lowPasFilter"].Readable;
                                newLowpassX2P524_combo.Enabled = selectedTransmitter.Vars["lowPasFilter"].Writeable;
                                writeLowpassX2P524_btn.Enabled = selectedTransmitter.Vars["lowPasFilter"].Writeable;

                                if (resetWriteValues)
                                {
                                    lowPassIndex = selectedTransmitter.Vars["lowPasFilter"].ToByte();
                                    try
                                    {
                                        newLowpassX2P524_combo.SelectedIndex = lowPassIndex;
                                        lowpassX2P524_tb.Text = newLowpassX2P524_combo.SelectedItem.ToString();
                                        // The table view is refreshed only after both the
                                        // selection and the label have been set. An exception on
                                        // either one skips it.
                                        update_X2P_table_view();
                                    }
                                    catch (Exception) { }

                                }
                            }
                            else
                            {
                                lowpass_filt_X2P524_lbl.Enabled = false;
                                hz_x2p524_lbl.Enabled = false;
                                hz_x2p524_lbl2.Enabled = false;
                                lowpassX2P524_tb.Enabled = false;
                                newLowpassX2P524_combo.Enabled = false;
                                writeLowpassX2P524_btn.Enabled = false;
                            }


                            // The baud rate is compared by its display text, so only exactly
                            // "9600" and "115200" have timing settings.
                            if (baudrate_label.Text.Equals("9600"))
                            {
                                //X2P Advanced Setings
                                //-----------------------------------------
                                if (selectedTransmitter.Vars.ContainsKey("MODBUS Inter-Frame Time 9k6"))
                                {
                                    // At any baud rate other than 9600 and 115200, neither branch
                                    // runs and the inter-frame controls keep their previous
                                    // visibility.
                                    modbus_interframe_time_ed.Visible = true;
                                    modbus_interframe_time_title.Visible = true;
                                    modbus_interframe_time_unit.Visible = true;
                                    write_modbus_interframe_timne_btn.Visible = true;

                                    if (Security.Instance.Level >= Security.AccessLevel.User)
                                    {
                                        modbus_interframe_time_title.Enabled = selectedTransmitter.Vars["MODBUS Inter-Frame Time 9k6"].Writeable;
                                        write_modbus_interframe_timne_btn.Enabled = selectedTransmitter.Vars["MODBUS Inter-Frame Time 9k6"].Writeable;
                                        modbus_interframe_time_ed.Enabled = selectedTransmitter.Vars["MODBUS Inter-Frame Time 9k6"].Writeable;
                                        modbus_interframe_time_unit.Enabled = selectedTransmitter.Vars["MODBUS Inter-Frame Time 9k6"].Writeable;
                                    }
                                    else
                                    {
                                        modbus_interframe_time_title.Enabled = false;
                                        write_modbus_interframe_timne_btn.Enabled = false;
                                        modbus_interframe_time_ed.Enabled = false;
                                        modbus_interframe_time_unit.Enabled = false;
                                    }
                                    // The stored byte is in tenths, so 35 is shown as 3.5.
                                    double val = selectedTransmitter.Vars["MODBUS Inter-Frame Time 9k6"].ToByte() / 10.0;
                                    // Default double formatting shows 35 tenths as 3.5 and 40
                                    // tenths as 4.
                                    modbus_interframe_time_ed.Text = "" + val;
                                }
                                else
                                {
                                    modbus_interframe_time_ed.Visible = false;
                                    modbus_interframe_time_title.Visible = false;
                                    modbus_interframe_time_unit.Visible = false;
                                    write_modbus_interframe_timne_btn.Visible = false;
                                }

                                if (selectedTransmitter.Vars.ContainsKey("MODBUS Inter-Byte Time 9k6"))
                                {
                                    // The inter-byte controls stay hidden even when the variable
                                    // exists. Only their value and enabled state are filled.
                                    modbus_interbyte_time_ed.Visible = false;
                                    modbus_interbyte_time_title.Visible = false;
                                    modbus_interbyte_time_unit.Visible = false;
                                    write_modbus_interbyte_time_btn.Visible = false;
                                    // The value and enabled state are filled even though the
                                    // controls stay hidden.
                                    write_modbus_interbyte_time_btn.Enabled = selectedTransmitter.Vars["MODBUS Inter-Byte Time 9k6"].Writeable;
                                    modbus_interbyte_time_ed.Enabled = selectedTransmitter.Vars["MODBUS Inter-Byte Time 9k6"].Writeable;
                                    double val = selectedTransmitter.Vars["MODBUS Inter-Byte Time 9k6"].ToByte() / 10.0;
                                    modbus_interbyte_time_ed.Text = "" + val;

                                }
                                else
                                {
                                    modbus_interbyte_time_ed.Visible = false;
                                    modbus_interbyte_time_title.Visible = false;
                                    modbus_interbyte_time_unit.Visible = false;
                                    write_modbus_interbyte_time_btn.Visible = false;
                                }
                            } else if ( baudrate_label.Text.Equals("115200") )
                            {
                                //X2P Advanced Setings
                                //-----------------------------------------
                                if (selectedTransmitter.Vars.ContainsKey("MODBUS Inter-Frame Time 115k2"))
                                {
                                    modbus_interframe_time_ed.Visible = true;
                                    modbus_interframe_time_title.Visible = true;
                                    modbus_interframe_time_unit.Visible = true;
                                    write_modbus_interframe_timne_btn.Visible = true;

                                    if (Security.Instance.Level >= Security.AccessLevel.User)
                                    {
                                        modbus_interframe_time_title.Enabled = selectedTransmitter.Vars["MODBUS Inter-Frame Time 115k2"].Writeable;
                                        write_modbus_interframe_timne_btn.Enabled = selectedTransmitter.Vars["MODBUS Inter-Frame Time 115k2"].Writeable;
                                        modbus_interframe_time_ed.Enabled = selectedTransmitter.Vars["MODBUS Inter-Frame Time 115k2"].Writeable;
                                        modbus_interframe_time_unit.Enabled = selectedTransmitter.Vars["MODBUS Inter-Frame Time 115k2"].Writeable;
                                    }
                                    else
                                    {
                                        modbus_interframe_time_title.Enabled = false;
                                        write_modbus_interframe_timne_btn.Enabled = false;
                                        modbus_interframe_time_ed.Enabled = false;
                                        modbus_interframe_time_unit.Enabled = false;
                                    }
                                    // The same tenths scaling is used as at 9600 baud.
                                    double val = selectedTransmitter.Vars["MODBUS Inter-Frame Time 115k2"].ToByte() / 10.0;
                                    modbus_interframe_time_ed.Text = "" + val;
                                }
                                else
                                {
                                    modbus_interframe_time_ed.Visible = false;
                                    modbus_interframe_time_title.Visible = false;
                                    modbus_interframe_time_unit.Visible = false;
                                    write_modbus_interframe_timne_btn.Visible = false;
                                }

                                if (selectedTransmitter.Vars.ContainsKey("MODBUS Inter-Byte Time 115k2"))
                                {
                                    modbus_interbyte_time_ed.Visible = false;
                                    modbus_interbyte_time_title.Visible = false;
                                    modbus_interbyte_time_unit.Visible = false;
                                    write_modbus_interbyte_time_btn.Visible = false;
                                    write_modbus_interbyte_time_btn.Enabled = selectedTransmitter.Vars["MODBUS Inter-Byte Time 115k2"].Writeable;
                                    modbus_interbyte_time_ed.Enabled = selectedTransmitter.Vars["MODBUS Inter-Byte Time 115k2"].Writeable;
                                    double val = selectedTransmitter.Vars["MODBUS Inter-Byte Time 115k2"].ToByte() / 10.0;
                                    modbus_interbyte_time_ed.Text = "" + val;

                                }
                                else
                                {
                                    modbus_interbyte_time_ed.Visible = false;
                                    modbus_interbyte_time_title.Visible = false;
                                    modbus_interbyte_time_unit.Visible = false;
                                    write_modbus_interbyte_time_btn.Visible = false;
                                }

                            } //BAUDRATE
                        }
                    }
                    else
                    {
                        // Below User level, only the inter-frame controls are disabled. Their
                        // visibility is left as it was.
                        modbus_interframe_time_title.Enabled = false;
                        write_modbus_interframe_timne_btn.Enabled = false;
                        modbus_interframe_time_ed.Enabled = false;
                        modbus_interframe_time_unit.Enabled = false;
                    }



                    //THB Control Center
                    //-----------------------------------------------
                    if ((Security.Instance.Level >= Security.AccessLevel.Guest) && selectedTransmitter.GetType().Equals(typeof(Garviza.Device.THB)))
                    {

                        // Reads the THB customer offset and gain without checking that they exist.
                        tabs.Controls.Add(HB_Tab);
                        {
                            // These reads are not guarded. A THB device missing either variable
                            // throws out of the method, and the admin tab is not added.
                            analog_customer_offset_absolute_anzeige.Text = selectedTransmitter.Vars["AnalogCustomerOffsetAbsolute"].ToString();
                            analog_customer_offset_absolute_ed.Enabled = selectedTransmitter.Vars["AnalogCustomerOffsetAbsolute"].Writeable;
                            write_analog_customer_offset_absolute_btn.Enabled = selectedTransmitter.Vars["AnalogCustomerOffsetAbsolute"].Writeable;
                            analog_customer_gain_ed.Text = selectedTransmitter.Vars["AnalogCustomerGain"].ToString();
                            analog_customer_gain_ed.Enabled = selectedTransmitter.Vars["AnalogCustomerGain"].Writeable;
                            write_analog_customer_gain_btn.Enabled = selectedTransmitter.Vars["AnalogCustomerGain"].Writeable;
                        }
                    }

                    //Create Admin Tab
                    //---------------------------------------------
                    if (Security.Instance.Level >= Security.AccessLevel.User)
                    {
                        // The admin tab is added last, so it is the final tab for User level and
                        // above.
                        tabs.Controls.Add(admin_tab);
                        // drawAdminTab is called after the tab has been added.
                        drawAdminTab();
                    }
                } // read-communication
            }
            else
            {
                // This text is shown only when the port is still closed after the open attempt. No
                // tab is filled in that case.
                error_label.Text = tr.translate("couldNotOpenComport", "Comport konnte nicht geöffnet werden!");
            }
            // Uses the serial number of the selected transmitter even when the port could not be
            // opened.
            this.Text = tr.translate("configure", "Konfigurieren") + ": " + selectedTransmitter.SN;
            // This line is also reached on the closed-port path, so the flag is restored whether
            // or not any tab was filled.
            updateTransmitter = true;
        }
    }
}
