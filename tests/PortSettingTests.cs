/*
 * Tests the port settings dialog by driving it through the main window: each test opens it with a
 * main-window button, writes port names into its combo boxes by reflection, clicks its connect and
 * break buttons, and checks the dialog, the main window's ports and labels, and what was saved.
 * Instrument one and scanner settings are read back from the registry under PortKey, and
 * instrument two's port from config.json. StationTest gives every test a fresh working directory,
 * an empty registry branch, and closes all windows and ports afterwards.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace C_Windows_1.Tests
{
    /// <summary>Runs on the pseudo-terminals of stubs/serial/devices.sh.</summary>
    public class PortSettingTests : StationTest
    {
        /// <summary>
        /// Directory holding the pseudo-terminals, named CH1, CH2 and SCAN in the tests below; the
        /// PORTS environment variable overrides the default.
        /// </summary>
        private static readonly string Ports = Environment.GetEnvironmentVariable("PORTS") ?? "/tmp/c_windows_1";

        /// <summary>
        /// Fails at once when the device's port does not open: the dialog would show the error in a
        /// message box and wait for a click.
        /// </summary>
        private static string Device(string name)
        {
            string port = Path.Combine(Ports, name);
            // The using block closes the port again right after the check, so the dialog can open
            // it itself.
            using (SerialPort serialPort = new SerialPort(port))
                serialPort.Open();
            return port;
        }

        [Fact]
        public void LoadShowsTheSavedInstrumentTwoPortOrCom9()
        {
            StartMainWindow();
            PortSetting dialog = Open<PortSetting>("bt_PortSetting");
            // With the registry branch and working directory cleared by StationTest, these are the
            // values shown when nothing has been saved.
            Assert.Equal("COM9", Field<ComboBox>(dialog, "cb_CH2yiqiPort").Text);
            Assert.Equal("9600", Field<ComboBox>(dialog, "cb_CH2yiqiBaudrate").Text);
            Assert.Equal("未连接", Field<Label>(dialog, "lb_CH1SerialStatus").Text);
            // Closed so the next Open, which takes the last owned PortSetting, gets the new
            // dialog.
            dialog.Close();

            // Written to config.json in the test's own working directory; the assertion below
            // shows the dialog reads this file again each time it opens, also when opened from
            // bt_CH2Connect.
            new JsonConfig("config.json").SetValue("CH2yiqiPort", "/dev/ttyUSB3");
            dialog = Open<PortSetting>("bt_CH2Connect");
            Assert.Equal("/dev/ttyUSB3", Field<ComboBox>(dialog, "cb_CH2yiqiPort").Text);
        }

        [Fact]
        public void InstrumentOneConnectsAndDisconnects()
        {
            string port = Device("CH1");
            Form1 main = StartMainWindow();
            PortSetting dialog = Open<PortSetting>("bt_CH1Connect");
            Field<ComboBox>(dialog, "cb_CH1yiqiPort").Text = port;
            // 19200 differs from the 9600 shown by default, so the assertions below prove the
            // typed value was used and saved.
            Field<ComboBox>(dialog, "cb_CH1yiqiBaudrate").Text = "19200";
            Click(dialog, "bt_CH1connect");

            Assert.True(main.CH1.IsOpen());
            Assert.Equal("已连接", Field<Label>(dialog, "lb_CH1SerialStatus").Text);
            Assert.Equal("已连接", main.lb_CH1ConnectionStatus.Text);
            Assert.Equal(port, main.lb_CH1yiqiPort.Text);
            Assert.Equal("19200", main.Baudrate.Text);
            Assert.False(main.bt_CH1Connect.Enabled);
            // Instrument one goes to the registry under the names port and Baudrate, while
            // instrument two goes to config.json.
            Assert.Equal(port, Saved(PortKey, "port"));
            Assert.Equal("19200", Saved(PortKey, "Baudrate"));

            Click(dialog, "bt_CH1Break");
            Assert.False(main.CH1.IsOpen());
            // The status label returns to the same text it shows at load before any connection.
            Assert.Equal("未连接", Field<Label>(dialog, "lb_CH1SerialStatus").Text);
            Assert.Equal("未连接", main.lb_CH1ConnectionStatus.Text);
            Assert.True(Field<Button>(dialog, "bt_CH1connect").Enabled);
            Assert.True(main.bt_CH1Connect.Enabled);
            dialog.Close();

            // Reopening after a disconnect must still show the values saved at connect time.
            dialog = Open<PortSetting>("bt_PortSetting");
            Assert.Equal(port, Field<ComboBox>(dialog, "cb_CH1yiqiPort").Text);
            Assert.Equal("19200", Field<ComboBox>(dialog, "cb_CH1yiqiBaudrate").Text);
        }

        [Fact]
        public void InstrumentTwoConnectsAndDisconnects()
        {
            string port = Device("CH2");
            Form1 main = StartMainWindow();
            PortSetting dialog = Open<PortSetting>("bt_CH2Connect");
            Field<ComboBox>(dialog, "cb_CH2yiqiPort").Text = port;
            // No baud rate is typed, so the dialog's default is used.
            Click(dialog, "bt_CH2connect");

            Assert.True(main.CH2.IsOpen());
            Assert.Equal("已连接", Field<Label>(dialog, "lb_CH2SerialStatus").Text);
            Assert.Equal("已连接", main.lb_CH2ConnectionStatus.Text);
            Assert.Equal(port, main.lb_CH2yiqiPort.Text);
            Assert.False(main.bt_CH2Connect.Enabled);
            // The null default makes a missing key fail the assertion rather than throw.
            Assert.Equal(port, new JsonConfig("config.json").GetValue<string>("CH2yiqiPort", null));

            Click(dialog, "bt_CH2Break");
            Assert.False(main.CH2.IsOpen());
            Assert.Equal("未连接", Field<Label>(dialog, "lb_CH2SerialStatus").Text);
            Assert.Equal("未连接", main.lb_CH2ConnectionStatus.Text);
            Assert.True(Field<Button>(dialog, "bt_CH2connect").Enabled);
            Assert.True(main.bt_CH2Connect.Enabled);
        }

        [Fact]
        public void ScannerConnectsAndDisconnects()
        {
            string port = Device("SCAN");
            Form1 main = StartMainWindow();
            PortSetting dialog = Open<PortSetting>("bt_PortSetting");
            Field<ComboBox>(dialog, "CodePort1").Text = port;
            Click(dialog, "PortBtnCon1");

            Assert.True(main.CodePort1.IsOpen);
            Assert.Equal("已连接", Field<Label>(dialog, "CodeIsComm1").Text);
            // The main window keeps the scanner port as text in codeport as well as opening
            // CodePort1.
            Assert.Equal(port, main.codeport);
            Assert.Equal(port, Saved(PortKey, "codeport"));

            Click(dialog, "PortBtnBreak");
            Assert.False(main.CodePort1.IsOpen);
            Assert.Equal("未连接", Field<Label>(dialog, "CodeIsComm1").Text);
            Assert.True(Field<Button>(dialog, "PortBtnCon1").Enabled);
        }

        [Fact]
        public void ScannerCheckBoxSetsTheMainWindowAndIsSaved()
        {
            Form1 main = StartMainWindow();
            PortSetting dialog = Open<PortSetting>("bt_PortSetting");
            // Only Checked is set, with no click, so the dialog must act on the change itself.
            Field<CheckBox>(dialog, "CeckScanning").Checked = true;

            Assert.True(main.CeckScanning.Checked);
            // ToString compares the text of whatever object GetValue returns; a missing value
            // gives null and the call throws, failing the test.
            Assert.Equal("True", Saved(PortKey, "CeckScanning").ToString());
            dialog.Close();

            dialog = Open<PortSetting>("bt_PortSetting");
            Assert.True(Field<CheckBox>(dialog, "CeckScanning").Checked);
        }
    }
}
