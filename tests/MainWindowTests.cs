/*
 * Drives the main window on screen to check three things: its layout choice and size survive a
 * reopening, Options shows the log folder and passes it to xdg-open, and the licence button
 * reports an unregistered copy. Every test builds its window through Open, which closes any
 * earlier one, so opening again stands for a fresh start of the program; Dispose closes the last
 * window.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using draranor.desc;
using Xunit;

namespace draranor.Tests
{
    /// <summary>The main window's layout, Options and licence state.</summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// The window that is open now; Open replaces it and Dispose closes it.
        /// </summary>
        private DlgMain main;

        private DlgMain Open()
        {
            main?.Close();
            // Runs the licence check as at program start; with no key present it yields the
            // unregistered licence that the last test reports.
            var license = new LicenseProcessor();
            license.Proceed();
            // A fresh SettingsDesc each time, so anything that survives a reopening must be stored
            // by the window itself and not carried in this object.
            main = new DlgMain(license.LicenseDesc, new SettingsDesc());
            main.Show();
            return main;
        }

        public void Dispose()
        {
            main?.Close();
        }

        private Orientation Layout => Ui.Get<SplitContainer>(main, "wndSplitMain").Orientation;

        [Fact]
        public void LayoutButtonsArrangeTheRulesAndJobsAndTheChoiceIsKept()
        {
            Open();
            // The horizontal button gives the SplitContainer orientation Vertical, which in
            // WinForms puts the two panels side by side; the vertical button gives Horizontal, one
            // panel above the other.
            Ui.Click(main, "wndButtonHorizontalLayout");
            Assert.Equal(Orientation.Vertical, Layout);

            Open();
            Assert.Equal(Orientation.Vertical, Layout);
            Ui.Click(main, "wndButtonVerticalLayout");
            Assert.Equal(Orientation.Horizontal, Layout);

            Open();
            Assert.Equal(Orientation.Horizontal, Layout);
        }

        [Fact]
        public void WindowSizeIsKeptFromOneStartToTheNext()
        {
            Open();
            // Lets pending window messages run so the window has finished showing before its size
            // is set.
            Application.DoEvents();
            main.Size = new Size(700, 500);

            Open();
            Ui.WaitFor(() => main.Size == new Size(700, 500), 3000);
        }

        [Fact]
        public void OptionsShowTheLogFolderWithItsLogFilesAndOpenHandsItToXdgOpen()
        {
            string bin = Ui.NewFolder();
            string opened = Path.Combine(bin, "opened");
            // Writes a shell script named xdg-open that records its first argument in the file
            // opened; echo ends that line with a newline, which the last assertion expects.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first in PATH makes the program find this script before any other
            // xdg-open.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            Open();
            string shown = null, cut = null;
            Ui.WhenShown<DlgDiagnosticLogging>(dlg =>
            {
                shown = Ui.Get<TextBox>(dlg, "wndTextLogsPath").Text;
                // Collects the names of controls whose bounds reach outside the dialog's client
                // area, so an empty string means no control is cut off.
                cut = string.Join(" ", dlg.Controls.Cast<Control>().Where(c => !dlg.ClientRectangle.Contains(c.Bounds)).Select(c => c.Name));
                Ui.Click(dlg, "wndButtonDiagOpen");
                Ui.Click(dlg, "wndButtonClose");
            });

            try
            {
                Ui.Click(main, "wndButtonOptions");
                Ui.WaitFor(() => File.Exists(opened) && File.ReadAllText(opened) != "");
            }
            finally
            {
                // Restored in finally so the changed PATH does not leak into other tests even when
                // the wait fails.
                Environment.SetEnvironmentVariable("PATH", path);
            }

            Assert.Equal("", cut);
            Assert.Equal(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MSH Delete Files Older Than") + "/", shown);
            Assert.Equal(shown + "\n", File.ReadAllText(opened));
            Assert.NotEmpty(Directory.GetFiles(shown, "log-*.txt"));
        }

        [Fact]
        public void LicenceButtonTellsThatThisCopyIsUnregistered()
        {
            Open();
            // Set up before the click that shows the box; the returned function gives the box's
            // text afterwards.
            Func<string> message = Ui.AnswerMessageBox("OK");

            Ui.Click(main, "wndButtonLicense");

            Assert.Equal("No licence key is present.\nThis copy is unregistered: a run handles at most 10 files.", message());
        }
    }
}
