/*
 * Polls a selected transmitter, shows whether it is connected, refreshes live channel readings on
 * the visible tab, and writes a new bus address or new serial settings (baud rate, parity, stop
 * bits) to the device. checkTransmitter loops while `run` is set: it may rebuild the transmitter
 * at address 250, wakes the device with bounded retries, then calls updateValues. updateValues
 * always does its work on the UI thread. It shares `online` and `errorCounter` with the loop, and
 * `errorCounter` decides when the port configuration is applied again. writeBaudrate_btn_Click
 * writes the new settings to the device before changing the host port settings, and sets
 * `baud_rate_change` for updateValues to pick up on its next connected pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Garviza.Communication;
using Garviza.Device;
using Garviza.Util;
using ccs30.Forms;

namespace ccs30
{
	public partial class ConfigTransmitterForm : Form
	{
		/// <summary>
		/// Asks every channel display to refresh its filter settings. No device reads are made
		/// here.
		/// </summary>
		private void update_X2P_table_view()
		{
			foreach (channel_anzeige channel_display in channel_displays)
			{
				channel_display.update_Filter_Settings();
			}
		}

		/// <summary>
		/// Polling loop that runs until `run` is cleared or the thread is aborted. Each pass may
		/// rebuild the Single250 transmitter, wakes the device in one of two ways, refreshes values
		/// and then waits 500 ms. InvalidOperationException is swallowed so a single failed pass
		/// does not end polling.
		/// </summary>
		private void checkTransmitter()
		{
			// Limit on wake-up and read attempts. Each retry loop below stops after 11 tries (tries
			// > maxTries), about 550 ms at 50 ms per try.
			const int maxTries = 10;
			// Shared by all retry loops below and reset to 0 before each one, so each loop gets
			// its own attempt budget.
			int tries = 0;

			try
			{
				// updateValues shows the connected state only while `run` is true. Clearing it
				// elsewhere ends this loop after the current pass, and any pass still running is
				// reported as offline.
				run = true;
				Thread.Sleep(500);
				while (run)
				{
					try
					{
						// Auto-search at address 250 runs only while offline. It copies the port
						// configuration, forces `baudrate250`, and builds a fresh transmitter for
						// address 250 into `transmitterToSelect` before readMaster runs.
						if (configmode == ConfigurationMode.Single250 && !online && enableAutoSearch250)
						{
							comport250.Com.open(this);
							tries = 0;
							comport250.Com.close(this);
							Dictionary<string, object> configCopy = comport250.Com.getConfigCopy();
							configCopy["baudrate"] = baudrate250;
							transmitterToSelect = tfac.createTransmitter(comport250, configCopy, 250);
							readMaster();
						}
						bool done = false;
						// Transmitters with a "ConTc" channel are first woken with wakeUp and then
						// polled with F73 until a usable reply arrives.
						if (selectedTransmitter.Channels.ContainsKey("ConTc"))
						{
							tries = 0;
							do
							{
								// A true result ends the wake-up loop early. Otherwise it ends
								// after the retry limit without any error being raised.
								done = selectedTransmitter.GarvizaCom.wakeUp();
								Thread.Sleep(50);
								tries++;

								if (tries > maxTries)
								{
									done = true;
								}
							}
							while (!done);
							tries = 0;
							done = false;
							double tempInKelvin = 0.0;
							do
							{
								// The loop ends on the first reading that is neither 0.0 nor NaN,
								// or once the retry limit is passed.
								tempInKelvin = selectedTransmitter.GarvizaCom.F73(selectedTransmitter.Address, 10);
								Thread.Sleep(50);
								tries++;
								if (tempInKelvin != 0.0 && !double.IsNaN(tempInKelvin))
								{
									done = true;
								}
								if (tries > maxTries)
								{
									done = true;
								}
							}
							while (!done);
						}
						else if (uv.Send_wake_up)
						{
							tries = 0;
							done = false;
							do
							{
								// Otherwise, if `uv.Send_wake_up` is set, the wake-up is sent to
								// this transmitter's own address. The 50 ms pause follows every
								// attempt, including the successful one.
								bool awake = selectedTransmitter.GarvizaCom.wakeUp_with_distinct_adress(selectedTransmitter.Address);
								tries++;
								if (awake)
								{
									done = true;
								}

								if (tries > maxTries)
								{
									done = true;
								}
								Thread.Sleep(50);
							}
							while (!done);
						}
						// Values are refreshed only when a transmitter is selected and
						// `updateTransmitter` allows it.
						if (selectedTransmitter != null && updateTransmitter)
						{
							updateValues();
						}
					}
					catch (InvalidOperationException)
					{
					}
					catch (crcException)
					{
						// A CRC error is treated as a sign that several devices may be answering
						// at address 250. Answering No clears `enableAutoSearch250`, which stops
						// the Single250 rebuild on later passes.
						enableAutoSearch250 = (DialogResult.Yes == MessageBox.Show(tr.translate("crcMoreTransmitterOnlyOneAllowedContinueSearch", "Es sind möglicherweise mehrere Transmitter angeschlossen. Im Modus \"Adresse 250\" darf nur 1 Transmitter angeschlossen sein. Suche Fortsetzen?"), "Mehrere Transmitter", MessageBoxButtons.YesNo));
					}
					// Pause between passes, so without retries the device is polled about twice a
					// second.
					Thread.Sleep(500);
				}
			}
			catch (ThreadAbortException)
			{
			}
		}

		/// <summary>
		/// Must run on the UI thread because it changes controls. From any other thread it calls
		/// itself again through tabs.Invoke and returns. The work is: check the connection, then
		/// either enable the tabs and read channels, or disable the tabs and count an error.
		/// </summary>
		private void updateValues()
		{
			if (tabs.InvokeRequired)
			{
				tabs.Invoke(new EmptyDelegate(updateValues));
				return;
			}

			// Starts as offline, so any exception during the connection check below leads into the
			// offline branch.
			online = false;
			// After five or more counted errors, outside Single250 mode, the communication
			// settings are applied again with configCom. The counter is reset only if that
			// succeeds. After a KeyNotFoundException it stays at 5 or more, so the next call tries
			// again.
			if (errorCounter >= 5 && configmode != ConfigurationMode.Single250)
			{
				try
				{
					selectedTransmitter.configCom();
					errorCounter = 0;
				}
				catch (KeyNotFoundException)
				{
				}
			}
			try
			{
				// A closed port is opened before the online check. If opening is refused, the
				// message is shown and `online` stays false.
				if (!selectedTransmitter.GarvizaCom.Com.IsOpen)
				{
					try
					{
						selectedTransmitter.GarvizaCom.Com.open(selectedTransmitter);
						online = tfac.isOnline(selectedTransmitter, true);
						error_label.Text = "";
					}
					catch (UnauthorizedAccessException ex)
					{
						error_label.Text = ex.Message;
					}
				}
				else
				{
					online = tfac.isOnline(selectedTransmitter, true);
				}
			}
			catch (InvalidOperationException ex)
			{
				error_label.Text = ex.Message;
			}
			catch (KeyNotFoundException)
			{
				// KeyNotFoundException, IOException and UnauthorizedAccessException from the
				// online check all show the same "port not available" text.
				error_label.Text = tr.translate("comportNotAvailable", "Comport ist nicht vorhanden!");
			}
			catch (System.IO.IOException)
			{
				error_label.Text = tr.translate("comportNotAvailable", "Comport ist nicht vorhanden!");
			}
			catch (UnauthorizedAccessException)
			{
				error_label.Text = tr.translate("comportNotAvailable", "Comport ist nicht vorhanden!");
			}
			if (online && run)
			{
				// The unbraced `if` covers the whole foreach: in Collection mode no controls are
				// enabled here. The admin tab is never touched by this method.
				if (configmode != ConfigurationMode.Collection)
				foreach (Control tab in tabs.Controls)
				{
					if (tab.Name != "admin_tab")
					{
						foreach (Control control in tab.Controls)
						{
							control.Enabled = true;
						}
					}
				}
				status_lb.BackColor = Color.Lime;
				status_lb.Text = tr.translate("connected", "verbunden");
				error_label.Text = "";
				// This flag on the transmitter object mirrors the status label.
				selectedTransmitter.Online = true;
				// Runs only for TS30_X2P_524 after a baud-rate write. Both inter-frame entries are
				// replaced with new objects, and the one matching the shown baud rate is displayed
				// in tenths (a stored 35 shows "3.5"). If the label holds neither rate, the edit
				// box is left as it was.
				if (selectedTransmitter.GetType().Equals(typeof(TS30_X2P_524)) && baud_rate_change && selectedTransmitter.Online)
				{
					selectedTransmitter.Vars.Remove("MODBUS Inter-Frame Time 9k6");
					selectedTransmitter.Vars.Remove("MODBUS Inter-Frame Time 115k2");
					selectedTransmitter.Vars.Add("MODBUS Inter-Frame Time 9k6", new F_MODBUS_U8((GarvizaDevice)selectedTransmitter, 533, byte.MaxValue, "MODBUS Interframe-Time", SecurityLevel.expert, SecurityLevel.none));
					selectedTransmitter.Vars.Add("MODBUS Inter-Frame Time 115k2", new F_MODBUS_U8((GarvizaDevice)selectedTransmitter, 534, byte.MaxValue, "MODBUS Interframe-Time", SecurityLevel.expert, SecurityLevel.none));
					if (baudrate_label.Text == "9600")
					{
						modbus_interframe_time_ed.Text = (selectedTransmitter.Vars["MODBUS Inter-Frame Time 9k6"].ToByte() / 10.0).ToString();
					}
					if (baudrate_label.Text == "115200")
					{
						modbus_interframe_time_ed.Text = (selectedTransmitter.Vars["MODBUS Inter-Frame Time 115k2"].ToByte() / 10.0).ToString();
					}
					// Cleared here so this refresh happens only once per baud-rate change.
					baud_rate_change = false;
				}

				// Channels on the advanced tab are measured only while that tab is selected.
				// AChannel values are computed from their source measurement through
				// calculateAnalogue. Voltages are rounded to 3 decimals (4.12345 becomes 4.123),
				// currents to 2, and other channels are shown raw. Exceptions here are not caught
				// per channel.
				if (tabs.SelectedTab == advanced_X2P_5_24_tab)
				{
					foreach (channel_anzeige channel_display in channel_displays)
					{
						if (channel_display.Channel.isType(typeof(AChannel)))
						{
							channel_display.currentValue = ((AChannel)channel_display.Channel).calculateAnalogue(((AChannel)channel_display.Channel).Source.Measure().Value);
						}
						else if (channel_display.Channel.isType(typeof(VoltageChannel)))
						{
							channel_display.currentValue = Math.Round(channel_display.Channel.Measure(false).Value, 3);
						}
						else if (channel_display.Channel.isType(typeof(CurrentChannel)))
						{
							channel_display.currentValue = Math.Round(channel_display.Channel.Measure(false).Value, 2);
						}
						else
						{
							channel_display.currentValue = channel_display.Channel.Measure(false).Value;
						}
						channel_display.update_SPS();
					}
				}
				// Same value rules as above for the zero, analog and switch tabs. Each channel has
				// its own try, so one failing read does not skip the rest.
				if (tabs.SelectedTab == zero_tab || tabs.SelectedTab == analog_tab || tabs.SelectedTab == switch_tab)
				{
					foreach (ZeroChannelControl item in zeroChannels)
					{
						try
						{
							if (item.Channel.isType(typeof(AChannel)))
							{
								item.currentValue = ((AChannel)item.Channel).calculateAnalogue(((AChannel)item.Channel).Source.Measure().Value);
							}
							else if (item.Channel.isType(typeof(VoltageChannel)))
							{
								item.currentValue = Math.Round(item.Channel.Measure(false).Value, 3);
							}
							else if (item.Channel.isType(typeof(CurrentChannel)))
							{
								item.currentValue = Math.Round(item.Channel.Measure(false).Value, 2);
							}
							else
							{
								item.currentValue = item.Channel.Measure(false).Value;
							}
							// A successful read resets the count, and each timeout or CRC error
							// adds one. Five failures in a row therefore reach the configCom retry
							// above on the next call.
							errorCounter = 0;
						}
						catch (TimeoutException)
						{
							errorCounter++;
						}
						catch (crcException)
						{
							errorCounter++;
						}
						catch (InvalidOperationException ex)
						{
							error_label.Text = ex.Message;
						}
						catch (KeyNotFoundException)
						{
							error_label.Text = tr.translate("comportNotAvailable", "Comport ist nicht vorhanden!");
						}
						catch (System.IO.IOException)
						{
							error_label.Text = tr.translate("comportNotAvailable", "Comport ist nicht vorhanden!");
						}
						catch (UnauthorizedAccessException)
						{
							error_label.Text = tr.translate("comportNotAvailable", "Comport ist nicht vorhanden!");
						}
					}
				}
			}
			else
			{
				// Offline branch: disables every control on each non-admin tab (again skipped in
				// Collection mode), shows red, marks the transmitter offline and counts one error.
				if (configmode != ConfigurationMode.Collection)
				foreach (Control tab in tabs.Controls)
				{
					if (tab.Name != "admin_tab")
					{
						foreach (Control control in tab.Controls)
						{
							control.Enabled = false;
						}
					}
				}
				status_lb.BackColor = Color.Red;
				status_lb.Text = tr.translate("notConnected", "nicht verbunden");
				selectedTransmitter.Online = false;
				errorCounter++;
				// In Single250 mode the device information labels are blanked to "-" so stale data
				// is not shown.
				if (configmode == ConfigurationMode.Single250)
				{
					type250_lb.Text = "-";
					version250_lb.Text = "-";
					pressure250_lb.Text = "-";
					temperature250_lb.Text = "-";
					sn250_lb.Text = "-";
				}
			}
		}

		/// <summary>
		/// The even/odd radio buttons and their labels are enabled only when parity is switched on
		/// and the transmitter's "evenParity" value is writable.
		/// </summary>
		private void parityOn_rdo_CheckedChanged(object sender, EventArgs e)
		{
			newParityEven_rdo.Enabled = (newParityOn_rdo.Checked && selectedTransmitter.Vars["evenParity"].Writeable);
			newParityOdd_rdo.Enabled = (newParityOn_rdo.Checked && selectedTransmitter.Vars["evenParity"].Writeable);
			label29.Enabled = (newParityOn_rdo.Checked && selectedTransmitter.Vars["evenParity"].Writeable);
			label30.Enabled = (newParityOn_rdo.Checked && selectedTransmitter.Vars["evenParity"].Writeable);
			parityBit_label.Enabled = (newParityOn_rdo.Checked && selectedTransmitter.Vars["evenParity"].Writeable);
		}

		/// <summary>
		/// Writes the bus address from the numeric box. A value outside 0–255 makes the
		/// decimal-to-byte cast throw, and that exception lands in the catch below.
		/// </summary>
		private void writeAddress_btn_Click(object sender, EventArgs e)
		{
			try
			{
				selectedTransmitter.setNewAddress((byte)newAdress_ud.Value);
			}
			catch (Exception ex)
			{
				MessageBox.Show(tr.translate("configureFailed", "Konfiguration konnte nicht übernommen werden.") + " (" + ex.GetType() + ")");
			}
			// Both labels are refreshed whether or not the write succeeded, so they show the
			// address the transmitter object holds after the attempt.
			address_label.Text = selectedTransmitter.Address.ToString();
			address2_label.Text = selectedTransmitter.Address.ToString();
		}

		/// <summary>
		/// Branches on the exact runtime type, so a subclass matches none of the branches. Each
		/// branch writes the new settings to the device first and then switches the host port
		/// settings. An exception stops the handler where it occurred, and writes already made stay
		/// in effect.
		/// </summary>
		private void writeBaudrate_btn_Click(object sender, EventArgs e)
		{
			// Shared by the THB, TS30_X2 and TS30_X2P_523 branches. Only one branch runs, so its
			// start value of 0 is valid for whichever one does.
			int comByte = 0;
			byte bits = 0;

			try
			{
				// Set before any write, so updateValues refreshes the inter-frame entries even
				// when the write fails part way.
				baud_rate_change = true;
				if (selectedTransmitter.GetType().Equals(typeof(TS30)))
				{
					// TS30 writes through its variable objects. The label is filled from the
					// stored baud index, and parity and even parity are written only when
					// writable.
					selectedTransmitter.Vars["baudrate"].write(TS30.baudrateToIndex(int.Parse(newBaudrate_combo.SelectedItem.ToString())));
					baudrate_label.Text = TS30.indexToBaudrate(selectedTransmitter.Vars["baudrate"].ToByte()).ToString();
					if (selectedTransmitter.Vars["parity"].Writeable)
					{
						selectedTransmitter.Vars["parity"].write(newParityOn_rdo.Checked);
						if (newParityOn_rdo.Checked)
						{
							parity_label.Text = tr.translate("on", "Ein");
						}
						else
						{
							parity_label.Text = tr.translate("off", "Aus");
						}
					}
					if (selectedTransmitter.Vars["evenParity"].Writeable)
					{
						selectedTransmitter.Vars["evenParity"].write(newParityEven_rdo.Checked);
						if (newParityEven_rdo.Checked)
						{
							parityBit_label.Text = tr.translate("even", "Gerade");
						}
						else
						{
							parityBit_label.Text = tr.translate("odd", "Ungerade");
						}
					}
					// The host port follows the device only after the device write, then
					// restartTransmitter is called. Only this branch restarts.
					selectedTransmitter.setComConfig("baudrate", int.Parse(newBaudrate_combo.SelectedItem.ToString()));
					if (newParityOn_rdo.Checked)
					{
						if (newParityEven_rdo.Checked)
						{
							selectedTransmitter.setComConfig("parity", Parity.Even);
						}
						else
						{
							selectedTransmitter.setComConfig("parity", Parity.Odd);
						}
					}
					else
					{
						selectedTransmitter.setComConfig("parity", Parity.None);
					}
					restartTransmitter();
				}
				// THB replaces the baudrate, parity and evenParity entries with new objects built
				// from the chosen values. It then merges them into byte 1 of block 0 and writes
				// the block back, with an access check before each parity change.
				if (selectedTransmitter.GetType().Equals(typeof(THB)))
				{
					byte baudIndex = THB.baudrateToIndex(int.Parse(newBaudrate_combo.SelectedItem.ToString()));
					selectedTransmitter.Vars.Remove("baudrate");
					selectedTransmitter.Vars.Add("baudrate", new F100Nibble((GarvizaDevice)selectedTransmitter, baudIndex, 0, 1, false, "0 = 9600 Baud; 1 = 115200 Baud", SecurityLevel.expert, SecurityLevel.none));
					baudrate_label.Text = THB.indexToBaudrate(selectedTransmitter.Vars["baudrate"].ToByte()).ToString();
					if (selectedTransmitter.Vars["parity"].Writeable)
					{
						// Users below the User level get ValueNotWritableException, which the
						// outer catch reports like any other failure.
						if (acc.Level < Security.AccessLevel.User)
						{
							throw new ValueNotWritableException(tr.translate("readOnlyValue", "Dieser Wert kann nur gelesen werden."));
						}
						byte[] parityBlock = new byte[5];
						if (newParityOn_rdo.Checked)
						{
							parityBlock[1] = 22;
						}
						selectedTransmitter.Vars.Remove("parity");
						selectedTransmitter.Vars.Add("parity", new F100Boolean((GarvizaDevice)selectedTransmitter, parityBlock, 0, 1, 4, SecurityLevel.guru, SecurityLevel.expert));
					}
					if (selectedTransmitter.Vars["evenParity"].Writeable)
					{
						if (acc.Level < Security.AccessLevel.User)
						{
							throw new ValueNotWritableException(tr.translate("readOnlyValue", "Dieser Wert kann nur gelesen werden."));
						}
						byte[] evenParityBlock = new byte[5];
						if (newParityEven_rdo.Checked)
						{
							evenParityBlock[1] = 32;
						}
						selectedTransmitter.Vars.Remove("evenParity");
						selectedTransmitter.Vars.Add("evenParity", new F100Boolean((GarvizaDevice)selectedTransmitter, evenParityBlock, 0, 1, 5, SecurityLevel.guru, SecurityLevel.expert));
					}
					// Block 0 is read first so every byte except byte 1 is written back unchanged.
					byte[] block0 = selectedTransmitter.GarvizaCom.F100(selectedTransmitter.Address, 0);
					block0[1] = 0;
					// Byte 1 is built as the sum of 1 for 115200 baud, 16 for parity on and 32 for
					// even parity.
					if (selectedTransmitter.Vars["baudrate"].ToByte() == 1)
					{
						comByte = 1;
					}
					if (selectedTransmitter.Vars["parity"].ToBoolean())
					{
						comByte += 16;
					}
					if (selectedTransmitter.Vars["evenParity"].ToBoolean())
					{
						comByte += 32;
					}

					// Only the eight combinations of bit 0 (baud), 16 (parity on) and 32 (even
					// parity) are listed; every sum the three flags can produce is covered, so
					// byte 1 of the block always ends up equal to comByte. Example: 115200 baud with
					// even parity gives 1 + 16 + 32 = 49.
					switch (comByte)
					{
					case 0:
						block0[1] = 0;
						break;
					case 1:
						block0[1] = 1;
						break;
					case 16:
						block0[1] = 16;
						break;
					case 17:
						block0[1] = 17;
						break;
					case 32:
						block0[1] = 32;
						break;
					case 33:
						block0[1] = 33;
						break;
					case 48:
						block0[1] = 48;
						break;
					case 49:
						block0[1] = 49;
						break;
					}
					selectedTransmitter.GarvizaCom.F101(selectedTransmitter.Address, 0, block0);

					// Only the THB branch waits 5 s before switching the host to the new settings.
					Thread.Sleep(5000);
					selectedTransmitter.setComConfig("baudrate", int.Parse(newBaudrate_combo.SelectedItem.ToString()));
					if (newParityOn_rdo.Checked)
					{
						if (newParityEven_rdo.Checked)
						{
							selectedTransmitter.setComConfig("parity", Parity.Even);
						}
						else
						{
							selectedTransmitter.setComConfig("parity", Parity.Odd);
						}
					}
					else
					{
						selectedTransmitter.setComConfig("parity", Parity.None);
					}
				}
				// Same sequence as the THB branch, without the 5 s wait before the host switches.
				if (selectedTransmitter.GetType().Equals(typeof(TS30_X2)))
				{
					byte baudIndex = TS30_X2.baudrateToIndex(int.Parse(newBaudrate_combo.SelectedItem.ToString()));
					selectedTransmitter.Vars.Remove("baudrate");
					selectedTransmitter.Vars.Add("baudrate", new F100Nibble((GarvizaDevice)selectedTransmitter, baudIndex, 0, 1, false, "0 = 9600 Baud; 1 = 115200 Baud", SecurityLevel.expert, SecurityLevel.none));
					baudrate_label.Text = TS30_X2.indexToBaudrate(selectedTransmitter.Vars["baudrate"].ToByte()).ToString();
					if (selectedTransmitter.Vars["parity"].Writeable)
					{
						if (acc.Level < Security.AccessLevel.User)
						{
							throw new ValueNotWritableException(tr.translate("readOnlyValue", "Dieser Wert kann nur gelesen werden."));
						}
						byte[] parityBlock = new byte[5];
						if (newParityOn_rdo.Checked)
						{
							parityBlock[1] = 22;
						}
						selectedTransmitter.Vars.Remove("parity");
						selectedTransmitter.Vars.Add("parity", new F100Boolean((GarvizaDevice)selectedTransmitter, parityBlock, 0, 1, 4, SecurityLevel.guru, SecurityLevel.expert));
					}
					if (selectedTransmitter.Vars["evenParity"].Writeable)
					{
						if (acc.Level < Security.AccessLevel.User)
						{
							throw new ValueNotWritableException(tr.translate("readOnlyValue", "Dieser Wert kann nur gelesen werden."));
						}
						byte[] evenParityBlock = new byte[5];
						if (newParityEven_rdo.Checked)
						{
							evenParityBlock[1] = 32;
						}
						selectedTransmitter.Vars.Remove("evenParity");
						selectedTransmitter.Vars.Add("evenParity", new F100Boolean((GarvizaDevice)selectedTransmitter, evenParityBlock, 0, 1, 5, SecurityLevel.guru, SecurityLevel.expert));
					}
					byte[] block0 = selectedTransmitter.GarvizaCom.F100(selectedTransmitter.Address, 0);
					block0[1] = 0;
					if (selectedTransmitter.Vars["baudrate"].ToByte() == 1)
					{
						comByte = 1;
					}
					if (selectedTransmitter.Vars["parity"].ToBoolean())
					{
						comByte += 16;
					}
					if (selectedTransmitter.Vars["evenParity"].ToBoolean())
					{
						comByte += 32;
					}
					// Every sum the three flags can produce is listed here too, so byte 1 always
					// equals comByte.
					switch (comByte)
					{
					case 0:
						block0[1] = 0;
						break;
					case 1:
						block0[1] = 1;
						break;
					case 16:
						block0[1] = 16;
						break;
					case 17:
						block0[1] = 17;
						break;
					case 32:
						block0[1] = 32;
						break;
					case 33:
						block0[1] = 33;
						break;
					case 48:
						block0[1] = 48;
						break;
					case 49:
						block0[1] = 49;
						break;
					}
					selectedTransmitter.GarvizaCom.F101(selectedTransmitter.Address, 0, block0);
					selectedTransmitter.setComConfig("baudrate", int.Parse(newBaudrate_combo.SelectedItem.ToString()));
					if (newParityOn_rdo.Checked)
					{
						if (newParityEven_rdo.Checked)
						{
							selectedTransmitter.setComConfig("parity", Parity.Even);
						}
						else
						{
							selectedTransmitter.setComConfig("parity", Parity.Odd);
						}
					}
					else
					{
						selectedTransmitter.setComConfig("parity", Parity.None);
					}
				}
				// Same sequence as the TS30_X2 branch.
				if (selectedTransmitter.GetType().Equals(typeof(TS30_X2P_523)))
				{
					byte baudIndex = TS30_X2P_523.baudrateToIndex(int.Parse(newBaudrate_combo.SelectedItem.ToString()));
					selectedTransmitter.Vars.Remove("baudrate");
					selectedTransmitter.Vars.Add("baudrate", new F100Nibble((GarvizaDevice)selectedTransmitter, baudIndex, 0, 1, false, "0 = 9600 Baud; 1 = 115200 Baud", SecurityLevel.expert, SecurityLevel.none));
					baudrate_label.Text = TS30_X2P_523.indexToBaudrate(selectedTransmitter.Vars["baudrate"].ToByte()).ToString();
					if (selectedTransmitter.Vars["parity"].Writeable)
					{
						if (acc.Level < Security.AccessLevel.User)
						{
							throw new ValueNotWritableException(tr.translate("readOnlyValue", "Dieser Wert kann nur gelesen werden."));
						}
						byte[] parityBlock = new byte[5];
						if (newParityOn_rdo.Checked)
						{
							parityBlock[1] = 22;
						}
						selectedTransmitter.Vars.Remove("parity");
						selectedTransmitter.Vars.Add("parity", new F100Boolean((GarvizaDevice)selectedTransmitter, parityBlock, 0, 1, 4, SecurityLevel.guru, SecurityLevel.expert));
					}
					if (selectedTransmitter.Vars["evenParity"].Writeable)
					{
						if (acc.Level < Security.AccessLevel.User)
						{
							throw new ValueNotWritableException(tr.translate("readOnlyValue", "Dieser Wert kann nur gelesen werden."));
						}
						byte[] evenParityBlock = new byte[5];
						if (newParityEven_rdo.Checked)
						{
							evenParityBlock[1] = 32;
						}
						selectedTransmitter.Vars.Remove("evenParity");
						selectedTransmitter.Vars.Add("evenParity", new F100Boolean((GarvizaDevice)selectedTransmitter, evenParityBlock, 0, 1, 5, SecurityLevel.guru, SecurityLevel.expert));
					}
					byte[] block0 = selectedTransmitter.GarvizaCom.F100(selectedTransmitter.Address, 0);
					block0[1] = 0;
					if (selectedTransmitter.Vars["baudrate"].ToByte() == 1)
					{
						comByte = 1;
					}
					if (selectedTransmitter.Vars["parity"].ToBoolean())
					{
						comByte += 16;
					}
					if (selectedTransmitter.Vars["evenParity"].ToBoolean())
					{
						comByte += 32;
					}
					switch (comByte)
					{
					case 0:
						block0[1] = 0;
						break;
					case 1:
						block0[1] = 1;
						break;
					case 16:
						block0[1] = 16;
						break;
					case 17:
						block0[1] = 17;
						break;
					case 32:
						block0[1] = 32;
						break;
					case 33:
						block0[1] = 33;
						break;
					case 48:
						block0[1] = 48;
						break;
					case 49:
						block0[1] = 49;
						break;
					}
					selectedTransmitter.GarvizaCom.F101(selectedTransmitter.Address, 0, block0);
					selectedTransmitter.setComConfig("baudrate", int.Parse(newBaudrate_combo.SelectedItem.ToString()));
					if (newParityOn_rdo.Checked)
					{
						if (newParityEven_rdo.Checked)
						{
							selectedTransmitter.setComConfig("parity", Parity.Even);
						}
						else
						{
							selectedTransmitter.setComConfig("parity", Parity.Odd);
						}
					}
					else
					{
						selectedTransmitter.setComConfig("parity", Parity.None);
					}
				}
				// TS30_X2P_524 keeps its settings as bits of register 10: baud at bit 0, parity at
				// bit 4, even parity at bit 5 and stop bits at bit 6. The new entries are built
				// from those bit values.
				if (selectedTransmitter.GetType().Equals(typeof(TS30_X2P_524)))
				{
					byte baudIndex = TS30_X2P_524.baudrateToIndex(int.Parse(newBaudrate_combo.SelectedItem.ToString()));
					selectedTransmitter.Vars.Remove("baudrate");
					selectedTransmitter.Vars.Add("baudrate", new F32Boolean((GarvizaDevice)selectedTransmitter, baudIndex, 10, 0, "0 = 9600 Baud; 1 = 115200 Baud", SecurityLevel.expert, SecurityLevel.none));
					// The baud rate is stored as a single bit, so the label is derived from the
					// boolean state.
					baudrate_label.Text = TS30_X2P_524.stateToBaudrate(selectedTransmitter.Vars["baudrate"].ToBoolean()).ToString();
					if (selectedTransmitter.Vars["parity"].Writeable)
					{
						if (acc.Level < Security.AccessLevel.User)
						{
							throw new ValueNotWritableException(tr.translate("readOnlyValue", "Dieser Wert kann nur gelesen werden."));
						}
						// `bits` is first reused as the start value for each new entry, then reset
						// below to build the register value.
						bits = 0;
						if (newParityOn_rdo.Checked)
						{
							bits = 16;
						}
						selectedTransmitter.Vars.Remove("parity");
						selectedTransmitter.Vars.Add("parity", new F32Boolean((GarvizaDevice)selectedTransmitter, bits, 10, 4, SecurityLevel.guru, SecurityLevel.expert));
					}
					if (selectedTransmitter.Vars["evenParity"].Writeable)
					{
						if (acc.Level < Security.AccessLevel.User)
						{
							throw new ValueNotWritableException(tr.translate("readOnlyValue", "Dieser Wert kann nur gelesen werden."));
						}
						bits = 0;
						if (newParityEven_rdo.Checked)
						{
							bits = 32;
						}
						selectedTransmitter.Vars.Remove("evenParity");
						selectedTransmitter.Vars.Add("evenParity", new F32Boolean((GarvizaDevice)selectedTransmitter, bits, 10, 5, SecurityLevel.guru, SecurityLevel.expert));
					}
					if (selectedTransmitter.Vars["stopbit"].Writeable)
					{
						if (acc.Level < Security.AccessLevel.User)
						{
							throw new ValueNotWritableException(tr.translate("readOnlyValue", "Dieser Wert kann nur gelesen werden."));
						}
						bits = 0;
						// Combo index 1 means two stop bits, and any other index means one.
						if (stop_bit_combo.SelectedIndex == 1)
						{
							bits = 64;
						}
						selectedTransmitter.Vars.Remove("stopbit");
						selectedTransmitter.Vars.Add("stopbit", new F32Boolean((GarvizaDevice)selectedTransmitter, bits, 10, 6, SecurityLevel.guru, SecurityLevel.expert));
						if (selectedTransmitter.Vars["stopbit"].ToBoolean())
						{
							stopBit_label.Text = "2 StopBits";
						}
						else
						{
							stopBit_label.Text = "1 StopBit";
						}
					}
					// The register value is the sum of 1, 16, 32 and 64 for the four flags. For
					// example, 115200 baud with odd parity and two stop bits gives 1 + 16 + 64 =
					// 81, which F33 writes to register 10.
					bits = 0;
					if (selectedTransmitter.Vars["baudrate"].ToBoolean())
					{
						bits = 1;
					}
					if (selectedTransmitter.Vars["parity"].ToBoolean())
					{
						bits += 16;
					}
					if (selectedTransmitter.Vars["evenParity"].ToBoolean())
					{
						bits += 32;
					}
					if (selectedTransmitter.Vars["stopbit"].ToBoolean())
					{
						bits += 64;
					}
					selectedTransmitter.GarvizaCom.F33(selectedTransmitter.Address, 10, bits);
					selectedTransmitter.setComConfig("baudrate", int.Parse(newBaudrate_combo.SelectedItem.ToString()));
					if (newParityOn_rdo.Checked)
					{
						if (newParityEven_rdo.Checked)
						{
							selectedTransmitter.setComConfig("parity", Parity.Even);
						}
						else
						{
							selectedTransmitter.setComConfig("parity", Parity.Odd);
						}
					}
					else
					{
						selectedTransmitter.setComConfig("parity", Parity.None);
					}
					// The host stop-bit setting follows the same combo index as the device bit.
					if (stop_bit_combo.SelectedIndex == 1)
					{
						selectedTransmitter.setComConfig("stopbit", StopBits.Two);
					}
					else
					{
						selectedTransmitter.setComConfig("stopbit", StopBits.One);
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure in any branch shows the generic message with the exception type.
				MessageBox.Show(tr.translate("configureFailed", "Konfiguration konnte nicht übernommen werden.") + " (" + ex.GetType() + ")");
			}
		}
	}
}
