using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C_Windows_1;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace C_Windows_1.Tests
{
    /// <summary>
    /// Each test starts in an empty working directory with no saved settings, and ends with every
    /// window closed and every port shut.
    /// </summary>
    public abstract class StationTest : IDisposable
    {
        protected const string BasicKey = "SOFTWARE\\Microsoft\\PMD\\1.0\\User-QUAVITOR-Set";
        protected const string PortKey = "SOFTWARE\\Microsoft\\PMD\\1.0\\User-LL18-Set";

        protected StationTest()
        {
            string dir = Path.Combine(Path.GetTempPath(), "c_windows_1-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\Microsoft\\PMD", false);
        }

        public void Dispose()
        {
            if (Form1.f1 == null) return;
            foreach (Form form in Form1.f1.OwnedForms) form.Close();
            Form1.f1.CH1.Close();
            Form1.f1.CH2.Close();
            Form1.f1.CodePort1.Close();
            Form1.f1.Close();
            Form1.f1 = null;
        }

        /// <summary>Starts the main window as Program.Main does and shows it.</summary>
        protected static Form1 StartMainWindow()
        {
            Form1 main = new Form1();
            main.Show();
            return main;
        }

        /// <summary>Clicks a button of the main window and returns the dialog that it opened.</summary>
        protected static T Open<T>(string button) where T : Form
        {
            Click(Form1.f1, button);
            return Form1.f1.OwnedForms.OfType<T>().Last();
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        protected static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        protected static object Saved(string key, string name)
        {
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
                return k == null ? null : k.GetValue(name);
        }
    }
}
