/*
 * Drives the real main window against a simulated Z-Wave stick on a pseudo-terminal. Each test
 * starts a stick at Port, opens a Window that runs Program.Main on its own UI thread, then clicks
 * controls through Invoke. It checks three things: the form's labels, what the stick reports back
 * through Read_Config_All, and where the chosen port is saved (the COMPORT value and
 * Settings.LastPort). Tests share the static FormMain.applicationLayer, the registry and one port
 * path, so they rely on running one at a time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Pridevex.ZWave.Communication;
using Xunit;
using zwave_500;

namespace ZStick.Tests
{
    public class FormMainTests
    {
        private const string Port = "/tmp/zstick-form-test";
        private const string Key = "00 11 22 33 44 55 66 77 88 99 AA BB CC DD EE FF";

        /// <summary>
        /// What the stick holds now, as Read_Config_All lays it out.
        /// </summary>
        private static byte[] StickSettings(Window window)
        {
            // Read_Config_All goes through the form's own static applicationLayer on the UI
            // thread, so it uses the port the window already holds. The tests read byte 3 as the
            // LED, 6 as the lock, 9 as the power level and 15 to 30 as the network key.
            return window.On(() => FormMain.applicationLayer.Read_Config_All());
        }

        [Fact]
        public void Start_skips_a_port_with_no_stick_and_connects_to_the_stick()
        {
            // This path is listed under SERIALCOMM but has nothing behind it that answers, so
            // startup must try it, fail and move on to Port.
            const string noStick = "/tmp/zstick-form-none";
            using (new Stick(Port))
            using (RegistryKey ports = Registry.LocalMachine.CreateSubKey(Stick.SerialComm))
            {
                ports.SetValue(noStick, noStick);
                // Clearing both remembered ports stops a saved choice from steering startup, so
                // only the port scan can pick Port.
                Registry.CurrentUser.DeleteValue("COMPORT", false);
                zwave_500.Properties.Settings.Default.LastPort = "";
                try
                {
                    using (Window window = new Window())
                    {
                        // Settings[0] is the port submenu, one item per port listed in the
                        // registry; only the connected one may be checked.
                        MenuItem[] items = window.On(() => window.Settings[0].MenuItems.Cast<MenuItem>().ToArray());
                        Assert.Contains(noStick, items.Select(item => item.Text));
                        Assert.Equal(Port, items.Single(item => item.Checked).Text);
                        Assert.Equal("ZStick_G5 Tool 1.0 Port Name:" + Port + " Chip Type:ZW0500 Ver:Z-Wave 4.54", window.On(() => window.Form.Text));
                        Assert.Equal("Load ZStick Success", window.Status);
                        Assert.Equal(Port, Registry.CurrentUser.GetValue("COMPORT"));
                        Assert.Equal(Port, zwave_500.Properties.Settings.Default.LastPort);
                    }
                }
                finally
                {
                    // The registry entry is removed even when an assertion fails, so later tests
                    // do not see an extra unreachable port.
                    ports.DeleteValue(noStick);
                }
            }
        }

        [Fact]
        public void Choosing_a_port_ticks_it_alone_saves_it_and_reconnects()
        {
            using (new Stick(Port))
            using (Window window = new Window())
            {
                // Both stores and the status are set to other values first, so the assertions
                // below pass only if the click rewrote them.
                Registry.CurrentUser.SetValue("COMPORT", "elsewhere");
                zwave_500.Properties.Settings.Default.LastPort = "elsewhere";
                window.On(() => window.Form.UpdateStatusText(""));
                MenuItem port = window.On(() => window.Settings[0].MenuItems.Cast<MenuItem>().Single(item => item.Text == Port));
                window.On(() => port.PerformClick());
                Assert.Equal(new[] { Port }, window.On(() => window.Settings[0].MenuItems.Cast<MenuItem>().Where(item => item.Checked).Select(item => item.Text).ToArray()));
                Assert.Equal(Port, Registry.CurrentUser.GetValue("COMPORT"));
                Assert.Equal(Port, zwave_500.Properties.Settings.Default.LastPort);
                Assert.Equal("Load ZStick Success", window.Status);
            }
        }

        [Fact]
        public void Opening_the_window_shows_the_stick_settings()
        {
            using (new Stick(Port))
            {
                // The settings are written through a separate layer and that layer is closed
                // before the window opens. The window can then claim the port, and anything it
                // shows must come from its startup read.
                ApplicationLayer layer = new ApplicationLayer();
                layer.Open("ZWaveRS232", @"port=\\.\" + Port + ";baudrate=115200");
                layer.Set_Config_PowerLevel(7);
                layer.Set_Config_LedOnOff(false);
                layer.Close();
                using (Window window = new Window())
                {
                    Assert.Equal("7", window.On(() => window.Form.Label_PowerLevel.Text));
                    Assert.False(window.On(() => window.Form.CheckBox_LedOnOff.Checked));
                }
            }
        }

        [Fact]
        public void Read_Setting_shows_what_the_stick_holds_with_the_key_once()
        {
            using (new Stick(Port))
            using (Window window = new Window())
            {
                // All calls on the shared layer run on the UI thread, so they do not race the
                // form's own traffic on the same port.
                window.On(() =>
                {
                    FormMain.applicationLayer.Set_Config_LedOnOff(false);
                    FormMain.applicationLayer.Set_Config_Enable(true);
                    FormMain.applicationLayer.Set_Config_PowerLevel(4);
                    FormMain.applicationLayer.Set_Config_SecurityKey(SetConfigActions.FromHexString(Key.Replace(" ", "")));
                    FormMain.applicationLayer.ZWaveSendData((DataFrame.CommandType)0xF2, new byte[] { 0xF2, 1, 1 }, TXOption.TransmitOptionAcknowledge);
                });
                // Reading twice checks that the key box is replaced, not appended to. After two
                // reads it still holds the key once.
                window.On(() => window.Form.ReadSetting.PerformClick());
                window.On(() => window.Form.ReadSetting.PerformClick());
                Assert.False(window.On(() => window.Form.CheckBox_LedOnOff.Checked));
                Assert.True(window.On(() => window.Form.CheckBox_Config_Enable.Checked));
                Assert.Equal("4", window.On(() => window.Form.Label_PowerLevel.Text));
                Assert.True(window.On(() => window.Form.CheckBox_Config_Security.Checked));
                // The key comes back as hex bytes, each followed by a space, so the text ends in
                // one trailing space.
                Assert.Equal(Key + " ", window.On(() => window.Form.TextBox_ReadSeecurity.Text));
            }
        }

        [Fact]
        public void Led_box_sets_the_stick_led()
        {
            using (new Stick(Port))
            using (Window window = new Window())
            {
                // Click flips the box before raising Click, as a user's click does. It starts
                // checked, so one click turns the LED off and byte 3 becomes 0.
                window.Click(window.Form.CheckBox_LedOnOff);
                Assert.False(window.On(() => window.Form.CheckBox_LedOnOff.Checked));
                Assert.Equal(0, StickSettings(window)[3]);
            }
        }

        [Fact]
        public void Enable_Disable_box_sets_the_stick_lock_and_disables_the_setting_group()
        {
            using (new Stick(Port))
            using (Window window = new Window())
            {
                // Locking puts 1 in byte 6 and greys out the whole setting group. The second click
                // turns both back.
                window.Click(window.Form.CheckBox_Config_Enable);
                Assert.Equal(1, StickSettings(window)[6]);
                Assert.False(window.On(() => window.Form.GroupSetting.Enabled));
                window.Click(window.Form.CheckBox_Config_Enable);
                Assert.Equal(0, StickSettings(window)[6]);
                Assert.True(window.On(() => window.Form.GroupSetting.Enabled));
            }
        }

        [Fact]
        public void Power_level_list_sets_index_plus_one()
        {
            using (new Stick(Port))
            using (Window window = new Window())
            {
                // The list is zero-based and the stick level one-based: index 4 sends level 5,
                // which shows in both byte 9 and the label.
                window.On(() => window.Form.comPowerLevel.SelectedIndex = 4);
                Assert.Equal(5, StickSettings(window)[9]);
                Assert.Equal("5", window.On(() => window.Form.Label_PowerLevel.Text));
            }
        }

        [Fact]
        public void Enable_Security_unlocks_the_key_editor_and_Set_sends_the_key()
        {
            using (new Stick(Port))
            using (Window window = new Window())
            {
                // Until security is enabled, the key box is read-only and Set is disabled.
                Assert.False(window.On(() => window.Form.SetNetKey.Enabled));
                window.Click(window.Form.CheckBox_Config_Security);
                Assert.False(window.On(() => window.Form.TextBox_SetSecrityKey.ReadOnly));
                Assert.True(window.On(() => window.Form.SetNetKey.Enabled));
                window.On(() => window.Form.TextBox_SetSecrityKey.Text = Key);
                window.On(() => window.Form.SetNetKey.PerformClick());
                // The 16 key bytes sit at offset 15 of the configuration read, in the order the
                // text gives them.
                Assert.Equal(SetConfigActions.FromHexString(Key.Replace(" ", "")), StickSettings(window).Skip(15).Take(16));
                Assert.Equal(Key, window.On(() => window.Form.TextBox_ReadSeecurity.Text));
            }
        }

        [Fact]
        public void Exit_closes_the_window_and_the_port()
        {
            using (new Stick(Port))
            using (Window window = new Window())
            {
                // Settings[2] is the Exit item; Closed waits up to ten seconds for the UI thread
                // to end.
                window.On(() => window.Settings[2].PerformClick());
                Assert.True(window.Closed);
                Assert.True(window.Form.IsDisposed);
                // Once the window is closed the port is shut, so a send through the static layer
                // gets no response and returns null.
                Assert.Null(FormMain.applicationLayer.ZWaveSendData((DataFrame.CommandType)0xF3, new byte[] { 0x51 }, TXOption.TransmitOptionAcknowledge));
            }
        }
    }
}
