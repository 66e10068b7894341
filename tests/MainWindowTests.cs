using System;
using System.IO;
using System.Windows.Forms;
using draranor.desc;
using Xunit;

namespace draranor.Tests
{
    /// <summary>The main window's layout, Options and licence state.</summary>
    public class MainWindowTests : IDisposable
    {
        private DlgMain main;

        private DlgMain Open()
        {
            main?.Close();
            var license = new LicenseProcessor();
            license.Proceed();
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
        public void OptionsShowTheExistingLogFolderWithTheLogFilesInIt()
        {
            Open();
            string shown = null;
            bool canOpen = false;
            Ui.WhenShown<DlgDiagnosticLogging>(dlg =>
            {
                shown = Ui.Get<TextBox>(dlg, "wndTextLogsPath").Text;
                canOpen = Ui.Get<Button>(dlg, "wndButtonDiagOpen").Enabled;
                Ui.Click(dlg, "wndButtonClose");
            });

            Ui.Click(main, "wndButtonOptions");

            Assert.True(canOpen);
            Assert.NotEmpty(Directory.GetFiles(shown, "log-*.txt"));
        }

        [Fact]
        public void LicenceButtonTellsThatThisCopyIsUnregistered()
        {
            Open();
            Func<string> message = Ui.AnswerMessageBox("OK");

            Ui.Click(main, "wndButtonLicense");

            Assert.Equal("No licence key is present.\nThis copy is unregistered: a run handles at most 10 files.", message());
        }
    }
}
