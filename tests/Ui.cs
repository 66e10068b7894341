using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace draranor.Tests
{
    /// <summary>
    /// Each test run gets its own application data, trash and registry folders, and drives the
    /// windows as a user would: modal dialogs are answered from a timer while they are open.
    /// </summary>
    public static class Ui
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "draranor-tests-" + Guid.NewGuid().ToString("N"));

        static Ui()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "data"));
        }

        public static string AppDir => DEFS.GetApplicationDirectoryPath();

        /// <summary>A fresh folder under the test root, with the given empty files in it.</summary>
        public static string NewFolder(params string[] files)
        {
            string dir = Path.Combine(Root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string f in files)
                File.WriteAllText(Path.Combine(dir, f), f);
            return dir;
        }

        public static T Get<T>(object o, string field) =>
            (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        public static void Click(object form, string field)
        {
            object c = Get<object>(form, field);
            if (c is ToolStripItem item) item.PerformClick(); else ((Button)c).PerformClick();
        }

        /// <summary>Runs act once on the first visible form that matches, from a timer.</summary>
        public static void WhenShown<T>(Action<T> act, Func<Form, bool> match = null) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is T && x.Visible && (match == null || match(x)));
                if (f == null) return;
                timer.Stop();
                act((T)f);
            };
            timer.Start();
        }

        /// <summary>Answers the next message box with the named button; returns a holder of its text.</summary>
        public static Func<string> AnswerMessageBox(string button)
        {
            string text = null;
            WhenShown<Form>(f =>
            {
                text = Get<string>(f, "msgbox_text");
                Get<Button[]>(f, "buttons").First(b => b != null && b.Text.Replace("&", "") == button).PerformClick();
            }, f => f.GetType().Name == "MessageBoxForm");
            return () => text;
        }

        /// <summary>Types the path into the next open or save file dialog and accepts it.</summary>
        public static void ChooseFile(string path)
        {
            WhenShown<Form>(f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                f.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            }, f => f.GetType().Name == "DialogForm");
        }

        public static void WaitFor(Func<bool> condition, int ms = 30000)
        {
            var sw = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(sw.ElapsedMilliseconds < ms, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
