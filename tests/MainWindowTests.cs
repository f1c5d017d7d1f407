/*
 * Tests how the main window starts from registry settings, how the basic settings dialog reads and
 * saves those settings, and JsonConfig's file-backed defaults.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace C_Windows_1.Tests
{
    public class MainWindowTests : StationTest
    {
        [Fact]
        public void StartShowsDefaultsThenSavedBasicSettings()
        {
            Form1 main = StartMainWindow();
            Assert.Equal("01", main.Station.Text);
            Assert.Equal("13", main.tb_CodeLength.Text);
            Assert.Equal("13", main.CodeLength.Text);
            Assert.Equal("未连接", main.lb_CH1ConnectionStatus.Text);
            Assert.Equal("未连接", main.lb_CH2ConnectionStatus.Text);
            Assert.False(main.CH1.IsOpen());
            // Read runs only in Form1's constructor, so saved values appear only in a newly
            // started window.
            Dispose();

            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(BasicKey))
            {
                key.SetValue("station", "07");
                // Read puts in 13 only when the value is missing; an empty saved string stays
                // empty in both length fields.
                key.SetValue("codelength", "");
            }
            main = StartMainWindow();
            Assert.Equal("07", main.Station.Text);
            Assert.Equal("", main.tb_CodeLength.Text);
            Assert.Equal("", main.CodeLength.Text);
        }

        [Fact]
        public void BasicSettingsOpenWithDefaultsThenSavedValues()
        {
            StartMainWindow();
            Config config = Open<Config>("bt_Config");
            Assert.Equal("01", Field<ComboBox>(config, "Station").Text);
            Assert.Equal("13", Field<TextBox>(config, "CodeLength").Text);
            // With nothing saved, the dialog is expected to show station 01, length 13 and the
            // length check ticked.
            Assert.True(config.codelengthcheck.Checked);
            config.Close();

            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(BasicKey))
            {
                key.SetValue("station", "04");
                key.SetValue("codelength", "20");
                // Saving false for codelengthcheck is expected to untick the box when the dialog
                // opens again.
                key.SetValue("codelengthcheck", false);
            }
            config = Open<Config>("bt_Config");
            Assert.Equal("04", Field<ComboBox>(config, "Station").Text);
            Assert.Equal("20", Field<TextBox>(config, "CodeLength").Text);
            Assert.False(config.codelengthcheck.Checked);
        }

        [Fact]
        public void ApplyingBasicSettingsSavesThemAndSetsTheMainWindow()
        {
            Form1 main = StartMainWindow();
            Config config = Open<Config>("bt_Config");
            Field<ComboBox>(config, "Station").Text = "03";
            Field<TextBox>(config, "CodeLength").Text = "18";
            // Applying is expected to close the dialog, set the running main window's station and
            // both length fields, and write both values to the registry.
            Click(config, "Use_Set");

            Assert.True(config.IsDisposed);
            Assert.Equal("03", main.Station.Text);
            Assert.Equal("18", main.tb_CodeLength.Text);
            Assert.Equal("18", main.CodeLength.Text);
            Assert.Equal("03", Saved(BasicKey, "station"));
            Assert.Equal("18", Saved(BasicKey, "codelength"));
            Dispose();

            // A fresh window that reads 03 and 18 shows the saved values survive a restart.
            main = StartMainWindow();
            Assert.Equal("03", main.Station.Text);
            Assert.Equal("18", main.CodeLength.Text);
        }

        [Fact]
        public void JsonConfigGivesDefaultsUntilAValueIsSaved()
        {
            JsonConfig config = new JsonConfig("config.json");
            Assert.Equal("COM9", config.GetValue<string>("CH2yiqiPort", "COM9"));
            // SetValue writes the file at once, so a second instance built from the same path sees
            // COM3, while a key that was never saved still yields its default.
            config.SetValue("CH2yiqiPort", "COM3");

            JsonConfig reread = new JsonConfig("config.json");
            Assert.Equal("COM3", reread.GetValue<string>("CH2yiqiPort", "COM9"));
            Assert.Equal("9600", reread.GetValue<string>("CH2yiqiBaudrate", "9600"));
        }
    }
}
