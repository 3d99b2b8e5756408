/*
 * Gives each test a fresh Form1 environment and drives it from the test thread. The constructor
 * clears the registry key, config.ini and the log, and starts a timer that records and closes
 * message boxes. Start, Click and Pump push work through the message loop, and Dispose tears down
 * every form created. Tests run one at a time because they all share the registry, the files and
 * the environment variable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoShutdown.Tests
{
    /// <summary>
    /// Starts each test from an unregistered first run with no config.ini and an empty log, and
    /// closes every message box from a timer, recording its text.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public static readonly string LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "autoshutdown.log");
        public static readonly string ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini");
        public readonly List<string> Messages = new List<string>();
        private readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, also inside a message box's modal loop, which
        /// is how a blocking MessageBox.Show gets closed.
        /// </summary>
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };

        public Ui()
        {
            Environment.SetEnvironmentVariable("AUTOSHUTDOWN_LOG", LogPath);
            // Passing false means no exception is thrown when the key is absent.
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\Prirevik", false);
            File.Delete(ConfigPath);
            File.Delete(LogPath);
            closer.Tick += (s, e) =>
            {
                // Message boxes are matched by type name and their text is read from a private
                // field; ToList copies the list first because closing removes forms from
                // OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                }
            };
            closer.Start();
        }

        /// <summary>A start as Program.Main does it: a new Form1, shown.</summary>
        public Form1 Start()
        {
            Form1 form = new Form1();
            forms.Add(form);
            form.Show();
            // Pumping for 200 ms lets Load and the first timer ticks run before the test inspects
            // the form.
            Pump(200);
            return form;
        }

        public static T Get<T>(Form form, string name)
        {
            // Reads a private field of Form1 by name, so T can be any field type, such as the
            // double gnTotalSeconds.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Click(Form form, string tab, string button)
        {
            // The button's tab page is selected first so that the button is on the shown page when
            // PerformClick runs.
            Get<TabControl>(form, "tabControl1").SelectedTab = Get<TabPage>(form, tab);
            Get<Button>(form, button).PerformClick();
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps until the log has a line containing text, for at most the given time.</summary>
        public static string WaitForLog(string text, int ms = 4000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end && !ReadLog().Contains(text))
            {
                Pump(50);
            }
            // The whole log is returned even on timeout, so a failing Contains shows what was
            // logged.
            return ReadLog();
        }

        public static string ReadLog()
        {
            return File.Exists(LogPath) ? File.ReadAllText(LogPath) : "";
        }

        public void Dispose()
        {
            closer.Stop();
            // Every form made by Start is disposed, including forms that a later Start replaced.
            foreach (Form form in forms)
            {
                form.Dispose();
            }
            closer.Dispose();
        }
    }
}
